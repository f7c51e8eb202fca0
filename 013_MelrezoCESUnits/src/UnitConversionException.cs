/*
 * Exception type for unit conversion failures; its internal constructors mean only this assembly
 * can create it.
 */
using System;

namespace Melrezo.CES.Units
{
    public class UnitConversionException : Exception
    {
        internal UnitConversionException(string message)
            : base(message)
        { }

        /// <summary>
        /// Keeps the underlying exception as the inner exception.
        /// </summary>
        internal UnitConversionException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
