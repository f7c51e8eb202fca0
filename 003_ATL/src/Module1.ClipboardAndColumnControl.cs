/*
 * Static helpers that work on native objects through raw pointers at fixed byte offsets, grouped
 * by the class they serve. Window objects keep their window handle at offset 32, and most wrappers
 * pass that handle straight to a Win32 call. Clipboard formats either forward RTF calls to a
 * rich-text object or hand a stored picture handle to the clipboard. Pointer arrays and lists use
 * bounds-checked slot access and are written to or read from a CArchive in chunks. Colour combo
 * items are sorted and picked by the colour and "none" flag they carry, and column controls size
 * their client rectangle from the array of column items embedded at offset 156.
 */
using ATL;
using System;

internal partial class Module1
{
    // GClientFrame

    internal static unsafe void HandleFrameSize(GClientFrame* frame, uint nType, int cx, int cy)
    {
        // aczo runs for every size event, and pee runs as well for every event except type 1, the
        // minimized case in Win32 WM_SIZE, so a minimized frame skips that step.
        aczo((WindowBase*)frame);
        if (nType != 1u)
        {
            pee(frame);
        }
    }

    internal static unsafe int HandleCreate(WindowBase* window, tagCREATESTRUCTA* lpCreateStruct)
    {
        return aczo(window);
    }

    /// <summary>
    /// Returns the previous parent, wrapped by aczz from the handle that SetParent returns.
    /// </summary>
    internal static unsafe WindowBase* ReparentWindow(WindowBase* window, WindowBase* pWndNewParent)
    {
        HWND__* newParentHandle;
        // A null new parent becomes a null handle, which SetParent takes as a request to make the
        // desktop the parent.
        if (pWndNewParent == null)
        {
            newParentHandle = null;
        }
        else
        {
            newParentHandle = *(HWND__**)((nint)pWndNewParent + 32);
        }
        return aczz(SetParent(*(HWND__**)((nint)window + 32), newParentHandle));
    }

    // GClipboard

    internal static unsafe void ClearFormat(GClipboard.GClipboardFormat* format)
    {
    }

    internal static unsafe void SetFormatData(GClipboard.GClipboardFormat* format, sbyte* data)
    {
    }

    internal static unsafe void SetFormatData(GClipboard.GClipboardFormat* format, GPicture* picture)
    {
    }

    internal static unsafe void SetFormatData(GClipboard.GClipboardFormat* format, GImage* image)
    {
    }

    internal static unsafe void SetFormatGuid(GClipboard.GClipboardFormat* format, sbyte* gruid)
    {
    }

    internal static unsafe void ReleaseFormat(GClipboard.GClipboardFormat* format)
    {
    }

    internal static unsafe void CloseFormat(GClipboard.GClipboardFormat* format)
    {
    }

    internal static unsafe void CloseFormatWithFlags(GClipboard.GClipboardFormat* format, int value1, int value2, int value3)
    {
    }

    internal static unsafe void SetFormatArray(GClipboard.GClipboardFormat* format, int count, int* values)
    {
    }

    internal static unsafe void SetFormatText(GClipboard.GClipboardFormat* format, NativeStringBuffer* text, int value1, int value2, int value3)
    {
    }

    /// <summary>
    /// The format identifier is the int at offset 8. CommitPictureFormat uses it as the clipboard
    /// format number.
    /// </summary>
    internal static unsafe uint GetFormatId(GClipboard.GClipboardFormat* format)
    {
        return (uint)(*(int*)((nint)format + 8));
    }

    /// <summary>
    /// Each RTF helper below reads the rich-text object pointer at offset 12 of the format and
    /// forwards its arguments to it unchanged, so that pointer must be set before any of them is
    /// called.
    /// </summary>
    internal static unsafe void ResetRtfState(GClipboard.GRTFClipboardFormat* format)
    {
        zmh(*(GRichTextFile**)((nint)format + 12));
    }

    internal static unsafe void SetRtfTabArray(GClipboard.GRTFClipboardFormat* format, int tabarrayno, int* tabarray)
    {
        zmi(*(GRichTextFile**)((nint)format + 12), tabarrayno, tabarray);
    }

    internal static unsafe void ResetRtfParagraph(GClipboard.GRTFClipboardFormat* format)
    {
        zmj(*(GRichTextFile**)((nint)format + 12));
    }

    internal static unsafe void SetRtfParagraphIndent(GClipboard.GRTFClipboardFormat* format, int firstlineindent, int leftindent, int rightindent)
    {
        ApplyParagraphIndents(*(GRichTextFile**)((nint)format + 12), firstlineindent, leftindent, rightindent);
    }

    internal static unsafe void ClearRtfFont(GClipboard.GRTFClipboardFormat* format)
    {
        zmn(*(GRichTextFile**)((nint)format + 12));
    }

    internal static unsafe void SetRtfFont(GClipboard.GRTFClipboardFormat* format, NativeStringBuffer* facename, int ptsize, int bold, int italic)
    {
        zmo(*(GRichTextFile**)((nint)format + 12), facename, ptsize, bold, italic);
    }

    internal static unsafe void SetRtfContent(GClipboard.GRTFClipboardFormat* format, sbyte* @string)
    {
        zmr(*(GRichTextFile**)((nint)format + 12), @string);
    }

    internal static unsafe void SetRtfContent(GClipboard.GRTFClipboardFormat* format, GPicture* pPicture)
    {
        zmr(*(GRichTextFile**)((nint)format + 12), pPicture);
    }

    internal static unsafe void SetRtfContent(GClipboard.GRTFClipboardFormat* format, GImage* pImage)
    {
        zmr(*(GRichTextFile**)((nint)format + 12), pImage);
    }

    internal static unsafe void ResetTextFormat(GClipboard.GTextClipboardFormat* format)
    {
    }

    /// <summary>
    /// The picture handle sits at offset 12. A zero handle puts nothing on the clipboard. Any other
    /// handle is passed to SetClipboardData under the format's own identifier.
    /// </summary>
    internal static unsafe void CommitPictureFormat(GClipboard.GPictureClipboardFormat* format)
    {
        uint handle = (uint)(*(int*)((nint)format + 12));
        if (handle != 0u)
        {
            SetClipboardData(GetFormatId((GClipboard.GClipboardFormat*)format), (void*)handle);
        }
    }

    /// <summary>
    /// Bitmap, enhanced metafile and metafile formats are all treated as the picture-format layout
    /// and handed to pfq.
    /// </summary>
    internal static unsafe void CommitBitmapFormat(GClipboard.GBitmapClipboardFormat* format)
    {
        pfq((GClipboard.GPictureClipboardFormat*)format);
    }

    internal static unsafe void CommitEnhMetafileFormat(GClipboard.GEnhMetafileClipboardFormat* format)
    {
        pfq((GClipboard.GPictureClipboardFormat*)format);
    }

    internal static unsafe void CommitMetafileFormat(GClipboard.GMetafileClipboardFormat* format)
    {
        pfq((GClipboard.GPictureClipboardFormat*)format);
    }

    /// <summary>
    /// PointerArray3 keeps its data pointer at offset 4 and its element count at offset 8. The
    /// accessors and serializers below use those two fields.
    /// </summary>
    internal static unsafe int GetListCount(PointerArray3* list)
    {
        return *(int*)((nint)list + 8);
    }

    /// <summary>
    /// Valid indexes run from 0 to count minus 1, and any other index raises an invalid-argument
    /// exception. For example, with a count of 3, index 2 returns data + 2, while index 3 or -1
    /// throws.
    /// </summary>
    internal static unsafe GClipboard.GClipboardFormat** GetListElementPointer(PointerArray3* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)list + 8))
        {
            return *(GClipboard.GClipboardFormat***)((nint)list + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Bit 0 of the archive's mode word at offset 24 chooses the direction. When it is clear, the
    /// current count is written. When it is set, a count is read and the array is resized to it by
    /// pgr with -1 before the elements are read into the resized storage.
    /// </summary>
    internal static unsafe void SerializePointerArray(PointerArray3* list, CArchive* ar)
    {
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            aczm(ar, (uint)(*(int*)((nint)list + 8)));
        }
        else
        {
            uint count = aczl(ar);
            pgr(list, (int)count, -1);
        }
        SerializeElements(ar, *(GClipboard.GClipboardFormat***)((nint)list + 4), *(int*)((nint)list + 8));
    }

    /// <summary>
    /// The list keeps its head node at offset 4 and its node block chain at offset 20. All node
    /// memory is released through adcg on that chain, so no node pointer may be used after this
    /// call.
    /// </summary>
    internal static unsafe void RemoveAllNodes(PointerList2* list)
    {
        PointerList2.CNode* node = *(PointerList2.CNode**)((nint)list + 4);
        while (node != null)
        {
            node = *(PointerList2.CNode**)node;
        }
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        adcg(*(CPlex**)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    internal static unsafe __POSITION* GetListHeadPosition(PointerList2* list)
    {
        return *(__POSITION**)((nint)list + 4);
    }

    /// <summary>
    /// Each node begins with its next-node pointer and holds its element at offset 8. The caller's
    /// position moves to the next node, which is null after the tail. The element of the node the
    /// position pointed to on entry is returned, so that position must not be null.
    /// </summary>
    internal static unsafe GClipboard.GClipboardFormat** GetNextListElement(PointerList2* list, __POSITION** rPosition)
    {
        PointerList2.CNode* node = (PointerList2.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return (GClipboard.GClipboardFormat**)((nint)node + 8);
    }

    /// <summary>
    /// A null element pointer is only accepted when the count is zero. The elements are moved as
    /// raw 4-byte values, in either direction, in chunks.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GClipboard.GClipboardFormat** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        GClipboard.GClipboardFormat** current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // A chunk is capped at 536870911 elements, so chunk * 4 stays below 2^31 and the
                // byte count cannot overflow. For example, 3 elements go in one pass of 12 bytes.
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                aczj(ar, current, chunk * 4u);
                remaining -= chunk;
                current += chunk;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint bytes = chunk * 4u;
                // On load, a read that returns fewer bytes than requested raises an archive
                // exception with code 3 instead of leaving the array partly filled.
                if (aczi(ar, current, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining -= chunk;
                current += chunk;
            }
        }
    }

    /// <summary>
    /// Two slots are equal when they hold the same format pointer, so the format objects themselves
    /// are never compared. A null slot pointer throws.
    /// </summary>
    internal static unsafe int AreElementsEqual(GClipboard.GClipboardFormat** pElement1, GClipboard.GClipboardFormat** pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }
        return *pElement1 == *pElement2 ? 1 : 0;
    }

    // GTreeControl

    internal static unsafe int GetNextTreeItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4353u, 0u, (int)hItem);
    }

    /// <summary>
    /// A null image list sends a null handle, which clears the tree's image list. Otherwise the
    /// handle at offset 4 of the CImageList is sent, and the previous list comes back wrapped by
    /// adab.
    /// </summary>
    internal static unsafe CImageList* SetTreeImageList(CTreeCtrl* tree, CImageList* pImageList, int nImageList)
    {
        _IMAGELIST* imageListHandle;
        if (pImageList == null)
        {
            imageListHandle = null;
        }
        else
        {
            imageListHandle = *(_IMAGELIST**)((nint)pImageList + 4);
        }
        return adab((_IMAGELIST*)SendMessageA(*(HWND__**)((nint)tree + 32), 4361u, (uint)nImageList, (int)imageListHandle));
    }

    // GColourCombo

    internal static unsafe bool IsSelectedNone(GColourCombo* combo)
    {
        // A colour item keeps its colour at offset 4 and its "none" flag byte at offset 8. A combo
        // with no current selection counts as "none".
        GColourCombo.ColourItem* item = GetCurrentColourItem(combo);
        if (item != null)
        {
            return *(byte*)((nint)item + 8) != 0;
        }
        return true;
    }

    internal static unsafe uint GetSelectedColour(GColourCombo* combo)
    {
        // Returns 0 when nothing is selected, which cannot be told apart from a selected item
        // whose colour is 0.
        GColourCombo.ColourItem* item = GetCurrentColourItem(combo);
        if (item != null)
        {
            return (uint)(*(int*)((nint)item + 4));
        }
        return 0u;
    }

    /// <summary>
    /// Picks an item in up to four passes, each re-querying the item count (CB_GETCOUNT) and
    /// reading item data (CB_GETITEMDATA). If None is set, it picks the first item flagged "none"
    /// and returns colour. Next it picks the first non-"none" item whose colour equals colour. Then
    /// it picks any item whose colour equals defcolour and returns defcolour. Finally it selects
    /// index 0 and returns that item's colour, or 0 for an empty combo.
    /// </summary>
    internal static unsafe uint SelectColour(GColourCombo* combo, uint colour, bool None, uint defcolour)
    {
        if (None)
        {
            for (int index = 0; index < SendMessageA(*(HWND__**)((nint)combo + 32), 326u, 0u, 0); index++)
            {
                GColourCombo.ColourItem* item = (GColourCombo.ColourItem*)SendMessageA(*(HWND__**)((nint)combo + 32), 336u, (uint)index, 0);
                if (item != null && *(byte*)((nint)item + 8) == 1)
                {
                    SendMessageA(*(HWND__**)((nint)combo + 32), 334u, (uint)index, 0);
                    return colour;
                }
            }
        }
        for (int index = 0; index < SendMessageA(*(HWND__**)((nint)combo + 32), 326u, 0u, 0); index++)
        {
            GColourCombo.ColourItem* item = (GColourCombo.ColourItem*)SendMessageA(*(HWND__**)((nint)combo + 32), 336u, (uint)index, 0);
            if (item != null && *(byte*)((nint)item + 8) == 0 && *(int*)((nint)item + 4) == (int)colour)
            {
                SendMessageA(*(HWND__**)((nint)combo + 32), 334u, (uint)index, 0);
                return colour;
            }
        }
        for (int index = 0; index < SendMessageA(*(HWND__**)((nint)combo + 32), 326u, 0u, 0); index++)
        {
            GColourCombo.ColourItem* item = (GColourCombo.ColourItem*)SendMessageA(*(HWND__**)((nint)combo + 32), 336u, (uint)index, 0);
            if (item != null && *(int*)((nint)item + 4) == (int)defcolour)
            {
                SendMessageA(*(HWND__**)((nint)combo + 32), 334u, (uint)index, 0);
                return defcolour;
            }
        }
        if (SendMessageA(*(HWND__**)((nint)combo + 32), 326u, 0u, 0) > 0)
        {
            SendMessageA(*(HWND__**)((nint)combo + 32), 334u, 0u, 0);
            GColourCombo.ColourItem* firstItem = (GColourCombo.ColourItem*)SendMessageA(*(HWND__**)((nint)combo + 32), 336u, 0u, 0);
            if (firstItem != null)
            {
                return (uint)(*(int*)((nint)firstItem + 4));
            }
        }
        return 0u;
    }

    /// <summary>
    /// Every owner-drawn colour item is given a height of 13 through the itemHeight field at offset
    /// 16 of the measure structure.
    /// </summary>
    internal static unsafe void MeasureItem(GColourCombo* combo, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
        *(int*)((nint)lpMeasureItemStruct + 16) = 13;
    }

    /// <summary>
    /// The two item pointers come from itemData1 at offset 16 and itemData2 at offset 24 of the
    /// compare structure, and neither may be null. "None" items sort before every colour item.
    /// </summary>
    internal static unsafe int CompareColourItems(GColourCombo* combo, tagCOMPAREITEMSTRUCT* lpCompareItemStruct)
    {
        GColourCombo.ColourItem* first = *(GColourCombo.ColourItem**)((nint)lpCompareItemStruct + 16);
        GColourCombo.ColourItem* second = *(GColourCombo.ColourItem**)((nint)lpCompareItemStruct + 24);
        byte firstNone = *(byte*)((nint)first + 8);
        if (firstNone != 0 && *(byte*)((nint)second + 8) != 0)
        {
            return 0;
        }
        if (firstNone != 0)
        {
            return -1;
        }
        if (*(byte*)((nint)second + 8) != 0)
        {
            return 1;
        }
        uint firstColour = (uint)(*(int*)((nint)first + 4));
        uint secondColour = (uint)(*(int*)((nint)second + 4));
        if (firstColour == secondColour)
        {
            return 0;
        }
        // Colours use the COLORREF layout, with red in the low byte, green in bits 8 to 15 and
        // blue in bits 16 to 23. Items are ordered by the sum of the three channels, darkest
        // first.
        byte firstGreen = (byte)(firstColour >> 8);
        byte firstBlue = (byte)(firstColour >> 16);
        byte firstRed = (byte)firstColour;
        int firstSum = firstRed + firstBlue + firstGreen;
        byte secondGreen = (byte)(secondColour >> 8);
        byte secondBlue = (byte)(secondColour >> 16);
        byte secondRed = (byte)secondColour;
        int secondSum = secondRed + secondBlue + secondGreen;
        if (firstSum < secondSum)
        {
            return -1;
        }
        if (firstSum > secondSum)
        {
            return 1;
        }
        // Equal sums fall to these tie-breaks. For example, pure red 0x0000FF against pure green
        // 0x00FF00 both sum to 255. Blue 0 is not greater than 0, and green 0 is not greater than
        // 255. Red 255 is not at most 0, so the result is -1 and red sorts first.
        if (firstBlue > secondBlue)
        {
            return -1;
        }
        if (firstGreen > secondGreen)
        {
            return -1;
        }
        return firstRed <= secondRed ? 1 : -1;
    }

    /// <summary>
    /// The item pointer is the itemData at offset 16 of the delete structure. Items with no data
    /// are skipped. Otherwise the item's leading string buffer is passed to aczc and the item is
    /// then deleted.
    /// </summary>
    internal static unsafe void DeleteColourItem(GColourCombo* combo, tagDELETEITEMSTRUCT* lpDeleteItemStruct)
    {
        GColourCombo.ColourItem* item = *(GColourCombo.ColourItem**)((nint)lpDeleteItemStruct + 16);
        if (item != null)
        {
            aczc((NativeStringBuffer*)item);
            delete(item);
        }
    }

    /// <summary>
    /// Bit 0 of flags decides whether the memory is deleted after aczc is called on the item's
    /// string buffer. With a flag of 0, only aczc runs.
    /// </summary>
    internal static unsafe void* DestroyColourItem(GColourCombo.ColourItem* item, uint flags)
    {
        aczc((NativeStringBuffer*)item);
        if ((flags & 1u) != 0u)
        {
            delete(item);
        }
        return item;
    }

    internal static unsafe void ReleaseColourItem(GColourCombo.ColourItem* item)
    {
        aczc((NativeStringBuffer*)item);
    }

    /// <summary>
    /// Returns null when no item is selected, meaning the current-selection query (CB_GETCURSEL)
    /// returned -1. Otherwise it returns the selected item's data pointer.
    /// </summary>
    internal static unsafe GColourCombo.ColourItem* GetCurrentColourItem(GColourCombo* combo)
    {
        int selection = SendMessageA(*(HWND__**)((nint)combo + 32), 327u, 0u, 0);
        if (selection == -1)
        {
            return null;
        }
        return (GColourCombo.ColourItem*)SendMessageA(*(HWND__**)((nint)combo + 32), 336u, (uint)selection, 0);
    }

    internal static unsafe AFX_MSGMAP* GetColourComboMessageMap(GColourCombo* combo)
    {
        return pie();
    }

    internal static unsafe int GetComboSelection(CComboBox* combo)
    {
        return SendMessageA(*(HWND__**)((nint)combo + 32), 327u, 0u, 0);
    }

    /// <summary>
    /// A null brush is passed to FillRect as a null brush handle. Otherwise the handle at offset 4
    /// of the CBrush is used.
    /// </summary>
    internal static unsafe void FillRectWithBrush(CDC* dc, tagRECT* lpRect, CBrush* pBrush)
    {
        HBRUSH__* brushHandle;
        if (pBrush == null)
        {
            brushHandle = null;
        }
        else
        {
            brushHandle = *(HBRUSH__**)((nint)pBrush + 4);
        }
        FillRect(*(HDC__**)((nint)dc + 4), lpRect, brushHandle);
    }

    internal static unsafe int DrawRectangle(CDC* dc, tagRECT* lpRect)
    {
        // The rectangle is read as four ints in the order left, top, right, bottom, at offsets 0,
        // 4, 8 and 12.
        return Rectangle(*(HDC__**)((nint)dc + 4), *(int*)lpRect, *(int*)((nint)lpRect + 4), *(int*)((nint)lpRect + 8), *(int*)((nint)lpRect + 12));
    }

    internal static unsafe CRect* CopyRectangle2(CRect* rect, tagRECT* srcRect)
    {
        CopyRect((tagRECT*)rect, srcRect);
        return rect;
    }

    internal static unsafe int SetComboSelection(CComboBox* combo, int nSelect)
    {
        return SendMessageA(*(HWND__**)((nint)combo + 32), 334u, (uint)nSelect, 0);
    }

    internal static unsafe uint GetComboItemData2(CComboBox* combo, int nIndex)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)combo + 32), 336u, (uint)nIndex, 0);
    }

    internal static unsafe int GetComboItemCount(CComboBox* combo)
    {
        return SendMessageA(*(HWND__**)((nint)combo + 32), 326u, 0u, 0);
    }

    internal static unsafe int AddComboString(CComboBox* combo, sbyte* lpszString)
    {
        return SendMessageA(*(HWND__**)((nint)combo + 32), 323u, 0u, (int)lpszString);
    }

    internal static unsafe bool IsCursorValid(GColouredTreeCursor* cursor)
    {
        return true;
    }

    // GColumnControl

    internal static unsafe void ReleaseColumnItem(GColumnControlItem* item)
    {
        aczc((NativeStringBuffer*)item);
    }

    internal static unsafe AFX_MSGMAP* GetColumnControlMessageMap(GColumnControl* control)
    {
        return pix();
    }

    /// <summary>
    /// Bit 0 of flags decides whether the item's memory is deleted after ReleaseColumnItem. The
    /// pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyColumnItem(GColumnControlItem* item, uint flags)
    {
        ReleaseColumnItem(item);
        if ((flags & 1u) != 0u)
        {
            delete(item);
        }
        return item;
    }

    /// <summary>
    /// The column array starts at offset 156 of the control, and its element count lies at offset
    /// 164. GetColumnCount and AddColumnItem read that same count.
    /// </summary>
    internal static unsafe void SetColumnSize(GColumnControl* control, int size)
    {
        *(int*)((nint)control + 152) = size;
    }

    internal static unsafe void InitColumnArray(GColumnControl* control, int Size, int GrowSize)
    {
        pkq((ColumnPointerArray*)((nint)control + 156), Size, GrowSize);
    }

    internal static unsafe void AddColumnItem(GColumnControl* control, GColumnControlItem* Item)
    {
        // A 20-byte copy of Item is built by pir. If pir throws, the finally block frees the
        // storage, because constructed is still false.
        GColumnControlItem* storage = (GColumnControlItem*)@new(20u);
        bool constructed = false;
        GColumnControlItem* copy;
        try
        {
            if (storage != null)
            {
                copy = pir(storage, Item);
            }
            else
            {
                copy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(storage);
            }
        }
        // The copy goes in at index equal to the current count, which appends it. pjg then runs on
        // the control after every append.
        pla((ColumnPointerArray*)((nint)control + 156), *(int*)((nint)control + 156 + 8), copy);
        pjg(control);
    }

    internal static unsafe int GetColumnCapacity(GColumnControl* control)
    {
        return *(int*)((nint)control + 140);
    }

    /// <summary>
    /// An empty control returns 0 instead of passing index -1 to pjo.
    /// </summary>
    internal static unsafe int GetLastColumnIndex(GColumnControl* control)
    {
        if (GetColumnCount(control) == 0)
        {
            return 0;
        }
        return pjo(control, GetColumnCount(control) - 1);
    }

    internal static unsafe int GetColumnCount(GColumnControl* control)
    {
        return *(int*)((nint)control + 164);
    }

    /// <summary>
    /// pjo is called with count minus 1 without checking the count, so callers should make sure at
    /// least one column exists.
    /// </summary>
    internal static unsafe int GetLastColumnOffset(GColumnControl* control)
    {
        int count = *(int*)((nint)control + 164);
        return pjo(control, count - 1);
    }

    /// <summary>
    /// The byte at offset 120 picks the axis. When it is nonzero, top is raised to the content
    /// extent. When it is zero, left is raised. For example, a 300 x 200 client area with extent
    /// 150 and flag 0 gives (150,0,300,200), the area past the last column.
    /// </summary>
    internal static unsafe void ExpandRectToContent(GColumnControl* control, CRect* Rect)
    {
        GetClientRect(*(HWND__**)((nint)control + 32), (tagRECT*)Rect);
        int extent = GetLastColumnOffset(control) - pjp(control);
        if (*(byte*)((nint)control + 120) != 0)
        {
            *(int*)((nint)Rect + 4) = Math.Max(extent, *(int*)((nint)Rect + 4));
        }
        else
        {
            *(int*)Rect = Math.Max(extent, *(int*)Rect);
        }
    }

    internal static unsafe void ShrinkRectToContent(GColumnControl* control, CRect* Rect)
    {
        // With no columns the result is an empty rectangle. Otherwise right, or bottom when the
        // offset 120 flag is set, is clamped to the extent. Using the same 300 x 200 area and
        // extent 150, this gives (0,0,150,200).
        if (GetColumnCount(control) <= 0)
        {
            SetRect((tagRECT*)Rect, 0, 0, 0, 0);
        }
        else
        {
            GetClientRect(*(HWND__**)((nint)control + 32), (tagRECT*)Rect);
            int extent = GetLastColumnOffset(control) - pjp(control);
            if (*(byte*)((nint)control + 120) != 0)
            {
                *(int*)((nint)Rect + 12) = Math.Min(extent, *(int*)((nint)Rect + 12));
            }
            else
            {
                *(int*)((nint)Rect + 8) = Math.Min(extent, *(int*)((nint)Rect + 8));
            }
        }
    }

    internal static unsafe int ShouldEraseColumn(GColumnControl* control, CDC* pDC)
    {
        return 1;
    }

    internal static unsafe int GetColumnArrayCount(ColumnPointerArray* array)
    {
        return *(int*)((nint)array + 8);
    }

    /// <summary>
    /// This bounds-checked slot lookup and the four that follow behave the same: index 0 to count
    /// minus 1 returns data + index, and anything else throws an invalid-argument exception.
    /// </summary>
    internal static unsafe GColumnControlItem** GetColumnItemSlot(ColumnPointerArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return *(GColumnControlItem***)((nint)array + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe GColumnControlItem** GetColumnItemSlotCopy(ColumnPointerArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return *(GColumnControlItem***)((nint)array + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe GColumnControlItem** GetColumnItemSlotRef(ColumnPointerArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return *(GColumnControlItem***)((nint)array + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Inserting at the current size appends, and the old size is returned as the new element's
    /// index. For example, a size of 3 returns 3.
    /// </summary>
    internal static unsafe int AppendColumnItem(ColumnPointerArray* array, GColumnControlItem* newElement)
    {
        int index = *(int*)((nint)array + 8);
        pla(array, index, newElement);
        return index;
    }

    internal static unsafe GColumnControlItem** GetColumnItemSlotPtr(ColumnPointerArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return *(GColumnControlItem***)((nint)array + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe GColumnControlItem** GetColumnItemSlotAlt(ColumnPointerArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return *(GColumnControlItem***)((nint)array + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void RemoveColumnItems(ColumnPointerArray* array, int nIndex, int nCount)
    {
        // end >= nIndex and end >= nCount reject sums that wrapped past int.MaxValue. Negative
        // arguments and ranges past the size also throw.
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int size = *(int*)((nint)array + 8);
            if (end <= size && end >= nIndex && end >= nCount)
            {
                // Elements after the removed range slide down over it. For example, size 5 with
                // nIndex 1 and nCount 2 gives end 3. Two slots (8 bytes) move from data + 3 to
                // data + 1, and the size becomes 3.
                int moveCount = size - end;
                if (moveCount != 0)
                {
                    uint bytes = (uint)(moveCount * 4);
                    GColumnControlItem** data = *(GColumnControlItem***)((nint)array + 4);
                    CopyMemoryChecked(data + nIndex, bytes, data + end, bytes);
                }
                *(int*)((nint)array + 8) = *(int*)((nint)array + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Works like SerializePointerArray for the column array. On load, pkq resizes the array to the
    /// stored count before the items are read.
    /// </summary>
    internal static unsafe void SerializeColumns(ColumnPointerArray* array, CArchive* ar)
    {
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            aczm(ar, (uint)(*(int*)((nint)array + 8)));
        }
        else
        {
            uint count = aczl(ar);
            pkq(array, (int)count, -1);
        }
        SerializeColumnItems(ar, *(GColumnControlItem***)((nint)array + 4), *(int*)((nint)array + 8));
    }

    /// <summary>
    /// The item pointers are moved as raw 4-byte values, in chunks of at most 536870911 elements so
    /// that the byte count fits. A short read raises archive exception code 3.
    /// </summary>
    internal static unsafe void SerializeColumnItems(CArchive* ar, GColumnControlItem** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        GColumnControlItem** current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                aczj(ar, current, chunk * 4u);
                remaining -= chunk;
                current += chunk;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint bytes = chunk * 4u;
                if (aczi(ar, current, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining -= chunk;
                current += chunk;
            }
        }
    }

    internal static unsafe void CopyMemoryChecked(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        // Return codes 0 and 80 count as success. Code 12 raises a memory exception, and any other
        // code raises an invalid-argument exception.
        int error = memmove_s(_S1, _S1max, _S2, _N);
        switch (error)
        {
            case 0:
            case 80:
                return;
            case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
    }

    internal static unsafe void OnLButtonDown(WindowBase* window, uint nFlags, CPoint point)
    {
        aczo(window);
    }

    internal static unsafe void OnLButtonUp(WindowBase* window, uint nFlags, CPoint point)
    {
        aczo(window);
    }

    /// <summary>
    /// A null rectangle invalidates the whole client area. bErase is passed on to decide whether
    /// the background is erased.
    /// </summary>
    internal static unsafe void InvalidateWindow(WindowBase* window, int bErase)
    {
        InvalidateRect(*(HWND__**)((nint)window + 32), null, bErase);
    }

    internal static unsafe void OnRButtonDown(WindowBase* window, uint nFlags, CPoint point)
    {
        aczo(window);
    }

    internal static unsafe WindowBase* CaptureWindow(WindowBase* window)
    {
        // The window that held the capture before is returned, wrapped by aczz.
        return aczz(SetCapture(*(HWND__**)((nint)window + 32)));
    }

    internal static unsafe int OnSetCursor(WindowBase* window, WindowBase* pWnd, uint nHitTest, uint message)
    {
        return aczo(window);
    }

    internal static unsafe HICON__* LoadAppCursor(CWinApp* app, uint nIDResource)
    {
        // Only the low 16 bits of the resource ID are kept and passed as an integer resource name.
        // The resource handle is looked up with type 12, and LoadCursorW loads the cursor from it.
        ushort resourceId = (ushort)nIDResource;
        return LoadCursorW(AfxFindResourceHandle((char*)resourceId, (char*)12), (char*)resourceId);
    }

    /// <summary>
    /// Positive values move left and top inward and pull right and bottom back, which shrinks the
    /// rectangle. For example, (0,0,100,50) with 1,2,3,4 becomes (1,2,97,46).
    /// </summary>
    internal static unsafe void OffsetRectEdges(CRect* rect, int l, int t, int r, int b)
    {
        *(int*)rect = *(int*)rect + l;
        *(int*)((nint)rect + 4) = *(int*)((nint)rect + 4) + t;
        *(int*)((nint)rect + 8) = *(int*)((nint)rect + 8) - r;
        *(int*)((nint)rect + 12) = *(int*)((nint)rect + 12) - b;
    }

    internal static unsafe void* GetGdiHandle(CGdiObject* gdiObject)
    {
        // A null object gives a null handle. Otherwise the handle stored at offset 4 is returned.
        if (gdiObject == null)
        {
            return null;
        }
        return *(void**)((nint)gdiObject + 4);
    }

    internal static unsafe void InflateRectBy(CRect* rect, int x, int y)
    {
        // The arguments are negated before InflateRect, so positive x and y shrink the rectangle.
        // For example, (0,0,100,50) with 5,5 becomes (5,5,95,45).
        InflateRect((tagRECT*)rect, -x, -y);
    }

    internal static unsafe CPen* ToPen(HPEN__* hPen)
    {
        return (CPen*)adig(hPen);
    }

    internal static unsafe CPen* GetSelectedPen(CDC* dc)
    {
        // The device context handle is read from offset 8 here, while FillRectWithBrush and
        // DrawRectangle use the one at offset 4.
        return (CPen*)adig(GetCurrentObject(*(HDC__**)((nint)dc + 8), 1u));
    }

    internal static unsafe void SetRectCoords(CRect* rect, int x1, int y1, int x2, int y2)
    {
        SetRect((tagRECT*)rect, x1, y1, x2, y2);
    }

    internal static unsafe void MapWindowRect(WindowBase* window, WindowBase* pwndTo, tagRECT* lpRect)
    {
        HWND__* targetHandle;
        if (pwndTo == null)
        {
            targetHandle = null;
        }
        else
        {
            targetHandle = *(HWND__**)((nint)pwndTo + 32);
        }
        // The rectangle is treated as two points, top-left and bottom-right. A null target window
        // maps it into screen coordinates.
        MapWindowPoints(*(HWND__**)((nint)window + 32), targetHandle, (tagPOINT*)lpRect, 2u);
    }

    // GCommand

    internal static unsafe GPublisher* GetCommandPublisher(GCommand* command)
    {
        return *(GPublisher**)((nint)command + 8);
    }

    internal static unsafe bool IsCommandEnabled(GCommand* command)
    {
        return true;
    }

    internal static unsafe int GetCommandCheckState(GCommand* command)
    {
        return 0;
    }

    internal static unsafe bool IsCommandDisabledDefault(GCommand* command)
    {
        return false;
    }

    /// <summary>
    /// The user-disabled state is the byte at offset 4. SetUserDisabled writes that same byte.
    /// </summary>
    internal static unsafe bool IsUserDisabled(GCommand* command)
    {
        return *(byte*)((nint)command + 4) != 0;
    }

    internal static unsafe void SetUserDisabled(GCommand* command, bool bUserDisabled)
    {
        *(bool*)((nint)command + 4) = bUserDisabled;
    }

    internal static unsafe sbyte* strchr(sbyte* _Str, int _Ch)
    {
        return afbh(_Str, _Ch);
    }

    // GConstraint

    internal static unsafe WindowBase* GetConstraintTargetWindow(GConstraint* constraint, WindowBase* pContainerWnd)
    {
        // A window pointer stored at offset 8 wins. Without one, the window is found by acyz from
        // the container and the control ID stored at offset 4.
        WindowBase* window = *(WindowBase**)((nint)constraint + 8);
        if (window != null)
        {
            return window;
        }
        return acyz(pContainerWnd, *(int*)((nint)constraint + 4));
    }

    internal static unsafe int GetConstraintBaseLeft(GConstraint* constraint)
    {
        return *(int*)((nint)constraint + 12);
    }

    internal static unsafe int GetConstraintBaseTop(GConstraint* constraint)
    {
        return *(int*)((nint)constraint + 16);
    }

    internal static unsafe int GetConstraintBaseRight(GConstraint* constraint)
    {
        return *(int*)((nint)constraint + 20);
    }

    internal static unsafe int GetConstraintBaseBottom(GConstraint* constraint)
    {
        return *(int*)((nint)constraint + 24);
    }

    /// <summary>
    /// The four ratios are stored as floats in the order left (28), top (32), right (36), bottom
    /// (40), which differs from the getter order here.
    /// </summary>
    internal static unsafe float GetConstraintLeftRatio(GConstraint* constraint)
    {
        return *(float*)((nint)constraint + 28);
    }

    internal static unsafe float GetConstraintRightRatio(GConstraint* constraint)
    {
        return *(float*)((nint)constraint + 36);
    }

    internal static unsafe float GetConstraintTopRatio(GConstraint* constraint)
    {
        return *(float*)((nint)constraint + 32);
    }

    internal static unsafe float GetConstraintBottomRatio(GConstraint* constraint)
    {
        return *(float*)((nint)constraint + 40);
    }

    /// <summary>
    /// All four base edges at offsets 12 to 24 are set together, and each can be read back through
    /// its own getter.
    /// </summary>
    internal static unsafe void SetConstraintBase(GConstraint* constraint, int nBaseLeft, int nBaseTop, int nBaseRight, int nBaseBottom)
    {
        *(int*)((nint)constraint + 12) = nBaseLeft;
        *(int*)((nint)constraint + 16) = nBaseTop;
        *(int*)((nint)constraint + 20) = nBaseRight;
        *(int*)((nint)constraint + 24) = nBaseBottom;
    }

    // GConstraintManager

    internal static unsafe GConstraint* AddConstraint(GConstraintManager* manager, int nControlID, float fLeft, float fRight, float fTop, float fBottom)
    {
        // A 44-byte constraint is built by pmr. If the constructor throws, the storage is released
        // through the unwind helper with FreeMemory.
        GConstraint* storage = (GConstraint*)@new(44u);
        bool constructed = false;
        GConstraint* constraint;
        try
        {
            if (storage != null)
            {
                constraint = pmr(storage, nControlID, fLeft, fRight, fTop, fBottom);
            }
            else
            {
                constraint = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&FreeMemory, storage);
            }
        }
        // The new constraint joins the manager's list at offset 16, and the byte at offset 45 is
        // cleared after every addition.
        pnk((ConstraintList2*)((nint)manager + 16), constraint);
        *(sbyte*)((nint)manager + 45) = 0;
        return constraint;
    }
}
