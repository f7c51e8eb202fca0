/*
 * Shared base for the tooling and overhead calculators. It size-adjusts a process attribute range
 * to a component's processed mass and computes country overhead rates. Cc and the combine helpers
 * turn an rsc exponent into a multiplier on a range's geometric mean. Coh builds
 * CountryOverheadRateCalculatorParameters from the product's primary process configuration. Both
 * sub-calculators are created on first read and can be replaced only by setting them before that
 * read.
 */
using System;
using System.Linq;

namespace Melrezo.ProductDesign.Calculations
{
    public abstract class PrimaryProcessCostCalculator
    {
        protected ICostCalculator<RelativeSizeAndComplexityCalculatorParameters>
            _relativeSizeAndComplexityCalculator;

        protected ICostCalculator<CountryOverheadRateCalculatorParameters> _countryOverheadRateCalculator;

        /// <summary>
        /// Capital cost is both the range that sets rsc and the base of the result. A component
        /// whose mass sits at the geometric mean of the process mass range therefore gets the
        /// capital cost range's geometric mean.
        /// </summary>
        protected double Cc(IComponent component)
        {
            var parameters = new RelativeSizeAndComplexityCalculatorParameters(
                component.Process.CapitalCost,
                component.PrimaryProcessedMassInKg,
                component.Process.MassRange);

            var rsc = RelativeSizeAndComplexityCalculator.Calculate(parameters);
            return CombineWithRelativeSizeAndComplexity(component.Process.CapitalCost, rsc);
        }

//Corresponds with ReferenceCoh in the calculation spreadsheet
        protected double Coh(ICountry country, IComponent component)
        {
            // ToolingCostCalculator also passes GetCountryUsa's result here. A product whose
            // countries include none named "United States" therefore fails with this exception.
            if (country == null)
            {
                throw new Exception("Country is null");
            }
            //corresponds with El in the calculation spreadsheet
            var electricityCostShare = component.Product.PrimaryProcessConfiguration.ElectricityCostShare;

            //corresponds with CoHus in the calculation spreadsheet
            var referenceOverheadRate = component.Product.PrimaryProcessConfiguration.ReferenceOverheadRate;

            var parameters = new CountryOverheadRateCalculatorParameters(
                country,
                GetCountryUsa(component),
                electricityCostShare,
                referenceOverheadRate);

            return CountryOverheadRateCalculator.Calculate(parameters);
        }

        protected ICountry GetCountryUsa(IComponent component)
        {
            // Matches by exact, case-sensitive name and returns null when no country matches.
            return component.Product.ProductionCountries.FirstOrDefault(c => c.Name == "United States");
        }

        protected double CombineWithRelativeSizeAndComplexity(DRange attributeRange, double rsc)
        {
            // Example: rsc 0.5 and geometric mean 10 give about 31.6, while the inverse form below
            // gives about 3.16.
            return Math.Pow(10, rsc) * attributeRange.GeometricMean;
        }

        protected double InverselyCombineWithRelativeSizeAndComplexity(DRange attributeRange, double rsc)
        {
            return Math.Pow(10, -rsc) * attributeRange.GeometricMean;
        }

        public ICostCalculator<RelativeSizeAndComplexityCalculatorParameters> RelativeSizeAndComplexityCalculator
        {
            get
            {
                // The default goes through the setter, so it passes the same once-only check.
                // Setting a calculator after the first read throws InvalidOperationException.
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

        public ICostCalculator<CountryOverheadRateCalculatorParameters> CountryOverheadRateCalculator
        {
            get
            {
                if (_countryOverheadRateCalculator == null)
                {
                    CountryOverheadRateCalculator = new CountryOverheadRateCalculator();
                }

                return _countryOverheadRateCalculator;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }

                if (_countryOverheadRateCalculator != null)
                {
                    throw new System.InvalidOperationException();
                }

                _countryOverheadRateCalculator = value;
            }
        }
    }
}
