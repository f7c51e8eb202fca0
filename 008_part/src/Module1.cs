/*
 * Provides low-level helpers that work on raw 32-bit layouts: growable arrays of pointers,
 * red-black style trees keyed by std.cx, COM VARIANT and BSTR values, MFC archive transfer of
 * 12-byte records, and simple reference counts. Each structure is reached through fixed byte
 * offsets rather than named fields. Array appends go through PushBack, which checks aliasing with
 * IsInside, grows storage through bxz or cay, and then fills the new slot through ConstructElement
 * or ConstructElementFrom. Tree code keeps a self-linked head node, made by InitTree, that BuyNode
 * and EraseSubtree depend on. Each VARIANT InitVariant overload sets the type word before any call
 * that clears it, so VariantClear never sees uninitialised memory.
 */
using System;
using System.Runtime.InteropServices;
using Melrezo.CES.Framework;

internal partial class Module1
{
    /// <summary>
    /// Returns the pair pointer itself as the key pointer, so the key must sit at offset 0 of
    /// std.cp.
    /// </summary>
    internal static unsafe std.cx* GetKey(std.cp* _Val)
    {
        return (std.cx*)_Val;
    }

    /// <summary>
    /// Relocates [_First, _Last) to _Ptr and returns the end of the copied block; the allocator at
    /// self+12 is passed along but not used by UninitializedMove.
    /// </summary>
    internal static unsafe ATL.cc** MoveRange(std.bf* self, ATL.cc** _First, ATL.cc** _Last, ATL.cc** _Ptr)
    {
        return UninitializedMove(_First, _Last, _Ptr, (std.bm*)((byte*)self + 12));
    }

    /// <summary>
    /// Runs the destructor through bsf, then frees the memory only when bit 0 of flags is set.
    /// Passing 0 destroys in place, for example for an element inside a node that is freed
    /// separately. Returns self in both cases.
    /// </summary>
    internal static unsafe void* DestroyAndFree(std.cp* self, uint flags)
    {
        bsf((std.cz*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Plain increment of the counter at offset 16; the returned value is the count after the
    /// increment, e.g. 1 becomes 2 and 2 is returned.
    /// </summary>
    internal static unsafe uint AddRef(ATL.gn* self)
    {
        *(int*)((byte*)self + 16) = *(int*)((byte*)self + 16) + 1;
        return (uint)*(int*)((byte*)self + 16);
    }

    /// <summary>
    /// Forwards to the ATL.go overload, which relies on ATL.gp and ATL.go sharing the same layout
    /// at offset 4.
    /// </summary>
    internal static unsafe void Destroy(ATL.gp* self)
    {
        Destroy((ATL.go*)self);
    }

    internal static unsafe void Destroy(ATL.go* self)
    {
        // The module object sits 4 bytes into self, so its address rather than self is handed to
        // bov.
        ATL.dg* module = (ATL.dg*)((byte*)self + 4);
        bov((ATL.fq*)module);
    }

    /// <summary>
    /// Sets up the iterator through btj and returns self, so the call can be chained like a
    /// constructor.
    /// </summary>
    internal static unsafe std.v* InitIterator(std.v* self)
    {
        btj((std.ct*)self);
        return self;
    }

    internal static unsafe std.bz* InitIterator(std.bz* self)
    {
        btj((std.ct*)self);
        return self;
    }

    /// <summary>
    /// Copies one pointer into the slot at _Ptr, skipping a null slot. The finally block frees the
    /// slot only when the copy does not complete. The allocator argument is not used.
    /// </summary>
    internal static unsafe void Construct(std.bm* self, ATL.cc** _Ptr, ATL.cc** _Val)
    {
        var _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, (void*)_Ptr);
            }
        }
    }

    internal static unsafe ATL.cc** UninitializedMove(ATL.cc** _First, ATL.cc** _Last, ATL.cc** _Dest, std.bm* _Al)
    {
        // The element count, (_Last - _First) >> 2, is turned back into bytes by multiplying by 4.
        // For example, a 12-byte gap gives 3 elements and therefore 12 bytes to move.
        uint _Count = (uint)((int)(((long)_Last - (long)_First >> 2) * 4));
        // memmove handles overlapping ranges; the result is the destination advanced past the
        // moved bytes, i.e. the first free slot after the copy.
        return (ATL.cc**)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count);
    }

    /// <summary>
    /// Does the same as Construct, but without an allocator parameter. The slot address is captured
    /// before the try so the cleanup can use it.
    /// </summary>
    internal static unsafe void ConstructAt(ATL.cc** _Ptr, ATL.cc** _Val)
    {
        ATL.cc** _Ptr0;
        void* address = (void*)_Ptr;
        _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, address);
            }
        }
    }

    /// <summary>
    /// Allocates one node through bsa and points its three links at offsets 0, 4 and 8 at the head
    /// node stored at self+4. The two flag bytes at 44 and 45 are cleared, so the new node is not
    /// marked like the head that InitTree creates.
    /// </summary>
    internal static unsafe std.cb._Node* BuyNode(std.br* self)
    {
        std.cb._Node* _Pnode = bsa(1u, 0);
        *(int*)_Pnode = *(int*)((byte*)self + 4);
        *(int*)((byte*)_Pnode + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)_Pnode + 8) = *(int*)((byte*)self + 4);
        *(sbyte*)((byte*)_Pnode + 44) = 0;
        *(sbyte*)((byte*)_Pnode + 45) = 0;
        return _Pnode;
    }

    /// <summary>
    /// Builds a pair in place at _Pdest by copying from _Src through the matching Construct
    /// overload.
    /// </summary>
    internal static unsafe void ConstructElement(std.bq* _Alval, std.cp* _Pdest, std.cp* _Src)
    {
        Construct(_Alval, _Pdest, _Src);
    }

    internal static unsafe void Construct(std.bq* self, std.cp* _Ptr, std.cp* _Val)
    {
        var _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // Performs the member-wise copy of key and mapped value through CopyPair.
                CopyPair(_Ptr, _Val);
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Copies the key at offset 0 and the pointer value at offset 28 of _Right into self through
    /// dwl, then returns self for chaining.
    /// </summary>
    internal static unsafe std.cp* CopyPair(std.cp* self, std.cp* _Right)
    {
        dwl((std.cz*)self, (std.cx*)_Right, (ATL.cc**)((byte*)_Right + 28));
        return self;
    }

    /// <summary>
    /// VariantClear releases whatever the variant owns and resets its type.
    /// </summary>
    internal static unsafe void Destroy(COleVariant* self)
    {
        VariantClear((tagVARIANT*)self);
    }

    /// <summary>
    /// Replaces the variant's content with a newly allocated BSTR copy of lpszSrc. The old value is
    /// cleared first, the type word becomes VT_BSTR (8), and the string pointer is stored at offset
    /// 8. A null lpszSrc leaves a VT_BSTR holding a null pointer.
    /// </summary>
    internal static unsafe ATL.CComVariant* AssignString(ATL.CComVariant* self, char* lpszSrc)
    {
        ClearVariant(self);
        *(short*)self = 8;
        char* _Val = SysAllocString(lpszSrc);
        *(int*)((byte*)self + 8) = (int)_Val;
        // SysAllocString returning null for a non-null source means allocation failed. The variant
        // becomes VT_ERROR (10) carrying E_OUTOFMEMORY, and bpa is called with that code.
        if (_Val == null && lpszSrc != null)
        {
            *(short*)self = 10;
            *(int*)((byte*)self + 8) = -2147024882;
            bpa(-2147024882);
        }

        return self;
    }

    /// <summary>
    /// Zeroes the type word first, so the ClearVariant call inside AssignString works on a valid
    /// empty variant instead of uninitialised memory.
    /// </summary>
    internal static unsafe ATL.CComVariant* InitVariant(ATL.CComVariant* self, char* lpszSrc)
    {
        *(short*)self = 0;
        AssignString(self, lpszSrc);
        return self;
    }

    /// <summary>
    /// Gets the element VARTYPE of a SAFEARRAY; any failure HRESULT from SafeArrayGetVartype is
    /// returned unchanged.
    /// </summary>
    internal static unsafe int GetActualVartype(tagSAFEARRAY* psaArray, ushort* pvtType)
    {
        int _Result = SafeArrayGetVartype(psaArray, pvtType);
        if (_Result < 0)
        {
            return _Result;
        }

        // A VT_UNKNOWN (13) array whose feature flags at offset 2 have both FADF_HAVEIID (0x40)
        // and FADF_DISPATCH (0x400) set is reported as VT_DISPATCH (9).
        if (pvtType != null && *pvtType == 13 && psaArray != null)
        {
            ushort _Flags = *(ushort*)((byte*)psaArray + 2);
            if (unchecked((ushort)(_Flags & 64)) != 0 && unchecked((ushort)(_Flags & 1024)) != 0)
            {
                *pvtType = 9;
            }
        }

        return _Result;
    }

    /// <summary>
    /// Transfers nCount bytes through dst and throws an archive exception with cause 3 when the
    /// returned count differs, so a short read never returns silently.
    /// </summary>
    internal static unsafe void ReadExact(CArchive* self, void* lpBuf, uint nCount)
    {
        if ((uint)dst(self, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, 0);
        }
    }

    /// <summary>
    /// Transfers nCount 12-byte DiscreteValueData records as raw bytes. A null buffer is rejected
    /// unless nCount is 0, and a count of 0 does nothing.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, DiscreteValueData* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        // Bit 0 of the archive word at offset 24 selects the direction: when set, records are read
        // through ReadExact; otherwise they are passed to dss.
        if ((*(int*)((byte*)ar + 24) & 1) != 0)
        {
            uint _Bytes = (uint)nCount;
            DiscreteValueData* _Buf = pElements;
            if (_Bytes > 0u)
            {
                do
                {
                    uint _Nbyte;
                    // Chunks are capped at 178956970 records so that chunk * 12 stays below 2^31.
                    // For example, 200000000 records go as 178956970 and then 21043030.
                    if (_Bytes < 178956970u)
                    {
                        _Nbyte = _Bytes;
                    }
                    else
                    {
                        _Nbyte = 178956970u;
                    }

                    uint _Nbyte1 = _Nbyte * 12u;
                    ReadExact(ar, (void*)_Buf, _Nbyte1);
                    _Bytes = _Bytes - _Nbyte;
                    // Advances by the chunk's byte size, not its record count, because the pointer
                    // is cast to bytes first.
                    _Buf = (DiscreteValueData*)((byte*)_Buf + _Nbyte1);
                } while (_Bytes > 0u);
            }
        }
        else
        {
            uint _Count = (uint)nCount;
            DiscreteValueData* _pData = pElements;
            if (_Count > 0u)
            {
                do
                {
                    uint _nCount;
                    // Uses the same 178956970-record cap as the other branch, so each dss call
                    // gets at most 2147483640 bytes.
                    if (_Count < 178956970u)
                    {
                        _nCount = _Count;
                    }
                    else
                    {
                        _nCount = 178956970u;
                    }

                    uint _Count1 = _nCount * 12u;
                    dss(ar, (void*)_pData, _Count1);
                    _Count = _Count - _nCount;
                    _pData = (DiscreteValueData*)((byte*)_pData + _Count1);
                } while (_Count > 0u);
            }
        }
    }

    /// <summary>
    /// Copies the two ints at offsets 8 and 4, then lets dsw copy the part at offset 0 from rhs;
    /// returns self for chaining.
    /// </summary>
    internal static unsafe DiscreteValueData* Assign(DiscreteValueData* self, DiscreteValueData* rhs)
    {
        *(int*)((byte*)self + 8) = *(int*)((byte*)rhs + 8);
        *(int*)((byte*)self + 4) = *(int*)((byte*)rhs + 4);
        dsw((ATL.gl*)self, (ATL.gl*)rhs);
        return self;
    }

    /// <summary>
    /// Intentionally empty; it does no validation.
    /// </summary>
    internal static unsafe void AssertValid(CObject* self)
    {
    }

    /// <summary>
    /// Intentionally empty; it writes nothing to dc.
    /// </summary>
    internal static unsafe void Dump(CObject* self, CDumpContext* dc)
    {
    }

    internal static unsafe void Destroy(DiscreteValueData* self)
    {
        dsz((ATL.gl*)self);
    }

    /// <summary>
    /// Destroys the record's member at offset 0 through dsz and frees the record only when bit 0 of
    /// flags is set.
    /// </summary>
    internal static unsafe void* DestroyAndFree(DiscreteValueData* self, uint flags)
    {
        dsz((ATL.gl*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    /// <summary>
    /// Walks the singly linked nodes starting at offset 4, following the next pointer at node
    /// offset 0.
    /// </summary>
    internal static unsafe void RemoveAll(gy* self)
    {
        gy.CNode* _Pos = (gy.CNode*)*(int*)((byte*)self + 4);
        if (_Pos != null)
        {
            do
            {
                // Each record lives at node+8 and is destroyed in place with flags 0, because the
                // node memory is released in bulk through dsx below.
                DestroyAndFree((DiscreteValueData*)((byte*)_Pos + 8), 0u);
                _Pos = (gy.CNode*)*(int*)_Pos;
            }
            while (_Pos != null);
        }

        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        // Only after the counters and the pointers at offsets 4 and 8 are zeroed is the block
        // pointer at offset 20 released and zeroed, leaving the list empty and reusable.
        dsx(*(int*)((byte*)self + 20));
        *(int*)((byte*)self + 20) = 0;
    }

    /// <summary>
    /// Any failure HRESULT from VariantClear is passed to bpa; success codes are ignored.
    /// </summary>
    internal static unsafe void ClearVariant(ATL.CComVariant* self)
    {
        int _Result = VariantClear((tagVARIANT*)self);
        if (_Result < 0)
        {
            bpa(_Result);
        }
    }

    /// <summary>
    /// Returns a fresh copy of the held BSTR, or null when none is held. The copy uses the byte
    /// length, so embedded nulls and odd byte counts are kept.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* self)
    {
        uint _Str = (uint)*(int*)self;
        if (_Str == 0u)
        {
            return null;
        }

        return SysAllocStringByteLen(*(int*)self, SysStringByteLen(_Str));
    }

    /// <summary>
    /// Does the same as the char* overload, but copies from a CComBSTR through CopyBstr. A null
    /// result counts as a failure only when the source BSTR was non-null.
    /// </summary>
    internal static unsafe ATL.CComVariant* AssignString(ATL.CComVariant* self, ATL.CComBSTR* bstrSrc)
    {
        ClearVariant(self);
        *(short*)self = 8;
        char* _Val = CopyBstr(bstrSrc);
        *(int*)((byte*)self + 8) = (int)_Val;
        if (_Val == null && *(int*)bstrSrc != 0)
        {
            *(short*)self = 10;
            *(int*)((byte*)self + 8) = -2147024882;
            bpa(-2147024882);
        }

        return self;
    }

    /// <summary>
    /// Zeroes the type word so the ClearVariant inside AssignString starts from an empty variant.
    /// </summary>
    internal static unsafe ATL.CComVariant* InitVariant(ATL.CComVariant* self, ATL.CComBSTR* bstrSrc)
    {
        *(short*)self = 0;
        AssignString(self, bstrSrc);
        return self;
    }

    /// <summary>
    /// Converts a narrow string to a BSTR using A2WBSTR with length -1. A null pSrc leaves the held
    /// pointer at 0.
    /// </summary>
    internal static unsafe ATL.CComBSTR* InitBstr(ATL.CComBSTR* self, sbyte* pSrc)
    {
        if (pSrc != null)
        {
            char* _NewStr = A2WBSTR(pSrc, -1);
            *(int*)self = (int)_NewStr;
            if (_NewStr != null)
            {
                return self;
            }

            // A conversion failure reports E_OUTOFMEMORY through bpa; if bpa returns, the pointer
            // is still zeroed below.
            bpa(-2147024882);
        }

        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Stores VT_BOOL (11) with the value at offset 8.
    /// </summary>
    internal static unsafe ATL.CComVariant* InitVariant(ATL.CComVariant* self, [MarshalAs(UnmanagedType.U1)] bool bSrc)
    {
        *(short*)self = 11;
        // true converts to 1 and becomes -1 (VARIANT_TRUE); false converts to 0 and stays 0.
        int value = -1 * (int)Convert.ToSByte(bSrc);
        short _Res = (short)value;
        *(short*)((byte*)self + 8) = _Res;
        return self;
    }

    internal static unsafe void Destroy(ATL.CComVariant* self)
    {
        VariantClear((tagVARIANT*)self);
    }

    internal static unsafe void Destroy(ATL.hc* self)
    {
        bvv((ATL.hd*)self);
    }

    /// <summary>
    /// Returns E_POINTER for a null out-pointer; otherwise it reports one type info and returns
    /// S_OK.
    /// </summary>
    internal static unsafe int GetTypeInfoCount(ATL.ao* self, uint* pctinfo)
    {
        if (pctinfo == null)
        {
            return unchecked((int)0x80004003u);
        }

        *pctinfo = 1;
        return 0;
    }

    internal static unsafe ATL.hc* InitPointer(ATL.hc* self, CCategory* lp)
    {
        bwi((ATL.hd*)self, lp);
        return self;
    }

    internal static unsafe uint AddRef(ATL.cl* self)
    {
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
        return (uint)*(int*)((byte*)self + 4);
    }

    internal static unsafe void Destroy(std.bb* self)
    {
        bwg((std.bg*)self);
    }

    internal static unsafe void Destroy(std.bh* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// Frees the memory pointed to by the field at offset 4 of the tree object.
    /// </summary>
    internal static unsafe void Destroy(std.bt* self)
    {
        delete(*(int*)((byte*)self + 4));
    }

    /// <summary>
    /// Releases the buffer whose start pointer is at offset 0 and resets all three pointers at 0, 4
    /// and 8 to zero. An already empty object just gets zeroed again.
    /// </summary>
    internal static unsafe void Tidy(std.bh* self)
    {
        if (*(int*)self != 0)
        {
            // drw runs on the container base before the buffer is deleted.
            drw((std._Container_base0*)self);
            delete(*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// The end iterator is simply the head node pointer at self+4.
    /// </summary>
    internal static unsafe std.cd* End(std.bg* self, std.cd* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Builds an empty tree: count at offset 8 set to 0, and one head node allocated by bxt whose
    /// left, parent and right links all point to itself.
    /// </summary>
    internal static unsafe std.bt* InitTree(std.bt* self, std.aa* _Parg, std.bs* _Al)
    {
        *(int*)((byte*)self + 8) = 0;
        std.cf._Node* _Pnode = bxt(1u, 0);
        *(int*)((byte*)self + 4) = (int)_Pnode;
        *(int*)_Pnode = (int)_Pnode;
        *(int*)((byte*)_Pnode + 4) = (int)_Pnode;
        *(int*)((byte*)_Pnode + 8) = (int)_Pnode;
        *(sbyte*)((byte*)_Pnode + 44) = 1;
        *(sbyte*)((byte*)_Pnode + 45) = 1;
        return self;
    }

    internal static unsafe void Deallocate(std.ce* self, std.cf._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void Deallocate(std.bn* self, ATL.cg** _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The accessors ColorOf, IsNilOf, LeftOf, ParentOf and RightOf below fix the node layout: left
    /// at 0, parent at 4, right at 8, value at 12, and flag bytes at 44 and 45.
    /// </summary>
    internal static unsafe sbyte* ColorOf(std.cf._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 44);
    }

    internal static unsafe sbyte* IsNilOf(std.cf._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 45);
    }

    internal static unsafe std.cf._Node** LeftOf(std.cf._Node* _Pnode)
    {
        return (std.cf._Node**)_Pnode;
    }

    internal static unsafe std.cf._Node** ParentOf(std.cf._Node* _Pnode)
    {
        return (std.cf._Node**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.cf._Node** RightOf(std.cf._Node* _Pnode)
    {
        return (std.cf._Node**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Stores only the node pointer; _Plist is not recorded.
    /// </summary>
    internal static unsafe std.cd* InitIterator(std.cd* self, std.cf._Node* _Pnode, std.bt* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.w* self, std.w* _Right)
    {
        // Two iterators are equal when they hold the same node pointer.
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Frees a whole subtree. It recurses into each right child and walks left children in a loop,
    /// so recursion depth follows right links only.
    /// </summary>
    internal static unsafe void EraseSubtree(std.bg* self, std.cf._Node* _Rootnode)
    {
        var _Pnode = _Rootnode;
        // A root whose byte at 45 is nonzero is the head, so nothing is freed.
        if (*(sbyte*)((byte*)_Rootnode + 45) == 0)
        {
            var _Al0 = (std.bg*)((byte*)self + 13);
            do
            {
                EraseSubtree(self, (std.cf._Node*)*(int*)((byte*)_Pnode + 8));
                // The left link is read before the node is deleted, because it cannot be read
                // afterwards.
                _Pnode = (std.cf._Node*)*(int*)_Pnode;
                // Destroys the value at node+12 in place, then frees the node.
                DestroyElement((std.bs*)_Al0, (std.cq*)((byte*)_Rootnode + 12));
                delete((void*)_Rootnode);
                _Rootnode = _Pnode;
            }
            while (*(sbyte*)((byte*)_Pnode + 45) == 0);
        }
    }

    /// <summary>
    /// The rightmost pointer is kept in the head node's right link at offset 8.
    /// </summary>
    internal static unsafe std.cf._Node** RightmostRef(std.bg* self)
    {
        return (std.cf._Node**)(*(int*)((byte*)self + 4) + 8);
    }

    /// <summary>
    /// The root is kept in the head node's parent link at offset 4.
    /// </summary>
    internal static unsafe std.cf._Node** RootRef(std.bg* self)
    {
        return (std.cf._Node**)(*(int*)((byte*)self + 4) + 4);
    }

    internal static unsafe std.cq* ValueOf(std.cf._Node* _Pnode)
    {
        return (std.cq*)((byte*)_Pnode + 12);
    }

    internal static unsafe std.w* InitIterator(std.w* self)
    {
        bxl((std.cu*)self);
        return self;
    }

    internal static unsafe std.cf._Node* CurrentNode(std.cu* self)
    {
        return (std.cf._Node*)*(int*)self;
    }

    /// <summary>
    /// Count is (end at 24 - begin at 20) &gt;&gt; 2, since subtraction binds tighter than the
    /// shift. For example, 0x1010 - 0x1000 = 16 bytes, which gives 4 items. Always returns S_OK.
    /// </summary>
    internal static unsafe int GetCount(aw* self, int* pVal)
    {
        *pVal = *(int*)((byte*)self + 24) - *(int*)((byte*)self + 20) >> 2;
        return 0;
    }

    internal static unsafe int GetNewEnum(aw* self, IUnknown** pVal, IUnknown* pUnkForRelease)
    {
        // Creates the enumerator over the pointer array at self+20 through byg, and returns its
        // HRESULT unchanged.
        int _Result = byg(pVal, pUnkForRelease, (std.bj*)((byte*)self + 20));
        return _Result;
    }

    internal static unsafe std.cq* Forward(std.cq* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys the value in place with flags 0; the node that holds it is freed by the caller.
    /// </summary>
    internal static unsafe void DestroyElement(std.bs* _Alval, std.cq* _Pdest)
    {
        DestroyAndFree(_Pdest, 0u);
    }

    /// <summary>
    /// Appends one pointer. When the source lies inside the array, its index is saved before
    /// growing, and the value is read again from begin + index afterwards. That way it is still
    /// found if bxz moves the storage.
    /// </summary>
    internal static unsafe void PushBack(std.bj* self, ATL.cl** _Val)
    {
        if (IsInside(self, _Val))
        {
            uint _Idx = (uint)(((int)_Val - *(int*)self) >> 2);
            // Growth through bxz is needed only when the end pointer at 4 has reached the capacity
            // pointer at 8.
            if (*(int*)((byte*)self + 4) == *(int*)((byte*)self + 8))
            {
                bxz(self, 1u);
            }

            ConstructElement((std.bo*)((byte*)self + 12), (ATL.cl**)*(int*)((byte*)self + 4), (ATL.cl**)((int)(_Idx * 4u) + *(int*)self));
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
        else
        {
            if (*(int*)((byte*)self + 4) == *(int*)((byte*)self + 8))
            {
                bxz(self, 1u);
            }

            ConstructElementFrom((std.bo*)((byte*)self + 12), (ATL.cl**)*(int*)((byte*)self + 4), _Val);
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
    }

    internal static unsafe std.cx* KeyOf(std.ck._Node* _Pnode)
    {
        return (std.cx*)((byte*)_Pnode + 12);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInside(std.bj* self, ATL.cl** _Ptr)
    {
        // Half-open test begin <= _Ptr < end, using unsigned comparison. An empty array (begin ==
        // end) contains nothing.
        return (uint)_Ptr < (uint)*(int*)((byte*)self + 4) && (uint)*(int*)self <= (uint)_Ptr;
    }

    internal static unsafe std.cr* InitPair(std.cr* self, std.cx* _Val1, ATL.cl** _Val2)
    {
        bye((std.db*)self, _Val1, _Val2);
        return self;
    }

    /// <summary>
    /// Returns the new capacity in slots. It grows the current size by half, e.g. 10 gives 15, but
    /// never goes below _Count, so a request of 20 gives 20.
    /// </summary>
    internal static unsafe uint GrowTo(std.bj* self, uint _Count)
    {
        uint _Size = (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 2);
        uint _Half = _Size >> 1;
        uint _Max;
        // If adding half would pass 1073741823 slots, the growth value becomes 0, and the
        // requested _Count is returned instead.
        if (1073741823u - _Half < _Size)
        {
            _Max = 0u;
        }
        else
        {
            _Max = _Half + _Size;
        }

        uint _Result = _Max;
        if (_Max < _Count)
        {
            _Result = _Count;
        }

        return _Result;
    }

    /// <summary>
    /// Builds a node from _Val through bzl and then inserts it near _Where through byr; _Result is
    /// filled by byr.
    /// </summary>
    internal static unsafe std.ci* InsertHint(std.bi* self, std.ci* _Result, std.y _Where, std.cr* _Val)
    {
        byr(self, _Result, _Where, bzl((std.bv*)self, _Val));
        return _Result;
    }

    internal static unsafe void ConstructElement(std.bo* _Alval, ATL.cl** _Pdest, ATL.cl** _Src)
    {
        Construct(_Alval, _Pdest, _Src);
    }

    /// <summary>
    /// Ignores the allocator and constructs directly with ConstructAt.
    /// </summary>
    internal static unsafe void ConstructElementFrom(std.bo* _Alval, ATL.cl** _Pdest, ATL.cl** _Src)
    {
        ConstructAt(_Pdest, _Src);
    }

    internal static unsafe std.cx* GetKey(std.cr* _Val)
    {
        return (std.cx*)_Val;
    }

    internal static unsafe ATL.cl** MoveRange(std.bj* self, ATL.cl** _First, ATL.cl** _Last, ATL.cl** _Ptr)
    {
        return UninitializedMove(_First, _Last, _Ptr, (std.bo*)((byte*)self + 12));
    }

    internal static unsafe void* DestroyAndFree(std.cq* self, uint flags)
    {
        Destroy((std.da*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe void Destroy(std.cq* self)
    {
        Destroy((std.da*)self);
    }

    /// <summary>
    /// Destroys the key at offset 0 through bps. The mapped value at offset 28 is a raw pointer and
    /// gets no cleanup here.
    /// </summary>
    internal static unsafe void Destroy(std.da* self)
    {
        bps((std.cx*)self, true, 0u);
    }

    internal static unsafe uint AddRef(ATL.he* self)
    {
        *(int*)((byte*)self + 16) = *(int*)((byte*)self + 16) + 1;
        return (uint)*(int*)((byte*)self + 16);
    }

    internal static unsafe void Destroy(ATL.hg* self)
    {
        Destroy((ATL.hf*)self);
    }

    internal static unsafe void Destroy(ATL.hf* self)
    {
        ATL.dg* module = (ATL.dg*)((byte*)self + 4);
        bov((ATL.fq*)module);
    }

    internal static unsafe std.y* InitIterator(std.y* self)
    {
        bze((std.cv*)self);
        return self;
    }

    internal static unsafe std.ci* InitIterator(std.ci* self)
    {
        bze((std.cv*)self);
        return self;
    }

    internal static unsafe void Construct(std.bo* self, ATL.cl** _Ptr, ATL.cl** _Val)
    {
        var _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, (void*)_Ptr);
            }
        }
    }

    internal static unsafe ATL.cl** UninitializedMove(ATL.cl** _First, ATL.cl** _Last, ATL.cl** _Dest, std.bo* _Al)
    {
        uint _Count = (uint)((int)(((long)_Last - (long)_First >> 2) * 4));
        return (ATL.cl**)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count);
    }

    /// <summary>
    /// Chooses the scalar-pointer overload by passing a tag value, which leads to one memmove.
    /// </summary>
    internal static unsafe ATL.cg** CopyRange(ATL.cg** _First, ATL.cg** _Last, ATL.cg** _Dest)
    {
        std._Scalar_ptr_iterator_tag _Tag = new std._Scalar_ptr_iterator_tag();
        return CopyRange(_First, _Last, _Dest, _Tag);
    }

    internal static unsafe void ConstructAt(ATL.cl** _Ptr, ATL.cl** _Val)
    {
        ATL.cl** _Ptr0;
        void* address = (void*)_Ptr;
        _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, address);
            }
        }
    }

    internal static unsafe std.ck._Node* BuyNode(std.bv* self)
    {
        std.ck._Node* _Pnode = bkw(1u, 0);
        *(int*)_Pnode = *(int*)((byte*)self + 4);
        *(int*)((byte*)_Pnode + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)_Pnode + 8) = *(int*)((byte*)self + 4);
        *(sbyte*)((byte*)_Pnode + 44) = 0;
        *(sbyte*)((byte*)_Pnode + 45) = 0;
        return _Pnode;
    }

    internal static unsafe void ConstructElement(std.bu* _Alval, std.cr* _Pdest, std.cr* _Src)
    {
        Construct(_Alval, _Pdest, _Src);
    }

    internal static unsafe ATL.cg** CopyRange(ATL.cg** _First, ATL.cg** _Last, ATL.cg** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        // Bytes to copy are the element count times 4. The result is _Dest advanced by that many
        // bytes, which points just past the last copied element.
        uint _Count = (uint)((int)(((long)_Last - (long)_First >> 2) * 4));
        memmove((void*)_Dest, (void*)_First, _Count);
        return (ATL.cg**)((byte*)_Dest + _Count);
    }

    internal static unsafe void Construct(std.bu* self, std.cr* _Ptr, std.cr* _Val)
    {
        var _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyPair(_Ptr, _Val);
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.cr* CopyPair(std.cr* self, std.cr* _Right)
    {
        dwm((std.db*)self, (std.cx*)_Right, (ATL.cl**)((byte*)_Right + 28));
        return self;
    }

    /// <summary>
    /// Frees the buffer at offset 4 when the word at offset 8 is nonzero; otherwise frees the
    /// buffer at offset 0 when one is present. Nothing is zeroed afterwards.
    /// </summary>
    internal static unsafe void FreeString(String816* self)
    {
        if (*(int*)((byte*)self + 8) != 0 && *(int*)((byte*)self + 4) != 0)
        {
            free((uint)*(int*)((byte*)self + 4));
        }
        else if (*(int*)((byte*)self + 8) == 0)
        {
            if (*(int*)self != 0)
            {
                free((uint)*(int*)self);
            }
        }
    }

    /// <summary>
    /// When the word at offset 8 is zero and no buffer is cached at offset 0, fills the cache with
    /// uxdup of the pointer at offset 4. Later calls return the cached pointer.
    /// </summary>
    internal static unsafe char* GetString(String816* self)
    {
        if (*(int*)((byte*)self + 8) == 0 && *(int*)self == 0)
        {
            *(int*)self = uxdup(*(int*)((byte*)self + 4));
        }

        return (char*)*(int*)self;
    }

    internal static unsafe std.cx* KeyOf(std.cf._Node* _Pnode)
    {
        return (std.cx*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Initialises the pair through cam from a key and one pointer value; returns self.
    /// </summary>
    internal static unsafe std.cq* InitPair(std.cq* self, std.cx* _Val1, ATL.cg** _Val2)
    {
        cam((std.da*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe int GetCount(at* self, int* pVal)
    {
        *pVal = *(int*)((byte*)self + 24) - *(int*)((byte*)self + 20) >> 2;
        return 0;
    }

    internal static unsafe int GetNewEnum(at* self, IUnknown** pVal, IUnknown* pUnkForRelease)
    {
        int _Result = cbe(pVal, pUnkForRelease, (std.bh*)((byte*)self + 20));
        return _Result;
    }

    internal static unsafe std.cd* InsertHint(std.bg* self, std.cd* _Result, std.w _Where, std.cq* _Val)
    {
        // Allocates the node through cbf first, then cat links it near the hint.
        cat(self, _Result, _Where, cbf((std.bt*)self, _Val));
        return _Result;
    }

    internal static unsafe std.cx* GetKey(std.cq* _Val)
    {
        return (std.cx*)_Val;
    }

    /// <summary>
    /// Same aliasing-safe append as the std.bj overload, using cay for growth and 4-byte ATL.cg*
    /// slots.
    /// </summary>
    internal static unsafe void PushBack(std.bh* self, ATL.cg** _Val)
    {
        if (IsInside(self, _Val))
        {
            uint _Idx = (uint)(((int)_Val - *(int*)self) >> 2);
            if (*(int*)((byte*)self + 4) == *(int*)((byte*)self + 8))
            {
                cay(self, 1u);
            }

            ConstructElement((std.bn*)((byte*)self + 12), (ATL.cg**)*(int*)((byte*)self + 4), (ATL.cg**)((int)(_Idx * 4u) + *(int*)self));
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
        else
        {
            if (*(int*)((byte*)self + 4) == *(int*)((byte*)self + 8))
            {
                cay(self, 1u);
            }

            ConstructElementFrom((std.bn*)((byte*)self + 12), (ATL.cg**)*(int*)((byte*)self + 4), _Val);
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInside(std.bh* self, ATL.cg** _Ptr)
    {
        return (uint)_Ptr < (uint)*(int*)((byte*)self + 4) && (uint)*(int*)self <= (uint)_Ptr;
    }

    internal static unsafe std.w* InitConstIterator(std.w* self)
    {
        cbd((std.cu*)self);
        return self;
    }

    internal static unsafe uint GrowTo(std.bh* self, uint _Count)
    {
        uint _Size = (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 2);
        uint _Half = _Size >> 1;
        uint _Max;
        if (1073741823u - _Half < _Size)
        {
            _Max = 0u;
        }
        else
        {
            _Max = _Half + _Size;
        }

        uint _Result = _Max;
        if (_Max < _Count)
        {
            _Result = _Count;
        }

        return _Result;
    }

    internal static unsafe std.cd* InitConstIterator(std.cd* self)
    {
        cbd((std.cu*)self);
        return self;
    }

    internal static unsafe void ConstructElement(std.bn* _Alval, ATL.cg** _Pdest, ATL.cg** _Src)
    {
        Construct(_Alval, _Pdest, _Src);
    }

    internal static unsafe void ConstructElementFrom(std.bn* _Alval, ATL.cg** _Pdest, ATL.cg** _Src)
    {
        ConstructAt(_Pdest, _Src);
    }

    internal static unsafe ATL.cg** MoveRange(std.bh* self, ATL.cg** _First, ATL.cg** _Last, ATL.cg** _Ptr)
    {
        return UninitializedMove(_First, _Last, _Ptr, (std.bn*)((byte*)self + 12));
    }

    internal static unsafe std.cf._Node* BuyNode(std.bt* self)
    {
        std.cf._Node* _Pnode = bxt(1u, 0);
        *(int*)_Pnode = *(int*)((byte*)self + 4);
        *(int*)((byte*)_Pnode + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)_Pnode + 8) = *(int*)((byte*)self + 4);
        *(sbyte*)((byte*)_Pnode + 44) = 0;
        *(sbyte*)((byte*)_Pnode + 45) = 0;
        return _Pnode;
    }

    internal static unsafe uint AddRef(ATL.hm* self)
    {
        *(int*)((byte*)self + 16) = *(int*)((byte*)self + 16) + 1;
        return (uint)*(int*)((byte*)self + 16);
    }

    internal static unsafe void Destroy(ATL.ho* self)
    {
        Destroy((ATL.hn*)self);
    }

    internal static unsafe void Destroy(ATL.hn* self)
    {
        ATL.dg* module = (ATL.dg*)((byte*)self + 4);
        bov((ATL.fq*)module);
    }

    internal static unsafe void ConstructElement(std.bs* _Alval, std.cq* _Pdest, std.cq* _Src)
    {
        Construct(_Alval, _Pdest, _Src);
    }

    internal static unsafe void Construct(std.bn* self, ATL.cg** _Ptr, ATL.cg** _Val)
    {
        var _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, (void*)_Ptr);
            }
        }
    }

    internal static unsafe ATL.cg** UninitializedMove(ATL.cg** _First, ATL.cg** _Last, ATL.cg** _Dest, std.bn* _Al)
    {
        uint _Count = (uint)((int)(((long)_Last - (long)_First >> 2) * 4));
        return (ATL.cg**)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count);
    }

    internal static unsafe void ConstructAt(ATL.cg** _Ptr, ATL.cg** _Val)
    {
        ATL.cg** _Ptr0;
        void* address = (void*)_Ptr;
        _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, address);
            }
        }
    }

    internal static unsafe void Construct(std.bs* self, std.cq* _Ptr, std.cq* _Val)
    {
        var _Ptr0 = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyPair(_Ptr, _Val);
            }

            constructed = true;
        }

        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr0, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.cq* CopyPair(std.cq* self, std.cq* _Right)
    {
        dwn((std.da*)self, (std.cx*)_Right, (ATL.cg**)((byte*)_Right + 28));
        return self;
    }

    /// <summary>
    /// Stores Database at offset 16 and TableProperty at offset 8. Then it creates a 52-byte object
    /// through ccy, stores it in the smart pointer at offset 12, and initialises it through bpx
    /// with both arguments.
    /// </summary>
    internal static unsafe void Initialize(CDataAttribute* self, GTableProperty* TableProperty, GDatabase* Database)
    {
        *(int*)((byte*)self + 16) = (int)Database;
        *(int*)((byte*)self + 8) = (int)TableProperty;
        ATL.hu* _Fields;
        ATL.hu* _Memory;
        _Memory = (ATL.hu*)@new(52u);
        // ccy runs only on a non-null allocation, so a failed @new leaves _Fields null.
        if (_Memory != null)
        {
            _Fields = ccy(_Memory, 0);
        }
        else
        {
            _Fields = null;
        }

        ATL.an* _FieldsPtr = (ATL.an*)((byte*)self + 12);

        // AssignPointer calls bnr only when the pointer changes.
        AssignPointer(_FieldsPtr, (CAttributeFields*)_Fields);
        uint _FieldsValue = (uint)*(int*)_FieldsPtr;
        // A zero pointer after assignment means allocation failed, so a memory exception is thrown
        // before bpx would receive it.
        if (_FieldsValue == 0u)
        {
            AfxThrowMemoryException();
        }

        bpx(_FieldsValue, TableProperty, Database);
    }

    internal static unsafe void ReleaseFields(CDataAttribute* self)
    {
        bqa(*(int*)((byte*)self + 12));
    }

    internal static unsafe int GetTypeInfoCount(ATL.al* self, uint* pctinfo)
    {
        if (pctinfo == null)
        {
            return unchecked((int)0x80004003u);
        }

        *pctinfo = 1;
        return 0;
    }

    /// <summary>
    /// Compares the held pointer with lp. It calls bnr only when they differ and otherwise returns
    /// the current pointer unchanged.
    /// </summary>
    internal static unsafe CAttributeFields* AssignPointer(ATL.an* self, CAttributeFields* lp)
    {
        uint _p = (uint)*(int*)self;
        if ((int)_p != (int)lp)
        {
            return (CAttributeFields*)bnr((IUnknown**)self, (IUnknown*)lp);
        }

        return (CAttributeFields*)_p;
    }

    internal static unsafe uint AddRef(ATL.hu* self)
    {
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
        return (uint)*(int*)((byte*)self + 4);
    }

    internal static unsafe void Destroy(std.ba* self)
    {
        cdi((std.be*)self);
    }

    internal static unsafe void Destroy(CAttributeFields* self)
    {
        // Hands the member at offset 8 to cds for destruction.
        cds((au*)((byte*)self + 8));
    }

    internal static unsafe void Destroy(std.bf* self)
    {
        Tidy(self);
    }

    internal static unsafe void Destroy(std.br* self)
    {
        delete(*(int*)((byte*)self + 4));
    }

    /// <summary>
    /// Same reset as the std.bh overload: delete the buffer if present, then zero begin, end and
    /// capacity at 0, 4 and 8.
    /// </summary>
    internal static unsafe void Tidy(std.bf* self)
    {
        if (*(int*)self != 0)
        {
            drw((std._Container_base0*)self);
            delete(*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }
}
