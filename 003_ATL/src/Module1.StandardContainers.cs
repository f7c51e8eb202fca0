/*
 * Fixed-layout helpers for native containers and MFC glue: a vector of 28-byte string elements, a
 * vector of 8-byte nodes, a two-word shared pointer, plus window, variant, menu and archive
 * wrappers. The vector helpers read a header of three pointer-sized words (first, last, end of
 * storage) with an allocator slot at word 3, and turn byte spans into counts by dividing by the
 * element size. The string helpers treat a capacity word of 16 or more as meaning a heap buffer
 * pointer sits at offset 0, and a smaller capacity as meaning the text is held inline. Element
 * construction and move paths first put the destination into the empty inline form (capacity 15,
 * size 0, leading zero byte). Copies then run inside try/finally, so a throw from the copy
 * releases the destination.
 */
using ATL;
using std;
internal unsafe partial class Module1
{
    /// <summary>
    /// Zeroes the first, last and end-of-storage words, so an empty vector has all three equal and
    /// both span-based counts read 0.
    /// </summary>
    internal static std.afh* InitVectorHeader(std.afh* header, std.aff* _Al)
    {
        *(int*)header = 0;
        *((int*)header + 1) = 0;
        *((int*)header + 2) = 0;
        return header;
    }

    internal static void ReleaseVectorHeader(std.afh* header)
    {
    }

    internal static std.aff* GetAllocator(std.aff* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Two-argument overload; it hands back the first allocator.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static std.aff* GetAllocator(std.aff* allocator, std.aff* other)
    {
        return allocator;
    }

    /// <summary>
    /// Clears the target's pointer word and count word, then exchanges them with _Right's. The
    /// target ends up holding _Right's pair, and _Right receives the zeros.
    /// </summary>
    internal static std.tr1.tc* MoveFromSharedPointer(std.tr1.tc* target, std.tr1.tc* _Right)
    {
        *(int*)target = 0;
        *((int*)target + 1) = 0;
        // The swap exchanges the count word at offset 4 first, then the pointer word at offset 0,
        // using one temporary each.
        if ((nint)target != (nint)_Right)
        {
            int _Rep = *((int*)target + 1);
            *((int*)target + 1) = *((int*)_Right + 1);
            *((int*)_Right + 1) = _Rep;
            int _Ptmp = *(int*)target;
            *(int*)target = *(int*)_Right;
            *(int*)_Right = _Ptmp;
        }

        return target;
    }

    internal static uint GetVectorCapacity(std.afe* vector)
    {
        // Elements are 28 bytes each, counted up to the end of the storage. For example, a span of
        // 280 bytes between the first and end-of-storage fields gives 10.
        return (uint)((*((int*)vector + 2) - *(int*)vector) / 28);
    }

    /// <summary>
    /// The same limit that CalculateVectorGrowth keeps the grown capacity under.
    /// </summary>
    internal static uint GetVectorMaxSize(std.afe* vector)
    {
        return 153391689;
    }

    /// <summary>
    /// Steps from _First to _Last in 28-byte strides, resetting each string through
    /// ResetStringToEmpty. An empty range does nothing. _Last must be reachable from _First in
    /// whole strides, because the loop only stops on exact equality.
    /// </summary>
    internal static void ConstructRange(std.afe* vector, StdString* _First, StdString* _Last)
    {
        StdString* _UFirst = _First;
        if ((nint)_First != (nint)_Last)
        {
            // The allocator lives in the vector's fourth word, 12 bytes past the header start.
            std.afe* _UAl = (std.afe*)((int*)vector + 3);
            for (; ; )
            {
                ResetStringToEmpty((std.aff*)_UAl, _UFirst);
                _UFirst = (StdString*)((byte*)_UFirst + 28);
                if ((nint)_UFirst == (nint)_Last)
                    break;
            }
        }
    }

    /// <summary>
    /// Grows by half again the current storage count, unless that would pass the fixed limit, and
    /// never returns less than _Count. For example, 280 bytes of storage gives 10 elements: 10 + 5
    /// = 15, so a request for 12 yields 15 and a request for 20 yields 20.
    /// </summary>
    internal static uint CalculateVectorGrowth(std.afe* vector, uint _Count)
    {
        uint _Ncount;
        uint _Ocount = (uint)((*((int*)vector + 2) - *(int*)vector) / 28);
        uint _Nmax = _Ocount >> 1;
        // Compares by subtraction so the check cannot wrap. When half again would pass the limit,
        // _Ncount becomes 0 and the result falls back to exactly _Count.
        if (153391689 - _Nmax < _Ocount)
            _Ncount = 0;
        else
            _Ncount = _Nmax + _Ocount;
        uint _Ten = _Ncount;
        if (_Ncount < _Count)
            _Ten = _Count;
        return _Ten;
    }

    internal static void DeallocateBlock(std.aff* allocator, StdString* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static StdString* AllocateBlock(std.aff* allocator, uint _Count)
    {
        return xhg(_Count, 0);
    }

    /// <summary>
    /// Exchanges both words of two shared-pointer objects. Passing the same object twice changes
    /// nothing.
    /// </summary>
    internal static void SwapSharedPointers(std.tr1.tc* target, std.tr1.tc* _Right)
    {
        if ((nint)target != (nint)_Right)
        {
            int _Rep = *((int*)target + 1);
            *((int*)target + 1) = *((int*)_Right + 1);
            *((int*)_Right + 1) = _Rep;
            int _Ptmp = *(int*)target;
            *(int*)target = *(int*)_Right;
            *(int*)_Right = _Ptmp;
        }
    }

    /// <summary>
    /// The iterator is one word holding the raw element address; IteratorIncrement and
    /// IteratorDereference rely on this.
    /// </summary>
    internal static std.afd* InitVectorIterator(std.afd* iterator, StdString* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static uint GetAllocatorMaxCount(std.aff* allocator)
    {
        return 153391689;
    }

    /// <summary>
    /// Both words are cleared before xhm sees the pair, so it starts from an empty pointer and
    /// count.
    /// </summary>
    internal static StdPair* InitWeakPointer(StdPair* pair, GImportCommand.ImportParameters* _Px)
    {
        *(int*)pair = 0;
        *((int*)pair + 1) = 0;
        xhm(pair, _Px);
        return pair;
    }

    /// <summary>
    /// Takes iterators by value and passes the vector's allocator slot at word 3 through to xie.
    /// </summary>
    internal static StdString* UninitializedCopyRange(std.afe* vector, std.afd _First, std.afd _Last, StdString* _Ptr)
    {
        return xie(_First, _Last, _Ptr, (std.aff*)((int*)vector + 3), default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static StdString* IdentityPointer(StdString* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// When _Pdest is null, nothing is built but the call still counts as a success. Otherwise the
    /// destination is first made an empty inline string, so wfm never treats leftover bytes as a
    /// heap pointer.
    /// </summary>
    internal static void ConstructElementFromSource(std.aff* _Alval, StdString* _Pdest, StdString* _Src)
    {
        StdString* _Ptemp = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest + 5) = 15;
                *((int*)_Pdest + 4) = 0;
                *(byte*)_Pdest = 0;
                // Copies from _Src with start 0 and count uint.MaxValue, the same call
                // AssignString makes.
                wfm(_Pdest, _Src, 0, uint.MaxValue);
            }

            _Success = true;
        }
        finally
        {
            // Reached only when wfm throws, since _Success is set after the copy. The destination
            // memory is released before the exception keeps propagating.
            if (!_Success)
                delete((void*)_Ptemp, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Same construction as ConstructElementFromSource. On failure it deletes using the raw address
    /// captured before the try block.
    /// </summary>
    internal static void ConstructElementFromSourceVoid(std.aff* _Alval, StdString* _Pdest, StdString* _Src)
    {
        void* _Raw = (void*)_Pdest;
        StdString* _Ptemp = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest + 5) = 15;
                *((int*)_Pdest + 4) = 0;
                *(byte*)_Pdest = 0;
                wfm(_Pdest, _Src, 0, uint.MaxValue);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptemp, _Raw);
        }
    }

    internal static StdPair* IdentitySharedRef(StdPair* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.tc* IdentitySharedPointer(std.tr1.tc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the vector's allocator slot and a 0 flag to xig. CopyRangeBackward makes the same
    /// call with a caller-supplied allocator.
    /// </summary>
    internal static StdString* CopyRangeToBuffer(std.afe* vector, StdString* _First, StdString* _Last, StdString* _Ptr)
    {
        return xig(_First, _Last, _Ptr, (std.aff*)((int*)vector + 3), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Resets every string in [_First, _Last) to the empty inline form, freeing any heap buffers.
    /// The end must be a whole number of 28-byte strides away.
    /// </summary>
    internal static void DestroyRange(StdString* _First, StdString* _Last, std.aff* _Al)
    {
        StdString* _UFirst = _First;
        if ((nint)_First != (nint)_Last)
        {
            for (; ; )
            {
                ResetStringToEmpty(_Al, _UFirst);
                _UFirst = (StdString*)((byte*)_UFirst + 28);
                if ((nint)_UFirst == (nint)_Last)
                    break;
            }
        }
    }

    /// <summary>
    /// Builds a copy of *_Val at _Ptr using the same empty-then-wfm pattern, with delete on
    /// failure.
    /// </summary>
    internal static void ConstructElementAt(std.aff* allocator, StdString* _Ptr, StdString* _Val)
    {
        StdString* _Qptr;
        void* _Raw = (void*)_Ptr;
        _Qptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr + 5) = 15;
                *((int*)_Ptr + 4) = 0;
                *(byte*)_Ptr = 0;
                wfm(_Ptr, _Val, 0, uint.MaxValue);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Qptr, _Raw);
        }
    }

    /// <summary>
    /// Moves nCount 48-byte records between the archive and pElements in chunks. A non-zero count
    /// with a null array throws before any transfer; a zero count transfers nothing.
    /// </summary>
    internal static void SerializeAttributeDetails(CArchive* ar, GImportCommand.ImportParameters.AttributeDetails* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        // Bit 0 of the archive word at byte offset 24 picks the direction. When it is clear, each
        // chunk goes to aczj; when it is set, each chunk goes through aczi and its returned byte
        // count is checked.
        if (((uint)(*((int*)ar + 6) & 1)) == 0)
        {
            uint _CurSize = (uint)nCount;
            GImportCommand.ImportParameters.AttributeDetails* _UPtr = pElements;
            if ((uint)nCount > 0)
            {
                for (; ; )
                {
                    uint _CurSize2;
                    // Caps each chunk at 44739242 records, so its byte size (at most 44739242 × 48
                    // = 2,147,483,616) fits in a uint.
                    if (_CurSize < 44739242)
                        _CurSize2 = _CurSize;
                    else
                        _CurSize2 = 44739242;
                    uint _CurSize3 = _CurSize2 * 48;
                    aczj(ar, (void*)_UPtr, _CurSize3);
                    // For example, 100,000,000 records run as three chunks: 44,739,242, then
                    // 44,739,242, then 10,521,516. The loop ends when the remainder hits 0.
                    _CurSize -= _CurSize2;
                    _UPtr = (GImportCommand.ImportParameters.AttributeDetails*)((byte*)_UPtr + _CurSize3);
                    if (_CurSize <= 0)
                        break;
                }
            }
        }
        else
        {
            uint _CurSize = (uint)nCount;
            GImportCommand.ImportParameters.AttributeDetails* _UPtr = pElements;
            if ((uint)nCount > 0)
            {
                for (; ; )
                {
                    uint _CurSize2;
                    if (_CurSize < 44739242)
                        _CurSize2 = _CurSize;
                    else
                        _CurSize2 = 44739242;
                    uint _CurSizeBytes = _CurSize2 * 48;
                    // A short transfer throws an archive exception at once. Records already moved
                    // stay in pElements, and the later chunks are never touched.
                    if (aczi(ar, (void*)_UPtr, _CurSizeBytes) != _CurSizeBytes)
                    {
                        AfxThrowArchiveException(3, null);
                        return;
                    }

                    _CurSize -= _CurSize2;
                    _UPtr = (GImportCommand.ImportParameters.AttributeDetails*)((byte*)_UPtr + _CurSizeBytes);
                    if (_CurSize <= 0)
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Like UninitializedCopyRange, but the caller supplies the allocator instead of the vector's
    /// slot.
    /// </summary>
    internal static StdString* CopyRangeForward(std.afd _First, std.afd _Last, StdString* _Dest, std.aff* _Al)
    {
        return xie(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static StdString* IdentityElementPointer(StdString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same empty-then-wfm construction as ConstructElementAt. On failure it deletes through the
    /// saved _Qptr.
    /// </summary>
    internal static void ConstructAtPointer(std.aff* allocator, StdString* _Ptr, StdString* _Val)
    {
        StdString* _Qptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr + 5) = 15;
                *((int*)_Ptr + 4) = 0;
                *(byte*)_Ptr = 0;
                wfm(_Ptr, _Val, 0, uint.MaxValue);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Qptr, (void*)_Ptr);
        }
    }

    internal static StdString* IdentityElementPointerAlt(StdString* _Arg)
    {
        return _Arg;
    }

    internal static StdString* CopyRangeBackward(StdString* _First, StdString* _Last, StdString* _Dest, std.aff* _Al)
    {
        return xig(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static std._Nonscalar_ptr_iterator_tag MakeIteratorTag(StdString* first, StdString* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same reset loop as DestroyRange, advancing the _First parameter itself.
    /// </summary>
    internal static void DestroyRangeTagged(StdString* _First, StdString* _Last, std.aff* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            for (; ; )
            {
                ResetStringToEmpty(_Al, _First);
                _First = (StdString*)((byte*)_First + 28);
                if ((nint)_First == (nint)_Last)
                    break;
            }
        }
    }

    /// <summary>
    /// Copy-constructs *_Val into _Ptr with no allocator argument. A throw from wfm releases _Ptr.
    /// </summary>
    internal static void ConstructStringElement(StdString* _Ptr, StdString* _Val)
    {
        StdString* _Pdest;
        void* _Raw = (void*)_Ptr;
        _Pdest = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr + 5) = 15;
                *((int*)_Ptr + 4) = 0;
                *(byte*)_Ptr = 0;
                wfm(_Ptr, _Val, 0, uint.MaxValue);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Pdest, _Raw);
        }
    }

    /// <summary>
    /// Runs wzy on the record, then frees the record itself only when bit 0 of flags is set. In
    /// that case the returned address must not be dereferenced.
    /// </summary>
    internal static void* ReleaseAttributeDetails(GImportCommand.ImportParameters.AttributeDetails* details, uint flags)
    {
        wzy(details);
        if ((flags & 1) != 0)
            delete((void*)details);
        return (void*)details;
    }

    /// <summary>
    /// The pair is handed to qpq as a two-word shared-pointer object, together with the object
    /// pointer and the count block.
    /// </summary>
    internal static void InitSharedPointer(StdPair* pair, GImportCommand.ImportParameters* _Px, std.tr1._Ref_count_base* _Rx)
    {
        qpq((std.tr1.tc*)pair, _Px, _Rx);
    }

    internal static std._Nonscalar_ptr_iterator_tag MakeIteratorFromPointer(std.afd* iterator, StdString** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static StdString* NullPointer(StdString* str)
    {
        return null;
    }

    /// <summary>
    /// Capacity sits at byte 20 and size at byte 16. Capacity 31, for example, means offset 0 holds
    /// a heap pointer, which is deleted; capacity 15 means the text was inline and nothing is
    /// freed. Either way the string ends empty with capacity 15.
    /// </summary>
    internal static void ResetStringToEmpty(std.aff* _Alval, StdString* _Pdest)
    {
        if (16 <= (uint)(*((int*)_Pdest + 5)))
            delete((void*)*(int*)_Pdest);
        *((int*)_Pdest + 5) = 15;
        *((int*)_Pdest + 4) = 0;
        *(byte*)_Pdest = 0;
    }

    /// <summary>
    /// Same reset as ResetStringToEmpty.
    /// </summary>
    internal static void ResetStringBuffer(std.aff* allocator, StdString* _Ptr)
    {
        if (16 <= (uint)(*((int*)_Ptr + 5)))
            delete((void*)*(int*)_Ptr);
        *((int*)_Ptr + 5) = 15;
        *((int*)_Ptr + 4) = 0;
        *(byte*)_Ptr = 0;
    }

    internal static StdString* IteratorDereference(std.afd* iterator)
    {
        return (StdString*)*(int*)iterator;
    }

    /// <summary>
    /// Advances by one 28-byte string element.
    /// </summary>
    internal static std.afd* IteratorIncrement(std.afd* iterator)
    {
        *(int*)iterator += 28;
        return iterator;
    }

    /// <summary>
    /// Equality is by raw address only; iterators from different vectors compare unequal unless
    /// their addresses happen to match.
    /// </summary>
    internal static bool IteratorNotEqual(std.afd* iterator, std.afd* _Right)
    {
        return (byte)((byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static bool IteratorEqual(std.afd* iterator, std.afd* _Right)
    {
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static void NoOpIteratorAssign(std.afd* iterator, std.afd* other)
    {
    }

    /// <summary>
    /// Unlike ConstructElementFromSource, this moves from _Src through MoveAssignString, so _Src is
    /// left as an empty inline string.
    /// </summary>
    internal static void ConstructStringFromSource(std.aff* _Alval, StdString* _Pdest, StdString* _Src)
    {
        StdString* _Ptemp = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest + 5) = 15;
                *((int*)_Pdest + 4) = 0;
                *(byte*)_Pdest = 0;
                MoveAssignString(_Pdest, _Src);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptemp, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Same reset as ResetStringToEmpty, without an allocator argument.
    /// </summary>
    internal static void ClearStringBuffer(StdString* _Ptr)
    {
        if (16 <= (uint)(*((int*)_Ptr + 5)))
            delete((void*)*(int*)_Ptr);
        *((int*)_Ptr + 5) = 15;
        *((int*)_Ptr + 4) = 0;
        *(byte*)_Ptr = 0;
    }

    /// <summary>
    /// Empties the string like ClearStringBuffer, then deletes the string object itself when bit 0
    /// of flags is set.
    /// </summary>
    internal static void* FreeStringBuffer(StdString* str, uint flags)
    {
        if (16 <= (uint)(*((int*)str + 5)))
            delete((void*)*(int*)str);
        *((int*)str + 5) = 15;
        *((int*)str + 4) = 0;
        *(byte*)str = 0;
        if ((flags & 1) != 0)
            delete((void*)str);
        return (void*)str;
    }

    /// <summary>
    /// Despite the copy name, the content is moved from _Val through MoveAssignString, leaving _Val
    /// empty, exactly as in ConstructStringFromSource.
    /// </summary>
    internal static void ConstructStringCopy(std.aff* allocator, StdString* _Ptr, StdString* _Val)
    {
        StdString* _Qptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr + 5) = 15;
                *((int*)_Ptr + 4) = 0;
                *(byte*)_Ptr = 0;
                MoveAssignString(_Ptr, _Val);
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Qptr, (void*)_Ptr);
        }
    }

    internal static StringAllocator* IdentityCharPointer(StringAllocator* _Arg)
    {
        return _Arg;
    }

    internal static bool AlwaysTrue(StringAllocator* left, StringAllocator* right)
    {
        return true;
    }

    internal static bool AlwaysFalse(StringAllocator* _Left, StringAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// AssignString and AssignStringCopy make the identical wfm call.
    /// </summary>
    internal static StdString* AssignString(StdString* str, StdString* _Right)
    {
        return wfm(str, _Right, 0, uint.MaxValue);
    }

    internal static StdString* AssignStringCopy(StdString* str, StdString* _Right)
    {
        return wfm(str, _Right, 0, uint.MaxValue);
    }

    /// <summary>
    /// Self-assignment leaves both strings untouched. Otherwise the destination's heap buffer is
    /// freed before anything is taken from _Right.
    /// </summary>
    internal static StdString* MoveAssignString(StdString* str, StdString* _Right)
    {
        if ((nint)str != (nint)_Right)
        {
            if (16 <= (uint)(*((int*)str + 5)))
                delete((void*)*(int*)str);
            *((int*)str + 5) = 15;
            *((int*)str + 4) = 0;
            *(byte*)str = 0;
            // An inline source (capacity under 16) is copied byte for byte, size + 1 bytes to
            // include the terminator; "abc" copies 4 bytes. A heap source has its pointer taken,
            // and its pointer word is zeroed so the later reset of _Right cannot free it.
            if ((uint)(*((int*)_Right + 5)) < 16)
                memmove((void*)str, (void*)_Right, (uint)(*((int*)_Right + 4) + 1));
            else
            {
                *(int*)str = *(int*)_Right;
                *(int*)_Right = 0;
            }

            *((int*)str + 4) = *((int*)_Right + 4);
            *((int*)str + 5) = *((int*)_Right + 5);
            *((int*)_Right + 5) = 15;
            *((int*)_Right + 4) = 0;
            *(byte*)_Right = 0;
        }

        return str;
    }

    /// <summary>
    /// str is set to the empty inline form first, so MoveAssignString's free check reads capacity
    /// 15 and never deletes whatever bytes were already in the new memory.
    /// </summary>
    internal static StdString* MoveConstructString(StdString* str, StdString* _Right)
    {
        *((int*)str + 5) = 15;
        *((int*)str + 4) = 0;
        *(byte*)str = 0;
        MoveAssignString(str, _Right);
        return str;
    }

    internal static StdString* IdentityStringPointer(StdString* _Arg)
    {
        return _Arg;
    }

    internal static void NoOpVoidPair(void* first, void* second)
    {
    }

    internal static void* NullTypeInfo(std.tr1._Ref_count_base* refCount, type_info* typeInfo)
    {
        return null;
    }

    /// <summary>
    /// Shifts the code down by one before switching, so 1 maps to tpNumber and 10 to
    /// tpOrderedMultiOptionList. A code of 0 becomes -1, and 0 or anything above 10 returns the
    /// enum value -1.
    /// </summary>
    internal static ITableProperty.TablePropertyType ConvertToTablePropertyType(uint Type)
    {
        switch ((int)Type - 1)
        {
            case 0:
                return ITableProperty.TablePropertyType.tpNumber;

            case 1:
                return ITableProperty.TablePropertyType.tpString;

            case 2:
                return ITableProperty.TablePropertyType.tpBoolean;

            case 3:
                return ITableProperty.TablePropertyType.tpDate;

            case 4:
                return ITableProperty.TablePropertyType.tpNumbersAndText;

            case 5:
                return ITableProperty.TablePropertyType.tpLongText;

            case 6:
                return ITableProperty.TablePropertyType.tpReference;

            case 7:
                return ITableProperty.TablePropertyType.tpSingleOptionList;

            case 8:
                return ITableProperty.TablePropertyType.tpMultiOptionList;

            case 9:
                return ITableProperty.TablePropertyType.tpOrderedMultiOptionList;

            default:
                return (ITableProperty.TablePropertyType)(-1);
        }
    }

    /// <summary>
    /// Zeroes the leading 16-bit VARIANT type field, so the variant is empty before aems receives
    /// lpszSrc.
    /// </summary>
    internal static COleVariant* InitVariantFromString(COleVariant* variant, sbyte* lpszSrc)
    {
        *(short*)variant = 0;
        aems(variant, lpszSrc);
        return variant;
    }

    /// <summary>
    /// VariantClear releases whatever the variant holds and leaves it empty.
    /// </summary>
    internal static void ClearVariant(COleVariant* variant)
    {
        VariantClear((tagVARIANT*)variant);
    }

    internal static COleVariant* InitVariant(COleVariant* variant)
    {
        AfxVariantInit((tagVARIANT*)variant);
        return variant;
    }

    internal static void ReleaseDispatchDriver(COleDispatchDriver* driver)
    {
        aemt(driver);
    }

    internal static GLeaves* InitTreeLeaves(GLeaves* leaves)
    {
        adse((GTreeCursor*)leaves);
        return leaves;
    }

    /// <summary>
    /// The table part is stored at byte offset 12 before adsd runs, so that call already sees it.
    /// </summary>
    internal static void InitTreeLeavesWithRoot(GLeaves* leaves, GTablePart* m_TablePart, GTreeCursor* Root)
    {
        *(GTablePart**)((byte*)leaves + 12) = m_TablePart;
        adsd((GTreeCursor*)leaves, Root);
    }

    internal static void ResetTreeLeaves(GLeaves* leaves)
    {
        adsj((GTreeCursor*)leaves);
    }

    /// <summary>
    /// Returns the raw word at byte offset 256 of the view.
    /// </summary>
    internal static uint GetFormViewFlags(GFormView* view)
    {
        return (uint)(*((int*)view + 64));
    }

    /// <summary>
    /// Allocates 520 bytes and constructs the frame in them with xjy. A null allocation returns
    /// null. If xjy throws, the block is released through FreeMemory before the exception
    /// propagates.
    /// </summary>
    internal static CObject* CreateLegendFrame()
    {
        GLegendFrame* _Dynobj = (GLegendFrame*)@new(520);
        bool _Success = false;
        GLegendFrame* _Frame;
        try
        {
            if (_Dynobj != null)
                _Frame = xjy(_Dynobj);
            else
                _Frame = null;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)_Dynobj);
        }

        return (CObject*)_Frame;
    }

    internal static CRuntimeClass* GetLegendFrameRuntimeClass()
    {
        return twx();
    }

    internal static AFX_MSGMAP* GetLegendFrameMessageMap(GLegendFrame* frame)
    {
        return xkc();
    }

    /// <summary>
    /// The active view pointer is stored at byte offset 508, one of the last two pointer slots of
    /// the 520-byte frame.
    /// </summary>
    internal static void SetLegendActiveView(GLegendFrame* frame, CView* pView)
    {
        *(CView**)((byte*)frame + 508) = pView;
    }

    internal static void SetLegendSecondaryView(GLegendFrame* frame, CView* pView)
    {
        *(CView**)((byte*)frame + 512) = pView;
    }

    /// <summary>
    /// After xkj, the whole client area of the window whose handle is at byte 304 is invalidated,
    /// with erase requested.
    /// </summary>
    internal static void RefreshLegendFrame(GLegendFrame* frame)
    {
        xkj(frame);
        InvalidateRect((HWND__*)*((int*)frame + 76), null, 1);
    }

    /// <summary>
    /// Forwards to the Win32 call using the menu handle stored in the object's second word.
    /// </summary>
    internal static int CheckRadioMenuItem(CMenu* menu, uint nIDFirst, uint nIDLast, uint nIDItem, uint nFlags)
    {
        return CheckMenuRadioItem((HMENU__*)*((int*)menu + 1), nIDFirst, nIDLast, nIDItem, nFlags);
    }

    /// <summary>
    /// Only proceeds when the word at offset 4 equals 1. It then records the point count and both
    /// array pointers without copying them, so data and values must stay valid while the
    /// interpolator uses them.
    /// </summary>
    internal static bool TryInterpolate(GLinearInterpolator* interpolator, double* data, GRangeD* values, int nPoints)
    {
        if (*((int*)interpolator + 1) != 1)
            return false;
        *((int*)interpolator + 2) = nPoints;
        *(double**)((byte*)interpolator + 12) = data;
        *(GRangeD**)((byte*)interpolator + 16) = values;
        return true;
    }

    internal static AFX_MSGMAP* GetLinkBarMessageMap(GLinkBar* bar)
    {
        return xkz();
    }

    internal static void OnLinkBarEmpty(GLinkBar* bar)
    {
    }

    internal static void OnLinkBarKeyDown(GLinkBar* bar, uint nChar, uint nRepCnt, uint nFlags)
    {
        aczo((CWnd*)bar);
    }

    /// <summary>
    /// Sends message 336 with the index as the word parameter to the window handle at byte offset
    /// 32, and returns the result as a pointer.
    /// </summary>
    internal static void* GetComboItemData(CComboBox* comboBox, int nIndex)
    {
        return (void*)SendMessageA((HWND__*)*((int*)comboBox + 8), 336, (uint)nIndex, 0);
    }

    /// <summary>
    /// Same allocate-construct-unwind pattern as CreateLegendFrame, with a 1028-byte block and xlm
    /// as the constructor.
    /// </summary>
    internal static CObject* CreateLinkClient()
    {
        GLinkClient* _Dynobj = (GLinkClient*)@new(1028);
        bool _Success = false;
        GLinkClient* _Client;
        try
        {
            if (_Dynobj != null)
                _Client = xlm(_Dynobj);
            else
                _Client = null;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)_Dynobj);
        }

        return (CObject*)_Client;
    }

    internal static CRuntimeClass* GetLinkClientRuntimeClass()
    {
        return pde();
    }

    internal static AFX_MSGMAP* GetLinkClientMessageMap(GLinkClient* client)
    {
        return xlq();
    }

    /// <summary>
    /// Status1 is copied into word 226 and Status2 into word 225, then xlt runs once both are in
    /// place.
    /// </summary>
    internal static void SetLinkClientStatus(GLinkClient* client, NativeStringBuffer* Status1, NativeStringBuffer* Status2)
    {
        adae((NativeStringBuffer*)((int*)client + 226), Status1);
        adae((NativeStringBuffer*)((int*)client + 225), Status2);
        xlt(client);
    }

    /// <summary>
    /// Each call takes the current value of the counter at word 256 and bumps it, even when pdw
    /// returns null. A counter at 5 creates the view with 5 and leaves 6.
    /// </summary>
    internal static CView* CreateLinkClientView(GLinkClient* client, CCreateContext* pContext)
    {
        uint _FirstDynamicView = (uint)(*((int*)client + 256));
        uint _Usenextdyn = _FirstDynamicView;
        *((int*)client + 256) = (int)_FirstDynamicView + 1;
        CView* _View = (CView*)pdw((GClientFrame*)client, pContext, _Usenextdyn);
        if (_View != null)
        {
            // Both calls on a newly created view pass 0 before it is returned.
            adib((CWnd*)_View, 0);
            aczp((CWnd*)_View, 0);
            return _View;
        }

        return null;
    }

    /// <summary>
    /// pee runs only when a view was actually supplied.
    /// </summary>
    internal static void OnLinkClientViewChanged(GLinkClient* client, CView* pView)
    {
        if (pView != null)
            pee((GClientFrame*)client);
    }

    /// <summary>
    /// A node is an int followed by a string buffer; only the buffer at offset 4 is released here.
    /// </summary>
    internal static void ReleaseNodeDb(std.afu* node)
    {
        aczc((NativeStringBuffer*)((int*)node + 1));
    }

    internal static void ReleaseNodeDbAlt(std.afv* node)
    {
        aczc((NativeStringBuffer*)((int*)node + 1));
    }

    internal static bool ShouldActivateView(GLinkClient* client, CView* view, NativeStringBuffer* status, int flags)
    {
        return true;
    }

    /// <summary>
    /// Zeroes first, last and end of storage, so the list starts empty with no buffer.
    /// </summary>
    internal static std.afw* InitNodeList(std.afw* list)
    {
        *(int*)list = 0;
        *((int*)list + 1) = 0;
        *((int*)list + 2) = 0;
        return list;
    }

    internal static void ClearNodeList(std.afw* list)
    {
        FreeNodeList(list);
    }

    internal static std.aft* GetListBegin(std.afw* list, std.aft* result)
    {
        *(int*)result = *(int*)list;
        return result;
    }

    internal static std.aft* GetListEnd(std.afw* list, std.aft* result)
    {
        *(int*)result = *((int*)list + 1);
        return result;
    }

    /// <summary>
    /// Appends a copy of *_Val at the end, growing through xmq when last equals end of storage.
    /// </summary>
    internal static void InsertListNode(std.afw* list, std.afu* _Val)
    {
        uint _Off = (uint)(*((int*)list + 1));
        int _Is_iterator;
        // Checks whether _Val points into the list's own [first, last) range, since the source
        // must then survive any change xmq makes to the first word.
        if (!((nuint)(nint)_Val >= _Off) && !((uint)(*(int*)list) > (nuint)(nint)_Val))
            _Is_iterator = 1;
        else
            _Is_iterator = 0;
        if (((uint)_Is_iterator) != 0)
        {
            // Keeps the node index, not the address. For example, _Val at first + 16 gives index
            // 2, and the source is rebuilt as the new first + 16 after xmq.
            uint _Idx = (uint)(int)((nint)_Val - *(int*)list >> 3);
            if ((int)_Off == *((int*)list + 2))
                xmq(list, 1);
            // Builds the node in place at the old last position, then moves last forward by 8
            // bytes.
            ConstructNodeFromSource((std.afy*)((int*)list + 3), (std.afu*)*((int*)list + 1), (std.afu*)((int)(_Idx * 8) + *(int*)list));
            *((int*)list + 1) += 8;
        }
        else
        {
            if ((int)_Off == *((int*)list + 2))
                xmq(list, 1);
            // A source outside the list is copied by address directly.
            ConstructNodeFromSourceVoid((std.afy*)((int*)list + 3), (std.afu*)*((int*)list + 1), _Val);
            *((int*)list + 1) += 8;
        }
    }

    internal static std.afu* DerefListIterator(std.aft* iterator)
    {
        return (std.afu*)*(int*)iterator;
    }

    internal static std.aft* AdvanceListIterator(std.aft* iterator)
    {
        *(int*)iterator += 8;
        return iterator;
    }

    internal static bool ListIteratorNotEqual(std.afx* iterator, std.afx* _Right)
    {
        return (byte)((byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// True when first &lt;= _Ptr &lt; last; a null first with a null _Ptr gives false.
    /// </summary>
    internal static bool IsNodeInRange(std.afw* list, std.afu* _Ptr)
    {
        int _Is_iterator;
        if (!((nuint)(nint)_Ptr >= (uint)(*((int*)list + 1))) && !((uint)(*(int*)list) > (nuint)(nint)_Ptr))
            _Is_iterator = 1;
        else
            _Is_iterator = 0;
        return (byte)_Is_iterator != 0;
    }

    /// <summary>
    /// With a buffer present, it calls aeez, runs xos on each 8-byte node from first to last, and
    /// deletes the storage. In every case the three header words end at 0.
    /// </summary>
    internal static void FreeNodeList(std.afw* list)
    {
        if (*(int*)list != 0)
        {
            aeez((std._Container_base0*)list);
            std.afu* _UFirst;
            std.afu* _ULast = (std.afu*)*((int*)list + 1);
            _UFirst = (std.afu*)*(int*)list;
            if ((nint)_UFirst != (nint)_ULast)
            {
                std.afw* _UAl = (std.afw*)((int*)list + 3);
                for (; ; )
                {
                    xos((std.afy*)_UAl, _UFirst);
                    _UFirst = (std.afu*)((byte*)_UFirst + 8);
                    if ((nint)_UFirst == (nint)_ULast)
                        break;
                }
            }

            delete((void*)*(int*)list);
        }

        *(int*)list = 0;
        *((int*)list + 1) = 0;
        *((int*)list + 2) = 0;
    }

    internal static void NoOpNodeRange(std.afw* list, std.afu* first, std.afu* last)
    {
    }

    /// <summary>
    /// Zeroes three words of the allocator object.
    /// </summary>
    internal static std.aga* InitNodeAllocator(std.aga* allocator, std.afy* _Al)
    {
        *(int*)allocator = 0;
        *((int*)allocator + 1) = 0;
        *((int*)allocator + 2) = 0;
        return allocator;
    }

    internal static void NoOpAllocatorRelease(std.aga* allocator)
    {
    }

    internal static std.afy* GetAllocatorRef(std.afy* allocator)
    {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.afy* GetAllocatorRef(std.afy* allocator, std.afy* other)
    {
        return allocator;
    }

    internal static std.aft* InitNodeIterator(std.aft* iterator, std.afu* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static std.afu* DerefNodeIterator(std.afx* iterator)
    {
        return (std.afu*)*(int*)iterator;
    }

    internal static std.afx* AdvanceNodeIterator(std.afx* iterator)
    {
        *(int*)iterator += 8;
        return iterator;
    }

    internal static bool NodeIteratorEqual(std.afx* iterator, std.afx* _Right)
    {
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Divides the span from first to the word at offset 8 by 8. For first 0x1000 and that word
    /// 0x1040, it returns 8.
    /// </summary>
    internal static uint GetNodeCount(std.afw* list)
    {
        return (uint)(*((int*)list + 2) - *(int*)list >> 3);
    }

    /// <summary>
    /// Divides the span from first to the word at offset 4 by 8. For first 0x1000 and that word
    /// 0x1018, it returns 3.
    /// </summary>
    internal static uint GetNodeCapacity(std.afw* list)
    {
        return (uint)(*((int*)list + 1) - *(int*)list >> 3);
    }

    internal static uint GetMaxNodeCount(std.afw* list)
    {
        return 536870911;
    }

    /// <summary>
    /// Runs xos with the list's allocator slot on each node from _First to _Last in 8-byte steps.
    /// </summary>
    internal static void ConstructNodeRange(std.afw* list, std.afu* _First, std.afu* _Last)
    {
        std.afu* _UFirst = _First;
        if ((nint)_First != (nint)_Last)
        {
            std.afw* _UAl = (std.afw*)((int*)list + 3);
            for (; ; )
            {
                xos((std.afy*)_UAl, _UFirst);
                _UFirst = (std.afu*)((byte*)_UFirst + 8);
                if ((nint)_UFirst == (nint)_Last)
                    break;
            }
        }
    }

    /// <summary>
    /// Same growth rule as CalculateVectorGrowth with 8-byte nodes and the node limit. A 64-byte
    /// span is 8 nodes, growing to 12 unless _Count is larger.
    /// </summary>
    internal static uint CalculateNodeGrowth(std.afw* list, uint _Count)
    {
        uint _Ncount;
        uint _Ocount = (uint)(*((int*)list + 2) - *(int*)list >> 3);
        uint _Nmax = _Ocount >> 1;
        if (536870911 - _Nmax < _Ocount)
            _Ncount = 0;
        else
            _Ncount = _Nmax + _Ocount;
        uint _Ten = _Ncount;
        if (_Ncount < _Count)
            _Ten = _Count;
        return _Ten;
    }

    internal static void DeallocateNodes(std.afy* allocator, std.afu* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static std.afx* InitNodeIteratorFromPointer(std.afx* iterator, std.afu* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static void NoOpNodeIteratorAssign(std.afx* iterator, std.afx* other)
    {
    }

    internal static std.afu* AllocateNodes(std.afy* allocator, uint _Count)
    {
        return xnu(_Count, 0);
    }

    internal static uint GetMaxAllocNodes(std.afy* allocator)
    {
        return 536870911;
    }

    /// <summary>
    /// Copies the leading int directly, then copies the string buffer at offset 4 through acyy.
    /// </summary>
    internal static std.afu* CopyNodeValue(std.afu* node, std.afu* _Right)
    {
        *(int*)node = *(int*)_Right;
        acyy((NativeStringBuffer*)((int*)node + 1), (NativeStringBuffer*)((int*)_Right + 1));
        return node;
    }

    internal static std.afu* IdentityNodePointer(std.afu* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the int and string of _Src into _Pdest when it is non-null. If acyy throws, _Pdest is
    /// released before the exception leaves.
    /// </summary>
    internal static void ConstructNodeFromSource(std.afy* _Alval, std.afu* _Pdest, std.afu* _Src)
    {
        std.afu* _Ptemp = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                acyy((NativeStringBuffer*)((int*)_Pdest + 1), (NativeStringBuffer*)((int*)_Src + 1));
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptemp, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Same as ConstructNodeFromSource, but on failure it deletes using the raw address saved
    /// before the try block.
    /// </summary>
    internal static void ConstructNodeFromSourceVoid(std.afy* _Alval, std.afu* _Pdest, std.afu* _Src)
    {
        std.afu* _Qptr;
        void* _Raw = (void*)_Pdest;
        _Qptr = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                acyy((NativeStringBuffer*)((int*)_Pdest + 1), (NativeStringBuffer*)((int*)_Src + 1));
            }

            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Qptr, _Raw);
        }
    }

    /// <summary>
    /// Passes the list's allocator slot at word 3 and a 0 flag through to xor.
    /// </summary>
    internal static std.afu* CopyNodeRangeToBuffer(std.afw* list, std.afu* _First, std.afu* _Last, std.afu* _Ptr)
    {
        return xor(_First, _Last, _Ptr, (std.afy*)((int*)list + 3), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Runs xos with the given allocator on each node in [_First, _Last). The end must be a whole
    /// number of 8-byte steps away.
    /// </summary>
    internal static void DestroyNodeRange(std.afu* _First, std.afu* _Last, std.afy* _Al)
    {
        std.afu* _UFirst = _First;
        if ((nint)_First != (nint)_Last)
        {
            for (; ; )
            {
                xos(_Al, _UFirst);
                _UFirst = (std.afu*)((byte*)_UFirst + 8);
                if ((nint)_UFirst == (nint)_Last)
                    break;
            }
        }
    }
}
