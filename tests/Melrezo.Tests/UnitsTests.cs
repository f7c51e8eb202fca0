/*
 * Builds a StandardUnitConverter from a table of units and installs it as UnitConverter.Current.
 * Each unit is given by its name, its metric equivalent and an equation over other units in
 * brackets, and the converter also holds USD and EUR rates. The tests convert plain units,
 * currency-bearing units and an attributed record field, then check the answers for unknown,
 * non-equivalent and undefined units.
 */
using System;
using System.Collections.Generic;
using Melrezo.CES.Units;
using Melrezo.Data;
using Melrezo.Data.Values;
using Xunit;

namespace Melrezo.Tests
{
    public class UnitsTests
    {
        private class Material
        {
            [Data("Density", "lb/ft^3")]
            public double? Density;
        }

        /// <summary>
        /// Sets up UnitConverter.Current as the native program does: the database's units with
        /// their equations, each with its equivalent in the chosen unit system (metric here, with
        /// the display currency EUR standing in for the currency unit), and the currency rates.
        /// </summary>
        private static IUnitConverter SetUpMetricInEuros()
        {
            // With USD at 1 and EUR at 0.8, one USD becomes 0.8 EUR.
            var rates = new CurrencyExchangeRateTable();
            rates.Add(new Currency(new CurrencyCode("USD"), 1));
            rates.Add(new Currency(new CurrencyCode("EUR"), 0.8));
            var converter = new StandardUnitConverter(rates);
            converter.Create(MetricUnitsInEuros());
            // Current is shared static state, so every call replaces the converter for all code
            // that reads it.
            UnitConverter.Current = converter;
            return converter;
        }

        private static List<Unit> MetricUnitsInEuros()
        {
            // Units with a null or empty equation are the base ones. Every bracketed name in an
            // equation must be in the table, or Create throws.
            return new List<Unit>
            {
                new Unit("m", "m", null),
                new Unit("km", "km", "1000*[m]"),
                new Unit("ft", "m", "0.3048*[m]"),
                new Unit("kg", "kg", ""),
                new Unit("lb", "kg", "0.45359237*[kg]"),
                new Unit("kg/m^3", "kg/m^3", "[kg]/[m]^3"),
                new Unit("lb/ft^3", "kg/m^3", "[lb]/[ft]^3"),
                new Unit("currency", "EUR", null),
                new Unit("currency/kg", "EUR/kg", "[currency]/[kg]"),
                new Unit("currency/lb", "EUR/kg", "[currency]/[lb]"),
                new Unit("kcurrency", "kEUR", "1000*[currency]"),
                new Unit("kcurrency/kg", "kEUR/kg", "[kcurrency]/[kg]"),
            };
        }

        [Fact]
        public void ConvertsUnitsAndCurrenciesIntoTheUnitSystem()
        {
            IUnitConverter units = SetUpMetricInEuros();

            Assert.Equal(2500, units.Convert(2.5, "km", "m"), 9);
            Tuple<double, string> mass = units.Convert(10, "lb");
            Assert.Equal(4.5359237, mass.Item1, 9);
            Assert.Equal("kg", mass.Item2);

            // 0.45359237 USD per lb is 1 USD per kg, which at 0.8 gives 0.8 EUR/kg. Likewise, 1
            // kcurrency/kg is 1000 USD per kg and so gives 800.
            Tuple<double, string> price = units.ConvertUnitContainingCurrency(0.45359237, "currency/lb", "USD");
            Assert.Equal(0.8, price.Item1, 9);
            Assert.Equal("EUR/kg", price.Item2);
            Assert.Equal(8, units.ConvertUnitContainingCurrency(10, "currency", "USD").Item1, 9);
            Assert.Equal(800, units.ConvertUnitContainingCurrency(1, "kcurrency/kg", "USD").Item1, 9);

            // One lb/ft^3 is 0.45359237 / 0.3048^3 ≈ 16.018 kg/m^3, so 62.428 of them make 1000.
            var material = new Material { Density = 62.4279605761446 };
            var density = (DoubleDataValue)new Melrezo.Data.Values.Record(material).DataValues[0];
            Tuple<double, string> converted = ((StandardUnitConverter)units).Convert(density);
            Assert.Equal(1000, converted.Item1, 6);
            Assert.Equal("kg/m^3", converted.Item2);

            // A second Create rebuilds the table from the start.
            ((StandardUnitConverter)units).Create(MetricUnitsInEuros());
            Assert.Equal(8, units.ConvertUnitContainingCurrency(10, "currency", "USD").Item1, 9);
        }

        [Fact]
        public void UnknownAndNonEquivalentUnits()
        {
            IUnitConverter units = SetUpMetricInEuros();

            // An unknown target unit gives NaN. Converting an unknown unit on its own hands back
            // the value and name unchanged.
            Assert.True(double.IsNaN(units.Convert(1, "m", "furlong")));
            Assert.Equal(Tuple.Create(5.0, "furlong"), units.Convert(5, "furlong"));
            var error = Assert.Throws<UnitConversionException>(() => units.Convert(1, "m", "kg"));
            Assert.Equal("Cannot convert between non-equivalent units 'm' and 'kg'", error.Message);
            // DefaultUnitConverter throws even for metres to kilometres. A table whose equation
            // names the undefined [m] is refused when it is created.
            Assert.Throws<UnitConversionException>(() => new DefaultUnitConverter().Convert(1, "m", "km"));
            Assert.Throws<UnitConversionException>(() => new StandardUnitConverter().Create(new List<Unit> { new Unit("mm", "mm", "0.001*[m]") }));
        }
    }
}
