namespace Melrezo.Data.Values.Units
{
    /// <summary>
    /// Imported by callers of the data values; the values and their units are in
    /// namespace Melrezo.Data.Values.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
