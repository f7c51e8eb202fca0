/*
 * Binding validation rule that accepts empty text or text that double.TryParse can read, and
 * rejects null or non-string input and unparseable text with a translated message.
 */
using Melrezo.TranslationFramework;
using System.Globalization;
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI
{
    public class NumberValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string str = value as string;

            if (str == null)
            {
                return new ValidationResult(false, "Invalid – Value is not a string");
            }

            // Empty text is treated as valid and is not parsed.
            if (!string.IsNullOrEmpty(str))
            {
                double n;
                // This overload of TryParse uses the current culture, not the cultureInfo
                // argument.
                bool success = double.TryParse(str, out n);
                if (!success)
                {
                    return new ValidationResult(false, TranslationFramework.Framework.ParseDouble_ValidationError);
                }
            }

            // No validation error
            return ValidationResult.ValidResult;
        }
    }
}
