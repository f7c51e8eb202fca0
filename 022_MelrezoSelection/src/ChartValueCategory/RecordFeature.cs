/*
 * Defines tags that mark what kind of record a record is. Each tag reports the bubble filter flag
 * that makes records carrying it visible, and several tag types can share one flag.
 */
namespace Melrezo.Selection.ChartValueCategory
{
    public abstract class RecordFeature
    {
        public abstract BubbleFilterType BubbleFilterType { get; }
    }

    public class FavouriteRecordFeature : RecordFeature
    {
        public override BubbleFilterType BubbleFilterType
        {
            get { return BubbleFilterType.ShowFavourites; }
        }
    }

    public class ReferenceRecordFeature : RecordFeature
    {
        public override BubbleFilterType BubbleFilterType
        {
            get { return BubbleFilterType.ShowReferenceRecord; }
        }
    }

    public class SynthesizedRecordFeature : RecordFeature
    {
        public override BubbleFilterType BubbleFilterType
        {
            get { return BubbleFilterType.ShowSynthesizedRecords; }
        }
    }

    /// <summary>
    /// This tag maps to the same flag as SynthesizedRecordFeature, so the synthesized filter also
    /// shows records that carry it. RecordFeatures.IsSynthesizedRecord does not count it, because
    /// it is not a subclass of SynthesizedRecordFeature.
    /// </summary>
    public class SourceOfSynthesizedRecordFeature : RecordFeature
    {
        public override BubbleFilterType BubbleFilterType
        {
            get { return BubbleFilterType.ShowSynthesizedRecords; }
        }
    }

    public class UserRecordFeature : RecordFeature
    {
        public override BubbleFilterType BubbleFilterType
        {
            get { return BubbleFilterType.ShowUserRecords; }
        }
    }
}
