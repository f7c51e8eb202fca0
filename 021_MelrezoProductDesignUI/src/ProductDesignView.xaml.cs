namespace Melrezo.ProductDesign.UI
{
    #region Using Directives...
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Shell;
    using System.Windows.Threading;
    using Melrezo.ProductDesign.UI.Summary;
    using Melrezo.TranslationFramework;
    using Melrezo.Windows;
    #endregion // "Using Directives..."

    /// <summary>
    /// Interaction logic for ProductDesignView.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ProductDesignView
    {
        /// <summary>
        /// Constructor for the product view UI
        /// </summary>
        public ProductDesignView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Dispose of the report view.
        /// </summary>
        public void DisposeReportControl()
        {
            // Once disposed, lfr is null, so RefreshReport or ShowReportOrError called after this
            // would fail on the null report.
            lfr.Dispose();
            lfr = null;

            // The host is taken out of the visual tree and its child detached before the host
            // itself is disposed.
            wfhParent.Children.Remove(this.wfh);
            wfh.Child = null;
            wfh.Dispose();
        }

        /// <summary>
        /// Request the report control update it's data source.
        /// </summary>
        public void RefreshReport()
        {
            // Only rebinds while the report tab (index 1) is showing; the tab change handler
            // rebinds when it is opened later.
            if (tabControl.SelectedIndex == 1)
            {
                this.BindReport((ProductViewModel)this.DataContext);
            }
        }

        /// <summary>
        /// A new product is handed to the report, whose setter loads the report and binds it; the
        /// same product is only rebound.
        /// </summary>
        private void BindReport(ProductViewModel viewModel)
        {
            if (this.lfr.Product != viewModel.Product)
            {
                this.lfr.Product = viewModel.Product;
            }
            else
            {
                this.lfr.Rebind();
            }
        }

        /// <summary>
        /// Reference to the summary chart window.
        /// </summary>
        public Melrezo.ProductDesign.UI.Summary.SummaryWindow SummaryChart { get; set; }

        /// <summary>
        /// If view model has error display the error message, if not rebind the report.
        /// </summary>
        private void ShowReportOrError()
        {
            // Assumes DataContext is always a ProductViewModel; any other type throws here.
            ProductViewModel viewModel = (ProductViewModel)this.DataContext;

            if (string.IsNullOrEmpty(viewModel.Error))
            {
                this.BindReport(viewModel);
            }
            else
            {
                // The error case returns the user to the input tab so the message refers to
                // visible fields.
                this.tabControl.SelectedIndex = 0;
                using (new MessageBoxLocalizer())
                {
                    MessageBox.Show(
                        ProductDesignUI.VIEW_INPUTERROR,
                        ProductDesignUI.VIEW_TITLE,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Gets the copy variant menu button from view
        /// </summary>
        public System.Windows.Controls.MenuItem CopyVariantButton
        {
            get { return this.btnCopyVariantButton; }
        }

        /// <summary>
        /// Gets the copy saved menu button from view
        /// </summary>
        public System.Windows.Controls.MenuItem CopySavedButton
        {
            get { return this.btnCopySavedButton; }
        }

        /// <summary>
        /// Gets the copy new menu button from view
        /// </summary>
        public System.Windows.Controls.MenuItem CopyNewButton
        {
            get { return this.btnCopyNewButton; }
        }

        #region EventHandlers...

        /// <summary>
        /// Commits the pending changes in the datagrid
        /// </summary>
        public void ComponentCommitEdit(object sender, EventArgs e)
        {
            // Pushes a cell edit that is still in progress into the bound item so it is not lost
            // when the caller acts on the data.
            ComponentGrid.dataGrid1.CommitEdit();
        }

        /// <summary>
        /// Commits the pending changes in the datagrid
        /// </summary>
        public void FinishingCommitEdit(object sender, EventArgs e)
        {
            FinishingGrid.dataGrid1.CommitEdit();
        }

        /// <summary>
        /// Commits the pending changes in the datagrid
        /// </summary>
        public void TransportCommitEdit(object sender, EventArgs e)
        {
            TransportGrid.dataGrid1.CommitEdit();
        }

        /// <summary>
        /// Event handler for when the tab changes - Auto rebind the report when
        ///  it gets the focus.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from nested selectors such as the data grids and combo
            // boxes, so only the tab control's own change is handled.
            if (e.OriginalSource is TabControl == false)
            {
                return;
            }

            if (sender is TabControl == false)
            {
                return;
            }

            if (this.tabControl.SelectedIndex == 1)
            {
                // Move focus away from the product text box to ensure auto binding
                // gets evaluated.
                this.ProductName.Focus();

                // For a newly created variant the auto binding doesn't seem to have
                // been evaluated.  Forcing update here means that by the time the report is
                // draws we're more likely to have the update value.
                BindingExpression binding = this.ProductName.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);
                if (binding != null)
                {
                    binding.UpdateSource();
                }

                // If after rebinding the Error property of the view model is not empty,
                // switch back to the products tab.
                this.Dispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(this.ShowReportOrError));
            }
        }

        /// <summary>
        /// Event handler for when the report is clicked on, to auto tab.
        /// </summary>
        private void ReportView_ReportClick(object sender, RoutedEventArgs e)
        {
            this.tabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Event handler for when the summary chart is clicked on, to show it.
        /// </summary>
        private void ReportView_SummaryChartClick(object sender, RoutedEventArgs e)
        {
            // SummaryChart is assigned from outside and may still be unset, in which case the
            // click does nothing.
            if (this.SummaryChart != null)
            {
                this.SummaryChart.Show();
            }
        }

        /// <summary>
        /// Event handler for when the mouse enters the help button.  Displays 
        ///  hand cursor.
        /// </summary>
        private void Image_MouseEnter(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Event handler for when the mouse leaves from the help button.  Switches
        ///  cursor back to normal.
        /// </summary>
        private void Image_MouseLeave(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        #endregion // EventHandlers...
    }
}
