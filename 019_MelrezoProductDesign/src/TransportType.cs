/*
 * TransportType holds a transport mode's name, translated label and numeric factors, built by
 * Product.Configure from the transport configs. ProductTransport matches on Name when restoring
 * and multiplies product volume by CriticalMinimumDensity.
 */
namespace Melrezo.ProductDesign
{
    public class TransportType
    {
        public TransportType(string name, string displayedName, double energy, double carbon, double oilEquivalence, double criticalMinimumDensity,
                             double switchDistance, double t1, double t2, double t3)
        {
            Name = name;
            DisplayedName = displayedName;
            EnergyConsumption = energy;
            CarbonEmission = carbon;
            OilEquivalence = oilEquivalence;
            CriticalMinimumDensity = criticalMinimumDensity;
            SwitchDistance = switchDistance;
            T1 = t1;
            T2 = t2;
            T3 = t3;
        }

        public string Name { get; private set; }

        public string DisplayedName { get; private set; }

        public double EnergyConsumption { get; private set; }

        public double CarbonEmission { get; private set; }

        public double OilEquivalence { get; private set; }

        /// <summary>
        /// Unlike the properties above, this one and the four after it have public setters, so they
        /// can change after construction.
        /// </summary>
        public double CriticalMinimumDensity { get; set; }

        public double SwitchDistance { get; set; }

        public double T1 { get; set; }

        public double T2 { get; set; }

        public double T3 { get; set; }
    }
}
