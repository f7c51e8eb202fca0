using System;
using System.Linq;
using System.Text;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Helper to generate unique keys for the translation framework to use using the EcoAudit user's view names.
    /// </summary>
    public static class TranslationKeysGenerator
    {
        /// <summary>
        /// Gets a key for a specified text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>a unique key name</returns>
        public static string GetKey(string text)
        {
            var builder = new StringBuilder();
            // Only letters, digits and '-' are kept, so "Steel, mild (A)" becomes "STEELMILDA";
            // texts that differ only in other characters give the same key.
            foreach (var symbol in text.Where(symbol=> Char.IsLetterOrDigit(symbol) || symbol.Equals('-')))
            {
                builder.Append(symbol);
            }

            // Upper-casing makes keys case-insensitive, so "Foo" and "foo" collide.
            return builder.ToString().ToUpper();
        }
    }
}
