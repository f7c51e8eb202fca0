/*
 * Estimates how many units a tool lasts for a given processed mass, mirroring
 * ProductionRateCalculator. Discrete parameters take the process's tool life in units. Continuous
 * ones divide the tool life in meters by the component length. Calculate shrinks the range's
 * geometric mean by 10 to the power of rsc, so heavier parts get a shorter tool life.
 */
namespace Melrezo.ProductDesign.Calculations
{
    public class ToolLifeCalculator : ICostCalculator<ToolLifeCalculatorParameters>
    {
        protected ICostCalculator<RelativeSizeAndComplexityCalculatorParameters>
            _relativeSizeAndComplexityCalculator;

        public double Calculate(ToolLifeCalculatorParameters parameters)
        {
            var calculatorParameters = new RelativeSizeAndComplexityCalculatorParameters(
                parameters.ProcessToolLife,
                parameters.ProcessedMassInKg,
                parameters.ProcessMassRange);

            var rsc = RelativeSizeAndComplexityCalculator.Calculate(calculatorParameters);
            // Example: a tool life geometric mean of 10000 and rsc 0.5 give about 3162 units. rsc
            // is built from this same tool life range, so the range's spread sets how strongly
            // mass matters.
            return InverselyCombineWithRelativeSizeAndComplexity(parameters.ProcessToolLife, rsc);
        }

        private double InverselyCombineWithRelativeSizeAndComplexity(DRange rangeValue, double rsc)
        {
            return System.Math.Pow(10, -rsc) * rangeValue.GeometricMean;
        }

        public ICostCalculator<RelativeSizeAndComplexityCalculatorParameters> RelativeSizeAndComplexityCalculator
        {
            get
            {
                // Creates the default through the setter. Injecting another calculator works only
                // before this first read.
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

    public abstract class ToolLifeCalculatorParameters
    {
        /// <summary>
        /// Only subclasses can call this, since the class is abstract. Process must be non-null
        /// before ProcessMassRange or ProcessToolLife is read.
        /// </summary>
        public ToolLifeCalculatorParameters(IProcess process, double processedMassInKg)
        {
            Process = process;
            ProcessedMassInKg = processedMassInKg;
        }

        public IProcess Process { get; protected set; }

        public double ProcessedMassInKg { get; protected set; }

        public DRange ProcessMassRange { get { return Process.MassRange; } }

        public abstract DRange ProcessToolLife { get; }
    }

    public class DiscreteToolLifeCalculatorParameters : ToolLifeCalculatorParameters
    {
        public DiscreteToolLifeCalculatorParameters(IProcess process, double processedMassInKg)
            : base(process, processedMassInKg)
        {
        }

        public override DRange ProcessToolLife
        {
            get { return Process.ToolLifeUnits; }
        }
    }

    public class ContinuousToolLifeCalculatorParameters : ToolLifeCalculatorParameters
    {
        private double _componentLengthInMeter;

        public ContinuousToolLifeCalculatorParameters(IProcess process, double processedMassInKg,
            double componentLengthInMeter)
            : base(process, processedMassInKg)
        {
            _componentLengthInMeter = componentLengthInMeter;
        }

        public override DRange ProcessToolLife
        {
            // Example: 5000 m of tool life and a 2 m component give 2500 units. This depends on
            // DRange supporting division by a double.
            get { return Process.ToolLifeInMeters / _componentLengthInMeter; }
        }
    }
}
