/*
 * Describes one unit as given to StandardUnitConverter.Create: its lookup symbol, the symbol
 * conversions map it to, and an equation whose absence makes it a base unit.
 */
namespace Melrezo.CES.Units
{
    public class Unit
    {
        public Unit()
        {
        }

        public Unit(string symbol, string equivalentSymbol, string equation)
        {
            Symbol = symbol;
            EquivalentSymbol = equivalentSymbol;
            Equation = equation;
        }

        public string Symbol { get; set; }
        public string EquivalentSymbol { get; set; }
        public string Equation { get; set; }
    }
}
