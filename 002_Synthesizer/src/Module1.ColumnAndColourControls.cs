/*
 * Implements helper routines for native UI and data objects reached through raw pointers at fixed
 * byte offsets: an owner-drawn colour combo, a column control backed by a pointer array, a
 * reference-chooser dialog, a compare frame, and several linked lists. Colour items pass through
 * the owner-draw measure, compare and delete callbacks. Column items are copied into new 20-byte
 * blocks, appended to the ElementArray at offset 156, and then laid out by pqf. The array and list
 * serializers read or write raw element bytes in capped chunks, choosing the direction by bit 0 of
 * the archive word at offset 24. Managed objects are kept in native memory as 32-bit GCHandle
 * values, so a slot must hold an allocated handle before its target is set or read, and freeing it
 * zeroes the slot.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Melrezo.CES.Windows.Compare;

internal unsafe partial class Module1
{
    /// <summary>
    /// Measure-item callback. It ignores the combo and writes the constant 13 into the 32-bit field
    /// at offset 16 of the measure structure, so every colour entry gets the same value there.
    /// </summary>
    internal static void
    SetMeasureItemHeight(GColourCombo* ThisPtr, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
        *(int*)((nint)lpMeasureItemStruct + (nint)16) = 13;
    }

    /// <summary>
    /// Compare-item callback that returns -1, 0 or 1. Entries whose byte at offset 8 is nonzero
    /// sort before all others and tie with each other. Other entries sort by the sum of their three
    /// low colour bytes, smallest first; ties are broken by the larger value wins.
    /// </summary>
    internal static int
    CompareColourItems(GColourCombo* ThisPtr, tagCOMPAREITEMSTRUCT* lpCompareItemStruct)
    {
        uint colour1;
        uint colour2;
        GColourCombo.ColourItem* pColourItem2;
        int Total2;
        byte Blue2;
        byte Green2;
        byte Red2;
        int Total1;
        byte Blue1;
        byte Green1;
        byte Red1;
        // The two entries' item-data pointers are read from offsets 16 and 24 of the compare
        // structure as 32-bit values, then treated as ColourItem pointers.
        GColourCombo.ColourItem* pColourItem1 = (GColourCombo.ColourItem*)*(int*)((nint)lpCompareItemStruct + (nint)16);
        pColourItem2 = (GColourCombo.ColourItem*)*(int*)((nint)lpCompareItemStruct + (nint)24);
        // Both flagged gives 0, only the first flagged gives -1, and only the second flagged gives
        // 1. The colour values are read only when neither entry is flagged.
        if (*(byte*)((nint)pColourItem1 + (nint)8) != 0 && *(byte*)((nint)pColourItem2 + (nint)8) != 0)
        {
            return 0;
        }
        if (*(byte*)((nint)pColourItem1 + (nint)8) != 0)
        {
            return -1;
        }
        if (*(byte*)((nint)pColourItem2 + (nint)8) != 0)
        {
            return 1;
        }
        // The colour is the 32-bit value at offset 4 of each item. Identical values end the
        // comparison before any byte is split out.
        colour1 = (uint)(*(int*)((nint)pColourItem1 + (nint)4));
        colour2 = (uint)(*(int*)((nint)pColourItem2 + (nint)4));
        if (colour1 == colour2)
        {
            return 0;
        }
        // Per the shifts, Blue is bits 8-15, Green is bits 16-23 and Red is bits 0-7. Total is at
        // most 765, so the sums cannot overflow.
        Blue1 = (byte)((uint)(ushort)colour1 >> 8);
        Green1 = (byte)(colour1 >> 16);
        Red1 = (byte)colour1;
        Total1 = (int)Red1 + (int)Green1 + (int)Blue1;
        Blue2 = (byte)((uint)(ushort)colour2 >> 8);
        Green2 = (byte)(colour2 >> 16);
        Red2 = (byte)colour2;
        Total2 = (int)Red2 + (int)Green2 + (int)Blue2;
        // Example: 0x000A0000 and 0x0000000A both total 10. Green is then 10 against 0, so the
        // first value returns -1 and sorts first.
        if (Total1 < Total2)
        {
            return -1;
        }
        if (Total1 > Total2)
        {
            return 1;
        }
        // On an equal sum, the larger Green sorts first, then the larger Blue sorts first.
        if ((uint)Green1 != (uint)Green2)
        {
            return (uint)Green1 > (uint)Green2 ? -1 : 1;
        }
        if ((uint)Blue1 != (uint)Blue2)
        {
            return (uint)Blue1 > (uint)Blue2 ? -1 : 1;
        }
        // The larger Red sorts first. If Red is also equal, the colours differ only above bit 23,
        // and the result is 1.
        return (uint)Red1 <= (uint)Red2 ? 1 : -1;
    }

    internal static void OnDeleteColourItem(GColourCombo* ThisPtr, tagDELETEITEMSTRUCT* lpDeleteItemStruct)
    {
        GColourCombo.ColourItem* pColourItem = (GColourCombo.ColourItem*)*(int*)((nint)lpDeleteItemStruct + (nint)16);
        if (pColourItem != null)
        {
            acbw((ATL.ChangeInfo*)pColourItem);
            @delete((void*)pColourItem);
        }
    }

    /// <summary>
    /// Bit 0 of deleteThis decides whether the block is freed after acbw runs. With the bit clear,
    /// only acbw runs. ThisPtr is returned either way, even after it has been freed.
    /// </summary>
    internal static void* DestroyColourItem(
        GColourCombo.ColourItem* ThisPtr,
        uint deleteThis)
    {
        acbw((ATL.ChangeInfo*)ThisPtr);
        if ((deleteThis & 1U) != 0U)
        {
            @delete((void*)ThisPtr);
        }
        return (void*)ThisPtr;
    }

    internal static void ReleaseColourItem(GColourCombo.ColourItem* ThisPtr)
    {
        acbw((ATL.ChangeInfo*)ThisPtr);
    }

    /// <summary>
    /// The first message returns a selection index. If that index is -1, null is returned without
    /// sending anything more. Otherwise the index is passed to a second message, whose result is
    /// cast to the item pointer. Both messages go to the window handle at offset 32.
    /// </summary>
    internal static GColourCombo.ColourItem* GetSelectedItemData(GColourCombo* ThisPtr)
    {
        int sel = SendMessageA(*(int*)((nint)ThisPtr + (nint)32), 327U, 0U, 0);
        return sel != -1 ? (GColourCombo.ColourItem*)SendMessageA(*(int*)((nint)ThisPtr + (nint)32), 336U, (uint)sel, 0) : null;
    }

    internal static MessageMap* GetColourComboMessageMap(GColourCombo* ThisPtr)
    {
        return ppl();
    }

    /// <summary>
    /// Fills with the device-context handle at offset 4. A null brush becomes handle 0 rather than
    /// being dereferenced.
    /// </summary>
    internal static void FillRectWithBrush(DeviceContext* ThisPtr, tagRECT* lpRect, CBrush* pBrush)
    {
        FillRect(*(int*)((nint)ThisPtr + (nint)4), lpRect, (HBRUSH__*)(pBrush != null ? *(int*)((nint)(void*)pBrush + (nint)4) : 0));
    }

    /// <summary>
    /// Always returns true, whatever the cursor state.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanSelectCursor(GColouredTreeCursor* ThisPtr)
    {
        return true;
    }

    internal static void ReleaseColumnItem(GColumnControlItem* ThisPtr)
    {
        acbw((ATL.ChangeInfo*)ThisPtr);
    }

    internal static MessageMap* GetColumnControlMessageMap(GColumnControl* ThisPtr)
    {
        return ppw();
    }

    /// <summary>
    /// Same contract as DestroyColourItem: ReleaseColumnItem always runs, and the block is freed
    /// only when bit 0 of deleteThis is set.
    /// </summary>
    internal static void* DestroyColumnItem(GColumnControlItem* ThisPtr, uint deleteThis)
    {
        ReleaseColumnItem(ThisPtr);
        if ((deleteThis & 1U) != 0U)
        {
            @delete((void*)ThisPtr);
        }
        return (void*)ThisPtr;
    }

    /// <summary>
    /// Only stores the value at offset 152. The column array at offset 156 is not resized here;
    /// that is done by ResizeColumnArray.
    /// </summary>
    internal static void SetMaxColumns(GColumnControl* ThisPtr, int size)
    {
        *(int*)((nint)ThisPtr + (nint)152) = size;
    }

    /// <summary>
    /// Forwards Size and GrowSize to prq for the ElementArray embedded at offset 156. Its element
    /// count therefore lives at offset 164 of the control.
    /// </summary>
    internal static void ResizeColumnArray(GColumnControl* ThisPtr, int Size, int GrowSize)
    {
        prq((ElementArray*)((nint)ThisPtr + 156), Size, GrowSize);
    }

    /// <summary>
    /// Adds a copy of Item. The copy goes into a new 20-byte block built by ppq, is appended at
    /// index "current count" (offset 156 + 8), and then pqf is called on the control.
    /// </summary>
    internal static void
    AddColumnItem(GColumnControl* ThisPtr, GColumnControlItem* Item)
    {
        GColumnControlItem* newItem;
        GColumnControlItem* pNewItem = (GColumnControlItem*)@new(20U);
        // num becomes true only after ppq returns. If ppq throws, the finally block frees the raw
        // 20-byte block, so it does not leak.
        var num = false;
        try
        {
            if (pNewItem != null)
            {
                newItem = ppq(pNewItem, Item);
                num = true;
            }
            else
            {
                // If @new returns null, nothing is constructed and a null pointer is appended as
                // the element.
                newItem = null;
                num = true;
            }
        }
        finally
        {
            if (!num)
                @delete((void*)pNewItem);
        }

        psb((ElementArray*)((nint)ThisPtr + 156), *(int*)((nint)ThisPtr + 156 + 8), newItem);
        pqf(ThisPtr);
    }

    internal static int GetColumnHeaderOffset(GColumnControl* ThisPtr)
    {
        return *(int*)((nint)ThisPtr + (nint)140);
    }

    /// <summary>
    /// With no columns this returns 0 without calling pqn. Otherwise it returns pqn for index count
    /// - 1. Example: with 3 columns, pqn(ThisPtr, 2) is returned.
    /// </summary>
    internal static int GetLastColumnIndex(GColumnControl* ThisPtr)
    {
        return GetColumnItemCount(ThisPtr) == 0 ? 0 : pqn(ThisPtr, GetColumnItemCount(ThisPtr) - 1);
    }

    internal static int GetColumnItemCount(GColumnControl* ThisPtr)
    {
        return *(int*)((nint)ThisPtr + (nint)164);
    }

    /// <summary>
    /// Unlike GetLastColumnIndex, this does not check for zero columns; it always passes count - 1
    /// to pqn. ShrinkRectToContent checks the count before calling it, and ExpandRectToContent does
    /// not.
    /// </summary>
    internal static int GetLastColumnExtent(GColumnControl* ThisPtr)
    {
        var num = *(int*)((nint)ThisPtr + (nint)164);
        return pqn(ThisPtr, num - 1);
    }

    /// <summary>
    /// Fills Rect with the client area. It then raises one field to at least the content size,
    /// which is the last column extent minus pqo.
    /// </summary>
    internal static void
    ExpandRectToContent(GColumnControl* ThisPtr, CRect* Rect)
    {
        GetClientRect(*(int*)((nint)ThisPtr + (nint)32), (tagRECT*)Rect);
        var num2 = GetLastColumnExtent(ThisPtr) - pqo(ThisPtr);
        // A nonzero byte at offset 120 selects the field at offset 4; otherwise the field at
        // offset 0 is used. Example: extent 300 minus pqo 40 gives 260. If that field is 100, it
        // becomes 260; if it is 400, it stays 400.
        if (*(byte*)((nint)ThisPtr + (nint)120) != 0)
        {
            var num3 = *(int*)((nint)Rect + (nint)4);
            *(int*)((nint)Rect + (nint)4) = num2 <= num3 ? num3 : num2;
        }
        else
        {
            var num4 = *(int*)Rect;
            *(int*)Rect = num2 <= num4 ? num4 : num2;
        }
    }

    /// <summary>
    /// The counterpart of ExpandRectToContent. It caps one far-edge field at the content size, and
    /// with zero columns it empties the rectangle to all zeros.
    /// </summary>
    internal static void ShrinkRectToContent(GColumnControl* ThisPtr, CRect* Rect)
    {
        if (GetColumnItemCount(ThisPtr) <= 0)
        {
            SetRect((tagRECT*)Rect, 0, 0, 0, 0);
        }
        else
        {
            GetClientRect(*(int*)((nint)ThisPtr + (nint)32), (tagRECT*)Rect);
            var num2 = GetLastColumnExtent(ThisPtr) - pqo(ThisPtr);
            // The flag at offset 120 selects offset 12 when set and offset 8 when clear. Example:
            // a content size of 260 and a current value of 500 give 260; a current value of 200
            // stays 200.
            if (*(byte*)((nint)ThisPtr + (nint)120) != 0)
            {
                var num3 = *(int*)((nint)Rect + (nint)12);
                *(int*)((nint)Rect + (nint)12) = num2 < num3 ? num2 : num3;
            }
            else
            {
                var num4 = *(int*)((nint)Rect + (nint)8);
                *(int*)((nint)Rect + (nint)8) = num2 < num4 ? num2 : num4;
            }
        }
    }

    /// <summary>
    /// Always returns 1.
    /// </summary>
    internal static int IsColumnPainted(GColumnControl* ThisPtr, DeviceContext* pDC)
    {
        return 1;
    }

    /// <summary>
    /// ElementArray layout used by every helper below: data pointer at offset 4, element count at
    /// offset 8, and 4-byte elements.
    /// </summary>
    internal static int GetArrayCount(ElementArray* ThisPtr)
    {
        return *(int*)((nint)ThisPtr + (nint)8);
    }

    /// <summary>
    /// Returns the address of slot nIndex, which is the data pointer plus nIndex * 4. An index
    /// outside 0..count-1 goes to AfxThrowInvalidArgException, and the null return follows that
    /// call. GetElementSlotAt, GetElementSlotForIndex, GetElementSlotChecked and
    /// GetElementSlotOrThrow use identical code.
    /// </summary>
    internal static GColumnControlItem** GetElementSlot(ElementArray* ThisPtr, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)ThisPtr + (nint)8))
        {
            return (GColumnControlItem**)(nIndex * 4 + *(int*)((nint)ThisPtr + (nint)4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static GColumnControlItem** GetElementSlotAt(ElementArray* ThisPtr, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)ThisPtr + (nint)8))
        {
            return (GColumnControlItem**)(nIndex * 4 + *(int*)((nint)ThisPtr + (nint)4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static GColumnControlItem** GetElementSlotForIndex(ElementArray* ThisPtr, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)ThisPtr + (nint)8))
        {
            return (GColumnControlItem**)(nIndex * 4 + *(int*)((nint)ThisPtr + (nint)4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Appends through psb at index count and returns the count read before the call. Example: with
    /// 4 elements, the new item goes to index 4 and 4 is returned.
    /// </summary>
    internal static int AppendElement(ElementArray* ThisPtr, GColumnControlItem* newElement)
    {
        var num = *(int*)((nint)ThisPtr + (nint)8);
        psb(ThisPtr, num, newElement);
        return num;
    }

    internal static GColumnControlItem** GetElementSlotChecked(ElementArray* ThisPtr, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)ThisPtr + (nint)8))
        {
            return (GColumnControlItem**)(nIndex * 4 + *(int*)((nint)ThisPtr + (nint)4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static GColumnControlItem** GetElementSlotOrThrow(ElementArray* ThisPtr, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)ThisPtr + (nint)8))
        {
            return (GColumnControlItem**)(nIndex * 4 + *(int*)((nint)ThisPtr + (nint)4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Removes nCount slots starting at nIndex by moving the tail down over them and lowering the
    /// count. The removed items are not released here; that is left to the caller.
    /// </summary>
    internal static void RemoveElements(ElementArray* ThisPtr, int nIndex, int nCount)
    {
        var num1 = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            uint num2;
            int num3;
            var int32 = *(int*)((nint)(void*)ThisPtr + 8L);
            // end = nIndex + nCount must not exceed the count. The checks end >= nIndex and end >=
            // nCount reject sums that wrapped negative.
            if (num1 <= int32 && num1 >= nIndex && num1 >= nCount)
            {
                // Example: with count 5, nIndex 1 and nCount 2, end is 3 and the tail is 2 slots.
                // Those 8 bytes are moved from slot 3 to slot 1, and the count becomes 3. If the
                // tail is empty, no memory is moved.
                if ((num3 = int32 - num1) != 0)
                {
                    num2 = (uint)(num3 * 4);
                    var num4 = *(int*)((nint)ThisPtr + (nint)4);
                    CopyMemoryChecked((void*)(nIndex * 4 + num4), num2, (void*)(num1 * 4 + num4), num2);
                }

                *(int*)((nint)(void*)ThisPtr + 8L) = *(int*)((nint)(void*)ThisPtr + (nint)8) - nCount;
            }
            else
            {
                AfxThrowInvalidArgException();
            }
        }
        else
        {
            AfxThrowInvalidArgException();
        }
    }

    /// <summary>
    /// With bit 0 of the archive word at offset 24 clear, the count is written with acck. With it
    /// set, the count is read with accl and the array is resized through prq with grow size -1. In
    /// both cases the raw slot data is then transferred.
    /// </summary>
    internal static void SerializeArray(ElementArray* ThisPtr, CArchive* ar)
    {
        if ((*(int*)((nint)(void*)ar + (nint)24) & 1) == 0)
        {
            acck(ar, (uint)*(int*)((nint)(void*)ThisPtr + (nint)8));
        }
        else
        {
            var size = accl(ar);
            prq(ThisPtr, (int)size, -1);
        }

        SerializeElementData(ar, (GColumnControlItem**)*(int*)((nint)(void*)ThisPtr + (nint)4), *(int*)((nint)(void*)ThisPtr + (nint)8));
    }

    /// <summary>
    /// Transfers nCount 4-byte elements as raw bytes. These are the stored pointer values, not the
    /// objects they refer to. A null array with a nonzero count is rejected first.
    /// </summary>
    internal static void
    SerializeElementData(CArchive* ar, GColumnControlItem** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        if ((*(int*)((nint)(void*)ar + (nint)24) & 1) == 0)
        {
            var num1 = (uint)nCount;
            var pointer = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint num2;
                    // Chunks are capped at 536870911 elements, so each chunk's byte count (at most
                    // 2147483644) fits in a uint and stays positive when cast to int for the
                    // pointer step.
                    if (num1 < 536870911U)
                        num2 = num1;
                    else
                        num2 = 536870911U;
                    accm(ar, pointer, num2 * 4U);
                    num1 = num1 - num2;
                    pointer = (GColumnControlItem**)((int)(num2 * 4U) + (nint)pointer);
                }
                while (num1 > 0U);
            }
        }
        else
        {
            var num3 = (uint)nCount;
            var pointer = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint num4;
                    if (num3 < 536870911U)
                        num4 = num3;
                    else
                        num4 = 536870911U;
                    var num5 = num4 * 4U;
                    // On reading, a short read raises AfxThrowArchiveException. Any chunks already
                    // read stay in the buffer.
                    if (accn(ar, pointer, num5) != num5)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    num3 = num3 - num4;
                    pointer = (GColumnControlItem**)((int)(num4 * 4U) + (nint)pointer);
                }
                while (num3 > 0U);
            }
        }
    }

    /// <summary>
    /// Wraps memmove_s. A return of 0 or 80 is accepted; 12 raises a memory exception; 22, 34 and
    /// any other code raise an invalid-argument exception.
    /// </summary>
    internal static void
    CopyMemoryChecked(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        switch (memmove_s(_S1, _S1max, _S2, _N))
        {
            case 0:
            case 80:
                break;
            case 12:
                AfxThrowMemoryException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
    }

    /// <summary>
    /// The four mouse-button handlers, and OnEnableWindow and OnWindowPosChanging below, ignore
    /// their arguments and only call aceo on the window.
    /// </summary>
    internal static void OnLeftButtonDown(WindowBase* ThisPtr, uint nFlags, CPoint point)
    {
        aceo(ThisPtr);
    }

    internal static void OnLeftButtonUp(WindowBase* ThisPtr, uint nFlags, CPoint point)
    {
        aceo(ThisPtr);
    }

    internal static void OnRightButtonDown(WindowBase* ThisPtr, uint nFlags, CPoint point)
    {
        aceo(ThisPtr);
    }

    internal static void OnRightButtonUp(WindowBase* ThisPtr, uint nFlags, CPoint point)
    {
        aceo(ThisPtr);
    }

    /// <summary>
    /// Captures the mouse for the window handle at offset 32 and returns acwp applied to the handle
    /// that SetCapture returns.
    /// </summary>
    internal static WindowBase* SetMouseCapture(WindowBase* ThisPtr)
    {
        var num = SetCapture(*(int*)((nint)ThisPtr + 32));
        return acwp(num);
    }

    internal static int OnMouseActivate(WindowBase* ThisPtr, WindowBase* pWnd, uint nHitTest, uint message)
    {
        return aceo(ThisPtr);
    }

    /// <summary>
    /// The resource ID is cut to its low 16 bits. That value is used both to find the resource
    /// handle and as the cursor name passed to LoadCursorW.
    /// </summary>
    internal static HICON__* LoadApplicationCursor(CWinApp* ThisPtr, uint nIDResource)
    {
        var lpCursorName = (ushort)nIDResource;
        var resourceHandle = AfxFindResourceHandle(lpCursorName, 12);
        return LoadCursorW(resourceHandle, lpCursorName);
    }

    internal static void ConvertScreenPointToClient(WindowBase* ThisPtr, tagPOINT* lpPoint)
    {
        ScreenToClient(*(int*)((nint)ThisPtr + 32), lpPoint);
    }

    /// <summary>
    /// For positive arguments, each edge moves inward: l and t are added to left and top, and r and
    /// b are subtracted from right and bottom.
    /// </summary>
    internal static void AdjustRectEdges(CRect* ThisPtr, int l, int t, int r, int b)
    {
        *(int*)ThisPtr = *(int*)ThisPtr + l;
        *(int*)((nint)ThisPtr + 4) = *(int*)((nint)ThisPtr + 4) + t;
        *(int*)((nint)ThisPtr + 8) = *(int*)((nint)ThisPtr + 8) - r;
        *(int*)((nint)ThisPtr + 12) = *(int*)((nint)ThisPtr + 12) - b;
    }

    internal static void* GetGdiObjectHandle(CGdiObject* ThisPtr)
    {
        return ThisPtr != null ? (void*)*(int*)((nint)(void*)ThisPtr + (nint)4L) : null;
    }

    /// <summary>
    /// The arguments are negated before InflateRect, so positive x and y shrink the rectangle.
    /// Example: x = 2 on left 0 and right 10 gives 2 and 8.
    /// </summary>
    internal static void InflateRectBy(CRect* ThisPtr, int x, int y)
    {
        InflateRect((tagRECT*)ThisPtr, -x, -y);
    }

    internal static CPen* FromPenHandle(HPEN__* hPen)
    {
        var ptr = acey(hPen);
        return (CPen*)ptr;
    }

    /// <summary>
    /// Reads the current object from the device-context handle at offset 8 and converts it through
    /// acey. FillRectWithBrush and DrawFrame use offset 4.
    /// </summary>
    internal static CPen* GetCurrentPen(DeviceContext* ThisPtr)
    {
        var currentObject = GetCurrentObject(*(int*)((nint)ThisPtr + 8), 1U);
        var ptr = acey(currentObject);
        return (CPen*)ptr;
    }

    internal static void SetRectBounds2(CRect* ThisPtr, int x1, int y1, int x2, int y2)
    {
        SetRect((tagRECT*)ThisPtr, x1, y1, x2, y2);
    }

    /// <summary>
    /// Maps both corner points of lpRect. A null pwndTo passes handle 0, which MapWindowPoints
    /// treats as the screen.
    /// </summary>
    internal static void MapWindowRect(WindowBase* ThisPtr, WindowBase* pwndTo, tagRECT* lpRect)
    {
        MapWindowPoints(*(int*)((nint)ThisPtr + 32), pwndTo != null ? *(int*)((nint)pwndTo + 32) : 0, (tagPOINT*)lpRect, 2U);
    }

    internal static void OnEnableWindow(WindowBase* ThisPtr, int bEnable)
    {
        aceo(ThisPtr);
    }

    internal static int DrawFrame(DeviceContext* ThisPtr, tagRECT* lpRect, uint nType, uint nState)
    {
        return DrawFrameControl(*(int*)((nint)ThisPtr + 4), lpRect, nType, nState);
    }

    internal static void CopyRectTo2(CRect* ThisPtr, tagRECT* lpSrcRect)
    {
        CopyRect((tagRECT*)ThisPtr, lpSrcRect);
    }

    internal static void SetDisplayMode(GRecordTreeCtrl* ThisPtr, GRecordTreeCtrl.DisplayMode displayMode)
    {
        *(int*)((nint)ThisPtr + 200) = (int)displayMode;
    }

    internal static CRuntimeClass* GetChooseReferenceRuntimeClass()
    {
        return acxg();
    }

    /// <summary>
    /// Binds control IDs 1014, 1 and 1351 to the sub-windows at offsets 204, 408 and 524.
    /// OnInitDialogRecords uses the objects at 204 and 524 after this binding.
    /// </summary>
    internal static void
    DoDataExchangeControls(GChooseReferenceRecord* ThisPtr, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1014, (WindowBase*)((nint)ThisPtr + 204));
        DDX_Control(pDX, 1, (WindowBase*)((nint)(void*)ThisPtr + 408L));
        DDX_Control(pDX, 1351, (WindowBase*)((nint)(void*)ThisPtr + 524L));
    }

    /// <summary>
    /// Runs the base initialization through rbk, then gets a dataset from the value at offset 200.
    /// Always returns 1, whether or not a dataset was found.
    /// </summary>
    internal static int OnInitDialogRecords(GChooseReferenceRecord* ThisPtr)
    {
        rbk((GDialog*)ThisPtr);
        // With no dataset, the tree, the value at offset 404 and the control at 524 are all left
        // untouched.
        var dataset = acjf(*(int*)((nint)(void*)ThisPtr + 200L));
        if (dataset != null)
        {
            *(int*)((nint)(void*)ThisPtr + 404L) = 0;
            // The value at offset 404 is zeroed before the tree at 204 is filled from the root
            // that acjx builds.
            var pRoot = acjx(*(int*)((nint)(void*)ThisPtr + 200L), dataset);
            acxe((GRecordTreeCtrl*)((nint)(void*)ThisPtr + 204L), pRoot);
            // The control at 524 gets 1 or 0 through acew, according to acxd for this dataset.
            if (acxd(*(int*)((nint)(void*)ThisPtr + 200L), dataset))
            {
                acew((WindowBase*)((nint)(void*)ThisPtr + 524L), 1);
            }
            else
            {
                acew((WindowBase*)((nint)(void*)ThisPtr + 524L), 0);
            }
            acje((WindowBase*)ThisPtr, 0);
        }
        return 1;
    }

    internal static MessageMap* GetChooseReferenceMessageMap(GChooseReferenceRecord* ThisPtr)
    {
        return ptg();
    }

    /// <summary>
    /// Allocates 500 bytes and constructs the frame with ptt. A null allocation returns null, and
    /// if ptt throws, the finally block frees the block with FreeMemory.
    /// </summary>
    internal static CObject* CreateCompareFrame()
    {
        GCompareFrame* pObject = (GCompareFrame*)@new(500U);
        var num = false;
        try
        {
            if (pObject != null)
            {
                pObject = ptt(pObject);
                num = true;
            }
            else
            {
                pObject = null;
                num = true;
            }

            return (CObject*)pObject;
        }
        finally
        {
            if (!num)
            {
                FreeMemory((void*)pObject);
            }
        }
    }

    internal static CRuntimeClass* GetCompareFrameRuntimeClass()
    {
        return xac();
    }

    internal static MessageMap* GetCompareFrameMessageMap(GCompareFrame* ThisPtr)
    {
        return ptx();
    }

    /// <summary>
    /// The byte at offset 496 is set to 1 before xao runs, so xao already sees it.
    /// </summary>
    internal static void InitializeCompareFrame(GCompareFrame* ThisPtr)
    {
        *(sbyte*)((nint)ThisPtr + 496) = 1;
        xao((GMDIChildWnd*)ThisPtr);
    }

    /// <summary>
    /// The title is stored in the string at offset 228 and set as the window text. Message 564 is
    /// then sent to the handle stored at offset 272 of the object that acxh returns.
    /// </summary>
    internal static void SetFrameTitle(GCompareFrame* ThisPtr, sbyte* lpszTitle)
    {
        acca((ATL.ChangeInfo*)((nint)(void*)ThisPtr + 228L), lpszTitle);
        acel((WindowBase*)ThisPtr, lpszTitle);
        SendMessageA(*(int*)((nint)(void*)acxh((CMDIChildWnd*)ThisPtr) + 272L), 564U, 0U, 0);
    }

    /// <summary>
    /// Frees the GCHandle held at offset 4, then frees the object only when bit 0 of deleteThis is
    /// set. The three release methods that follow free the same offset-4 slot.
    /// </summary>
    internal static void* DestroyPropertyNameFactory(
        GComparePropertyNameFactory* ThisPtr,
        uint deleteThis)
    {
        FreeManagedHandle((HandleSlot*)((nint)(void*)ThisPtr + 4L));
        if ((deleteThis & 1U) != 0U)
        {
            @delete((void*)ThisPtr);
        }
        return (void*)ThisPtr;
    }

    internal static void ReleasePropertyNameFactory(GComparePropertyNameFactory* ThisPtr)
    {
        FreeManagedHandle((HandleSlot*)((nint)(void*)ThisPtr + 4L));
    }

    internal static void ReleaseFactoryHandle(FactoryHandle* ThisPtr)
    {
        FreeManagedHandle((HandleSlot*)((nint)(void*)ThisPtr + 4L));
    }

    internal static void ReleaseCompareHandle(CompareHandle* ThisPtr)
    {
        FreeManagedHandle((HandleSlot*)((nint)(void*)ThisPtr + 4L));
    }

    /// <summary>
    /// Frees the GCHandle stored as a 32-bit value in the slot and writes 0 into it.
    /// FreeManagedListHandle does the same for list slots.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeManagedHandle(HandleSlot* ThisPtr)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)ThisPtr)).Free();
        *(int*)ThisPtr = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeManagedListHandle(ManagedListHandle* ThisPtr)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)ThisPtr)).Free();
        *(int*)ThisPtr = 0;
    }

    internal static void OnWindowPosChanging(WindowBase* ThisPtr, tagWINDOWPOS* lpwndpos)
    {
        aceo(ThisPtr);
    }

    internal static void
    SetParameterValues(GCompareItemFactory* ThisPtr, GParameterValues* parameterValues)
    {
        acex((GParameterValues*)((nint)(void*)ThisPtr + 12L), parameterValues);
    }

    /// <summary>
    /// Empties the managed list referenced by the handle at offset 40. The handle itself stays
    /// allocated.
    /// </summary>
    internal static void ClearCompareParameters(GCompareItemFactory* ThisPtr)
    {
        GetCompareParameterList((ManagedListHandle*)((nint)ThisPtr + 40L)).Clear();
    }

    /// <summary>
    /// Called by the GCompareItemFactory constructor: the list of compare parameters that
    /// ClearCompareParameters and GetCompareParameters read at offset 40.
    /// </summary>
    internal static void InitCompareParameterList(GCompareItemFactory* ThisPtr)
    {
        SetListTarget((ManagedListHandle*)((nint)ThisPtr + 40L), new List<CompareParameter>());
    }

    /// <summary>
    /// Returns new CompareParameter objects whose Header, Name and Value are copied from the stored
    /// ones. Adding or removing entries in the returned list does not change the stored list.
    /// </summary>
    internal static List<CompareParameter> GetCompareParameters(
        GCompareItemFactory* ThisPtr)
    {
        var NativeParam = new List<CompareParameter>();
        // ToArray takes a snapshot, so the loop does not enumerate the stored list directly.
        foreach (var nativeParam in GetCompareParameterList((ManagedListHandle*)((nint)(void*)ThisPtr + 40L)).ToArray())
        {
            var CompareParameter = new CompareParameter();
            CompareParameter.Header = nativeParam.Header;
            CompareParameter.Name = nativeParam.Name;
            CompareParameter.Value = nativeParam.Value;
            NativeParam.Add(CompareParameter);
        }
        return NativeParam;
    }

    /// <summary>
    /// Allocates a handle with a null target and stores its 32-bit value in the slot. SetListTarget
    /// and SetItemTarget need a slot prepared this way, because they read the existing handle
    /// rather than allocate one.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static HandleSlot*
    AllocateEmptyHandle(HandleSlot* ThisPtr)
    {
        *(int*)ThisPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
        return ThisPtr;
    }

    /// <summary>
    /// Allocates a new handle directly on t, without first creating an empty one.
    /// </summary>
    internal static HandleSlot* AllocateItemHandle(
        HandleSlot* ThisPtr,
        CompareItem t)
    {
        *(int*)ThisPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt32();
        return ThisPtr;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static ManagedListHandle*
    AllocateEmptyListHandle(ManagedListHandle* ThisPtr)
    {
        *(int*)ThisPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
        return ThisPtr;
    }

    /// <summary>
    /// Retargets the handle already in the slot. If the slot holds 0, such as after
    /// FreeManagedListHandle, GCHandle.FromIntPtr fails.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static ManagedListHandle* SetListTarget(
        ManagedListHandle* ThisPtr,
        List<CompareParameter> t)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(int*)ThisPtr));
        handle.Target = t;
        return ThisPtr;
    }

    [SecuritySafeCritical]
    internal static List<CompareParameter> GetListTarget(ManagedListHandle* ThisPtr)
    {
        // The cast throws if the handle's target is not a List<CompareParameter>.
        // GetCompareParameterList below uses the same code.
        return (List<CompareParameter>)GCHandle.FromIntPtr(new IntPtr(*(int*)ThisPtr)).Target;
    }

    [SecuritySafeCritical]
    internal static List<CompareParameter> GetCompareParameterList(ManagedListHandle* ThisPtr)
    {
        return (List<CompareParameter>)GCHandle.FromIntPtr(new IntPtr(*(int*)ThisPtr)).Target;
    }

    internal static __POSITION*
    GetHeadPosition(HeaderInfo* ThisPtr)
    {
        return (__POSITION*)*(int*)((nint)ThisPtr + 4);
    }

    /// <summary>
    /// List nodes store the next-node pointer at offset 0 and the element at offset 8. This returns
    /// the element address and moves rPosition to the next node, which becomes null at the end of
    /// the list.
    /// </summary>
    internal static GParameter** GetNextElement(HeaderInfo* ThisPtr, __POSITION** rPosition)
    {
        var pnode = *(HeaderInfo.CNode**)rPosition;
        *(int*)rPosition = *(int*)pnode;
        return (GParameter**)((nint)pnode + 8L);
    }

    /// <summary>
    /// Makes this slot's handle point at the same target that r's handle points at. Both slots must
    /// already hold allocated handles.
    /// </summary>
    internal static HandleSlot* SetItemTarget(HandleSlot* ThisPtr, HandleSlot* r)
    {
        var data = GetItemTarget(r);
        var handle = GCHandle.FromIntPtr(new IntPtr(*(int*)ThisPtr));
        handle.Target = data;
        return ThisPtr;
    }

    [SecuritySafeCritical]
    internal static CompareItem GetItemTarget(HandleSlot* ThisPtr)
    {
        return (CompareItem)GCHandle.FromIntPtr(new IntPtr(*(int*)ThisPtr)).Target;
    }

    internal static int GetDiscreteCount(GDiscreteProperty* ThisPtr)
    {
        return *(int*)((nint)(void*)ThisPtr + (nint)112);
    }

    internal static GDiscretes*
    GetDiscretes(GDiscreteProperty* ThisPtr)
    {
        return (GDiscretes*)*(int*)((nint)(void*)ThisPtr + (nint)108);
    }

    /// <summary>
    /// Same chunked raw transfer as SerializeElementData, but with 12-byte elements. The cap of
    /// 178956970 elements keeps a chunk at or below 2147483640 bytes.
    /// </summary>
    internal static void
    SerializeDiscreteValues(CArchive* ar, DiscreteValueData* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        if ((*(int*)((nint)(void*)ar + (nint)24) & 1) == 0)
        {
            var num1 = (uint)nCount;
            var pointer = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint num2;
                    if (num1 < 178956970U)
                        num2 = num1;
                    else
                        num2 = 178956970U;
                    var num3 = num2 * 12U;
                    accm(ar, pointer, num3);
                    num1 = num1 - num2;
                    pointer = (DiscreteValueData*)((int)num3 + (nint)pointer);
                }
                while (num1 > 0U);
            }
        }
        else
        {
            var num4 = (uint)nCount;
            var pointer = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint num5;
                    if (num4 < 178956970U)
                        num5 = num4;
                    else
                        num5 = 178956970U;
                    var num6 = num5 * 12U;
                    var num7 = num6;
                    if (accn(ar, pointer, num7) != num7)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    num4 = num4 - num5;
                    pointer = (DiscreteValueData*)((int)num6 + (nint)pointer);
                }
                while (num4 > 0U);
            }
        }
    }

    /// <summary>
    /// Copies the 32-bit fields at offsets 8 and 4, then assigns the offset-0 member through acca.
    /// Returns ThisPtr so calls can be chained.
    /// </summary>
    internal static DiscreteValueData*
    CopyDiscreteValue(DiscreteValueData* ThisPtr, DiscreteValueData* rhs)
    {
        *(int*)((nint)(void*)ThisPtr + (nint)8) = *(int*)((nint)(void*)rhs + (nint)8);
        *(int*)((nint)(void*)ThisPtr + (nint)4) = *(int*)((nint)(void*)rhs + (nint)4);
        acca((ATL.ChangeInfo*)ThisPtr, (ATL.ChangeInfo*)rhs);
        return ThisPtr;
    }

    internal static void ReleaseDiscreteValue(DiscreteValueData* ThisPtr)
    {
        acbw((ATL.ChangeInfo*)ThisPtr);
    }

    internal static void* DestroyDiscreteValue(DiscreteValueData* ThisPtr, uint deleteThis)
    {
        acbw((ATL.ChangeInfo*)ThisPtr);
        if ((deleteThis & 1U) != 0U)
        {
            @delete((void*)ThisPtr);
        }
        return (void*)ThisPtr;
    }

    /// <summary>
    /// Walks the nodes from the head at offset 4 and runs acbw on each element at node + 8. It then
    /// zeroes the fields at offsets 12, 16, 8 and 4, and passes the block pointer at offset 20 to
    /// accp before zeroing it.
    /// </summary>
    internal static void RemoveAllDiscreteValues(DiscreteValueList2* ThisPtr)
    {
        var value = *(int*)((nint)(void*)ThisPtr + (nint)4);
        if (value != 0)
        {
            do
            {
                var ptr = (DiscreteValueData*)((nint)(void*)value + (nint)8);
                acbw((ATL.ChangeInfo*)ptr);
                // The next link is read after the element at node + 8 has been released; the node
                // itself is not freed in this loop.
                value = *(int*)(int)value;
            }
            while (value != 0);
        }

        *(int*)((nint)(void*)ThisPtr + (nint)12) = 0;
        *(int*)((nint)(void*)ThisPtr + (nint)16) = 0;
        *(int*)((nint)(void*)ThisPtr + (nint)8) = 0;
        *(int*)((nint)(void*)ThisPtr + (nint)4) = 0;
        accp(*(int*)((nint)(void*)ThisPtr + (nint)20));
        *(int*)((nint)(void*)ThisPtr + (nint)20) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLogicalTrue(GDBLogical* ThisPtr)
    {
        return *(byte*)((nint)ThisPtr + (nint)8) != 0;
    }

    internal static void RemoveAllFilterProperties(GComparePropertyFilter* ThisPtr)
    {
        pwi((SizedCollection*)ThisPtr);
    }

    /// <summary>
    /// Searches for a node whose element equals searchValue. It starts at the head when startAfter
    /// is null; otherwise it starts at the node that follows startAfter, read from startAfter's
    /// next link. Returns the matching node, or null if there is none.
    /// </summary>
    internal static __POSITION*
    FindFilterProperty(SizedCollection* ThisPtr, GTableProperty** searchValue, __POSITION* startAfter)
    {
        var pnode = startAfter == null ? *(SizedCollection.CNode**)((nint)ThisPtr + 4L) : *(SizedCollection.CNode**)startAfter;
        if (pnode != null)
        {
            do
            {
                // Equality here is identity: AreTablePropertiesEqual compares the stored pointer
                // values, not the objects they point to.
                if (AreTablePropertiesEqual((GTableProperty**)((nint)(void*)pnode + (nint)8L), searchValue) != 0)
                {
                    return (__POSITION*)pnode;
                }
                pnode = *(SizedCollection.CNode**)(int)pnode;
            }
            while (pnode != null);
        }
        return null;
    }

    /// <summary>
    /// The loop only follows next links and releases nothing. The reset afterwards matches
    /// RemoveAllDiscreteValues, including passing the pointer at offset 20 to accp.
    /// </summary>
    internal static void ClearFilterProperties(SizedCollection* ThisPtr)
    {
        var value = *(int*)((nint)(void*)ThisPtr + (nint)4);
        if (value != 0)
        {
            do
            {
                value = *(int*)(int)value;
            }
            while (value != 0);
        }

        *(int*)((nint)(void*)ThisPtr + (nint)12) = 0;
        *(int*)((nint)(void*)ThisPtr + (nint)16) = 0;
        *(int*)((nint)(void*)ThisPtr + (nint)8) = 0;
        *(int*)((nint)(void*)ThisPtr + (nint)4) = 0;
        accp(*(int*)((nint)(void*)ThisPtr + (nint)20));
        *(int*)((nint)(void*)ThisPtr + (nint)20) = 0;
    }

    /// <summary>
    /// Returns 1 when both slots hold the same pointer value and 0 otherwise. A null slot pointer
    /// is rejected first.
    /// </summary>
    internal static int
    AreTablePropertiesEqual(GTableProperty** pElement1, GTableProperty** pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }

        return (*(int*)pElement1) == *(int*)pElement2 ? 1 : 0;
    }

    /// <summary>
    /// Same chunked raw transfer as SerializeElementData, applied to 4-byte table-property
    /// pointers.
    /// </summary>
    internal static void
    SerializeTableProperties(CArchive* ar, GTableProperty** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        if ((*(int*)((nint)(void*)ar + (nint)24) & 1) == 0)
        {
            var num1 = (uint)nCount;
            var pointer = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint num2;
                    if (num1 < 536870911U)
                        num2 = num1;
                    else
                        num2 = 536870911U;
                    accm(ar, pointer, num2 * 4U);
                    num1 = num1 - num2;
                    pointer = (GTableProperty**)((int)(num2 * 4U) + (nint)pointer);
                }
                while (num1 > 0U);
            }
        }
        else
        {
            var num3 = (uint)nCount;
            var pointer = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint num4;
                    if (num3 < 536870911U)
                        num4 = num3;
                    else
                        num4 = 536870911U;
                    var num5 = num4 * 4U;
                    if (accn(ar, pointer, num5) != num5)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    num3 = num3 - num4;
                    pointer = (GTableProperty**)((int)(num4 * 4U) + (nint)pointer);
                }
                while (num3 > 0U);
            }
        }
    }

    internal static ATL.ChangeInfo*
    GetHeadingBase(GFormHeading* ThisPtr)
    {
        return (ATL.ChangeInfo*)ThisPtr;
    }

    internal static std.HeadingListHandle*
    GetHeadingList(GFormHeading* ThisPtr)
    {
        return (std.HeadingListHandle*)((nint)ThisPtr + 4L);
    }

    internal static std.HeadingsHandle*
    GetHeadingsBase(GFormHeadings* ThisPtr)
    {
        return (std.HeadingsHandle*)ThisPtr;
    }

    /// <summary>
    /// Copies the list's first 32-bit field, which is its head node, into retval.
    /// CopyHeadingsIterator does the same for the headings container.
    /// </summary>
    internal static std.HeadingListIterator*
    CopyHeadingListIterator(std.HeadingListHandle* ThisPtr, std.HeadingListIterator* retval)
    {
        *(int*)retval = *(int*)ThisPtr;
        return retval;
    }

    internal static FormIterator*
    CopyHeadingsIterator(std.HeadingsHandle* ThisPtr, FormIterator* retval)
    {
        *(int*)retval = *(int*)ThisPtr;
        return retval;
    }

    /// <summary>
    /// An iterator is a node pointer; the value stored in the node starts at node + 8.
    /// GetTableIteratorValue reads the same offset.
    /// </summary>
    internal static GFormHeading*
    GetIteratorValue(FormIterator* ThisPtr)
    {
        return (GFormHeading*)(*(int*)ThisPtr + 8L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool
    IteratorNotEquals(FormIterator* ThisPtr, FormIterator* _Right)
    {
        // Returns true when the two iterators hold different node pointers. Only the node pointers
        // are compared, not the values stored in the nodes.
        return ((*(int*)ThisPtr == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static GTableProperty**
    GetTableIteratorValue(std.HeadingListIterator* ThisPtr)
    {
        return (GTableProperty**)(*(int*)ThisPtr + 8L);
    }
}
