/*
 * Fuel entry for stationary use, with an efficiency plus optional carbon and oil-equivalence
 * figures.
 */
namespace Melrezo.ProductDesign.Config
{
    public class StaticFuelConfig
    {
        public string Name { get; set; }
        public double Efficiency { get; set; }
        public double? CarbonEmission { get; set; }
        public double? OilEquivalence { get; set; }
        public FuelType FuelType { get; set; }
    }
}
