/*
 * Holds a product's use-phase settings: whether it is powered or mobile, the country and fuel
 * rate, static power and usage, mobile distance and days, and product life. Its setters raise
 * property changes for bound views. SetMemento and GetMemento copy these settings to and from a
 * ProductMemento. Object references are saved by name and restored by searching the owning
 * Product's lists, so Product must be assigned before SetMemento runs. StaticPowerUnits comes from
 * the unit converter's equivalents of watts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.Generic;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.ProductDesign.Memento;
using Melrezo.CES.Units;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Use phase configuration settings
    /// Product Life [yrs]
    /// Static Power Rating [W]
    /// Static Usage Days per year
    /// Static Usage Hours per day
    /// Mobile Usage Days per year
    /// Mobile Distance Km per day
    /// </summary>
    public class ProductUse : DomainObject
    {
        #region Private Fields

        /// <summary>
        /// Starts at 1, while every other numeric setting starts at 0.
        /// </summary>
        private double productLife = 1;

        private double staticPowerRating;

        private double staticUsageDaysPerYear;

        private double staticUsageHoursPerDay;

        private double mobileUsageDaysPerYear;

        private double mobileDistanceKmPerDay;

        private bool isPowered;

        private bool isMobile;

        /// <summary>
        /// Not initialized, so it starts as FuelRate.Domestic, the first member of that enum.
        /// </summary>
        private FuelRate _fuelRate;

        /// <summary>
        /// This reference and the two fuel type references start as null. They stay null after
        /// SetMemento if the saved name is not found.
        /// </summary>
        private ICountry country;

        private StaticFuelType staticFuelType;

        /// <summary>
        /// Has no access modifier, so it is private like the other fields.
        /// </summary>
        MobileFuelType mobileFuelType;

        /// <summary>
        /// Starts as "W", the same symbol that StaticPowerUnits asks the unit converter about.
        /// </summary>
        private string staticPowerUnit = "W";

        #endregion

        #region Public Properties

        /// <summary>
        /// A plain auto-property with no change notification. SetMemento dereferences it, so it
        /// must be set first.
        /// </summary>
        public IProduct Product { get; set; }

        /// <summary>
        /// This setter, like the other flag, reference and unit setters, raises PropertyChanged on
        /// every assignment even when the value is unchanged. Most numeric settings below compare
        /// before they store.
        /// </summary>
        public FuelRate FuelRate
        {
            get { return _fuelRate; }
            set
            {
                _fuelRate = value;
                RaisePropertyChanged(() => FuelRate);
            }
        }

        public bool IsPowered
        {
            get { return isPowered; }
            set
            {
                isPowered = value;
                RaisePropertyChanged(() => IsPowered);
            }
        }

        public bool IsMobile
        {
            get { return isMobile; }
            set
            {
                isMobile = value;
                RaisePropertyChanged(() => IsMobile);
            }
        }

        /// <summary>
        /// Marked Required for validation through data annotations, yet SetMemento can still leave
        /// it null.
        /// </summary>
        [Required]
        public ICountry Country
        {
            get { return country; }
            set
            {
                country = value;
                RaisePropertyChanged(() => Country);
            }
        }

        public StaticFuelType StaticFuelType
        {
            get { return staticFuelType; }
            set
            {
                staticFuelType = value;
                RaisePropertyChanged(() => StaticFuelType);
            }
        }

        public MobileFuelType MobileFuelType
        {
            get { return mobileFuelType; }
            set
            {
                mobileFuelType = value;
                this.RaisePropertyChanged(() => MobileFuelType);
            }
        }

        public string StaticPowerUnit
        {
            get { return staticPowerUnit; }
            set { staticPowerUnit = value; RaisePropertyChanged(() => StaticPowerUnit); }
        }

        /// <summary>
        ///  W
        /// </summary>
        public IList<string> StaticPowerUnits
        {
            // Read from UnitConverter.Current on every access. Nothing is cached here, and this
            // list raises no change notification.
            get
            {
                return UnitConverter.Current.Equivalents("W");
            }
        }
        #endregion


        #region DataValues
        /// <summary>
        ///  yr
        /// </summary>
        [Required]
        [Positive(false)]
        public double ProductLife
        {
            get { return productLife; }
            // Compares with != before it stores, so assigning the same value raises no
            // notification. The comparison is exact, so 1.0 and 1.0000001 count as different
            // values.
            set { if (productLife != value) { productLife = value; RaisePropertyChanged(() => ProductLife); } }
        }

        /// <summary>
        /// W
        /// </summary>
        [Positive]
        public double StaticPowerRating
        {
            get { return staticPowerRating; }
            set { if (staticPowerRating != value) { staticPowerRating = value; RaisePropertyChanged(() => StaticPowerRating); } }
        }

        /// <summary>
        /// day
        /// </summary>
        [Melrezo.Framework.DataAnnotations.Range(0, 365, true)]
        public double StaticUsageDaysPerYear
        {
            get { return staticUsageDaysPerYear; }
            set { if (staticUsageDaysPerYear != value) { staticUsageDaysPerYear = value; RaisePropertyChanged(() => StaticUsageDaysPerYear); } }
        }

        /// <summary>
        /// hr
        /// </summary>
        [Melrezo.Framework.DataAnnotations.Range(0, 24, true)]
        public double StaticUsageHoursPerDay
        {
            get { return staticUsageHoursPerDay; }
            // Unlike the other numeric settings, this setter raises the notification even when the
            // value is unchanged.
            set { staticUsageHoursPerDay = value; RaisePropertyChanged(() => StaticUsageHoursPerDay); }
        }

        /// <summary>
        /// day
        /// </summary>
        [Melrezo.Framework.DataAnnotations.Range(0, 365, true)]
        public double MobileUsageDaysPerYear
        {
            get { return mobileUsageDaysPerYear; }
            set { if (mobileUsageDaysPerYear != value) { mobileUsageDaysPerYear = value; RaisePropertyChanged(() => MobileUsageDaysPerYear); } }
        }

        /// <summary>
        /// km
        /// </summary>
        [Positive(true)]
        public double MobileDistanceKmPerDay
        {
            get { return mobileDistanceKmPerDay; }
            set { if (mobileDistanceKmPerDay != value) { mobileDistanceKmPerDay = value; RaisePropertyChanged(() => MobileDistanceKmPerDay); } }
        }
        #endregion

        /// <summary>
        /// Restores the settings one property at a time, so each assignment raises its own
        /// notification and listeners can see a half-restored state. Country, StaticFuelType and
        /// MobileFuelType are found by Name with FirstOrDefault: a saved name that is missing gives
        /// null, and among duplicate names the first match wins. Product and Product.Use must not
        /// be null.
        /// </summary>
        public void SetMemento(ProductMemento memento)
        {
            FuelRate = memento.FuelRate;
            Country = Product.Countries.FirstOrDefault(t => t.Name == memento.CountryOfUse);
            IsPowered = memento.IsPowered;
            IsMobile = memento.IsMobile;
            StaticFuelType = Product.StaticFuelTypes.FirstOrDefault(fuel => fuel.Name == memento.StaticFuelType);
            MobileFuelType = Product.MobileFuelTypes.FirstOrDefault(fuel => fuel.Name == memento.MobileTransportType);
            // Looks the symbol up in Product.Use.StaticPowerUnits, the unit equivalents of W. A
            // symbol that is not in that list sets StaticPowerUnit to null instead of keeping "W".
            StaticPowerUnit = Product.Use.StaticPowerUnits.FirstOrDefault(unit => unit == memento.StaticPowerUnitSymbol);
            // Numeric values are copied as they were saved, with no range check in this method.
            ProductLife = memento.ProductLife;
            StaticPowerRating = memento.StaticPowerRating;
            StaticUsageDaysPerYear = memento.StaticUsageDaysPerYear;
            StaticUsageHoursPerDay = memento.StaticUsageHoursPerDay;
            MobileUsageDaysPerYear = memento.MobileUsageDaysPerYear;
            MobileDistanceKmPerDay = memento.MobileDistanceKmPerDay;
        }

        /// <summary>
        /// Writes into a memento the caller supplies instead of creating one, and leaves that
        /// memento's other fields as they were. A null reference is saved as an empty string and
        /// everything else by Name or by value, matching SetMemento field by field.
        /// </summary>
        public void GetMemento(ProductMemento memento)
        {
            memento.FuelRate = FuelRate;
            memento.CountryOfUse = Country == null ? string.Empty : Country.Name;
            memento.IsPowered = IsPowered;
            memento.IsMobile = IsMobile;
            memento.StaticFuelType = StaticFuelType == null ? string.Empty : StaticFuelType.Name;
            memento.MobileTransportType = MobileFuelType == null ? string.Empty : MobileFuelType.Name;
            memento.StaticPowerUnitSymbol = StaticPowerUnit;
            memento.ProductLife = ProductLife;
            memento.StaticPowerRating = StaticPowerRating;
            memento.StaticUsageDaysPerYear = StaticUsageDaysPerYear;
            memento.StaticUsageHoursPerDay = StaticUsageHoursPerDay;
            memento.MobileUsageDaysPerYear = MobileUsageDaysPerYear;
            memento.MobileDistanceKmPerDay = MobileDistanceKmPerDay;
        }
    }

    /// <summary>
    /// Domestic is the first member and so the default. ICountry has Domestic and Commercial cost
    /// properties, and its GetEnergyCost takes this enum.
    /// </summary>
    public enum FuelRate
    {
        [Melrezo.Framework.DataAnnotations.BindableDisplay(
        ResourceType = typeof(TranslationFramework.ProductDesignUI),
        Name = "FUEL_RATE_DOMESTIC",
        Description = "FUEL_RATE_DOMESTIC")]
        Domestic,

        [Melrezo.Framework.DataAnnotations.BindableDisplay(
        ResourceType = typeof(TranslationFramework.ProductDesignUI),
        Name = "FUEL_RATE_COMMERCIAL",
        Description = "FUEL_RATE_COMMERCIAL")]
        Commercial
    }
}
