/*
 * Holds one lifecycle phase for charts and tables. The constructor creates three
 * LifecyclePhaseValues in a fixed order, energy 1, CO2 2 and cost 3, each with the phase's share
 * of its total as a percentage.
 */
using System.Collections.Generic;
using Melrezo.Framework;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign.Reporting
{
    public class LifecyclePhase
    {
        /// <summary>
        /// Filled once by the constructor. Values returns this same list, so callers can change it.
        /// </summary>
        private readonly IList<LifecyclePhaseValues> values = new List<LifecyclePhaseValues>();

        public LifecyclePhase(string name, double phaseEnergy, double totalEnergy, 
            double phaseCO2, double totalCO2, double phaseCost, double totalCost, bool isEndOfLifePotential = false)
        {
            Name = name;
            // The Order numbers fix the sort position of energy, CO2 and cost.
            values.Add(new LifecyclePhaseValues(name, phaseEnergy, totalEnergy, ValueType.Energy, isEndOfLifePotential, 1));
            values.Add(new LifecyclePhaseValues(name, phaseCO2, totalCO2, ValueType.CO2, isEndOfLifePotential, 2));
            values.Add(new LifecyclePhaseValues(name, phaseCost, totalCost, ValueType.Cost, isEndOfLifePotential, 3));
        }

        public string Name { get; set; }

        public IList<LifecyclePhaseValues> Values 
        {
            get { return values; }
        }
    }

    public class LifecyclePhaseValues
    {
        public string PhaseName { get; set; }
        public double Value { get; set; }
        public double PercentValue { get; set; }
        public ValueType ValueType { get; set; }
        public bool IsEndOfLife { get; set; }
        public int Order { get; set; }

        public string ValueTypeDescription
        {
            get { return ValueType.GetDisplay().GetDescription(); }
        }

        private LifecyclePhaseValues() {}

        public LifecyclePhaseValues(string phaseName, double value, double total, ValueType valueType, bool isEndOfLife, int order)
        {
            PhaseName = phaseName;
            Value = value;
            // A zero value gives 0% even when the total is 0, which avoids the NaN from 0/0. A
            // non-zero value divided by a zero total is not guarded. For example, 25 out of 200
            // gives 12.5.
            if (value == 0)
                PercentValue = 0;
            else
                PercentValue = 100 * value / total;
            ValueType = valueType;
            IsEndOfLife = isEndOfLife;
            Order = order;
        }
    }

}
