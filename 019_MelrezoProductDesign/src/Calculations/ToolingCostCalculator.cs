/*
 * Gives the tooling cost per unit: a size-adjusted tooling cost divided by a size-adjusted tool
 * life. The result is scaled by the ratio of the production country's overhead rate to the USA's.
 * Tool life comes from a ToolLifeCalculator, chosen by process type, that is created on first read
 * and can be injected once. rsc and Coh come from the PrimaryProcessCostCalculator base.
 */
using Melrezo.ProductDesign.Calculations;

namespace Melrezo.ProductDesign.Calculations
{
    public class ToolingCostCalculator : PrimaryProcessCostCalculator, ICostCalculator<IComponent>
    {
        protected ICostCalculator<ToolLifeCalculatorParameters> _toolLifeCalculator;

        public double Calculate(IComponent component)
        {
            var parameters = new RelativeSizeAndComplexityCalculatorParameters(
                component.Process.ToolingCost,
                component.PrimaryProcessedMassInKg,
                component.Process.MassRange);
            var rsc = RelativeSizeAndComplexityCalculator.Calculate(parameters);
            // The tooling cost range serves both for rsc and as the base, as capital cost does in
            // Cc.
            var Ct = this.Ct(component.Process.ToolingCost, rsc);
            var Nct = ToolLife(component.Process,
                          component.PrimaryProcessedMassInKg,
                          component.LengthInMeter);
            //Ccoh(t)
            var Coh_C = Coh(component.Product.ProductionCountry,
                        component);
            // With the USA as the selected country, CountryOverheadRateCalculator returns the
            // reference overhead rate. This ratio therefore compares the production country to
            // that reference.
            var Coh_Us = Coh(GetCountryUsa(component),
                        component);
            // Example: Ct 1000 and Nct 500 give 2 per unit, and a country ratio of 0.8 gives 1.6.
            return Ct/Nct*(Coh_C/Coh_Us);
        }

        //Corresponds with Ci2 in the calculation spreadsheet. 
        public double Ct(DRange toolingCost, double rsc)
        {
            return CombineWithRelativeSizeAndComplexity(toolingCost, rsc);
        }

        private double ToolLife(IProcess process, double processedMassInKg, double componentLengthInMeter)
        {
            switch (process.Type)
            {
                case ProcessType.Discrete:
                    return ToolLifeCalculator.Calculate(new DiscreteToolLifeCalculatorParameters(process, processedMassInKg));
                case ProcessType.Continuous:
                    return ToolLifeCalculator.Calculate(new ContinuousToolLifeCalculatorParameters(process, processedMassInKg, componentLengthInMeter));
                default:
                    // Only Discrete and Continuous are handled; any other type throws.
                    throw new System.Exception("Unexpected Process Type");
            }
        }

        public ICostCalculator<ToolLifeCalculatorParameters> ToolLifeCalculator
        {
            get
            {
                if (_toolLifeCalculator == null)
                {
                    ToolLifeCalculator = new ToolLifeCalculator();
                }
                return _toolLifeCalculator;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }

                if (_toolLifeCalculator != null)
                {
                    throw new System.InvalidOperationException();
                }

                _toolLifeCalculator = value;
            }
        }
    }
}
