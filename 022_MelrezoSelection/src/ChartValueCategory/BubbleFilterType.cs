/*
 * Flags enum of bubble filter options; each value is a distinct bit, so options combine with
 * bitwise OR.
 */
using System;

namespace Melrezo.Selection.ChartValueCategory
{
    [Flags]
    public enum BubbleFilterType
    {
        None = 1,
        ShowFavourites = 1 << 1, // 2
        ShowReferenceRecord = 1 << 2, // 4
        ShowSynthesizedRecords = 1 << 3, // 8
        ShowUserRecords = 1 << 4, // 16
    }
}
