using System;
using System.Collections.Generic;

namespace Melrezo.Selection.Search
{
    /// <summary>
    /// Read access to a full-text record index. Loaded data should only be trusted when
    /// IndexVersion equals ExpectedVersion; otherwise the index is incompatible. Search is by
    /// keyword, either inside one table or across every table, and results carry table and score.
    /// User records belong to no table.
    /// </summary>
    public interface IIndexSearcher
    {
        /// <summary>
        /// Search within this index and given table for the keyword.
        /// </summary>
        /// <param name="q">Search term to perform the search for</param>
        /// <param name="tableName">Name of the table</param>
        /// <returns>List of search results.</returns>
        IList<SearchResult> Search(string q, string tableName);

        /// <summary>
        /// Search within this index across all tables for the keyword.
        /// </summary>
        /// <param name="q">Search term to perform the search for</param>
        /// <returns>List of search results.</returns>
        IList<SearchResult> Search(string q);

        /// <summary>
        /// Enumerates names of tables in this index. User records are not lot of any table.
        /// </summary>
        /// <returns>Enumerable of table names</returns>
        IEnumerable<string> GetTableNames();

        /// <summary>
        /// Helper method providing formatter for highlighting matching words in search results.
        /// </summary>
        /// <param name="searchTerms">Search terms.</param>
        /// <returns>Instance of search result highlight formatter, sutible for formatting search results.</returns>
        ISearchHighlightFormatter CreateHighlightFormatter(string searchTerms);

        /// <summary>
        /// Last time index was modified on the disk.
        /// </summary>
        DateTime LastModified { get; }

        /// <summary>
        /// Expected version of an index. Index is compatible iff <see cref="ExpectedVersion"/> == <see cref="IndexVersion"/>.
        /// </summary>
        int ExpectedVersion { get; }

        /// <summary>
        /// Actual version of the loaded index.
        /// </summary>
        int IndexVersion { get; }
    }
}
