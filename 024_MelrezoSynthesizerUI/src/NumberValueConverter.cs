/*
 * Two-way converter between float values and display text. Convert rounds a float to six
 * significant digits and returns it as a string; any other input type gives null. ConvertBack
 * parses text to a double and returns null when parsing fails.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Melrezo.SynthesizerUI
{
    class NumberValueConverter : IValueConverter
    {
        public NumberValueConverter()
        { }

        // Returns floor of log10 of the absolute value of real
        private static int Magnitude(double real)
        {
            return (int)Math.Floor(Math.Log10(Math.Abs(real)));
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Six significant digits: one before the decimal point of the normalised value and
            // five after it.
            const int precision = 6;

            float? nullableFloat = value as float?;
            if (nullableFloat != null)
            {
                // Zero is handled separately because Log10 of 0 is negative infinity, which would
                // make Magnitude and the scale factor invalid.
                if (nullableFloat == 0 && nullableFloat.HasValue)
                {
                    return nullableFloat.ToString();
                }

                // For 123.456789 the magnitude is 2 and x is 100; the normalised value 1.23456789
                // rounds to 1.23457, and scaling back gives about 123.457.
                double x = Math.Pow(10.0, Magnitude(nullableFloat.Value));
                double normalisedValue = nullableFloat.Value / x;
                double displayValue = Math.Round(normalisedValue, precision - 1, MidpointRounding.AwayFromZero) * x;
                return displayValue.ToString();
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = value as string;

            if (str != null)
            {
                double d;
                // Uses the current culture, not the culture argument.
                bool parsed = double.TryParse(str, out d);

                if (parsed)
                {
                    return d;
                }
            }

            return null;
        }
    }
}
