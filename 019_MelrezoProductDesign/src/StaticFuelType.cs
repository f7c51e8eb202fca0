/*
 * StaticFuelType holds one static fuel's name, translated label, efficiency, optional carbon and
 * oil-equivalence values, and fuel type, as built by Product.Configure from the config.
 */
namespace Melrezo.ProductDesign
{
    public class StaticFuelType
    {
        public StaticFuelType(string name, string displayedName, double efficiency, double? carbon, double? oilEquivalence, FuelType fuelType)
        {
            Name = name;
            DisplayedName = displayedName;
            EnergyEfficiency = efficiency;
            // Carbon and oil equivalence may be null, but efficiency always has a value.
            CarbonEmission = carbon;
            OilEquivalence = oilEquivalence;
            FuelType = fuelType;
        }

        public string Name { get; private set; }

        public string DisplayedName { get; private set; }

        public double EnergyEfficiency { get; private set; }

        public double? CarbonEmission { get; private set; }

        public double? OilEquivalence { get; private set; }

        public FuelType FuelType { get; set; }
    }
}
