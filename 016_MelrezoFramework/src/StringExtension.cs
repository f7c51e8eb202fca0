/*
 * Splits camel-case text at each lowercase-uppercase pair and lowercases the capital: "firstName"
 * becomes "first name", while "ABC" is unchanged because no pair matches.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace Melrezo.Framework
{
    public static class StringExtension
    {
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Extension method")]
        public static string ToSentenceCase(this string str)
        {
            return Regex.Replace(str, "[a-z][A-Z]", m => m.Value[0] + " " + char.ToLower(m.Value[1]));            
        }
    }
}
