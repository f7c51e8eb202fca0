using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Melrezo.ProductDesign.UI.Summary
{
    /// <summary>
    /// Window showing the summary chart; its DataContext is the <see cref="SummaryViewModel"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class SummaryWindow : Window
    {
        public SummaryWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The products may have changed while the window was in the background.
        /// </summary>
        private void Window_Activated(object sender, EventArgs e)
        {
            var viewModel = DataContext as SummaryViewModel;
            if (viewModel != null)
            {
                viewModel.Refresh();
            }
        }
    }
}
