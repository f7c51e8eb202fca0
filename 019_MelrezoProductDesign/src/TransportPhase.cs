namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Transport <see cref="ILifePhase"/>.
    /// </summary>
    public class TransportPhase : ILifePhase
    {
        /// <summary>
        /// Gets the value of the transport phase found in <see cref="IIndicator"/>.
        /// </summary>
        /// <returns>The value of the transport phase.</returns>
        /// <param name="indicator">Indicator containing phases.</param>
        public double GetValue(IIndicator indicator)
        {
            // Returns the transport value of whichever indicator is passed, so one phase object
            // serves every indicator.
            return indicator.TransportPhaseValue;
        }
    }
}
