/*
 * Low-level helpers for a data table object and the objects it owns: fields, attributes, filters
 * and an attribute categorization. They cover constructors that zero counters and set up embedded
 * containers, reference-count increments, and COM string and variant assignment with error
 * mapping. The table initializer cgh allocates four child objects and stores each in an
 * interface-pointer slot, throwing a memory exception if a slot stays null. Tree helpers share one
 * node layout: links at offsets 0, 4 and 8, the payload at 12, and flag bytes at 44 and 45, where
 * byte 45 set marks the head sentinel. Vector helpers share a layout of first, last and
 * end-of-storage words followed by an allocator at offset 12, with 4-byte pointer elements.
 */
#pragma warning disable 1591

internal partial class Module1 {
    /// <summary>
    /// Zeroes the two counters at offsets 4 and 8, then builds the embedded holder at offset 12
    /// with a null pointer so it starts empty.
    /// </summary>
    internal static unsafe CDataAttribute* ceb(CDataAttribute* @this) {
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
        ceo((ATL.an*)((nint)@this + 12), null);
        return @this;
    }
    internal static unsafe void cey(CDataAttribute* @this) {
        ATL.an* fields = (ATL.an*)((nint)@this + 12);
        // Releases the embedded holder at offset 12 that ceb set up.
        cep((ATL.av*)fields);
    }
    internal static unsafe ATL.hy* ceq(ATL.hy* @this, CDataAttribute* lp) {
        cfa((ATL.hz*)@this, lp);
        return @this;
    }
    internal static unsafe void ceg(ATL.hy* @this) {
        cer((ATL.hz*)@this);
    }
    internal static unsafe void cfg(CDataField* @this, std.cx* Name) {
        // Assigns Name into the string member at offset 32 starting at position 0; the count
        // 4294967295 is the largest unsigned value, so the rest of Name is taken.
        bny((std.cx*)((nint)@this + 32), Name, 0u, 4294967295u);
    }
    /// <summary>
    /// Same shape as ceb: zeroes the counters at offsets 4 and 8, then default-constructs the
    /// collection at offset 12.
    /// </summary>
    internal static unsafe CDataAttributes* cfv(CDataAttributes* @this) {
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
        bvt((at*)((nint)@this + 12));
        return @this;
    }
    internal static unsafe void ceh(CDataAttributes* @this) {
    }
    internal static unsafe void cej(CDataAttributes* @this) {
        byf((at*)((nint)@this + 12));
    }
    internal static unsafe void ciw(CDataAttributes* @this) {
        bxm((at*)((nint)@this + 12));
    }
    /// <summary>
    /// Zeroes the counter at offset 4 and constructs the collection at offset 8.
    /// </summary>
    internal static unsafe CDataFields* cfw(CDataFields* @this) {
        *(int*)((nint)@this + 4) = 0;
        ccw((au*)((nint)@this + 8));
        return @this;
    }
    /// <summary>
    /// Reports one type-information entry. A null out pointer returns a negative failure code and
    /// writes nothing; otherwise it returns 0. cek, chb, chg and cmb below follow the same pattern.
    /// </summary>
    internal static unsafe int cgx(ATL.hx* @this, uint* pctinfo) {
        if (pctinfo == null) {
            return -2147467261;
        }
        *(int*)pctinfo = 1;
        return 0;
    }
    internal static unsafe int cek(ATL.am* @this, uint* pctinfo) {
        if (pctinfo == null) {
            return -2147467261;
        }
        *(int*)pctinfo = 1;
        return 0;
    }
    internal static unsafe int chb(ATL.im* @this, uint* pctinfo) {
        if (pctinfo == null) {
            return -2147467261;
        }
        *(int*)pctinfo = 1;
        return 0;
    }
    internal static unsafe int chg(ATL.aq* @this, uint* pctinfo) {
        if (pctinfo == null) {
            return -2147467261;
        }
        *(int*)pctinfo = 1;
        return 0;
    }
    internal static unsafe int cmb(ATL.it* @this, uint* pctinfo) {
        if (pctinfo == null) {
            return -2147467261;
        }
        *(int*)pctinfo = 1;
        return 0;
    }
    /// <summary>
    /// Replaces the held BSTR with a converted copy of an ANSI string. The old string is freed
    /// first, and the length -1 asks A2WBSTR to measure up to the terminator.
    /// </summary>
    internal static unsafe ATL.CComBSTR* cea(ATL.CComBSTR* @this, sbyte* pSrc) {
        SysFreeString((char*)*(int*)@this);
        char* converted = A2WBSTR(pSrc, -1);
        *(int*)@this = (int)converted;
        // A null result is an error only when pSrc was non-null; a null source leaves the member
        // null with no error.
        if ((byte)((nint)converted == 0 ? 1 : 0) != 0 && pSrc != null) {
            bpa(-2147024882);
        }
        return @this;
    }
    /// <summary>
    /// Assigns a copy of a wide string. If pSrc is the pointer already held, nothing is freed or
    /// copied, which keeps self-assignment from freeing the source.
    /// </summary>
    internal static unsafe ATL.CComBSTR* cea(ATL.CComBSTR* @this, char* pSrc) {
        uint current = (uint)(*(int*)@this);
        if ((nint)pSrc != (int)current) {
            SysFreeString((char*)current);
            if (pSrc != null) {
                char* copy = SysAllocString(pSrc);
                *(int*)@this = (int)copy;
                if (copy != null) {
                    return @this;
                }
                // Allocation failed. If bpa returns, control reaches the line below and the member
                // ends up null.
                bpa(-2147024882);
            }
            *(int*)@this = 0;
        }
        return @this;
    }
    internal static unsafe ATL.an* ceo(ATL.an* @this, CAttributeFields* lp) {
        cez((ATL.av*)@this, lp);
        return @this;
    }
    internal static unsafe void cfp(ATL.ie* @this) {
        cft((ATL.ig*)@this);
    }
    internal static unsafe void cfr(CDataFields* @this) {
        cdt((au*)((nint)@this + 8));
    }
    /// <summary>
    /// Builds an empty tree: size 0 at offset 8, and one head node from bsa whose three links all
    /// point back to itself. Bytes 44 and 45 set to 1 mark it as the sentinel that the erase loops
    /// stop on.
    /// </summary>
    internal static unsafe std.br* cdp(std.br* @this, std.aa* _Parg, std.bq* _Al) {
        std.cb._Node* head;
        std.aa _PargCopy = *_Parg;
        *(int*)((nint)@this + 8) = 0;
        head = bsa(1u, 0);
        *(int*)((nint)@this + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(sbyte*)((nint)head + 44) = 1;
        *(sbyte*)((nint)head + 45) = 1;
        return @this;
    }
    /// <summary>
    /// Frees a subtree without deep recursion on both sides. It recurses into the child at offset
    /// 8, then walks the child at offset 0 in the loop. For each node it destroys the payload at
    /// offset 12 through the allocator view at offset 13, frees the node, and continues until it
    /// reaches a node with byte 45 set.
    /// </summary>
    internal static unsafe void cdr(std.be* @this, std.cb._Node* _Rootnode) {
        std.cb._Node* node = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 45) == 0) {
            std.be* allocator = (std.be*)((nint)@this + 13);
            for (;;) {
                cdr(@this, (std.cb._Node*)*(int*)((nint)node + 8));
                // The next link must be read before the node is deleted, because the memory is
                // gone afterwards.
                node = (std.cb._Node*)*(int*)node;
                brz((std.bq*)allocator, (std.cp*)((nint)_Rootnode + 12));
                delete((void*)_Rootnode);
                _Rootnode = node;
                if (*(sbyte*)((nint)node + 45) != 0) {
                    break;
                }
            }
        }
    }
    internal static unsafe ATL.cc** cdw(ATL.cc** _First, ATL.cc** _Last, ATL.cc** _Dest) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return cdw(_First, _Last, _Dest, tag);
    }
    internal static unsafe ATL.cc** cdw(ATL.cc** _First, ATL.cc** _Last, ATL.cc** _Dest, std._Scalar_ptr_iterator_tag _Unchecked_tag) {
        // The byte difference is rounded down to whole 4-byte elements and then scaled back up.
        // Example: 3 pointers give 12 bytes moved, and the result is _Dest plus 3 elements.
        // memmove is used so overlapping source and destination ranges still copy correctly.
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (ATL.cc**)((int)byteCount + (nint)_Dest);
    }
    /// <summary>
    /// Zeroes the counter at offset 4 and constructs the member at offset 8.
    /// </summary>
    internal static unsafe CAttributeCategorization* cfy(CAttributeCategorization* @this) {
        *(int*)((nint)@this + 4) = 0;
        chk((ax*)((nint)@this + 8));
        return @this;
    }
    internal static unsafe ATL.CComVariant* bui(ATL.CComVariant* @this, sbyte* lpszSrc) {
        *(short*)@this = 0;
        buh(@this, lpszSrc);
        return @this;
    }
    /// <summary>
    /// Increments the count at offset 4 and returns the new value. chz, cie, cij and cio do the
    /// same at offset 4, cmj at offset 8 and cow at offset 16.
    /// </summary>
    internal static unsafe uint ceu(ATL.cg* @this) {
        *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 1;
        return (uint)(*(int*)((nint)@this + 4));
    }
    /// <summary>
    /// Copies Var into the variant at offset 16 unless both point to the same variant. Skipping
    /// self-assignment matters because VariantCopy clears the destination first, which would
    /// destroy the source.
    /// </summary>
    internal static unsafe void cff(CDataField* @this, ATL.CComVariant* Var) {
        ATL.CComVariant* value = (ATL.CComVariant*)((nint)@this + 16);
        if ((nint)value != (nint)Var) {
            cfk(value, (tagVARIANT*)Var);
        }
    }
    internal static unsafe void cff(CDataField* @this, COleVariant* Var) {
        ATL.CComVariant* value = (ATL.CComVariant*)((nint)@this + 16);
        if ((nint)value != (nint)Var) {
            cfk(value, (tagVARIANT*)Var);
        }
    }
    internal static unsafe ATL.ie* cfs(ATL.ie* @this, CDataField* lp) {
        cfu((ATL.ig*)@this, lp);
        return @this;
    }
    /// <summary>
    /// Maps a CRT return code to MFC exceptions. 0 and 80 come back unchanged. 12 raises a memory
    /// exception. 22, 34 and any other code first raise an invalid-argument exception. The code is
    /// returned only when no exception propagates.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error) {
        switch (error) {
        case 0:
        case 80:
            return error;
        case 12:
            AfxThrowMemoryException();
            return error;
        case 22:
        case 34:
            AfxThrowInvalidArgException();
            AfxThrowMemoryException();
            return error;
        default:
            AfxThrowInvalidArgException();
            AfxThrowInvalidArgException();
            AfxThrowMemoryException();
            return error;
        }
    }
    /// <summary>
    /// Bounded copy through memcpy_s, with its result code routed through AfxCrtErrorCheck.
    /// </summary>
    internal static unsafe void cfi(void* _S1, uint _S1max, void* _S2, uint _N) {
        AfxCrtErrorCheck(memcpy_s(_S1, _S1max, _S2, _N));
    }
    /// <summary>
    /// Bounded string copy through strcpy_s, with errors mapped the same way.
    /// </summary>
    internal static unsafe void clk(sbyte* _Dst, uint _SizeInChars, sbyte* _Src) {
        AfxCrtErrorCheck(strcpy_s(_Dst, _SizeInChars, _Src));
    }
    /// <summary>
    /// Copies pSrc into this variant with VariantCopy.
    /// </summary>
    internal static unsafe void cfk(ATL.CComVariant* @this, tagVARIANT* pSrc) {
        int hr = VariantCopy((tagVARIANT*)@this, pSrc);
        // On failure the variant is marked with type tag 10 and hr is stored in its payload at
        // offset 8, so the object holds the error code before bpa reports it.
        if (hr < 0) {
            *(short*)@this = 10;
            *(int*)((nint)@this + 8) = hr;
            bpa(hr);
        }
    }
    /// <summary>
    /// Moves this variant into pDest without a deep copy. pDest is cleared, the 16 raw bytes are
    /// copied over, and this variant's type is set to 0, so ownership of any payload passes to
    /// pDest.
    /// </summary>
    internal static unsafe int cfj(ATL.CComVariant* @this, tagVARIANT* pDest) {
        if (pDest == null) {
            return -2147467261;
        }
        int hr = VariantClear(pDest);
        // If VariantClear fails, this variant is left untouched and the failure code is returned.
        if (hr >= 0) {
            AfxCrtErrorCheck(memcpy_s((void*)pDest, 16u, (void*)@this, 16u));
            *(short*)@this = 0;
            hr = 0;
        }
        return hr;
    }
    internal static unsafe void cgc(ATL.ir* @this) {
        chw((ATL.iz*)@this);
    }
    internal static unsafe void cga(ATL.ip* @this) {
        chq((ATL.ix*)@this);
    }
    internal static unsafe void cgb(ATL.iq* @this) {
        cht((ATL.iy*)@this);
    }
    internal static unsafe void cfz(ATL.io* @this) {
        chn((ATL.iv*)@this);
    }
    /// <summary>
    /// Stores the dataset pointer at offset 12, then creates the four child objects in a fixed
    /// order: attributes at 16, fields at 20, filters at 24 and categorization at 28. If a later
    /// step throws, the earlier children stay held by their slots in this table.
    /// </summary>
    internal static unsafe void cgh(CDataTable* @this, GDataset* Dataset) {
        *(int*)((nint)@this + 12) = (int)Dataset;
        ATL.ja* attributesObject = (ATL.ja*)@new(48u);
        int attributes;
        // @new may return null; the constructor then isn't run and a null is passed on, which the
        // check after the assignment turns into a memory exception.
        if (attributesObject != null) {
            attributes = (int)chx(attributesObject, 0);
        } else {
            attributes = 0;
        }
        chm((ATL.io*)((nint)@this + 16), (CDataAttributes*)attributes);
        if ((byte)(*(int*)((nint)@this + 16) == 0 ? 1 : 0) != 0) {
            AfxThrowMemoryException();
        }
        ATL.jb* fieldsObject = (ATL.jb*)@new(44u);
        int fields;
        if (fieldsObject != null) {
            fields = (int)cic(fieldsObject, 0);
        } else {
            fields = 0;
        }
        chp((ATL.ip*)((nint)@this + 20), (CDataFields*)fields);
        if ((byte)(*(int*)((nint)@this + 20) == 0 ? 1 : 0) != 0) {
            AfxThrowMemoryException();
        }
        ATL.jc* filtersObject = (ATL.jc*)@new(48u);
        int filters;
        if (filtersObject != null) {
            filters = (int)cih(filtersObject, 0);
        } else {
            filters = 0;
        }
        chs((ATL.iq*)((nint)@this + 24), (CFilters*)filters);
        if ((byte)(*(int*)((nint)@this + 24) == 0 ? 1 : 0) != 0) {
            AfxThrowMemoryException();
        }
        ATL.jd* categorizationObject = (ATL.jd*)@new(44u);
        int categorization;
        if (categorizationObject != null) {
            categorization = (int)cim(categorizationObject, 0);
        } else {
            categorization = 0;
        }
        chv((ATL.ir*)((nint)@this + 28), (CAttributeCategorization*)categorization);
        if ((byte)(*(int*)((nint)@this + 28) == 0 ? 1 : 0) != 0) {
            AfxThrowMemoryException();
        }
    }
    /// <summary>
    /// Assigns lp into the interface-pointer slot through bnr only when it differs from the current
    /// pointer. An equal pointer returns the current value unchanged, so the object isn't released
    /// while it is being reassigned. chp, chs and chv below do the same for their types.
    /// </summary>
    internal static unsafe CDataAttributes* chm(ATL.io* @this, CDataAttributes* lp) {
        uint current = (uint)(*(int*)@this);
        if ((byte)((byte)((int)current == (nint)lp ? 1 : 0) == 0 ? 1 : 0) != 0) {
            return (CDataAttributes*)bnr((IUnknown**)@this, (IUnknown*)lp);
        }
        return (CDataAttributes*)current;
    }
    internal static unsafe ATL.io* chl(ATL.io* @this, CDataAttributes* lp) {
        cjj((ATL.iv*)@this, lp);
        return @this;
    }
    internal static unsafe void cis(std.je* @this) {
        cje((std.jf*)@this);
    }
    internal static unsafe CDataFields* chp(ATL.ip* @this, CDataFields* lp) {
        uint current = (uint)(*(int*)@this);
        if ((byte)((byte)((int)current == (nint)lp ? 1 : 0) == 0 ? 1 : 0) != 0) {
            return (CDataFields*)bnr((IUnknown**)@this, (IUnknown*)lp);
        }
        return (CDataFields*)current;
    }
    internal static unsafe ATL.ip* cho(ATL.ip* @this, CDataFields* lp) {
        cjk((ATL.ix*)@this, lp);
        return @this;
    }
    internal static unsafe void ciy(CDataFields* @this) {
        cds((au*)((nint)@this + 8));
    }
    internal static unsafe CFilters* chs(ATL.iq* @this, CFilters* lp) {
        uint current = (uint)(*(int*)@this);
        if ((byte)((byte)((int)current == (nint)lp ? 1 : 0) == 0 ? 1 : 0) != 0) {
            return (CFilters*)bnr((IUnknown**)@this, (IUnknown*)lp);
        }
        return (CFilters*)current;
    }
    internal static unsafe ATL.iq* chr(ATL.iq* @this, CFilters* lp) {
        cjl((ATL.iy*)@this, lp);
        return @this;
    }
    internal static unsafe void cja(CFilters* @this) {
        ckv((iu*)((nint)@this + 8));
    }
    internal static unsafe void cjc(CAttributeCategorization* @this) {
        ckw((ax*)((nint)@this + 8));
    }
    internal static unsafe CAttributeCategorization* chv(ATL.ir* @this, CAttributeCategorization* lp) {
        uint current = (uint)(*(int*)@this);
        if ((byte)((byte)((int)current == (nint)lp ? 1 : 0) == 0 ? 1 : 0) != 0) {
            return (CAttributeCategorization*)bnr((IUnknown**)@this, (IUnknown*)lp);
        }
        return (CAttributeCategorization*)current;
    }
    internal static unsafe ATL.ir* chu(ATL.ir* @this, CAttributeCategorization* lp) {
        cjm((ATL.iz*)@this, lp);
        return @this;
    }
    internal static unsafe uint chz(ATL.ja* @this) {
        *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 1;
        return (uint)(*(int*)((nint)@this + 4));
    }
    internal static unsafe uint cie(ATL.jb* @this) {
        *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 1;
        return (uint)(*(int*)((nint)@this + 4));
    }
    internal static unsafe uint cij(ATL.jc* @this) {
        *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 1;
        return (uint)(*(int*)((nint)@this + 4));
    }
    internal static unsafe uint cio(ATL.jd* @this) {
        *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 1;
        return (uint)(*(int*)((nint)@this + 4));
    }
    internal static unsafe void cji(std.bl* @this) {
        cju(@this);
    }
    internal static unsafe std.bx* ckb(std.bx* @this, std.aa* _Parg, std.bw* _Al) {
        std.co._Node* head;
        std.aa _PargCopy = *_Parg;
        *(int*)((nint)@this + 8) = 0;
        head = bkz(1u, 0);
        *(int*)((nint)@this + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(sbyte*)((nint)head + 44) = 1;
        *(sbyte*)((nint)head + 45) = 1;
        return @this;
    }
    internal static unsafe void ciu(std.bd* @this) {
        cjh((std.bk*)@this);
    }
    internal static unsafe void cjf(std.jg* @this) {
        cjq(@this);
    }
    internal static unsafe void cjp(std.jj* @this) {
        delete((void*)*(int*)((nint)@this + 4));
    }
    internal static unsafe void cjq(std.jg* @this) {
        if (*(int*)@this != 0) {
            drw((std._Container_base0*)@this);
            delete((void*)*(int*)@this);
        }
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
    }
    internal static unsafe void cjt(std.bx* @this) {
        delete((void*)*(int*)((nint)@this + 4));
    }
    internal static unsafe void cju(std.bl* @this) {
        // Frees the vector storage only when the first pointer is set, then zeroes the first, last
        // and end words so the vector reads as empty. cjq above is identical.
        if (*(int*)@this != 0) {
            drw((std._Container_base0*)@this);
            delete((void*)*(int*)@this);
        }
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
    }
    /// <summary>
    /// Writes the word at offset 4 into result as an iterator value; cle, cmp and cnw do the same
    /// for their containers.
    /// </summary>
    internal static unsafe std.jk* cjw(std.jf* @this, std.jk* result) {
        *(int*)result = *(int*)((nint)@this + 4);
        return result;
    }
    /// <summary>
    /// Builds an iterator by storing the node pointer; the list argument isn't kept.
    /// </summary>
    internal static unsafe std.jk* cki(std.jk* @this, std.jm._Node* _Pnode, std.jj* _Plist) {
        *(int*)@this = (int)_Pnode;
        return @this;
    }
    internal static unsafe std.jj* cjy(std.jj* @this, std.aa* _Parg, std.ji* _Al) {
        std.jm._Node* head;
        std.aa _PargCopy = *_Parg;
        *(int*)((nint)@this + 8) = 0;
        head = ckz(1u, 0);
        *(int*)((nint)@this + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(sbyte*)((nint)head + 44) = 1;
        *(sbyte*)((nint)head + 45) = 1;
        return @this;
    }
    internal static unsafe std.ij* cle(std.jg* @this, std.ij* result) {
        *(int*)result = *(int*)((nint)@this + 4);
        return result;
    }
    internal static unsafe std.jo* ckx(std.jo* _Val) {
        return _Val;
    }
    /// <summary>
    /// Destroys the element in place with flag 0, so clb only runs the destructor and doesn't free
    /// memory; the node itself is freed by the erase loop.
    /// </summary>
    internal static unsafe void cky(std.ji* _Alval, std.jo* _Pdest) {
        clb(_Pdest, 0u);
    }
    /// <summary>
    /// Runs the destructor, and frees the object as well only when bit 0 of flags is set. Example:
    /// 1 destroys and deletes, 0 only destroys.
    /// </summary>
    internal static unsafe void* clb(std.jo* @this, uint flags) {
        cld((std.jq*)@this);
        if ((flags & 1u) != 0u) {
            delete((void*)@this);
        }
        return (void*)@this;
    }
    internal static unsafe void clc(std.jo* @this) {
        cld((std.jq*)@this);
    }
    internal static unsafe void cld(std.jq* @this) {
        bps((std.cx*)@this, true, 0u);
    }
    /// <summary>
    /// Node field accessors: byte 44, byte 45 (the sentinel flag tested by the erase loops), and
    /// links at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe sbyte* ckd(std.jm._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 44);
    }
    internal static unsafe sbyte* cke(std.jm._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 45);
    }
    internal static unsafe std.jm._Node** ckf(std.jm._Node* _Pnode) {
        return (std.jm._Node**)_Pnode;
    }
    internal static unsafe std.jm._Node** ckg(std.jm._Node* _Pnode) {
        return (std.jm._Node**)((nint)_Pnode + 4);
    }
    internal static unsafe std.jm._Node** ckh(std.jm._Node* _Pnode) {
        return (std.jm._Node**)((nint)_Pnode + 8);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ckj(std.ii* @this, std.ii* _Right) {
        // Iterators are equal when they hold the same node pointer.
        return *(int*)@this == *(int*)_Right;
    }
    /// <summary>
    /// Same erase walk as cdr, for this tree type.
    /// </summary>
    internal static unsafe void ckk(std.jf* @this, std.jm._Node* _Rootnode) {
        std.jm._Node* node = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 45) == 0) {
            std.jf* allocator = (std.jf*)((nint)@this + 13);
            for (;;) {
                ckk(@this, (std.jm._Node*)*(int*)((nint)node + 8));
                node = (std.jm._Node*)*(int*)node;
                cky((std.ji*)allocator, (std.jo*)((nint)_Rootnode + 12));
                delete((void*)_Rootnode);
                _Rootnode = node;
                if (*(sbyte*)((nint)node + 45) != 0) {
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Returns addresses of links inside the head node found at offset 4: offset 8 here and offset
    /// 4 in ckn.
    /// </summary>
    internal static unsafe std.jm._Node** ckm(std.jf* @this) {
        return (std.jm._Node**)(*(int*)((nint)@this + 4) + 8);
    }
    internal static unsafe std.jm._Node** ckn(std.jf* @this) {
        return (std.jm._Node**)(*(int*)((nint)@this + 4) + 4);
    }
    /// <summary>
    /// The payload starts at offset 12, right after the three links.
    /// </summary>
    internal static unsafe std.jo* ckp(std.jm._Node* _Pnode) {
        return (std.jo*)((nint)_Pnode + 12);
    }
    internal static unsafe std.ii* cks(std.ii* @this) {
        cku((std.jp*)@this);
        return @this;
    }
    internal static unsafe std.jm._Node* ckt(std.jp* @this) {
        return (std.jm._Node*)*(int*)@this;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool clg(std.ik* @this, std.ik* _Right) {
        // Inequality by comparing stored pointers.
        return *(int*)@this != *(int*)_Right;
    }
    internal static unsafe void clm(ATL.jy* @this) {
        cll((ATL.jx*)@this);
    }
    internal static unsafe void clo(ATL.ka* @this) {
        cln((ATL.jz*)@this);
    }
    internal static unsafe void clx(CDataTables* @this) {
    }
    internal static unsafe void cly(CDataTables* @this) {
        // Releases the collection at offset 8.
        cnn((kh*)((nint)@this + 8));
    }
    internal static unsafe void cma(ATL.kg* @this) {
        cmg((ATL.ki*)@this);
    }
    internal static unsafe ATL.kg* cmf(ATL.kg* @this, CDataTable* lp) {
        cmn((ATL.ki*)@this, lp);
        return @this;
    }
    internal static unsafe void con(std.kn* _Alval, ATL.kj** _Pdest, ATL.kj** _Src) {
        cpp(_Alval, _Pdest, _Src);
    }
    internal static unsafe void cnz(std.kt* @this) {
        coa((std.kv*)@this);
    }
    internal static unsafe void coa(std.kv* @this) {
        bps((std.cx*)@this, true, 0u);
    }
    internal static unsafe uint cow(ATL.kw* @this) {
        *(int*)((nint)@this + 16) = *(int*)((nint)@this + 16) + 1;
        return (uint)(*(int*)((nint)@this + 16));
    }
    internal static unsafe void cpc(ATL.ky* @this) {
        cpd((ATL.kx*)@this);
    }
    /// <summary>
    /// Releases the member at offset 4 through bov.
    /// </summary>
    internal static unsafe void cpd(ATL.kx* @this) {
        ATL.dg* member = (ATL.dg*)((nint)@this + 4);
        bov((ATL.fq*)member);
    }
    internal static unsafe std.kq* cpg(std.kq* @this) {
        cph((std.ku*)@this);
        return @this;
    }
    internal static unsafe std.kc* cpf(std.kc* @this) {
        cph((std.ku*)@this);
        return @this;
    }
    /// <summary>
    /// Frees the block and ignores the count; cka, cmr and cms do the same.
    /// </summary>
    internal static unsafe void cjz(std.jl* @this, std.jm._Node* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe void cka(std.jh* @this, ATL.jn** _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe ATL.kj** cop(ATL.kj** _First, ATL.kj** _Last, ATL.kj** _Dest) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return cop(_First, _Last, _Dest, tag);
    }
    internal static unsafe void cmr(std.kr* @this, std.ks._Node* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe void cms(std.kn* @this, ATL.kj** _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe ATL.jn** cli(ATL.jn** _First, ATL.jn** _Last, ATL.jn** _Dest) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return cli(_First, _Last, _Dest, tag);
    }
    /// <summary>
    /// Same pointer-range move as cdw, for this element type.
    /// </summary>
    internal static unsafe ATL.jn** cli(ATL.jn** _First, ATL.jn** _Last, ATL.jn** _Dest, std._Scalar_ptr_iterator_tag _Unchecked_tag) {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (ATL.jn**)((int)byteCount + (nint)_Dest);
    }
    internal static unsafe sbyte* cmu(std.ks._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 44);
    }
    internal static unsafe sbyte* cmv(std.ks._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 45);
    }
    internal static unsafe std.ks._Node** cmw(std.ks._Node* _Pnode) {
        return (std.ks._Node**)_Pnode;
    }
    internal static unsafe std.ks._Node** cmx(std.ks._Node* _Pnode) {
        return (std.ks._Node**)((nint)_Pnode + 4);
    }
    internal static unsafe std.ks._Node** cmy(std.ks._Node* _Pnode) {
        return (std.ks._Node**)((nint)_Pnode + 8);
    }
    internal static unsafe std.kq* cmz(std.kq* @this, std.ks._Node* _Pnode, std.kp* _Plist) {
        *(int*)@this = (int)_Pnode;
        return @this;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cna(std.kc* @this, std.kc* _Right) {
        return *(int*)@this == *(int*)_Right;
    }
    /// <summary>
    /// Same erase walk as cdr, for this map type, destroying each payload through cns.
    /// </summary>
    internal static unsafe void cnb(std.kl* @this, std.ks._Node* _Rootnode) {
        std.ks._Node* node = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 45) == 0) {
            std.kl* allocator = (std.kl*)((nint)@this + 13);
            for (;;) {
                cnb(@this, (std.ks._Node*)*(int*)((nint)node + 8));
                node = (std.ks._Node*)*(int*)node;
                cns((std.ko*)allocator, (std.kt*)((nint)_Rootnode + 12));
                delete((void*)_Rootnode);
                _Rootnode = node;
                if (*(sbyte*)((nint)node + 45) != 0) {
                    break;
                }
            }
        }
    }
    internal static unsafe std.ks._Node** cnd(std.kl* @this) {
        return (std.ks._Node**)(*(int*)((nint)@this + 4) + 8);
    }
    internal static unsafe std.ks._Node** cne(std.kl* @this) {
        return (std.ks._Node**)(*(int*)((nint)@this + 4) + 4);
    }
    internal static unsafe std.kt* cng(std.ks._Node* _Pnode) {
        return (std.kt*)((nint)_Pnode + 12);
    }
    internal static unsafe std.ks._Node* cnk(std.ku* @this) {
        return (std.ks._Node*)*(int*)@this;
    }
    /// <summary>
    /// Element count of the vector at offset 20: the last pointer at 24 minus the first at 20,
    /// shifted right by 2. Example: 12 bytes give 3. Always returns 0.
    /// </summary>
    internal static unsafe int cnp(kh* @this, int* pVal) {
        *pVal = *(int*)((nint)@this + 20 + 4) - *(int*)((nint)@this + 20) >> 2;
        return 0;
    }
    internal static unsafe int cnq(kh* @this, IUnknown** pVal, IUnknown* pUnkForRelease) {
        // Builds an enumerator over the same vector at offset 20 through col.
        return col(pVal, pUnkForRelease, (std.km*)((nint)@this + 20));
    }
    internal static unsafe int clq(_GUID* clsid, char* lpszDesc, _GUID* iid, int hRes) {
        // Forwards to clp with 0 and nulls for the extra arguments.
        return clp(clsid, lpszDesc, 0u, null, iid, hRes, null);
    }
    internal static unsafe void clr(void* p) {
        delete(p);
    }
    internal static unsafe void* cls(uint nSize) {
        return @new(nSize);
    }
    internal static unsafe uint cmj(ATL.kj* @this) {
        *(int*)((nint)@this + 8) = *(int*)((nint)@this + 8) + 1;
        return (uint)(*(int*)((nint)@this + 8));
    }
    /// <summary>
    /// cpo builds a node from _Val, and cou links it in at _Where and fills result.
    /// </summary>
    internal static unsafe std.kq* com(std.kl* @this, std.kq* result, std.kc _Where, std.kt* _Val) {
        cou(@this, result, _Where, cpo((std.kp*)@this, _Val));
        return result;
    }
    internal static unsafe std.kq* cmp(std.kl* @this, std.kq* result) {
        *(int*)result = *(int*)((nint)@this + 4);
        return result;
    }
    internal static unsafe std.kd* cnw(std.km* @this, std.kd* result) {
        *(int*)result = *(int*)((nint)@this + 4);
        return result;
    }
    /// <summary>
    /// Appends one pointer to the vector.
    /// </summary>
    internal static unsafe void cnx(std.km* @this, ATL.kj** _Val) {
        // If _Val points into this vector's own storage, its index is computed first. Growing with
        // cod may move the storage and leave _Val dangling, so the element is read back through
        // first plus index afterwards.
        if (coc(@this, _Val)) {
            uint index = (uint)(int)((nint)_Val - *(int*)@this >> 2);
            // Last equal to end means no spare capacity, so one more slot is reserved before the
            // write.
            if (*(int*)((nint)@this + 4) == *(int*)((nint)@this + 8)) {
                cod(@this, 1u);
            }
            con((std.kn*)((nint)@this + 12), (ATL.kj**)(*(int*)((nint)@this + 4)), (ATL.kj**)((int)(index * 4u) + *(int*)@this));
            *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 4;
        } else {
            if (*(int*)((nint)@this + 4) == *(int*)((nint)@this + 8)) {
                cod(@this, 1u);
            }
            coo((std.kn*)((nint)@this + 12), (ATL.kj**)(*(int*)((nint)@this + 4)), _Val);
            *(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + 4;
        }
    }
    internal static unsafe void coo(std.kn* _Alval, ATL.kj** _Pdest, ATL.kj** _Src) {
        cpr(_Pdest, _Src);
    }
    internal static unsafe ATL.kj** cop(ATL.kj** _First, ATL.kj** _Last, ATL.kj** _Dest, std._Scalar_ptr_iterator_tag _Unchecked_tag) {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (ATL.kj**)((int)byteCount + (nint)_Dest);
    }
    internal static unsafe ATL.kj** cpq(ATL.kj** _First, ATL.kj** _Last, ATL.kj** _Dest, std.kn* _Al) {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (ATL.kj**)((nint)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }
    /// <summary>
    /// Stores a copy of the pointer at _Ptr; a null _Ptr skips the store. The finally block calls
    /// the placement delete only when the store didn't complete. cpr is the same.
    /// </summary>
    internal static unsafe void cpp(std.kn* @this, ATL.kj** _Ptr, ATL.kj** _Val) {
        ATL.kj** target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
    internal static unsafe void cpr(ATL.kj** _Ptr, ATL.kj** _Val) {
        ATL.kj** target;
        void* place = (void*)_Ptr;
        target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)target, place);
            }
        }
    }
    /// <summary>
    /// Picks a new capacity. The current capacity is end minus first, in 4-byte elements, and grows
    /// by half; if that would pass 1073741823 it becomes 0. The larger of that and _Count wins.
    /// Example: capacity 10 gives 15, and a request of 20 gives 20.
    /// </summary>
    internal static unsafe uint coi(std.km* @this, uint _Count) {
        uint capacity = (uint)(*(int*)((nint)@this + 8) - *(int*)@this >> 2);
        uint growth = capacity >> 1;
        uint newCapacity;
        if (1073741823u - growth < capacity) {
            newCapacity = 0u;
        } else {
            newCapacity = capacity + growth;
        }
        uint result = newCapacity;
        if (newCapacity < _Count) {
            result = _Count;
        }
        return result;
    }
    internal static unsafe std.kt* cnr(std.kt* _Val) {
        return _Val;
    }
    internal static unsafe void cns(std.ko* _Alval, std.kt* _Pdest) {
        cot(_Pdest, 0u);
    }
    internal static unsafe std.cx* coq(std.kt* _Val) {
        return (std.cx*)_Val;
    }
    /// <summary>
    /// Moves a pointer range to _Ptr through cpq, which adds the byte count to memmove's return
    /// value.
    /// </summary>
    internal static unsafe ATL.kj** cor(std.km* @this, ATL.kj** _First, ATL.kj** _Last, ATL.kj** _Ptr) {
        return cpq(_First, _Last, _Ptr, (std.kn*)((nint)@this + 12));
    }
    /// <summary>
    /// Same flag rule as clb: destroy always, and free only when bit 0 is set.
    /// </summary>
    internal static unsafe void* cot(std.kt* @this, uint flags) {
        coa((std.kv*)@this);
        if ((flags & 1u) != 0u) {
            delete((void*)@this);
        }
        return (void*)@this;
    }
    internal static unsafe std.cx* cob(std.ks._Node* _Pnode) {
        return (std.cx*)((nint)_Pnode + 12);
    }
    /// <summary>
    /// Builds the pair payload from a string and a pointer through coj.
    /// </summary>
    internal static unsafe std.kt* coe(std.kt* @this, std.cx* _Val1, ATL.kj** _Val2) {
        coj((std.kv*)@this, _Val1, _Val2);
        return @this;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool coc(std.km* @this, ATL.kj** _Ptr) {
        int result;
        if ((nuint)_Ptr < (uint)(*(int*)((nint)@this + 4)) && (uint)(*(int*)@this) <= (nuint)_Ptr) {
            result = 1;
        } else {
            result = 0;
        }
        return (byte)result != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cof(std.ke* @this, std.ke* _Right) {
        // Inequality by comparing stored pointers.
        return *(int*)@this != *(int*)_Right;
    }
    internal static unsafe std.kc* cnj(std.kc* @this) {
        // Initializes the iterator through cnl and returns it.
        cnl((std.ku*)@this);
        return @this;
    }
}
