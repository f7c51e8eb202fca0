namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Cost <see cref="IIndicator"/>.
    /// </summary>
    public class CostIndicator : IIndicator
    {
        /// <summary>
        /// This indicator reads each phase from the cost figures of the shared summary data; it
        /// holds no values of its own.
        /// </summary>
        private ISummaryData _summaryData;
        /// <summary>
        /// Create a new <see cref="CostIndicator"/>.
        /// </summary>
        /// <param name="summaryData"><see cref="ISummaryData"/>.</param>
        public CostIndicator(ISummaryData summaryData)
        {
            _summaryData = summaryData;
        }

        /// <summary>
        /// Get the material phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double MaterialPhaseValue
        {
            // The value is read on each access, so it follows later changes to the summary data.
            get { return _summaryData.MaterialCost; }
        }

        /// <summary>
        /// Get the manufacture phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double ManufacturePhaseValue
        {
            get { return _summaryData.ManufactureCost; }
        }

        /// <summary>
        /// Get the use phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double UsePhaseValue
        {
            get { return _summaryData.UseCost; }
        }

        /// <summary>
        /// Get the transport phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double TransportPhaseValue
        {
            get { return _summaryData.TransportCost; }
        }

        /// <summary>
        /// Get the disposal phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double DisposalPhaseValue
        {
            get { return _summaryData.DisposalCost; }
        }

        /// <summary>
        /// Get the End-of-Life potential phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double EolPhaseValue
        {
            get { return _summaryData.EoLPotentialCost; }
        }
    }
}
