using System;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Factory for creating IIndicators.
    /// </summary>
    public class IndicatorFactory
    {
        /// <summary>
        /// Creates an IIndicator of the indicatorType.
        /// </summary>
        /// <param name="indicatorType">Type of indicator to create.</param>
        /// <param name="data">The <see cref="ISummaryData"/> to create it from.</param>
        /// <returns><see cref="IIndicator"/> that was created.</returns>
        /// <exceptions cref="ArgumentOutOfRangeException"> is thrown if the indicatorType hasn't been defined.</exceptions>
        public static IIndicator CreateIndicator(IndicatorType indicatorType, ISummaryData data)
        {
            // A new indicator type needs its own case here; any value not listed throws rather
            // than returning null.
            switch (indicatorType)
            {
                case IndicatorType.Energy:
                    return new EnergyIndicator(data);
                case IndicatorType.CO2:
                    return new CO2Indicator(data);
                case IndicatorType.Cost:
                    return new CostIndicator(data);
                default:
                    // The message includes the value so an unlisted enum value can be identified.
                    throw new ArgumentOutOfRangeException("indicatorType", "Unknown indicator:"+indicatorType);
            }
        }
    }
}
