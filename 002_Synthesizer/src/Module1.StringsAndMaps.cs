internal partial class Module1
{
    /// <summary>
    /// Frees the GCHandle whose 32-bit value is stored in the first word at _this, then zeroes that
    /// word. A later GCHandle.FromIntPtr on the zeroed slot throws instead of reaching a handle
    /// that has already been freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandle(GcHandlePointer* _this)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)_this));
        handle.Free();
        *(int*)_this = 0;
    }

    /// <summary>
    /// Reads the handle stored in the first word and points it at a new delegate. The handle value
    /// itself does not change, so every other holder of the same slot sees the new target.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GcHandlePointer* SetGcHandleTarget(GcHandlePointer* _this, GGenerateReportViewWPF.delegate_proxy_type target)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)_this));
        handle.Target = target;
        return _this;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored 32-bit value and casts its target to the delegate
    /// type. If the slot holds another object type, the cast throws InvalidCastException; if the
    /// slot was zeroed by FreeGcHandle, FromIntPtr throws.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe GGenerateReportViewWPF.delegate_proxy_type GetGcHandleTarget(GcHandlePointer* _this)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)_this));
        return (GGenerateReportViewWPF.delegate_proxy_type)handle.Target;
    }

    /// <summary>
    /// Does the same as GetGcHandleTarget: it converts the stored handle value and casts its target
    /// to the delegate type.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe GGenerateReportViewWPF.delegate_proxy_type ReadGcHandleTarget(GcHandlePointer* _this)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)_this));
        return (GGenerateReportViewWPF.delegate_proxy_type)handle.Target;
    }

    /// <summary>
    /// Returns the number of wide characters needed for _count bytes, plus one slot for the
    /// terminating zero. It calls MultiByteToWideChar with a null output buffer, which only
    /// measures the result. For example, 5 bytes that convert to 5 characters give 6, and _count 0
    /// gives 1.
    /// </summary>
    internal static unsafe uint GetWideLengthFromMultiByte(sbyte* _str, uint _count)
    {
        // The count is passed on as an int, so values above int.MaxValue are rejected before the
        // cast could turn them negative.
        if (_count > 2147483647u)
        {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint length = (uint)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
        // A zero result is only an error when input existed. Empty input legitimately converts to
        // zero characters.
        if (length == 0u && _count != 0u)
        {
            throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        return length + 1u;
    }

    /// <summary>
    /// Converts _count bytes into _dest, which holds _size characters, and writes a terminating
    /// zero after the converted text. _size should come from GetWideLengthFromMultiByte so that
    /// room is left for the terminator.
    /// </summary>
    internal static unsafe void ConvertMultiByteToWide(char* _dest, uint _size, sbyte* _src, uint _count)
    {
        if (_size > 2147483647u || _count > 2147483647u)
        {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint length = (uint)MultiByteToWideChar(3u, 0u, _src, (int)_count, _dest, (int)_size);
        // The converted length must be below _size so that _dest[length] is still inside the
        // buffer. For example, _size 6 allows at most 5 characters. A zero length only passes when
        // _size is 1, where the only content is the terminator.
        if (length >= _size || (length == 0u && _size != 1u))
        {
            throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        _dest[length] = '\0';
    }

    /// <summary>
    /// Returns the string at _this to the empty small-buffer state. The buffer begins 4 bytes in.
    /// Its words at +16 and +20 hold the length and capacity, and its first 16 bytes hold either
    /// the characters inline or a pointer to heap storage.
    /// </summary>
    internal static unsafe void ResetStdString(std.StdString* _this)
    {
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        // A capacity of 16 or more means the first word is a heap pointer, which must be freed. A
        // capacity of 15 means the text is inline, and there is nothing to free.
        if (16u <= (uint)(*(int*)((nint)buffer + 20)))
        {
            delete(*(int*)buffer);
        }
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
    }

    /// <summary>
    /// Same reset as ResetStdString, applied to the wide-string type with the same offsets: it
    /// frees heap storage when the capacity is at least 16, then sets capacity 15, length 0 and an
    /// empty first byte.
    /// </summary>
    internal static unsafe void ResetStdWString(std.StdWString* _this)
    {
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        if (16u <= (uint)(*(int*)((nint)buffer + 20)))
        {
            delete(*(int*)buffer);
        }
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
    }

    /// <summary>
    /// The length of a string buffer is the int stored at offset 16.
    /// </summary>
    internal static unsafe uint GetStringSize(std.StringBuffer* _this)
    {
        return (uint)(*(int*)((nint)_this + 16));
    }

    /// <summary>
    /// Stores in the first word a block sized for _size two-byte characters. For example, _size 10
    /// requests 20 bytes.
    /// </summary>
    internal static unsafe msclr.interop.details.HandleBuffer* AllocateHandleBuffer(msclr.interop.details.HandleBuffer* _this, uint _size)
    {
        uint byteCount;
        // Doubling a value above int.MaxValue would wrap around in uint, so such sizes are clamped
        // to uint.MaxValue bytes instead.
        if (_size <= 2147483647u)
        {
            byteCount = _size << 1;
        }
        else
        {
            byteCount = uint.MaxValue;
        }
        *(int*)_this = (int)AllocateBuffer(byteCount);
        return _this;
    }

    /// <summary>
    /// Releases the block that AllocateHandleBuffer stored in the first word. The word itself is
    /// left unchanged.
    /// </summary>
    internal static unsafe void FreeHandleBuffer(msclr.interop.details.HandleBuffer* _this)
    {
        FreeBuffer((void*)*(int*)_this);
    }

    internal static unsafe char* GetHandleBufferPointer(msclr.interop.details.HandleBuffer* _this)
    {
        return (char*)*(int*)_this;
    }

    /// <summary>
    /// Copies the map's head-node pointer, taken from offset 4, into the iterator.
    /// </summary>
    internal static unsafe std.TreeIterator* AssignTreeIterator(std.TreeMap* _this, std.TreeIterator* iterator)
    {
        *(int*)iterator = *(int*)((nint)_this + 4);
        return iterator;
    }

    /// <summary>
    /// Copies the leading word, then assigns the buffer at +4 through AssignStringBuffer without
    /// resetting it first. The destination must therefore already be a constructed string.
    /// AssignStdStringCopy is the form for raw storage.
    /// </summary>
    internal static unsafe std.StdString* AssignStdString(std.StdString* _this, std.StdString* _Right)
    {
        *(int*)_this = *(int*)_Right;
        AssignStringBuffer((std.StringBuffer*)((nint)_this + 4), (std.StringBuffer*)((nint)_Right + 4));
        return _this;
    }

    /// <summary>
    /// The value of a tree node starts 12 bytes in, after its three link pointers. The iterator's
    /// first word is the node address.
    /// </summary>
    internal static unsafe std.ValuePointer* GetIteratorValuePointer(std.TreeIterator* _this)
    {
        return (std.ValuePointer*)(*(int*)_this + 12);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreIteratorsEqual(std.ConstTreeIterator* _this, std.ConstTreeIterator* _Right)
    {
        return *(int*)_this != *(int*)_Right;
    }

    /// <summary>
    /// Destroys the key/value pair held at this address. The memory itself is not freed.
    /// </summary>
    internal static unsafe void ReleaseValueNode(std.ValuePointer* _this)
    {
        DestroyValuePair((std.ValuePair*)_this);
    }

    /// <summary>
    /// Points the iterator at the node that FindLowerBound returns for the key.
    /// </summary>
    internal static unsafe std.TreeIterator* LookupTreeIterator(std.TreeMap* _this, std.TreeIterator* iterator, std.StringBuffer* _Keyval)
    {
        *(int*)iterator = (int)FindLowerBound(_this, _Keyval);
        return iterator;
    }

    /// <summary>
    /// Returns the node's value address, 12 bytes past the node start, typed as the key buffer. The
    /// key is the first member of the pair.
    /// </summary>
    internal static unsafe std.StringBuffer* GetNodeValuePointer(std.TreeNodeTraits._Node* _Pnode)
    {
        return (std.StringBuffer*)((nint)_Pnode + 12);
    }

    internal static unsafe std.NativeMarkerType* ReturnAllocatorRef(std.NativeMarkerType* _this)
    {
        return _this;
    }

    /// <summary>
    /// Returns true when _Left orders before _Right. The text of _Right is taken from its heap
    /// pointer when its capacity is at least 16, and from its inline bytes otherwise. The whole of
    /// _Left, from position 0 over its stored length, is then compared with it.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringLessThan(std.StringLess* _this, std.StringBuffer* _Left, std.StringBuffer* _Right)
    {
        sbyte* rightText;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20)))
        {
            rightText = (sbyte*)*(int*)_Right;
        }
        else
        {
            rightText = (sbyte*)_Right;
        }
        return CompareStrings(_Left, 0u, (uint)(*(int*)((nint)_Left + 16)), rightText, rightLength) < 0;
    }

    /// <summary>
    /// Builds an empty string in raw memory: the leading word is set to 0 and the buffer to
    /// capacity 15, length 0 and an empty first byte. Nothing is freed, so the storage is treated
    /// as unconstructed.
    /// </summary>
    internal static unsafe std.StdString* InitEmptyStdString(std.StdString* _this)
    {
        *(int*)_this = 0;
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
        return _this;
    }

    /// <summary>
    /// Stores the node address in the iterator. The owner argument is ignored.
    /// </summary>
    internal static unsafe std.TreeIterator* SetIteratorNode(std.TreeIterator* _this, std.TreeNodeTraits._Node* _Pnode, std.IteratorOwner* _Plist)
    {
        *(int*)_this = (int)_Pnode;
        return _this;
    }

    internal static unsafe std.ValuePointer* GetIteratorValueAddress(std.TreeIterator* _this)
    {
        return (std.ValuePointer*)(*(int*)_this + 12);
    }

    /// <summary>
    /// Two iterators are the same when they hold the same node address.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreIteratorsSame(std.ConstTreeIterator* _this, std.ConstTreeIterator* _Right)
    {
        return *(int*)_this == *(int*)_Right;
    }

    internal static unsafe std.TreeNodeTraits._Node* GetIteratorNodePointer(std.NodeIterator* _this)
    {
        return (std.TreeNodeTraits._Node*)*(int*)_this;
    }

    /// <summary>
    /// Constructs the key/value pair in place at _this from the key buffer and the mapped string.
    /// </summary>
    internal static unsafe std.ValuePointer* EmplaceTreeValue(std.ValuePointer* _this, std.StringBuffer* _Val1, std.StdString* _Val2)
    {
        ConstructValuePair((std.ValuePair*)_this, _Val1, _Val2);
        return _this;
    }

    /// <summary>
    /// Tidies the tree's nodes. If bit 0 of flags is set, it also frees the container itself. For
    /// example, flags 1 tidies and frees, while flags 0 only tidies. The pointer is returned either
    /// way.
    /// </summary>
    internal static unsafe void* DestroyTreeAndFree(std.TreeContainer* _this, uint flags)
    {
        TidyTree((std.TreeMap*)_this);
        if ((flags & 1u) != 0u)
        {
            delete((void*)_this);
        }
        return (void*)_this;
    }

    internal static unsafe void DestroyTree(std.TreeContainer* _this)
    {
        TidyTree((std.TreeMap*)_this);
    }

    /// <summary>
    /// Frees the block whose pointer is stored at offset 4.
    /// </summary>
    internal static unsafe void FreeListNode(std.IteratorOwner* _this)
    {
        delete(*(int*)((nint)_this + 4));
    }

    internal static unsafe std.ValuePointer* GetNodeValueAddress(std.TreeNodeTraits._Node* _Pnode)
    {
        return (std.ValuePointer*)((nint)_Pnode + 12);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeMarkerType* AssignAllocator(std.NativeMarkerType* _this, std.NativeMarkerType* _Right)
    {
        return _this;
    }

    /// <summary>
    /// Builds an empty wide string in raw memory, with the same layout and values as
    /// InitEmptyStdString.
    /// </summary>
    internal static unsafe std.StdWString* InitEmptyStdWString(std.StdWString* _this)
    {
        *(int*)_this = 0;
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
        return _this;
    }

    internal static unsafe std.ConstTreeIterator* SetIteratorFromNode(std.ConstTreeIterator* _this, std.TreeNodeTraits._Node* _Pnode, std.IteratorOwner* _Plist)
    {
        *(int*)_this = (int)_Pnode;
        return _this;
    }

    internal static unsafe std.ValuePointer* GetIteratorValueRef(std.ConstTreeIterator* _this)
    {
        return (std.ValuePointer*)(*(int*)_this + 12);
    }

    /// <summary>
    /// The map's head node is at offset 4. This returns the address of the head's link at +4, its
    /// second pointer slot.
    /// </summary>
    internal static unsafe std.TreeNodeTraits._Node** GetTreeRootLink(std.TreeMap* _this)
    {
        return (std.TreeNodeTraits._Node**)(*(int*)((nint)_this + 4) + 4);
    }

    /// <summary>
    /// Node layout: three link pointers at 0, 4 and 8, the value at 12, and one-byte flags at 72
    /// and 73.
    /// </summary>
    internal static unsafe sbyte* GetNodeNilFlag(std.TreeNodeTraits._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 72);
    }

    internal static unsafe sbyte* GetNodeColorFlag(std.TreeNodeTraits._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 73);
    }

    internal static unsafe std.TreeNodeTraits._Node** GetNodeLeftLink(std.TreeNodeTraits._Node* _Pnode)
    {
        return (std.TreeNodeTraits._Node**)_Pnode;
    }

    internal static unsafe std.TreeNodeTraits._Node** GetNodeRightLink(std.TreeNodeTraits._Node* _Pnode)
    {
        return (std.TreeNodeTraits._Node**)((nint)_Pnode + 4);
    }

    internal static unsafe std.TreeNodeTraits._Node** GetNodeHeadLink(std.TreeNodeTraits._Node* _Pnode)
    {
        return (std.TreeNodeTraits._Node**)((nint)_Pnode + 8);
    }

    internal static unsafe std.TreeNodeTraits* ConstructKeyCompare(std.TreeNodeTraits* _this, std.StringLess* _Parg, std.NativeMarkerType* _Al)
    {
        return _this;
    }

    /// <summary>
    /// Frees a single node. The count argument is not used.
    /// </summary>
    internal static unsafe void DeallocateNode(std.NodeAllocator* _this, std.TreeNodeTraits._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Obtains memory for _Count nodes from AllocateNodeMemory.
    /// </summary>
    internal static unsafe std.TreeNodeTraits._Node* AllocateNodes(std.NodeAllocator* _this, uint _Count)
    {
        return AllocateNodeMemory(_Count, 0);
    }

    internal static unsafe std.NodeIterator* SetListIteratorNode(std.NodeIterator* _this, std.TreeNodeTraits._Node* _Pnode, std.IteratorOwner* _Plist)
    {
        *(int*)_this = (int)_Pnode;
        return _this;
    }

    /// <summary>
    /// Returns the head-node pointer stored at offset 4 of the map.
    /// </summary>
    internal static unsafe std.TreeNodeTraits._Node** GetTreeHeadPointer(std.TreeMap* _this)
    {
        return (std.TreeNodeTraits._Node**)*(int*)((nint)_this + 4);
    }

    internal static unsafe std.KeyCompareHolder* ReturnKeyCompare(std.KeyCompareHolder* _this, std.StringLess _Parg)
    {
        return _this;
    }

    /// <summary>
    /// Destroys every node reachable from _Rootnode. A node whose byte at offset 73 is nonzero ends
    /// the walk and is not freed. For each node, the subtree linked at offset 8 is destroyed by
    /// recursion, the walk then moves to the node linked at offset 0, and the current node's value
    /// is destroyed and its memory freed. Recursion covers one side and the loop the other, so the
    /// recursion depth grows only along the offset-8 links.
    /// </summary>
    internal static unsafe void DestroyTreeSubtree(std.TreeMap* _this, std.TreeNodeTraits._Node* _Rootnode)
    {
        std.TreeNodeTraits._Node* node = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 73) == 0)
        {
            std.NativeMarkerType* allocator = (std.NativeMarkerType*)((nint)_this + 13);
            do
            {
                DestroyTreeSubtree(_this, (std.TreeNodeTraits._Node*)*(int*)((nint)node + 8));
                // The next node must be read before the current one is freed, because its link
                // lives inside the freed memory.
                node = (std.TreeNodeTraits._Node*)*(int*)node;
                DestroyValueAt(allocator, (std.ValuePointer*)((nint)_Rootnode + 12));
                delete((void*)_Rootnode);
                _Rootnode = node;
            } while (*(sbyte*)((nint)node + 73) == 0);
        }
    }

    /// <summary>
    /// Returns the address of the head node's third link, at +8.
    /// </summary>
    internal static unsafe std.TreeNodeTraits._Node** GetNodeRootLink(std.TreeMap* _this)
    {
        return (std.TreeNodeTraits._Node**)(*(int*)((nint)_this + 4) + 8);
    }

    internal static unsafe std.ConstTreeIterator* ClearIteratorRef(std.ConstTreeIterator* _this)
    {
        ResetNodeIteratorRef((std.NodeIterator*)_this);
        return _this;
    }

    /// <summary>
    /// Stores the int read from _Val1 in the first word and the pointer _Val2 as a 32-bit value in
    /// the second. The MakePair methods that follow use the same two-word layout.
    /// </summary>
    internal static unsafe std.IntPointerPair* MakePairBx(std.IntPointerPair* _this, int* _Val1, d.bx* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    /// <summary>
    /// Treats the pair's first word as the int source and its second word as the C-string pointer,
    /// then builds the string through AssignWStringFromPointer.
    /// </summary>
    internal static unsafe std.StdString* AssignStringFromPair(std.StdString* _this, std.IntPointerPair* _Right)
    {
        AssignWStringFromPointer((std.StdWString*)_this, (int*)_Right, (sbyte**)((nint)_Right + 4));
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairDe(std.IntPointerPair* _this, int* _Val1, d.de* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairAcw(std.IntPointerPair* _this, int* _Val1, d.acw* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairBu(std.IntPointerPair* _this, int* _Val1, d.bu* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairVg(std.IntPointerPair* _this, int* _Val1, d.vg* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairBs(std.IntPointerPair* _this, int* _Val1, d.bs* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairCq(std.IntPointerPair* _this, int* _Val1, d.cq* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairBp(std.IntPointerPair* _this, int* _Val1, d.bp* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairCh(std.IntPointerPair* _this, int* _Val1, d.ch* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    internal static unsafe std.IntPointerPair* MakePairOl(std.IntPointerPair* _this, int* _Val1, d.ol* _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = (int)_Val2;
        return _this;
    }

    /// <summary>
    /// Copies the leading word, puts the buffer in its empty state, and then copies the whole of
    /// _Right's text into it. Position 0 with a count of uint.MaxValue means the full length.
    /// Because the buffer is reset without being freed, _this is treated as raw storage.
    /// </summary>
    internal static unsafe std.StdString* AssignStdStringReset(std.StdString* _this, std.StdString* _Right)
    {
        *(int*)_this = *(int*)_Right;
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
        AssignCString(buffer, (std.StringBuffer*)((nint)_Right + 4), 0u, uint.MaxValue);
        return _this;
    }

    /// <summary>
    /// Allocates and fills a new node from _Val with BuyTreeNode, then links it in using _Where as
    /// the position hint. The result goes into the iterator.
    /// </summary>
    internal static unsafe std.TreeIterator* InsertTreeValue(std.TreeMap* _this, std.TreeIterator* iterator, std.ConstTreeIterator _Where, std.ValuePointer* _Val)
    {
        InsertTreeNode(_this, iterator, _Where, BuyTreeNode((std.IteratorOwner*)_this, _Val));
        return iterator;
    }

    internal static unsafe uint* GetUnsignedPointer(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StringBuffer* GetStringBufferPointer(std.StringBuffer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StringBuffer* CastToStringBuffer(std.ValuePointer* _Val)
    {
        return (std.StringBuffer*)_Val;
    }

    /// <summary>
    /// Performs the same comparison as IsStringLessThan, without the comparator object.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringBufferLess(std.StringBuffer* _Left, std.StringBuffer* _Right)
    {
        sbyte* rightText;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20)))
        {
            rightText = (sbyte*)*(int*)_Right;
        }
        else
        {
            rightText = (sbyte*)_Right;
        }
        return CompareStrings(_Left, 0u, (uint)(*(int*)((nint)_Left + 16)), rightText, rightLength) < 0;
    }

    internal static unsafe std.StdString* GetStdStringRef(std.StdString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the leading word and resets the buffer before AssignStringBuffer, so the target
    /// starts from a valid empty string rather than random capacity and pointer values.
    /// </summary>
    internal static unsafe std.StdString* AssignStdStringCopy(std.StdString* _this, std.StdString* _Right)
    {
        *(int*)_this = *(int*)_Right;
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
        AssignStringBuffer(buffer, (std.StringBuffer*)((nint)_Right + 4));
        return _this;
    }

    internal static unsafe std.NodeAllocator* ReturnAllocatorRefAdm(std.NodeAllocator* _this, std.NativeMarkerType* _Right)
    {
        return _this;
    }

    internal static unsafe std.ValuePointer* GetValuePointer(std.ValuePointer* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys the pair at _Pdest. The allocator argument is ignored.
    /// </summary>
    internal static unsafe void DestroyValueAt(std.NativeMarkerType* _Alval, std.ValuePointer* _Pdest)
    {
        DestroyValuePair((std.ValuePair*)_Pdest);
    }

    /// <summary>
    /// Measures the zero-terminated text by scanning to its first zero byte, then calls the
    /// length-taking overload. For example, "abc" gives a length of 3, and an empty string gives 0
    /// because the loop never runs.
    /// </summary>
    internal static unsafe std.StringBuffer* AssignStringFromPointer(std.StringBuffer* _this, sbyte* _Ptr)
    {
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return AssignStringFromPointer(_this, _Ptr, (uint)length);
    }

    internal static unsafe void DestroyValueAtPointer(std.NativeMarkerType* _this, std.ValuePointer* _Ptr)
    {
        DestroyValuePair((std.ValuePair*)_Ptr);
    }

    /// <summary>
    /// Stores the int from _Val1 and the pointer value read through _Val2. The second word is the
    /// string address, not the address of the pointer.
    /// </summary>
    internal static unsafe std.IntPointerPair* MakePairFromStrings(std.IntPointerPair* _this, int* _Val1, sbyte** _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = *(int*)_Val2;
        return _this;
    }

    /// <summary>
    /// Copies the leading word from *_Val1, sets the buffer to empty, and assigns _Val2's text into
    /// it.
    /// </summary>
    internal static unsafe std.StdWString* InitWStringFromString(std.StdWString* _this, uint* _Val1, std.StringBuffer* _Val2)
    {
        *(int*)_this = *(int*)_Val1;
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
        AssignStringBuffer(buffer, _Val2);
        return _this;
    }

    /// <summary>
    /// The map's element count is the int at offset 8.
    /// </summary>
    internal static unsafe uint GetTreeSize(std.TreeMap* _this)
    {
        return (uint)(*(int*)((nint)_this + 8));
    }

    internal static unsafe std.IntStringPair* MakeStrPair(std.IntStringPair* _this, int* _Val1, sbyte** _Val2)
    {
        *(int*)_this = *_Val1;
        *(int*)((nint)_this + 4) = *(int*)_Val2;
        return _this;
    }

    internal static unsafe std.ConstTreeIterator* ZeroIterator(std.ConstTreeIterator* _this)
    {
        *(int*)_this = 0;
        return _this;
    }

    internal static unsafe std.ConstTreeIterator* ClearIteratorPointer(std.ConstTreeIterator* _this)
    {
        ResetNodeIterator((std.NodeIterator*)_this);
        return _this;
    }

    /// <summary>
    /// Returns a fixed value that does not depend on the map.
    /// </summary>
    internal static unsafe uint GetAllocatorSignature(std.TreeMap* _this)
    {
        return 71582788u;
    }

    internal static unsafe std.TreeIterator* ClearTreeIterator(std.TreeIterator* _this)
    {
        ResetNodeIterator((std.NodeIterator*)_this);
        return _this;
    }

    internal static unsafe std.NodeIterator* ZeroListIterator(std.NodeIterator* _this)
    {
        *(int*)_this = 0;
        return _this;
    }

    internal static unsafe uint GetAllocatorSignatureAdg(std.NativeMarkerType* _this)
    {
        return 71582788u;
    }

    internal static unsafe sbyte** GetPointerRef(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the leading word, fetches the C-string pointer stored at _Val2, resets the buffer and
    /// measures the text up to its zero byte. It then copies exactly that many bytes. An empty
    /// string gives length 0 and leaves the buffer empty.
    /// </summary>
    internal static unsafe std.StdWString* AssignWStringFromPointer(std.StdWString* _this, int* _Val1, sbyte** _Val2)
    {
        *(int*)_this = *_Val1;
        sbyte* text = (sbyte*)*(int*)_Val2;
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
        sbyte* end = text;
        if (*text != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)text);
        AssignCString(buffer, text, (uint)length);
        return _this;
    }

    /// <summary>
    /// Copies the leading word, empties the buffer, and copies all of _Val2 from position 0, with
    /// uint.MaxValue meaning the whole length.
    /// </summary>
    internal static unsafe std.StdWString* AssignWStringFromString(std.StdWString* _this, uint* _Val1, std.StringBuffer* _Val2)
    {
        *(int*)_this = *(int*)_Val1;
        std.StringBuffer* buffer = (std.StringBuffer*)((nint)_this + 4);
        *(int*)((nint)buffer + 20) = 15;
        *(int*)((nint)buffer + 16) = 0;
        *(sbyte*)buffer = 0;
        AssignCString(buffer, _Val2, 0u, uint.MaxValue);
        return _this;
    }

    internal static unsafe std.ValuePointer* GetValuePointerAde(std.ValuePointer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* GetUnsignedRef(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyValuePointer(std.ValuePointer* _Ptr)
    {
        DestroyValuePair((std.ValuePair*)_Ptr);
    }

    internal static unsafe sbyte** GetPointerRefArg(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TreeIterator* GetTreeIteratorArg(std.TreeIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys the pair. If bit 0 of flags is set, it also frees its memory. The address is
    /// returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyValueAndFree(std.ValuePointer* _this, uint flags)
    {
        DestroyValuePair((std.ValuePair*)_this);
        if ((flags & 1u) != 0u)
        {
            delete((void*)_this);
        }
        return (void*)_this;
    }

    internal static unsafe uint* GetUnsignedArg(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StringBuffer* GetStringBufferArg(std.StringBuffer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Constructs a pair at _Pdest from the pair at _Src, whose key is at offset 0 and whose mapped
    /// string is at offset 28. A null _Pdest does nothing.
    /// </summary>
    internal static unsafe void ConstructValueSafely(std.NativeMarkerType* _Alval, std.ValuePointer* _Pdest, std.ValuePointer* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        // If construction throws, the flag stays false, and the finally block releases _Pdest
        // before the exception propagates. If construction succeeds, the memory is kept.
        try
        {
            ConstructValuePairFrom((std.ValuePair*)_Pdest, (std.StringBuffer*)_Src, (std.StdString*)((nint)_Src + 28));
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }

    internal static unsafe std.TreeIterator* GetTreeIteratorArgPtr(std.TreeIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded in-place copy as ConstructValueSafely: null _Ptr returns immediately, and the
    /// memory is released only if ConstructValuePairFrom throws.
    /// </summary>
    internal static unsafe void ConstructValueFromSource(std.NativeMarkerType* _this, std.ValuePointer* _Ptr, std.ValuePointer* _Val)
    {
        if (_Ptr == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            ConstructValuePairFrom((std.ValuePair*)_Ptr, (std.StringBuffer*)_Val, (std.StdString*)((nint)_Val + 28));
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Builds a pair at _this from _Right's key at offset 0 and its string at offset 28, with no
    /// null check or cleanup on failure.
    /// </summary>
    internal static unsafe std.ValuePointer* CopyValueRight(std.ValuePointer* _this, std.ValuePointer* _Right)
    {
        ConstructValuePairFrom((std.ValuePair*)_this, (std.StringBuffer*)_Right, (std.StdString*)((nint)_Right + 28));
        return _this;
    }

    internal static unsafe std.StringBuffer* GetStringArg(std.StringBuffer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StdString* GetStdStringArgAcz(std.StdString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StringBuffer* GetStringArgNe(std.StringBuffer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* GetIntArg(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the three-way comparison of the whole of _this with _Right: negative, zero or
    /// positive. _Right's text comes from its heap pointer when its capacity is at least 16, and
    /// from its inline bytes otherwise.
    /// </summary>
    internal static unsafe int CompareStrings(std.StringBuffer* _this, std.StringBuffer* _Right)
    {
        sbyte* rightText;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20)))
        {
            rightText = (sbyte*)*(int*)_Right;
        }
        else
        {
            rightText = (sbyte*)_Right;
        }
        return CompareStrings(_this, 0u, (uint)(*(int*)((nint)_this + 16)), rightText, rightLength);
    }

    /// <summary>
    /// Assigns the whole of _Right, starting at position 0 with count uint.MaxValue.
    /// </summary>
    internal static unsafe std.StringBuffer* AssignStringRight(std.StringBuffer* _this, std.StringBuffer* _Right)
    {
        return AssignStringRight(_this, _Right, 0u, uint.MaxValue);
    }

    internal static unsafe std.StringBuffer* AssignStringAlias(std.StringBuffer* _this, std.StringBuffer* _Right)
    {
        return AssignStringBuffer(_this, _Right);
    }

    /// <summary>
    /// Overwrites the capacity, length and first byte without freeing any heap block, then copies
    /// _Right. The target is therefore treated as unconstructed storage.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.StringBuffer* ResetAndAssignString(std.StringBuffer* _this, std.StringBuffer* _Right)
    {
        *(int*)((nint)_this + 20) = 15;
        *(int*)((nint)_this + 16) = 0;
        *(sbyte*)_this = 0;
        AssignCString(_this, _Right, 0u, uint.MaxValue);
        return _this;
    }

    /// <summary>
    /// Passes the click to the object whose pointer is at offset 8, asks it to redraw, and reports
    /// the event as handled.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OnLeftButtonDownLabel(LabelTool* _this, uint nFlags, CPoint point)
    {
        ForwardLeftButtonDown(*(int*)((nint)_this + 8), nFlags, point);
        RedrawView(*(int*)((nint)_this + 8));
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CanHandleLabelCursor(LabelTool* _this)
    {
        return false;
    }

    internal static unsafe void OnLabelMouseMove(LabelTool* _this, CPoint point)
    {
    }

    /// <summary>
    /// Exchanges the two numeric fields and the check box. The third numeric field is exchanged
    /// only while the check box byte is zero, so its edit control is skipped while the box is
    /// checked. Radio groups follow. UpdateLineSelectionState runs before validation, so the checks
    /// see the refreshed state.
    /// </summary>
    internal static unsafe void DoLineSelectionDataExchange(GLineSelectionPropertyPage* _this, CDataExchange* pDX)
    {
        DDX_TextLocal(pDX, 1061, (double*)((nint)_this + 168));
        DDX_TextLocal(pDX, 1062, (double*)((nint)_this + 176));
        bool* checkValue = (bool*)((nint)_this + 193);
        DDX_Check(pDX, 1064, checkValue);
        if (*(byte*)checkValue == 0)
        {
            DDX_TextLocal(pDX, 1063, (double*)((nint)_this + 184));
        }
        DDX_Radio(pDX, 1065, (bool*)((nint)_this + 192));
        DDX_Radio(pDX, 1307, (bool*)((nint)_this + 194));
        UpdateLineSelectionState(_this);
        ValidateLineSelectionValues(_this, pDX);
    }

    /// <summary>
    /// Reports at most one failure. The first field is checked before the second, so if both are
    /// flagged and both are zero or negative, only field 1061 is reported. A value is rejected only
    /// when its matching flag word is set.
    /// </summary>
    internal static unsafe void ValidateLineSelectionValues(GLineSelectionPropertyPage* _this, CDataExchange* pDX)
    {
        if (IsFlagSet(*(int*)((nint)_this + 196)) && *(double*)((nint)_this + 168) <= 0d)
        {
            FailLineSelectionField(_this, pDX, 1061u);
        }
        else if (IsFlagSet(*(int*)((nint)_this + 200)) && *(double*)((nint)_this + 176) <= 0d)
        {
            FailLineSelectionField(_this, pDX, 1062u);
        }
    }

    internal static unsafe MessageMap* GetLineSelectionMessageMap(GLineSelectionPropertyPage* _this)
    {
        return GetLineSelectionThisMessageMap();
    }

    /// <summary>
    /// Runs base dialog initialisation before any child control is looked up. It then sends the
    /// spin control two messages through the window handle at offset 32 and refreshes the radio
    /// states. Returning 1 leaves default focus handling in place.
    /// </summary>
    internal static unsafe int InitLineSelectionDialog(GLineSelectionPropertyPage* _this)
    {
        InitDialogBase((CDialog*)_this);
        CSpinButtonCtrl* spin = (CSpinButtonCtrl*)GetDialogItem((WindowBase*)_this, 1159);
        SendMessageA(*(int*)((nint)spin + 32), 1125u, 0u, -2147385345);
        // The stored double is truncated to an unsigned int and masked to its low 16 bits. For
        // example, 12.7 becomes 12.
        SendMessageA(*(int*)((nint)spin + 32), 1127u, 0u, (int)(uint)(*(double*)((nint)_this + 184)) & 65535);
        UpdateLineSelectionRadios(_this);
        return 1;
    }

    /// <summary>
    /// Enables or disables two controls from the same byte at offset 194.
    /// </summary>
    internal static unsafe void UpdateLineSelectionRadios(GLineSelectionPropertyPage* _this)
    {
        EnableControl(GetDialogItem((WindowBase*)_this, 1065), *(byte*)((nint)_this + 194));
        EnableControl(GetDialogItem((WindowBase*)_this, 1066), *(byte*)((nint)_this + 194));
    }

    /// <summary>
    /// nPos is cut to 16 bits when sent, and the result is read back as a signed 16-bit value.
    /// </summary>
    internal static unsafe int GetSpinPosition(CSpinButtonCtrl* _this, int nPos)
    {
        return (short)SendMessageA(*(int*)((nint)_this + 32), 1127u, 0u, (ushort)nPos);
    }

    /// <summary>
    /// Packs nLower into the high 16 bits and nUpper into the low 16 bits. For example, lower 1 and
    /// upper 100 give 0x00010064.
    /// </summary>
    internal static unsafe void SetSpinRange(CSpinButtonCtrl* _this, short nLower, short nUpper)
    {
        SendMessageA(*(int*)((nint)_this + 32), 1125u, 0u, (ushort)nLower << 16 | (ushort)nUpper);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OnLeftButtonDownNoTool(NoToolSelected* _this, uint nFlags, CPoint point)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CanHandleNoTool(NoToolSelected* _this)
    {
        return false;
    }

    /// <summary>
    /// With no tool selected, mouse movement is still forwarded to the object at offset 8.
    /// </summary>
    internal static unsafe void OnNoToolMouseMove(NoToolSelected* _this, CPoint point)
    {
        ForwardMouseMove(*(int*)((nint)_this + 8), point);
    }

    internal static unsafe CRuntimeClass* GetNoToolRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    internal static unsafe void ExchangeOptionsLanguageData(GOptionsLanguagePage* _this, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1312, (WindowBase*)((nint)_this + 168));
    }

    internal static unsafe MessageMap* GetOptionsLanguageMessageMap(GOptionsLanguagePage* _this)
    {
        return GetOptionsLanguageThisMessageMap();
    }

    internal static unsafe void ActivateOptionsLanguage(GOptionsLanguagePage* _this)
    {
        SetPageModified((CPropertyPage*)_this, 1);
    }

    internal static unsafe void ActivateOptionsSelection(GOptionsSelectionPage* _this)
    {
        SetPageModified((CPropertyPage*)_this, 1);
    }

    internal static unsafe CRuntimeClass* GetOptionsSelectionRuntimeClass()
    {
        return GetPageBaseRuntimeClass();
    }

    /// <summary>
    /// Three check boxes are bound to consecutive bytes at offsets 172 to 174.
    /// </summary>
    internal static unsafe void ExchangeOptionsSelectionData(GOptionsSelectionPage* _this, CDataExchange* pDX)
    {
        DDX_Check(pDX, 1356, (bool*)((nint)_this + 172));
        DDX_Check(pDX, 1357, (bool*)((nint)_this + 173));
        DDX_Check(pDX, 1358, (bool*)((nint)_this + 174));
    }

    internal static unsafe MessageMap* GetOptionsSelectionMessageMap(GOptionsSelectionPage* _this)
    {
        return GetOptionsSelectionThisMessageMap();
    }

    /// <summary>
    /// Enables two of the check boxes when the int at offset 168 is nonzero and disables them
    /// otherwise. The base initialisation runs first, so the controls exist when they are looked
    /// up.
    /// </summary>
    internal static unsafe int InitOptionsSelectionDialog(GOptionsSelectionPage* _this)
    {
        InitDialogBase((CDialog*)_this);
        if (*(int*)((nint)_this + 168) != 0)
        {
            EnableControl(GetDialogItem((WindowBase*)_this, 1356), 1);
            EnableControl(GetDialogItem((WindowBase*)_this, 1357), 1);
        }
        else
        {
            EnableControl(GetDialogItem((WindowBase*)_this, 1356), 0);
            EnableControl(GetDialogItem((WindowBase*)_this, 1357), 0);
        }
        return 1;
    }

    /// <summary>
    /// Loads the cursor resource from the module that holds it and sets it only when loading
    /// succeeded. The method returns true even when no cursor was loaded.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InitPickToolCursor(PickTool* _this)
    {
        AfxGetModuleState();
        HICON__* cursor = LoadCursorW(AfxFindResourceHandle(155, 12), 155);
        if (cursor != null)
        {
            SetCursor(cursor);
        }
        return true;
    }

    internal static unsafe void OnPickToolMouseMove(PickTool* _this, CPoint point)
    {
        ForwardMouseMove(*(int*)((nint)_this + 8), point);
    }

    internal static unsafe void ReleaseIoReference(std.LabelContainer* _this)
    {
        ClearVector(_this);
    }

    internal static unsafe std.tr1.ElementIterator* GetIoTargetPointer(std.LabelContainer* _this)
    {
        return (std.tr1.ElementIterator*)*(int*)_this;
    }

    internal static unsafe void ReleasePickRef(std.tr1.SharedPickSelection* _this)
    {
        ReleasePtrBase((std.tr1.PickSelectionPtrBase*)_this);
    }

    internal static unsafe GPickSelection* GetPickSelectionFromRef(std.tr1.SharedPickSelection* _this)
    {
        return (GPickSelection*)*(int*)_this;
    }

    internal static unsafe GPickSelection* GetPickSelectionFromWeakRef(std.tr1.PickSelectionPtrBase* _this)
    {
        return (GPickSelection*)*(int*)_this;
    }

    internal static unsafe std.tr1.ElementIterator* GetJjPointer(std.ForwardCursor* _this)
    {
        return (std.tr1.ElementIterator*)*(int*)_this;
    }

    /// <summary>
    /// Starts empty, with both words zero. It takes the control block from _Other at offset 4 and
    /// the object from offset 0, and adopts them only when the control block exists and
    /// TryIncrementReference succeeds. Otherwise the result stays empty and no count is touched.
    /// </summary>
    internal static unsafe std.tr1.SharedCore* ConstructSharedFromOther(std.tr1.SharedCore* _this, std.tr1.SharedPickSelection* _Other, void** unused)
    {
        *(int*)_this = 0;
        *(int*)((nint)_this + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        GSelection* selection = (GSelection*)*(int*)_Other;
        if (refCount != null && TryIncrementReference(refCount))
        {
            ResetFromLockedReference((std.tr1.SharedSelectionBase*)_this, selection, refCount);
        }
        return _this;
    }

    internal static unsafe std.tr1.SharedPickSelection* ZeroSharedPtr(std.tr1.SharedPickSelection* _this)
    {
        *(int*)_this = 0;
        *(int*)((nint)_this + 4) = 0;
        return _this;
    }

    internal static unsafe std.tr1.SharedPickSelection* SwapSharedPtr(std.tr1.SharedPickSelection* _this, std.tr1.SharedPickSelection* _Right)
    {
        *(int*)_this = 0;
        *(int*)((nint)_this + 4) = 0;
        if ((nint)_this != (nint)_Right)
        {
            std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_this + 4);
            *(int*)((nint)_this + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)refCount;
            GPickSelection* selection = (GPickSelection*)*(int*)_this;
            *(int*)_this = *(int*)_Right;
            *(int*)_Right = (int)selection;
        }
        return _this;
    }

    /// <summary>
    /// The selection object lives inline, 12 bytes past the start of its reference-count block.
    /// </summary>
    internal static unsafe GPickSelection* GetPickSelectionAddress(std.tr1.PickSelectionRefCount* _this)
    {
        return (GPickSelection*)((nint)_this + 12);
    }

    /// <summary>
    /// Sets both the object pointer and the control-block pointer to null.
    /// </summary>
    internal static unsafe std.tr1.PickSelectionPtrBase* ZeroWeakPtr(std.tr1.PickSelectionPtrBase* _this)
    {
        *(int*)_this = 0;
        *(int*)((nint)_this + 4) = 0;
        return _this;
    }

    internal static unsafe std.tr1.PickSelectionPtrBase* SwapWeakPtr(std.tr1.PickSelectionPtrBase* _this, std.tr1.PickSelectionPtrBase* _Right)
    {
        *(int*)_this = 0;
        *(int*)((nint)_this + 4) = 0;
        if ((nint)_this != (nint)_Right)
        {
            std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_this + 4);
            *(int*)((nint)_this + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)refCount;
            GPickSelection* selection = (GPickSelection*)*(int*)_this;
            *(int*)_this = *(int*)_Right;
            *(int*)_Right = (int)selection;
        }
        return _this;
    }

    /// <summary>
    /// Exchanges both words, the object at 0 and the control block at 4, between the two holders.
    /// Swapping a holder with itself is skipped. No reference counts change.
    /// </summary>
    internal static unsafe void SwapWeakPtrIfDifferent(std.tr1.PickSelectionPtrBase* _this, std.tr1.PickSelectionPtrBase* _Right)
    {
        if ((nint)_this != (nint)_Right)
        {
            std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_this + 4);
            *(int*)((nint)_this + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)refCount;
            GPickSelection* selection = (GPickSelection*)*(int*)_this;
            *(int*)_this = *(int*)_Right;
            *(int*)_Right = (int)selection;
        }
    }

    /// <summary>
    /// Exchanges both words without an identity check. When both arguments are the same holder,
    /// each word is read and written back unchanged.
    /// </summary>
    internal static unsafe void SwapWeakPtrUnchecked(std.tr1.PickSelectionPtrBase* _this, std.tr1.PickSelectionPtrBase* _Right)
    {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_this + 4);
        *(int*)((nint)_this + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_Right + 4) = (int)refCount;
        GPickSelection* selection = (GPickSelection*)*(int*)_this;
        *(int*)_this = *(int*)_Right;
        *(int*)_Right = (int)selection;
    }

    internal static unsafe GCountGraphStage** GetCountGraphStageRef(GCountGraphStage** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sets the holder's object and control block to _Px and _Rx through ResetPtrBase.
    /// </summary>
    internal static unsafe void ResetSharedFromRaw(std.tr1.SharedPickSelection* _this, GPickSelection* _Px, std.tr1._Ref_count_base* _Rx)
    {
        ResetPtrBase((std.tr1.PickSelectionPtrBase*)_this, _Px, _Rx);
    }
}
