using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Melrezo.Framework.DataAnnotations
{
    /// <summary>
    /// Validates that the property value is within the specified range.
    /// Inherited from the MVC 3 RangeAttribute modified to take advantage 
    /// of our localisation strategy and the loctext.cs Framework Translation.
    /// 
    /// The range is inclusive.  ie Minimum is less than or equal.
    /// 
    /// <example>
    /// [<see cref = "Range" />(1.0, 100.0, ErrorMessageResourceType = typeof(MyResources), ErrorMessageResourceName = "Rating_Range")]
    /// </example>
    /// <remarks>
    /// Date validation with time is not recommended since it only validates against the current time and
    /// would not generally work with Range("1/1/1900", "12/31/2100", ...)
    /// </remarks>
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple=false)]
    public class RangeAttribute : ValidationAttribute
    {
        private readonly bool allowZero;

        /// <summary>
        /// An inclusive range from <paramref name="minimum"/> to <paramref name="maximum"/>;
        /// with <paramref name="allowZero"/> a value of zero passes as well, even outside the range.
        /// </summary>
        public RangeAttribute(double minimum, double maximum, bool allowZero = false)
        {
            Minimum = minimum;
            Maximum = maximum;
            BoundsInclusive = true;
            this.allowZero = allowZero;
        }

        public override bool IsValid(object value)
        {
            if (value != null)
            {
                string valueAsString = value as string;
                // Empty strings pass, as does null at the end of this method.
                if (valueAsString != null && string.IsNullOrEmpty(valueAsString))
                {
                    return true;
                }
                // Records whether the value was a number. FormatErrorMessage uses it to choose
                // between the parse message and the range message, so it reflects the most recent
                // IsValid call.
                validnumber = false;
                double valueAsNumber;
                try
                {
                    if (valueAsString != null)
                    {
                        if (!double.TryParse(valueAsString, NumberStyles.Float, CultureInfo.CurrentCulture, out valueAsNumber))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        valueAsNumber = Convert.ToDouble(value, CultureInfo.CurrentCulture);
                    }
                }
                catch (FormatException)
                {
                    return false;
                }
                catch (InvalidCastException)
                {
                    return false;
                }
                catch (NotSupportedException)
                {
                    return false;
                }
                validnumber = true;
                if (allowZero && valueAsNumber == 0)
                {
                    return true;
                }
                // With BoundsInclusive true, a range of 1 to 100 accepts 1 and 100. With it false,
                // only values strictly between them pass.
                return (((BoundsInclusive ? (Minimum.CompareTo(valueAsNumber) <= 0) : (Minimum.CompareTo(valueAsNumber) < 0)) && (BoundsInclusive ? (Maximum.CompareTo(valueAsNumber) >= 0) : (Maximum.CompareTo(valueAsNumber) > 0))));
            }
            return true;
        }

        /// <summary>
        /// Current min value
        /// </summary>
        public double Minimum { private set; get; }

        /// <summary>
        /// Current max value
        /// </summary>
        public double Maximum { private set; get; }

        /// <summary>
        /// The constructor sets it true; set it false to make the bounds exclusive.
        /// </summary>
        public bool BoundsInclusive { get; set; }

        private bool validnumber;
        public override string FormatErrorMessage(string name)
        {
            if (!validnumber)
            {
                return TranslationFramework.Framework.ParseDouble_ValidationError;
            }

            // ErrorMessageString receives {0} as the property name, {1} as Minimum and {2} as
            // Maximum.
            return string.Format(CultureInfo.CurrentCulture, ErrorMessageString, name, Minimum, Maximum);
        }
    }
}
