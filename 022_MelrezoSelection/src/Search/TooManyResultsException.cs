/*
 * Application exception type for searches with too many results, with an optional message.
 */
using System;

namespace Melrezo.Selection.Search
{
    public class TooManyResultsException : ApplicationException
    {
        public TooManyResultsException() { }
        public TooManyResultsException(string message) : base(message) { }
    }
}
