/*
 * One process entry from configuration, with energy and carbon in text and numeric form, an
 * identifier, and optional fuel, conversion and labor data.
 */
namespace Melrezo.ProductDesign.Config
{
    public class ProcessConfig
    {
        public string Name { get; set; }
        public string Unit { get; set; }

        public string Energy { get; set; }
        public string Carbon { get; set; }
        public string GRUID { get; set; }
        public double? EnergyValue { get; set; }
        public double? CarbonValue { get; set; }

        public FuelType? FuelType { get; set; }
        public FuelRate? FuelRate { get; set; }
        public double? EnergyConversionFactor { get; set; }
        public double? LaborTime { get; set; }        
    }
}
