using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Melrezo.Tests")]
