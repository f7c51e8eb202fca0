using System.Windows;
using Melrezo.CES.Windows.Charting;

/// <summary>
/// A chart's index line as 014's IIndexLineSettings, for the index settings tab of the selection
/// properties dialog: its point, slope, direction and enabled state, read from and written to the
/// native line selection each time.
/// </summary>
internal class IndexLineWrapper : IIndexLineSettings
{
    private unsafe GLineSelection* m_pSelection;

    /// <summary>
    /// The pointer is only stored, so the selection must outlive this wrapper.
    /// </summary>
    public unsafe IndexLineWrapper(GLineSelection* pSelection)
    {
        m_pSelection = pSelection;
    }

    /// <summary>
    /// A native point is its x then its y, two doubles.
    /// </summary>
    public unsafe Point Point
    {
        get
        {
            GPointD point;
            Module1.GetIndexLinePoint(m_pSelection, &point);
            return new Point(*(double*)&point, *(double*)((byte*)&point + 8));
        }
        set
        {
            GPointD point;
            *(double*)&point = value.X;
            *(double*)((byte*)&point + 8) = value.Y;
            Module1.SetIndexLinePoint(m_pSelection, &point);
        }
    }

    /// <summary>
    /// Read from the selection's line at 40, as the selection report reads it; a vertical line
    /// has an infinite slope.
    /// </summary>
    public unsafe double Slope
    {
        get { return Module1.adex((GLine*)((byte*)m_pSelection + 40)); }
        set { Module1.SetIndexLineSlope(m_pSelection, value); }
    }

    public unsafe bool MaximizeIndex
    {
        get { return Module1.IsIndexLineMaximized(m_pSelection); }
        set { Module1.SetIndexLineMaximized(m_pSelection, value); }
    }

    public unsafe bool IsEnabled
    {
        get { return Module1.acmj((GSelection*)m_pSelection); }
        set { Module1.SetSelectionEnabled((GSelection*)m_pSelection, value); }
    }
}
