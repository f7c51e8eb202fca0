namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Mobile fuel type.
    /// </summary>
    public class MobileFuelType
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="MobileFuelType"/> class. 
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="displayedName">The displayed name.</param>
        /// <param name="energy">The energy.</param>
        /// <param name="carbon">The carbon.</param>
        /// <param name="oilEquivalence">The oil equivalence.</param>
        /// <param name="fuelType">Type of the fuel.</param>
        public MobileFuelType(string name, string displayedName, double energy, double carbon, double oilEquivalence, FuelType fuelType)
        {
            // All values but FuelType are fixed at construction; FuelType can still be reassigned
            // later.
            Name = name;
            DisplayedName = displayedName;
            EnergyConsumption = energy;
            CarbonEmission = carbon;
            OilEquivalence = oilEquivalence;
            // The fuel type is kept with the fuel so callers can tell which fuel the energy and
            // carbon figures belong to.
            FuelType = fuelType;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the displayed name.
        /// </summary>
        public string DisplayedName { get; private set; }

        /// <summary>
        /// Gets the energy consumption.
        /// </summary>
        public double EnergyConsumption { get; private set; }

        /// <summary>
        /// Gets the carbon emission.
        /// </summary>
        public double CarbonEmission { get; private set; }

        /// <summary>
        /// Gets the oil equivalence.
        /// </summary>
        public double OilEquivalence { get; private set; }

        /// <summary>
        /// Gets or sets the type of the fuel.
        /// </summary>
        /// <value>The type of the fuel.</value>
        public FuelType FuelType { get; set; }
    }
}
