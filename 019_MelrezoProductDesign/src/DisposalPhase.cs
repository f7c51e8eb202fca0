namespace Melrezo.ProductDesign
{
    /// <summary>
    /// End of disposal life cycle.
    /// </summary>
    public class DisposalPhase : ILifePhase
    {
        /// <summary>
        /// Gets the value of the disposal phase found in <see cref="IIndicator"/>.
        /// </summary>
        /// <returns>The value of the disposal phase.</returns>
        /// <param name="indicator">Indicator containing phases.</param>
        public double GetValue(IIndicator indicator)
        {
            // Returns the disposal value of whichever indicator is passed, so one phase object
            // serves energy, CO2 and cost.
            return indicator.DisposalPhaseValue;
        }
    }
}
