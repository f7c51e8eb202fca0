/*
 * Glue routines for a property view and its record-target controls, mostly working on raw 32-bit
 * object layouts through fixed byte offsets. Notification handlers recover the owning view from an
 * embedded sink pointer, refresh its settings, then redraw it, and window helpers send messages
 * through the handle word kept at offset 32 of each window object. A vector of GRecordInfo
 * pointers is held as three words (first, last, end of storage) plus an allocator at offset 12,
 * and growth, insertion, copying and pointer-style iterators are all built on that layout. Three
 * linked-list kinds share a head, count, free-list and block-chain layout, archives move pointer
 * arrays in chunks whose byte sizes fit in 32 bits, and two-word shared pointers are moved by
 * swapping. A GCHandle stored in a slot ties a managed highlight formatter to native memory.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Melrezo.Selection.Search;

internal partial class Module1
{
    internal static unsafe void OnNumberSettingsChanged(GPropertyView* sink, NNumberSettingsChanged* Notification)
    {
        // The sink argument points into the view at a fixed offset of 420 bytes, so subtracting
        // that offset yields the owning GPropertyView; this handler only redraws and does not
        // refresh settings first.
        RedrawView((GPropertyView*)((byte*)sink - 420));
    }

    internal static unsafe void OnSystemSettingChanged(GPropertyView* sink, NSystemSettingChanged* Notification)
    {
        // Each notification sink sits at its own offset inside the view (428 here, 516 and 524 in
        // the next two handlers), so each handler must subtract its own constant; a wrong constant
        // would point at an unrelated part of the object.
        GPropertyView* view = (GPropertyView*)((byte*)sink - 428);
        // Settings are refreshed before the redraw so the repaint uses the new values; reversing
        // the two calls would paint once with the old settings.
        UpdateViewSettings(view);
        RedrawView(view);
    }

    internal static unsafe void OnShowRangeAsPointChanged(GPropertyView* sink, NShowRangeAsPointOptionChanged* Notification)
    {
        // Same refresh-then-redraw sequence as the system-setting handler, for the sink placed 516
        // bytes into the view.
        GPropertyView* view = (GPropertyView*)((byte*)sink - 516);
        UpdateViewSettings(view);
        RedrawView(view);
    }

    internal static unsafe void OnSelectionSettingsChanged(GPropertyView* sink, NSelectionSettingsChanged* Notification)
    {
        // Same sequence again, for the sink placed 524 bytes into the view.
        GPropertyView* view = (GPropertyView*)((byte*)sink - 524);
        UpdateViewSettings(view);
        RedrawView(view);
    }

    internal static unsafe void CloseParentWindow(GPropertyView* view)
    {
        // The view's window handle is read from offset 32; the parent handle is mapped back to its
        // window object so that the parent's own handle word, also at offset 32, can be the
        // message target.
        WindowBase* parent = WindowFromHandle(GetParent(*(int*)((byte*)view + 32)));
        // Message code 16 is sent synchronously with zero wParam and lParam to the parent window,
        // not to the view itself.
        SendMessageA(*(int*)((byte*)parent + 32), 16u, 0u, 0);
    }

    internal static unsafe void DetachView(GPropertyView* view)
    {
        BaseDetachView((CView*)view);
    }

    internal static unsafe void OnSizeChanged(GPropertyView* view, uint nType, int cx, int cy)
    {
        // The scroll-view base handles the resize first, then LayoutElements places the elements
        // against the new size; nType, cx and cy are passed only to the base.
        OnSizeScrollView((GCtrlScrollView*)view, nType, cx, cy);
        LayoutElements(view);
    }

    internal static unsafe void InitializeView(GPropertyView* view)
    {
        BaseInitializeView((CView*)view);
    }

    internal static unsafe void ReleaseView(GPropertyView* view)
    {
        BaseReleaseView((CView*)view);
    }

    internal static unsafe int OnCreateView(GPropertyView* view, tagCREATESTRUCTA* cs)
    {
        return BaseOnCreateView((CView*)view, cs);
    }

    internal static unsafe void PrepareScrollView(GPropertyView* view)
    {
        // Elements are prepared before the base scroll-view preparation runs; the order is
        // elements first, then base.
        PrepareElements(view);
        BasePrepareScrollView((GCtrlScrollView*)view);
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ChildWindowSlot* AllocateHighlighterHandle(ChildWindowSlot* slot)
    {
        // A normal GCHandle with a null target is allocated and its IntPtr, truncated to 32 bits,
        // is written into the first word of the slot; SetHighlighterTarget and
        // GetHighlighterTarget rebuild the handle from that word, so this must run on a slot
        // before either of them.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)slot = (int)handle;
        return slot;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ChildWindowSlot* SetHighlighterTarget(ChildWindowSlot* slot, ISearchHighlightFormatter formatter)
    {
        // GCHandle is a struct, but setting Target on the rebuilt copy updates the shared
        // handle-table entry, so the formatter becomes reachable through the slot without storing
        // the handle back.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)slot));
        handle.Target = formatter;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe ISearchHighlightFormatter GetHighlighterTarget(ChildWindowSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)slot));
        // A slot whose target was never set yields null here; the cast fails only when the stored
        // target is some other type.
        return (ISearchHighlightFormatter)handle.Target;
    }

    /// <summary>
    /// Zeroes first (offset 0), last (offset 4) and end of storage (offset 8); this all-zero state
    /// is the empty vector that the clear and size routines recognise, and the allocator at offset
    /// 12 is left untouched.
    /// </summary>
    internal static unsafe std.RecordInfoVector* InitializeBuffer(std.RecordInfoVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Performs the same steps as ReleaseStorage: afterwards the vector is empty and owns no block,
    /// so its capacity is zero as well.
    /// </summary>
    internal static unsafe void ClearBuffer(std.RecordInfoVector* vector)
    {
        // The delete runs only when a block exists, and iterators are orphaned before it is freed;
        // a second clear finds a zero first word and only rewrites zeros.
        if (*(int*)vector != 0)
        {
            OrphanIterators((std._Container_base0*)vector);
            delete(*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    internal static unsafe void InsertElement(std.RecordInfoVector* vector, GRecordInfo** _Val)
    {
        // last (offset 4) is where the new element will go; the test below checks whether _Val
        // points into this vector's live elements, first <= _Val < last, comparing addresses as
        // unsigned numbers.
        uint last = (uint)*(int*)((byte*)vector + 4);
        bool inside = (uint)_Val < last && (uint)*(int*)vector <= (uint)_Val;
        if (inside)
        {
            // For a source inside the vector its position is kept as an index, and the source
            // address is recomputed from the first word after any GrowStorage call rather than
            // taken from the pointer passed in. Example: first 0x1000 and _Val 0x1008 give index
            // 2, so the value is read from first + 8 after growth.
            uint index = (uint)((int)_Val - *(int*)vector >> 2);
            // Growth is requested only when last equals end, meaning no spare slot remains; one
            // more element is asked for.
            if ((int)last == *(int*)((byte*)vector + 8))
            {
                GrowStorage(vector, 1u);
            }
            // The slot at last receives a copy of the element at first + index * 4; the last word
            // then moves forward by 4 bytes, one pointer-sized element.
            ConstructFrom((std.RecordInfoAllocator*)((byte*)vector + 12), (GRecordInfo**)*(int*)((byte*)vector + 4), (GRecordInfo**)((int)(index * 4u) + *(int*)vector));
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)((byte*)vector + 8))
            {
                GrowStorage(vector, 1u);
            }
            // A value outside the vector is copied straight from the caller's pointer, after the
            // same full-capacity check.
            ConstructAt((std.RecordInfoAllocator*)((byte*)vector + 12), (GRecordInfo**)*(int*)((byte*)vector + 4), _Val);
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 4;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInRange(std.RecordInfoVector* vector, GRecordInfo** _Ptr)
    {
        // Same unsigned half-open test as in InsertElement: true for addresses from first up to,
        // but not including, last, so an empty vector (first equal to last) contains nothing.
        return (uint)_Ptr < (uint)*(int*)((byte*)vector + 4) && (uint)*(int*)vector <= (uint)_Ptr;
    }

    internal static unsafe void ReleaseStorage(std.RecordInfoVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanIterators((std._Container_base0*)vector);
            delete(*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    internal static unsafe void ClearRange(std.RecordInfoVector* vector, GRecordInfo** first, GRecordInfo** last)
    {
    }

    /// <summary>
    /// Same zeroing as InitializeBuffer on the value part; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.RecordInfoVectorValue* InitializeAllocatorBuffer(std.RecordInfoVectorValue* buffer, std.RecordInfoAllocator* _Al)
    {
        *(int*)buffer = 0;
        *(int*)((byte*)buffer + 4) = 0;
        *(int*)((byte*)buffer + 8) = 0;
        return buffer;
    }

    internal static unsafe void DestroyAllocatorBuffer(std.RecordInfoVectorValue* buffer)
    {
    }

    internal static unsafe uint GetCapacity(std.RecordInfoVector* vector)
    {
        // Capacity in elements is (end - first) shifted right by 2. Example: first 0x1000 and end
        // 0x1028 span 40 bytes, giving 10 elements.
        return (uint)(*(int*)((byte*)vector + 8) - *(int*)vector >> 2);
    }

    internal static unsafe uint GetSize(std.RecordInfoVector* vector)
    {
        // Size uses last instead of end: first 0x1000 and last 0x100C give 3 elements. Both this
        // and GetCapacity return 0 for the all-zero empty vector.
        return (uint)(*(int*)((byte*)vector + 4) - *(int*)vector >> 2);
    }

    internal static unsafe uint GetMaxSize(std.RecordInfoVector* vector)
    {
        // 1073741823 is 2^30 - 1; that many 4-byte elements still total less than 2^32 bytes.
        return 1073741823u;
    }

    internal static unsafe void ReleaseRange(std.RecordInfoVector* vector, GRecordInfo** _First, GRecordInfo** _Last)
    {
    }

    internal static unsafe uint GetGrownCapacity(std.RecordInfoVector* vector, uint _Count)
    {
        // New capacity is the current capacity plus half of it, rounded down, limited by the
        // maximum size, and never less than _Count. Example: capacity 10 gives half 5 and a
        // candidate of 15; a request for 20 raises it to 20. Capacity 0 gives 0, so the first
        // growth yields exactly _Count.
        uint capacity = (uint)(*(int*)((byte*)vector + 8) - *(int*)vector >> 2);
        uint half = capacity >> 1;
        uint grown;
        // The limit is tested as max - half < capacity rather than half + capacity > max so that
        // the comparison itself cannot wrap; when the limit would be passed the candidate becomes
        // 0 and the requested _Count is used.
        if (1073741823u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        if (grown < _Count)
        {
            grown = _Count;
        }
        return grown;
    }

    /// <summary>
    /// The count argument is not used; the block is released with delete whatever its size.
    /// </summary>
    internal static unsafe void FreeBlock(std.RecordInfoAllocator* allocator, GRecordInfo** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe GRecordInfo** AllocateBlock(std.RecordInfoAllocator* allocator, uint _Count)
    {
        // Allocation of _Count elements is delegated to AllocateElements.
        return AllocateElements(_Count, (GRecordInfo**)null);
    }

    internal static unsafe void FreeList(ViewElementList* list)
    {
        // Walks the nodes by the next link in the first word of each node, then zeroes the count
        // (12), the free-list head (16) and the words at 8 and 4; all node memory is returned at
        // once through the block chain at offset 20, which is then cleared, so any node pointer
        // held before the call is stale afterwards.
        ViewElementList.CNode* node = (ViewElementList.CNode*)*(int*)((byte*)list + 4);
        while (node != null)
        {
            node = (ViewElementList.CNode*)*(int*)node;
        }
        *(int*)((byte*)list + 12) = 0;
        *(int*)((byte*)list + 16) = 0;
        *(int*)((byte*)list + 8) = 0;
        *(int*)((byte*)list + 4) = 0;
        FreeBlockChain((CPlex*)*(int*)((byte*)list + 20));
        *(int*)((byte*)list + 20) = 0;
    }

    internal static unsafe __POSITION* GetListHeadPosition(ViewElementList* list)
    {
        // The head position is the first node pointer itself, read from offset 4; null means the
        // list is empty.
        return (__POSITION*)*(int*)((byte*)list + 4);
    }

    internal static unsafe GPropViewElement** GetNextListElement(ViewElementList* list, __POSITION** rPosition)
    {
        // A position is a node pointer: it is advanced to the node's next link (first word) and
        // the address of the data at offset 8 of the current node is returned. The caller must
        // stop once the position becomes null, since a null position would be dereferenced here.
        ViewElementList.CNode* node = (ViewElementList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GPropViewElement**)((byte*)node + 8);
    }

    internal static unsafe int GetItemCount(LinkGroupList* list)
    {
        return *(int*)((byte*)list + 12);
    }

    internal static unsafe GRecordInfo** AsPointer(GRecordInfo** _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructAt(std.RecordInfoAllocator* _Alval, GRecordInfo** _Pdest, GRecordInfo** _Src)
    {
        // Writes nothing when the destination is null; otherwise copies one pointer value.
        // AllocatorConstruct and ConstructAtChecked follow the same rule.
        if (_Pdest != null)
        {
            *_Pdest = *_Src;
        }
    }

    internal static unsafe GRecordInfo** CopyElements(std.RecordInfoVector* vector, GRecordInfo** _First, GRecordInfo** _Last, GRecordInfo** _Ptr)
    {
        // The byte count is rounded down to whole 4-byte elements; memmove allows overlapping
        // ranges, and the result is the end of the written destination. Example: 3 elements copied
        // to 0x3000 return 0x300C.
        uint byteCount = (uint)(((int)_Last - (int)_First >> 2) * 4);
        return (GRecordInfo**)((byte*)memmove(_Ptr, _First, byteCount) + byteCount);
    }

    internal static unsafe void DestroyRange(GRecordInfo** _First, GRecordInfo** _Last, std.RecordInfoAllocator* _Al)
    {
    }

    internal static unsafe void AllocatorConstruct(std.RecordInfoAllocator* allocator, GRecordInfo** _Ptr, GRecordInfo** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// The node is pushed onto the free list at offset 16 by storing the old free-list head in its
    /// first word, and the count at 12 drops by one; when the count reaches 0 the whole list,
    /// including its block chain, is released through FreeList. Example: a count of 1 becomes 0 and
    /// triggers FreeList.
    /// </summary>
    internal static unsafe void ReleaseNode(ViewElementList* list, ViewElementList.CNode* node)
    {
        *(int*)node = *(int*)((byte*)list + 16);
        *(int*)((byte*)list + 16) = (int)node;
        *(int*)((byte*)list + 12) = *(int*)((byte*)list + 12) - 1;
        if (*(int*)((byte*)list + 12) == 0)
        {
            FreeList(list);
        }
    }

    internal static unsafe void SerializeElements(CArchive* ar, GPropViewElement** pElements, int nCount)
    {
        // A null array is accepted only with a zero count; any other count throws before any byte
        // is moved.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        GPropViewElement** current = pElements;
        // Bit 0 of the word at offset 24 of the archive selects the direction: clear means the
        // array is written, set means it is read into.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // Each chunk holds at most 536870911 elements, whose byte size (2147483644) still
                // fits in 32 bits, so chunk * 4 cannot wrap for large counts. Example: nCount 3 is
                // written as 12 bytes in one call.
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                ArchiveWrite(ar, current, chunk * 4u);
                remaining -= chunk;
                current = (GPropViewElement**)((byte*)current + chunk * 4u);
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint byteCount = chunk * 4u;
                // A short read raises an archive exception with code 3; the break ends the loop
                // should control ever come back from that call.
                if (ArchiveRead(ar, current, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                current = (GPropViewElement**)((byte*)current + chunk * 4u);
            }
        }
    }

    internal static unsafe GRecordInfo** AsIterator(GRecordInfo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe GRecordInfo** CopyRangeTo(GRecordInfo** _First, GRecordInfo** _Last, GRecordInfo** _Dest, std.RecordInfoAllocator* _Al)
    {
        // Same rounded-down byte count and memmove as CopyElements, returning the end of the
        // destination range.
        uint byteCount = (uint)(((int)_Last - (int)_First >> 2) * 4);
        return (GRecordInfo**)((byte*)memmove(_Dest, _First, byteCount) + byteCount);
    }

    internal static unsafe std._Scalar_ptr_iterator_tag GetIteratorTag(GRecordInfo** first, GRecordInfo** last)
    {
        // The returned tag carries no data; it only selects the overloads that take a
        // _Scalar_ptr_iterator_tag.
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(GRecordInfo** _First, GRecordInfo** _Last, std.RecordInfoAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static unsafe void ConstructAtChecked(GRecordInfo** _Ptr, GRecordInfo** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    internal static unsafe GRecordInfo** NullIterator(GRecordInfo** iterator)
    {
        // Returns null whatever iterator is passed in.
        return null;
    }

    internal static unsafe GRecordInfo** CopyRangeUnchecked(GRecordInfo** _First, GRecordInfo** _Last, GRecordInfo** _Dest, std.RecordInfoAllocator* __unnamed003, GRecordInfo** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        // Same copy as CopyRangeTo; the three trailing arguments are not read.
        uint byteCount = (uint)(((int)_Last - (int)_First >> 2) * 4);
        return (GRecordInfo**)((byte*)memmove(_Dest, _First, byteCount) + byteCount);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag(ControlTarget* target)
    {
        // Tests bit 28 (268435456) of the word at offset 44; comparing the masked value with the
        // full mask makes the result true exactly when that bit is set.
        return (*(int*)((byte*)target + 44) & 268435456) == 268435456;
    }

    internal static unsafe void SetPopupText(GHeadingTextTgt* target, ATL.ChangeInfo* Popup)
    {
        // Popup text is stored in the string at offset 124 and URL text in the one at 120, both
        // through AssignString with the destination first.
        AssignString((ATL.ChangeInfo*)((byte*)target + 124), Popup);
    }

    internal static unsafe void SetUrlText(GHeadingTextTgt* target, ATL.ChangeInfo* Url)
    {
        AssignString((ATL.ChangeInfo*)((byte*)target + 120), Url);
    }

    internal static unsafe CFont* GetTitleFont(GPropViewFonts* fonts)
    {
        // The GPropViewFonts getters return the address of a font embedded at offsets 28, 20 and
        // 36; nothing is created or copied, so the pointer is valid only while the fonts object
        // is.
        return (CFont*)((byte*)fonts + 28);
    }

    internal static unsafe CFont* GetLabelFont(GPropViewFonts* fonts)
    {
        return (CFont*)((byte*)fonts + 20);
    }

    internal static unsafe CFont* GetValueFont(GPropViewFonts* fonts)
    {
        return (CFont*)((byte*)fonts + 36);
    }

    internal static unsafe void OnElementChanged(GPropViewElement* element)
    {
    }

    internal static unsafe void ApplyHighlighter(GPropFunctionalProperty* property, ChildWindowSlot* highlighter)
    {
        FreeHighlighterHandle(highlighter);
    }

    internal static unsafe void SetAttributeText(GAttributeNameTgt* target, ATL.ChangeInfo* Text)
    {
        // Stores Text into the string at offset 76 of the target.
        AssignString((ATL.ChangeInfo*)((byte*)target + 76), Text);
    }

    internal static unsafe void CopyAttributeText(GAttributeNameTgt* target, ATL.ChangeInfo* Text)
    {
        // Argument order is reversed from SetAttributeText: the field at offset 76 is the source
        // and Text the destination, so this reads the stored text out.
        AssignString(Text, (ATL.ChangeInfo*)((byte*)target + 76));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsActive(GPropertyView* view)
    {
        // Only the single byte at offset 609 is tested; any nonzero value counts as active.
        return *((byte*)view + 609) != 0;
    }

    internal static unsafe void OnAttributeViewSettingsChanged(GPropViewFonts* fonts, NAttributeViewSettingsChanged* Notification)
    {
        // Any attribute-view settings change reloads all fonts; the notification content is not
        // read.
        ReloadFonts(fonts);
    }

    internal static unsafe CFont* GetNameFont(GPropViewElement* element)
    {
        // The element argument is not read: the four element font getters return fonts inside the
        // object from GetViewFonts, at offsets 12, 28, 20 and 36.
        return (CFont*)((byte*)GetViewFonts() + 12);
    }

    internal static unsafe CFont* GetDetailFont(GPropViewElement* element)
    {
        return (CFont*)((byte*)GetViewFonts() + 28);
    }

    internal static unsafe CFont* GetHeaderFont(GPropViewElement* element)
    {
        return (CFont*)((byte*)GetViewFonts() + 20);
    }

    internal static unsafe CFont* GetFooterFont(GPropViewElement* element)
    {
        return (CFont*)((byte*)GetViewFonts() + 36);
    }

    internal static unsafe void DrawElement(GPropViewElement* element, CRect* rect, DeviceContext* pDC, GPropViewElement* pPrevElement)
    {
    }

    internal static unsafe void CopyElementToClipboard(GPropViewElement* element, GClipboard* Clipboard)
    {
    }

    internal static unsafe void OnElementCommand(GPropViewElement* element, uint nID)
    {
    }

    internal static unsafe void PrintElement(GPropViewElement* element, DeviceContext* pDC, CPrintInfo* pInfo)
    {
    }

    internal static unsafe void PrintElementPage(GPropViewElement* element, DeviceContext* pDC, CPrintInfo* pInfo)
    {
    }

    internal static unsafe void OnFunctionalCommand(GPropFunctionalProperty* property, uint nID)
    {
        // Command 2 runs the primary action and 3 the secondary one, each passing the words at
        // offsets 4 and 36 of the property; any other id does nothing.
        if (nID == 2u)
        {
            ExecuteFunctionalPrimary(*(int*)((byte*)property + 4), *(int*)((byte*)property + 36));
        }
        else if (nID == 3u)
        {
            ExecuteFunctionalSecondary(*(int*)((byte*)property + 4), *(int*)((byte*)property + 36));
        }
    }

    internal static unsafe void SetStaticTextPosition(GPropViewStaticText* text, int px, int py)
    {
        // The same point is passed for both corners, so the element at the word at offset 28 gets
        // a zero-size rectangle at (px, py).
        SetElementRect(*(int*)((byte*)text + 28), px, py, px, py);
    }

    internal static unsafe void OnLinkGroupCommand(GPropLinkProperty* property, uint nID)
    {
        // Every command id opens the link group embedded at offset 36; nID is not examined.
        OpenLinkGroup(*(int*)((byte*)property + 4), (GLinkGroup*)((byte*)property + 36));
    }

    internal static unsafe int EnumFontFamilyProc(tagENUMLOGFONTA* lpelf, tagNEWTEXTMETRICA* lpntm, int FontType, int lParam)
    {
        // Returning 0 from a font enumeration callback stops the enumeration after the first font
        // is reported.
        return 0;
    }

    internal static unsafe void PasteRecordPath(GPropRecordPathProperty* property, GClipboard* Clipboard)
    {
    }

    /// <summary>
    /// Iterators here are bare element addresses: begin copies first (offset 0), end copies last
    /// (offset 4), and each increment adds 4 bytes, exactly one element.
    /// </summary>
    internal static unsafe std.RecordInfoIterator* CopyIteratorFirst(std.RecordInfoVector* vector, std.RecordInfoIterator* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal static unsafe std.RecordInfoIterator* CopyIteratorLast(std.RecordInfoVector* vector, std.RecordInfoIterator* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    internal static unsafe GRecordInfo** GetIteratorValue(std.RecordInfoIterator* iterator)
    {
        return (GRecordInfo**)*(int*)iterator;
    }

    internal static unsafe std.RecordInfoIterator* IncrementIterator(std.RecordInfoIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.RecordInfoConstIterator* iterator, std.RecordInfoConstIterator* _Right)
    {
        // Iterators compare by raw address only, so two iterators into different vectors are equal
        // only if they hold the same address.
        return *(int*)iterator != *(int*)_Right;
    }

    internal static unsafe std.RecordInfoIterator* SetIteratorFromPointer(std.RecordInfoIterator* iterator, GRecordInfo** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe GRecordInfo** GetPointerValue(std.RecordInfoConstIterator* iterator)
    {
        return (GRecordInfo**)*(int*)iterator;
    }

    internal static unsafe std.RecordInfoConstIterator* IncrementPointer(std.RecordInfoConstIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PointerEquals(std.RecordInfoConstIterator* iterator, std.RecordInfoConstIterator* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe std.RecordInfoConstIterator* SetPointerFrom(std.RecordInfoConstIterator* iterator, GRecordInfo** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe void ResetIterator(std.RecordInfoConstIterator* iterator, std.RecordInfoConstIterator* other)
    {
    }

    /// <summary>
    /// Six column widths sit as consecutive ints at offsets 4 through 24, first column at 4 and
    /// sixth at 24; no getter or setter touches offset 0.
    /// </summary>
    internal static unsafe int GetSecondColumnWidth(GRecordListSettings* settings)
    {
        return *(int*)((byte*)settings + 8);
    }

    internal static unsafe int GetFirstColumnWidth(GRecordListSettings* settings)
    {
        return *(int*)((byte*)settings + 4);
    }

    internal static unsafe int GetThirdColumnWidth(GRecordListSettings* settings)
    {
        return *(int*)((byte*)settings + 12);
    }

    internal static unsafe int GetFourthColumnWidth(GRecordListSettings* settings)
    {
        return *(int*)((byte*)settings + 16);
    }

    internal static unsafe int GetFifthColumnWidth(GRecordListSettings* settings)
    {
        return *(int*)((byte*)settings + 20);
    }

    internal static unsafe int GetSixthColumnWidth(GRecordListSettings* settings)
    {
        return *(int*)((byte*)settings + 24);
    }

    /// <summary>
    /// Setters store the value unchecked, so any int, including a negative one, is kept as given.
    /// </summary>
    internal static unsafe void SetSecondColumnWidth(GRecordListSettings* settings, int width)
    {
        *(int*)((byte*)settings + 8) = width;
    }

    internal static unsafe void SetFirstColumnWidth(GRecordListSettings* settings, int width)
    {
        *(int*)((byte*)settings + 4) = width;
    }

    internal static unsafe void SetThirdColumnWidth(GRecordListSettings* settings, int width)
    {
        *(int*)((byte*)settings + 12) = width;
    }

    internal static unsafe void SetFourthColumnWidth(GRecordListSettings* settings, int width)
    {
        *(int*)((byte*)settings + 16) = width;
    }

    internal static unsafe void SetFifthColumnWidth(GRecordListSettings* settings, int width)
    {
        *(int*)((byte*)settings + 20) = width;
    }

    internal static unsafe void SetSixthColumnWidth(GRecordListSettings* settings, int width)
    {
        *(int*)((byte*)settings + 24) = width;
    }

    internal static unsafe GSupportingInformation* GetSupportingInformation(CCESApp* app)
    {
        // The supporting information is embedded at offset 248 of the app object;
        // RemoveRecordSupportingInfo reaches the same member through GetApp.
        return (GSupportingInformation*)((byte*)app + 248);
    }

    internal static unsafe MessageMap* GetRecordTargetMessageMap(GRecordTarget* target)
    {
        return GetRecordTargetBaseMap();
    }

    internal static unsafe void RemoveRecordSupportingInfo(GRecordTarget* target)
    {
        GRecord* record = GetTargetRecord(target);
        // A target with no record leaves the supporting information unchanged.
        if (record != null)
        {
            RemoveSupportingRecord((GSupportingInformation*)((byte*)GetApp() + 248), record);
        }
    }

    internal static unsafe void DeselectRecord(GRecordTarget* target)
    {
        // Passing null clears the target's current selection.
        SetSelectedRecord(target, null);
    }

    /// <summary>
    /// A shared pointer is two words, the object pointer at offset 0 and a second word at offset 4
    /// that the swap routines exchange alongside it; resetting writes zero to both without calling
    /// anything else.
    /// </summary>
    internal static unsafe std.tr1.SharedPointer* ResetSharedPointer(std.tr1.SharedPointer* pointer)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        return pointer;
    }

    internal static unsafe RecordList* GetSharedPointer(std.tr1.SharedPointer* pointer)
    {
        return (RecordList*)*(int*)pointer;
    }

    internal static unsafe GFindSimilarDialog* GetSimilarDialog(std.tr1.SimilarDialogPointer* pointer)
    {
        return (GFindSimilarDialog*)*(int*)pointer;
    }

    internal static unsafe std.tr1.SharedPointer* MoveSharedPointer(std.tr1.SharedPointer* pointer, std.tr1.SharedPointer* _Right)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        // pointer is cleared first and then swapped with _Right, so pointer takes _Right's two
        // words and _Right is left with zeros, with no count adjusted. When both arguments are the
        // same object the result is simply a cleared pointer.
        if (pointer != _Right)
        {
            int counter = *(int*)((byte*)pointer + 4);
            *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = counter;
            int value = *(int*)pointer;
            *(int*)pointer = *(int*)_Right;
            *(int*)_Right = value;
        }
        return pointer;
    }

    internal static unsafe void SwapSharedPointer(std.tr1.SharedPointer* pointer, std.tr1.SharedPointer* _Other)
    {
        // Both words are exchanged without a self-check; swapping an object with itself leaves it
        // as it was.
        int counter = *(int*)((byte*)pointer + 4);
        *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = counter;
        int value = *(int*)pointer;
        *(int*)pointer = *(int*)_Other;
        *(int*)_Other = value;
    }

    internal static unsafe GFindSimilarDialog* GetSimilarDialogRef(std.tr1.SimilarDialogReference* reference)
    {
        return (GFindSimilarDialog*)*(int*)reference;
    }

    internal static unsafe std.tr1.SharedHandleBase* MoveSharedPointerCopy(std.tr1.SharedHandleBase* pointer, std.tr1.SharedHandleBase* _Right)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        // Same clear-then-swap move as MoveSharedPointer, on the handle base type.
        if (pointer != _Right)
        {
            int counter = *(int*)((byte*)pointer + 4);
            *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = counter;
            int value = *(int*)pointer;
            *(int*)pointer = *(int*)_Right;
            *(int*)_Right = value;
        }
        return pointer;
    }

    internal static unsafe void SwapSharedPointers(std.tr1.SharedHandleBase* pointer, std.tr1.SharedHandleBase* _Right)
    {
        int counter = *(int*)((byte*)pointer + 4);
        *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = counter;
        int value = *(int*)pointer;
        *(int*)pointer = *(int*)_Right;
        *(int*)_Right = value;
    }

    internal static unsafe void SwapIfDifferent(std.tr1.SharedHandleBase* pointer, std.tr1.SharedHandleBase* _Right)
    {
        // Same two-word exchange as SwapSharedPointers, skipped when both arguments are the same
        // object.
        if (pointer != _Right)
        {
            int counter = *(int*)((byte*)pointer + 4);
            *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = counter;
            int value = *(int*)pointer;
            *(int*)pointer = *(int*)_Right;
            *(int*)_Right = value;
        }
    }

    internal static unsafe int GetUseCount(TableLinkList* list)
    {
        return *(int*)((byte*)list + 12);
    }

    internal static unsafe std.tr1.NearnessDataSharedPointer* InitializeNearnessProvider(std.tr1.NearnessDataSharedPointer* pointer, GNearnessDataProvider* _Px)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        // Both words are zeroed before ResetNearnessPointer runs, so it starts from an empty
        // pointer.
        ResetNearnessPointer(pointer, _Px);
        return pointer;
    }

    internal static unsafe __POSITION* GetRecordTreeHead(RecordTreeList* list)
    {
        return (__POSITION*)*(int*)((byte*)list + 4);
    }

    internal static unsafe GRecordTree** GetRecordTreeNext(RecordTreeList* list, __POSITION** rPosition)
    {
        // RecordTreeList nodes use the same layout as view-element nodes: next link in the first
        // word, data at offset 8.
        RecordTreeList.CNode* node = (RecordTreeList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GRecordTree**)((byte*)node + 8);
    }

    internal static unsafe std.tr1.SharedPointer* ForwardSharedPointer(std.tr1.SharedPointer* _Arg)
    {
        // The forwarding helpers return their argument unchanged.
        return _Arg;
    }

    internal static unsafe std.tr1.SharedPointer* ForwardSharedPointerCopy(std.tr1.SharedPointer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.SharedHandleBase* ForwardSharedPointerRef(std.tr1.SharedHandleBase* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapPointers(RecordList** _Left, RecordList** _Right)
    {
        // Exchanges the two RecordList pointers, not the lists they point to.
        RecordList* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void ClearRecordTreeList(RecordTreeList* list)
    {
        // Same reset as FreeList, applied to a RecordTreeList: counters and links zeroed, then the
        // block chain at offset 20 released and cleared.
        RecordTreeList.CNode* node = (RecordTreeList.CNode*)*(int*)((byte*)list + 4);
        while (node != null)
        {
            node = (RecordTreeList.CNode*)*(int*)node;
        }
        *(int*)((byte*)list + 12) = 0;
        *(int*)((byte*)list + 16) = 0;
        *(int*)((byte*)list + 8) = 0;
        *(int*)((byte*)list + 4) = 0;
        FreeBlockChain((CPlex*)*(int*)((byte*)list + 20));
        *(int*)((byte*)list + 20) = 0;
    }

    internal static unsafe int AreElementsEqual(GRecordTree** pElement1, GRecordTree** pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            // A null element pointer throws; otherwise the stored tree pointers are compared by
            // identity, giving 1 when equal and 0 otherwise.
            AfxThrowInvalidArgException();
        }
        return *pElement1 == *pElement2 ? 1 : 0;
    }

    internal static unsafe void SerializeRecordTreeElements(CArchive* ar, GRecordTree** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        GRecordTree** current = pElements;
        // Same direction bit and chunking as SerializeElements, here for GRecordTree pointers.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                ArchiveWrite(ar, current, chunk * 4u);
                remaining -= chunk;
                current = (GRecordTree**)((byte*)current + chunk * 4u);
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint byteCount = chunk * 4u;
                if (ArchiveRead(ar, current, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                current = (GRecordTree**)((byte*)current + chunk * 4u);
            }
        }
    }

    internal static unsafe RecordList** AsPointerIdentity(RecordList** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void InitializeNearnessShared(std.tr1.NearnessDataSharedPointer* pointer, GNearnessDataProvider* _Px, std.tr1._Ref_count_base* _Rx)
    {
        // Reinitialisation is delegated to ResetPointerBase with the provider and its
        // reference-count block.
        ResetPointerBase((std.tr1.NearnessDataPointerBase*)pointer, _Px, _Rx);
    }

    internal static unsafe void ActivateMdiChild(CMDIChildWnd* child)
    {
        WindowBase* parent = WindowFromHandle(GetParent(*(int*)((byte*)child + 32)));
        // Message code 546 is sent to the parent with the child's own handle as wParam.
        SendMessageA(*(int*)((byte*)parent + 32), 546u, (uint)*(int*)((byte*)child + 32), 0);
    }

    internal static unsafe void MinimizeWindow(WindowBase* window)
    {
        // The Win32 CloseWindow call minimises the window rather than destroying it.
        CloseWindow(*(int*)((byte*)window + 32));
    }

    internal static unsafe void SerializeTableLinks(CArchive* ar, GTableLink** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        GTableLink** current = pElements;
        // Same direction bit and chunking as SerializeElements, here for GTableLink pointers.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                ArchiveWrite(ar, current, chunk * 4u);
                remaining -= chunk;
                current = (GTableLink**)((byte*)current + chunk * 4u);
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint byteCount = chunk * 4u;
                if (ArchiveRead(ar, current, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                current = (GTableLink**)((byte*)current + chunk * 4u);
            }
        }
    }

    internal static unsafe void ClearTableLinkList(TableLinkList* list)
    {
        // Same reset as FreeList, applied to a TableLinkList.
        TableLinkList.CNode* node = (TableLinkList.CNode*)*(int*)((byte*)list + 4);
        while (node != null)
        {
            node = (TableLinkList.CNode*)*(int*)node;
        }
        *(int*)((byte*)list + 12) = 0;
        *(int*)((byte*)list + 16) = 0;
        *(int*)((byte*)list + 8) = 0;
        *(int*)((byte*)list + 4) = 0;
        FreeBlockChain((CPlex*)*(int*)((byte*)list + 20));
        *(int*)((byte*)list + 20) = 0;
    }

    internal static unsafe void OnTreeListInitialized(GRecordTargetListCtrl* list)
    {
        InitializeVirtualList((GVirtRecordListCtrl*)list);
        // The current style is read with message 4151, bit 1024 is ORed in and the result written
        // back with 4150, so bits already set are kept; this happens after InitializeVirtualList.
        uint style = (uint)(SendMessageA(*(int*)((byte*)list + 32), 4151u, 0u, 0) | 1024);
        SendMessageA(*(int*)((byte*)list + 32), 4150u, 0u, (int)style);
    }

    internal static unsafe MessageMap* GetListMessageMap(GRecordTargetListCtrl* list)
    {
        return GetListBaseMap();
    }

    internal static unsafe void OnListContextMenu(WindowBase* window, WindowBase* pWnd, CPoint pos)
    {
        // Context menus fall through to default processing; the window and position arguments are
        // not used.
        CallDefault(window);
    }

    internal static unsafe MessageMap* GetTreeMessageMap(GRecordTargetTreeCtrl* tree)
    {
        return GetTreeBaseMap();
    }

    internal static unsafe void SetTree(GRecordTargetTreeCtrl* tree, GRecordTree* pTree)
    {
        SetRecordTree((GRecordTreeCtrl*)tree, pTree);
    }

    internal static unsafe void OnFilterChanged(GRecordTargetTreeCtrl* sink, NFilterChanged* Notification)
    {
        // The filter sink sits 208 bytes into the tree control; hidden records at offset 60 of the
        // notification are applied before the filtered records at offset 4.
        GRecordTargetTreeCtrl* tree = (GRecordTargetTreeCtrl*)((byte*)sink - 208);
        SetHiddenRecords((GRecordTreeCtrl*)tree, (RecordList*)((byte*)Notification + 60));
        SetFilteredRecords((GRecordTreeCtrl*)tree, (RecordList*)((byte*)Notification + 4));
    }

    internal static unsafe uint GetDefaultStyle(GRecordTargetTreeCtrl* tree)
    {
        // Always returns 4; the tree argument is not read.
        return 4u;
    }

    internal static unsafe int GetDefaultValue(GRecordTargetTreeCtrl* tree, uint id, int value)
    {
        // Always returns 0; all arguments are ignored.
        return 0;
    }

    internal static unsafe GRecordInfo* GetNextRecord(KeyedStore* store, __POSITION** rPosition)
    {
        // NodeList4 nodes keep the next link at offset 4 and the record pointer at 16; unlike the
        // other lists, the record pointer itself is returned, not its address.
        NodeList4.CNode* node = (NodeList4.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)((byte*)node + 4);
        return (GRecordInfo*)*(int*)((byte*)node + 16);
    }

    internal static unsafe int IsListEmpty(CountedList* list)
    {
        // Returns 1 when the count at offset 12 is 0 and 0 otherwise.
        return *(int*)((byte*)list + 12) == 0 ? 1 : 0;
    }

    internal static unsafe GRecordInfo* GetNextInfoRecord(NodeList4* list, __POSITION** rPosition)
    {
        NodeList4.CNode* node = (NodeList4.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)((byte*)node + 4);
        // Same step as GetNextRecord, taking the list itself instead of the keyed store.
        return (GRecordInfo*)*(int*)((byte*)node + 16);
    }
}
