using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on properties of hybrid models which are
    /// variable parameters with a known upper and lower bound. It provides
    /// information to frameworks processing these models regarding what
    /// values these paramters may have.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class BoundsAttribute : Attribute
    {
        /// <summary>
        /// With no arguments both bounds are NaN, and every comparison with NaN is false, so a
        /// reader must check double.IsNaN before using the bounds as limits.
        /// </summary>
        public BoundsAttribute()
        {
            LowerBound = double.NaN;
            UpperBound = double.NaN;
            LowerBoundIncluded = true;
            UpperBoundIncluded = true;

        }
        /// <summary>
        /// Both ends count as valid by default, so Bounds(0, 1) accepts 0 and 1 themselves.
        /// </summary>
        public BoundsAttribute(double lowerbound, double upperbound)
        {
            LowerBound = lowerbound;
            UpperBound = upperbound;
            LowerBoundIncluded = true;
            UpperBoundIncluded = true;
        }

        /// <summary>
        /// Passing false for an end makes that end exclusive, so Bounds(0, 1, false, true) accepts
        /// 1 but rejects 0.
        /// </summary>
        public BoundsAttribute(double lowerbound, double upperbound, bool lowerBoundIncluded, bool upperBoundIncluded)
        {
            LowerBound = lowerbound;
            UpperBound = upperbound;
            LowerBoundIncluded = lowerBoundIncluded;
            UpperBoundIncluded = upperBoundIncluded;
        }

        /// <summary>
        /// Returns the lower bound specified by this attribute.
        /// </summary>
        public double LowerBound { get; set; }

        /// <summary>
        /// Returns the upper bound specified by this attribute.
        /// </summary>
        public double UpperBound { get; set; }

        /// <summary>
        /// Returns True if the lower bound is included as a valid value.
        /// </summary>
        public bool LowerBoundIncluded { get; set; }

        /// <summary>
        /// Returns True if the upper bound is included as a valid value.
        /// </summary>
        public bool UpperBoundIncluded { get; set; }
    }
}
