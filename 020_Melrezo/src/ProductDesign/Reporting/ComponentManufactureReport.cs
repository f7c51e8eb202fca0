/*
 * Holds one row of manufacturing figures for a component: the process applied, the share removed,
 * the quantity processed and its unit, and the resulting energy, CO2, cost and length.
 */
using Melrezo.CES;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign.Reporting
{
	public class ComponentManufactureReport
	{
        public ComponentManufactureReport()
        {
            productDesign = new Melrezo.TranslationFramework.ProductDesign();
        }

        private readonly Melrezo.TranslationFramework.ProductDesign productDesign;

		public string Name { get; set; }
		public string Process { get; set; }
        /// <summary>
        /// Looked up on every read from a translation key built from Process, so the text follows
        /// any later change to Process.
        /// </summary>
        public string DisplayName
        {
            get { return productDesign.GetString(TranslationKeysGenerator.GetKey(Process)); }
        }
        public double PercentageRemoved { get; set; }
		public double QuantityProcessed { get; set; }
		public string UnitProcessed { get; set; }
		public double Energy { get; set; }
		public double CO2 { get; set; }
		public double Cost { get; set; }
		public double Length { get; set; }
	}
}
