namespace Melrezo.CES.Windows.Search
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Input;

    using Melrezo.PresentationFramework;
    using Melrezo.PresentationFramework.Documents;

    /// <summary>
    /// A UI component responsible for search input
    /// </summary>
    public partial class SearchView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchView"/> class.
        /// </summary>
        public SearchView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the list of selected records that are shown in the UI
        /// </summary>
        public IEnumerable<IRecordResult> SelectedRecords
        {
            // OfType skips any selected item that is not an IRecordResult, so group headers or
            // other entries never reach callers.
            get { return this.List.SelectedItems.OfType<IRecordResult>(); }
        }

        /// <summary>
        /// Force the results list to raise change events and update the UI if possible
        /// </summary>
        public void RefreshListItems()
        {
            // Re-reads the current items so changed record values show without replacing the
            // collection.
            this.List.Items.Refresh();
        }

        private void ListMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // The view model takes the provider's menu for the selection, or keeps the menu
            // closed when the provider gives none.
            var model = (SearchViewModel)this.DataContext;
            model.ListMenuOpeningCommand.Execute(this.List.SelectedItems);
            model.ListMenuOpeningHandled.Execute(e);
        }

        private void CanExecuteCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            // Copy is enabled only as ListBoxCopy decides for this list, so an empty selection can
            // disable it.
            ListBoxCopy.OnQueryStatusCopy(this.List, e);
        }

        private void CopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Copy works on the results list, not the search text box.
            ListBoxCopy.OnCopy(this.List, e);
        }
    }
}
