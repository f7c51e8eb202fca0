// Stand-in for the native program's database (the native program is not in the first commit):
// reads the small XML database file that stubs/Host defines (see example.xml), and sets up unit
// conversion from it the way the native program sets UnitConverter.Current.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Melrezo.CES.Units;

namespace Melrezo.Host
{
    /// <summary>
    /// The database file: its units with their equations, its unit systems, its currencies with
    /// their exchange rates, and its tables of records.
    /// </summary>
    internal class Database
    {
        public string UnitSystem;
        public string Currency;
        public List<Unit> Units = new List<Unit>();
        public Dictionary<string, Dictionary<string, string>> UnitSystems = new Dictionary<string, Dictionary<string, string>>();
        public List<Currency> Currencies = new List<Currency>();
        public List<Table> Tables = new List<Table>();

        public static Database Load(string path)
        {
            XElement root = XElement.Load(path);
            var database = new Database
            {
                UnitSystem = (string)root.Attribute("unitSystem"),
                Currency = (string)root.Attribute("currency"),
            };
            foreach (XElement unit in root.Elements("units").Elements("unit"))
            {
                database.Units.Add(new Unit((string)unit.Attribute("symbol"), null, (string)unit.Attribute("equation")));
            }
            foreach (XElement system in root.Elements("unitSystems").Elements("unitSystem"))
            {
                database.UnitSystems[(string)system.Attribute("name")] = system.Elements("unit").ToDictionary(
                    unit => (string)unit.Attribute("symbol"), unit => (string)unit.Attribute("equivalent"));
            }
            foreach (XElement currency in root.Elements("currencies").Elements("currency"))
            {
                database.Currencies.Add(new Currency(new CurrencyCode((string)currency.Attribute("code")), Number(currency.Attribute("rate"))));
            }
            foreach (XElement table in root.Elements("tables").Elements("table"))
            {
                database.Tables.Add(new Table
                {
                    Name = (string)table.Attribute("name"),
                    Records = table.Elements("record").Select(record => new Record
                    {
                        Name = (string)record.Attribute("name"),
                        Path = (string)record.Attribute("path") ?? "",
                        Attributes = record.Elements("attribute").Select(attribute => new Attribute
                        {
                            Name = (string)attribute.Attribute("name"),
                            Value = (string)attribute.Attribute("value"),
                            Low = NumberOrNull(attribute.Attribute("low")),
                            High = NumberOrNull(attribute.Attribute("high")),
                            Unit = (string)attribute.Attribute("unit") ?? "",
                        }).ToList(),
                    }).ToList(),
                });
            }
            return database;
        }

        public bool IsCurrency(string code)
        {
            return Currencies.Any(currency => currency.Code.ToString() == code);
        }

        /// <summary>
        /// Makes the converter for the database's unit system with the given display currency
        /// UnitConverter.Current, as the native program does.
        /// </summary>
        public void SetUpUnitConverter(string currencyCode)
        {
            UnitConverter.Current = CreateUnitConverter(UnitSystem, currencyCode);
        }

        /// <summary>
        /// Builds the converter for the named unit system with the given display currency. Each
        /// unit's equivalent is the one its unit system names, else the unit itself; the currency
        /// unit's equivalent is the currency code, which also stands for it inside the equivalents
        /// of units that contain it (currency/kg shows as EUR/kg).
        /// </summary>
        public StandardUnitConverter CreateUnitConverter(string unitSystem, string currencyCode)
        {
            Dictionary<string, string> equivalents;
            UnitSystems.TryGetValue(unitSystem ?? "", out equivalents);
            var units = new List<Unit>();
            foreach (Unit unit in Units)
            {
                string equivalent;
                if (equivalents == null || !equivalents.TryGetValue(unit.Symbol, out equivalent))
                {
                    equivalent = unit.Symbol;
                }
                units.Add(new Unit(unit.Symbol, equivalent.Replace(StandardUnitConverter.CurrencyUnitSymbol, currencyCode), unit.Equation));
            }

            var exchangeRates = new CurrencyExchangeRateTable();
            foreach (Currency currency in Currencies)
            {
                exchangeRates.Add(currency);
            }

            var converter = new StandardUnitConverter(exchangeRates);
            converter.Create(units);
            return converter;
        }

        private static double Number(XAttribute attribute)
        {
            return double.Parse((string)attribute, CultureInfo.InvariantCulture);
        }

        private static double? NumberOrNull(XAttribute attribute)
        {
            return attribute != null ? Number(attribute) : (double?)null;
        }
    }

    internal class Table
    {
        public string Name;
        public List<Record> Records;
    }

    /// <summary>
    /// A record of a table; Path names the folders it is in, separated by '/'.
    /// </summary>
    internal class Record
    {
        public string Name;
        public string Path;
        public List<Attribute> Attributes;
    }

    /// <summary>
    /// An attribute value of a record: text or a number in Value, or a range in Low and High.
    /// </summary>
    internal class Attribute
    {
        public string Name;
        public string Value;
        public double? Low;
        public double? High;
        public string Unit;
    }
}
