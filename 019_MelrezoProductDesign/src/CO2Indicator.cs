namespace Melrezo.ProductDesign
{
    /// <summary>
    /// CO2 <see cref="IIndicator"/>.
    /// </summary>
    public class CO2Indicator : IIndicator
    {
        /// <summary>
        /// This indicator reads each phase from the CO2 figures of the shared summary data; it
        /// holds no values of its own.
        /// </summary>
        private ISummaryData _summaryData;
        /// <summary>
        /// Create a new <see cref="CO2Indicator"/>.
        /// </summary>
        /// <param name="summaryData"><see cref="ISummaryData"/>.</param>
        public CO2Indicator(ISummaryData summaryData)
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
            get { return _summaryData.MaterialCO2; }
        }

        /// <summary>
        /// Get the manufacture phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double ManufacturePhaseValue 
        {
            get { return _summaryData.ManufactureCO2; }
        }

        /// <summary>
        /// Get the use phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double UsePhaseValue
        {
            get { return _summaryData.UseCO2; }
        }

        /// <summary>
        /// Get the transport phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double TransportPhaseValue
        {
            get { return _summaryData.TransportCO2; }
        }

        /// <summary>
        /// Get the disposal phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double DisposalPhaseValue
        {
            get { return _summaryData.DisposalCO2; }
        }

        /// <summary>
        /// Get the End-of-Life potential phase value.
        /// </summary>
        /// <returns>Value of the particular phase for this indicator.</returns>
        public double EolPhaseValue
        {
            get { return _summaryData.EoLPotentialCO2; }
        }
    }
}
