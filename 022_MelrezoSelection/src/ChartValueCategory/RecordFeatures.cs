/*
 * Collects a record's feature tags. Each Is… property scans the list by feature type, and
 * subclasses also count, so an empty list makes every one of them false.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.Selection.ChartValueCategory
{
    public class RecordFeatures
    {
        public RecordFeatures()
        {
            Features = new List<RecordFeature>();
        }

        public List<RecordFeature> Features { get; set; }
        public bool IsReferenceRecord { get { return Features.OfType<ReferenceRecordFeature>().Any();} }

        public bool IsUserRecord { get { return Features.OfType<UserRecordFeature>().Any(); } }

        public bool IsSynthesizedRecord { get { return Features.OfType<SynthesizedRecordFeature>().Any(); } }
    }
}
