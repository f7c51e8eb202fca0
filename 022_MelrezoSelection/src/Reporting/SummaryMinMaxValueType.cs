/*
 * The kind of value a SummaryMinMax entry holds, fixed at construction.
 */
namespace Melrezo.Selection.Reporting
{
    public enum SummaryMinMaxValueType
    {
        OneValue,
        BooleanValue
    }
}
