/*
 * Contract for computing a range-valued material-plus-waste cost from part mass, price and
 * utilization fractions.
 */
namespace Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.MaterialPlusWasteCostCalculator
{
    public interface IMaterialPlusWasteCostCalculator
    {
        DRange Calculate(double partMass, DRange materialPrice, DRange primaryProcessUtilizationFraction, DRange secondaryProcessUtilizationFraction);
    }
}
