/*
 * Chooses a record's chart category from two facts: whether the record passes selection, and
 * whether the active bubble filters leave it visible. A record stays visible when no filter is on,
 * or when all the flag bits of at least one of its features are set in the active filters. A
 * record with no features is visible only when no filter is on.
 */
using System.Linq;

namespace Melrezo.Selection.ChartValueCategory
{
    public class ChartValueCategoryConverter
    {
        public ChartValueCategory GetChartValueCategory(ChartSelectionState chartSelectionState, RecordFeatures recordFeatures, RecordColor color)
        {
            // For example, with filters ShowFavourites|ShowUserRecords and a record that has a
            // FavouriteRecordFeature, the record is visible, so the result is Passing(color) or
            // Failing.
            if(RecordIsNotFilteredOut(chartSelectionState, recordFeatures))
            {
                if(!chartSelectionState.RecordIsPassingSelection)
                {
                    return ChartValueCategory.Failing();
                }
                return ChartValueCategory.Passing(color);
            }

            if(!chartSelectionState.RecordIsPassingSelection)
            {
                return ChartValueCategory.FailingButFilteredOut();
            }
            return ChartValueCategory.PassingButFilteredOut();
        }

        public bool NoFilterIsOn(BubbleFilterType filterTypes)
        {
            return filterTypes == BubbleFilterType.None || filterTypes == 0;
        }

        public bool CurrentRecordsFilterIsOn(ChartSelectionState parameters, RecordFeatures recordFeatures)
        {
            return recordFeatures.Features.Any(feature => (parameters.BubbleFiltersOn & feature.BubbleFilterType) == feature.BubbleFilterType);
        }

        private bool RecordIsNotFilteredOut(ChartSelectionState parameters, RecordFeatures recordFeatures)
        {
            return NoFilterIsOn(parameters.BubbleFiltersOn) || CurrentRecordsFilterIsOn(parameters, recordFeatures);
        }
    }
}
