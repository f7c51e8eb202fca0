/*
 * Turns one product into the phase totals the summary chart reads, by building a ProductReport
 * whenever the product is set or Refresh is called. Every energy, CO2 and cost property reads the
 * last report and gives 0 while there is none, so the chart can bind before any product is set.
 * Refresh announces all properties at once, and ProductSummaryViewModel relays that to its own
 * bindings.
 */
using System;
using Melrezo.Framework;
using Melrezo.ProductDesign.Reporting;

namespace Melrezo.ProductDesign.UI.Summary
{
    /// <summary>
    /// The per-phase totals of one product for the summary chart, taken from its audit report.
    /// </summary>
    public class ProductSummaryData : ViewModel, ISummaryData
    {
        private Product product;
        /// <summary>
        /// Null when there is no product or none has been reported yet; the value getters below
        /// treat that as 0.
        /// </summary>
        private ProductReport report;

        /// <summary>
        /// The product summarised; setting it recalculates the values.
        /// </summary>
        public Product Product
        {
            get { return product; }
            set
            {
                // There is no equality check, so setting the same product again still rebuilds its
                // report.
                product = value;
                Refresh();
            }
        }

        public string Name
        {
            get { return product == null ? "" : product.Name; }
        }

        /// <summary>
        /// The chart's Material phase reads the report's production figures, and EoLPotential reads
        /// EOLPotential, in each of the three indicators.
        /// </summary>
        public double MaterialEnergy { get { return report == null ? 0 : report.ProductionEnergy; } }
        public double ManufactureEnergy { get { return report == null ? 0 : report.ManufacturingEnergy; } }
        public double TransportEnergy { get { return report == null ? 0 : report.TransportationEnergy; } }
        public double UseEnergy { get { return report == null ? 0 : report.UseEnergy; } }
        public double DisposalEnergy { get { return report == null ? 0 : report.DisposalEnergy; } }
        public double EoLPotentialEnergy { get { return report == null ? 0 : report.EOLPotentialEnergy; } }
        public double MaterialCO2 { get { return report == null ? 0 : report.ProductionCO2; } }
        public double ManufactureCO2 { get { return report == null ? 0 : report.ManufacturingCO2; } }
        public double TransportCO2 { get { return report == null ? 0 : report.TransportationCO2; } }
        public double UseCO2 { get { return report == null ? 0 : report.UseCO2; } }
        public double DisposalCO2 { get { return report == null ? 0 : report.DisposalCO2; } }
        public double EoLPotentialCO2 { get { return report == null ? 0 : report.EOLPotentialCO2; } }
        public double MaterialCost { get { return report == null ? 0 : report.ProductionCost; } }
        public double ManufactureCost { get { return report == null ? 0 : report.ManufacturingCost; } }
        public double TransportCost { get { return report == null ? 0 : report.TransportationCost; } }
        public double UseCost { get { return report == null ? 0 : report.UseCost; } }
        public double DisposalCost { get { return report == null ? 0 : report.DisposalCost; } }
        public double EoLPotentialCost { get { return report == null ? 0 : report.EOLPotentialCost; } }

        public bool IncludeCost
        {
            // False with no product, so the cost values are not shown.
            get { return product != null && product.IncludeCostAnalysis; }
        }

        /// <summary>
        /// Rebuilds the report of the product. A product whose data cannot be reported yet (the
        /// report's ApplicationException) keeps the values of the last report.
        /// </summary>
        public void Refresh()
        {
            if (product == null)
            {
                // Clearing the product empties the report, so every value becomes 0 and Name
                // becomes "".
                report = null;
            }
            else
            {
                try
                {
                    report = new ProductReport(product);
                }
                catch (ApplicationException)
                {
                    // Returning here also skips the notification below, so bound views keep
                    // showing what they had.
                    return;
                }
            }
            // An empty property name tells WPF bindings that every property may have changed.
            RaisePropertyChanged("");
        }
    }
}
