/*
 * Estimates how many units per hour a process produces for a given processed mass. A parameters
 * hierarchy supplies the rate range. Discrete processes use units per hour directly. Continuous
 * processes derive it from meters per second and component length. Calculate then shrinks that
 * range's geometric mean by 10 to the power of the relative size-and-complexity exponent.
 */
namespace Melrezo.ProductDesign.Calculations
{
    public class ProductionRateCalculator : ICostCalculator<ProductionRateCalculatorParameters>
    {
        protected ICostCalculator<RelativeSizeAndComplexityCalculatorParameters>
            _relativeSizeAndComplexityCalculator;

        public double Calculate(ProductionRateCalculatorParameters parameters)
        {
            var calculatorParameters = new RelativeSizeAndComplexityCalculatorParameters(
                parameters.ProcessProductionRate,
                parameters.ProcessedMassInKg,
                parameters.ProcessMassRange);

            var rsc = RelativeSizeAndComplexityCalculator.Calculate(calculatorParameters);
            // With the default calculator, heavier parts give a positive rsc and a lower rate. At
            // the mass range's geometric mean rsc is 0, and the rate is the rate range's geometric
            // mean.
            return InverselyCombineWithRelativeSizeAndComplexity(parameters.ProcessProductionRate, rsc);
        }

        private double InverselyCombineWithRelativeSizeAndComplexity(DRange rangeValue, double rsc)
        {
            return System.Math.Pow(10, -rsc)*rangeValue.GeometricMean;
        }

        public ICostCalculator<RelativeSizeAndComplexityCalculatorParameters> RelativeSizeAndComplexityCalculator
        {
            get
            {
                // Creates the default on first read. An injected calculator must be set before
                // this, and a second set throws.
                if (_relativeSizeAndComplexityCalculator == null)
                {
                    RelativeSizeAndComplexityCalculator = new RelativeSizeAndComplexityCalculator();
                }

                return _relativeSizeAndComplexityCalculator;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }

                if (_relativeSizeAndComplexityCalculator != null)
                {
                    throw new System.InvalidOperationException();
                }

                _relativeSizeAndComplexityCalculator = value;
            }
        }
    }

    public abstract class ProductionRateCalculatorParameters
    {
        protected ProductionRateCalculatorParameters(IProcess process, double processedMassInKg)
        {
            Process = process;
            ProcessedMassInKg = processedMassInKg;
        }

        public IProcess Process { get; protected set; }

        public double ProcessedMassInKg { get; protected set; }

        /// <summary>
        /// Read from Process on each access, so it follows the process's current mass range.
        /// </summary>
        public DRange ProcessMassRange { get { return Process.MassRange; } }

        public abstract DRange ProcessProductionRate { get; }
    }

    public class DiscreteProductionRateCalculatorParameters : ProductionRateCalculatorParameters
    {
        public DiscreteProductionRateCalculatorParameters(IProcess process, double processedMassInKg)
            : base(process, processedMassInKg)
        {
        }

        public override DRange ProcessProductionRate
        {
            get { return Process.ProductionRateInUnitsPerHour; }
        }
    }

    public class ContinuousProductionRateCalculatorParameters : ProductionRateCalculatorParameters
    {
        private readonly double _componentLengthInMeter;

        public ContinuousProductionRateCalculatorParameters(IProcess process, double processedMassInKg,
            double componentLengthInMeter)
            : base(process, processedMassInKg)
        {
            _componentLengthInMeter = componentLengthInMeter;
        }

        /// <summary>
        /// Corresponds to Rp in the calcuation spreadsheet
        /// </summary>
        public override DRange ProcessProductionRate
        {
            get
            {
                // Example: 0.5 m/s gives 1800 m per hour, and a 2 m component gives 900 units per
                // hour. This relies on DRange supporting multiplication and division by a double.
                // ComponentCostCalculator.Cp1 returns before reaching here for a zero-length
                // continuous component.
                var perHour = Process.ProductionRateInMetersPerSecond * 3600;
                return perHour / _componentLengthInMeter;
            }
        }
    }
}
