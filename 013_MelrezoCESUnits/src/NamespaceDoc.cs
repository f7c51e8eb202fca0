namespace Melrezo.CES.Units.DataValues
{
    /// <summary>
    /// Imported by callers that convert data values; the conversion of a
    /// <see cref="Melrezo.Data.Values.DoubleDataValue"/> is on <see cref="StandardUnitConverter"/>.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
