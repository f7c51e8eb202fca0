/*
 * Lists the three quantities a report can show: CO2, energy and cost. Each member's Display
 * attribute takes its name and description from the same ProductDesignReport resource key, a
 * summary chart legend entry.
 */
using System;
using Melrezo.Framework;
using System.ComponentModel.DataAnnotations;
using Melrezo.TranslationFramework;
using Melrezo.CES.Units;

namespace Melrezo.ProductDesign.Reporting
{
    public enum ValueType
    {
        [Display(ResourceType = (typeof(ProductDesignReport)), Name = "SUMMARY_CHART_LEGEND_CO2", Description = "SUMMARY_CHART_LEGEND_CO2")]
        CO2,
        [Display(ResourceType = (typeof(ProductDesignReport)), Name = "SUMMARY_CHART_LEGEND_ENERGY", Description = "SUMMARY_CHART_LEGEND_ENERGY")]
        Energy,
        [Display(ResourceType = (typeof(ProductDesignReport)), Name = "SUMMARY_CHART_LEGEND_COST", Description = "SUMMARY_CHART_LEGEND_COST")]
        Cost
    }
}
