using Melrezo.ProductDesign.Config;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// The end of life factors.
    /// </summary>
    public class EolFactors : IEolFactors
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="EolFactors"/> class. 
        /// </summary>
        /// <param name="productConfig">The product config.</param>
        public EolFactors(ProductConfig productConfig)
        {
            // Every factor is copied once from the product config, so later config changes do not
            // reach an existing instance.
            EolCollectionCost = productConfig.EolCollectionCost;
            EolCostConversionFactorForCollection = productConfig.EolCostConversionFactorForCollection;
            EolPrimarySortingCost = productConfig.EolPrimarySortingCost;
            EolSecondarySortingCost = productConfig.EolSecondarySortingCost;
            EolComminutionFactor = productConfig.EolComminutionFactor;
            EolCO2Factor = productConfig.EolCO2Factor;
            EolCombustionEfficiency = productConfig.EolCombustionEfficiency;
            // The property names keep the "Donwcycle" spelling while the config names use
            // "Downcycle"; code that binds by name must use the spelling shown here.
            EolDonwcycleFactorMetals = productConfig.EolDowncycleFactorMetals;
            EolDonwcycleFactorThermoPlastics = productConfig.EolDowncycleFactorThermoPlastics;
            EolRecycleEstimateMetals = productConfig.EolRecycleEstimateMetals;
            EolRecycleEstimateThermoPlastics = productConfig.EolRecycleEstimateThermoPlastics;
            EolReengineerFactor = productConfig.EolReengineerFactor;
        }

        /// <summary>
        /// The cost of collection per kg of waste in transport hub (accessible).
        /// </summary>
        public double EolCostConversionFactorForCollection { get; private set; }

        /// <summary>
        /// The cost of local collection and transport to transport hub.
        /// </summary>
        public double EolCollectionCost { get; private set; }

        /// <summary>
        /// The primary sorting cost.
        /// </summary>
        public double EolPrimarySortingCost { get; private set; }

        /// <summary>
        /// The secondary sorting costs.
        /// </summary>
        public double EolSecondarySortingCost { get; private set; }

        /// <summary>
        /// The ground/granulate products as a fraction of primary materials.
        /// </summary>
        public double EolComminutionFactor { get; private set; }

        /// <summary>
        /// The CO2 assigned to landfilling (or avoided by combustion with energy recovery) as fraction of primary material.
        /// </summary>
        public double EolCO2Factor { get; private set; }

        /// <summary>
        /// The efficiency of energy recovery from combustion.
        /// </summary>
        public double EolCombustionEfficiency { get; private set; }

        /// <summary>
        /// The factor to downcycle metals.
        /// </summary>
        public double EolDonwcycleFactorMetals { get; private set; }

        /// <summary>
        /// The factor to downcycle thermoplastics.
        /// </summary>
        public double EolDonwcycleFactorThermoPlastics { get; private set; }

        /// <summary>
        /// Estimate for recycling after sorting for metals.
        /// </summary>
        public double EolRecycleEstimateMetals { get; private set; }

        /// <summary>
        /// Estimate for recycling after sorting for thermoplastics.
        /// </summary>
        public double EolRecycleEstimateThermoPlastics { get; private set; }

        /// <summary>
        /// The factor for energy required for re-engineering prolonged life product.
        /// </summary>
        public double EolReengineerFactor { get; private set; }
    }
}
