/*
 * Contract for converting numeric values between units; the Tuple-returning methods pair the
 * resulting value with its unit string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.CES.Units
{
    public interface IUnitConverter
    {
        Tuple<Double, String> Convert(Double value, String unit);

        Tuple<Double, String> ConvertBack(Double value, String unit);

        Tuple<Double, String> ConvertUnitContainingCurrency(Double value, String unitSymbol, String fromCurrencyCode);

        /// <summary>
        /// Returns only the number, since the caller already names the target unit.
        /// </summary>
        Double Convert(Double value, String from, String to);

        IList<String> Equivalents(String unit);
    }
}
