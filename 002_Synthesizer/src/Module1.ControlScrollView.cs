internal partial class Module1 {
    /// <summary>
    /// Repaints the whole client area of the window whose handle sits 172 bytes before the stage
    /// view pointer. The null rectangle covers the entire client area, and the final 1 asks for the
    /// background to be erased. The notification argument is not read.
    /// </summary>
    internal static unsafe void InvalidateStageRect(GCountStageView* stageView, NFilterExpanded* Notification) {
        InvalidateRect(*(HWND__**)((byte*)stageView - 172), null, 1);
    }

    /// <summary>
    /// Reports the state as empty when the 32-bit field 4 bytes into the holder is zero; any
    /// non-zero value counts as non-empty.
    /// </summary>
    internal static unsafe bool IsStateEmpty(StateFlagHolder* holder) {
        return *(int*)((byte*)holder + 4) == 0;
    }

    /// <summary>
    /// Copies only the first 32-bit word of the source into the target and returns the target, so
    /// callers can chain the call.
    /// </summary>
    internal static unsafe NodeLink* CopyAllocatorLink(AllocatorInfo* source, NodeLink* target) {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Returns the pointer stored in the first field of the shared core, reinterpreted as a
    /// selection pointer.
    /// </summary>
    internal static unsafe GSelection* GetSharedCoreHandle(std.tr1.SharedCore* core) {
        return *(GSelection**)core;
    }

    /// <summary>
    /// Treats the weak pair as a shared pair and releases it, so both pair kinds must share the
    /// same layout: an object pointer at offset 0 and a reference-count pointer at offset 4.
    /// </summary>
    internal static unsafe void ResetWeakPair(WeakPair* pair) {
        ReleaseSharedPair((SharedPair*)pair);
    }

    /// <summary>
    /// Same reinterpretation as the weak-pair reset, here releasing a counter pair through the
    /// pick-pair path.
    /// </summary>
    internal static unsafe void ResetCounterPair(CounterPair* pair) {
        ReleasePickPair((PickPair*)pair);
    }

    /// <summary>
    /// Empties the link by nulling its node pointer; the iterator and list-head clear helpers below
    /// do the same on their own types.
    /// </summary>
    internal static unsafe NodeLink* ClearNodeLink(NodeLink* link) {
        *(TreeBase._Node**)link = null;
        return link;
    }

    /// <summary>
    /// Dereferences the link to reach its node, then returns the address of the value slot 8 bytes
    /// into that node. The link must not be null.
    /// </summary>
    internal static unsafe GCountData** GetNodeLinkSlot(NodeLink* link) {
        return (GCountData**)(*(byte**)link + 8);
    }

    /// <summary>
    /// Two iterators differ exactly when they point at different nodes; no other state takes part
    /// in the comparison.
    /// </summary>
    internal static unsafe bool IsIteratorNotEqual(IteratorBase2* iterator, IteratorBase2* _Right) {
        return *(TreeBase._Node**)iterator != *(TreeBase._Node**)_Right;
    }

    /// <summary>
    /// Deletes the object whose pointer is stored in the first field of the list reference. The
    /// field itself is not cleared afterwards.
    /// </summary>
    internal static unsafe void FreeListHead(FreeListRef* list) {
        @delete(*(void**)list);
    }

    /// <summary>
    /// A tree node keeps its left link at offset 0, its right link at offset 4 and its value at
    /// offset 8, as GetNodeCountSlot relies on.
    /// </summary>
    internal static unsafe TreeBase._Node** GetNodeLeftSlot(TreeBase._Node* _Pnode) {
        return (TreeBase._Node**)_Pnode;
    }

    internal static unsafe TreeBase._Node** GetNodeRightSlot(TreeBase._Node* _Pnode) {
        return (TreeBase._Node**)((byte*)_Pnode + 4);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe AllocatorBase2* GetAllocatorSelf(AllocatorBase2* allocator) {
        return allocator;
    }

    /// <summary>
    /// Returns the first allocator unchanged; the second argument is not read.
    /// </summary>
    internal static unsafe AllocatorBase2* AssignAllocator(AllocatorBase2* allocator, AllocatorBase2* other) {
        return allocator;
    }

    /// <summary>
    /// Frees the node with a plain delete, whatever the element count passed in.
    /// </summary>
    internal static unsafe void DeallocateNode(NodeAllocator2* allocator, TreeBase._Node* _Ptr, uint count) {
        @delete((void*)_Ptr);
    }

    /// <summary>
    /// Points the link at the given node; the list argument is not stored.
    /// </summary>
    internal static unsafe NodeLink* InitNodeLink(NodeLink* link, TreeBase._Node* _Pnode, FreeListRef* _Plist) {
        *(TreeBase._Node**)link = _Pnode;
        return link;
    }

    internal static unsafe IteratorBase2* ClearIterator(IteratorBase2* iterator) {
        *(TreeBase._Node**)iterator = null;
        return iterator;
    }

    /// <summary>
    /// Like GetNodeLinkSlot, but starting from an iterator: it follows the node pointer and returns
    /// the value slot at offset 8.
    /// </summary>
    internal static unsafe GCountData** GetIteratorSlot(IteratorBase2* iterator) {
        return (GCountData**)(*(byte**)iterator + 8);
    }

    internal static unsafe bool IsIteratorEqual(IteratorBase2* iterator, IteratorBase2* _Right) {
        return *(TreeBase._Node**)iterator == *(TreeBase._Node**)_Right;
    }

    /// <summary>
    /// Follows the holder's first pointer and returns the address 8 bytes past it as the shared
    /// core.
    /// </summary>
    internal static unsafe std.tr1.SharedCore* GetSharedCoreSlot(SharedHolder* holder) {
        return (std.tr1.SharedCore*)(*(byte**)holder + 8);
    }

    internal static unsafe GCountData** GetNodeCountSlot(TreeBase._Node* _Pnode) {
        return (GCountData**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Returns the tree as passed; the allocator argument is ignored.
    /// </summary>
    internal static unsafe TreeBase* PassThroughTree(TreeBase* tree, AllocatorBase2* _Al) {
        return tree;
    }

    /// <summary>
    /// Ignores the allocator and requests storage for the given number of nodes with a null hint.
    /// </summary>
    internal static unsafe TreeBase._Node* AllocateNodes(NodeAllocator2* allocator, uint _Count) {
        return AllocateNodeMemory(_Count, null);
    }

    /// <summary>
    /// Same effect as InitNodeLink, here for an iterator.
    /// </summary>
    internal static unsafe IteratorBase2* InitIterator(IteratorBase2* iterator, TreeBase._Node* _Pnode, FreeListRef* _Plist) {
        *(TreeBase._Node**)iterator = _Pnode;
        return iterator;
    }

    internal static unsafe ListHead* ClearListHead(ListHead* head) {
        *(TreeBase._Node**)head = null;
        return head;
    }

    internal static unsafe TreeBase._Node* GetListHeadNode(ListHead* head) {
        return *(TreeBase._Node**)head;
    }

    /// <summary>
    /// Returns the same fixed upper bound for any allocator argument.
    /// </summary>
    internal static unsafe uint GetMaxAllocCount(AllocatorInfo* allocator) {
        return 1073741823u;
    }

    /// <summary>
    /// Stores the node as the list head; the list argument is not kept.
    /// </summary>
    internal static unsafe ListHead* InitListHead(ListHead* head, TreeBase._Node* _Pnode, FreeListRef* _Plist) {
        *(TreeBase._Node**)head = _Pnode;
        return head;
    }

    /// <summary>
    /// Returns the same constant as GetMaxAllocCount, for the base allocator type.
    /// </summary>
    internal static unsafe uint GetMaxAllocSize(AllocatorBase2* allocator) {
        return 1073741823u;
    }

    /// <summary>
    /// Starts by emptying the target. Only when the source has a non-null reference block and
    /// TryAddReference succeeds does the target receive the source object and block. Otherwise the
    /// target stays as two nulls, so callers must check it before use.
    /// </summary>
    internal static unsafe std.ElementIterator* CopyWeakPair(std.ElementIterator* target, WeakPair* _Other, void** unused) {
        *(void**)target = null;
        *(void**)((byte*)target + 4) = null;
        std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
        Annotation* annotation = *(Annotation**)_Other;
        if (refCount != null && TryAddReference(refCount)) {
            ResetSharedBase((AnnotationSharedBase*)target, annotation, refCount);
        }
        return target;
    }

    internal static unsafe void DestroyNodeNoOp(NodeAllocator2* _Alval, TreeBase._Node* _Pdest) {

    }

    internal static unsafe GCountData** IdentityCountSlot(GCountData** _Val) {
        return _Val;
    }

    /// <summary>
    /// Copies the source value into the destination slot only when the destination is non-null. The
    /// flag is set only after that step, so the placement delete in the finally block runs only if
    /// an exception leaves the block first.
    /// </summary>
    internal static unsafe void ConstructSlotFromSource(AllocatorBase2* _Alval, GCountData** _Pdest, GCountData** _Src) {
        GCountData** slot;
        void* memory = (void*)_Pdest;
        slot = _Pdest;
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }

            constructed = true;
        }
        finally {
            if (!constructed) {
                @delete((void*)slot, memory);
            }
        }
    }

    /// <summary>
    /// Returns the first allocator unchanged; the second one is not read.
    /// </summary>
    internal static unsafe NodeAllocator2* GetNodeAllocator(NodeAllocator2* allocator, AllocatorBase2* other) {
        return allocator;
    }

    /// <summary>
    /// Same guarded copy as ConstructSlotFromSource, taking the allocator first. A null destination
    /// is skipped with no error.
    /// </summary>
    internal static unsafe void ConstructCountSlot(AllocatorBase2* allocator, GCountData** _Ptr, GCountData** _Val) {
        GCountData** slot;
        void* memory = (void*)_Ptr;
        slot = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        }
        finally {
            if (!constructed) {
                @delete((void*)slot, memory);
            }
        }
    }

    internal static unsafe void DestroyNode(NodeAllocator2* allocator, TreeBase._Node* _Ptr) {

    }

    /// <summary>
    /// Sets both the object pointer and the reference-count pointer to null without releasing
    /// anything they referred to.
    /// </summary>
    internal static unsafe WeakPair* ResetWeakPairState(WeakPair* pair) {
        *(void**)pair = null;
        *(void**)((byte*)pair + 4) = null;
        return pair;
    }

    /// <summary>
    /// First empties this pair, then, when the two pairs are distinct objects, swaps both fields
    /// with the right pair. The result is a move: this pair takes over the right pair's object and
    /// count, and the right pair is left null. No reference count changes.
    /// </summary>
    internal static unsafe WeakPair* SwapWeakPairs(WeakPair* pair, WeakPair* _Right) {
        *(void**)pair = null;
        *(void**)((byte*)pair + 4) = null;
        if (pair != _Right) {
            GDragPick* pointer;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)pair + 4);
            *(std.tr1._Ref_count_base**)((byte*)pair + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
            *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
            pointer = *(GDragPick**)pair;
            *(GDragPick**)pair = *(GDragPick**)_Right;
            *(GDragPick**)_Right = pointer;
        }

        return pair;
    }

    /// <summary>
    /// Nulls both fields of the counter pair without any release.
    /// </summary>
    internal static unsafe CounterPair* ResetCounterPairState(CounterPair* pair) {
        *(void**)pair = null;
        *(void**)((byte*)pair + 4) = null;
        return pair;
    }

    /// <summary>
    /// Move by empty-then-swap, as in SwapWeakPairs, typed for pick tools. The right pair ends
    /// null, and its former contents now live in this pair.
    /// </summary>
    internal static unsafe CounterPair* SwapCounterPairs(CounterPair* pair, CounterPair* _Right) {
        *(void**)pair = null;
        *(void**)((byte*)pair + 4) = null;
        if (pair != _Right) {
            PickTool* pointer;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)pair + 4);
            *(std.tr1._Ref_count_base**)((byte*)pair + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
            *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
            pointer = *(PickTool**)pair;
            *(PickTool**)pair = *(PickTool**)_Right;
            *(PickTool**)_Right = pointer;
        }

        return pair;
    }

    /// <summary>
    /// Returns the address 12 bytes into the slot, read as the stored drag pick.
    /// </summary>
    internal static unsafe GDragPick* GetDragPickSlot(DragPickSlot* slot) {
        return (GDragPick*)((byte*)slot + 12);
    }

    /// <summary>
    /// Returns the address 12 bytes into the slot, read as the stored pick tool.
    /// </summary>
    internal static unsafe PickTool* GetPickToolSlot(PickToolSlot* slot) {
        return (PickTool*)((byte*)slot + 12);
    }

    internal static unsafe void ReleasePickToolSlot(PickToolSlot* slot) {

    }

    /// <summary>
    /// Nulls both fields of the shared pair without releasing them.
    /// </summary>
    internal static unsafe SharedPair* ResetSharedPairState(SharedPair* pair) {
        *(void**)pair = null;
        *(void**)((byte*)pair + 4) = null;
        return pair;
    }

    /// <summary>
    /// Moves the right shared pair into this one by emptying this pair and swapping. The reference
    /// count is carried over untouched.
    /// </summary>
    internal static unsafe SharedPair* SwapSharedPairs(SharedPair* pair, SharedPair* _Right) {
        *(void**)pair = null;
        *(void**)((byte*)pair + 4) = null;
        if (pair != _Right) {
            GDragPick* pointer;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)pair + 4);
            *(std.tr1._Ref_count_base**)((byte*)pair + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
            *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
            pointer = *(GDragPick**)pair;
            *(GDragPick**)pair = *(GDragPick**)_Right;
            *(GDragPick**)_Right = pointer;
        }

        return pair;
    }

    /// <summary>
    /// Nulls both fields of the pick pair without releasing them.
    /// </summary>
    internal static unsafe PickPair* ResetPickPairState(PickPair* pair) {
        *(void**)pair = null;
        *(void**)((byte*)pair + 4) = null;
        return pair;
    }

    /// <summary>
    /// Move by empty-then-swap for pick pairs; the right pair is left holding nulls.
    /// </summary>
    internal static unsafe PickPair* SwapPickPairs(PickPair* pair, PickPair* _Right) {
        *(void**)pair = null;
        *(void**)((byte*)pair + 4) = null;
        if (pair != _Right) {
            PickTool* pointer;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)pair + 4);
            *(std.tr1._Ref_count_base**)((byte*)pair + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
            *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
            pointer = *(PickTool**)pair;
            *(PickTool**)pair = *(PickTool**)_Right;
            *(PickTool**)_Right = pointer;
        }

        return pair;
    }

    /// <summary>
    /// Exchanges both fields with the right pair, without emptying either first; nothing happens
    /// when both pointers name the same pair.
    /// </summary>
    internal static unsafe void SwapSharedPairsChecked(SharedPair* pair, SharedPair* _Right) {
        if (pair != _Right) {
            GDragPick* pointer;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)pair + 4);
            *(std.tr1._Ref_count_base**)((byte*)pair + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
            *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
            pointer = *(GDragPick**)pair;
            *(GDragPick**)pair = *(GDragPick**)_Right;
            *(GDragPick**)_Right = pointer;
        }
    }

    /// <summary>
    /// Exchanges the pick-tool pointer and reference block of two distinct pick pairs.
    /// </summary>
    internal static unsafe void SwapPickPairsChecked(PickPair* pair, PickPair* _Right) {
        if (pair != _Right) {
            PickTool* pointer;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)pair + 4);
            *(std.tr1._Ref_count_base**)((byte*)pair + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
            *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
            pointer = *(PickTool**)pair;
            *(PickTool**)pair = *(PickTool**)_Right;
            *(PickTool**)_Right = pointer;
        }
    }

    /// <summary>
    /// Swaps without the identity check. Self-swap still leaves the values unchanged, because each
    /// field is saved to a temporary before it is overwritten.
    /// </summary>
    internal static unsafe void UnsafeSwapSharedPairs(SharedPair* pair, SharedPair* _Right) {
        GDragPick* pointer;
        std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)pair + 4);
        *(std.tr1._Ref_count_base**)((byte*)pair + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
        *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
        pointer = *(GDragPick**)pair;
        *(GDragPick**)pair = *(GDragPick**)_Right;
        *(GDragPick**)_Right = pointer;
    }

    /// <summary>
    /// Unchecked swap of both fields of two pick pairs.
    /// </summary>
    internal static unsafe void UnsafeSwapPickPairs(PickPair* pair, PickPair* _Right) {
        PickTool* pointer;
        std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)pair + 4);
        *(std.tr1._Ref_count_base**)((byte*)pair + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
        *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
        pointer = *(PickTool**)pair;
        *(PickTool**)pair = *(PickTool**)_Right;
        *(PickTool**)_Right = pointer;
    }

    internal static unsafe GCountStageView** GetStageViewRef(GCountStageView** _Arg) {
        return _Arg;
    }

    internal static unsafe GPickSelection* ReturnPickSelection(GPickSelection* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Forwards to the shared-pair reset with the new object and count pointers, relying on the
    /// same shared layout.
    /// </summary>
    internal static unsafe void ResetWeakPairWithPointers(WeakPair* pair, GDragPick* _Px, std.tr1._Ref_count_base* _Rx) {
        ResetSharedPairWithPointers((SharedPair*)pair, _Px, _Rx);
    }

    /// <summary>
    /// Copies the source into the target only if the source has a reference block and
    /// TryAddReference succeeds. Unlike CopyWeakPair, it does not empty the target first, so on
    /// failure the target keeps whatever it held before.
    /// </summary>
    internal static unsafe void CopySharedPair(AnnotationSharedBase* target, SharedPair* _Other) {
        std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
        Annotation* annotation = *(Annotation**)_Other;
        if (refCount != null && TryAddReference(refCount)) {
            ResetSharedBase(target, annotation, refCount);
        }
    }

    /// <summary>
    /// Forwards to the pick-pair reset, reinterpreting the counter pair.
    /// </summary>
    internal static unsafe void ResetCounterPairWithPointers(CounterPair* pair, PickTool* _Px, std.tr1._Ref_count_base* _Rx) {
        ResetPickPairWithPointers((PickPair*)pair, _Px, _Rx);
    }

    internal static unsafe CounterPair* ReturnCounterPair(CounterPair* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Copies both fields to the target, then nulls them in the source, so ownership of the single
    /// reference moves without touching the count. The third argument is not used.
    /// </summary>
    internal static unsafe std.tr1.MovedCounterPair* MoveCounterPair(std.tr1.MovedCounterPair* target, CounterPair* _Right, void** unused) {
        *(void**)target = *(void**)_Right;
        *(void**)((byte*)target + 4) = *(void**)((byte*)_Right + 4);
        *(void**)_Right = null;
        *(void**)((byte*)_Right + 4) = null;
        return target;
    }

    internal static unsafe GCountData** ReturnCountSlot(GCountData** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same guarded copy as ConstructCountSlot, but with no allocator argument.
    /// </summary>
    internal static unsafe void AssignCountSlot(GCountData** _Ptr, GCountData** _Val) {
        GCountData** slot;
        void* memory = (void*)_Ptr;
        slot = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        }
        finally {
            if (!constructed) {
                @delete((void*)slot, memory);
            }
        }
    }

    internal static unsafe void ReleaseNodeNoOp(TreeBase._Node* _Ptr) {

    }

    internal static unsafe WeakPair* ReturnWeakPair(WeakPair* _Arg) {
        return _Arg;
    }

    internal static unsafe CounterPair* ReturnCounterPairRef(CounterPair* _Arg) {
        return _Arg;
    }

    internal static unsafe SharedPair* ReturnSharedPair(SharedPair* _Arg) {
        return _Arg;
    }

    internal static unsafe PickPair* ReturnPickPair(PickPair* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Plain three-step exchange of two drag-pick pointers through a temporary.
    /// </summary>
    internal static unsafe void SwapDragPickPointers(GDragPick** _Left, GDragPick** _Right) {
        GDragPick* pointer = *_Left;
        *_Left = *_Right;
        *_Right = pointer;
    }

    internal static unsafe void SwapPickToolPointers(PickTool** _Left, PickTool** _Right) {
        PickTool* pointer = *_Left;
        *_Left = *_Right;
        *_Right = pointer;
    }

    /// <summary>
    /// Transfers both fields to the target and leaves the source pair empty, with the reference
    /// count unchanged.
    /// </summary>
    internal static unsafe std.tr1.MovedPickPair* MovePickPair(std.tr1.MovedPickPair* target, PickPair* _Right) {
        *(void**)target = *(void**)_Right;
        *(void**)((byte*)target + 4) = *(void**)((byte*)_Right + 4);
        *(void**)_Right = null;
        *(void**)((byte*)_Right + 4) = null;
        return target;
    }

    internal static unsafe GDragPick** ReturnDragPickSlotRef(GDragPick** _Arg) {
        return _Arg;
    }

    internal static unsafe PickTool** ReturnPickToolSlotRef(PickTool** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the rectangle object as the raw rectangle struct, which assumes its four
    /// coordinates start at offset 0.
    /// </summary>
    internal static unsafe tagRECT* CastToRectStruct(CRect* rect) {
        return (tagRECT*)rect;
    }

    /// <summary>
    /// Draws the buffer's text with the handle at offset 4 of the device context. The length comes
    /// from the buffer rather than a terminator, and the optional per-character widths array is
    /// passed through unchanged.
    /// </summary>
    internal static unsafe int DrawSpacedText(DeviceContext* dc, int x, int y, uint nOptions, tagRECT* lpRect, ATL.ChangeInfo* str, int* lpDxWidths) {
        return ExtTextOutA(*(HDC__**)((byte*)dc + 4), x, y, nOptions, lpRect, GetBufferText((ATL.CharBuffer*)str), (uint)GetBufferLength((ATL.CharBuffer*)str), lpDxWidths);
    }

    internal static unsafe int GetTextMetrics(HDC__* hdc, tagTEXTMETRICA* lptm) {
        return GetTextMetricsA(hdc, lptm);
    }

    internal static unsafe int QueryDcTextMetrics(DeviceContext* dc, tagTEXTMETRICA* lpMetrics) {
        // Reads metrics through the handle at offset 8 of the device context, not the offset-4
        // handle that the drawing calls use.
        return GetTextMetricsA(*(HDC__**)((byte*)dc + 8), lpMetrics);
    }

    internal static unsafe int QueryDcTextMetricsCopy(DeviceContext* dc, tagTEXTMETRICA* lpMetrics) {
        // Same as QueryDcTextMetrics.
        return GetTextMetricsA(*(HDC__**)((byte*)dc + 8), lpMetrics);
    }

    /// <summary>
    /// A null brush object gives a null handle; otherwise the brush handle is read from offset 4 of
    /// the brush. The frame is drawn on the offset-4 device handle.
    /// </summary>
    internal static unsafe void FrameRectWithBrush(DeviceContext* dc, tagRECT* lpRect, CBrush* pBrush) {
        void* brush;
        if (pBrush == null) {
            brush = null;
        }
        else {
            brush = *(void**)((byte*)pBrush + 4);
        }

        FrameRect(*(HDC__**)((byte*)dc + 4), lpRect, (HBRUSH__*)brush);
    }

    /// <summary>
    /// Returns the 32-bit style word at offset 44, the same field that ModifyTargetStyle rewrites
    /// and IsGridCellTarget tests.
    /// </summary>
    internal static unsafe uint GetTargetStyleFlags(ControlTarget* target) {
        return (uint)*(int*)((byte*)target + 44);
    }

    internal static unsafe CRuntimeClass* GetTargetRuntimeClass() {
        return GetWindowRuntimeClass();
    }

    internal static unsafe MessageMap* GetScrollMessageMap(GCtrlScrollView* view) {
        return GetBaseMessageMap();
    }

    /// <summary>
    /// Lets default processing run first, then recomputes the scroll sizes; the size arguments are
    /// not read here.
    /// </summary>
    internal static unsafe void OnSizeScrollView(GCtrlScrollView* view, uint nType, int cx, int cy) {
        CallDefaultProc((WindowBase*)view);
        UpdateScrollSizes(view);
    }

    internal static unsafe void OnSettingChangeScrollView(GCtrlScrollView* view, uint uFlags, sbyte* lpszSection) {
        OnSettingChangeWindow((WindowBase*)view, uFlags, lpszSection);
        _AfxGetMouseScrollLines(1);
    }

    /// <summary>
    /// Declines the wheel message, returning 0, when either bit of mask 12 is set in the flags or
    /// when a parent splitter is found. Only otherwise does it run the view's own wheel handling.
    /// </summary>
    internal static unsafe int OnMouseWheelScrollView(GCtrlScrollView* view, uint fFlags, short zDelta, CPoint point) {
        if ((fFlags & 12u) != 0u) {
            return 0;
        }

        if (FindParentSplitter((WindowBase*)view, 1) != null) {
            return 0;
        }

        return HandleMouseWheel(view, fFlags, zDelta, point);
    }

    /// <summary>
    /// Records the target as the capture holder in the collection state, then captures the mouse
    /// for the window whose handle sits 92 bytes before the view pointer.
    /// </summary>
    internal static unsafe void SetCaptureTarget(GCtrlScrollView* view, ControlTarget* pCtrl) {
        BeginCapture((GCtrlCollection*)view, pCtrl);
        WindowFromHandle(SetCapture(*(HWND__**)((byte*)view - 92)));
    }

    /// <summary>
    /// Clears the capture flag before releasing the mouse, so the collection no longer counts
    /// itself as capturing once the release happens.
    /// </summary>
    internal static unsafe void ReleaseCaptureTarget(GCtrlScrollView* view) {
        EndCapture((GCtrlCollection*)view);
        ReleaseCapture();
    }

    /// <summary>
    /// The view's target list lives 128 bytes into the view; TryMoveTargetAfter works on the same
    /// list.
    /// </summary>
    internal static unsafe void AddTargetToList(GCtrlScrollView* view, ControlTarget* pCtrl) {
        AppendTarget((TargetList*)((byte*)view + 128), pCtrl);
    }

    /// <summary>
    /// Inserts pCtrl directly after pInsertAfter. It returns false when pInsertAfter is not in the
    /// list, and true only when the insertion call returns a non-null position. It does not remove
    /// any earlier entry for pCtrl.
    /// </summary>
    internal static unsafe bool TryMoveTargetAfter(GCtrlScrollView* view, ControlTarget* pCtrl, ControlTarget* pInsertAfter) {
        __POSITION* position;
        TargetList* list = (TargetList*)((byte*)view + 128);
        position = FindTarget(list, pInsertAfter, null);
        if (position != null) {
            int inserted;
            if (InsertTargetAfter(list, position, pCtrl) == null) {
                inserted = 0;
            }
            else {
                inserted = 1;
            }

            return inserted != 0;
        }

        return false;
    }

    /// <summary>
    /// The control collection is embedded 124 bytes into the view, and most of the input and drag
    /// handlers below forward to it at that offset.
    /// </summary>
    internal static unsafe void OnPrepareScrollDc(GCtrlScrollView* view, DeviceContext* pDC) {
        PrepareCollectionDc((GCtrlCollection*)((byte*)view + 124), pDC);
    }

    internal static unsafe void OnLButtonDownScroll(GCtrlScrollView* view, uint nFlags, CPoint point) {
        OnLButtonDownCollection((GCtrlCollection*)((byte*)view + 124), nFlags, point);
    }

    internal static unsafe void OnLButtonUpScroll(GCtrlScrollView* view, uint nFlags, CPoint point) {
        OnLButtonUpCollection((GCtrlCollection*)((byte*)view + 124), nFlags, point);
    }

    internal static unsafe void OnMouseMoveScroll(GCtrlScrollView* view, uint nFlags, CPoint point) {
        OnMouseMoveCollection((GCtrlCollection*)((byte*)view + 124), nFlags, point);
    }

    /// <summary>
    /// Clears the byte flag at offset 232 before the collection handles the focus loss, and always
    /// reports 0.
    /// </summary>
    internal static unsafe int OnKillFocusScroll(GCtrlScrollView* view, uint wParam, int lParam) {
        *(sbyte*)((byte*)view + 232) = 0;
        OnKillFocusCollection((GCtrlCollection*)((byte*)view + 124));
        return 0;
    }

    internal static unsafe void OnRButtonDownScroll(GCtrlScrollView* view, uint nFlags, CPoint point) {
        OnRButtonDownCollection((GCtrlCollection*)((byte*)view + 124), nFlags, point);
    }

    internal static unsafe void OnRButtonUpScroll(GCtrlScrollView* view, uint nFlags, CPoint point) {
        OnRButtonUpCollection((GCtrlCollection*)((byte*)view + 124), nFlags, point);
    }

    /// <summary>
    /// The collection sees the double-click first, and default window processing runs after it.
    /// </summary>
    internal static unsafe void OnLButtonDblClkScroll(GCtrlScrollView* view, uint nFlags, CPoint point) {
        OnLButtonDblClkCollection((GCtrlCollection*)((byte*)view + 124), nFlags, point);
        CallDefaultProc((WindowBase*)view);
    }

    internal static unsafe void OnKeyDownScroll(GCtrlScrollView* view, uint nChar, uint nRepCnt, uint nFlags) {
        OnKeyDownCollection((GCtrlCollection*)((byte*)view + 124), nChar, nRepCnt, nFlags);
    }

    internal static unsafe void OnKeyUpScroll(GCtrlScrollView* view, uint nChar, uint nRepCnt, uint nFlags) {
        OnKeyUpCollection((GCtrlCollection*)((byte*)view + 124), nChar, nRepCnt, nFlags);
    }

    /// <summary>
    /// Stores the flag in the byte at offset 200 without notifying anything.
    /// </summary>
    internal static unsafe void SetModifiedFlag(GCtrlScrollView* view, bool Modified) {
        *(bool*)((byte*)view + 200) = Modified;
    }

    internal static unsafe int OnToolHitTestScroll(GCtrlScrollView* view, CPoint point, tagTOOLINFOA* pTI) {
        return OnToolHitTestCollection((GCtrlCollection*)((byte*)view + 124), point, pTI);
    }

    internal static unsafe int ReturnZeroScroll(GCtrlScrollView* view, uint wParam, int lParam) {
        return 0;
    }

    internal static unsafe void ResetScrollCollection(GCtrlScrollView* view) {
        ResetCollectionState((GCtrlCollection*)view);
    }

    internal static unsafe void ClearScrollCollection(GCtrlScrollView* view) {
        ResetControlCollection((GCtrlCollection*)view);
    }

    /// <summary>
    /// Gives the embedded collection the first chance at the command; if it returns non-zero the
    /// result is 1, otherwise normal view routing decides.
    /// </summary>
    internal static unsafe int OnCmdMsgScroll(GCtrlScrollView* view, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo) {
        if (OnCmdMsgCollection((GCtrlCollection*)((byte*)view + 124), nID, nCode, pExtra, pHandlerInfo) != 0) {
            return 1;
        }

        return OnCmdMsgView((CView*)view, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static unsafe int PreTranslateScroll(GCtrlScrollView* view, tagMSG* lpMsg) {
        return PreTranslateCollection((GCtrlCollection*)view, lpMsg);
    }

    /// <summary>
    /// The collection is consulted only when the activating window is this view itself; if it
    /// claims the message the result is 1, otherwise default processing supplies the result.
    /// </summary>
    internal static unsafe int OnMouseActivateScroll(GCtrlScrollView* view, WindowBase* pWnd, uint nHitTest, uint message) {
        if (pWnd == (WindowBase*)view && OnMouseActivateCollection((GCtrlCollection*)((byte*)view + 124), pWnd, nHitTest, message) != 0) {
            return 1;
        }

        return CallDefaultProc((WindowBase*)view);
    }

    internal static unsafe int OnPreparePrintingScroll(GCtrlScrollView* view, CPrintInfo* pInfo) {
        return OnPreparePrintingView((CView*)view, pInfo);
    }

    /// <summary>
    /// Starts from -1 and flips it to ~(-1) = 0 when view creation does not return -1. Callers
    /// therefore get 0 on success and -1 on failure, whatever other value the base returns.
    /// </summary>
    internal static unsafe int OnCreateScroll(GCtrlScrollView* view, tagCREATESTRUCTA* lpCreateStruct) {
        int result;
        result = -1;

        if (OnCreateView((CView*)view, lpCreateStruct) != -1) {
            result = ~result;
        }

        return result;
    }

    internal static unsafe uint OnDragEnterScroll(GCtrlScrollView* view, COleDataObject* pDataObject, uint dwKeyState, CPoint point) {
        return OnDragEnterCollection((GCtrlCollection*)((byte*)view + 124), pDataObject, dwKeyState, point);
    }

    internal static unsafe uint OnDragOverScroll(GCtrlScrollView* view, COleDataObject* pDataObject, uint dwKeyState, CPoint point) {
        return OnDragOverCollection((GCtrlCollection*)((byte*)view + 124), pDataObject, dwKeyState, point);
    }

    /// <summary>
    /// The collection's finishing step does nothing, so leaving a drag changes no state.
    /// </summary>
    internal static unsafe void OnDragLeaveScroll(GCtrlScrollView* view) {
        FinishCollectionOp((GCtrlCollection*)((byte*)view + 124));
    }

    internal static unsafe int OnDropScroll(GCtrlScrollView* view, COleDataObject* pDataObject, uint dropEffect, CPoint point) {
        return OnDropCollection((GCtrlCollection*)((byte*)view + 124), pDataObject, dropEffect, point);
    }

    /// <summary>
    /// Reads the head node from offset 4 and throws an invalid-argument exception when the list is
    /// empty. Otherwise it returns the element slot 8 bytes into the head node. The address
    /// arithmetic is done in 32 bits.
    /// </summary>
    internal static unsafe ControlTarget** GetListElementSlot(TargetList* list) {
        uint head;
        head = (uint)*(int*)((byte*)list + 4);
        if (head == 0u) {
            AfxThrowInvalidArgException();
        }

        return (ControlTarget**)(head + 8u);
    }

    /// <summary>
    /// Returns the head node as a position without the empty check that GetListElementSlot makes,
    /// so a null result means an empty list.
    /// </summary>
    internal static unsafe __POSITION* GetListHeadPosition(TargetList* list) {
        return *(__POSITION**)((byte*)list + 4);
    }

    /// <summary>
    /// Moves the caller's position on to the next node, stored in the node's first field, and
    /// returns the element slot of the node it started from. The position passed in must not be
    /// null.
    /// </summary>
    internal static unsafe ControlTarget** GetNextElementSlot(TargetList* list, __POSITION** rPosition) {
        TargetList.CNode* node;
        node = (TargetList.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return (ControlTarget**)((byte*)node + 8);
    }

    /// <summary>
    /// Returns the element slot 8 bytes into the node named by the position, with no check.
    /// </summary>
    internal static unsafe ControlTarget** GetElementSlotAt(TargetList* list, __POSITION* position) {
        return (ControlTarget**)((byte*)position + 8);
    }

    /// <summary>
    /// Zeroes the count and head fields and frees the block chain at offset 20. The chain pointer
    /// is cleared afterwards, so a repeated call passes null to FreePlexChain.
    /// </summary>
    internal static unsafe void ClearPointerList(NodeCache* cache) {
        NodeCache.CNode* node;
        node = *(NodeCache.CNode**)((byte*)cache + 4);
        if (node != null) {
            do {
                node = *(NodeCache.CNode**)node;
            } while (node != null);
        }

        *(int*)((byte*)cache + 12) = 0;
        *(int*)((byte*)cache + 16) = 0;
        *(int*)((byte*)cache + 8) = 0;
        *(int*)((byte*)cache + 4) = 0;
        FreePlexChain(*(CPlex**)((byte*)cache + 20));
        *(int*)((byte*)cache + 20) = 0;
    }

    /// <summary>
    /// Advances the position to the next node and returns the stored pointer of the node it started
    /// from, as GetNextElementSlot does for the target list.
    /// </summary>
    internal static unsafe __POSITION** GetNextPointerSlot(NodeCache* cache, __POSITION** rPosition) {
        NodeCache.CNode* node;
        node = (NodeCache.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return (__POSITION**)((byte*)node + 8);
    }

    internal static unsafe __POSITION** GetPointerSlotAt(NodeCache* cache, __POSITION* position) {
        return (__POSITION**)((byte*)position + 8);
    }

    /// <summary>
    /// Accepts only indexes from 0 up to one less than the count at offset 12, and returns null
    /// otherwise. From the head it follows the next link nIndex times; for example, index 2 of a
    /// 5-node list takes two steps and returns the third node.
    /// </summary>
    internal static unsafe __POSITION* GetPositionAtIndex(NodeCache* cache, int nIndex) {
        if (nIndex < *(int*)((byte*)cache + 12) && nIndex >= 0) {
            NodeCache.CNode* node;
            node = *(NodeCache.CNode**)((byte*)cache + 4);
            if (nIndex != 0) {
                do {
                    --nIndex;
                    node = *(NodeCache.CNode**)node;
                } while (nIndex != 0);
            }

            return (__POSITION*)node;
        }

        return null;
    }

    /// <summary>
    /// Throws if either element pointer is null; otherwise it returns 1 when the two stored
    /// pointers are equal and 0 when they differ.
    /// </summary>
    internal static unsafe int AreElementsEqual(ControlTarget** pElement1, ControlTarget** pElement2) {
        if (pElement1 == null || pElement2 == null) {
            AfxThrowInvalidArgException();
        }

        return *pElement1 == *pElement2 ? 1 : 0;
    }

    /// <summary>
    /// A null array is rejected only when nCount is non-zero. Bit 1 of the archive flags at offset
    /// 24 picks the direction: clear means write, set means read. Each chunk holds at most
    /// 536870911 four-byte entries (2147483644 bytes). For example, nCount 3 moves one 12-byte
    /// chunk.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, __POSITION** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }

        uint readLeft, writeLeft, readChunk, writeChunk;
        __POSITION** readPosition;
        if ((*(int*)((byte*)ar + 24) & 1) == 0) {
            writeLeft = (uint)nCount;
            __POSITION** writePosition;
            writePosition = pElements;
            if ((uint)nCount > 0) {
                do {
                    if (writeLeft < 536870911) {
                        writeChunk = writeLeft;
                    }
                    else {
                        writeChunk = 536870911;
                    }

                    ArchiveWrite(ar, (void*)writePosition, writeChunk * 4);
                    writeLeft = writeLeft - writeChunk;
                    writePosition = (__POSITION**)((byte*)writePosition + writeChunk * 4);
                } while (writeLeft > 0);
            }
        }
        else {
            readLeft = (uint)nCount;
            readPosition = pElements;
            if ((uint)nCount > 0) {
                do {
                    if (readLeft < 536870911) {
                        readChunk = readLeft;
                    }
                    else {
                        readChunk = 536870911;
                    }

                    uint byteCount;
                    byteCount = readChunk * 4;
                    // A short read throws an archive exception with code 3 and stops before the
                    // remaining chunks are read.
                    if (ArchiveRead(ar, (void*)readPosition, byteCount) != byteCount) {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }

                    readLeft = readLeft - readChunk;
                    readPosition = (__POSITION**)((byte*)readPosition + readChunk * 4);
                } while (readLeft > 0);
            }
        }
    }

    /// <summary>
    /// Queries the capability through the device handle at offset 8, the same one the text-metrics
    /// helpers use.
    /// </summary>
    internal static unsafe int QueryDeviceCaps(DeviceContext* dc, int nIndex) {
        return GetDeviceCaps(*(HDC__**)((byte*)dc + 8), nIndex);
    }

    internal static unsafe void RelayToolTipEvent(CToolTipCtrl* toolTip, tagMSG* lpMsg) {
        // Sends message 1031 to the tooltip window at offset 32, passing the message pointer as
        // the last argument cast to a 32-bit int.
        SendMessageA(*(HWND__**)((byte*)toolTip + 32), 1031u, 0u, (int)lpMsg);
    }

    internal static unsafe void ForwardMouseToWnd(WindowBase* wnd, uint nFlags, CPoint point) {
        CallDefaultProc(wnd);
    }

    internal static unsafe void SetToolTipActivation(CToolTipCtrl* toolTip, int bActivate) {
        // Sends message 1025 to the tooltip, passing the activation value as the third argument.
        SendMessageA(*(HWND__**)((byte*)toolTip + 32), 1025u, (uint)bActivate, 0);
    }

    internal static unsafe CSize* ZeroSize(CSize* size) {
        *(int*)size = 0;
        *(int*)((byte*)size + 4) = 0;
        return size;
    }

    /// <summary>
    /// Width is right minus left and height is bottom minus top. For example, a rectangle (10, 20,
    /// 110, 70) gives a size of (100, 50).
    /// </summary>
    internal static unsafe CSize* GetRectSize(CRect* rect, CSize* size) {
        *(int*)size = *(int*)((byte*)rect + 8) - *(int*)rect;
        *(int*)((byte*)size + 4) = *(int*)((byte*)rect + 12) - *(int*)((byte*)rect + 4);
        return size;
    }

    internal static unsafe void OffsetRectBy(CRect* rect, int x, int y) {
        OffsetRect((tagRECT*)rect, x, y);
    }

    internal static unsafe int IsRectEmptyCheck(CRect* rect) {
        return IsRectEmpty((tagRECT*)rect);
    }

    /// <summary>
    /// The window pointer sits at offset 36 of the target; CanChangeTarget updates the window at
    /// this same offset.
    /// </summary>
    internal static unsafe WindowBase* GetTargetWnd(ControlTarget* target) {
        return *(WindowBase**)((byte*)target + 36);
    }

    internal static unsafe void OnTargetAddedNoOp(GCtrlCollection* collection, ControlTarget* target) {

    }

    internal static unsafe void DestroyGroupCollection(GroupCollection* collection) {
        DestroyGroupBase((GroupBase*)collection);
    }

    internal static unsafe CRuntimeClass* GetBaseRuntimeClass() {
        return GetObjectRuntimeClass();
    }

    /// <summary>
    /// Clears the bits in dwRemove and then sets the bits in dwAdd, so a bit named in both ends up
    /// set. For example, style 1010b with remove 0010b and add 0100b becomes 1100b.
    /// </summary>
    internal static unsafe void ModifyTargetStyle(ControlTarget* target, uint dwRemove, uint dwAdd) {
        *(int*)((byte*)target + 44) = ~(int)dwRemove & *(int*)((byte*)target + 44) | (int)dwAdd;
    }

    /// <summary>
    /// Same clear-then-set rule, applied to the extended style word at offset 48.
    /// </summary>
    internal static unsafe void ModifyTargetExStyle(ControlTarget* target, uint dwRemove, uint dwAdd) {
        *(int*)((byte*)target + 48) = ~(int)dwRemove & *(int*)((byte*)target + 48) | (int)dwAdd;
    }

    internal static unsafe CRuntimeClass* GetCollectionRuntimeClass() {
        return GetCollectionBaseRuntimeClass();
    }

    /// <summary>
    /// Updates the window stored at offset 76, if there is one, rather than the offset-36 window
    /// that CanChangeTarget uses.
    /// </summary>
    internal static unsafe void OnTargetChangedWnd(WndControlTarget* target, ControlTarget* pOldTarget) {
        WindowBase* window;
        window = *(WindowBase**)((byte*)target + 76);
        if (window != null) {
            UpdateTargetWindow(window);
        }
    }

    /// <summary>
    /// Always allows the change, but first updates the target's own window.
    /// </summary>
    internal static unsafe bool CanChangeTarget(WndControlTarget* target, ControlTarget* pNewTarget) {
        UpdateTargetWindow(*(WindowBase**)((byte*)target + 36));
        return true;
    }

    internal static unsafe int HandleWndPrompt(WndControlTarget* target, WindowBase* pWnd, uint nHitTest, uint message) {
        return 1;
    }

    internal static unsafe void ResetControlCollection(GCtrlCollection* collection) {
        ClearCollection(collection, false, false);
    }

    /// <summary>
    /// Sets the capture flag at offset 40 and stores the control at offset 32. The grid move
    /// handlers later read that same offset-32 slot as the current control.
    /// </summary>
    internal static unsafe void BeginCapture(GCtrlCollection* collection, ControlTarget* pCtrl) {
        *(sbyte*)((byte*)collection + 40) = 1;
        *(ControlTarget**)((byte*)collection + 32) = pCtrl;
    }

    internal static unsafe void EndCapture(GCtrlCollection* collection) {
        *(sbyte*)((byte*)collection + 40) = 0;
    }

    internal static unsafe void FinishCollectionOp(GCtrlCollection* collection) {

    }

    /// <summary>
    /// Grows the column count only when more columns are asked for than the count at offset 52
    /// holds. Rows are set only when the column count is then positive; for example, a grid with 0
    /// columns asked for 0 columns keeps its rows unchanged.
    /// </summary>
    internal static unsafe void EnsureGridSize(GGridCtrlCollection* grid, int Rows, int Columns) {
        if (Columns > *(int*)((byte*)grid + 52)) {
            SetColumnCount(grid, Columns, -1);
        }

        if (*(int*)((byte*)grid + 52) > 0) {
            SetRowCount(grid, Rows, -1);
        }
    }

    /// <summary>
    /// The fields are not in argument order: first column at 68, last column at 72, first row at
    /// 76, last row at 80. No ordering between first and last is enforced.
    /// </summary>
    internal static unsafe void SetGridSelectionRange(GGridCtrlCollection* grid, int FirstColumn, int FirstRow, int LastColumn, int LastRow) {
        *(int*)((byte*)grid + 68) = FirstColumn;
        *(int*)((byte*)grid + 76) = FirstRow;
        *(int*)((byte*)grid + 72) = LastColumn;
        *(int*)((byte*)grid + 80) = LastRow;
    }

    internal static unsafe bool IsGridCellTarget(GGridCtrlCollection* grid, ControlTarget* pCtrl) {
        // Null is never a cell. Otherwise the style bits picked out by the first mask must equal
        // the second constant exactly.
        if (pCtrl != null && (*(int*)((byte*)pCtrl + 44) & 402718720) == 268500992) {
            return true;
        }

        return false;
    }

    internal static unsafe void ScrollGridBy(GGridCtrlCollection* grid, int xAmount, int yAmount, uint flags) {

    }

    internal static unsafe void NoOpGridObject(GGridCtrlCollection* grid, ControlTarget* pObject) {

    }

    /// <summary>
    /// Always reports -1, so the grid never offers a tool hit of its own.
    /// </summary>
    internal static unsafe int QueryGridToolHit(GGridCtrlCollection* grid, CPoint point, tagTOOLINFOA* pTI) {
        return -1;
    }

    internal static unsafe void NoOpGridCtrl(GGridCtrlCollection* grid, ControlTarget* pCtrl) {

    }

    /// <summary>
    /// Moves the current control to its column neighbour in the false direction, taking the control
    /// from offset 32, and always reports the key as handled by returning 1.
    /// </summary>
    internal static unsafe int OnGridLeftMove(GGridCtrlCollection* grid) {
        SetCurrentTarget((GCtrlCollection*)grid, FindColumnNeighbor(grid, *(ControlTarget**)((byte*)grid + 32), false), true, true);
        return 1;
    }

    /// <summary>
    /// Same as the left move, searching in the true direction.
    /// </summary>
    internal static unsafe int OnGridRightMove(GGridCtrlCollection* grid) {
        SetCurrentTarget((GCtrlCollection*)grid, FindColumnNeighbor(grid, *(ControlTarget**)((byte*)grid + 32), true), true, true);
        return 1;
    }

    /// <summary>
    /// Moves along the row in the true direction, starting from the offset-32 control, and always
    /// returns 1.
    /// </summary>
    internal static unsafe int OnGridDownMove(GGridCtrlCollection* grid) {
        SetCurrentTarget((GCtrlCollection*)grid, FindRowNeighbor(grid, *(ControlTarget**)((byte*)grid + 32), true), true, true);
        return 1;
    }
}
