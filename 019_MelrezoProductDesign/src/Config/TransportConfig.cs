/*
 * Transport mode from configuration, also reused for mobile fuels: energy use, carbon, oil
 * equivalence and fuel type, plus density, switch distance and three T values kept as read.
 */
using System;

namespace Melrezo.ProductDesign.Config
{
    [Serializable]
    public class TransportConfig
    {
        public string Name {get;set;}
        public double EnergyConsumption { get; set; }
        public double CarbonEmission { get; set; }
        public double OilEquivalence { get; set; }
        public FuelType FuelType { get; set; }

        public double CriticalMinimumDensity { get; set; }
        public double SwitchDistance { get; set; }
        public double T1 { get; set; }
        public double T2 { get; set; }
        public double T3 { get; set; }
    }

}
