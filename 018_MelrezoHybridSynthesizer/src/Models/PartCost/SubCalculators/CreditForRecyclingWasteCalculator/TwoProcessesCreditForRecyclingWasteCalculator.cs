/*
 * Like the single-process credit, but divides by fv·yv, the primary MaxValue times the secondary
 * fraction; with No, yv is 1, matching single-process. fv=0.8, yv=0.5, m=1 gives 1.5·price·frm.
 */
namespace Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.CreditForRecyclingWasteCalculator
{
    public class TwoProcessesCreditForRecyclingWasteCalculator : ICreditForRecyclingWasteCalculator
    {
        public DRange Calculate(double partMass, DRange materialPrice, double frm, DRange primaryProcessUtilizationFraction,
          DRange secondaryProcessUtilizationFraction, PartCostModel.WasteRecycled wasteRecycled)
        {
            DRange yv = wasteRecycled == PartCostModel.WasteRecycled.No ? 1 : secondaryProcessUtilizationFraction;
            double fv = primaryProcessUtilizationFraction.MaxValue;
            return ((1 / (fv * yv)) - 1) * partMass * materialPrice * frm;
        }
    }
}
