namespace Melrezo.ProductDesign
{
    /// <summary>
    /// End of Manufacturing life cycle.
    /// </summary>
    public class ManufacturingPhase : ILifePhase
    {
        /// <summary>
        /// Gets the value of the Manufacturing phase found in <see cref="IIndicator"/>.
        /// </summary>
        /// <returns>The value of the Manufacturing phase.</returns>
        /// <param name="indicator">Indicator containing phases.</param>
        public double GetValue(IIndicator indicator)
        {
            // Returns the manufacture value of whichever indicator is passed, so one phase object
            // serves every indicator.
            return indicator.ManufacturePhaseValue;
        }
    }
}
