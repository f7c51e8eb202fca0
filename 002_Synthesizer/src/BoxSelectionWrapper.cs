using Melrezo;

/// <summary>
/// A chart's box selection as 022's IBoxSelection, for the box settings tab of the selection
/// properties dialog: its enabled state and its two ranges are read from and written to the
/// native selection's IBoxSelection part as they are asked for, with nothing cached.
/// </summary>
internal class BoxSelectionWrapper : Melrezo.Selection.IBoxSelection
{
    private unsafe IBoxSelection* m_pSelection;

    /// <summary>
    /// The pointer is only stored, so the selection must outlive this wrapper.
    /// </summary>
    public unsafe BoxSelectionWrapper(IBoxSelection* pSelection)
    {
        m_pSelection = pSelection;
    }

    public unsafe bool IsEnabled
    {
        get { return Module1.IsBoxSelectionEnabled(m_pSelection); }
        set { Module1.SetBoxSelectionEnabled(m_pSelection, value); }
    }

    public unsafe DRange XRange
    {
        get
        {
            GRangeD range;
            return ToRange(Module1.GetBoxSelectionXRange(m_pSelection, &range));
        }
        set
        {
            GRangeD range = ToNative(value);
            Module1.SetBoxSelectionXRange(m_pSelection, &range);
        }
    }

    public unsafe DRange YRange
    {
        get
        {
            GRangeD range;
            return ToRange(Module1.GetBoxSelectionYRange(m_pSelection, &range));
        }
        set
        {
            GRangeD range = ToNative(value);
            Module1.SetBoxSelectionYRange(m_pSelection, &range);
        }
    }

    /// <summary>
    /// A native range is its low value then its high value, two doubles.
    /// </summary>
    private static unsafe DRange ToRange(GRangeD* range)
    {
        return new DRange(*(double*)range, *(double*)((byte*)range + 8));
    }

    private static unsafe GRangeD ToNative(DRange value)
    {
        GRangeD range;
        *(double*)&range = value.MinValue;
        *(double*)((byte*)&range + 8) = value.MaxValue;
        return range;
    }
}
