/*
 * Application exception type for search parsing errors, with an optional message.
 */
using System;

namespace Melrezo.Selection.Search
{
    public class SearchParserException : ApplicationException
    {
        public SearchParserException() { }
        public SearchParserException(string message) : base(message) { }
    }
}
