/*
 * Material cost including scrap: mass times price divided by the primary fraction's MaxValue, so 2
 * kg at 5 per kg with 0.8 costs 12.5.
 */
namespace Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.MaterialPlusWasteCostCalculator
{
    public class SingleProcessMaterialPlusWasteCostCalculator : IMaterialPlusWasteCostCalculator
    {
        public DRange Calculate(double partMass, DRange materialPrice, DRange primaryProcessUtilizationFraction,
          DRange secondaryProcessUtilizationFraction = default(DRange))
        {
            return (partMass * materialPrice) / primaryProcessUtilizationFraction.MaxValue;
        }
    }
}
