using System;

using Melrezo.CES.Windows.Search;

public class SearchResultsProvider : ISearchResultsProvider, IDisposable
{
    #region IDisposable and finalization support

    //The protected Dispose method.
    protected virtual void Dispose(bool bDisposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion // destructor

    #region Local storage

    unsafe GProjectDatabase* m_pProjectDatabase;
    unsafe CView* m_pSearchView;

    #endregion // local storage

    #region Search methods

    /// <summary>
    /// Both pointers are only stored and never freed here, so the database and view must outlive
    /// this provider.
    /// </summary>
    public unsafe SearchResultsProvider(GProjectDatabase* pDatabase, CView* pSearchView)
    {
        m_pProjectDatabase = pDatabase;
        m_pSearchView = pSearchView;
    }

    /// <summary>
    /// The results of one table come from the record tree the search view holds for that table.
    /// </summary>
    public unsafe IRecordResultsProvider GetRecordProvider(string tableName)
    {
        return new RecordResultsProvider(Module1.GetSearchTableTree(m_pSearchView, m_pProjectDatabase, tableName));
    }

    /// <summary>
    /// The results' menu is the one the search view keeps in its handle at 168; its commands go to
    /// the view.
    /// </summary>
    public unsafe System.Windows.Controls.ContextMenu GetContextMenu(System.Collections.Generic.IEnumerable<IRecordResult> selectedRecords)
    {
        return Module1.GetContextMenu((aed*)((byte*)m_pSearchView + 168));
    }

    public unsafe DateTime LastModified
    {
        get { return DateTime.FromFileTime(Module1.GetDatabaseLastModified(m_pProjectDatabase)); }
    }
    #endregion
}
