/*
 * Computes the energy, CO2, cost and distance figures for one transport leg of a product and
 * exposes them as read-only values for reporting. Every number is calculated once in the
 * constructor from the ProductTransport and its TransportType. Only TransportTypeName is looked up
 * on each read, through the translation ProductDesign.
 */
using Melrezo.CES.Units;
using System;
using System.Text;
using Melrezo.TranslationFramework;
using Melrezo.ProductDesign.Calculations;

namespace Melrezo.ProductDesign.Reporting
{
    public class TransportReport
    {
        private Melrezo.TranslationFramework.ProductDesign productDesign;

        private string name;
        private TransportType type;
        private double _distanceKm;

        private double energy;
        private double transportEnergy;
        private double co2;
        private double transportCO2;
        private double cost;

        public TransportReport(ProductTransport productTransport)
        {
            productDesign = new Melrezo.TranslationFramework.ProductDesign();
            var prod = productTransport.Product;
            // Distance in km times mass in tonnes (kg divided by 1000) times the type's energy
            // consumption; e.g. 500 km, 2000 kg and 0.8 give 500 * 2 * 0.8 = 800, which feeds both
            // the energy and CO2 results below.
            var masskg = productTransport.DistanceInKm * (prod.MassInKg / 1000) * productTransport.TransportType.EnergyConsumption;
            // Energy scales that product by the oil equivalence and is stored in MJ, while CO2
            // below scales it by the carbon emission factor and is stored in kg.
            energy = UnitConverter.Current.Convert(masskg * productTransport.TransportType.OilEquivalence, "MJ").Item1;
            var co2Trans = masskg * productTransport.TransportType.CarbonEmission;
            co2 = UnitConverter.Current.Convert(co2Trans, "kg").Item1;

            name = productTransport.Name;
            type = productTransport.TransportType;
            this._distanceKm = productTransport.DistanceInKm;

            // DistanceKm keeps the raw kilometres, while Distance holds the same value converted
            // to the configured display distance unit.
            Distance = UnitConverter.Current.Convert(this.DistanceKm, EcoUnits.DistanceUnit).Item1;

            cost = UnitConverter.Current.ConvertUnitContainingCurrency(CostCalculator.TransportCost(productTransport), "currency", "USD").Item1;

            transportEnergy = UnitConverter.Current.Convert(productTransport.TransportType.EnergyConsumption, "MJ/tonne.km").Item1;
            transportCO2 = UnitConverter.Current.Convert(productTransport.TransportType.CarbonEmission, "kg/MJ").Item1;
        }

        public string Name
        {
            get { return name; }
        }

        public TransportType TransportType
        {
            get { return type; }
        }

        public string TransportTypeName
        {
            get
            {
                // A missing transport type yields an empty string instead of a translation lookup.
                if (type != null)
                    return productDesign.GetString(TranslationKeysGenerator.GetKey(type.Name));
                else return "";
            }
        }

        public double Energy
        {
            get { return this.energy; }
        }

        public double CO2
        {
            get { return this.co2; }
        }

        public double TransportEnergy
        {
            get { return this.transportEnergy; }
        }

        public double TransportCO2
        {
            get { return this.transportCO2; }
        }

        public double Cost
        {
            get { return this.cost; }
        }

        public double DistanceKm
        {
            get { return _distanceKm; }
        }

        public double Distance { get; private set; }
    }
}
