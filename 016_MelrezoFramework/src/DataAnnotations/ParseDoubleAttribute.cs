using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Melrezo.Framework.DataAnnotations
{
    /// <summary>
    /// Custom Validation attribute to use with DataAnnotations
    /// used to validate a string as a double to be added to IDataErrorInfo
    /// model class
    /// </summary>
    public class ParseDoubleAttribute : ValidationAttribute
    {
        public ParseDoubleAttribute()
        {
            ErrorMessageResourceName = "ParseDouble_ValidationError";
            ErrorMessageResourceType = typeof(TranslationFramework.Framework);
        }

        public override bool IsValid(object value)
        {
            // Null, non-string values and empty strings all pass. Only a non-empty string that
            // fails to parse is rejected.
            if (value == null)
            {
                return true;
            }

            string s = value as String;
            if (string.IsNullOrEmpty(s))
            {
                return true;
            }

            double num;

            // Uses the current culture. For example, "1,5" parses as 1.5 where the comma is the
            // decimal separator.
            return double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out num);
        }

        public override string FormatErrorMessage(string name)
        {
            // The property name is not used in this message.
            return TranslationFramework.Framework.ParseDouble_ValidationError;
        }
    }
}
