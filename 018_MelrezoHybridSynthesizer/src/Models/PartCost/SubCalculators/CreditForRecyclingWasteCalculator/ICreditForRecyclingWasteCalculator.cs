/*
 * Contract for computing a range-valued recycling credit from part mass, material price,
 * utilization fractions and whether waste is recycled.
 */
namespace Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.CreditForRecyclingWasteCalculator
{
    public interface ICreditForRecyclingWasteCalculator
    {
        DRange Calculate(double partMass, DRange materialPrice, double frm, DRange primaryProcessUtilizationFraction, DRange secondaryProcessUtilizationFraction, PartCostModel.WasteRecycled wasteRecycled);
    }
}
