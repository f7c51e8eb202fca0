/*
 * Works out the use-phase energy, CO2 and cost of a product over its life, separately for static
 * (powered) use and mobile use, and keeps the inputs so reports can show them. The constructor
 * copies the basic use settings, then runs each calculation block only when that mode is enabled
 * and both a fuel type and a country are set. Otherwise that block's properties keep their default
 * of zero or null. The country supplies fallback oil equivalence and carbon factors when the fuel
 * type lacks them.
 */
using Melrezo.CES.Units;
using Melrezo.Framework;
using Melrezo.ProductDesign.Calculations;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign.Reporting
{
    public class UseReport
    {
        public string FuelRate { get; private set; }
        public string UseLocation { get; private set; }
        public bool IsMobile { get; private set; }
        public bool IsPowered { get; private set; }
        public double MassInKg { get; private set; }

        public double StaticUseEnergy { get; private set; }
        public double StaticUseCO2 { get; private set; }
        public double StaticUseCost { get; private set; }

        public double MobileUseEnergy { get; private set; }
        public double MobileUseCO2 { get; private set; }
        public double MobileUseCost { get; private set; }

        public string StaticFuelType { get; private set; }
        public double StaticEnergyEquivalence { get; private set; }
        public double StaticProductEfficiency { get; private set; }
        public double StaticCO2Factor { get; private set; }
        public double StaticPowerRating { get; private set; }
        public double StaticUsageHoursPerDay { get; private set; }
        public double StaticUsageDaysPerYear { get; private set; }
        public double StaticLifeUsage { get; private set; }

        public string MobileTransportType { get; private set; }
        public double MobileEnergyConsumption { get; private set; }
        public double MobileEnergyEquivalence { get; private set; }
        public double MobileCO2Factor { get; private set; }
        public double MobileDistancePerDayKm { get; private set; }
        public double MobileDistancePerDay { get; private set; }
        public double MobileUsageDaysPerYear { get; private set; }
        public double MobileLifeDistance { get; private set; }

        public double ProductLife { get; private set; }

        public UseReport(IProduct product)
        {
            var productDesign = new Melrezo.TranslationFramework.ProductDesign();
            var use = product.Use;
            this.ProductLife = use.ProductLife;
            this.IsPowered = use.IsPowered;
            this.IsMobile = use.IsMobile;
            this.MassInKg = product.MassInKg;
            this.FuelRate = use.FuelRate.GetLocDisplay().Name;            

            // UseLocation stays null when no country is set.
            if (use.Country != null)
                this.UseLocation = productDesign.GetString(TranslationKeysGenerator.GetKey(use.Country.Name));

            if (use.IsPowered && use.StaticFuelType != null && use.Country != null)
            {
                //life in seconds
                var tlife = (use.StaticUsageHoursPerDay * 3600 * use.StaticUsageDaysPerYear * use.ProductLife);

                //power rating in watts
                var powerWatts = UnitConverter.Current.Convert(use.StaticPowerRating, use.StaticPowerUnit, "W");

                var eff = use.StaticFuelType.EnergyEfficiency;
                // The fuel's oil equivalence is nullable; a null or NaN value falls back to the
                // country's figure.
                var oil = use.StaticFuelType.OilEquivalence ?? use.Country.OilEquivalence;

                if (double.IsNaN(oil))
                    oil = use.Country.OilEquivalence;

                //use energy MJ
                var kwh = powerWatts * tlife * (oil / eff) / 1e6;

                this.StaticUseEnergy = UnitConverter.Current.Convert(kwh, "MJ").Item1; //always in MJ

                // CostCalculator derives the cost from the same MJ energy figure, and the result
                // is then converted to USD.
                this.StaticUseCost = UnitConverter.Current.ConvertUnitContainingCurrency(CostCalculator.StaticUseCost(use, kwh), "currency", "USD").Item1;

                // Same fallback as for oil equivalence: a null or NaN fuel carbon factor uses the
                // country's.
                double co2 = use.StaticFuelType.CarbonEmission ?? use.Country.CarbonEmission;

                if (double.IsNaN(co2))
                    co2 = use.Country.CarbonEmission;

                var co2Emission = powerWatts * tlife * (co2 / eff) / 1e6;

                this.StaticUseCO2 = UnitConverter.Current.Convert(co2Emission, "kg").Item1; //always in kg

                this.StaticEnergyEquivalence = oil;
                this.StaticUsageHoursPerDay = use.StaticUsageHoursPerDay;
                this.StaticUsageDaysPerYear = use.StaticUsageDaysPerYear;
                this.StaticFuelType = productDesign.GetString(TranslationKeysGenerator.GetKey(use.StaticFuelType.Name));
                this.StaticProductEfficiency = use.StaticFuelType.EnergyEfficiency;
                this.StaticCO2Factor = UnitConverter.Current.Convert(co2, "kg/MJ").Item1;
                this.StaticPowerRating = use.StaticPowerRating;
                // Stored as total hours of use over the product life.
                this.StaticLifeUsage = tlife / 3600;
            }

            if (use.IsMobile && use.MobileFuelType != null && use.Country != null)
            {
                //distance in km
                var dist = use.MobileDistanceKmPerDay * use.MobileUsageDaysPerYear * use.ProductLife;
                //mobile distance energy MJ
                var tlife = use.MobileFuelType.EnergyConsumption * product.MassInKg * 1000 * dist / 1e6;

                var oil = use.MobileFuelType.OilEquivalence;
                // Unlike the static case, the mobile factors are plain numbers, and only a value
                // of exactly zero, not null or NaN, selects the country's figure.
                if (oil == 0) oil = use.Country.OilEquivalence;

                var kwh = tlife * oil;

                this.MobileUseEnergy = UnitConverter.Current.Convert(kwh, "MJ").Item1;

                this.MobileUseCost = UnitConverter.Current.ConvertUnitContainingCurrency(CostCalculator.MobileUseCost(use, kwh), "currency", "USD").Item1;

                double co2 = use.MobileFuelType.CarbonEmission;
                if (co2 == 0)
                    co2 = use.Country.CarbonEmission;

                var co2Emission = co2 * tlife;

                // Mobile CO2 is converted to the configured mass unit, whereas static CO2 is
                // always in kg.
                this.MobileUseCO2 = UnitConverter.Current.Convert(co2Emission, EcoUnits.MassUnit).Item1;

                this.MobileEnergyEquivalence = oil;
                this.MobileDistancePerDayKm = use.MobileDistanceKmPerDay;
                // MobileDistancePerDayKm keeps kilometres, while MobileDistancePerDay holds the
                // same distance in the display unit.
                this.MobileDistancePerDay = UnitConverter.Current.Convert(this.MobileDistancePerDayKm, EcoUnits.DistanceUnit).Item1;
                this.MobileUsageDaysPerYear = use.MobileUsageDaysPerYear;
                this.MobileEnergyConsumption = UnitConverter.Current.Convert(use.MobileFuelType.EnergyConsumption, EcoUnits.EnergyTransportUnit).Item1;
                this.MobileCO2Factor = UnitConverter.Current.Convert(co2, EcoUnits.MassPerEnergyUnit).Item1;
                this.MobileTransportType = productDesign.GetString(TranslationKeysGenerator.GetKey(use.MobileFuelType.Name));
                this.MobileLifeDistance = UnitConverter.Current.Convert(dist, EcoUnits.DistanceUnit).Item1;
            }
        }       
    }
}
