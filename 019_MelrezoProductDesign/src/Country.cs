using System.Collections.Generic;
using System.Linq;
using Melrezo.ProductDesign.Config;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Country.
    /// </summary>
    public class Country : ICountry
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="Country"/> class. 
        /// </summary>
        /// <param name="countryConfig">The country config.</param>
        /// <param name="translatedName"> </param>
        public Country(CountryConfig countryConfig, string translatedName)
        {
            // The config name is kept for lookups and the translated name only for display.
            Name = countryConfig.Name;
            DisplayedName = translatedName;
            CarbonEmission = countryConfig.CarbonEmission;
            OilEquivalence = countryConfig.OilEquivalence;
            Fuels = countryConfig.Fuels;
            LaborCost = countryConfig.LaborCost;
            // The config must list both an electric and a fossil fuel entry; First throws if
            // either is absent.
            ElectricityCostCommercial = Fuels.First(e=>e.FuelType == FuelType.Electric).CommercialCost;
            // Electricity and fossil fuel costs are cached here at construction, so replacing
            // Fuels later does not update them.
            ElectricityCostDomestic = Fuels.First(e=>e.FuelType == FuelType.Electric).DomesticCost;
            FossilFuelCostCommercial = Fuels.First(e=>e.FuelType == FuelType.FossilFuel).CommercialCost;
            FossilFuelCostDomestic = Fuels.First(e=>e.FuelType == FuelType.FossilFuel).DomesticCost;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the name that should be displayed.
        /// </summary>
        public string DisplayedName { get; private set; }

        /// <summary>
        /// Gets the oil equivalence.
        /// </summary>
        public double OilEquivalence { get; private set; }

        /// <summary>
        /// Gets or sets the fuels.
        /// </summary>
        /// <value>The fuels.</value>
        public IEnumerable<Fuel> Fuels { get; set; }

        /// <summary>
        /// Gets the carbon emission.
        /// </summary>
        public double CarbonEmission { get; private set; }

        /// <summary>
        /// Gets the labour cost.
        /// </summary>
        public double LaborCost { get; private set; }

        /// <summary>
        /// Gets the electricity cost commercial.
        /// </summary>
        public double ElectricityCostCommercial { get; private set; }

        /// <summary>
        /// Gets the electricity cost domestic.
        /// </summary>
        public double ElectricityCostDomestic { get; private set; }

        /// <summary>
        /// Gets the fossil fuel cost commercial.
        /// </summary>
        public double FossilFuelCostCommercial { get; private set; }

        /// <summary>
        /// Gets the fossil fuel cost domestic.
        /// </summary>
        public double FossilFuelCostDomestic { get; private set; }

        /// <summary>
        /// Gets the energy cost based on the type of fuel and type of rate.
        /// </summary>
        /// <param name="fuelType">Type of the fuel.</param>
        /// <param name="fuelRate">The type of fuel.</param>
        /// <returns></returns>
        public double GetEnergyCost(FuelType fuelType, FuelRate fuelRate)
        {
            // Looks up the current Fuels on each call, unlike the cached costs; throws if no fuel
            // of that type exists.
            return Fuels.First(f=>f.FuelType == fuelType).GetCost(fuelRate);
        }
    }
}
