/*
 * Material cost for two processes: mass times price over the primary MaxValue times the secondary
 * DRange, so 10 over 0.8·0.5 gives 25.
 */
namespace Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.MaterialPlusWasteCostCalculator
{
    public class TwoProcessesMaterialPlusWasteCostCalculator : IMaterialPlusWasteCostCalculator
    {
        public DRange Calculate(double partMass, DRange materialPrice, DRange primaryProcessUtilizationFraction,
          DRange secondaryProcessUtilizationFraction)
        {
            return (partMass * materialPrice) / (primaryProcessUtilizationFraction.MaxValue * secondaryProcessUtilizationFraction);
        }
    }
}
