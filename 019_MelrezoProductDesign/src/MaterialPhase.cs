namespace Melrezo.ProductDesign
{
    /// <summary>
    /// End of material life cycle.
    /// </summary>
    public class MaterialPhase : ILifePhase
    {
        /// <summary>
        /// Gets the value of the material phase found in <see cref="IIndicator"/>.
        /// </summary>
        /// <returns>The value of the material phase.</returns>
        /// <param name="indicator">Indicator containing phases.</param>
        public double GetValue(IIndicator indicator)
        {
            // Returns the material value of whichever indicator is passed, so one phase object
            // serves every indicator.
            return indicator.MaterialPhaseValue;
        }
    }
}
