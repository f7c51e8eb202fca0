/*
 * Exposes the chart's settings (bars, axis label, low and high descriptions, title) on the outer
 * control by forwarding every get and set straight to the inner Chart element, so the outer
 * control keeps no copy of these values.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Melrezo.BarChart
{
    public partial class PropertyChart
    {
        public List<LimitBar> Data
        {
            set { Chart.Data = value; }
            get { return Chart.Data; }
        }

        public String AxisLabel
        {
            set { Chart.AxisLabel = value; }
            get { return Chart.AxisLabel; }
        }

        public String LowDescription
        {
            get { return Chart.LowDescription; }
            set { Chart.LowDescription = value; }
        }

        public String HighDescription
        {
            get { return Chart.HighDescription; }
            set { Chart.HighDescription = value; }
        }

        public String ChartTitle
        {
            get { return Chart.Title; }
            set { Chart.Title = value; }
        }

        /// <summary>
        /// Declared with new, so calls made through a PropertyChart reference re-arrange Chart
        /// only, while calls through a base-type reference still reach the inherited method.
        /// </summary>
        public new void InvalidateArrange()
        {
            Chart.InvalidateArrange();
        }
    }
}
