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
    #endregion
}
