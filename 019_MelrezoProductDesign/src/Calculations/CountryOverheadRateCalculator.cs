/*
 * Scales a reference overhead rate to a selected country. The rate is split into a (1 − El) share,
 * scaled by the country-to-USA labor cost ratio, and an El share, scaled by the commercial
 * electricity cost ratio.
 */
namespace Melrezo.ProductDesign.Calculations
{
    public struct CountryOverheadRateCalculatorParameters
    {
        public CountryOverheadRateCalculatorParameters(ICountry selectedCountry, ICountry usa, double el,
            double referenceCoh) : this()
        {
            SelectedCountry = selectedCountry;
            USA = usa;
            El = el;
            ReferenceCoh = referenceCoh;
        }

        public ICountry SelectedCountry { get; private set; }
        public ICountry USA { get; private set; }
        public double El { get; private set; }
        public double ReferenceCoh { get; private set; }
    }

    public class CountryOverheadRateCalculator : ICostCalculator<CountryOverheadRateCalculatorParameters>
    {
//Corresponds with Coh in the calculation spreadsheet
        public double Calculate(CountryOverheadRateCalculatorParameters component)
        {
            var El = component.El;
            var ReferenceCoh = component.ReferenceCoh;
            var usLaborCost = component.USA.LaborCost;
            var Labc_C = component.SelectedCountry.LaborCost;
            var Ec = component.SelectedCountry.ElectricityCostCommercial;
            var Econ = this.Econ(component);
            // Example: ReferenceCoh 100, El 0.2, labor 20 (USA) and 10, and electricity 0.1 (USA)
            // and 0.2 give 0.8 × 50 + 200 × 0.2 = 80. Passing the USA as the selected country
            // returns ReferenceCoh itself.
            return (1 - El) * ((ReferenceCoh / usLaborCost) * Labc_C) + (Econ * Ec);
        }

        private double Econ(CountryOverheadRateCalculatorParameters parameter)
        {
            return parameter.ReferenceCoh*parameter.El/parameter.USA.ElectricityCostCommercial;
        }
    }
}
