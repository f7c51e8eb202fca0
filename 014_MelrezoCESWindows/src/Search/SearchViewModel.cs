/*
 * Drives a search screen whose results are one flat observable list: warning rows, a header row
 * per table with hits, and record rows nested under expanded headers by their Level. OnSearch
 * snapshots the query, searches every table of the index in case-insensitive name order and adds a
 * header for each table with hits, or else one item for no results or a search failure. Expanding
 * a header searches that table again and inserts its records right below it; collapsing removes
 * them. A context menu and a show-record command act on the selected rows.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Melrezo.Framework;
using Melrezo.Selection.Search;
using Microsoft.Practices.Prism.Commands;

#endregion

namespace Melrezo.CES.Windows.Search
{
    public class SearchViewModel : DomainObject
    {
        private ObservableCollection<IGroupListBoxItemViewModel> searchResults = new ObservableCollection<IGroupListBoxItemViewModel>();
        private DelegateCommand searchCommand;
        private DelegateCommand<ObservableCollection<object>> listMenuOpeningCommand;
        private ContextMenu listMenu = new ContextMenu();
        private bool menuHidden;
        private DelegateCommand<ContextMenuEventArgs> listMenuOpeningHandled;
        private DelegateCommand<object> showRecordCommand;

        public SearchViewModel()
        {
        }

        public string SearchString { get; set; }

        /// <summary>
        /// Query text used by the last OnSearch; expansions search with this, so editing
        /// SearchString afterwards does not change which hits an expansion gets back.
        /// </summary>
        private string LastSearchString { get; set; }

        public IIndexSearcher SearchIndex { get; private set; }

        public ISearchResultsProvider ResultsProvider { get; private set; }

        public SearchViewModel(IIndexSearcher searchIndex, ISearchResultsProvider resultsProvider)
        {
            SearchString = "";
            LastSearchString = "";

            SearchIndex = searchIndex;
            ResultsProvider = resultsProvider;

            ClearSearchResultsAndShowWarnings();
        }

        public void ClearSearchResultsAndShowWarnings()
        {
            SearchResults.Clear();

            // One error row carries both flags, so an index that is both stale and of the wrong
            // version yields a single item, not two.
            if (IsIndexOutOfDate || IsIndexWrongVersion)
            {
                searchResults.Add(new IndexErrorItem {IncorrectVersion = IsIndexWrongVersion, OutOfDate = IsIndexOutOfDate});
            }
        }

        public bool IsIndexOutOfDate
        {
            get
            {
                // Stale means the index was last modified before the data the results provider
                // serves; with no index this reports false.
                return SearchIndex != null &&
                       SearchIndex.LastModified < ResultsProvider.LastModified;
            }
        }

        public bool IsIndexWrongVersion
        {
            get { return !(SearchIndex.ExpectedVersion == SearchIndex.IndexVersion); }
        }

        public void RemoveResults(IEnumerable<IRecordResult> removedItems, IEqualityComparer<IGroupListBoxItemViewModel> comparer)
        {

            // Intersect yields matching rows lazily from searchResults itself, so the list is
            // materialized first; removing while the query is still enumerating would change the
            // collection under it. Only rows equal under the given comparer are removed.
            List<IRecordResult> resultsToRemove =
                searchResults.Intersect(removedItems, comparer).Cast<IRecordResult>().ToList();
            foreach (IRecordResult result in resultsToRemove)
            {
                searchResults.Remove(result);
            }

        }

        public ObservableCollection<IGroupListBoxItemViewModel> SearchResults
        {
            get { return searchResults; }
        }

        /// <summary>
        /// Created on first read and cached, so every binding gets the same command instance.
        /// </summary>
        public ICommand SearchCommand {
            get {
                return searchCommand ??
                            (searchCommand = new DelegateCommand(OnSearch));
            }
        }

        public void OnSearch()
        {
            ClearSearchResultsAndShowWarnings();

            LastSearchString = SearchString;

            // If one of the three search exceptions is thrown, headers for tables already
            // processed stay in the list and the matching error item is appended after them; any
            // other exception propagates.
            try
            {
                foreach (string tableName in SearchIndex.GetTableNames().OrderBy(s => s, StringComparer.CurrentCultureIgnoreCase))
                {
                    AddTable(tableName);
                }

                // Only TableResult rows count as hits, so a warning row left by the clear above
                // does not suppress the no-results item.
                if (SearchResults.OfType<TableResult>().Any() == false)
                {
                    SearchResults.Add(new NoResultsItem(LastSearchString));
                }
            }
            catch (SearchParserException)
            {
                SearchResults.Add(new ParserExceptionItem());
            }
            catch (TooManyResultsException)
            {
                SearchResults.Add(new TooManyRecordsExceptionItem());
            }
            catch (SearchGenericErrorException)
            {
                SearchResults.Add(new GenericErrorExceptionItem());
            }

            RaisePropertyChanged(() => SearchResults);
        }

        public ContextMenu ListMenu
        {
            get { return listMenu; }
            set
            {
                listMenu = value;
                RaisePropertyChanged(() => ListMenu);
            }
        }

        public ICommand ListMenuOpeningCommand
        {
            get
            {
                return listMenuOpeningCommand ??
                    (listMenuOpeningCommand = new DelegateCommand<ObservableCollection<object>>(OnListMenu));
            }
        }

        public void OnListMenu(ObservableCollection<object> selectedItems)
        {
            // Only the selected record rows are passed to the provider; header, warning and error
            // rows are filtered out.
            ContextMenu menu = ResultsProvider.GetContextMenu(selectedItems.OfType<IRecordResult>());

            if (menu != null)
            {
                menu.FontSize = 12.0;
                ListMenu = menu;
            }

            // ListMenuOpeningHandled reads this flag, so this command has to run before that one
            // on each opening; when no menu comes back the previous ListMenu stays assigned but
            // will not be shown.
            menuHidden = menu == null;
        }

        public ICommand ListMenuOpeningHandled
        {
            get
            {
                // Setting Handled on the opening event stops the context menu from appearing,
                // which happens exactly when the provider produced no menu.
                return listMenuOpeningHandled ??
                    (listMenuOpeningHandled = new DelegateCommand<ContextMenuEventArgs>(
                        args => { args.Handled = menuHidden; }));
            }
        }

        public void AddTable(string table)
        {
            var results = SearchIndex.Search(LastSearchString, table);

            // Tables without hits get no header row at all.
            if (results.Count > 0)
            {
                var tableResult = new TableResult {TableName = table, Results = results};

                tableResult.PropertyChanged += TablePropertyChanged;
                
                SearchResults.Add(tableResult);
            }
        }

        private void TablePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var tableResult = (TableResult) sender;
            // Only changes to IsExpanded trigger inserting or removing record rows; other property
            // changes on the header are ignored.
            if (PropertySupport.PropertyChanged(e, () => tableResult.IsExpanded))
            {
                if (tableResult.IsExpanded)
                {
                    // The table is searched again on every expansion, so the rows reflect the
                    // index at that moment rather than at OnSearch time.
                    tableResult.Results = SearchIndex.Search(LastSearchString, tableResult.TableName);
                    PopulateResults(tableResult);
                }
                else
                {
                    ClearResults(tableResult);
                }
            }
        }

        private void PopulateResults(TableResult tableResult)
        {
            int index = SearchResults.IndexOf(tableResult);
            int numResultsAdded = 0;

            IRecordResultsProvider provider = ResultsProvider.GetRecordProvider(tableResult.TableName);

            foreach (SearchResult result in tableResult.Results)
            {
                IRecordResult recordResult = provider.GetSearchResult(result.RecordId, SearchString);
                if (recordResult != null)
                {
                    // Records go directly after the header in hit order, with no gaps for skipped
                    // hits: header at index 4 and three hits, the second giving a null record,
                    // puts rows at 5 and 6.
                    SearchResults.Insert(index + numResultsAdded + 1, recordResult);
                    numResultsAdded++;
                }
            }
        }

        private void ClearResults(TableResult result)
        {
            // Removes each following row deeper than the header and stops at the first row whose
            // Level is not greater, normally the next header. Example: header at 2 with level 0,
            // records at 3 and 4 with level 1, next header at 5; rows 3 and 4 are removed and that
            // header moves to 3.
            int startIndex = SearchResults.IndexOf(result) + 1;
            while (startIndex < SearchResults.Count && SearchResults[startIndex].Level > result.Level)
            {
                SearchResults.RemoveAt(startIndex);
            }
        }

        public ICommand ShowRecordCommand {
            get {
                return showRecordCommand ??
                            (showRecordCommand = new DelegateCommand<object>(OnShowRecord));
            }
        }

        public void OnShowRecord(object selectedItems)
        {
            // Only an ObservableCollection<object> of selected items is acted on; null or any
            // other argument is ignored.
            var items = selectedItems as ObservableCollection<object>;
            if (items == null)
            {
                return;
            }

            // With several records selected, only the first one is shown.
            IRecordResult result = items.OfType<IRecordResult>().FirstOrDefault();

            if (result != null)
            {
                result.ShowRecordCommand.Execute(null);
            }
        }
    }
}
