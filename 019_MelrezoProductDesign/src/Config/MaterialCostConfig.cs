/*
 * Per-material-class price fractions for recycled and scrap material, read from configuration.
 */
namespace Melrezo.ProductDesign.Config
{
    public class MaterialCostConfig
    {
        public MaterialClass Class { get; set; }
        public double RecyclePriceFraction { get; set; }
        public double ScrapPriceFraction { get; set; }
    }
}
