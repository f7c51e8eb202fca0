using System;

namespace Melrezo
{
    /// <summary>
    /// Mixing rules for ranges of material properties, and rounding helpers for doubles.
    /// </summary>
    public static class GMath
    {
        /// <summary>
        /// The linear mix f * a + (1 - f) * b, where f is the fraction of a.
        /// </summary>
        public static DRange RuleOfMixture(DRange a, DRange b, double f)
        {
            return f * a + (1 - f) * b;
        }

        /// <summary>
        /// The harmonic mix 1 / (f / a + (1 - f) / b), where f is the fraction of a.
        /// </summary>
        public static DRange FracHMean(DRange a, DRange b, double f)
        {
            return 1.0 / (f / a + (1 - f) / b);
        }

        /// <summary>
        /// Returns whichever range has the lower mean; a tie returns a.
        /// </summary>
        public static DRange MinMean(DRange a, DRange b)
        {
            return a.Mean <= b.Mean ? a : b;
        }

        /// <summary>
        /// Raises each end to the power p. A range spanning zero raised to a positive power
        /// reaches down to zero.
        /// </summary>
        public static DRange Pow(DRange range, double p)
        {
            double low = Math.Pow(range.MinValue, p);
            double high = Math.Pow(range.MaxValue, p);
            DRange result = new DRange(Math.Min(low, high), Math.Max(low, high));
            if (range.MinValue < 0 && range.MaxValue > 0 && p > 0)
            {
                result = new DRange(Math.Min(result.MinValue, 0), result.MaxValue);
            }
            return result;
        }

        /// <summary>
        /// Rounds to the given number of significant figures, halves away from zero. For
        /// example, 12345 to 3 figures gives 12300. Zero, NaN and infinities are returned as they
        /// are.
        /// </summary>
        public static double RoundToSigFigs(this double value, int sigFigs)
        {
            if (value == 0 || double.IsNaN(value) || double.IsInfinity(value))
            {
                return value;
            }

            // Scaling by an exact power of ten in the direction that keeps it above one avoids
            // the error of multiplying by a fraction such as 0.1.
            int shift = sigFigs - 1 - Magnitude(value);
            if (shift >= 0)
            {
                double scale = Math.Pow(10, shift);
                return Math.Round(value * scale, MidpointRounding.AwayFromZero) / scale;
            }
            double divisor = Math.Pow(10, -shift);
            return Math.Round(value / divisor, MidpointRounding.AwayFromZero) * divisor;
        }

        /// <summary>
        /// The base 10 exponent of the leading digit: 10 has magnitude 1, 9999 has 3 and 0.05
        /// has -2.
        /// </summary>
        public static int Magnitude(double value)
        {
            return (int)Math.Floor(Math.Log10(Math.Abs(value)));
        }

        /// <summary>
        /// The change from reference to value as a percentage of the reference. Equal values
        /// give 0, also when both are zero.
        /// </summary>
        public static double PercentChange(double reference, double value)
        {
            if (value == reference)
            {
                return 0;
            }
            return (value - reference) / Math.Abs(reference) * 100;
        }

        /// <summary>
        /// The smallest percentage change between a value in the reference range and a value in
        /// the other: 0 when the ranges overlap, otherwise measured between their nearest ends.
        /// </summary>
        public static double PercentChange(DRange reference, DRange value)
        {
            if (value.MinValue > reference.MaxValue)
            {
                return PercentChange(reference.MaxValue, value.MinValue);
            }
            if (value.MaxValue < reference.MinValue)
            {
                return PercentChange(reference.MinValue, value.MaxValue);
            }
            if (DRange.IsNaN(reference) || DRange.IsNaN(value))
            {
                return double.NaN;
            }
            return 0;
        }
    }
}
