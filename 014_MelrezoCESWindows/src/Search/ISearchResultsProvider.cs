/*
 * Gives search results a record provider per table name, a WPF context menu for the selected
 * results, and a LastModified time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Melrezo.CES.Windows.Search
{
    public interface ISearchResultsProvider
    {
        IRecordResultsProvider GetRecordProvider(string tableName);

        ContextMenu GetContextMenu(IEnumerable<IRecordResult> selectedRecords);

        DateTime LastModified { get; }
    }
}
