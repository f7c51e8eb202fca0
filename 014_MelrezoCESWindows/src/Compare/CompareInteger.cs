using System;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Compare integer value
    /// </summary>
    public class CompareInteger : CompareItem
    {
        /// <summary>
        /// Percentage difference
        /// </summary>
        public double Percent { get; set; }

        /// <summary>
        /// Percentage pass
        /// </summary>
        public double PercentPass { get; set; }

        /// <summary>
        /// Flag this item against a reference item
        /// </summary>
        /// <param name="reference">Reference item</param>
        public override void Flag(CompareItem reference, double percent)
        {
            // Only another integer is compared by percentage; any other reference type falls
            // through to the base class.
            var referenceInteger = reference as CompareInteger;
            if (referenceInteger != null)
            {
                // Calculate percentage
                PercentPass = percent;
                Percent = GMath.PercentChange(referenceInteger.Value, Value);
                // Unlike the point and range checks, there is no NaN test here, so a NaN Percent
                // is never flagged.
                Flagged = Math.Abs(Percent) > PercentPass;
            }
            else
            {
                base.Flag(reference, percent);
            }
        }

        /// <summary>
        /// Integer 
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// Nice string representation
        /// </summary>
        /// <returns>Nice string</returns>
        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
