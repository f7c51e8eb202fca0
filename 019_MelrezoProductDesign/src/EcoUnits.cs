namespace Melrezo.ProductDesign
{
    /// <summary>
    /// The specific eco units.
    /// </summary>
    public static class EcoUnits
    {
        /// <summary>
        /// Gets the length unit (=meter).
        /// </summary>
        public static string LengthUnit
        {
            // These symbols are the fixed units every value in the calculations is expressed in;
            // changing one changes the meaning of stored and displayed numbers.
            get { return "m"; }
        }

        /// <summary>
        /// Gets the mass unit (=kilo-gram).
        /// </summary>
        public static string MassUnit
        {
            get { return "kg"; }
        }

        /// <summary>
        /// Gets the energy unit (=mega-joule).
        /// </summary>
        public static string EnergyUnit
        {
            get { return "MJ"; }
        }

        /// <summary>
        /// Gets the cost unit (=currency).
        /// </summary>
        public static string CostUnit
        {
            get { return "currency"; }
        }

        /// <summary>
        /// Gets the cost/mass unit (=currency/kg).
        /// </summary>
        public static string CostPerMassUnit
        {
            get { return "currency/kg"; }
        }

        /// <summary>
        /// Gets the distance unit (=km).
        /// </summary>
        public static string DistanceUnit
        {
            get { return "km"; }
        }

        /// <summary>
        /// Gets the power unit (=kilo-watt).
        /// </summary>
        public static string PowerUnit
        {
            get { return "kW"; }
        }

        /// <summary>
        /// Gets the energy /mass (=MJ/kg).
        /// </summary>
        public static string EnergyPerMassUnit
        {
            get { return "MJ/kg"; }
        }

        /// <summary>
        /// Gets the mass/energy (= kg/MJ).
        /// </summary>
        public static string MassPerEnergyUnit
        {
            get { return "kg/MJ"; }
        }

        /// <summary>
        /// Gets the mass/mass (=kg/kg).
        /// </summary>
        public static string MassPerMassUnit
        {
            get { return "kg/kg"; }
        }

        /// <summary>
        /// Gets the energy/transport (= MJ/(t*km)).
        /// </summary>
        public static string EnergyTransportUnit
        {
            // Transport energy is per tonne of load per kilometre, so a 500 kg load over 100 km
            // counts as 50 tonne.km.
            get { return "MJ/tonne.km"; }
        }

        /// <summary>
        /// Gets the calculation currency.
        /// </summary>
        public static string CalculationCurrency
        {
            // All costs are computed in this currency, whatever the production or use country.
            get { return "USD"; }
        }
    }
}
