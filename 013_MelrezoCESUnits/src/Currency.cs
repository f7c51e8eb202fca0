/*
 * Currency pairs a currency code with an exchange rate. CurrencyCode wraps the code text, and its
 * constructor accepts exactly three capital letters A to Z and throws for anything else.
 */
using System;
using System.Text.RegularExpressions;

namespace Melrezo.CES.Units
{
    public struct Currency
    {
        public Currency(CurrencyCode code, double exchangeRate) : this()
        {
            Code = code;
            ExchangeRate = exchangeRate;
        }

        public double ExchangeRate { get; private set; }
        public CurrencyCode Code { get; private set; }
    }

    public struct CurrencyCode
    {
        private readonly String _code;

        public CurrencyCode(string code)
        {
            // For example "USD" passes, while "usd" or "US" throws; a null string makes
            // Regex.IsMatch throw ArgumentNullException before this check can run.
            if (!Regex.IsMatch(code, "^[A-Z]{3}$"))
            {
                { throw new Exception("Not a valid currency code"); }
            }
            _code = code;
        }

        public override String ToString()
        {
            return _code;
        }
    }
}
