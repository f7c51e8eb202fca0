namespace Melrezo.ProductDesign
{
    /// <summary>
    /// End of the use life cycle.
    /// </summary>
    public class UsePhase : ILifePhase
    {
        /// <summary>
        /// Gets the value of the use phase found in <see cref="IIndicator"/>.
        /// </summary>
        /// <returns>The value of the use phase.</returns>
        /// <param name="indicator">Indicator containing phases.</param>
        public double GetValue(IIndicator indicator)
        {
            // Returns the use value of whichever indicator is passed, so one phase object serves
            // every indicator.
            return indicator.UsePhaseValue;
        }
    }
}
