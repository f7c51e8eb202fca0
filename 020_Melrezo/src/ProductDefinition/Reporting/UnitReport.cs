/*
 * Builds display unit labels for reports. For each measure it converts the value 1.0 into the
 * configured unit and keeps only the returned label (Item2), not the number. The constructor fills
 * every field once and the properties only expose them, so the labels reflect the unit settings in
 * effect at construction time.
 */
using Melrezo.CES.Units;
using Melrezo.ProductDesign;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDefinition.Reporting
{
    public class UnitReport
    {
        private string length;
        private string mass;
        private string distance;
        private string energy;
        private string cost;
        private string power;
        private string energyPerMass;
        private string massPerEnergy;
        private string massPerMass;
        private string energyTransport;

        public string Length
        {
            get { return length; }
        }

        public string Mass
        {
            get { return mass; }
        }

        public string Distance
        {
            get { return distance; }
        }

        public string Energy
        {
            get { return energy; }
        }

        public string Cost
        {
            get { return cost; }
        }

        public string Power
        {
            get { return power; }
        }

        public string EnergyPerMass
        {
            get { return energyPerMass; }
        }

        public string MassPerEnergy
        {
            get { return massPerEnergy; }
        }

        public string MassPerMass
        {
            get { return massPerMass; }
        }

        public string EnergyTransport
        {
            get { return energyTransport; }
        }

        public UnitReport(IProduct product)
        {
            // Item2 of the conversion result is the unit text and the converted amount in Item1 is
            // discarded, so the 1.0 only serves to obtain the label.
            length = UnitConverter.Current.Convert(1.0, EcoUnits.LengthUnit).Item2;
            mass = UnitConverter.Current.Convert(1.0, EcoUnits.MassUnit).Item2;
            distance = UnitConverter.Current.Convert(1.0, EcoUnits.DistanceUnit).Item2;
            energy = UnitConverter.Current.Convert(1.0, EcoUnits.EnergyUnit).Item2;
            // Cost goes through the currency-aware conversion, so its label is resolved with
            // EcoUnits.CalculationCurrency as well as the cost unit.
            cost = UnitConverter.Current.ConvertUnitContainingCurrency(1.0, EcoUnits.CostUnit, EcoUnits.CalculationCurrency).Item2;
            power = UnitConverter.Current.Convert(1.0, EcoUnits.PowerUnit).Item2;
            // This assignment replaces the converted power label from the line above, so Power
            // ends up as the product's own static power unit string; product and its Use must be
            // non-null here.
            power = product.Use.StaticPowerUnit;
            energyPerMass = UnitConverter.Current.Convert(1.0, EcoUnits.EnergyPerMassUnit).Item2;
            massPerEnergy = UnitConverter.Current.Convert(1.0, EcoUnits.MassPerEnergyUnit).Item2;
            massPerMass = UnitConverter.Current.Convert(1.0, EcoUnits.MassPerMassUnit).Item2;
            energyTransport = UnitConverter.Current.Convert(1.0, EcoUnits.EnergyTransportUnit).Item2;
        }
    }
}
