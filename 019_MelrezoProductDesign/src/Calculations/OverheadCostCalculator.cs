/*
 * Gives the overhead cost per produced unit. The size-adjusted capital cost is spread over the
 * productive hours of its write-off period and added to the production country's overhead rate,
 * and the sum is divided by a production rate. Capital cost and overhead rate come from the
 * PrimaryProcessCostCalculator base. The rate comes from a ProductionRateCalculator that is
 * created on first read and can be injected once.
 */
using Melrezo.ProductDesign.Calculations;

namespace Melrezo.ProductDesign.Calculations
{
    public class OverheadCostCalculator : PrimaryProcessCostCalculator, ICostCalculator<IComponent>
    {
        protected ICostCalculator<ProductionRateCalculatorParameters> _productionRateCalculator;

        public double Calculate(IComponent component)
        {
            var costToUse = Cc(component);

            var Rc = Rate(component);

            var Coh_C = Coh(component.Product.ProductionCountry,
                        component);
            // Load factor × write-off years × 8760 gives the productive hours. Example: Cc 876000,
            // load factor 0.5 and 2 years give 100 per hour. With Coh_C 50 and a rate of 10 per
            // hour, the result is 15.
            return (1/Rc)* (costToUse/(component.Product.PrimaryProcessConfiguration.PrimaryProcessLoadFactor * component.Product.PrimaryProcessConfiguration.CapitalWriteOffTimeInYears*8760) + Coh_C);
        }

        private double Rate(IComponent component)
        {
            switch (component.Process.Type)
            {
                case ProcessType.Discrete:
                    return ProductionRateCalculator.Calculate(new DiscreteProductionRateCalculatorParameters(component.Process, component.PrimaryProcessedMassInKg));
                case ProcessType.Continuous:
                    return ProductionRateCalculator.Calculate(new ContinuousProductionRateCalculatorParameters(component.Process, component.PrimaryProcessedMassInKg, component.LengthInMeter));
                default:
                    // Only Discrete and Continuous have parameters classes; any other process type
                    // throws here.
                    throw new System.Exception("Unexpected Process Type");
            }
        }

        public ICostCalculator<ProductionRateCalculatorParameters> ProductionRateCalculator
        {
            get
            {
                if (_productionRateCalculator == null)
                {
                    ProductionRateCalculator = new ProductionRateCalculator();
                }
                return _productionRateCalculator;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }

                if (_productionRateCalculator != null)
                {
                    throw new System.InvalidOperationException();
                }

                _productionRateCalculator = value;
            }
        }
    }
}
