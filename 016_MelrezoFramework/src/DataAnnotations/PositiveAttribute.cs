using System;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.Framework.DataAnnotations
{
        /// <summary>
        /// Validation attribute to use with DataAnnotatione to verify a number is a positive integer or double
        /// </summary>
        public class PositiveAttribute : ValidationAttribute
        {
            private bool includeZero;

            /// <summary>
            /// constructue to verify a number is a positive integer or double
            /// </summary>
            /// <param name="allowZero">default is True, if false Positive but not Zero</param>
            public PositiveAttribute(bool allowZero=true)
            {
                this.includeZero = allowZero;

                // The message key depends on allowZero, so it is fixed here once for the
                // attribute's lifetime.
                ErrorMessageResourceName = (allowZero) ? "ZeroOrPositive_ValidationError" : "Positive_ValidationError";
                ErrorMessageResourceType = typeof(TranslationFramework.Framework);
            }

            public override bool IsValid(object value)
            {
                // Only the exact runtime types Int32, double and string are checked. Any other
                // type, such as long, float or decimal, returns false.
                if (value == null)
                {
                    return true;
                }
                Type type = value.GetType();
                if (type == typeof(Int32))
                {
                    if (includeZero)
                    {
                        return Convert.ToInt32(value) >= 0;
                    }
                    return Convert.ToInt32(value) > 0;

                }
                else if (type == typeof(double))
                {
                    if (includeZero)
                    {
                        return Convert.ToDouble(value) >= 0;
                    }
                    return Convert.ToDouble(value) > 0;
                }
                else if (type == typeof(string))
                {
                    double number;
                    if (!double.TryParse((string)value, out number))
                    {
                        return false;
                    }
                    if (includeZero)
                    {
                        return number >= 0;
                    }
                    return number > 0;
                }
                return false;
            }
        }
}
