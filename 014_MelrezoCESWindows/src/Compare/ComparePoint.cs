using System;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Point on the graph
    /// </summary>
    public class ComparePoint : CompareItem
    {
        /// <summary>
        /// Value
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Percentage difference
        /// </summary>
        public double? PercentValue { get; set; }

        /// <summary>
        /// Flag this item against a reference item
        /// </summary>
        /// <param name="reference">Reference item</param>
        public override void Flag(CompareItem reference, double percentPass)
        {
            // A reference of another type gets neither cast, so the base class decides the flag.
            var referencePoint = reference as ComparePoint;
            var referenceRange = reference as CompareRange;

            if (referencePoint != null)
            {
                var value = GMath.PercentChange(referencePoint.Value, Value);
                // NaN from PercentChange is always flagged, so an unusable comparison shows as a
                // difference. The tolerance applies to the absolute change, so above and below
                // count alike.
                Flagged = Double.IsNaN(value) || Math.Abs(value) > percentPass;
                PercentValue = value;
            }
            else if (referenceRange != null)
            {
                // With the average option on, the reference range collapses to its mean before
                // comparing, so a point is judged against one number.
                var value = GMath.PercentChange(Options.AverageValueChecked ? (DRange)referenceRange.Value.Mean : referenceRange.Value, Value);
                Flagged = Double.IsNaN(value) || Math.Abs(value) > percentPass;
                PercentValue = value;
            }
            else
            {
                base.Flag(reference, percentPass);
            }
        }

        /// <summary>
        /// Nice string representation
        /// </summary>
        /// <returns>Nice string</returns>
        public override string ToString()
        {
            return Numbers.ToString(Value);
        }
    }
}
