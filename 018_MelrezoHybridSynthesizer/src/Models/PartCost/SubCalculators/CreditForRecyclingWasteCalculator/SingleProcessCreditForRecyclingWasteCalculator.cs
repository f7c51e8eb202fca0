/*
 * Credit for recyclable scrap of a single-process part: the waste mass (1/f − 1)·m times price and
 * frm, with f the primary fraction's MaxValue; f=0.8, m=2 gives 0.5 kg waste.
 */
namespace Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.CreditForRecyclingWasteCalculator
{
    public class SingleProcessCreditForRecyclingWasteCalculator : ICreditForRecyclingWasteCalculator
    {
        public DRange Calculate(double partMass, DRange materialPrice, double frm, DRange primaryProcessUtilizationFraction,
          DRange secondaryProcessUtilizationFraction = default(DRange), PartCostModel.WasteRecycled wasteRecycled = PartCostModel.WasteRecycled.Yes)
        {
            return (((1 / primaryProcessUtilizationFraction.MaxValue) - 1) * partMass) * materialPrice * frm;
        }
    }
}
