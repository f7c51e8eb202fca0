/*
 * Converts an amount between two currencies by looking both up in an exchange-rate table and
 * scaling by the ratio of their rates.
 */
namespace Melrezo.CES.Units
{
    public class CurrencyConverter
    {
        private readonly CurrencyExchangeRateTable _currencyExchangeRateTable;

        public CurrencyConverter(CurrencyExchangeRateTable currencyExchangeRateTable)
        {
            _currencyExchangeRateTable = currencyExchangeRateTable;
        }

        public double Convert(double amount, CurrencyCode fromCurrencyCode, CurrencyCode toCurrencyCode)
        {
            Currency fromCurrency = _currencyExchangeRateTable.GetCurrency(fromCurrencyCode);
            Currency toCurrency = _currencyExchangeRateTable.GetCurrency(toCurrencyCode);
            // Both rates are relative to one shared reference: with a from-rate of 2 and a to-rate
            // of 3, an amount of 10 becomes 10 * 3 / 2 = 15. An unknown code throws from
            // GetCurrency.
            return (amount * toCurrency.ExchangeRate / fromCurrency.ExchangeRate);
        }
    }
}
