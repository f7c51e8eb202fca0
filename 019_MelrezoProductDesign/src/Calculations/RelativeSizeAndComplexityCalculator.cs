/*
 * Computes the relative size-and-complexity exponent rsc used to scale process ranges. Rs places
 * the processed mass on a log scale: 0 at the mass range's geometric mean and 1 at its maximum.
 * Calculate averages Rs with Rc and multiplies the result by log10 of the attribute range's
 * maximum over its geometric mean.
 */
using System;

namespace Melrezo.ProductDesign.Calculations
{
    public struct RelativeSizeAndComplexityCalculatorParameters
    {
        public RelativeSizeAndComplexityCalculatorParameters(DRange attributeRange, double processedMassInKg, DRange processMassRange) : this()
        {
            AttributeRange = attributeRange;
            ProcessedMassInKg = processedMassInKg;
            ProcessMassRange = processMassRange;
        }

        public DRange AttributeRange { get; private set; }

        public double ProcessedMassInKg { get; private set; }

        public DRange ProcessMassRange { get; private set; }
    }

    public class RelativeSizeAndComplexityCalculator : ICostCalculator<RelativeSizeAndComplexityCalculatorParameters>
    {
        public double Calculate(RelativeSizeAndComplexityCalculatorParameters parameters)
        {
            var rs = Rs(parameters.ProcessedMassInKg, parameters.ProcessMassRange);
            var rc = Rc();

            // Example: mass 10 in a range with geometric mean 1 and maximum 100 gives Rs 0.5. With
            // attribute maximum 1000 and geometric mean 10, rsc = 0.25 × 2 = 0.5.
            return (rs + rc ) / 2 * Math.Log10(parameters.AttributeRange.MaxValue / parameters.AttributeRange.GeometricMean);
        }

        public double Rs(double processedMassInKg, DRange massRange)
        {
            return (Math.Log10(processedMassInKg / massRange.GeometricMean)) / (Math.Log10(massRange.MaxValue / massRange.GeometricMean));
        }

        public double Rc()
        {
            //Corresponds to Tolerance in the calculation spreadsheet
            //Rc is related to tolerance, which we currently don't model
            return 0;
        }
    }
}
