/*
 * Keeps an in-memory list of currencies and finds entries by code with linear scans.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.CES.Units
{
    public class CurrencyExchangeRateTable
    {
        private List<Currency> _currencies;
        
        public CurrencyExchangeRateTable()
        {
            _currencies = new List<Currency>();
        }

        public void Add(Currency currency)
        {
            _currencies.Add(currency);
        }

        public Currency GetCurrency(CurrencyCode code)
        {
            // An unknown code throws instead of returning a default Currency. Codes compare by
            // their text through the struct's default equality. Add accepts duplicate codes, and
            // lookups then return the first one added.
            if (!_currencies.Any(c => c.Code.Equals(code)))
            {
                throw new Exception(string.Format("Currency with code {0} not found", code));
            }
            return _currencies.FirstOrDefault(c => c.Code.Equals(code));
        }

        public Boolean CurrencyIsAvailable(CurrencyCode code)
        {
            return _currencies.Any(c => c.Code.Equals(code));
        }
    }
}
