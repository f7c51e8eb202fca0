namespace Melrezo.Core
{
    /// <summary>
    /// The assembly's own namespace, which its callers import; its types are in namespace Melrezo.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace Melrezo.Compatibility
{
    /// <summary>
    /// Imported by callers of <see cref="DRange"/>, which is in namespace Melrezo.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
