/*
 * Holds a chart's active bubble filters and whether a record passes selection.
 */
namespace Melrezo.Selection.ChartValueCategory
{
    public class ChartSelectionState
    {
        public BubbleFilterType BubbleFiltersOn { get; set; }
        public bool RecordIsPassingSelection { get; set; }
    }
}
