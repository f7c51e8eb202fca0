/*
 * Application exception type for general search errors, with an optional message.
 */
using System;

namespace Melrezo.Selection.Search
{
    public class SearchGenericErrorException : ApplicationException
    {
        public SearchGenericErrorException() { }
        public SearchGenericErrorException(string message) : base(message) { }
    }
}
