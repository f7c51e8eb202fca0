/*
 * Checks the eco audit's cost formulas and its memento save-and-open round trip with xUnit facts.
 * Every input is built by hand except in the first fact, which loads the shipped ProductConfig.
 * TestProduct is a plain IProduct whose properties the ProductUse and ProductTransport objects
 * read. MakeProduct fills it with two countries from MakeCountry and picks the second as
 * production country. Each fact builds its own product, so the facts share no state. The memento
 * fact writes a temporary file and deletes it in a finally block, whether or not its assertions
 * pass.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Melrezo.Data;
using Melrezo.Framework;
using Melrezo.ProductDesign;
using Melrezo.ProductDesign.Calculations;
using Melrezo.ProductDesign.Config;
using Melrezo.ProductDesign.Memento;
using Xunit;

namespace Melrezo.Tests
{
    /// <summary>
    /// The eco audit's calculations (019) that run under Mono. Product and Component read
    /// translated strings when made, and Process and BomMaterial hold System.Windows.Media.Color
    /// fields, so none of them can be made here; transports and use belong to a plain IProduct.
    /// </summary>
    public class ProductDesignTests
    {
        /// <summary>
        /// Every IProduct member is an auto-property, so a fact sets only the inputs its
        /// calculation reads; the three process lists always return null.
        /// </summary>
        private class TestProduct : IProduct
        {
            public bool ProductHeaderExpanded { get; set; }
            public bool MaterialHeaderExpanded { get; set; }
            public bool TransportHeaderExpanded { get; set; }
            public bool UseHeaderExpanded { get; set; }
            public bool ReportHeaderExpanded { get; set; }
            public IEnumerable<ICountry> ProductionCountries { get; set; }
            public IEnumerable<TransportType> TransportTypes { get; set; }
            public IEnumerable<ICountry> Countries { get; set; }
            public IEnumerable<MobileFuelType> MobileFuelTypes { get; set; }
            public IEnumerable<StaticFuelType> StaticFuelTypes { get; set; }
            public IEnumerable<Process> PrimaryProcesses { get { return null; } }
            public IEnumerable<Process> SecondaryProcesses { get { return null; } }
            public IEnumerable<Process> FinishingProcesses { get { return null; } }
            public IEnumerable<MaterialCostFraction> MaterialCostFractions { get; set; }
            public EolFactors EolConfiguration { get; set; }
            public ProductDesign.Product.PrimaryProcessConfig PrimaryProcessConfiguration { get; set; }
            /// <summary>
            /// These collections are get-only and created with the object, so they are never null
            /// and a fact adds to them directly.
            /// </summary>
            public ObservableCollection<IComponent> Components { get; } = new ObservableCollection<IComponent>();
            public ObservableCollection<FinishingProcess> Finishings { get; } = new ObservableCollection<FinishingProcess>();
            public ObservableCollection<ProductTransport> Transports { get; } = new ObservableCollection<ProductTransport>();
            public ProductUse Use { get; set; }
            public Report Report { get; set; }
            public string Name { get; set; }
            public string DBName { get; set; }
            public double MassInKg { get; set; }
            public string FileName { get; set; }
            public bool AdvancedAudit { get; set; }
            public bool CostAuditAllowed { get; set; }
            public bool IncludeCostAnalysis { get; set; }
            public double WidthInMeter { get; set; }
            public double HeightInMeter { get; set; }
            public double DepthInMeter { get; set; }
            public ICountry ProductionCountry { get; set; }
            /// <summary>
            /// Starting the event with an empty delegate means it can be raised without a null
            /// check.
            /// </summary>
            public event EventHandler<ProductEventArgs> Updated = delegate { };
            public List<DataAttribute> DataValues { get; set; } = new List<DataAttribute>();
        }

        /// <summary>
        /// Builds a Country with one electric and one fossil fuel, the domestic electric cost twice
        /// the commercial one: 0.06 commercial gives 0.12 domestic, which the use-cost fact depends
        /// on. The name goes both into the config and into the constructor's second argument.
        /// </summary>
        private static Country MakeCountry(string name, double labor, double electricity)
        {
            return new Country(new CountryConfig
            {
                Name = name, LaborCost = labor,
                Fuels = new List<Fuel>
                {
                    new Fuel { FuelType = FuelType.Electric, CommercialCost = electricity, DomesticCost = 2 * electricity },
                    new Fuel { FuelType = FuelType.FossilFuel, CommercialCost = 0.01, DomesticCost = 0.02 }
                }
            }, name);
        }

        private static TestProduct MakeProduct()
        {
            // The first country carries the overhead formula's reference name with labor 40 and
            // electricity 0.03, and the second carries labor 20 and electricity 0.06.
            var countries = new ICountry[] { MakeCountry("United States", 40, 0.03), MakeCountry("Elsewhere", 20, 0.06) };
            // The same array serves as both country lists, and the second country, with
            // electricity 0.06, is the production country.
            return new TestProduct { IncludeCostAnalysis = true, ProductionCountries = countries, Countries = countries, ProductionCountry = countries[1] };
        }

        [Fact]
        public void ShippedConfigurationLoadsIntoTheAuditsLists()
        {
            // Loads the configuration that ships with the audit; the assertions below build each
            // configured item from it.
            ProductConfig config = ProductConfig.Config();

            // Country needs an electric and a fossil fuel of each country, the overhead rate a
            // country named "United States", and MaterialCostFraction fractions within 0 to 1.
            Assert.Contains(config.Countries, c => c.Name == "United States");
            // Assert.All runs the lambda on every entry and fails on any exception, so
            // constructing each Country is the check itself and the object is discarded.
            Assert.All(config.Countries, c => new Country(c, c.Name));
            Assert.All(config.MaterialCostConfigs, c => new MaterialCostFraction(c.Class, c.RecyclePriceFraction, c.ScrapPriceFraction));
            Assert.NotEmpty(config.PrimaryProcessConfigs);
            // Every finishing process must have both an energy and a carbon value present, not
            // null.
            Assert.All(config.FinishingProcessConfigs, c => Assert.True(c.EnergyValue.HasValue && c.CarbonValue.HasValue));
            // End-of-life factors built from the whole config must give a collection cost above
            // zero.
            Assert.True(new EolFactors(config).EolCollectionCost > 0);
        }

        [Fact]
        public void OverheadRateAndSizeScalingOfThePrimaryProcessCost()
        {
            // Coh = (1 - El 0.2)*(100/40 * labor) + (100*0.2/0.03) * electricity: 80 for labor 20
            // at 0.06, and the reference rate 100 for the United States itself.
            var usa = MakeCountry("United States", 40, 0.03);
            var overhead = new CountryOverheadRateCalculator();
            // Trace for the other country: (1 - 0.2) * (100/40 * 20) = 40, plus (100 * 0.2 / 0.03)
            // * 0.06 = 40, giving 80.
            Assert.Equal(80, overhead.Calculate(new CountryOverheadRateCalculatorParameters(MakeCountry("Elsewhere", 20, 0.06), usa, 0.2, 100)), 9);
            // Against itself the United States gives 0.8 * (2.5 * 40) = 80, plus 666.67 * 0.03 =
            // 20, which is the reference 100.
            Assert.Equal(100, overhead.Calculate(new CountryOverheadRateCalculatorParameters(usa, usa, 0.2, 100)), 9);

            // A part at the top of a 0.1-10 kg range has rs 1: half of log10(max/mean) of the
            // scaled range, 0.5 for 1e4-1e6; at the range's geometric mean (1 kg) it is 0.
            var size = new RelativeSizeAndComplexityCalculator();
            // 10 kg, the top of 0.1-10 kg, maps to 1e6; the mean of 1e4-1e6 is 1e5, and half of
            // log10(1e6/1e5) = 1 is 0.5.
            Assert.Equal(0.5, size.Calculate(new RelativeSizeAndComplexityCalculatorParameters(new DRange(1e4, 1e6), 10, new DRange(0.1, 10))), 9);
            // 1 kg is the geometric mean of 0.1 and 10, so it maps onto the scaled mean and
            // log10(1) gives 0.
            Assert.Equal(0, size.Calculate(new RelativeSizeAndComplexityCalculatorParameters(new DRange(1e4, 1e6), 1, new DRange(0.1, 10))), 9);
        }

        [Fact]
        public void UseAndTransportCostsFollowFuelRateAndChargedWeight()
        {
            var product = MakeProduct();
            product.MassInKg = 10;
            var use = new ProductUse { Product = product, Country = product.ProductionCountry, FuelRate = FuelRate.Commercial };

            use.StaticFuelType = new StaticFuelType("Electric to thermal", "", 0.9, null, null, FuelType.Electric);
            // An electric static fuel at the commercial rate charges the production country's 0.06
            // per unit, so 100 costs 6; the 0.9 argument does not change the result.
            Assert.Equal(100 * 0.06, use.StaticUseCost(100), 9);
            use.FuelRate = FuelRate.Domestic;
            // The domestic rate picks the domestic electricity cost, 0.12, so the same 100 now
            // costs 12.
            Assert.Equal(100 * 0.12, use.StaticUseCost(100), 9);
            use.StaticFuelType = new StaticFuelType("Solar", "", 0.15, 0, 0, FuelType.DoNotUse);
            // A FuelType.DoNotUse fuel costs 0 even though the rate is still Domestic.
            Assert.Equal(0, use.StaticUseCost(100));

            // Volumetric weight 0.5^3 m3 * 100 kg/m3 = 12.5 kg beats the 10 kg mass:
            // 2 * 12.5 * (1 + 0.01 * 500) = 150; below the switch distance 100 km counts.
            product.WidthInMeter = product.HeightInMeter = product.DepthInMeter = 0.5;
            var transport = new ProductTransport
            {
                Product = product, DistanceInKm = 500,
                TransportType = new TransportType("Truck", "", 1, 0.1, 1, 100, 100, 2, 1, 0.01)
            };
            Assert.Equal(150, transport.TransportCost(), 9);
            transport.DistanceInKm = 50;
            // At 50 km, below the switch distance, the result 50 = 2 * 12.5 * (1 + 0.01 * 100)
            // shows that 100 km is charged instead of 50.
            Assert.Equal(50, transport.TransportCost(), 9);
        }

        [Fact]
        public void ProductMementoSavesAndOpensAsTheSameProduct()
        {
            var product = MakeProduct();
            var truck = new TransportType("Truck", "", 1, 0.1, 1, 100, 100, 2, 1, 0.01);
            // The truck must be in the product's TransportTypes, because the restore at the end is
            // expected to return this very instance, as Assert.Same checks.
            product.TransportTypes = new[] { truck };
            var transport = new ProductTransport { Product = product, Name = "To shop", TransportType = truck, DistanceInKm = 320 };

            // Notes holds a line break, so the round trip is also checked on multi-line text.
            var memento = new ProductMemento { Name = "Chair", DbName = "MaterialUniverse", ProductLife = 8, Notes = "line 1\nline 2" };
            memento.Components.Add(new ComponentMemento { Name = "Frame", MaterialGRUID = "gruid-7", Mass = 1.5, Quantity = 2, RemovedPercentage = 12.5, EolName = "Landfill" });
            product.Use = new ProductUse { Product = product, IsPowered = true, StaticPowerRating = 60, StaticUsageHoursPerDay = 2 };
            // ProductUse writes its state into the existing memento, while the transport below
            // returns a new memento that is then added.
            product.Use.GetMemento(memento);
            memento.Transports.Add(transport.CreateMemento());
            // GetTempFileName creates the file, and the finally block deletes it whether or not an
            // assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                MementoFile<ProductMemento>.Save(memento, file);
                ProductMemento opened = MementoFile<ProductMemento>.Open(file);
                opened.Update();

                Assert.Equal(memento, opened);
                Assert.Equal("Landfill", opened.Components[0].EolName);
                Assert.Equal(12.5, opened.Components[0].RemovedPercentage);

                // A fresh transport on the same product restores from the opened data and must get
                // back the same truck and the 320 km distance.
                var restored = new ProductTransport { Product = product };
                restored.SetMemento(opened.Transports[0]);
                Assert.Same(truck, restored.TransportType);
                Assert.Equal(320, restored.DistanceInKm);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
