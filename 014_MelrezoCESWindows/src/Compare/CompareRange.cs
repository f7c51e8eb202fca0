using System;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Range of points
    /// </summary>
    public class CompareRange : CompareItem
    {
        /// <summary>
        /// Points
        /// </summary>
        public DRange Value { get; set; }

        /// <summary>
        /// Percentage difference
        /// </summary>
        public double? PercentValue { get; set; }

        /// <summary>
        /// Flag this item against a reference item
        /// </summary>
        /// <param name="reference">Reference item</param>
        public override void Flag(CompareItem reference, double percent)
        {
            // The order of arguments to PercentChange matches ComparePoint: reference first, this
            // item second.
            var referencePoint = reference as ComparePoint;
            var referenceRange = reference as CompareRange;

            if (referencePoint != null)
            {
                // The average option reduces only this range to its mean here, since the reference
                // is already a single point.
                var value = GMath.PercentChange(referencePoint.Value, Options.AverageValueChecked ? (DRange)Value.Mean : Value);
                Flagged = Double.IsNaN(value) || Math.Abs(value) > percent;
                PercentValue = value;
            }
            else if (referenceRange != null)
            {
                // Both sides collapse to their means when the average option is on; otherwise the
                // whole ranges go to PercentChange.
                var value = GMath.PercentChange(Options.AverageValueChecked ? (DRange)referenceRange.Value.Mean : referenceRange.Value, Options.AverageValueChecked ? (DRange)Value.Mean : Value);
                // NaN always counts as flagged, as in ComparePoint.
                Flagged = Double.IsNaN(value) || Math.Abs(value) > percent;
                PercentValue = value;
            }
            else
            {
                base.Flag(reference, percent);
            }
        }

        /// <summary>
        /// Nice string representation
        /// </summary>
        /// <returns>Nice string</returns>
        public override string ToString()
        {
            // With the average option on, the range shows as its mean, as it is compared.
            return Numbers.ToString(Options != null && Options.AverageValueChecked ? (DRange)Value.Mean : Value);
        }
    }
}
