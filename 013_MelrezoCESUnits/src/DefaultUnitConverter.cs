/*
 * Implements IUnitConverter as a pass-through that returns every value and unit unchanged;
 * UnitConverter uses it as its starting converter.
 */
using System;
using System.Collections.Generic;

namespace Melrezo.CES.Units
{
    public class DefaultUnitConverter : IUnitConverter
    {
        public Tuple<double, string> Convert(double value, string unit)
        {
            return new Tuple<double, string>(value, unit);
        }

        public Tuple<double, string> ConvertBack(double value, string unit)
        {
            return new Tuple<double, string>(value, unit);
        }

        public Tuple<double, string> ConvertUnitContainingCurrency(double value, string unitSymbol, string fromCurrencyCode)
        {
            return new Tuple<double, string>(value, unitSymbol);
        }

        /// <summary>
        /// Only identical unit strings convert, and the value is returned as is. Any other pair
        /// throws, because this converter defines no conversions at all.
        /// </summary>
        public double Convert(double value, string from, string to)
        {
            if (from == to)
            {
                return value;
            }

            throw new UnitConversionException(
                "The unit conversions are invalid so cannot convert between units '" + from + "' and '" + to + "'");
        }

        /// <summary>
        /// Each unit counts as equivalent only to itself, so the list always has exactly one entry.
        /// </summary>
        public IList<string> Equivalents(string unit)
        {
            return new List<string> { unit };
        }
    }
}
