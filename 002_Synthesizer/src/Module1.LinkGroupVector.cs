/*
 * Static helpers that work on native objects by reading and writing fields at fixed byte offsets.
 * They cover list-view sorting for a constants page, dialog wiring for an expression tree page, a
 * growable vector of 8-byte group/count pairs, string-list and file-name accessors, font combo
 * cleanup, pixel and twip conversions, a wide-to-multibyte string with inline storage, and
 * bit-vector arithmetic. For sorting, OnColumnClick picks the column and direction and
 * SetSortState stores them at offsets 704 and 708. SetSortState then sends the sort message, and
 * CompareListItems reads those same two fields back for each pair of items.
 */
using System;

internal partial class Module1 {
    /// <summary>
    /// Orders two list rows using the column index at offset 704 and the ascending flag at offset
    /// 708. Column 1 compares the string at the start of each row and column 2 compares the one 4
    /// bytes in. Any other column returns 0, so those rows compare as equal. For a descending sort
    /// the same comparer runs with its arguments swapped, which flips the sign of the result.
    /// </summary>
    internal static unsafe int CompareListItems(GExpressionConstantsPage* @this, GExpressionConstantsPage.ArseListStruct* pArse1, GExpressionConstantsPage.ArseListStruct* pArse2) {
        sbyte* string1;
        sbyte* string2;
        // SetSortState writes this field and the flag below before it sends the sort message. That
        // is why they are current when this callback runs.
        int iSubItem = *(int*)((nint)@this + 704);
        bool bAscending = *(byte*)((nint)@this + 708) != 0;
        switch (iSubItem) {
        case 1: {
            string1 = acbq((ATL.CharBuffer*)pArse1);
            string2 = acbq((ATL.CharBuffer*)pArse2);
            break;
        }
        case 2: {
            string1 = acbq((ATL.CharBuffer*)((nint)pArse1 + 4));
            string2 = acbq((ATL.CharBuffer*)((nint)pArse2 + 4));
            break;
        }
        default: {
            return 0;
        }
        }
        // For example, "abc" against "abd" gives -1 when ascending and 1 when descending.
        return bAscending ? CompareStrings(string1, string2) : CompareStrings(string2, string1);

        // Walks both strings while their bytes match and returns 0 when both end together.
        // Otherwise the first differing byte decides the result. The bytes are compared as signed
        // values, so a byte of 0x80 or above sorts before plain ASCII. A shorter prefix sorts
        // first because its terminating 0 is smaller than any positive byte.
        static int CompareStrings(sbyte* left, sbyte* right) {
            while (*left == *right) {
                if (*left == 0) {
                    return 0;
                }
                left++;
                right++;
            }
            return *left > *right ? 1 : -1;
        }
    }
    /// <summary>
    /// Handles a header click. Clicking the column that is already sorted flips its direction, and
    /// clicking a different column starts it ascending. For example, with column 2 ascending,
    /// another click on 2 gives descending, while a click on 1 gives column 1 ascending.
    /// </summary>
    internal static unsafe void OnColumnClick(GExpressionConstantsPage* @this, tagNMHDR* pNMHDR,
        int* pResult) {
        int nItem;
        bool bSortOrder = true;
        // Reads the clicked column index from the notify block, 16 bytes in.
        nItem = *(int*)((nint)pNMHDR + 16);
        if (nItem == *(int*)((nint)@this + 704)) {
            bSortOrder = *(byte*)((nint)@this + 708) == 0;
        }
        // The result written below is 0 whichever column was clicked.
        SetSortState(@this, bSortOrder, nItem);
        *pResult = 0;
    }
    /// <summary>
    /// Stores the direction as a 0 or 1 byte and the column as an int before sending message 4144.
    /// The page itself goes in as wParam and fqj as lParam, and CompareListItems then reads the
    /// page's fields as the comparer.
    /// </summary>
    internal static unsafe void SetSortState(GExpressionConstantsPage* @this,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSortOrder, int nSortSubItem) {
        *(byte*)((nint)@this + 708) = (byte)(bSortOrder != false ? 1 : 0);
        *(int*)((nint)@this + 704) = nSortSubItem;
        // The window handle is taken from offset 408 of the page.
        SendMessageA(*(int*)((nint)@this + 408), 4144U, (uint)@this, (int)fqj);
    }
    /// <summary>
    /// Reads a 32-bit address at offset 4 and returns it plus 8. A zero address goes to
    /// AfxThrowInvalidArgException instead of yielding a pointer to address 8.
    /// </summary>
    internal static unsafe GExpressionConstantsPage.ArseListStruct*
        GetListStorage(SortListHeader* @this) {
        uint offset = (uint)(*(int*)((nint)@this + 4));
        if (offset == 0) {
            AfxThrowInvalidArgException();
        }
        return unchecked((GExpressionConstantsPage.ArseListStruct*)(offset + 8));
    }
    /// <summary>
    /// Passes the shared pointer straight to rrf as its handle base.
    /// </summary>
    internal static unsafe void ResetSharedHandle(std.tr1.SharedPointer* @this) {
        rrf((std.tr1.SharedHandleBase*)@this);
    }
    /// <summary>
    /// Both accessors below return the first pointer-sized field of their argument, read as a
    /// RecordList pointer.
    /// </summary>
    internal static unsafe RecordList* GetStorePointer(std.tr1.SharedPointer* @this) {
        return * (RecordList**)@this;
    }
    internal static unsafe RecordList* GetStorePointerFromNode(std.tr1.SharedHandleBase* @this) {
        return * (RecordList**)@this;
    }
    /// <summary>
    /// Forwards to AppendMenuA using the menu handle stored 4 bytes into the wrapper.
    /// GetMenuItemTotal reads the same field.
    /// </summary>
    internal static unsafe int AppendMenuItem(CMenu* @this, uint nFlags, uint nIDNewItem,
        sbyte* lpszNewItem) {
        return AppendMenuA(*(int*)((nint)@this + 4), nFlags, nIDNewItem,
            lpszNewItem);
    }
    internal static unsafe int GetMenuItemTotal(CMenu* @this) {
        return GetMenuItemCount(*(int*)((nint)@this + 4));
    }
    /// <summary>
    /// Creates an empty popup menu and hands its handle to adcr together with the wrapper,
    /// returning adcr's result.
    /// </summary>
    internal static unsafe int AppendNewPopupMenu(CMenu* @this) {
        return adcr(@this, CreatePopupMenu());
    }
    /// <summary>
    /// Binds control IDs 1270, 1269, 1014 and 1040 to the member windows at offsets 260, 376, 504
    /// and 708. It then moves the text of control 1270 to or from the string at offset 824. The
    /// direction of that transfer follows pDX.
    /// </summary>
    internal static unsafe void DoDataExchange(GExpressionTreePage* @this, CDataExchange* pDX) {
        DDX_Control(pDX, 1270, (WindowBase*)((nint)@this + 260));
        DDX_Control(pDX, 1269, (WindowBase*)((nint)@this + 376));
        DDX_Control(pDX, 1014, (WindowBase*)((nint)@this + 504));
        DDX_Control(pDX, 1040, (WindowBase*)((nint)@this + 708));
        DDX_Text(pDX, 1270, (ATL.ChangeInfo*)((nint)@this + 824));
    }
    internal static unsafe MessageMap* GetMessageMap(GExpressionTreePage* @this) {
        return rrn();
    }
    /// <summary>
    /// Returns 0 whatever nID and nCode are passed.
    /// </summary>
    internal static unsafe int HandleNoOp(GExpressionTreePage* @this, uint nID, int nCode) {
        return 0;
    }
    /// <summary>
    /// Records the replace object and database and stores the primary dataset in two fields, 828
    /// and 836, so both start out equal.
    /// </summary>
    internal static unsafe void SetReplaceContext(GExpressionTreePage* @this,
        GExpressionReplace* pExpressionReplace, GProjectDatabase* pDatabase,
        GDataset* pPrimaryDataset) {
        *(int*)((nint)@this + 868) = (int)pExpressionReplace;
        *(int*)((nint)@this + 828) = (int)pPrimaryDataset;
        *(int*)((nint)@this + 836) = (int)pPrimaryDataset;
        *(int*)((nint)@this + 832) = (int)pDatabase;
    }
    /// <summary>
    /// Runs rch as the base property-page step first, then rrq, then sends message 334 to the
    /// control at offset 740, then rrr, and returns 1.
    /// </summary>
    internal static unsafe int OnInitDialog(GExpressionTreePage* @this) {
        rch((GPropertyPage*)@this);
        rrq(@this);
        SendMessageA(*(int*)((nint)@this + 740), 334U, 0U, 0);
        rrr(@this);
        return 1;
    }
    /// <summary>
    /// Both this handler and OnFocusNotify call rrw and report 1 through pResult. OnTreeNotify
    /// calls rrt and reports 0.
    /// </summary>
    internal static unsafe void OnSelectionNotify(GExpressionTreePage* @this, tagNMHDR* pNMHDR,
       int* pResult) {
        rrw(@this);
        *pResult = 1;
    }
    internal static unsafe void OnFocusNotify(GExpressionTreePage* @this, tagNMHDR* pNMHDR,
       int* pResult) {
        rrw(@this);
        *pResult = 1;
    }
    internal static unsafe void OnTreeNotify(GExpressionTreePage* @this, tagNMHDR* pNMHDR, int* pResult) {
        rrt(@this);
        *pResult = 0;
    }
    /// <summary>
    /// Lets rci resize the page first. Then, only if the handle at offset 408 is a live window, it
    /// invalidates and erases that window and the one at offset 292, so both repaint at the new
    /// size.
    /// </summary>
    internal static unsafe void OnSizeChanged(GExpressionTreePage* @this, uint nType,
        int cx, int cy) {
        rci((GPropertyPage*)@this, nType, cx, cy);
        if (IsWindow(*(int*)((nint)@this + 408)) != 0) {
            InvalidateRect(*(int*)((nint)@this + 408), 0, 1);
            InvalidateRect(*(int*)((nint)@this + 292), 0, 1);
        }
    }
    /// <summary>
    /// Empties a vector by zeroing its first, last and end pointers. It frees nothing, so it suits
    /// only storage that holds no buffer yet.
    /// </summary>
    internal static unsafe std.PointerVector* ResetVector(std.PointerVector* @this) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
        return @this;
    }
    /// <summary>
    /// Returns first plus _Pos times 8 without any bounds check. For example, _Pos 2 gives first +
    /// 16.
    /// </summary>
    internal static unsafe std.tr1.ElementPointer* GetElementAt(std.PointerVector* @this, uint _Pos) {
        return (std.tr1.ElementPointer*)((int)(_Pos * 8u) + *(int*)@this);
    }
    /// <summary>
    /// Appends a copy of *_Val at the slot pointed to by last. When _Val points inside this
    /// vector's [first, last) range, its index is saved first. Growing through rsk when last equals
    /// end may move the buffer, and the element is then re-found at first + index * 8 in the new
    /// storage.
    /// </summary>
    internal static unsafe void PushBackElement(std.PointerVector* @this, std.tr1.ElementPointer* _Val) {
        uint last = (uint)(*(int*)((nint)@this + 4));
        if ((nuint)_Val < last && (uint)(*(int*)@this) <= (nuint)_Val) {
            // For example, first 0x1000 and _Val 0x1010 give index (0x10 >> 3) = 2.
            uint index = (uint)(int)((nint)_Val - *(int*)@this >> 3);
            if ((int)last == *(int*)((nint)@this + 8)) {
                rsk(@this, 1u);
            }
            ConstructAt((std.Allocator4*)((nint)@this + 12),
                (std.tr1.ElementPointer*)*(int*)((nint)@this + 4),
                (std.tr1.ElementPointer*)((int)(index * 8u) + *(int*)@this));
            *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 8;
        } else {
            // _Val lies outside the vector, so it stays valid across growth and is copied
            // directly.
            if ((int)last == *(int*)((nint)@this + 8)) {
                rsk(@this, 1u);
            }
            AssignAt((std.Allocator4*)((nint)@this + 12),
                (std.tr1.ElementPointer*)*(int*)((nint)@this + 4), _Val);
            *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 8;
        }
    }
    /// <summary>
    /// Clears this pair, then reads the source's group at offset 0 and count block at offset 4. It
    /// adopts both through rti only when the count block is non-null and nsx accepts it; otherwise
    /// the result stays null.
    /// </summary>
    internal static unsafe std.tr1.ElementPointer* CopyAssign(std.tr1.ElementPointer* @this, std.tr1.ElementPointer* _Other) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        GLinkGroup* group = (GLinkGroup*)*(int*)_Other;
        if (refCount != null && nsx(refCount)) {
            rti((std.tr1.ElementHandle*)@this, group, refCount);
        }
        return @this;
    }
    /// <summary>
    /// GetNodeHead and GetNodeTarget both return the group pointer stored in the pair's first
    /// field.
    /// </summary>
    internal static unsafe GLinkGroup* GetNodeHead(std.tr1.ElementPointer* @this) {
        return (GLinkGroup*)*(int*)@this;
    }
    internal static unsafe GLinkGroup* GetNodeTarget(std.tr1.ElementPointer* @this) {
        return (GLinkGroup*)*(int*)@this;
    }
    /// <summary>
    /// Tests whether _Ptr lies in the half-open range [first, last). The last slot itself counts as
    /// outside.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsInRange(std.PointerVector* @this, std.tr1.ElementPointer* _Ptr) {
        return (nuint)_Ptr < (uint)(*(int*)((nint)@this + 4)) && (uint)(*(int*)@this) <= (nuint)_Ptr;
    }
    internal static unsafe void SkipRange(std.PointerVector* @this, std.tr1.ElementPointer* first,
        std.tr1.ElementPointer* last) {
    }
    /// <summary>
    /// Zeroes the holder's three pointer fields. The allocator argument is not read.
    /// </summary>
    internal static unsafe std.VectorHolder* InitAllocator(std.VectorHolder* @this, std.Allocator4* _Al) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
        return @this;
    }
    /// <summary>
    /// The allocator carries no state, so getting and assigning it just return the same pointer.
    /// </summary>
    internal static unsafe std.Allocator4* GetAllocator(std.Allocator4* @this) {
        return @this;
    }
    internal static unsafe std.Allocator4* AssignAllocator(std.Allocator4* @this, std.Allocator4* other) {
        return @this;
    }
    internal static unsafe std.tr1.ElementHandle* InitLinkHolder(std.tr1.ElementHandle* @this) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        return @this;
    }
    internal static unsafe GLinkGroup* GetLinkHolderPtr(std.tr1.ElementHandle* @this) {
        return (GLinkGroup*)*(int*)@this;
    }
    /// <summary>
    /// Counts 8-byte slots between first and end. For example, first 0x1000 and end 0x1040 give 8.
    /// </summary>
    internal static unsafe uint CapacityInElements(std.PointerVector* @this) {
        return (uint)(*(int*)((nint)@this + 8) - *(int*)@this >> 3);
    }
    /// <summary>
    /// Counts the live elements between first and last in the same way.
    /// </summary>
    internal static unsafe uint SizeInElements(std.PointerVector* @this) {
        return (uint)(*(int*)((nint)@this + 4) - *(int*)@this >> 3);
    }
    internal static unsafe uint GetMaxSize(std.PointerVector* @this) {
        return 0x1fffffff;
    }
    /// <summary>
    /// Proposes a new capacity of the old capacity plus half of it, and never less than _Count. For
    /// example, capacity 10 gives 15, while capacity 0 with _Count 1 gives 1.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.PointerVector* @this, uint _Count) {
        uint growth;
        uint oldCapacity = (uint)(*(int*)((nint)@this + 8) - *(int*)@this >> 3);
        uint half = oldCapacity >> 1;
        // When adding half would pass 0x1fffffff, the proposal drops to 0 and is then raised to
        // _Count.
        if (0x1fffffff - half < oldCapacity) {
            growth = 0;
        } else {
            growth = half + oldCapacity;
        }
        if (growth < _Count) {
            growth = _Count;
        }
        return growth;
    }
    /// <summary>
    /// Passes _Count with 0 to rte and returns the storage rte gives back.
    /// </summary>
    internal static unsafe std.tr1.ElementPointer* AllocateNodes(std.Allocator4* @this, uint _Count) {
        return rte(_Count, 0);
    }
    internal static unsafe uint GetMaxAllocCount(std.Allocator4* @this) {
        return 0x1fffffff;
    }
    /// <summary>
    /// Starts the pair as null before rtj fills it from _Px.
    /// </summary>
    internal static unsafe std.tr1.ElementPointer* InitFromPointer(std.tr1.ElementPointer* @this, GLinkGroup* _Px) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        rtj(@this, _Px);
        return @this;
    }
    internal static unsafe std.tr1.ElementPointer* IdentityOfPointer(std.tr1.ElementPointer* _Val) {
        return _Val;
    }
    /// <summary>
    /// Copy-constructs the pair at _Pdest from _Src. It zeroes both fields, then adopts the
    /// source's group and count block through rti only when the count is non-null and nsx accepts
    /// it. A null _Pdest does nothing. If an exception escapes before the flag is set, the finally
    /// block passes the destination to delete.
    /// </summary>
    internal static unsafe void ConstructAt(std.Allocator4* _Alval, std.tr1.ElementPointer* _Pdest,
        std.tr1.ElementPointer* _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 4) = 0;
                std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Src + 4);
                GLinkGroup* group = (GLinkGroup*)*(int*)_Src;
                if (refCount != null && nsx(refCount)) {
                    rti((std.tr1.ElementHandle*)_Pdest, group, refCount);
                }
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Both AssignAt and AssignValueAt go through MoveConstructAt. That helper copies the pair and
    /// adopts the count block rather than taking it from the source.
    /// </summary>
    internal static unsafe void AssignAt(std.Allocator4* _Alval, std.tr1.ElementPointer* _Pdest,
        std.tr1.ElementPointer* _Src) {
        MoveConstructAt(_Pdest, _Src);
    }
    /// <summary>
    /// Unlike the constructors, this leaves the destination untouched when the source has no count
    /// block or nsx rejects it.
    /// </summary>
    internal static unsafe void CopyLinkFrom(std.tr1.ElementHandle* @this, std.tr1.ElementHandle* _Other) {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        GLinkGroup* group = (GLinkGroup*)*(int*)_Other;
        if (refCount != null && nsx(refCount)) {
            rti(@this, group, refCount);
        }
    }
    /// <summary>
    /// Copies [_First, _Last) into uninitialized slots starting at _Ptr. It uses the vector's
    /// allocator at offset 12 and returns what rtw returns.
    /// </summary>
    internal static unsafe std.tr1.ElementPointer* UninitCopyRange(std.PointerVector* @this,
        std.tr1.ElementPointer* _First, std.tr1.ElementPointer* _Last, std.tr1.ElementPointer* _Ptr) {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return rtw(_First, _Last, _Ptr, (std.Allocator4*)((nint)@this + 12), 0, iteratorTag);
    }
    internal static unsafe void AssignValueAt(std.Allocator4* @this, std.tr1.ElementPointer* _Ptr,
        std.tr1.ElementPointer* _Val) {
        MoveConstructAt(_Ptr, _Val);
    }
    internal static unsafe std.tr1.ElementPointer* ForwardPointer(std.tr1.ElementPointer* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Follows the same copy-with-rollback steps as ConstructAt, with _Ptr as the destination.
    /// </summary>
    internal static unsafe void ConstructValueAt(std.Allocator4* @this, std.tr1.ElementPointer* _Ptr,
        std.tr1.ElementPointer* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Val + 4);
                GLinkGroup* group = (GLinkGroup*)*(int*)_Val;
                if (refCount != null && nsx(refCount)) {
                    rti((std.tr1.ElementHandle*)_Ptr, group, refCount);
                }
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe std.tr1.ElementPointer* PassThroughPointer(std.tr1.ElementPointer* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Calls rtw exactly like UninitCopyRange but takes the allocator as an argument.
    /// </summary>
    internal static unsafe std.tr1.ElementPointer* UninitCopyTo(std.tr1.ElementPointer* _First,
        std.tr1.ElementPointer* _Last, std.tr1.ElementPointer* _Dest, std.Allocator4* _Al) {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return rtw(_First, _Last, _Dest, _Al, 0, iteratorTag);
    }
    /// <summary>
    /// Copies the pair from _Val into _Ptr following the same zero, check and adopt steps. It also
    /// has the same finally block that passes the destination to delete if the copy does not
    /// complete.
    /// </summary>
    internal static unsafe void MoveConstructAt(std.tr1.ElementPointer* _Ptr, std.tr1.ElementPointer* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Val + 4);
                GLinkGroup* group = (GLinkGroup*)*(int*)_Val;
                if (refCount != null && nsx(refCount)) {
                    rti((std.tr1.ElementHandle*)_Ptr, group, refCount);
                }
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Hands this pair, the group and the count block straight to rti.
    /// </summary>
    internal static unsafe void InitSharedPointer(std.tr1.ElementPointer* @this, GLinkGroup* _Px,
        std.tr1._Ref_count_base* _Rx) {
        rti((std.tr1.ElementHandle*)@this, _Px, _Rx);
    }
    internal static unsafe std.tr1.ElementPointer* GetNullPointer(std.tr1.ElementPointer* @this) {
        return null;
    }
    /// <summary>
    /// Zeroes _Pdest and then, unless it is the same address as _Src, exchanges both fields with
    /// _Src. The count field is swapped first and the group field second.
    /// </summary>
    internal static unsafe void SwapPointers(std.Allocator4* _Alval, std.tr1.ElementPointer* _Pdest,
        std.tr1.ElementPointer* _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 4) = 0;
                if ((nint)_Pdest != (nint)_Src) {
                    std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Pdest + 4);
                    *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
                    *(int*)((nint)_Src + 4) = (int)refCount;
                    GLinkGroup* group = (GLinkGroup*)*(int*)_Pdest;
                    *(int*)_Pdest = *(int*)_Src;
                    *(int*)_Src = (int)group;
                }
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Performs the same zero-then-exchange sequence as SwapPointers on _Ptr and _Val.
    /// </summary>
    internal static unsafe void SwapConstructAt(std.Allocator4* @this, std.tr1.ElementPointer* _Ptr,
        std.tr1.ElementPointer* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                if ((nint)_Ptr != (nint)_Val) {
                    std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Ptr + 4);
                    *(int*)((nint)_Ptr + 4) = *(int*)((nint)_Val + 4);
                    *(int*)((nint)_Val + 4) = (int)refCount;
                    GLinkGroup* group = (GLinkGroup*)*(int*)_Ptr;
                    *(int*)_Ptr = *(int*)_Val;
                    *(int*)_Val = (int)group;
                }
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Zeroes this pair, then swaps its fields with _Right unless the two addresses are equal. It
    /// returns this pair.
    /// </summary>
    internal static unsafe std.tr1.ElementPointer* SwapWith(std.tr1.ElementPointer* @this, std.tr1.ElementPointer* _Right) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        if ((nint)@this != (nint)_Right) {
            std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)@this + 4);
            *(int*)((nint)@this + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)refCount;
            GLinkGroup* group = (GLinkGroup*)*(int*)@this;
            *(int*)@this = *(int*)_Right;
            *(int*)_Right = (int)group;
        }
        return @this;
    }
    /// <summary>
    /// Does the same for link holders, which share the group-then-count layout.
    /// </summary>
    internal static unsafe std.tr1.ElementHandle* MoveLinkHolder(std.tr1.ElementHandle* @this, std.tr1.ElementHandle* _Right) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        if ((nint)@this != (nint)_Right) {
            std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)@this + 4);
            *(int*)((nint)@this + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)refCount;
            GLinkGroup* group = (GLinkGroup*)*(int*)@this;
            *(int*)@this = *(int*)_Right;
            *(int*)_Right = (int)group;
        }
        return @this;
    }
    /// <summary>
    /// Exchanges both fields without zeroing anything first, and skips the exchange when both
    /// arguments are the same address.
    /// </summary>
    internal static unsafe void SwapLinkHoldersChecked(std.tr1.ElementHandle* @this, std.tr1.ElementHandle* _Right) {
        if ((nint)@this != (nint)_Right) {
            std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)@this + 4);
            *(int*)((nint)@this + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)refCount;
            GLinkGroup* group = (GLinkGroup*)*(int*)@this;
            *(int*)@this = *(int*)_Right;
            *(int*)_Right = (int)group;
        }
    }
    /// <summary>
    /// Exchanges without the address check. Swapping an object with itself writes the same values
    /// back, so it leaves the object unchanged.
    /// </summary>
    internal static unsafe void SwapLinkHoldersUnchecked(std.tr1.ElementHandle* @this, std.tr1.ElementHandle* _Right) {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)@this + 4);
        *(int*)((nint)@this + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_Right + 4) = (int)refCount;
        GLinkGroup* group = (GLinkGroup*)*(int*)@this;
        *(int*)@this = *(int*)_Right;
        *(int*)_Right = (int)group;
    }
    internal static unsafe std.tr1.ElementPointer* IdentityPointer(std.tr1.ElementPointer* _Arg) {
        return _Arg;
    }
    internal static unsafe std.tr1.ElementHandle* IdentityLink(std.tr1.ElementHandle* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Swaps two group pointers through a temporary, treating each as a 32-bit value.
    /// </summary>
    internal static unsafe void SwapGroupPointers(GLinkGroup** _Left, GLinkGroup** _Right) {
        int group = *(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = group;
    }
    internal static unsafe GLinkGroup** IdentityGroupPointer(GLinkGroup** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns the 32-bit value stored 8 bytes into the picture.
    /// </summary>
    internal static unsafe int GetPictureHandle(GDBPicture* @this) {
        return *(int*)((nint)@this + 8);
    }
    /// <summary>
    /// Returns the string in the node at *rPosition and advances rPosition to that node's next
    /// link, which is its first field. A null position throws before anything is read.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* GetNextString(CStringList* @this, __POSITION** rPosition) {
        CStringList.CNode* node = (CStringList.CNode*)*(int*)rPosition;
        if (node == null) {
            AfxThrowInvalidArgException();
        }
        *(int*)rPosition = *(int*)node;
        // The string sits 8 bytes into the node.
        return (ATL.ChangeInfo*)((nint)node + 8);
    }
    /// <summary>
    /// Reads without advancing. A null position throws, and otherwise it returns the string 8 bytes
    /// past it.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* GetStringAtPosition(CStringList* @this, __POSITION* position) {
        if (position == null) {
            AfxThrowInvalidArgException();
        }
        return (ATL.ChangeInfo*)((nint)position + 8);
    }
    /// <summary>
    /// The file title lives at offset 4 and the file path at offset 8. The title setter hands
    /// lpszTitle to acca for the string at offset 4.
    /// </summary>
    internal static unsafe void SetFileTitle(GFileManager* @this, sbyte* lpszTitle) {
        acca((ATL.ChangeInfo*)((nint)@this + 4), lpszTitle);
    }
    internal static unsafe ATL.ChangeInfo* GetFileTitlePtr(GFileManager* @this) {
        return (ATL.ChangeInfo*)((nint)@this + 4);
    }
    internal static unsafe ATL.ChangeInfo* GetFilePathPtr(GFileManager* @this) {
        return (ATL.ChangeInfo*)((nint)@this + 8);
    }
    /// <summary>
    /// Calls acks on the path string at offset 8 and reports true whatever acks does.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CloseFileHandles(GFileManager* @this) {
        acks((ATL.CharBuffer*)((nint)@this + 8));
        return true;
    }
    /// <summary>
    /// Stores the new name in the string at offset 12 through acca. A null name throws instead.
    /// </summary>
    internal static unsafe void RenameFile(CFile* @this, sbyte* lpszNewName) {
        if (lpszNewName != null) {
            acca((ATL.ChangeInfo*)((nint)@this + 12), lpszNewName);
        } else {
            AfxThrowInvalidArgException();
        }
    }
    /// <summary>
    /// Both finders search through _mbschr, so multibyte characters are handled by that routine
    /// rather than one byte at a time.
    /// </summary>
    internal static unsafe sbyte* _tcschr(sbyte* _s1, uint _c) {
        return (sbyte*)_mbschr((byte*)_s1, _c);
    }
    internal static unsafe sbyte* FindCharacter(sbyte* _S, uint _C) {
        return (sbyte*)_mbschr((byte*)_S, _C);
    }
    internal static unsafe MessageMap* GetFontComboMessageMap(CFontCombo* @this) {
        return rvg();
    }
    internal static unsafe void OnDrawItem(CFontCombo* @this, tagDRAWITEMSTRUCT* lpDrawItemStruct) {
        rvk(@this, lpDrawItemStruct);
    }
    /// <summary>
    /// Measuring leaves the struct unchanged and comparing reports every pair as equal.
    /// </summary>
    internal static unsafe void OnMeasureItem(CFontCombo* @this, tagMEASUREITEMSTRUCT* lpMeasureItemStruct) {
    }
    internal static unsafe int OnCompareItem(CFontCombo* @this, tagCOMPAREITEMSTRUCT* lpCompareItemStruct) {
        return 0;
    }
    /// <summary>
    /// Fails with -1 when aceo does. Otherwise it posts message 1077 to its own window, whose
    /// handle is at offset 32, so that message is handled after OnCreate returns.
    /// </summary>
    internal static unsafe int OnCreate(CFontCombo* @this, tagCREATESTRUCTA* lpCreateStruct) {
        if (aceo((WindowBase*)@this) == -1) {
            return -1;
        }
        PostMessageA(*(int*)((nint)@this + 32), 1077U, 0U, 0);
        return 0;
    }
    /// <summary>
    /// Calls rvl and returns 0.
    /// </summary>
    internal static unsafe int OnResetFonts(CFontCombo* @this, uint wParam, int lParam) {
        rvl(@this);
        return 0;
    }
    /// <summary>
    /// Frees every item's data before the window goes away. It asks the control for its item count
    /// with message 326, then fetches each item pointer with message 336. For each item it deletes
    /// the block that the item's first field points to, then the item itself, since reading that
    /// field after deleting the item would touch freed memory. acei runs last.
    /// </summary>
    internal static unsafe void OnDestroyFontItems(CFontCombo* @this) {
        int count = SendMessageA(*(int*)((nint)@this + 32), 326U, 0U, 0);
        for (int index = 0; index < count; index++) {
            TFontObject* font = (TFontObject*)SendMessageA(*(int*)((nint)@this + 32), 336U, (uint)index, 0);
            delete((void*)*(int*)font);
            delete((void*)font);
        }
        acei((WindowBase*)@this);
    }
    /// <summary>
    /// Sends the same 1077 message that OnCreate posts, but sends it directly instead of queuing
    /// it.
    /// </summary>
    internal static unsafe void RefreshFontList(CFontCombo* @this) {
        SendMessageA(*(int*)((nint)@this + 32), 1077U, 0U, 0);
    }
    /// <summary>
    /// True when the draw type's first int field is 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDrawTypeNone(CComCtlWrapper.ImageList_Draw_Type* @this) {
        return *(int*)@this == 0;
    }
    /// <summary>
    /// Scales pixels by 1440 over the GetDeviceCaps value at index direction for the DC handle at
    /// offset 8. For example, 48 pixels with a caps value of 96 gives 720. The cast truncates
    /// toward zero.
    /// </summary>
    internal static unsafe int TwipsFromPixels(DeviceContext* pDC, int pixels, int direction) {
        return (int)(pixels * 1440d / GetDeviceCaps(*(int*)((nint)pDC + 8), direction));
    }
    /// <summary>
    /// The inverse scaling: for example, 720 twips with a caps value of 96 gives 48.
    /// </summary>
    internal static unsafe int PixelsFromTwips(DeviceContext* pDC, int twips, int direction) {
        return (int)((double)GetDeviceCaps(*(int*)((nint)pDC + 8), direction) * (double)twips / 1440d);
    }
    /// <summary>
    /// Creates a solid brush of crColor and passes its handle to acec with the brush wrapper,
    /// returning acec's result.
    /// </summary>
    internal static unsafe int CreateBrushFromColor(CBrush* @this, uint crColor) {
        return acec((CGdiObject*)@this, (void*)CreateSolidBrush(crColor));
    }
    /// <summary>
    /// Sends message 1081 to the control at offset 32, with bDisplay as wParam and the format range
    /// as lParam.
    /// </summary>
    internal static unsafe int FormatRichText(CRichEditCtrl* @this, _formatrange* pfr, int bDisplay) {
        return SendMessageA(*(int*)((nint)@this + 32), 1081U, (uint)bDisplay, (int)pfr);
    }
    internal static unsafe void DrawStaticTarget(GStaticTgt* @this, DeviceContext* pDC, CRect* rect) {
    }
    internal static unsafe int GetHeadingTextState(GHeadingTextTgt* @this) {
        return 0;
    }
    internal static unsafe void ResetEditTarget(GEditTgt* @this) {
    }
    /// <summary>
    /// Stores CalculateLayoutFiddle's result in the static fFiddleFactor, so code that reads that
    /// field sees the value only after this runs.
    /// </summary>
    internal static void InitLayoutFiddle() {
        fFiddleFactor = CalculateLayoutFiddle();
    }
    /// <summary>
    /// Copies _Right into this sequence through rxf and returns this sequence.
    /// </summary>
    internal static unsafe std.NativeSequence* AssignStringBuffer(std.NativeSequence* @this, std.NativeSequence* _Right) {
        rxf((std.PointerArray*)@this, (std.PointerArray*)_Right);
        return @this;
    }
    /// <summary>
    /// Points the buffer field at the inline storage 4 bytes in before converting. sak and
    /// FreeStringBuffer then tell inline storage from heap storage by comparing against that
    /// address.
    /// </summary>
    internal static unsafe ATL.ConvertibleString* InitStringFromWide(ATL.ConvertibleString* @this, char* psz) {
        *(int*)@this = (int)((nint)@this + 4);
        // Uses code page 3.
        ConvertWideToMultiByte(@this, psz, 3U);
        return @this;
    }
    /// <summary>
    /// Frees the buffer only when it is not the inline storage. A null buffer, left by a null
    /// input, is passed to free, which ignores null.
    /// </summary>
    internal static unsafe void FreeStringBuffer(ATL.ConvertibleString* @this) {
        sbyte* buffer = (sbyte*)*(int*)@this;
        if ((nint)buffer != (nint)@this + 4) {
            free((void*)buffer);
        }
    }
    internal static unsafe sbyte* GetStringBuffer(ATL.ConvertibleString* @this) {
        return (sbyte*)*(int*)@this;
    }
    /// <summary>
    /// Copies the word pointer and resets the bit offset to 0.
    /// </summary>
    internal static unsafe std.PointerIterator2* CopyHeaderFrom(std.NativeSequence* @this, std.PointerIterator2* result) {
        *(int*)result = *(int*)@this;
        *(int*)((nint)result + 4) = 0;
        return result;
    }
    /// <summary>
    /// Copies the word pointer as above, then advances by the element count stored at offset 16
    /// when that count is positive.
    /// </summary>
    internal static unsafe std.PointerIterator2* CopyWithCapacity(std.NativeSequence* @this, std.PointerIterator2* result) {
        *(int*)result = *(int*)@this;
        *(int*)((nint)result + 4) = 0;
        uint count = (uint)(*(int*)((nint)@this + 16));
        if (0U < count) {
            ryu((std.IteratorBase3*)result, (int)count);
        }
        return result;
    }
    /// <summary>
    /// Releases the buffer through acfe and delete when one exists, then zeroes all three pointers.
    /// A second call therefore finds a null buffer and frees nothing.
    /// </summary>
    internal static unsafe void ClearPointerArray(std.PointerArray* @this) {
        if (*(int*)@this != 0) {
            acfe((std._Container_base0*)@this);
            delete((void*)*(int*)@this);
        }
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
    }
    internal static unsafe std.NativeEmptyType* IdentityIterator(std.NativeEmptyType* @this) {
        return @this;
    }
    internal static unsafe std.NativeEmptyType* AssignIterator(std.NativeEmptyType* @this, std.NativeEmptyType* other) {
        return @this;
    }
    /// <summary>
    /// Releases the buffer the same way as ClearPointerArray, so repeat calls are harmless.
    /// </summary>
    internal static unsafe void ClearIntVector(std.IntVector* @this) {
        if (*(int*)@this != 0) {
            acfe((std._Container_base0*)@this);
            delete((void*)*(int*)@this);
        }
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
    }
    /// <summary>
    /// Converts a wide string into the buffer, growing it through sak from 128 bytes of inline
    /// storage. A null psz just stores a null buffer.
    /// </summary>
    internal static unsafe void ConvertWideToMultiByte(ATL.ConvertibleString* @this, char* psz, uint nConvertCodePage) {
        if (psz == null) {
            *(int*)@this = 0;
        } else {
            // The length includes the terminator, so it is converted too.
            int length = lstrlenW(psz) + 1;
            // The first try reserves 4 bytes per character. For example, "héllo" gives length 6
            // and 24 bytes.
            int size = length << 2;
            sak((sbyte**)@this, size, (sbyte*)((nint)@this + 4), 128);
            if (0 == WideCharToMultiByte(nConvertCodePage, 0U, psz, length, (sbyte*)*(int*)@this, size, null, null)) {
                bool converted = false;
                // After a failure with error 122, it asks for the exact size with a null buffer,
                // resizes and tries once more. Any other failure, or a failed retry, reaches sco.
                if (GetLastError() == 122U) {
                    size = WideCharToMultiByte(nConvertCodePage, 0U, psz, length, null, 0, null, null);
                    sak((sbyte**)@this, size, (sbyte*)((nint)@this + 4), 128);
                    converted = 0 != WideCharToMultiByte(nConvertCodePage, 0U, psz, length, (sbyte*)*(int*)@this, size, null, null);
                }
                if (!converted) {
                    sco();
                }
            }
        }
    }
    internal static unsafe uint* GetBitsPointer(std.BitReference* @this) {
        return (uint*)*(int*)@this;
    }
    /// <summary>
    /// Builds the mask for the bit at the reference's offset. For example, offset 5 gives 0x20.
    /// </summary>
    internal static unsafe uint GetBitMask(std.BitReference* @this) {
        return 1U << *(int*)((nint)@this + 4);
    }
    internal static unsafe std.BitReference* CopyBitsFrom(std.PointerIterator2* @this, std.BitReference* result) {
        *(int*)result = *(int*)@this;
        *(int*)((nint)result + 4) = *(int*)((nint)@this + 4);
        return result;
    }
    /// <summary>
    /// Rounds a bit count up to whole 32-bit words. For example, 0 gives 0, 32 gives 1 and 33 gives
    /// 2.
    /// </summary>
    internal static uint ComputeBitWords(uint _Count) {
        return _Count + 31U >> 5;
    }
    internal static unsafe std.NativeStubType* AssignAllocatorRef(std.NativeStubType* @this, std.NativeStubType* other) {
        return @this;
    }
    /// <summary>
    /// Zeroes the three pointers so that rym starts from an empty vector. It then fills in _Count
    /// copies of *_Val.
    /// </summary>
    internal static unsafe std.IntVector* InitIntVectorFromCount(std.IntVector* @this, uint _Count, uint* _Val,
        std.NativeStubType* _Al) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
        rym(@this, _Count, _Val);
        return @this;
    }
    internal static unsafe std.IntIterator* GetFirstIterator(std.IntVector* @this, std.IntIterator* result) {
        *(int*)result = *(int*)@this;
        return result;
    }
    internal static unsafe std.IntIterator* GetLastIterator(std.IntVector* @this, std.IntIterator* result) {
        *(int*)result = *(int*)((nint)@this + 4);
        return result;
    }
    /// <summary>
    /// Counts 4-byte elements between first and last. For example, 0x1000 and 0x1010 give 4.
    /// </summary>
    internal static unsafe uint GetIntCount(std.IntVector* @this) {
        return (uint)(*(int*)((nint)@this + 4) - *(int*)@this >> 2);
    }
    /// <summary>
    /// Releases and zeroes the same way as ClearIntVector.
    /// </summary>
    internal static unsafe void ClearAndFreeIntVector(std.IntVector* @this) {
        if (*(int*)@this != 0) {
            acfe((std._Container_base0*)@this);
            delete((void*)*(int*)@this);
        }
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
    }
    /// <summary>
    /// Zeroes the three fields. The allocator argument is not read.
    /// </summary>
    internal static unsafe std.BitVector* InitEmptyBitVector(std.BitVector* @this, std.NativeStubType* _Al) {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
        return @this;
    }
    internal static unsafe void DestroyNoOp(std.BitVector* @this) {
    }
    internal static unsafe std.BitReference* CopyBitRange(std.BitReference* @this, std.BitIteratorBase* _Right) {
        *(int*)@this = *(int*)_Right;
        *(int*)((nint)@this + 4) = *(int*)((nint)_Right + 4);
        return @this;
    }
    /// <summary>
    /// Points the iterator at bit 0 of the word at _Ptr. The container argument is not read.
    /// </summary>
    internal static unsafe std.PointerIterator2* InitIteratorFromPointer(std.PointerIterator2* @this,
        uint* _Ptr, std._Container_base0* _Mypvbool) {
        *(int*)@this = (int)_Ptr;
        *(int*)((nint)@this + 4) = 0;
        return @this;
    }
    /// <summary>
    /// Advances the iterator through ryu by _Off and returns it.
    /// </summary>
    internal static unsafe std.PointerIterator2* AdvanceIterator(std.PointerIterator2* @this, int _Off) {
        ryu((std.IteratorBase3*)@this, _Off);
        return @this;
    }
    /// <summary>
    /// Measures in bits: the word difference times 32, plus this iterator's bit offset, minus
    /// _Right's. For example, words 0x1008 and 0x1000 with offsets 3 and 5 give 2*32 - 5 + 3 = 62.
    /// </summary>
    internal static unsafe int ComputeIteratorDistance(std.PointerIterator2* @this, std.IteratorBase3* _Right) {
        return (*(int*)@this - *(int*)_Right >> 2) * 32 - *(int*)((nint)_Right + 4) + *(int*)((nint)@this + 4);
    }
}
