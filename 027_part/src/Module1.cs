internal partial class Module1 {

    /// <summary>
    /// HRESULT compared with CdbException::m_hr in HandleDaoException. The unchecked cast is needed
    /// because the literal is above int.MaxValue and would not otherwise convert to int.
    /// </summary>
    private const int DaoErrorObjectNotFound = unchecked((int)0x800A0BC3);

    /// <summary>
    /// Second HRESULT that HandleDaoException treats the same as DaoErrorObjectNotFound, with the
    /// same unchecked conversion.
    /// </summary>
    private const int DaoErrorItemNotFound = unchecked((int)0x800A0CC1);

    /// <summary>
    /// Reason code passed to ThrowGDatabaseException in place of the original exception when m_hr
    /// matches either constant above.
    /// </summary>
    private const uint MissingObjectReason = 42u;

    /// <summary>
    /// Moves nCount elements of 4 bytes each between the archive and pElements. In MFC's CArchive,
    /// mode bit 1 marks loading, so the first branch is the store path. Both paths split the work
    /// into chunks of at most 536870911 elements, the largest count whose byte size (2147483644)
    /// stays below 2^31. For example, nCount 600000000 gives chunks of 536870911 and 63129089
    /// elements. A zero count with a null array is accepted and transfers nothing, but a nonzero
    /// count with a null array throws.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GFieldBase** pElements, int nCount) {
        if (((nCount != 0) 
                    && pElements == null)) {
            AfxThrowInvalidArgException();
        }
        if (((ar->m_nMode & 1) == 0)) {
            // The signed count is reinterpreted as unsigned. The do/while sits behind the
            // nRemaining > 0 guard, so a count of zero never calls apuc.
            uint nRemaining = ((uint)nCount);
            GFieldBase** pb = pElements;
            if ((nRemaining > 0)) {
                do {
                    uint nElemCount;
                    if ((nRemaining < 536870911)) {
                        nElemCount = nRemaining;
                    }
                    else {
                        nElemCount = 536870911;
                    }
                    // The byte length is the element count times 4. pb then advances by elements,
                    // not bytes, so the next chunk starts right after the last element handed
                    // over.
                    apuc(ar, pb, (nElemCount * 4));
                    nRemaining = (nRemaining - nElemCount);
                    pb += nElemCount;
                }
                while ((nRemaining > 0));
            }
            return;
        }
        // The load path mirrors the store path. Each chunk's byte count is computed once and then
        // compared with what apud returns.
        uint nRemaining2 = ((uint)nCount);
        GFieldBase** pb2 = pElements;
        if ((nRemaining2 > 0)) {
            do {
                uint nElemCount2;
                if ((nRemaining2 < 536870911)) {
                    nElemCount2 = nRemaining2;
                }
                else {
                    nElemCount2 = 536870911;
                }
                uint nReadBytes = (nElemCount2 * 4);
                // A result from apud that differs from the requested byte count throws with code
                // 3, MFC's CArchiveException::endOfFile. Truncated input therefore stops the load
                // instead of leaving later elements unread.
                if ((apud(ar, pb2, nReadBytes) != nReadBytes)) {
                    AfxThrowArchiveException(3, 0);
                }
                nRemaining2 = (nRemaining2 - nElemCount2);
                pb2 += nElemCount2;
            }
            while ((nRemaining2 > 0));
        }
    }

    /// <summary>
    /// Same store/load chunking as the GFieldBase** overload, applied to GIndexBase** arrays: 4
    /// bytes per element, at most 536870911 elements per call, and a throw on a short read.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GIndexBase** pElements, int nCount) {
        if (((nCount != 0) 
                    && pElements == null)) {
            AfxThrowInvalidArgException();
        }
        if (((ar->m_nMode & 1) == 0)) {
            uint nRemaining = ((uint)nCount);
            GIndexBase** pb = pElements;
            if ((nRemaining > 0)) {
                do {
                    uint nElemCount;
                    if ((nRemaining < 536870911)) {
                        nElemCount = nRemaining;
                    }
                    else {
                        nElemCount = 536870911;
                    }
                    apuc(ar, pb, (nElemCount * 4));
                    nRemaining = (nRemaining - nElemCount);
                    pb += nElemCount;
                }
                while ((nRemaining > 0));
            }
            return;
        }
        uint nRemaining2 = ((uint)nCount);
        GIndexBase** pb2 = pElements;
        if ((nRemaining2 > 0)) {
            do {
                uint nElemCount2;
                if ((nRemaining2 < 536870911)) {
                    nElemCount2 = nRemaining2;
                }
                else {
                    nElemCount2 = 536870911;
                }
                uint nReadBytes = (nElemCount2 * 4);
                if ((apud(ar, pb2, nReadBytes) != nReadBytes)) {
                    AfxThrowArchiveException(3, 0);
                }
                nRemaining2 = (nRemaining2 - nElemCount2);
                pb2 += nElemCount2;
            }
            while ((nRemaining2 > 0));
        }
    }

    /// <summary>
    /// Same store/load chunking and short-read check as the other pointer-array overloads, applied
    /// to GRelation** arrays.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GRelation** pElements, int nCount) {
        if (((nCount != 0) 
                    && pElements == null)) {
            AfxThrowInvalidArgException();
        }
        if (((ar->m_nMode & 1) == 0)) {
            uint nRemaining = ((uint)nCount);
            GRelation** pb = pElements;
            if ((nRemaining > 0)) {
                do {
                    uint nElemCount;
                    if ((nRemaining < 536870911)) {
                        nElemCount = nRemaining;
                    }
                    else {
                        nElemCount = 536870911;
                    }
                    apuc(ar, pb, (nElemCount * 4));
                    nRemaining = (nRemaining - nElemCount);
                    pb += nElemCount;
                }
                while ((nRemaining > 0));
            }
            return;
        }
        uint nRemaining2 = ((uint)nCount);
        GRelation** pb2 = pElements;
        if ((nRemaining2 > 0)) {
            do {
                uint nElemCount2;
                if ((nRemaining2 < 536870911)) {
                    nElemCount2 = nRemaining2;
                }
                else {
                    nElemCount2 = 536870911;
                }
                uint nReadBytes = (nElemCount2 * 4);
                if ((apud(ar, pb2, nReadBytes) != nReadBytes)) {
                    AfxThrowArchiveException(3, 0);
                }
                nRemaining2 = (nRemaining2 - nElemCount2);
                pb2 += nElemCount2;
            }
            while ((nRemaining2 > 0));
        }
    }

    /// <summary>
    /// Tears down the collection by passing it, viewed as a CdbOleObject, to apvr. Every Cdb*
    /// Destroy overload here ends with that same call.
    /// </summary>
    internal static unsafe void Destroy(CdbIndexFields* pThis) {
        apvr(((CdbOleObject*)pThis));
    }

    /// <summary>
    /// AfxVariantInit puts the variant into a known empty state, and pThis is returned so the call
    /// can be used as an expression. Pair this with Destroy, whose VariantClear expects an
    /// initialised variant.
    /// </summary>
    internal static unsafe COleVariant* Construct(COleVariant* pThis) {
        AfxVariantInit(((tagVARIANT*)pThis));
        return pThis;
    }

    /// <summary>
    /// VariantClear frees whatever the variant holds and leaves it empty. It is only valid on a
    /// variant that went through Construct or was otherwise initialised.
    /// </summary>
    internal static unsafe void Destroy(COleVariant* pThis) {
        VariantClear(((tagVARIANT*)pThis));
    }

    internal static unsafe void Destroy(CdbProperties* pThis) {
        apvr(((CdbOleObject*)pThis));
    }

    internal static unsafe void Destroy(CdbDynamicCollection* pThis) {
        apvr(((CdbOleObject*)pThis));
    }

    internal static unsafe void Destroy(CdbFields* pThis) {
        apvr(((CdbOleObject*)pThis));
    }

    internal static unsafe void Destroy(CdbCollection* pThis) {
        apvr(((CdbOleObject*)pThis));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Contains(GUnits* pThis, ATL.ae* Name) {
        return apbq(pThis, Name);
    }

    internal static unsafe GUnit* GetFirst(GUnits* pThis) {
        return apbj(pThis);
    }

    internal static unsafe GDatabase* GetDatabase(GUnits* pThis) {
        return pThis->m_Database;
    }

    internal static unsafe GUnitSystem* GetFirst(GUnitSystems* pThis) {
        return pThis->m_pFirstSystem;
    }

    /// <summary>
    /// Stores the back pointer that GetCount and GetInfo read, so this must run before either of
    /// them. No other field is set here.
    /// </summary>
    internal static unsafe GUnitSystem* Construct(GUnitSystem* pThis, GUnitSystems* Systems) {
        pThis->m_Systems = Systems;
        return pThis;
    }

    /// <summary>
    /// The count comes from m_Systems, not from this system. Every system constructed with the same
    /// Systems therefore reports the same value.
    /// </summary>
    internal static unsafe int GetCount(GUnitSystem* pThis) {
        return apdl(pThis->m_Systems);
    }

    internal static unsafe void GetInfo(GUnitSystem* pThis, CStringList* Info) {
        apdo(pThis->m_Systems, Info);
    }

    /// <summary>
    /// Passes uxu's address to _atexit_m so that it runs at exit. No flag is kept here, so each
    /// call makes another registration request.
    /// </summary>
    internal static unsafe void RegisterExitHandler() {
        _atexit_m(&uxu);
    }

    /// <summary>
    /// Maps m_nPrimitiveUnitType values 1 through 7 to fixed string IDs, taken as they stand. The
    /// IDs are not in type order: 3 gives 191 while 7 gives 190. Type 0 and any value outside 0..7
    /// both yield 0, so a caller cannot tell them apart from the result.
    /// </summary>
    internal static unsafe uint GetPrimitiveUnitTypeStringID(GCombinedUnit* pThis) {
        switch (pThis->m_nPrimitiveUnitType) {
            case 0:
                return 0;
            case 1:
                return 186;
            case 2:
                return 187;
            case 3:
                return 191;
            case 4:
                return 188;
            case 5:
                return 189;
            case 6:
                return 192;
            case 7:
                return 190;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Advances m_iCharIndex past consecutive characters that _ismbcspace reports as space,
    /// stopping at the first other character or at the string length. For "  kg" starting at 0, the
    /// index ends at 2. If the index is already at or past the end, nothing is read and the index
    /// is left unchanged.
    /// </summary>
    internal static unsafe void SkipWhitespace(GCombinedUnit* pThis) {
        ATL.aj* pStr = (ATL.aj*)&pThis->m_strToParse;
        if ((pThis->m_iCharIndex < apuu(pStr))) {
            do {
                // The length is re-read through apuu on every pass, and the index is checked
                // against it before apvw runs, so no character past the end is fetched.
                sbyte ch = apvw(pStr, pThis->m_iCharIndex);
                if ((_ismbcspace((uint)ch) == 0)) {
                    break;
                }
                pThis->m_iCharIndex = (pThis->m_iCharIndex + 1);
            }
            while ((pThis->m_iCharIndex < apuu(pStr)));
        }
    }

    /// <summary>
    /// Clears the head, tail, count and free-list fields together, then passes m_pBlocks to apua
    /// and nulls it. After that, no field still points at what was handed to apua. The pointer is
    /// cast to int for that call.
    /// </summary>
    internal static unsafe void RemoveAll(be* pThis) {
        pThis->m_pNodeTail = null;
        pThis->m_pNodeHead = null;
        pThis->m_nCount = 0;
        pThis->m_pFreeList = null;
        apua((int)pThis->m_pBlocks);
        pThis->m_pBlocks = null;
    }

    /// <summary>
    /// Linear search by pointer identity. It starts at the head when startAfter is null, otherwise
    /// at the node after startAfter, which must be a node of this same pThis. It returns the
    /// matching node cast to a position, or null at the end. Passing a returned position back as
    /// startAfter finds the next duplicate.
    /// </summary>
    internal static unsafe __POSITION* Find(bf* pThis, GUnit* searchValue, __POSITION* startAfter) {
        bf.CNode* pNode;
        if ((startAfter == null)) {
            pNode = pThis->m_pNodeHead;
        }
        else {
            pNode = ((bf.CNode*)startAfter)->pNext;
        }
        while ((pNode != null)) {
            if ((pNode->data == searchValue)) {
                return ((__POSITION*)pNode);
            }
            pNode = pNode->pNext;
        }
        return null;
    }

    /// <summary>
    /// Pushes pNode onto the free list and decrements the count. When the count reaches zero, every
    /// field is reset exactly as RemoveAll does, including m_pBlocks, so the node just pushed is
    /// dropped along with the free list.
    /// </summary>
    internal static unsafe void FreeNode(be* pThis, be.CNode* pNode) {
        pNode->pNext = pThis->m_pFreeList;
        pThis->m_pFreeList = pNode;
        pThis->m_nCount = (pThis->m_nCount - 1);
        if ((pThis->m_nCount == 0)) {
            pThis->m_pNodeTail = null;
            pThis->m_pNodeHead = null;
            pThis->m_nCount = 0;
            pThis->m_pFreeList = null;
            apua((int)pThis->m_pBlocks);
            pThis->m_pBlocks = null;
        }
    }

    /// <summary>
    /// Same store/load chunking as the pointer overloads, but each Token takes 8 bytes. The cap is
    /// therefore 268435455 elements (2147483640 bytes), again below 2^31.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GCombinedUnit.Token* pElements, int nCount) {
        if (((nCount != 0) 
                    && pElements == null)) {
            AfxThrowInvalidArgException();
        }
        if (((ar->m_nMode & 1) == 0)) {
            uint nRemaining = ((uint)nCount);
            GCombinedUnit.Token* pb = pElements;
            if ((nRemaining > 0)) {
                do {
                    uint nElemCount;
                    if ((nRemaining < 268435455)) {
                        nElemCount = nRemaining;
                    }
                    else {
                        nElemCount = 268435455;
                    }
                    // Here the byte length is elements times 8, while pb += nElemCount still steps
                    // in whole Tokens.
                    apuc(ar, pb, (nElemCount * 8));
                    nRemaining = (nRemaining - nElemCount);
                    pb += nElemCount;
                }
                while ((nRemaining > 0));
            }
            return;
        }
        uint nRemaining2 = ((uint)nCount);
        GCombinedUnit.Token* pb2 = pElements;
        if ((nRemaining2 > 0)) {
            do {
                uint nElemCount2;
                if ((nRemaining2 < 268435455)) {
                    nElemCount2 = nRemaining2;
                }
                else {
                    nElemCount2 = 268435455;
                }
                uint nReadBytes = (nElemCount2 * 8);
                if ((apud(ar, pb2, nReadBytes) != nReadBytes)) {
                    AfxThrowArchiveException(3, 0);
                }
                nRemaining2 = (nRemaining2 - nElemCount2);
                pb2 += nElemCount2;
            }
            while ((nRemaining2 > 0));
        }
    }

    /// <summary>
    /// Same free-list push and reset-on-empty as the be overload. A count reaching zero also passes
    /// m_pBlocks to apua.
    /// </summary>
    internal static unsafe void FreeNode(bf* pThis, bf.CNode* pNode) {
        pNode->pNext = pThis->m_pFreeList;
        pThis->m_pFreeList = pNode;
        pThis->m_nCount = (pThis->m_nCount - 1);
        if ((pThis->m_nCount == 0)) {
            pThis->m_pNodeTail = null;
            pThis->m_pNodeHead = null;
            pThis->m_nCount = 0;
            pThis->m_pFreeList = null;
            apua((int)pThis->m_pBlocks);
            pThis->m_pBlocks = null;
        }
    }

    /// <summary>
    /// Same store/load chunking as the other 4-byte overloads, applied to GUnit** arrays. A short
    /// read throws endOfFile.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GUnit** pElements, int nCount) {
        if (((nCount != 0) 
                    && pElements == null)) {
            AfxThrowInvalidArgException();
        }
        if (((ar->m_nMode & 1) == 0)) {
            uint nRemaining = ((uint)nCount);
            GUnit** pb = pElements;
            if ((nRemaining > 0)) {
                do {
                    uint nElemCount;
                    if ((nRemaining < 536870911)) {
                        nElemCount = nRemaining;
                    }
                    else {
                        nElemCount = 536870911;
                    }
                    apuc(ar, pb, (nElemCount * 4));
                    nRemaining = (nRemaining - nElemCount);
                    pb += nElemCount;
                }
                while ((nRemaining > 0));
            }
            return;
        }
        uint nRemaining2 = ((uint)nCount);
        GUnit** pb2 = pElements;
        if ((nRemaining2 > 0)) {
            do {
                uint nElemCount2;
                if ((nRemaining2 < 536870911)) {
                    nElemCount2 = nRemaining2;
                }
                else {
                    nElemCount2 = 536870911;
                }
                uint nReadBytes = (nElemCount2 * 4);
                if ((apud(ar, pb2, nReadBytes) != nReadBytes)) {
                    AfxThrowArchiveException(3, 0);
                }
                nRemaining2 = (nRemaining2 - nElemCount2);
                pb2 += nElemCount2;
            }
            while ((nRemaining2 > 0));
        }
    }

    internal static unsafe void* AllocateMemory(uint nSize) {
        return @new(nSize);
    }

    internal static unsafe void Reset(GComputedProperties* pThis) {
    }

    internal static unsafe void Destroy(gb* pThis) {
        uuf(&pThis->m_Params);
    }

    internal static unsafe void Destroy(GComputedProperties* pThis) {
        vjz(&pThis->m_Table);
    }

    internal static unsafe int GetTableIndex(GUnit* pThis) {
        return pThis->m_nTableIndex;
    }

    /// <summary>
    /// Ignores pThis and always returns the enum's zero value.
    /// </summary>
    internal static unsafe GNumericProperty.PROPERTY_TYPE GetPropertyType(GConstant* pThis) {
        return default(GNumericProperty.PROPERTY_TYPE);
    }

    /// <summary>
    /// Passes the stored m_fValue and the requested ConvType to aipz on the GNumericProperty view
    /// of the constant. The result is then narrowed to float, so any wider precision from aipz is
    /// lost.
    /// </summary>
    internal static unsafe float GetValue(GConstant* pThis, GNumericProperty.ConversionType ConvType) {
        return ((float)aipz(((GNumericProperty*)pThis), pThis->m_fValue, ConvType));
    }

    internal static unsafe int GetUnitID(GConstant* pThis) {
        return pThis->m_nUnitID;
    }

    /// <summary>
    /// Forwards to vvw with false as the second argument and zeros as the last two. Only Name and
    /// AssureNameValid vary between calls.
    /// </summary>
    internal static unsafe void SetName(GConstant* pThis, ATL.ae* Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AssureNameValid) {
        vvw(pThis, false, Name, AssureNameValid, 0, 0);
    }

    internal static unsafe void SetSchema(GConstants* pThis, ATL.ae* DatabaseSchema) {
        vvz(&pThis->m_Table, DatabaseSchema);
    }

    /// <summary>
    /// Points m_nCurrent at m_nFirst and returns true when that value is nonzero; 0 acts as the
    /// no-element marker. m_nCurrent is overwritten even when the result is false. For example, an
    /// empty collection with m_nFirst 0 leaves m_nCurrent at 0 and returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveFirst(GConstants* pThis) {
        int nTempVar = pThis->m_nFirst;
        pThis->m_nCurrent = nTempVar;
        int returnTrue;
        if ((nTempVar == 0)) {
            returnTrue = 0;
        }
        else {
            returnTrue = 1;
        }
        bool returnTemp = (returnTrue != 0);
        return returnTemp;
    }

    /// <summary>
    /// Mirror of MoveFirst using m_nLast. m_nCurrent is always set, and the result is false only
    /// when m_nLast is 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveLast(GConstants* pThis) {
        int nTempVar = pThis->m_nLast;
        pThis->m_nCurrent = nTempVar;
        int returnTrue;
        if ((nTempVar == 0)) {
            returnTrue = 0;
        }
        else {
            returnTrue = 1;
        }
        bool returnTemp = (returnTrue != 0);
        return returnTemp;
    }

    internal static unsafe void Reset(GConstants* pThis) {
    }

    /// <summary>
    /// Always false; pThis is not read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsReadOnly(GConstants* pThis) {
        return false;
    }

    internal static unsafe int GetCount(GConstants* pThis) {
        return pThis->m_nCount;
    }

    /// <summary>
    /// Same identity search as the bf overload: it starts at the head or after startAfter, and
    /// returns null when GConstant pointer searchValue is not found.
    /// </summary>
    internal static unsafe __POSITION* Find(hd* pThis, GConstant* searchValue, __POSITION* startAfter) {
        hd.CNode* pNode;
        if ((startAfter == null)) {
            pNode = pThis->m_pNodeHead;
        }
        else {
            pNode = ((hd.CNode*)startAfter)->pNext;
        }
        while ((pNode != null)) {
            if ((pNode->data == searchValue)) {
                return ((__POSITION*)pNode);
            }
            pNode = pNode->pNext;
        }
        return null;
    }

    /// <summary>
    /// Same free-list push and reset-on-empty as the other FreeNode overloads.
    /// </summary>
    internal static unsafe void FreeNode(hd* pThis, hd.CNode* pNode) {
        pNode->pNext = pThis->m_pFreeList;
        pThis->m_pFreeList = pNode;
        pThis->m_nCount = (pThis->m_nCount - 1);
        if ((pThis->m_nCount == 0)) {
            pThis->m_pNodeTail = null;
            pThis->m_pNodeHead = null;
            pThis->m_nCount = 0;
            pThis->m_pFreeList = null;
            apua((int)pThis->m_pBlocks);
            pThis->m_pBlocks = null;
        }
    }

    /// <summary>
    /// Same 4-byte chunked store/load as the other pointer overloads, applied to GConstant**
    /// arrays.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GConstant** pElements, int nCount) {
        if (((nCount != 0) 
                    && pElements == null)) {
            AfxThrowInvalidArgException();
        }
        if (((ar->m_nMode & 1) == 0)) {
            uint nRemaining = ((uint)nCount);
            GConstant** pb = pElements;
            if ((nRemaining > 0)) {
                do {
                    uint nElemCount;
                    if ((nRemaining < 536870911)) {
                        nElemCount = nRemaining;
                    }
                    else {
                        nElemCount = 536870911;
                    }
                    apuc(ar, pb, (nElemCount * 4));
                    nRemaining = (nRemaining - nElemCount);
                    pb += nElemCount;
                }
                while ((nRemaining > 0));
            }
            return;
        }
        uint nRemaining2 = ((uint)nCount);
        GConstant** pb2 = pElements;
        if ((nRemaining2 > 0)) {
            do {
                uint nElemCount2;
                if ((nRemaining2 < 536870911)) {
                    nElemCount2 = nRemaining2;
                }
                else {
                    nElemCount2 = 536870911;
                }
                uint nReadBytes = (nElemCount2 * 4);
                if ((apud(ar, pb2, nReadBytes) != nReadBytes)) {
                    AfxThrowArchiveException(3, 0);
                }
                nRemaining2 = (nRemaining2 - nElemCount2);
                pb2 += nElemCount2;
            }
            while ((nRemaining2 > 0));
        }
    }

    internal static unsafe void Destroy(CdbIndexes* pThis) {
        apvr(((CdbOleObject*)pThis));
    }

    internal static unsafe GDataTables* GetDataTables(GDataset* pThis) {
        return &pThis->m_DataTables;
    }

    /// <summary>
    /// Runs amuv on the GRWRecordset view of the table before aclw on the table itself. The two
    /// table Destroy overloads below keep the same order, each with its own second call.
    /// </summary>
    internal static unsafe void Destroy(GDomainsTable* pThis) {
        amuv(((GRWRecordset*)pThis));
        aclw(pThis);
    }

    internal static unsafe void Destroy(GParameterOrderTable* pThis) {
        amuv(((GRWRecordset*)pThis));
        acma(pThis);
    }

    internal static unsafe void Destroy(GArraysTable* pThis) {
        amuv(((GRWRecordset*)pThis));
        acme(pThis);
    }

    /// <summary>
    /// Sets the first four bytes of the mode to 1. ApplyOpenMode reads byte 3, so a mode built here
    /// and left unchanged never triggers woq.
    /// </summary>
    internal static unsafe DatabaseOpenMode* Construct(DatabaseOpenMode* pThis) {
        sbyte* pOptions = (sbyte*)pThis;
        pOptions[0] = 1;
        pOptions[1] = 1;
        pOptions[2] = 1;
        pOptions[3] = 1;
        return pThis;
    }

    /// <summary>
    /// Forwards a lookup by type name to zoj; the overload below does the same with an identity
    /// number.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Contains(GDiscretes* pThis, ATL.ae* strTypeName) {
        return zoj(pThis, strTypeName);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Contains(GDiscretes* pThis, int DiscreteTypeIdentity) {
        return zoj(pThis, DiscreteTypeIdentity);
    }

    internal static unsafe GDiscrete* GetFirst(GDiscretes* pThis) {
        return pThis->m_pFirstGDiscrete;
    }

    internal static unsafe int GetTypeID(GDiscrete* pThis) {
        return zok(pThis->m_pImpl);
    }

    internal static unsafe void GetInfo(GDiscrete* pThis, CStringList* Info) {
        zos(pThis->m_pImpl, Info);
    }

    internal static unsafe GPictureItem* GetFirst(GPictureGallery* pThis) {
        return pThis->m_pFirstGPictureItem;
    }

    internal static unsafe void GetInfo(GPictureItem* pThis, CStringList* Info) {
        ajss(pThis->m_pImpl, Info);
    }

    /// <summary>
    /// Both this and IsUserDefined return a constant false regardless of pThis.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsComputed(IProperties* pThis) {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsUserDefined(IProperties* pThis) {
        return false;
    }

    internal static unsafe int GetPropertyBufferLength(GUserProperties* pThis) {
        return pThis->m_nPropertyBufferArrayLength;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsModified(GUserProperties* pThis) {
        // Any nonzero m_bModified counts as modified, not only 1.
        return (pThis->m_bModified != 0);
    }

    internal static unsafe UserRecordData* GetColumnIDs(GUserProperties* pThis) {
        return pThis->m_pColumnIDs;
    }

    internal static unsafe int GetCount(GProperties* pThis) {
        return akfr(pThis);
    }

    internal static unsafe void SetID(GPropertyForm* pThis, int lID) {
        pThis->m_lID = lID;
    }

    internal static unsafe int GetID(GPropertyForm* pThis) {
        return pThis->m_lID;
    }

    internal static unsafe GDataset* GetDataset(GPropertyForm* pThis) {
        return pThis->m_pDataset;
    }

    internal static unsafe void Destroy(fq* pThis) {
        apuy(&pThis->m_strName);
    }

    internal static unsafe void Destroy(fm* pThis) {
        apuy(&pThis->m_strName);
    }

    internal static unsafe void Destroy(GPictureSetting* pThis) {
        apuy(&pThis->m_strName);
    }

    internal static unsafe void Destroy(fx* pThis) {
        uuf(&pThis->m_Params);
    }

    internal static unsafe void Destroy(hm* pThis) {
        apuy(&pThis->m_strName);
    }

    internal static unsafe void Destroy(hn* pThis) {
        apuy(&pThis->m_strName);
    }

    internal static unsafe void Destroy(ho* pThis) {
        apuy(&pThis->m_strName);
    }

    /// <summary>
    /// Walks m_OpenDatasets from the head and returns the first dataset for which apwa yields 0,
    /// given xlv of the dataset and apux of datasetName. It returns null if nothing matches or no
    /// dataset is open. The next pointer is taken before the comparison, so the current node is not
    /// read again after it.
    /// </summary>
    internal static unsafe GDataset* FindOpenDataset(GDatabase* pThis, ATL.ae* datasetName) {
        bt.CNode* pNode = pThis->m_OpenDatasets.m_pNodeHead;
        while ((pNode != null)) {
            GDataset* pDataset = pNode->data;
            pNode = pNode->pNext;
            if ((apwa(xlv(pDataset), apux(((ATL.aj*)datasetName))) == 0)) {
                return pDataset;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the address of a member embedded in pThis, so the pointer is only usable while this
    /// GDatabase exists. The getters below that use &amp; behave the same way, while those
    /// returning fields such as m_Units hand out stored pointers.
    /// </summary>
    internal static unsafe CdbDatabase* GetDaoDatabase(GDatabase* pThis) {
        return &pThis->m_dbDatabase;
    }

    internal static unsafe GPictureGallery* GetPictureGallery(GDatabase* pThis) {
        return pThis->m_PictureGallery;
    }

    internal static unsafe GDiscretes* GetDiscretes(GDatabase* pThis) {
        return pThis->m_Discretes;
    }

    internal static unsafe GConstants* GetConstants(GDatabase* pThis) {
        return pThis->m_Constants;
    }

    internal static unsafe GParameters* GetParameters(GDatabase* pThis) {
        return pThis->m_Parameters;
    }

    internal static unsafe GNamedParameterValues* GetNamedParameterValues(GDatabase* pThis) {
        return pThis->m_NamedParameterValues;
    }

    internal static unsafe GUnits* GetUnits(GDatabase* pThis) {
        return pThis->m_Units;
    }

    internal static unsafe GLinks* GetLinks(GDatabase* pThis) {
        return pThis->m_Links;
    }

    internal static unsafe GLinkGroupTables* GetLinkGroups(GDatabase* pThis) {
        return pThis->m_LinkGroups;
    }

    internal static unsafe GHyperlinks* GetHyperlinks(GDatabase* pThis) {
        return &pThis->m_Hyperlinks;
    }

    internal static unsafe ATL.ae* GetName(GDatabase* pThis) {
        return &pThis->m_strDatabaseName;
    }

    /// <summary>
    /// Reads the count field of m_OpenDatasets directly rather than walking the nodes.
    /// </summary>
    internal static unsafe int GetOpenDatasetCount(GDatabase* pThis) {
        return pThis->m_OpenDatasets.m_nCount;
    }

    /// <summary>
    /// The head node doubles as the position. Null means no dataset is open, and GetNextOpenDataset
    /// then returns null.
    /// </summary>
    internal static unsafe __POSITION* GetFirstOpenDatasetPosition(GDatabase* pThis) {
        return ((__POSITION*)pThis->m_OpenDatasets.m_pNodeHead);
    }

    /// <summary>
    /// Returns the dataset at *pos and moves *pos to the following node; after the last node, *pos
    /// becomes null. A null *pos returns null and leaves *pos unchanged. The loop pos =
    /// GetFirstOpenDatasetPosition, then while pos != null call GetNextOpenDataset(&amp;pos),
    /// visits each open dataset once.
    /// </summary>
    internal static unsafe GDataset* GetNextOpenDataset(GDatabase* pThis, __POSITION** pos) {
        bt.CNode* pNode = ((bt.CNode*)*pos);
        if ((pNode != null)) {
            *pos = ((__POSITION*)pNode->pNext);
            return pNode->data;
        }
        return null;
    }

    /// <summary>
    /// Applies Minutes to every open dataset by passing xlq of the dataset to akfe. The next node
    /// is read before the call, so the loop does not touch the current node afterwards. With no
    /// open dataset, nothing is called.
    /// </summary>
    internal static unsafe void SetDatasetTimeouts(GDatabase* pThis, int Minutes) {
        bt.CNode* pNode = pThis->m_OpenDatasets.m_pNodeHead;
        if ((pNode != null)) {
            do {
                GDataset* pDataset = pNode->data;
                pNode = pNode->pNext;
                akfe(xlq(pDataset), Minutes);
            }
            while ((pNode != null));
        }
    }

    internal static unsafe void SetDataTableCount(GDatabase* pThis, short nDataTables) {
        pThis->m_nDataTables = nDataTables;
    }

    /// <summary>
    /// Same walk as SetDatasetTimeouts, calling akfd on xlq of each open dataset.
    /// </summary>
    internal static unsafe void RefreshOpenDatasets(GDatabase* pThis) {
        bt.CNode* pNode = pThis->m_OpenDatasets.m_pNodeHead;
        if ((pNode != null)) {
            do {
                GDataset* pDataset = pNode->data;
                pNode = pNode->pNext;
                akfd(xlq(pDataset));
            }
            while ((pNode != null));
        }
    }

    /// <summary>
    /// All three sources add into the same UnitList: every open dataset first, then the constants,
    /// then the parameters. The last two calls run even when no dataset is open.
    /// </summary>
    internal static unsafe void CollectUsedUnits(GDatabase* pThis, bf* UnitList) {
        bt.CNode* pNode = pThis->m_OpenDatasets.m_pNodeHead;
        if ((pNode != null)) {
            do {
                GDataset* pDataset = pNode->data;
                pNode = pNode->pNext;
                akff(xlq(pDataset), UnitList);
            }
            while ((pNode != null));
        }
        vxb(pThis->m_Constants, UnitList);
        ajgd(pThis->m_Parameters, UnitList);
    }

    /// <summary>
    /// Only open datasets contribute here; unlike CollectUsedUnits, constants and parameters are
    /// not visited.
    /// </summary>
    internal static unsafe void CollectUsedPictures(GDatabase* pThis, ii* PicturesUsed) {
        bt.CNode* pNode = pThis->m_OpenDatasets.m_pNodeHead;
        if ((pNode != null)) {
            do {
                GDataset* pDataset = pNode->data;
                pNode = pNode->pNext;
                xna(pDataset, PicturesUsed);
            }
            while ((pNode != null));
        }
    }

    internal static unsafe GDataset* GetCurrentDataset(GDatabase* pThis) {
        return pThis->m_pCurrentDataset;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsOpen(GDatabase* pThis) {
        return (pThis->m_bIsOpen != 0);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsReadOnly(GDatabase* pThis) {
        return (pThis->m_bReadOnly != 0);
    }

    internal static unsafe GDatasetSettingsTable* GetDatasetSettingsTable(GDatabase* pThis) {
        return &pThis->m_DatasetSettingsTable;
    }

    internal static unsafe GDatabaseSettingsTable* GetDatabaseSettingsTable(GDatabase* pThis) {
        return &pThis->m_DatabaseSettingsTable;
    }

    internal static unsafe GAttribParamsTable* GetAttribParamsTable(GDatabase* pThis) {
        return &pThis->m_AttribParamsTable;
    }

    internal static unsafe GGraphParameterValuesTable* GetGraphParameterValuesTable(GDatabase* pThis) {
        return &pThis->m_GraphParameterValuesTable;
    }

    internal static unsafe GGraphTable* GetGraphTable(GDatabase* pThis) {
        return &pThis->m_GraphTable;
    }

    internal static unsafe GEquations* GetEquations(GDatabase* pThis) {
        return &pThis->m_Equations;
    }

    internal static unsafe GFunctionTypes* GetFunctionTypes(GDatabase* pThis) {
        return &pThis->m_FunctionTypes;
    }

    internal static unsafe GGridGraphTable* GetGridGraphTable(GDatabase* pThis) {
        return &pThis->m_GridGraphTable;
    }

    internal static unsafe GSeriesGraphTable* GetSeriesGraphTable(GDatabase* pThis) {
        return &pThis->m_SeriesGraphTable;
    }

    /// <summary>
    /// Any m_hr other than the two constants is passed on with the original exception, while both
    /// listed codes are replaced by MissingObjectReason. There is no else, so whenever the first
    /// ThrowGDatabaseException call returns, the second one also runs.
    /// </summary>
    internal static unsafe void HandleDaoException(GDatabase* pThis, CdbException* e) {
        int hr = e->m_hr;
        if (((hr != DaoErrorObjectNotFound) 
                    && (hr != DaoErrorItemNotFound))) {
            ThrowGDatabaseException(*e);
        }
        ThrowGDatabaseException(MissingObjectReason);
    }

    /// <summary>
    /// Byte 3 is the only byte of the mode read here. woq runs only when it is 0, which Construct
    /// never produces by itself.
    /// </summary>
    internal static unsafe void ApplyOpenMode(GDatabase* pThis, DatabaseOpenMode* openMode) {
        if ((((byte*)openMode)[3] == 0)) {
            woq(pThis);
        }
    }

    /// <summary>
    /// Copies the IDBRecord part through apwc first, then the three IDs, and returns pThis for
    /// chaining. When other equals pThis, each field is simply rewritten with its own value.
    /// </summary>
    internal static unsafe GRecord* Assign(GRecord* pThis, GRecord* other) {
        apwc(((IDBRecord*)pThis), ((IDBRecord*)other));
        pThis->m_nTableID = other->m_nTableID;
        pThis->m_nRecordID = other->m_nRecordID;
        pThis->m_nDatasetID = other->m_nDatasetID;
        return pThis;
    }

    /// <summary>
    /// Returns true exactly when aptx yields a nonzero result, given str1 and apux of str2; a zero
    /// result gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringsMatch(ATL.ae* str1, ATL.ae* str2) {
        int returnTrue;
        if ((aptx(str1, apux(((ATL.aj*)str2))) == 0)) {
            returnTrue = 0;
        }
        else {
            returnTrue = 1;
        }
        bool returnTemp = (returnTrue != 0);
        return returnTemp;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the integer stored in m_hHandle, frees it and zeroes the field. A
    /// second call would pass zero to GCHandle.FromIntPtr, which throws InvalidOperationException,
    /// so call this once per allocated handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandle(hp* pThis) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(pThis->m_hHandle));
        handle.Free();
        pThis->m_hHandle = 0;
    }

    /// <summary>
    /// Returns the address of the head node's stored pointer, so the caller can read or replace it
    /// in place. An empty list throws through AfxThrowInvalidArgException, which does not return.
    /// </summary>
    internal static unsafe GParameter** GetHead(bk* pThis) {
        bk.CNode* pHead = pThis->m_pNodeHead;
        if ((pHead == null)) {
            AfxThrowInvalidArgException();
        }
        return &pHead->data;
    }

    /// <summary>
    /// Returns null for an empty list, which is the signal to stop before calling GetNext.
    /// </summary>
    internal static unsafe __POSITION* GetHeadPosition(bk* pThis) {
        return ((__POSITION*)pThis->m_pNodeHead);
    }

    /// <summary>
    /// Does no null check, so *rPosition must be a live node from GetHeadPosition or an earlier
    /// GetNext. It moves to the next node, becoming null after the last one, and the address of the
    /// current node's stored pointer is returned.
    /// </summary>
    internal static unsafe GParameter** GetNext(bk* pThis, __POSITION** rPosition) {
        bk.CNode* pNode = ((bk.CNode*)*rPosition);
        *rPosition = ((__POSITION*)pNode->pNext);
        return &pNode->data;
    }

    /// <summary>
    /// Same head access as the bk overload, throwing on an empty list.
    /// </summary>
    internal static unsafe GDataset** GetHead(bt* pThis) {
        bt.CNode* pHead = pThis->m_pNodeHead;
        if ((pHead == null)) {
            AfxThrowInvalidArgException();
        }
        return &pHead->data;
    }

    /// <summary>
    /// Writes newValue through the slot pointer that wxk returns for key. This method does nothing
    /// with the pointer previously held in that slot.
    /// </summary>
    internal static unsafe void SetAt(ce* pThis, int key, cn* newValue) {
        *wxk(pThis, key) = newValue;
    }

    internal static unsafe __POSITION* GetHeadPosition(cj* pThis) {
        return ((__POSITION*)pThis->m_pNodeHead);
    }

    /// <summary>
    /// Same advance-and-return as the bk overload, with the same requirement that *rPosition is a
    /// live node.
    /// </summary>
    internal static unsafe GridParameter** GetNext(cj* pThis, __POSITION** rPosition) {
        cj.CNode* pNode = ((cj.CNode*)*rPosition);
        *rPosition = ((__POSITION*)pNode->pNext);
        return &pNode->data;
    }

    /// <summary>
    /// Appends newElement and returns its index, which is the old m_nSize. wxq gets the new size
    /// nIndex + 1 before m_pData is read, so the slot is addressed in whatever buffer exists after
    /// that call. For a size of 3, the element lands at index 3 and 3 is returned.
    /// </summary>
    internal static unsafe int Add(hv* pThis, sbyte* newElement) {
        int nIndex = pThis->m_nSize;
        if ((nIndex < 0)) {
            AfxThrowInvalidArgException();
        }
        wxq(pThis, (nIndex + 1), -1);
        apur(&pThis->m_pData[nIndex], newElement);
        return nIndex;
    }

    /// <summary>
    /// Storing writes m_nSize through apuf, while loading reads a size through apue and passes it
    /// to wxq. In both modes, apub then gets m_pData and m_nSize as read after that step, so a load
    /// uses the buffer and size left by wxq.
    /// </summary>
    internal static unsafe void Serialize(hv* pThis, CArchive* ar) {
        if (((ar->m_nMode & 1) == 0)) {
            apuf(ar, ((uint)pThis->m_nSize));
        }
        else {
            uint LoadedSize = apue(ar);
            wxq(pThis, ((int)LoadedSize), -1);
        }
        apub(ar, pThis->m_pData, pThis->m_nSize);
    }

    /// <summary>
    /// Same size-then-elements order as the hv overload, with wxr for the resize and wxt for the
    /// elements.
    /// </summary>
    internal static unsafe void Serialize(co* pThis, CArchive* ar) {
        if (((ar->m_nMode & 1) == 0)) {
            apuf(ar, ((uint)pThis->m_nSize));
        }
        else {
            uint LoadedSize = apue(ar);
            wxr(pThis, ((int)LoadedSize), -1);
        }
        wxt(ar, pThis->m_pData, pThis->m_nSize);
    }

    /// <summary>
    /// The cursor starts at index 0, and the result says whether that index holds an element, so an
    /// empty array gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveFirst(cn* pThis) {
        pThis->m_nCurrent = 0;
        return (pThis->m_nSize > 0);
    }

    /// <summary>
    /// Increments first, then tests. With m_nSize 2, the calls MoveFirst, MoveNext, MoveNext return
    /// true, true, false and leave m_nCurrent at 2.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveNext(cn* pThis) {
        pThis->m_nCurrent = (pThis->m_nCurrent + 1);
        int tmpVar = pThis->m_nCurrent;
        return (pThis->m_nSize > tmpVar);
    }

    /// <summary>
    /// Returns the address of the element at m_nCurrent after checking it against 0..m_nSize-1.
    /// Once MoveNext has run off the end, index 2 of a size-2 array throws here.
    /// </summary>
    internal static unsafe GGridConstraint* GetCurrent(cn* pThis) {
        int tmpVar = pThis->m_nCurrent;
        if ((tmpVar >= 0) 
                    && (tmpVar < pThis->m_nSize)) {
            return &pThis->m_pData[tmpVar];
        }
        // AfxThrowInvalidArgException does not return, so the null below is never handed to a
        // caller.
        AfxThrowInvalidArgException();
        return null;
    }
}
