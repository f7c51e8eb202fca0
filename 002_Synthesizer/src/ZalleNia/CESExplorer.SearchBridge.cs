using System;
using System.Collections.Generic;
using Melrezo.Selection.Search;

// The members of the search bridges that the search contracts ask for and the first commit lacks.

public partial class DatabaseSearchIndex
{
    /// <summary>
    /// Passes the query through to the full-text index of the open database.
    /// </summary>
    public virtual IList<SearchResult> Search(string q, string tableName)
    {
        return m_searchIndex.Search(q, tableName);
    }

    public virtual IList<SearchResult> Search(string q)
    {
        return m_searchIndex.Search(q);
    }
}

internal partial class SearchRecordResult
{
    /// <summary>
    /// The record's colour, from the native COLORREF (red in the low byte).
    /// </summary>
    public virtual unsafe System.Windows.Media.Color Color
    {
        get
        {
            uint colour = Module1.GetRecordInfoColour(m_pInfo);
            return System.Windows.Media.Color.FromRgb((byte)colour, (byte)(colour >> 8), (byte)(colour >> 16));
        }
    }

    public virtual unsafe bool IsReference
    {
        get { return Module1.IsReferenceRecord(m_pInfo); }
    }

    public virtual unsafe bool IsUserDefined
    {
        get { return Module1.IsUserDefinedRecord(m_pInfo); }
    }

    public virtual unsafe bool IsSynthesized
    {
        get { return Module1.IsSynthesizedRecord(m_pInfo); }
    }

    /// <summary>
    /// Opens the record's datasheet in the dataset it was found in.
    /// </summary>
    private unsafe void ShowRecord()
    {
        Module1.ShowRecordInfo(m_pDataset, m_pInfo);
    }
}

namespace ZalleNia
{
    public partial class GKeyboardInputSite
    {
        /// <summary>
        /// Tabbing past the hosted content's last stop hands the focus back to the native window
        /// around it.
        /// </summary>
        public virtual bool OnNoMoreTabStops(System.Windows.Input.TraversalRequest request)
        {
            return Module1.MoveFocusFromHostedContent(m_Sink.Handle, request.FocusNavigationDirection == System.Windows.Input.FocusNavigationDirection.Previous);
        }
    }
}
