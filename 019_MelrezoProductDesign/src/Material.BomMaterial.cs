/*
 * Holds one bill-of-materials material: identity and display data with change notification,
 * datasheet energy, carbon and price values, end-of-life option flags, and derived figures. The
 * datasheet price is backed out into virgin and recycled prices. Grade blends a virgin and a
 * recycled value by RecycledContent to give Hgrade, CO2grade and Cgrade. Missing recycling energy
 * and carbon fall back to class-based estimates from the injected IEolFactors, which also supplies
 * the downcycle and comminution factors used by Hwaste.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using Melrezo.Data;
using Melrezo.Data.Values;
using Melrezo.Framework;

namespace Melrezo.ProductDesign
{
    public class BomMaterial : DomainObject, IMaterial, IRecordValue
    {
        private IEolFactors eolFactors;

        /// <summary>
        /// Rejects a null IEolFactors because Hrc, CO2rc, DowncycleFactor and Hwaste read it.
        /// Record is constructed from this instance.
        /// </summary>
        public BomMaterial(IEolFactors eolFactors)
        {
            if (eolFactors == null)
            {
                throw new ArgumentNullException("eolFactors");
            }
            this.eolFactors = eolFactors;
            Record = new Record(this);
        }

        #region Material Properties

        private string name;
        private Color color;

        public Record Record { get; set; }
        public string LongName { get; set; }
        public int Identity { get; set; }
        public string UniqueIdentity { get; set; }

        public string Name
        {
            get { return name; }
            set
            {
                // Setting an equal value returns early, so no change notification is raised; Color
                // does the same.
                if (name == value)
                {
                    return;
                }
                name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public Color Color
        {
            get { return color; }

            set
            {
                if (color == value)
                {
                    return;
                }
                color = value;
                RaisePropertyChanged(() => Color);
            }
        }

        [Data("Embodied energy, primary production", "MJ/kg")]
        public double? PrimaryEnergy { get; set; }

        [Data("CO2 footprint, primary production", "kg/kg")]
        public double? PrimaryCarbon { get; set; }

        [Data("Embodied energy, recycling", "MJ/kg")]
        public double? RecyclingEnergy { get; set; }

        [Data("CO2 footprint, recycling", "kg/kg")]
        public double? RecyclingCarbon { get; set; }

        [Data("Recycle fraction in current supply", "")]
        public double RecycleFraction { get; set; }

        [Data("Heat of combustion (net)", "MJ/kg")]
        public double? CombustionEnergy { get; set; }

        [Data("Combustion CO2", "kg/kg")]
        public double? CombustionCarbon { get; set; }

        [Data("Price", "USD/kg")]
        public double? DatasheetPrice { get; set; }

        public double RecycledCostFactor { get; set; }
        public double ScrapCostFactor { get; set; }
        public double RecycledContent { get; set; }

        public double? VirginPrice
        {
            get
            {
                // Treats RecycleFraction as a percentage and divides out the blend, so blending
                // the result with its recycled price gives back the datasheet price. Example:
                // price 10, fraction 40 and RecycledCostFactor 0.5 give 10 / (0.6 + 0.2) = 12.5. A
                // null DatasheetPrice stays null.
                if (Class.StandardGradeIncludesRecycledContent() && Recycle)
                {
                    return DatasheetPrice /
                           ((100 - RecycleFraction) / 100 +
                            (RecycleFraction / 100 * RecycledCostFactor));
                }
                return DatasheetPrice;
            }
        }

        public double? RecycledPrice
        {
            // Null whenever VirginPrice is null, through lifted multiplication.
            get { return VirginPrice * RecycledCostFactor; }
        }

        public bool Recyclable
        {
            get { return Recycle; }
        }

        #endregion

        #region Available Options
        [Data("Generic material class", "")]
        public MaterialClass Class { get; set; }

        [Data("Recycle", "")]
        public bool Recycle { get; set; }

        [Data("Downcycle", "")]
        public bool Downcycle { get; set; }

        [Data("Combust for energy recovery", "")]
        public bool Combust { get; set; }

        [Data("Landfill", "")]
        public bool Landfill { get; set; }

        [Data("Casting energy", "MJ/kg")]
        public double? CastingEnergy { get; set; }

        #endregion

        #region EolFactors

        public double Hrc
        {
            get
            {
                if (RecyclingEnergy != null)
                {
                    return RecyclingEnergy.Value;
                }

                // Without an explicit recycling energy, only metals and thermoplastics get an
                // estimate. PrimaryEnergy.Value throws InvalidOperationException if primary energy
                // is also missing, and other classes throw ApplicationException.
                if (Class.IsMetal())
                {
                    return eolFactors.EolRecycleEstimateMetals * PrimaryEnergy.Value;
                }
                if (Class.IsThermoplastic())
                {
                    return eolFactors.EolRecycleEstimateThermoPlastics * PrimaryEnergy.Value;
                }
                throw new ApplicationException("Component does not have a recycling energy");
            }
        }

        internal double DowncycleFactor
        {
            get
            {
                if (Class.IsMetal())
                {
                    return eolFactors.EolDonwcycleFactorMetals;
                }
                if (Class.IsThermoplastic())
                {
                    return eolFactors.EolDonwcycleFactorThermoPlastics;
                }
                // Classes other than metals and thermoplastics get 0, which sends Hwaste to its
                // comminution branch.
                return 0;
            }
        }

        public double Hgrade
        {
            get
            {
                return Grade(PrimaryEnergy, RecyclingEnergy);
            }
        }

        public double Hwaste
        {
            get
            {
                if (Recyclable)
                {
                    // Checks Recyclable first, then a positive DowncycleFactor, then neither.
                    // Example: Hrc 30 and Hgrade 80 give −50 when recyclable, or −25 with a
                    // downcycle factor of 0.5. The last branch never reads Hrc, so it cannot hit
                    // Hrc's exception.
                    return Hrc - Hgrade;
                }
                if (DowncycleFactor > 0.0)
                {
                    return DowncycleFactor * (Hrc - Hgrade);
                }
                return -eolFactors.EolComminutionFactor;
            }
        }

        public double CO2grade
        {
            get { return Grade(PrimaryCarbon, RecyclingCarbon); }
        }

        public double CO2rc
        {
            get
            {
                if (RecyclingCarbon != null)
                {
                    return RecyclingCarbon.Value;
                }

                // Same fallback as Hrc, applied to carbon.
                if (Class.IsMetal())
                {
                    return eolFactors.EolRecycleEstimateMetals * PrimaryCarbon.Value;
                }

                if (Class.IsThermoplastic())
                {
                    return eolFactors.EolRecycleEstimateThermoPlastics * PrimaryCarbon.Value;
                }
                throw new ApplicationException("Component does not have a recycling carbon");
            }
        }

        public double Cgrade
        {
            get
            {
                // Throws through Grade when DatasheetPrice is null, since VirginPrice is then
                // null.
                return Grade(VirginPrice, RecycledPrice);
            }
        }

        private double Grade(double? newValue, double? recycledValue)
        {
            if (!newValue.HasValue)
            {
                throw new ArgumentException("A value must be specified", "newValue");
            }
            // RecycledContent is a fraction here, unlike the percentage RecycleFraction. A missing
            // recycled value is allowed only at zero content, where it counts as 0.
            if (RecycledContent > 0 && !recycledValue.HasValue)
            {
                throw new ArgumentException("A recycled value must be specified when recycledcontent is greater than zero.", "recycledValue");
            }
            // Example: new value 100, recycled value 20 and RecycledContent 0.25 give 75 + 5 = 80.
            return ((1 - RecycledContent) * newValue.Value)
                   + RecycledContent * (recycledValue ?? 0);
        }

        #endregion EolFactors

        public IList<EndOfLifeOptions> AvailableEolOptions
        {
            get
            {
                // Builds a new list on each call, so callers may change it freely. The order is
                // landfill, combust, downcycle, recycle, then the three options always offered.
                var ret = new List<EndOfLifeOptions>();
                if (Landfill)
                {
                    ret.Add(EndOfLifeOptions.Landfill);
                }
                // Combustion is offered only when both combustion energy and combustion carbon are
                // known.
                if (Combust && CombustionEnergy != null && CombustionCarbon != null)
                {
                    ret.Add(EndOfLifeOptions.Combust);
                }
                if (Downcycle)
                {
                    ret.Add(EndOfLifeOptions.Downcycle);
                }
                if (Recycle)
                {
                    ret.Add(EndOfLifeOptions.Recycle);
                }
                ret.Add(EndOfLifeOptions.Reengineer);
                ret.Add(EndOfLifeOptions.Reuse);
                ret.Add(EndOfLifeOptions.None);
                return ret;
            }
        }
    }
}
