using Melrezo.CES.Windows.Charting;

/// <summary>
/// A chart selection's line style as 014's IStyledSelection, for the line format tab of the
/// selection properties dialog: read from and written to the native selection each time.
/// </summary>
internal class StyledSelectionWrapper : IStyledSelection
{
    private unsafe GSelection* m_pSelection;

    /// <summary>
    /// The pointer is only stored, so the selection must outlive this wrapper.
    /// </summary>
    public unsafe StyledSelectionWrapper(GSelection* pSelection)
    {
        m_pSelection = pSelection;
    }

    /// <summary>
    /// The native colour is a COLORREF (red in the low byte, then green, then blue); the native
    /// dash style is taken to count in the order of 022's DashStyle (solid, dash, dot, dash-dot,
    /// dash-dot-dot).
    /// </summary>
    public unsafe LineStyle Style
    {
        get
        {
            uint colour = Module1.GetSelectionLineColour(m_pSelection);
            return new LineStyle
            {
                Color = System.Windows.Media.Color.FromRgb((byte)colour, (byte)(colour >> 8), (byte)(colour >> 16)),
                Width = Module1.GetSelectionLineWidth(m_pSelection),
                DashStyle = (Melrezo.Selection.Project.DashStyle)Module1.GetSelectionLineDash(m_pSelection)
            };
        }
        set
        {
            uint colour = (uint)(value.Color.R | (value.Color.G << 8) | (value.Color.B << 16));
            Module1.SetSelectionLineStyle(m_pSelection, colour, value.Width, (int)value.DashStyle);
        }
    }
}
