namespace Melrezo.ProductDesign
{
    /// <summary>
    /// <see cref="ILifePhase"/> for the Eol <see cref="ILifePhase"/> of an <see cref="IIndicator"/>.
    /// </summary>
    public class EolPhase : ILifePhase
    {
        /// <summary>
        /// Gets the value of the ILifePhase from the IIndicator.
        /// </summary>
        /// <param name="indicator">Indicator to get the ILifePhase from.</param>
        /// <returns>Value of the ILifePhase.</returns>
        public double GetValue(IIndicator indicator)
        {
            // Returns the end-of-life potential of whichever indicator is passed, so one phase
            // object serves every indicator.
            return indicator.EolPhaseValue;
        }
    }
}
