using System;

namespace Melrezo
{
    /// <summary>
    /// A range of values from MinValue to MaxValue. The operators follow interval arithmetic, so
    /// each result spans every value the operation can give for values taken from its operands.
    /// A double converts to the range holding only that value.
    /// </summary>
    public struct DRange
    {
        public DRange(double minValue, double maxValue) : this()
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public double MinValue { get; private set; }

        public double MaxValue { get; private set; }

        public double Mean
        {
            get { return (MinValue + MaxValue) / 2; }
        }

        /// <summary>
        /// The square root of the product of the ends, meant for ranges of positive values.
        /// </summary>
        public double GeometricMean
        {
            get { return Math.Sqrt(MinValue * MaxValue); }
        }

        /// <summary>
        /// True when either end is NaN, which is how a missing value is held.
        /// </summary>
        public static bool IsNaN(DRange range)
        {
            return double.IsNaN(range.MinValue) || double.IsNaN(range.MaxValue);
        }

        public static implicit operator DRange(double value)
        {
            return new DRange(value, value);
        }

        public static DRange operator -(DRange a)
        {
            return new DRange(-a.MaxValue, -a.MinValue);
        }

        public static DRange operator +(DRange a, DRange b)
        {
            return new DRange(a.MinValue + b.MinValue, a.MaxValue + b.MaxValue);
        }

        public static DRange operator -(DRange a, DRange b)
        {
            return new DRange(a.MinValue - b.MaxValue, a.MaxValue - b.MinValue);
        }

        /// <summary>
        /// The product spans the smallest and largest of the four products of the ends.
        /// </summary>
        public static DRange operator *(DRange a, DRange b)
        {
            return Span(a.MinValue * b.MinValue, a.MinValue * b.MaxValue, a.MaxValue * b.MinValue, a.MaxValue * b.MaxValue);
        }

        /// <summary>
        /// A divisor that spans zero inside it gives the whole number line.
        /// </summary>
        public static DRange operator /(DRange a, DRange b)
        {
            if (b.MinValue < 0 && b.MaxValue > 0)
            {
                return new DRange(double.NegativeInfinity, double.PositiveInfinity);
            }

            return Span(a.MinValue / b.MinValue, a.MinValue / b.MaxValue, a.MaxValue / b.MinValue, a.MaxValue / b.MaxValue);
        }

        public DRange RuleOfMixture(DRange b, double f)
        {
            return GMath.RuleOfMixture(this, b, f);
        }

        public DRange FracHMean(DRange b, double f)
        {
            return GMath.FracHMean(this, b, f);
        }

        public DRange MinMean(DRange b)
        {
            return GMath.MinMean(this, b);
        }

        private static DRange Span(double p1, double p2, double p3, double p4)
        {
            return new DRange(Math.Min(Math.Min(p1, p2), Math.Min(p3, p4)), Math.Max(Math.Max(p1, p2), Math.Max(p3, p4)));
        }
    }
}
