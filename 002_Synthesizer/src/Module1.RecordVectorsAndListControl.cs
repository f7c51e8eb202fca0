internal partial class Module1
{
    /// <summary>
    /// Largest element count handled per archive call. Each element takes 4 bytes, so one chunk is
    /// at most 536870911 * 4 = 2147483644 bytes, which fits in a uint and stays below int.MaxValue.
    /// </summary>
    private const uint SerializeChunkLimit = 536870911u;
    /// <summary>
    /// Cause code passed to AfxThrowArchiveException when a read returns fewer bytes than
    /// requested.
    /// </summary>
    private const int ArchiveEndOfFileCause = 3;

    /// <summary>
    /// Copy-constructs *_Src into the raw storage at _Pdest. A null _Pdest constructs nothing but
    /// still counts as success. If CopyConstructRecord throws, constructed stays false and the
    /// finally block hands the storage to PlacementDelete before the exception leaves.
    /// </summary>
    internal static unsafe void ConstructCopy(std.RecordAllocator* _Alval, GRecordInfo* _Pdest, GRecordInfo* _Src)
    {
        GRecordInfo* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                CopyConstructRecord(_Pdest, _Src);
            }
            // Set only after construction returns, so the finally block can tell a normal exit
            // from an exception.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, _Pdest);
            }
        }
    }

    /// <summary>
    /// Assigns records one by one into destination slots that already hold constructed records,
    /// then returns the slot just past the last one written. For a three-record range this is _Dest
    /// + 3; an empty range returns _Dest unchanged.
    /// </summary>
    internal static unsafe GRecordInfo* CopyRange(GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Dest)
    {
        GRecordInfo* dest = _Dest;
        GRecordInfo* current = _First;
        while (current != _Last)
        {
            AssignRecord(dest, current);
            dest++;
            current++;
        }
        return dest;
    }

    /// <summary>
    /// Copies into uninitialized slots at _Ptr using the container's own allocator, so the new
    /// records are created the same way the container creates its records.
    /// </summary>
    internal static unsafe GRecordInfo* UninitCopyToContainer(std.RecordVector* container, GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Ptr)
    {
        return UninitCopyRange(_First, _Last, _Ptr, &container->Allocator, 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Runs the item's destructor, then frees its memory only when bit 0 of flags is set. Either
    /// way the same address comes back, and after a free it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyAndFree(GLinkViewItem* item, uint flags)
    {
        DestructLinkViewItem(item);
        if ((flags & 1u) != 0u)
        {
            FreeMemory(item);
        }
        return item;
    }

    /// <summary>
    /// Same guarded copy-construction as ConstructCopy: a null target is a no-op, and a throwing
    /// copy sends the target to PlacementDelete.
    /// </summary>
    internal static unsafe void ConstructAt(std.RecordAllocator* allocator, GRecordInfo* _Ptr, GRecordInfo* _Val)
    {
        GRecordInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructRecord(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Repoints the iterator without touching any reference count, and returns the iterator so
    /// calls can be chained.
    /// </summary>
    internal static unsafe std.PointerIterator* AssignPointer(std.PointerIterator* iterator, std.tr1.SharedPtr* _Right)
    {
        iterator->Ptr = _Right;
        return iterator;
    }

    internal static unsafe std.tr1.SharedPtr* GetPointer(std.PointerIterator* iterator)
    {
        return iterator->Ptr;
    }

    /// <summary>
    /// Pointer subtraction counts whole elements, not bytes, and the result is narrowed to int. A
    /// negative value means iterator lies before _Right.
    /// </summary>
    internal static unsafe int ElementDistance(std.PointerIterator* iterator, std.ElementIterator* _Right)
    {
        return (int)(iterator->Ptr - _Right->Ptr);
    }

    /// <summary>
    /// The holder owns its item. A null item is skipped; otherwise the item is destroyed and then
    /// freed, in that order, because the destructor still reads the memory.
    /// </summary>
    internal static unsafe void ReleaseOwnedItem(std.tr1.OwnedItemHolder* holder)
    {
        GLinkViewItem* item = holder->Item;
        if (item != null)
        {
            DestructLinkViewItem(item);
            FreeMemory(item);
        }
    }

    internal static unsafe std.AllocatorHandle* GetSelf(std.AllocatorHandle* handle)
    {
        return handle;
    }

    /// <summary>
    /// Allocator handles carry no state, so assignment leaves handle as it was and simply returns
    /// it.
    /// </summary>
    internal static unsafe std.AllocatorHandle* AssignAllocatorHandle(std.AllocatorHandle* handle, std.AllocatorHandle* other)
    {
        return handle;
    }

    internal static unsafe int IteratorDistance(std.ElementIterator* iterator, std.ElementIterator* _Right)
    {
        return (int)(iterator->Ptr - _Right->Ptr);
    }

    /// <summary>
    /// Moves _Right's pointer pair into target and leaves _Right null. target is first nulled, then
    /// swapped with _Right, so _Right receives the nulls. Any prior contents of target are
    /// discarded without DecrementShared, so callers pass storage that owns nothing. When both
    /// arguments are the same object, that object ends up null.
    /// </summary>
    internal static unsafe std.tr1.SharedPtr* MoveFromPointer(std.tr1.SharedPtr* target, std.tr1.SharedPtr* _Right)
    {
        target->Ptr = null;
        target->Rep = null;
        if (target != _Right)
        {
            std.tr1._Ref_count_base* rep = target->Rep;
            target->Rep = _Right->Rep;
            _Right->Rep = rep;
            GLinkViewItem* ptr = target->Ptr;
            target->Ptr = _Right->Ptr;
            _Right->Ptr = ptr;
        }
        return target;
    }

    /// <summary>
    /// Exchanges both fields of the two pointers. The reference counts are unchanged, because
    /// ownership only changes hands.
    /// </summary>
    internal static unsafe void SwapPointers(std.tr1.SharedPtr* target, std.tr1.SharedPtr* _Other)
    {
        std.tr1._Ref_count_base* rep = target->Rep;
        target->Rep = _Other->Rep;
        _Other->Rep = rep;
        GLinkViewItem* ptr = target->Ptr;
        target->Ptr = _Other->Ptr;
        _Other->Ptr = ptr;
    }

    /// <summary>
    /// Same move as MoveFromPointer, applied to the control-block view of a shared pointer.
    /// </summary>
    internal static unsafe std.tr1.SharedControl* MoveFromShared(std.tr1.SharedControl* target, std.tr1.SharedControl* _Right)
    {
        target->Ptr = null;
        target->Rep = null;
        if (target != _Right)
        {
            std.tr1._Ref_count_base* rep = target->Rep;
            target->Rep = _Right->Rep;
            _Right->Rep = rep;
            GLinkViewItem* ptr = target->Ptr;
            target->Ptr = _Right->Ptr;
            _Right->Ptr = ptr;
        }
        return target;
    }

    internal static unsafe void SwapShared(std.tr1.SharedControl* target, std.tr1.SharedControl* _Right)
    {
        std.tr1._Ref_count_base* rep = target->Rep;
        target->Rep = _Right->Rep;
        _Right->Rep = rep;
        GLinkViewItem* ptr = target->Ptr;
        target->Ptr = _Right->Ptr;
        _Right->Ptr = ptr;
    }

    /// <summary>
    /// Skips the exchange when both arguments are the same object.
    /// </summary>
    internal static unsafe void SwapSharedIfDifferent(std.tr1.SharedControl* target, std.tr1.SharedControl* _Right)
    {
        if (target != _Right)
        {
            std.tr1._Ref_count_base* rep = target->Rep;
            target->Rep = _Right->Rep;
            _Right->Rep = rep;
            GLinkViewItem* ptr = target->Ptr;
            target->Ptr = _Right->Ptr;
            _Right->Ptr = ptr;
        }
    }

    /// <summary>
    /// Appends at the tail. The list keeps no tail pointer, so every call walks from Head to the
    /// last node, and the cost grows with list length. An empty list gets the new node as its Head.
    /// </summary>
    internal static unsafe __POSITION* AppendNode(NodeList4* list, GRecordInfo* newElement)
    {
        NodeList4.CNode* tail = list->Head;
        if (tail != null)
        {
            while (tail->Next != null)
            {
                tail = tail->Next;
            }
        }
        // The new node is created linked back to the current tail (null for an empty list) with no
        // successor. It is then spliced in from the tail side below.
        NodeList4.CNode* node = NewNode(list, null, tail, null);
        node->Data = newElement;
        if (tail != null)
        {
            tail->Next = node;
        }
        else
        {
            list->Head = node;
        }
        // The node address itself serves as the position handle returned to callers.
        return (__POSITION*)node;
    }

    /// <summary>
    /// Writes or reads a raw array of nCount 4-byte pointer values through the archive, depending
    /// on bit 0 of m_nMode. A null array is accepted only when nCount is 0. The loop moves in
    /// chunks of at most SerializeChunkLimit elements so each byte count fits in a uint.
    /// </summary>
    internal static unsafe void SerializeNodePointers(CArchive* ar, NodePool** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        NodePool** current = pElements;
        // When bit 0 of m_nMode is clear, the archive is written to; otherwise it is read from.
        if ((ar->m_nMode & 1) == 0)
        {
            while (remaining > 0u)
            {
                // Example: nCount = 10 gives a single chunk of 10 elements and 40 bytes. Only
                // counts above SerializeChunkLimit need more than one pass.
                uint chunk = remaining < SerializeChunkLimit ? remaining : SerializeChunkLimit;
                ArchiveWrite(ar, current, chunk * 4u);
                remaining -= chunk;
                // Advancing the typed pointer by chunk moves it chunk elements forward, in step
                // with the bytes just written.
                current += chunk;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < SerializeChunkLimit ? remaining : SerializeChunkLimit;
                uint bytes = chunk * 4u;
                // A short read ends the loop by throwing through AfxThrowArchiveException. The
                // break only stops the loop if that call returns.
                if (ArchiveRead(ar, current, bytes) != bytes)
                {
                    AfxThrowArchiveException(ArchiveEndOfFileCause, null);
                    break;
                }
                remaining -= chunk;
                current += chunk;
            }
        }
    }

    /// <summary>
    /// Puts the pool back to empty: zero count, no free, head or tail nodes, and the block chain
    /// released. The pointers are cleared before FreePlexChain so nothing in the pool still refers
    /// to the freed blocks.
    /// </summary>
    internal static unsafe void ResetPool(NodePool* pool)
    {
        NodePool.CNode* node = pool->NodeHead;
        while (node != null)
        {
            node = node->Next;
        }
        pool->Count = 0;
        pool->NodeFree = null;
        pool->NodeTail = null;
        pool->NodeHead = null;
        FreePlexChain(pool->Blocks);
        pool->Blocks = null;
    }

    /// <summary>
    /// Returns a node by pushing it onto the free list. When the live count reaches zero, the whole
    /// pool is reset and its blocks are released, so any node pointer kept after that is no longer
    /// valid.
    /// </summary>
    internal static unsafe void ReleasePoolNode(NodePool* pool, NodePool.CNode* node)
    {
        node->Next = pool->NodeFree;
        pool->NodeFree = node;
        pool->Count = pool->Count - 1;
        if (pool->Count == 0)
        {
            ResetPool(pool);
        }
    }

    /// <summary>
    /// Same free-list push as ReleasePoolNode, but an empty cache is cleared with ClearPointerList.
    /// </summary>
    internal static unsafe void ReleaseCacheNode(NodeCache* cache, NodeCache.CNode* node)
    {
        node->Next = cache->NodeFree;
        cache->NodeFree = node;
        cache->Count = cache->Count - 1;
        if (cache->Count == 0)
        {
            ClearPointerList(cache);
        }
    }

    /// <summary>
    /// Reinterprets the shared pointer as a SharedControl. This relies on both types keeping their
    /// Ptr and Rep fields at the same offsets.
    /// </summary>
    internal static unsafe void ResetWithRefCount(std.tr1.SharedPtr* target, GLinkViewItem* _Px, std.tr1._Ref_count_base* _Rx)
    {
        ResetShared((std.tr1.SharedControl*)target, _Px, _Rx);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultIteratorTag(std.IteratorTagSource* source, GRecordInfo** records)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std.tr1.SharedPtr* PassThroughPointer(std.tr1.SharedPtr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.SharedPtr* NullPointer(std.tr1.SharedPtr* pointer)
    {
        return null;
    }

    /// <summary>
    /// Destroying a held shared pointer only drops its reference through DecrementShared; the slot
    /// itself is not freed here.
    /// </summary>
    internal static unsafe void DestroySharedHeld(std.SharedAllocator* _Alval, std.tr1.SharedPtr* _Pdest)
    {
        DecrementShared((std.tr1.SharedControl*)_Pdest);
    }

    /// <summary>
    /// Tag-dispatched form of CopyRange: it assigns into constructed slots and returns one past the
    /// last slot written.
    /// </summary>
    internal static unsafe GRecordInfo* CopyRange(GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            AssignRecord(_Dest, _First);
            _Dest++;
            _First++;
        }
        return _Dest;
    }

    /// <summary>
    /// Forwards with a default non-scalar tag, which selects the element-by-element copy overload
    /// of UninitCopy.
    /// </summary>
    internal static unsafe GRecordInfo* UninitCopyWithAllocator(GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Dest, std.RecordAllocator* _Al)
    {
        return UninitCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Record allocators carry no state, so any two compare equal, and memory from one may be
    /// released through the other.
    /// </summary>
    internal static unsafe bool AllocatorsEqual(std.RecordAllocator* left, std.RecordAllocator* right)
    {
        return true;
    }

    internal static unsafe GRecordInfo* NullRecord(GRecordInfo* record)
    {
        return null;
    }

    internal static unsafe GRecordInfo* CopyRange2(GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            AssignRecord(_Dest, _First);
            _Dest++;
            _First++;
        }
        return _Dest;
    }

    internal static unsafe GRecordInfo* UninitCopyRangeAlloc(GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Dest, std.RecordAllocator* _Al)
    {
        // The 0 argument and the default tag select the UninitCopyRange overload used for
        // non-scalar records.
        return UninitCopyRange(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std.tr1.SharedPtr* PassThroughPointerValue(std.tr1.SharedPtr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.SharedControl* PassThroughShared(std.tr1.SharedControl* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges two raw item pointers. Neither item is touched.
    /// </summary>
    internal static unsafe void SwapItemPointers(GLinkViewItem** _Left, GLinkViewItem** _Right)
    {
        GLinkViewItem* item = *_Left;
        *_Left = *_Right;
        *_Right = item;
    }

    internal static unsafe void DestroyPointerHeld(std.SharedAllocator* allocator, std.tr1.SharedPtr* _Ptr)
    {
        DecrementShared((std.tr1.SharedControl*)_Ptr);
    }

    /// <summary>
    /// Returns the address of the Value field inside the block, which is where the caller
    /// constructs the stored object.
    /// </summary>
    internal static unsafe void* GetBlockValueAddress(std.tr1.AllocatedBlock* block)
    {
        return &block->Value;
    }

    internal static unsafe std.BlockAllocator* PassThroughBlockAllocator(std.BlockAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe std.BlockAllocator* AssignBlockAllocator(std.BlockAllocator* allocator, std.BlockAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Storage comes from AllocateBlockStorage, not from the allocator object, which carries no
    /// state of its own.
    /// </summary>
    internal static unsafe std.tr1.AllocatedBlock* AllocateBlock(std.BlockAllocator* allocator, uint _Count)
    {
        return AllocateBlockStorage(_Count, null);
    }

    internal static unsafe void* GetRebindValueAddress(std.tr1.RebindBlock* block)
    {
        return &block->Value;
    }

    internal static unsafe std.RebindAllocator* PassThroughRebindAllocator(std.RebindAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe std.RebindAllocator* AssignRebindAllocator(std.RebindAllocator* allocator, std.RebindAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Same pattern as AllocateBlock, for rebind blocks.
    /// </summary>
    internal static unsafe std.tr1.RebindBlock* AllocateRebindBlock(std.RebindAllocator* allocator, uint _Count)
    {
        return AllocateRebindStorage(_Count, null);
    }

    /// <summary>
    /// Rebinding from another allocator handle copies nothing, because neither side has state.
    /// </summary>
    internal static unsafe std.BlockAllocator* RebindBlockAllocator(std.BlockAllocator* allocator, std.AllocatorHandle* source)
    {
        return allocator;
    }

    internal static unsafe std.RebindAllocator* RebindAllocatorFrom(std.RebindAllocator* allocator, std.AllocatorHandle* source)
    {
        return allocator;
    }

    /// <summary>
    /// Guarded copy-construction that keeps the raw address separately as the placement argument
    /// for PlacementDelete.
    /// </summary>
    internal static unsafe void ConstructCopyAt(std.RecordAllocator* _Alval, GRecordInfo* _Pdest, GRecordInfo* _Src)
    {
        void* place = _Pdest;
        GRecordInfo* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                CopyConstructRecord(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, place);
            }
        }
    }

    /// <summary>
    /// Move-constructs a shared pointer into _Pdest: the slot is nulled and then swapped with _Src,
    /// so _Src is left null and no reference count changes. A throw leads to PlacementDelete of the
    /// slot.
    /// </summary>
    internal static unsafe void ConstructSharedMove(std.SharedAllocator* _Alval, std.tr1.SharedPtr* _Pdest, std.tr1.SharedPtr* _Src)
    {
        std.tr1.SharedPtr* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                _Pdest->Ptr = null;
                _Pdest->Rep = null;
                if (_Pdest != _Src)
                {
                    std.tr1._Ref_count_base* rep = _Pdest->Rep;
                    _Pdest->Rep = _Src->Rep;
                    _Src->Rep = rep;
                    GLinkViewItem* ptr = _Pdest->Ptr;
                    _Pdest->Ptr = _Src->Ptr;
                    _Src->Ptr = ptr;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, _Pdest);
            }
        }
    }

    internal static unsafe GRecordInfo* PassThroughRecord(GRecordInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GLinkViewItem** PassThroughItemPointer(GLinkViewItem** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroySharedValue(std.tr1.SharedPtr* _Ptr)
    {
        DecrementShared((std.tr1.SharedControl*)_Ptr);
    }

    /// <summary>
    /// Drops the reference and, when bit 0 of flags is set, frees the pointer object itself. The
    /// returned address is the same one passed in.
    /// </summary>
    internal static unsafe void* DestroySharedAndFree(std.tr1.SharedPtr* pointer, uint flags)
    {
        DecrementShared((std.tr1.SharedControl*)pointer);
        if ((flags & 1u) != 0u)
        {
            FreeMemory(pointer);
        }
        return pointer;
    }

    internal static unsafe void ConstructAtFromValue(std.RecordAllocator* allocator, GRecordInfo* _Ptr, GRecordInfo* _Val)
    {
        void* place = _Ptr;
        GRecordInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructRecord(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, place);
            }
        }
    }

    /// <summary>
    /// Same move-construction as ConstructSharedMove: _Val gives up its pair and ends null.
    /// </summary>
    internal static unsafe void ConstructSharedAt(std.SharedAllocator* allocator, std.tr1.SharedPtr* _Ptr, std.tr1.SharedPtr* _Val)
    {
        std.tr1.SharedPtr* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->Ptr = null;
                _Ptr->Rep = null;
                if (_Ptr != _Val)
                {
                    std.tr1._Ref_count_base* rep = _Ptr->Rep;
                    _Ptr->Rep = _Val->Rep;
                    _Val->Rep = rep;
                    GLinkViewItem* ptr = _Ptr->Ptr;
                    _Ptr->Ptr = _Val->Ptr;
                    _Val->Ptr = ptr;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Only the key is set; the rest of the association is left as it was, so the caller fills in
    /// the value.
    /// </summary>
    internal static unsafe HashMap.CAssoc* InitHashAssoc(HashMap.CAssoc* assoc, int key)
    {
        assoc->Key = key;
        return assoc;
    }

    /// <summary>
    /// Reinterprets the node in place, with no copy, so both views share the same memory.
    /// </summary>
    internal static unsafe Support.MapNode* ToMapNodeView(std.tr1.MapNodeBase* node)
    {
        return (Support.MapNode*)node;
    }

    internal static unsafe Support.MapTree* ToMapTreeView(std.tr1.MapTreeBase* tree)
    {
        return (Support.MapTree*)tree;
    }

    /// <summary>
    /// Sets only the key of the pair and returns it for chaining.
    /// </summary>
    internal static unsafe HashMap.CPair* InitHashPair(HashMap.CPair* pair, int keyval)
    {
        pair->Key = keyval;
        return pair;
    }

    internal static unsafe GRecordInfo* PassThroughRecordRef(GRecordInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructCopyOnce(std.RecordAllocator* _Alval, GRecordInfo* _Pdest, GRecordInfo* _Src)
    {
        GRecordInfo* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                CopyConstructRecord(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, _Pdest);
            }
        }
    }

    internal static unsafe TREEINFO* PassThroughTreeInfo(TREEINFO* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Allocator-free variant of the guarded copy-construction.
    /// </summary>
    internal static unsafe void ConstructInPlace(GRecordInfo* _Ptr, GRecordInfo* _Val)
    {
        void* place = _Ptr;
        GRecordInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructRecord(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, place);
            }
        }
    }

    internal static unsafe GRecordInfo* PassThroughRecordPointer(GRecordInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructAtPointer(std.RecordAllocator* allocator, GRecordInfo* _Ptr, GRecordInfo* _Val)
    {
        GRecordInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructRecord(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                PlacementDelete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same chunked raw transfer as SerializeNodePointers, applied to an array of record pointers.
    /// Only the 4-byte pointer values go through the archive, never the records they point to.
    /// </summary>
    internal static unsafe void SerializeRecords(CArchive* ar, GRecordInfo** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        GRecordInfo** current = pElements;
        if ((ar->m_nMode & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < SerializeChunkLimit ? remaining : SerializeChunkLimit;
                ArchiveWrite(ar, current, chunk * 4u);
                remaining -= chunk;
                current += chunk;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < SerializeChunkLimit ? remaining : SerializeChunkLimit;
                uint bytes = chunk * 4u;
                // Anything less than the full chunk raises the archive exception with
                // ArchiveEndOfFileCause.
                if (ArchiveRead(ar, current, bytes) != bytes)
                {
                    AfxThrowArchiveException(ArchiveEndOfFileCause, null);
                    break;
                }
                remaining -= chunk;
                current += chunk;
            }
        }
    }

    internal static unsafe std.TreeMap.CPair* InitTreePair(std.TreeMap.CPair* pair, int keyval)
    {
        pair->Key = keyval;
        return pair;
    }

    /// <summary>
    /// Sets only the key of the association and returns it for chaining.
    /// </summary>
    internal static unsafe std.TreeMap.CAssoc* InitTreeAssoc(std.TreeMap.CAssoc* assoc, int key)
    {
        assoc->Key = key;
        return assoc;
    }

    /// <summary>
    /// GetValueRef yields the value slot for key, which is then overwritten with the pointer from
    /// newValue.
    /// </summary>
    internal static unsafe void SetAt(std.TreeMap* map, int key, __POSITION** newValue)
    {
        *GetValueRef(map, key) = *newValue;
    }

    internal static unsafe void ResetBoolStruct(std._Bool_struct* value)
    {
    }

    internal static unsafe int InsertMenuItem(CMenu* menu, uint nPosition, uint nFlags, uint nIDNewItem, sbyte* lpszNewItem)
    {
        // Forwards to InsertMenuA on the wrapped menu handle and returns its result unchanged.
        return InsertMenuA(menu->m_hMenu, nPosition, nFlags, nIDNewItem, lpszNewItem);
    }

    /// <summary>
    /// Pane index and type flags are combined with bitwise OR into one wParam, so the two must
    /// occupy separate bits. The text pointer travels as lParam.
    /// </summary>
    internal static unsafe int SetStatusText(CStatusBarCtrl* statusBar, sbyte* lpszText, int nPane, int nType)
    {
        // SB_SETTEXTA
        return SendMessageA(statusBar->m_hWnd, 1025u, (uint)(nPane | nType), (int)lpszText);
    }

    /// <summary>
    /// pWidths must hold nParts entries. The array address is passed as lParam.
    /// </summary>
    internal static unsafe int SetStatusParts(CStatusBarCtrl* statusBar, int nParts, int* pWidths)
    {
        // SB_SETPARTS
        return SendMessageA(statusBar->m_hWnd, 1028u, (uint)nParts, (int)pWidths);
    }

    internal static unsafe void ResetNullAllocator(std.NullAllocator* allocator)
    {
    }

    /// <summary>
    /// Destroys the record and frees its memory only when bit 0 of flags is set, then returns the
    /// original address.
    /// </summary>
    internal static unsafe void* DestroyRecordAndFree(GRecordInfo* record, uint flags)
    {
        DestructRecord(record);
        if ((flags & 1u) != 0u)
        {
            FreeMemory(record);
        }
        return record;
    }

    internal static unsafe void DestroyRecord(GRecordInfo* _Ptr)
    {
        DestructRecord(_Ptr);
    }

    internal static unsafe void DestroyAt(std.RecordAllocator* allocator, GRecordInfo* _Ptr)
    {
        DestructRecord(_Ptr);
    }

    internal static unsafe void DestroyAtAllocator(std.RecordAllocator* _Alval, GRecordInfo* _Pdest)
    {
        DestructRecord(_Pdest);
    }

    /// <summary>
    /// Destroys each record in the half-open range from _First up to but not including _Last. The
    /// storage stays allocated, and an empty range does nothing.
    /// </summary>
    internal static unsafe void DestroyRange(GRecordInfo* _First, GRecordInfo* _Last, std.RecordAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyAtAllocator(_Al, _First);
            _First++;
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultDestroyTag(GRecordInfo* first, GRecordInfo* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(GRecordInfo* _First, GRecordInfo* _Last, std.RecordAllocator* _Al)
    {
        GRecordInfo* current = _First;
        while (current != _Last)
        {
            DestroyAtAllocator(_Al, current);
            current++;
        }
    }

    /// <summary>
    /// Uses the container's own allocator for each destruction, with the same half-open range rule
    /// as DestroyRange.
    /// </summary>
    internal static unsafe void DestroyContainerRange(std.RecordVector* container, GRecordInfo* _First, GRecordInfo* _Last)
    {
        GRecordInfo* current = _First;
        while (current != _Last)
        {
            DestroyAtAllocator(&container->Allocator, current);
            current++;
        }
    }

    /// <summary>
    /// count is not used; the whole block starting at _Ptr is released in one call.
    /// </summary>
    internal static unsafe void DeallocateBlock(std.RecordAllocator* allocator, GRecordInfo* _Ptr, uint count)
    {
        FreeMemory(_Ptr);
    }

    /// <summary>
    /// Empties the vector. Iterators are orphaned first, then each live record from First up to
    /// Last is destroyed and the block starting at First is freed. Slots between Last and End hold
    /// no constructed records and are not visited. A vector whose First is null skips straight to
    /// the reset.
    /// </summary>
    internal static unsafe void ClearContainer(std.RecordVector* container)
    {
        if (container->First != null)
        {
            OrphanAll((std._Container_base0*)container);
            GRecordInfo* last = container->Last;
            GRecordInfo* current = container->First;
            while (current != last)
            {
                DestroyAtAllocator(&container->Allocator, current);
                current++;
            }
            FreeMemory(container->First);
        }
        // All three pointers are nulled even for an already-empty vector, leaving it with zero
        // size and zero capacity.
        container->First = null;
        container->Last = null;
        container->End = null;
    }

    internal static unsafe void ResetContainer(std.RecordVector* container)
    {
        ClearContainer(container);
    }

    internal static unsafe void BringToTop(WindowBase* window)
    {
        BringWindowToTop(window->m_hWnd);
    }

    /// <summary>
    /// Returns the nonzero-or-zero result of IsZoomed as an int.
    /// </summary>
    internal static unsafe int IsMaximized(WindowBase* window)
    {
        return IsZoomed(window->m_hWnd);
    }

    internal static unsafe MessageMap* GetMessageMap(GListCtrl* listCtrl)
    {
        return GetThisMessageMap();
    }

    /// <summary>
    /// Subclasses the embedded m_Header wrapper onto the header window that the list view reports.
    /// </summary>
    internal static unsafe void AttachHeaderControl(GListCtrl* listCtrl)
    {
        SubclassWindow((WindowBase*)&listCtrl->m_Header, GetHeaderControl(listCtrl)->m_hWnd);
    }

    /// <summary>
    /// Asks the list view for its header handle. A null handle gives null; otherwise the handle is
    /// mapped to a window object through FromHandle.
    /// </summary>
    internal static unsafe CHeaderCtrl* GetHeaderControl(GListCtrl* listCtrl)
    {
        // LVM_GETHEADER
        HWND__* header = (HWND__*)SendMessageA(listCtrl->m_hWnd, 4127u, 0u, 0);
        if (header == null)
        {
            return null;
        }
        return (CHeaderCtrl*)FromHandle(header);
    }

    internal static unsafe uint GetExtendedStyle(GListCtrl* listCtrl)
    {
        // LVM_GETEXTENDEDLISTVIEWSTYLE
        return (uint)SendMessageA(listCtrl->m_hWnd, 4151u, 0u, 0);
    }

    /// <summary>
    /// The new style goes in lParam and wParam is 0. The previous style is returned.
    /// </summary>
    internal static unsafe uint SetExtendedStyle(GListCtrl* listCtrl, uint dwNewStyle)
    {
        // LVM_SETEXTENDEDLISTVIEWSTYLE
        return (uint)SendMessageA(listCtrl->m_hWnd, 4150u, 0u, (int)dwNewStyle);
    }

    /// <summary>
    /// Stores the length for later use in sorting. This call does not validate it.
    /// </summary>
    internal static unsafe void SetSortBufferLength(GListCtrl* listCtrl, int Length)
    {
        listCtrl->m_nSortBufferLength = Length;
    }

    internal static unsafe int InsertColumn(GListCtrl* listCtrl, int nCol, tagLVCOLUMNA* pColumn)
    {
        // LVM_INSERTCOLUMNA
        return SendMessageA(listCtrl->m_hWnd, 4123u, (uint)nCol, (int)pColumn);
    }

    /// <summary>
    /// Each of these setters stores a flag that the message handlers below read: m_bAutoSize in
    /// OnSizeChanged and on item deletion, m_bFix in the state filtering.
    /// </summary>
    internal static unsafe void SetHighlightEnabled(GListCtrl* listCtrl, bool Highlight)
    {
        listCtrl->m_bHighlight = Highlight;
    }

    internal static unsafe void SetBlankAsBox(GListCtrl* listCtrl, bool BlankAsBox)
    {
        listCtrl->m_bBlankAsBox = BlankAsBox;
    }

    internal static unsafe void SetAutoSize(GListCtrl* listCtrl, bool AutoSize)
    {
        listCtrl->m_bAutoSize = AutoSize;
    }

    internal static unsafe void SetFixed(GListCtrl* listCtrl, bool Fix)
    {
        listCtrl->m_bFix = Fix;
    }

    /// <summary>
    /// Only when the list has at least one item does it set bits 1 and 2 (mask 3) on item 0.
    /// </summary>
    internal static unsafe void RefreshHeaderIfNotEmpty(GListCtrl* listCtrl)
    {
        // LVM_GETITEMCOUNT
        if (SendMessageA(listCtrl->m_hWnd, 4100u, 0u, 0) > 0)
        {
            SetItemState((CListCtrl*)listCtrl, 0, 3u, 3u);
        }
    }

    /// <summary>
    /// Searches from -1 (uint.MaxValue) for the first item matching flag 1, and sets bit 2 on it.
    /// The returned index is -1 when no such item exists, and in that case no state is changed.
    /// </summary>
    internal static unsafe int GetSelectedIndex(GListCtrl* listCtrl)
    {
        // LVM_GETNEXTITEM, focused item
        int index = SendMessageA(listCtrl->m_hWnd, 4108u, uint.MaxValue, 1);
        if (index != -1)
        {
            SetItemState((CListCtrl*)listCtrl, index, 2u, 2u);
        }
        return index;
    }

    /// <summary>
    /// Puts the sort parameter first, ahead of the two item parameters.
    /// </summary>
    internal static unsafe int CompareItems(int lParam1, int lParam2, int lParamSort)
    {
        return CompareListItems(lParamSort, lParam1, lParam2);
    }

    /// <summary>
    /// Records the clicked column and then sorts. The list control's own address goes in as the
    /// sort parameter, which the comparison receives as lParamSort.
    /// </summary>
    internal static unsafe void OnColumnClick(GListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        listCtrl->m_nSortColumn = ((tagNMLISTVIEW*)pNMHDR)->iSubItem;
        // LVM_SORTITEMSEX
        SendMessageA(listCtrl->m_hWnd, 4177u, (uint)listCtrl, CompareItemsCallback);
        *pResult = 0;
    }

    /// <summary>
    /// Starting to edit a column turns on the EN_CHANGE forwarding in ProcessWindowMessage.
    /// </summary>
    internal static unsafe void OnHeaderIndexChanged(GListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        listCtrl->m_nEditColumn = ((tagNMLISTVIEW*)pNMHDR)->iSubItem;
        *pResult = 0;
    }

    /// <summary>
    /// -1 marks that no column is being edited, which stops the forwarding in ProcessWindowMessage.
    /// </summary>
    internal static unsafe void OnHeaderReset(GListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        listCtrl->m_nEditColumn = -1;
    }

    /// <summary>
    /// Default processing runs first, so that AutoSizeColumns sees the control's new size.
    /// </summary>
    internal static unsafe void OnSizeChanged(GListCtrl* listCtrl, uint nType, int cx, int cy)
    {
        CallDefaultProc((WindowBase*)listCtrl);
        if (listCtrl->m_bAutoSize)
        {
            AutoSizeColumns(listCtrl);
        }
    }

    /// <summary>
    /// Filters list messages before the base window procedure runs. EN_CHANGE notifications during
    /// an edit are forwarded to the parent with a fixed wParam and the original lParam. When m_bFix
    /// is set, the listed messages clear the four state-transition flags that HandleHeaderNotify
    /// records.
    /// </summary>
    internal static unsafe int ProcessWindowMessage(GListCtrl* listCtrl, uint message, uint wParam, int lParam)
    {
        // WM_COMMAND with EN_CHANGE is forwarded to the parent while editing
        if (listCtrl->m_nEditColumn != -1 && message == 273u && (ushort)(wParam >> 16) == 768)
        {
            SendMessageA(FromHandle(GetParent(listCtrl->m_hWnd))->m_hWnd, 273u, 50331650u, lParam);
        }
        if (listCtrl->m_bFix)
        {
            // LVM_SETITEMSTATE, WM_KEYDOWN, WM_MOUSEACTIVATE, LVM_DELETEITEM
            if (message == 4139u || message == 256u || message == 33u || message == 4104u)
            {
                listCtrl->m_bFocusGained = false;
                listCtrl->m_bSelectionGained = false;
                listCtrl->m_bSelectionLost = false;
                listCtrl->m_bFocusLost = false;
            }
        }
        // During item deletion m_bAutoSize is switched off, so any resize handled meanwhile, such
        // as in OnSizeChanged, skips AutoSizeColumns. The saved value is restored after the base
        // procedure returns, and if it was on the columns are sized once.
        if (message == 4104u)
        {
            bool autoSize = listCtrl->m_bAutoSize;
            listCtrl->m_bAutoSize = false;
            int result = BaseWindowProc((WindowBase*)listCtrl, 4104u, wParam, lParam);
            listCtrl->m_bAutoSize = autoSize;
            if (autoSize)
            {
                AutoSizeColumns(listCtrl);
            }
            return result;
        }
        return BaseWindowProc((WindowBase*)listCtrl, message, wParam, lParam);
    }

    /// <summary>
    /// With m_bFix set, it masks state changes in a notification. Bit 2 is tracked by the selection
    /// flags and bit 1 by the focus flags. Bits that already changed since the flags were last
    /// cleared are masked out, then any new gain or loss is recorded. A notification left with no
    /// old or new state returns 1 and reports 1 through pResult.
    /// </summary>
    internal static unsafe int HandleHeaderNotify(GListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        *pResult = 0;
        if (!listCtrl->m_bFix)
        {
            return 0;
        }
        tagNMLISTVIEW* listView = (tagNMLISTVIEW*)pNMHDR;
        // LVIF_STATE
        if (listView->uChanged == 8u)
        {
            // Masking comes before recording, so each transition is noticed once and hidden in
            // later notifications until ProcessWindowMessage clears the flags.
            if (listCtrl->m_bSelectionLost)
            {
                listView->uOldState &= ~2u;
            }
            if (listCtrl->m_bFocusLost)
            {
                listView->uOldState &= ~1u;
            }
            if (listCtrl->m_bSelectionGained)
            {
                listView->uNewState &= ~2u;
            }
            if (listCtrl->m_bFocusGained)
            {
                listView->uNewState &= ~1u;
            }
            if ((listView->uNewState & 2u) == 0u && (listView->uOldState & 2u) != 0u)
            {
                listCtrl->m_bSelectionLost = true;
            }
            if ((listView->uNewState & 1u) == 0u && (listView->uOldState & 1u) != 0u)
            {
                listCtrl->m_bFocusLost = true;
            }
            if ((listView->uNewState & 2u) != 0u && (listView->uOldState & 2u) == 0u)
            {
                listCtrl->m_bSelectionGained = true;
            }
            if ((listView->uNewState & 1u) != 0u && (listView->uOldState & 1u) == 0u)
            {
                listCtrl->m_bFocusGained = true;
            }
            // Example with every flag clear: a notification with old 0 and new 2 sets
            // m_bSelectionGained. A second identical notification has new masked to 0 and reaches
            // this branch with both states 0.
            if (listView->uNewState == 0u && listView->uOldState == 0u)
            {
                *pResult = 1;
                return 1;
            }
        }
        *pResult = 0;
        return 0;
    }
}
