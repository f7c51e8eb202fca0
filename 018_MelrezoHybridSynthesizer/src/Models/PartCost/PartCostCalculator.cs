/*
 * Estimates one part's cost as material cost plus tooling cost per part plus overhead per part,
 * recomputing every term on each read from inputs copied out of a PartCostModel at construction.
 * Material cost is delegated to the two injected sub-calculators. Tooling and overhead come from
 * each shaping process's cost, tool life, capital cost and production-rate ranges. Rsc, ScaleUp
 * and ScaleDown move each of these values within its range according to the part's mass and
 * complexity. The secondary process adds to the tooling and overhead totals only when enabled. The
 * percentage properties divide geometric means, so the shares they report need not sum to 100.
 */
using System;
using System.Linq;
using Melrezo.Framework;
using Melrezo.Data;
using Melrezo.Core;
using Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.MaterialPlusWasteCostCalculator;
using Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.CreditForRecyclingWasteCalculator;

namespace Melrezo.HybridSynthesizer.Models.PartCost
{
    /// <summary>
    /// Calculator class to calculate PartCost from PartCostCalculationData
    /// </summary>
    public sealed class PartCostCalculator
    {
        private readonly IMaterialPlusWasteCostCalculator materialPlusWasteCostCalculator;

        private readonly ICreditForRecyclingWasteCalculator creditForRecyclingWasteCalculator;

        /// <summary>
        /// Tooling cost is multiplied by Coh / CohUSA, so an overhead rate of 300 doubles it and a
        /// rate of 150 leaves it unchanged.
        /// </summary>
        private const double CohUSA = 150.00; //USD .. USA Coh value

        private readonly PartCostModel.Material material;
        private readonly PartCostModel.Process primaryShapingProcess;
        private readonly double mass;
        private readonly double secondaryProcessMaterialUtilization;
        private readonly PartCostModel.WasteRecycled wasteRecycled;
        private readonly PartCostModel.Availability availability;
        private readonly double batchSize;
        private readonly PartCostModel.PartComplexity primaryPartComplexity;
        private readonly double componentLength;
        private readonly double writeOffTime;
        private readonly double loadFactor;
        private readonly double Coh;
        private readonly double valueOfScrapMaterial;
        private readonly PartCostModel.Process secondaryShapingProcess;
        private readonly PartCostModel.PartComplexity secondaryPartComplexity;
        private readonly bool secondaryShapingProcessEnabled;

        public PartCostCalculator(PartCostModel model, IMaterialPlusWasteCostCalculator materialPlusWasteCostCalculator, ICreditForRecyclingWasteCalculator creditForRecyclingWasteCalculator)
        {
            if (materialPlusWasteCostCalculator == null)
                throw new ArgumentNullException("materialPlusWasteCostCalculator");

            this.materialPlusWasteCostCalculator = materialPlusWasteCostCalculator;
            this.creditForRecyclingWasteCalculator = creditForRecyclingWasteCalculator;

            //uninterpreted properties
            this.availability = model.availability;
            // The numeric and flag inputs are copied by value, so later edits to the model do not
            // change results from this instance.
            this.batchSize = model.batchSize;
            this.primaryShapingProcess = model.primaryShapingProcess;
            this.primaryPartComplexity = model.primaryPartComplexity;
            this.componentLength = model.componentLength;
            this.writeOffTime = model.writeOffTime;
            this.loadFactor = model.loadFactor;
            this.Coh = model.overheadRate;
            this.valueOfScrapMaterial = model.valueOfScrapMaterial;
            this.mass = model.mass;
            this.material = model.material;
            this.secondaryProcessMaterialUtilization = model.secondaryProcessMaterialUtilization;
            this.wasteRecycled = model.wasteRecycled;
            this.secondaryShapingProcess = model.secondaryShapingProcess;
            this.secondaryPartComplexity = model.secondaryPartComplexity;
            this.secondaryShapingProcessEnabled = model.SecondaryShapingProcessEnabled;
        }

        private double Frm
        {
            get
            {
                //the value to be subtracted from total material cost to account for recovery of scrap
                //material in recycling process
                if (!material.Recycle)
                {
                    return 0;
                }
                else
                {
                    return valueOfScrapMaterial;
                }
            }
        }

        #region Public Calculation methods

        /// <summary>
        /// Returns PartCost in ($)
        /// </summary>
        public DRange PartCost()
        {
            // Nothing is cached: every call re-runs the full scaling chain, and each percentage
            // property calls this again.
            DRange cm = MaterialCost;
            DRange ct = ToolingCostPerPart;
            DRange co = OverheadCosts;
            return cm + ct + co;
        }

        /// <summary>
        /// These four accessors report intermediate values before the Coh ratio, the part-count
        /// division and the overhead formula are applied.
        /// </summary>
        public double PrimaryProcessToolCost
        {
            get
            {
                return AdjustedProcessToolingCost(primaryShapingProcess, primaryPartComplexity);
            }
        }

        public double ToolLifePrimary
        {
            get
            {
                return ToolLife(primaryShapingProcess, primaryPartComplexity);
            }
        }

        public double CapitalCostPrimary
        {
            get
            {
                return AdjustedCapitalCost(primaryShapingProcess, primaryPartComplexity);
            }
        }

        public double ProductionRatePrimary
        {
            get
            {
                return ProductionRate(primaryShapingProcess, primaryPartComplexity);
            }
        }

        /// <summary>
        /// Returns MaterialCost in as % of PartCost
        /// </summary>
        public DRange MaterialPricePercent
        {
            get
            {
                DRange cm = MaterialCost;
                return (cm.GeometricMean * 100.0 / PartCost().GeometricMean);
            }
        }

        /// <summary>
        /// Returns MaterialCost in ($)
        /// </summary>
        public DRange MaterialCost
        {
            get
            {
                // Both terms come from the injected calculators, using the same mass, price and
                // utilisation inputs.
                return MaterialPlusWasteCost - CreditForRecyclingWaste;
            }
        }

        private DRange MaterialPlusWasteCost
        {
            get
            {
                return materialPlusWasteCostCalculator.Calculate(mass, material.Price, primaryShapingProcess.UtilizationFraction, secondaryProcessMaterialUtilization);
            }
        }

        private DRange CreditForRecyclingWaste
        {
            get
            {
                return creditForRecyclingWasteCalculator.Calculate(mass, material.Price, Frm, primaryShapingProcess.UtilizationFraction, secondaryProcessMaterialUtilization, wasteRecycled);
            }
        }

        /// <summary>
        /// Returns PrimaryProcessToolingCostPerPart in ($)
        /// </summary>
        public DRange PrimaryToolingCostPerPart
        {
            get
            {
                // For an off-the-shelf form the part count equals the tool life, so Math.Ceiling(n
                // / tl) is 1 and each part carries tool cost divided by tool life. Otherwise the
                // batch is spread over however many tools it wears out.
                double n = (availability == PartCostModel.Availability.OffTheShelfForm ?
                     ToolLife(primaryShapingProcess, primaryPartComplexity) : batchSize);
                return ProcessToolingCostPerPart(primaryShapingProcess, n, primaryPartComplexity);
            }
        }

        /// <summary>
        /// Returns ToolingCostPerPart as % of PartCost
        /// </summary>
        public DRange ToolingPricePercent
        {
            get
            {
                DRange ct = ToolingCostPerPart;
                return ct.GeometricMean * 100.0 / PartCost().GeometricMean;
            }
        }

        /// <summary>
        /// Calculates ProcessToolingCost as per Hybrid Synthesizer guidelines
        /// </summary>
        /// <param name="process">PartCost_Process</param>
        /// <param name="n">number of parts</param>
        /// <param name="complexity">PartCost_PartComplexity</param>
        private DRange ProcessToolingCostPerPart(PartCostModel.Process process, double n, PartCostModel.PartComplexity complexity)
        {
            double cpt = AdjustedProcessToolingCost(process, complexity);
            double tl = ToolLife(process, complexity);
            // A run of n parts needs ceil(n / tl) tools, shared over the n parts. For example, a
            // cost of 10000 with n = 500 and tl = 200 needs 3 tools, giving 10000 / 500 × 3 = 60
            // per part before the Coh ratio is applied.
            return (cpt / n) * Math.Ceiling(n / tl) * (Coh / CohUSA);
        }

        private double AdjustedProcessToolingCost(PartCostModel.Process process, PartCostModel.PartComplexity complexity)
        {
            // A positive rsc moves the tooling cost above its geometric mean, so heavier or more
            // complex parts get dearer tools.
            return ScaleUp(process.ToolingCost, Rsc(process.ToolingCost, process.MassRange, complexity));
        }

        private double ToolLife(PartCostModel.Process process, PartCostModel.PartComplexity complexity)
        {
            double rsc;
            // For a continuous process, tool life is listed as a length, so the scaled length is
            // divided by componentLength to give a part count.
            if (process.ContinuousProcess)
            {
                rsc = Rsc(process.ToolLifeLength, process.MassRange, complexity);
                // ScaleDown uses the inverse factor of ScaleUp, so the same mass and complexity
                // that raise cost shorten tool life.
                return ScaleDown(process.ToolLifeLength, rsc) / componentLength;
            }
            else
            {
                rsc = Rsc(process.ToolLifeUnits, process.MassRange, complexity);
                return ScaleDown(process.ToolLifeUnits, rsc);
            }
        }

        public double ToolLifeSecondary
        {
            get
            {
                return ToolLife(secondaryShapingProcess, secondaryPartComplexity);
            }
        }

        /// <summary>
        /// Returns SecondaryProcessToolingCostPerPart in ($)
        /// </summary>
        public DRange SecondaryToolingCostPerPart
        {
            get
            {
                // Always uses batchSize as the part count, whatever the availability.
                return ProcessToolingCostPerPart(secondaryShapingProcess, batchSize, secondaryPartComplexity);
            }
        }

        public double ToolingPricePrimaryPercent
        {
            get
            {
                DRange primaryToolingCostPerPart = PrimaryToolingCostPerPart;
                return (primaryToolingCostPerPart.GeometricMean * 100.0 / ToolingCostPerPart.GeometricMean);
            }
        }

        public double ToolingPriceSecondaryPercent
        {
            get
            {
                DRange secondaryToolingCostPerPart = SecondaryToolingCostPerPart;
                return (secondaryToolingCostPerPart.GeometricMean * 100.0 / ToolingCostPerPart.GeometricMean);
            }
        }

        /// <summary>
        /// Returns ToolingCostPerPart in ($)
        /// </summary>
        public DRange ToolingCostPerPart
        {
            get
            {
                // ToolingPricePrimaryPercent and ToolingPriceSecondaryPercent divide by this
                // total, so they are shares of tooling cost, not of part cost.
                return secondaryShapingProcessEnabled ? PrimaryToolingCostPerPart + SecondaryToolingCostPerPart : PrimaryToolingCostPerPart;
            }
        }

        /// <summary>
        /// Returns OverheadCost as % of PartCost
        /// </summary>
        public DRange OverheadPricePercent
        {
            get
            {
                DRange co = OverheadCosts;
                return co.GeometricMean * 100.0 / PartCost().GeometricMean;
            }
        }

        /// <summary>
        /// Returns PrimaryProcessOverheadCost in ($)
        /// </summary>
        public DRange PrimaryProcessOverheadCost
        {
            get
            {
                return ProcessOverheadCost(primaryShapingProcess, primaryPartComplexity);
            }
        }

        /// <summary>
        /// Calculates ProcessOverheadCost as per Hybrid Synthesizer guidelines
        /// </summary>
        /// <param name="process">PartCost_Process</param>
        /// <param name="complexity">PartCost_PartComplexity</param>
        private DRange ProcessOverheadCost(PartCostModel.Process process, PartCostModel.PartComplexity complexity)
        {
            double cpc = AdjustedCapitalCost(process, complexity);        //$
            // Converts years to hours using 365.25 days per year: 5 years gives 43830 hours.
            double L = writeOffTime * 365.25 * 24; //number of hours of operation in given number of years
            double P = ProductionRate(process, complexity);
            // Capital cost spread over the loaded hours, plus the overhead rate, divided by the
            // production rate. For example, capital 1,000,000, L = 43830, loadFactor 0.5 and Coh
            // 150 give about 45.6 + 150 = 195.6; with P = 10 that is about 19.6 per part.
            return 1 / P * (cpc / (loadFactor * L) + Coh);
        }

        private double AdjustedCapitalCost(PartCostModel.Process process, PartCostModel.PartComplexity complexity)
        {
            return ScaleUp(process.CapitalCost, Rsc(process.CapitalCost, process.MassRange, complexity));
        }

        private double ProductionRate(PartCostModel.Process process, PartCostModel.PartComplexity complexity)
        {
            double rsc;
            if (process.ContinuousProcess)
            {
                rsc = Rsc(process.ProductionRateLength, process.MassRange, complexity);
                // The length-based rate is multiplied by 3600 and divided by componentLength to
                // become a part rate, while rsc is taken from the range before conversion.
                return ScaleDown(process.ProductionRateLength * 3600 / (double)componentLength, rsc);
            }
            else
            {
                rsc = Rsc(process.ProductionRateNumber, process.MassRange, complexity);
                return ScaleDown(process.ProductionRateNumber, rsc);
            }
        }

        public double CapitalCostSecondary
        {
            get
            {
                return AdjustedCapitalCost(secondaryShapingProcess, secondaryPartComplexity);
            }
        }

        public double ProductionRateSecondary
        {
            get
            {
                return ProductionRate(secondaryShapingProcess, secondaryPartComplexity);
            }
        }

        public double OverheadPricePrimaryPercent
        {
            get
            {
                DRange primaryProcessOverheadCost = PrimaryProcessOverheadCost;
                // This and the secondary share below are fractions of the overhead total, computed
                // from geometric means.
                return primaryProcessOverheadCost.GeometricMean*100.0 / OverheadCosts.GeometricMean;
            }
        }

        public double OverheadPriceSecondaryPercent
        {
            get
            {
                DRange secondaryProcessOverheadCost = SecondaryProcessOverheadCost;
                return secondaryProcessOverheadCost.GeometricMean * 100.0 / OverheadCosts.GeometricMean;
            }
        }

        /// <summary>
        /// Returns OverheadCost in ($)
        /// </summary>
        public DRange OverheadCosts
        {
            get
            {
                return secondaryShapingProcessEnabled ? PrimaryProcessOverheadCost + SecondaryProcessOverheadCost : PrimaryProcessOverheadCost;
            }
        }

        /// <summary>
        /// Returns SecondaryProcessOverheadCost in ($)
        /// </summary>
        public DRange SecondaryProcessOverheadCost
        {
            get
            {
                return ProcessOverheadCost(secondaryShapingProcess, secondaryPartComplexity);
            }
        }

        /// <summary>
        /// Returns the sum of PrimaryToolingCostPerPart and PrimaryProcessOverheadCost
        /// </summary>
        public DRange PrimaryProcessCostPerPart
        {
            get
            {
                return PrimaryToolingCostPerPart + PrimaryProcessOverheadCost;
            }
        }

        /// <summary>
        /// Returns PrimaryProcessCostPerPart as % of PartCost
        /// </summary>
        public double PrimaryProcessCostPercent
        {
            get
            {
                DRange ppcpp = PrimaryProcessCostPerPart;
                return ppcpp.GeometricMean*100.0 / PartCost().GeometricMean;
            }
        }

        /// <summary>
        /// Returns the sum of SecondaryToolingCostPerPart and SecondaryProcessOverheadCost
        /// </summary>
        public DRange SecondaryProcessCostPerPart
        {
            get
            {
                // When the secondary process is disabled, this gives a zero range and
                // SecondaryProcessCostPercent gives 0. The other secondary properties still
                // compute from whatever secondary process is set.
                if (!secondaryShapingProcessEnabled) return new DRange(0, 0);
                else return SecondaryToolingCostPerPart + SecondaryProcessOverheadCost;
            }
        }

        /// <summary>
        /// Returns SecondaryProcessCostPerPart as % of PartCost
        /// </summary>
        public double SecondaryProcessCostPercent
        {
            get
            {
                if (!secondaryShapingProcessEnabled) return 0;
                DRange spcpp = SecondaryProcessCostPerPart;
                return spcpp.GeometricMean * 100.0 / PartCost().GeometricMean;
            }
        }

        private double Rsc(DRange r, DRange mr, PartCostModel.PartComplexity pc)
        {
            // Averages the mass position and the complexity shift, then multiplies by the range's
            // log width above its geometric mean. For example, with a tooling range whose maximum
            // is 10 times its geometric mean, a Complex part at the top of its mass range gives an
            // average of 1 and rsc = 1, and ScaleUp returns the maximum.
            double avg = (Rs(mr) + Rc(pc)) / 2;
            return avg * Math.Log10(r.MaxValue / r.GeometricMean);
        }

        private double Rs(DRange massRange)
        {
            // Places the mass on a log scale within the process mass range: 0 at the geometric
            // mean, 1 at the maximum and negative below the mean. For example, a geometric mean of
            // 1, a maximum of 100 and a mass of 10 give 1 / 2 = 0.5. A range whose maximum equals
            // its geometric mean makes the divisor zero.
            return Math.Log10(mass / massRange.GeometricMean) /
                   Math.Log10(massRange.MaxValue / massRange.GeometricMean);
        }

        private double Rc(PartCostModel.PartComplexity partComplexity)
        {
            // Simple pulls values below the geometric mean and Complex pushes them above it; any
            // other value behaves like Standard.
            switch (partComplexity)
            {
                case PartCostModel.PartComplexity.Simple:
                    return -1;
                case PartCostModel.PartComplexity.Standard:
                    return 0;
                case PartCostModel.PartComplexity.Complex:
                    return 1;
                default:
                    return 0;
            }
        }

        private double ScaleUp(DRange r, double rsc)
        {
            // Together with ScaleDown, this forms a reciprocal pair: one rsc raises costs and
            // capital while lowering tool life and production rate.
            return Math.Pow(10, rsc) * r.GeometricMean;
        }

        private double ScaleDown(DRange r, double rsc)
        {
            return Math.Pow(10, -rsc) * r.GeometricMean;
        }

        #endregion
    }
}
