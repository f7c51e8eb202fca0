using System;
using System.Collections.Generic;

namespace Melrezo
{
    /// <summary>
    /// Extension methods for double values.
    /// </summary>
    public static class DoubleExtension
    {
        /// <summary>
        /// The exponent marker that double.ToString() uses to identify the start of an exponent in the string.
        /// </summary>
        public const char ExponentMarker = 'e';

        /// <summary>
        /// Returns null if the value is NaN, otherwise the value itself.
        /// </summary>
        public static double? ToNullable(this double value)
        {
            // NaN becomes null, so callers can use HasValue in place of double.IsNaN checks.
            if (!double.IsNaN(value))
            {
                return value;
            }

            return null;
        }

        /// <summary>
        /// Returns the value rounded to the standard number of significant figures based on <see cref="Numbers"/>.
        /// </summary>
        public static double RoundToSigFigs(this double value)
        {
            return GMath.RoundToSigFigs(value, Numbers.Precision);
        }
        
        /// <summary>
        /// Converts the double value to a string. The number of significant figures used is determined by <see cref="Numbers"/>.
        /// </summary>
        public static string ToDisplayString(this double value)
        {
            string sigFigs = "g" + Numbers.Precision;
            // The "g" format takes the significant figure count, so a precision of 6 gives "g6".
            return value.ToString(sigFigs);
        }
        
        /// <summary>
        /// Converts the double? value to a string. The number of significant figures used is determined by <see cref="Numbers"/>.
        /// </summary>
        public static string ToDisplayString(this double? value)
        {
            if (!value.HasValue)
            {
                // A missing value displays as an empty string rather than throwing.
                return "";
            }

            return value.Value.ToDisplayString();
        }

        /// <summary>
        /// Equality test using a number of significant figures to determine what is "close enough" for equality.
        /// </summary>
        public static bool IsEqualTo(this double a, double b)
        {
            return a.IsEqualTo(b, Numbers.Precision);
        }

        /// <summary>
        /// Version of IsEqualTo method that allows the number of sig figs to vary.
        /// Used to set hashing to some lower number of sig figs.
        /// </summary>
        public static bool IsEqualTo(this double a, double b, int sf)
        {
            if (double.IsNaN(a) || double.IsNaN(b))
            {
                return false;
            }

            if (double.IsInfinity(a) || double.IsInfinity(b))
            {
                // Infinities compare equal only to the same infinity, which also keeps them out of
                // Base10ExponentImpl, because it throws on them.
                return a.Equals(b);
            }

            if (sf <= 0)
            {
                // With no significant figures requested, only values differing by less than the
                // smallest positive double count as equal.
                return Math.Abs(a - b) < double.Epsilon;
            }

            int e1 = Base10ExponentImpl(a);
            int e2 = Base10ExponentImpl(b);
            switch (e1 - e2)
            {
            case 0:
                // Scaling leaves sf digits before the decimal point, so comparing rounded integers
                // compares sf significant figures. For example, with sf = 3, 1.2345 becomes
                // 123.45, which rounds to 123.
                a = MultiplyByPowOf10(a, sf - 1 - e1);
                b = MultiplyByPowOf10(b, sf - 1 - e2);
                break;
            case -1:
                // Here e2 = e1 + 1, so sf - 2 - e1 equals sf - 1 - e2 and both values get the same
                // factor. With sf = 3, 9.995 and 10.0 both scale by 10 to 99.95 and 100, which
                // round to 100 and compare equal.
                a = MultiplyByPowOf10(a, sf - 2 - e1);
                b = MultiplyByPowOf10(b, sf - 1 - e2);
                break;
            case 1:
                // Mirror of the case above, where a has the larger exponent, so again both values
                // share one scale factor.
                a = MultiplyByPowOf10(a, sf - 1 - e1);
                b = MultiplyByPowOf10(b, sf - 2 - e2);
                break;
            default: // more than 1 e value separates the numbers, so no rounding takes place.
                return false;
            }
            return Math.Round(a, MidpointRounding.AwayFromZero) == Math.Round(b, MidpointRounding.AwayFromZero);
        }



        /// <summary>
        /// Returns a consistent hashing value even if there is a tiny bit of numeric variation between two double values.
        /// </summary>
        public static int GetHashCodeValue(this double value)
        {
            return value.GetHashCodeValue(Numbers.Precision);
        }

        /// <summary>
        /// Internal version of method that allows the number of sig figs to vary.
        /// Used with the <see cref="IsEqualTo(double,double,int)"/> method to ensure that if two
        /// double values are "Equal" then they also have the same hash value.
        /// </summary>
        private static int GetHashCodeValue(this double value, int sf)
        {
            // These cases cannot go through Base10ExponentImpl, so they use the plain double hash
            // instead.
            if (sf <= 0 || double.IsNaN(value) || double.IsInfinity(value))
            {
                return value.GetHashCode();
            }

            int e = Base10ExponentImpl(value);
            double mag = Math.Round(MultiplyByPowOf10(value, sf - 1 - e), MidpointRounding.AwayFromZero);
            double top = Pow10(sf);
            // Mantissas close enough to the next power of ten can compare equal to values at the
            // next exponent, so they hash as that power of ten at the next exponent.
            if (Math.Abs(mag) >= top - 5)
            {
                mag = Math.Sign(value) * top / 10;
                e++;
            }
            // The rounded mantissa and the exponent are both folded in, so values that round to
            // the same digits at the same exponent hash alike. For example, with sf = 3, 1.2345
            // gives 123 * 2843 + 0.
            return (int)(mag * 2843 + e);
        }

        /// <summary>
        /// For converting doubles to strings. Numbers will be displayed normally, unless
        /// their magnitudes are under the specified <paramref name="minimumMagnitude"/> or
        /// over the specified <paramref name="maximumMagnitude"/>, in which case scientific
        /// notation will be used for clarity's sake. 
        /// </summary>
        /// <param name="value">The numeric value to convert.</param>
        /// <param name="minimumMagnitude">The minimum magnitude. With minimum magnitude = -3, 0.001 will be displayed as 0.001, whereas 0.0001 will be displayed as 1e-4</param>
        /// <param name="maximumMagnitude">The maximum magnitude. With maximum magnitude = 5, 100000 will be displayed as 100000, whereas 1000000 will be displayed as 1e6</param>
        public static string ToString(this double value, int minimumMagnitude, int maximumMagnitude)
        {
            // Zero has no magnitude and would otherwise reach the scientific branch, so it is
            // returned directly.
            if (value == 0)
            {
                return "0";
            }

            int magnitude = GMath.Magnitude(value);
            
            if (magnitude > maximumMagnitude || magnitude < minimumMagnitude)
            {
                const char e = DoubleExtension.ExponentMarker;
                int sigFigs = CountUsefulSigFigs(value); // count how many of the sig figs are above round-off error.
                // The "e" format takes the digit count after the point, so sigFigs - 1 gives
                // sigFigs digits in total. The value is never zero here, because zero returns
                // early, so sigFigs is at least 1.
                string valueString = string.Format("{0:e" + (sigFigs - 1) + "}", value);
                string[] pieces = valueString.Split(e);
                // Parsing the exponent drops the sign padding and leading zeros, so
                // "1.234567e+006" is returned as "1.234567e6".
                int exponent = Convert.ToInt32(pieces[1]);
                return pieces[0] + "" + e + exponent;  // replace the modified "e000" base with just "e0".
            }

            double absValue = Math.Abs(value);
            double intPart = Math.Floor(absValue);
            // Only the fractional part decides how many decimals are shown, because the integer
            // part is always printed in full by the "f" format.
            double decimalPart = absValue - intPart;
            
            // count how many digits are after the decimal place that are ABOVE the expected round-off error.
            // for instance, if value = 1.2 then this string looks like 2.000000e-001, so charachterCount = 1.
            string decimalString = decimalPart.ToString("e");
            string[] tempString = decimalString.Split(DoubleExtension.ExponentMarker);
            int charachterCount = CountUsefulSigFigs(Convert.ToDouble(tempString[0]));
            int exponentCount = Convert.ToInt32(tempString[1]);
            
            // e.g. decimal part 0.12 looks like 1.200000e-001, and 2 + (-1 * -1 - 1) = 2,
            // so two digits are shown after the decimal place.
            int sigDigits = charachterCount + (exponentCount * -1 - 1);
            
            // a decimal part of zero gives a negative count, so it gets clamped to 0.
            if (sigDigits < 0)
            {
                sigDigits = 0;
            }

            // format strings allow at most 99 digits.
            sigDigits = Math.Min(sigDigits, 99);

            return string.Format("{0:f" + sigDigits + "}", value);
        }

        /// <summary>
        /// For converting doubles to strings. Numbers will be displayed normally, unless
        /// their magnitudes are under -3 or over 5, in which case they will be displayed in scientific
        /// notation.
        /// </summary>
        public static string ToStringCompact(this double value)
        {
            // With these bounds, 0.001 and 100000 print normally, while 0.0001 and 1000000 switch
            // to scientific notation.
            return value.ToString(-3, 5);
        }

        #region private helpers


        /// <summary>
        /// The magnitude (1 for tens, -2 for hundredths, etc) of a value.
        /// </summary>
        /// <param name="value">The value to calculate the base 10 exponent of.</param>
        /// <returns>The base 10 exponent of the specified value,
        /// i.e. 3 for <code>1000 == 10^3</code></returns>
        private static int Base10ExponentImpl(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                throw new ArgumentException("value must have a finite numeric value", "value");
            }

            double absVal = value >= 0 ? value : -value;

            // Zero has no base 10 exponent, so 0 is returned. Scaling zero by any power still
            // gives zero.
            if (absVal < double.Epsilon)
            {
                return 0;
            }

            // PowersOfTenLookup is ascending, with index i holding 10^(i - 324), which is what
            // lets BinarySearch work. An exact hit gives the exponent directly. Otherwise ~expRes
            // is the index of the first larger power, so the exponent is one below that. For
            // example, 250 falls just before 1e3 at index 327, giving 327 - 325 = 2.
            int expRes = Array.BinarySearch(PowersOfTenLookup, absVal);
            if (expRes < 0)
            {
                //sadly BinarySearch returns the negative of
                //where it wanted to insert it if not found ...
                return ~expRes - 325;
            }

            return expRes - 324;
        }

        private static double MultiplyByPowOf10(double value, int power)
        {
            if (power > 300)
            {
                // the lookup table only reaches 10^308, so large powers
                // are split into two factors.
                return value * Pow10(power - 300) * 1e300;
            }

            // this will work as long as pow is not too high/low that 
            // pow10 does not support it ...
            return value * Pow10(power);
        }

        /// <summary>
        /// Looks up 10^value in the precomputed powers of ten table.
        /// </summary>
        /// <param name="value">The number to perform the 10^value operation on.</param>
        /// <returns>Equivalent to 10^value</returns>
        private static double Pow10(int value)
        {
            // The max & min exponents for doubles is 308 & -324
            return PowersOfTenLookup[value + 324];
        }

        /// <summary>
        /// For identifying which significant figures need to be displayed to maintain
        /// the same accuracy espoused by the original double-precision floating point value.
        /// </summary>
        /// <param name="value">The value to count sig figs of.</param>
        private static int CountUsefulSigFigs(double value)
        {
            // If the value is zero then there are no sigfigs
            if (Math.Abs(value) < double.Epsilon)
            {
                return 0;
            }
            
            const int maxSigFigs = 15; // max real sigfigs about 15 for double values.
            
            // step through and find the lowest amount of sigfigs needed to display this number
            for (int i = 1; i < maxSigFigs; ++i)
            {
                // This returns the smallest figure count, from 1 to 14, whose rounding reproduces
                // the value to within double.Epsilon. For example, 1.25 returns 3.
                double testValue = GMath.RoundToSigFigs(value, i);
                double delta = Math.Abs(value - testValue);
                if (delta < double.Epsilon)
                {
                    return i;
                }
            }
            
            // No shorter rounding matched, so the full 15 figures that a double reliably carries
            // are used.
            return maxSigFigs;
        }

        #endregion
        #region Powers of Ten Lookup Table

        /// <summary>
        /// The powers of ten lookup table.
        /// </summary>
        private static readonly double[] PowersOfTenLookup;
         
        /// <summary>
        /// Static constructor to pregenerate the powers of ten lookup.
        /// To generate results we generate an equivalent string and use
        /// the much slower double.Parse in order to avoid any loss of precision.
        /// </summary>
        static DoubleExtension()
        {
            List<double> lookup = new List<double>();
            for (int i = -324; i <= 308; ++i)
            {
                // Each entry is parsed from text such as "1e-5", so no error builds up as it would
                // from repeated multiplication.
                lookup.Add(double.Parse("1" + DoubleExtension.ExponentMarker + i));
            }

            PowersOfTenLookup = lookup.ToArray();
        }

        #endregion
    }
}
