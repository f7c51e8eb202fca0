/*
 * Alignment names, which SummaryMinMax.Align stores as plain strings.
 */
namespace Melrezo.Selection.Reporting
{
    public enum SummaryMinMaxAlign
    {
        Left,
        Center
    }
}
