namespace Melrezo.CES.Units
{
    /// <summary>
    /// A named unit system offered for an export, with the converter into its units.
    /// </summary>
    public class UnitSystem
    {
        public UnitSystem(string name, IUnitConverter unitConverter)
        {
            Name = name;
            UnitConverter = unitConverter;
        }

        public string Name { get; private set; }

        public IUnitConverter UnitConverter { get; private set; }
    }
}
