/*
 * Reads and writes fields of native objects at fixed byte offsets, storing pointers as 32-bit
 * ints, so every layout here assumes 4-byte pointers. The SerializeElements overloads copy raw
 * element bytes between an array and a CArchive in bounded chunks, choosing the direction from bit
 * 1 of the word at archive offset 0x18. The list helpers share one node layout: the first word is
 * the next link and the element starts at byte 8. Each list header keeps its head at offset 4, its
 * count at 12, a chain of freed nodes at 16 and a pointer at 20. The GDataset accessors read
 * pointer slots between offsets 1744 and 1772, and GetDatabase, CheckRelations and the link
 * lookups all start from the handle at offset 1768.
 */
#pragma warning disable 626
#pragma warning disable 1591

#region Assemblies

using System;
using System.Runtime.InteropServices;

#endregion

internal partial class Module1
{
    /// <summary>
    /// Resets the array header. A nonzero pointer at offset 4 is passed to apuz and then zeroed, so
    /// a second call skips apuz. The ints at 8 and 0xc are zeroed whether or not a pointer was
    /// present.
    /// </summary>
    internal unsafe static void ClearArray(hw* array)
    {
        uint data;
        if ((data = (uint)(*(int*)((nint)array + 4))) != 0) {
            apuz(data);
            *(int*)((nint)array + 4) = 0;
        }
        *(int*)((nint)array + 0xc) = 0;
        *(int*)((nint)array + 8) = 0;
    }

    /// <summary>
    /// With the flag bit clear, the int at offset 8 is passed to apuf; with it set, the value from
    /// apue resizes the array through wxw. usn runs in both cases, with the pointer at 4 and the
    /// int at 8, so it sees the size after any resize.
    /// </summary>
    internal unsafe static void SerializeArray(hw* array, CArchive* ar)
    {
        if ((*(int*)((nint)ar + 0x18) & 1) == 0)
            apuf(ar, (uint)*(int*)((nint)array + 8));
        else
            wxw(array, (int)apue(ar), -1);
        usn(ar, *(int*)((nint)array + 4), *(int*)((nint)array + 8));
    }

    /// <summary>
    /// Passes the constraint to apuy as an ATL.ae, so the ATL.ae part must sit at offset 0 of a
    /// GGridConstraint.
    /// </summary>
    internal unsafe static void Destroy(GGridConstraint* constraint) {
        apuy((ATL.ae*)constraint);
    }

    /// <summary>
    /// Links the node onto the free chain at offset 16 through the node's first word and decrements
    /// the count at 12. When the count reaches zero, the header fields at 4, 8, 12 and 16 are
    /// zeroed, and the pointer at 20 is passed to apua and then cleared. This happens only after
    /// the node has been linked, so the free chain is dropped along with everything else.
    /// </summary>
    internal unsafe static void FreeNode(bk* list, bk.CNode* node)
    {
        *(int*)node = *(int*)((nint)list + 16);
        *(int*)((nint)list + 0x10) = (int)node;
        // Holds the decremented count so the zero test reads the value that was just stored.
        int count;
        *(int*)((nint)list + 12) = (count = *(int*)((nint)list + 12) - 1);
        if (count == 0) {
            bk.CNode* current;
            if ((current = (bk.CNode*)*(int*)((nint)list + 4)) != null)
                do
                    current = (bk.CNode*)*(int*)current;
                while (current != null);
            *(int*)((nint)list + 12) = 0;
            *(int*)((nint)list + 0x10) = 0;
            *(int*)((nint)list + 8) = 0;
            *(int*)((nint)list + 4) = 0;
            apua(*(int*)((nint)list + 20));
            *(int*)((nint)list + 20) = 0;
        }
    }

    /// <summary>
    /// A null pointer is accepted only when nCount is 0; in that case both loops run zero times.
    /// Each element is a 4-byte pointer, so its raw value is copied as it is.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, GDataset** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        // A count of 536870911 elements of 4 bytes is 2147483644 bytes, which still fits in an
        // int, so each chunk's byte count can be cast for the pointer advance without overflow.
        uint remaining = (uint)nCount;
        GDataset** current = pElements;
        // Flag bit clear: each chunk goes to apuc, and its result is not checked.
        if (((*(int*)((nint)ar + 0x18) & 1) == 0)) {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                apuc(ar, (void*)current, chunk * 4U);
                remaining -= chunk;
                current = (GDataset**)((nint)current + (int)(chunk * 4U));
            }
        } else {
            // Flag bit set: each chunk goes to apud, and any count other than the requested bytes
            // raises AfxThrowArchiveException.
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                uint bytes = chunk * 4U;
                if ((uint)apud(ar, (void*)current, bytes) != bytes)
                    AfxThrowArchiveException(3, 0);
                remaining -= chunk;
                current = (GDataset**)((nint)current + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Same chunked copy with 52-byte elements. A cap of 41297762 elements gives 2147483624 bytes
    /// per chunk, still below int.MaxValue. For example, 3 elements are copied as a single 156-byte
    /// chunk.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, am* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint remaining = (uint)nCount;
        am* current = pElements;
        if (((*(int*)((nint)ar + 0x18) & 1) == 0)) {
            while (remaining != 0) {
                uint chunk = remaining < 41297762U ? remaining : 41297762U;
                uint bytes = chunk * 52U;
                apuc(ar, (void*)current, bytes);
                remaining -= chunk;
                current = (am*)((nint)current + (int)bytes);
            }
        } else {
            while (remaining != 0) {
                uint chunk = remaining < 41297762U ? remaining : 41297762U;
                uint bytes = chunk * 52U;
                if ((uint)apud(ar, (void*)current, bytes) != bytes)
                    AfxThrowArchiveException(3, 0);
                remaining -= chunk;
                current = (am*)((nint)current + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Same 52-byte chunking as the overload above; only the pointer type differs.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, cl* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint remaining = (uint)nCount;
        cl* current = pElements;
        if (((*(int*)((nint)ar + 0x18) & 1) == 0)) {
            while (remaining != 0) {
                uint chunk = remaining < 41297762U ? remaining : 41297762U;
                uint bytes = chunk * 52U;
                apuc(ar, (void*)current, bytes);
                remaining -= chunk;
                current = (cl*)((nint)current + (int)bytes);
            }
        } else {
            while (remaining != 0) {
                uint chunk = remaining < 41297762U ? remaining : 41297762U;
                uint bytes = chunk * 52U;
                if ((uint)apud(ar, (void*)current, bytes) != bytes)
                    AfxThrowArchiveException(3, 0);
                remaining -= chunk;
                current = (cl*)((nint)current + (int)bytes);
            }
        }
    }

    /// <summary>
    /// The loop only follows next links and touches no elements. The header fields at 4, 8, 12 and
    /// 16 are zeroed, then the pointer at 20 goes to apua and is cleared.
    /// </summary>
    internal unsafe static void RemoveAll(cj* list)
    {
        cj.CNode* current;
        if ((current = (cj.CNode*)*(int*)((nint)list + 4)) != null)
            do
                current = (cj.CNode*)*(int*)current;
            while (current != null);
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        apua(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Same 4-byte pointer chunking as the GDataset** overload.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, GridParameter** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint remaining = (uint)nCount;
        GridParameter** current = pElements;
        if (((*(int*)((nint)ar + 0x18) & 1) == 0)) {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                apuc(ar, (void*)current, chunk * 4U);
                remaining -= chunk;
                current = (GridParameter**)((nint)current + (int)(chunk * 4U));
            }
        } else {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                uint bytes = chunk * 4U;
                if ((uint)apud(ar, (void*)current, bytes) != bytes)
                    AfxThrowArchiveException(3, 0);
                remaining -= chunk;
                current = (GridParameter**)((nint)current + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Same 4-byte pointer chunking as the GDataset** overload.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, ITableProperty** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint remaining = (uint)nCount;
        ITableProperty** current = pElements;
        if (((*(int*)((nint)ar + 0x18) & 1) == 0)) {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                apuc(ar, (void*)current, chunk * 4U);
                remaining -= chunk;
                current = (ITableProperty**)((nint)current + (int)(chunk * 4U));
            }
        } else {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                uint bytes = chunk * 4U;
                if ((uint)apud(ar, (void*)current, bytes) != bytes)
                    AfxThrowArchiveException(3, 0);
                remaining -= chunk;
                current = (ITableProperty**)((nint)current + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Elements are 8 bytes here, the same stride that SetAtGrow uses. A cap of 268435455 elements
    /// gives 2147483640 bytes per chunk, still within int.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, GGridConstraint* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint remaining = (uint)nCount;
        GGridConstraint* current = pElements;
        if (((*(int*)((nint)ar + 0x18) & 1) == 0)) {
            while (remaining != 0) {
                uint chunk = remaining < 268435455U ? remaining : 268435455U;
                apuc(ar, (void*)current, chunk * 8U);
                remaining -= chunk;
                current = (GGridConstraint*)((nint)current + (int)(chunk * 8U));
            }
        } else {
            while (remaining != 0) {
                uint chunk = remaining < 268435455U ? remaining : 268435455U;
                uint bytes = chunk * 8U;
                if ((uint)apud(ar, (void*)current, bytes) != bytes)
                    AfxThrowArchiveException(3, 0);
                remaining -= chunk;
                current = (GGridConstraint*)((nint)current + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Untyped entry point that casts both arguments and forwards to the typed overload.
    /// </summary>
    internal unsafe static int CompareElements(void* elem1, void* elem2) {
        return CompareElements((GGridConstraint*)elem1, (GGridConstraint*)elem2);
    }

    /// <summary>
    /// Null on either side throws. Only the float at offset 4 is compared, so two constraints are
    /// equal whenever those floats match, whatever their first 4 bytes hold. A NaN float never
    /// compares equal, even to itself.
    /// </summary>
    internal unsafe static int ElementsEqual(GGridConstraint* pElement1, GGridConstraint* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
            AfxThrowInvalidArgException();
        // Returns 1 or 0 as an int.
        return (byte)((*(float*)((nint)pElement1 + 4) == *(float*)((nint)pElement2 + 4)) ? 1 : 0);
    }

    /// <summary>
    /// Same 4-byte pointer chunking as the GDataset** overload.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, GNumericProperty** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint remaining = (uint)nCount;
        GNumericProperty** current = pElements;
        if (((*(int*)((nint)ar + 0x18) & 1) == 0)) {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                apuc(ar, (void*)current, chunk * 4U);
                remaining -= chunk;
                current = (GNumericProperty**)((nint)current + (int)(chunk * 4U));
            }
        } else {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                uint bytes = chunk * 4U;
                if ((uint)apud(ar, (void*)current, bytes) != bytes)
                    AfxThrowArchiveException(3, 0);
                remaining -= chunk;
                current = (GNumericProperty**)((nint)current + (int)bytes);
            }
        }
    }

    /// <summary>
    /// A negative index throws. An index at or past the size at offset 8 grows the array through
    /// wxr to nIndex + 1 before the write. For example, with size 2 and nIndex 5 the array grows to
    /// 6, and the element is written 40 bytes into the buffer at offset 4.
    /// </summary>
    internal unsafe static void SetAtGrow(co* array, int nIndex, GGridConstraint* newElement)
    {
        if (nIndex < 0)
            AfxThrowInvalidArgException();
        if (nIndex >= (*(int*)((nint)array + 8)))
            wxr(array, nIndex + 1, -1);
        GGridConstraint* element = (GGridConstraint*)((nint)(*(int*)((nint)array + 4)) + nIndex * 8);
        // The first part is copied through apur and the float at offset 4 is copied directly, so
        // both halves of the 8-byte element are set.
        apur((ATL.ae*)element, (ATL.ae*)newElement);
        *(float*)((nint)element + 4) = *(float*)((nint)newElement + 4);
    }

    /// <summary>
    /// Orders by the float at offset 4, widened to double. For example, 1.5 against 2.0 returns -1.
    /// If either value is NaN, both tests fail and the result is 0.
    /// </summary>
    internal unsafe static int CompareElements(GGridConstraint* elem1, GGridConstraint* elem2) {
        return (double)*(float*)((nint)elem1 + 4) > (double)*(float*)((nint)elem2 + 4) ?
            1
            :
            ((double)*(float*)((nint)elem1 + 4) < (double)*(float*)((nint)elem2 + 4) ? -1 : 0);
    }

    /// <summary>
    /// Passes the sizes through to memcpy_s and maps its result code. Codes 0 and 80 return
    /// normally, 12 raises AfxThrowMemoryException, and every other nonzero code raises
    /// AfxThrowInvalidArgException.
    /// </summary>
    internal unsafe static void CheckedMemcpy(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        int error = memcpy_s(_S1, _S1max, _S2, _N);
        if (error == 0 || error == 80)
            return;
        if (error == 12)
            AfxThrowMemoryException();
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Does no work and always returns 0.
    /// </summary>
    internal static int _AfxInitManaged() {
        return 0;
    }

    /// <summary>
    /// Each Destroy overload here casts to CdbOleObject and calls apvr, so each of these types must
    /// begin with a CdbOleObject.
    /// </summary>
    internal unsafe static void Destroy(CdbLastOLEError* error) {
        apvr((CdbOleObject*)error);
    }

    internal unsafe static void Destroy(CdbTableDefs* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbQueryDefs* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbRelations* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbContainers* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbRecordsets* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbWorkspaces* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbErrors* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbDatabases* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbConnections* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbUsers* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbGroups* collection) {
        apvr((CdbOleObject*)collection);
    }

    internal unsafe static void Destroy(CdbStaticCollection* collection) {
        apvr((CdbOleObject*)collection);
    }

    /// <summary>
    /// The code is the int at offset 148, reinterpreted as unsigned.
    /// </summary>
    internal unsafe static uint GetExceptionCode(GDatabaseException* exception) {
        return (uint)*(int*)((nint)exception + 148);
    }

    /// <summary>
    /// Swaps the static reporting flag and returns its old value, so a caller can pass that value
    /// back later to restore the previous setting.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DebugExceptions([MarshalAs(UnmanagedType.U1)] bool bDebug) {
        bool previous;
        previous = bReportingEnabled;
        bReportingEnabled = bDebug;
        return previous;
    }

    /// <summary>
    /// Copies nothing and returns the left operand unchanged.
    /// </summary>
    internal unsafe static GDatabaseService* Assign(GDatabaseService* service, GDatabaseService* other) {
        return service;
    }

    /// <summary>
    /// Checks the two 16-byte halves that Assign(GRawData*) copies as COleVariant values. The
    /// result is true only when the leading ushort of both halves is 0 or 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRawDataEmpty(GRawData* rawData)
        => (*(ushort*)rawData == 0 || *(ushort*)rawData == 1) &&
            ((*(ushort*)((nint)rawData + 16) == 0 || *(ushort*)((nint)rawData + 16) == 1));

    /// <summary>
    /// The property kind is the short at offset 0x2c.
    /// </summary>
    internal unsafe static short GetTablePropertyKind(GTableProperty* property) {
        return *(short*)((nint)property + 0x2c);
    }

    /// <summary>
    /// The table count is the int at offset 0xc.
    /// </summary>
    internal unsafe static int GetDataTableCount(GDataTables* tables) {
        return *(int*)((nint)tables + 0xc);
    }

    /// <summary>
    /// The GDataTables collection is embedded in the dataset at offset 856 rather than pointed to,
    /// and the table number is passed to yuo unchanged.
    /// </summary>
    internal unsafe static GDataTable* GetDataTable(GDataset* dataset, int DataTableNum) {
        return yuo((GDataTables*)((nint)dataset + 856), DataTableNum);
    }

    /// <summary>
    /// Empty; nothing is released here.
    /// </summary>
    internal unsafe static void Destroy(GFunctionObjectives* objectives) {
    }

    /// <summary>
    /// Reads the pointer stored at offset 8 of the value.
    /// </summary>
    internal unsafe static IDBDiscreteType* GetDiscreteType(IDBDiscreteValue* value) {
        return (IDBDiscreteType*)*(int*)((nint)value + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetDiscreteTypeFlag(IDBDiscreteType* type) {
        return *(byte*)((nint)type + 8) != 0;
    }

    /// <summary>
    /// The ATL.ae member starts at offset 4. The flag byte at offset 8 needs no release.
    /// </summary>
    internal unsafe static void Destroy(IDBDiscreteType* type) {
        apuy((ATL.ae*)((nint)type + 4));
    }

    /// <summary>
    /// Copies the ATL.ae member at offset 4 through apur and the flag byte at 8 directly, then
    /// returns the target so calls can be chained.
    /// </summary>
    internal unsafe static IDBDiscreteType* Assign(IDBDiscreteType* type, IDBDiscreteType* other) {
        apur((ATL.ae*)((nint)type + 4), (ATL.ae*)((nint)other + 4));
        *(byte*)((nint)type + 8) = *(byte*)((nint)other + 8);
        return type;
    }

    /// <summary>
    /// The pointer at offset 108 and the number at 0x70, which is 112, are adjacent fields.
    /// </summary>
    internal unsafe static GDiscretes* GetDiscretes(GDiscreteProperty* property) {
        return (GDiscretes*)*(int*)((nint)property + 108);
    }

    internal unsafe static int GetDiscreteNumber(GDiscreteProperty* property) {
        return *(int*)((nint)property + 0x70);
    }

    /// <summary>
    /// Reads the byte at offset 28. This is a different field from the one SetDiscreteOption writes
    /// at offset 124.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDiscreteFlagSet(GDiscreteProperty* property) {
        return *(byte*)((nint)property + 28) != 0;
    }

    internal unsafe static void SetDiscreteOption(GDiscreteProperty* property, [MarshalAs(UnmanagedType.U1)] bool value) {
        *(bool*)((nint)property + 124) = value;
    }

    /// <summary>
    /// The node list is embedded at offset 4 of GDatasets, so every list offset is shifted by 4;
    /// the head, for example, is read at 8. The ints at 32 and 36 are also zeroed, and 36 is the
    /// chain that ReleaseFreeDataset pops from.
    /// </summary>
    internal unsafe static void RemoveAll(GDatasets* datasets) {
        bt.CNode* current;
        if ((current = (bt.CNode*)*(int*)((nint)datasets + 4 + 4)) != null)
            do
                current = (bt.CNode*)*(int*)current;
            while (current != null);
        *(int*)((nint)datasets + 4 + 12) = 0;
        *(int*)((nint)datasets + 4 + 16) = 0;
        *(int*)((nint)datasets + 4 + 8) = 0;
        *(int*)((nint)datasets + 4 + 4) = 0;
        apua(*(int*)((nint)datasets + 4 + 20));
        *(int*)((nint)datasets + 4 + 20) = 0;
        *(int*)((nint)datasets + 36) = 0;
        *(int*)((nint)datasets + 32) = 0;
    }

    /// <summary>
    /// Pops one node from the chain at offset 36, if there is one, by replacing the head with the
    /// node's next link. The first word of GDatasets and the node's value plus 1772 are then passed
    /// to wra. 1772 is the same offset GetNameString uses inside a GDataset.
    /// </summary>
    internal unsafe static void ReleaseFreeDataset(GDatasets* datasets) {
        if ((*(int*)((nint)datasets + 36)) != 0) {
            bt.CNode* node = (bt.CNode*)(*(int*)((nint)datasets + 36));
            *(int*)((nint)datasets + 36) = *(int*)node;
            wra(*(int*)datasets, (*(int*)((nint)node + 8)) + 1772);
        }
    }

    /// <summary>
    /// The IndexParams member sits at offset 8.
    /// </summary>
    internal unsafe static void Destroy(fv* index) {
        uuf((IndexParams*)((nint)index + 8));
    }

    /// <summary>
    /// Checks five GRelation members spaced 28 bytes apart, from 1524 to 1636, each against a
    /// database obtained fresh from the handle at 1768.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckRelations(GDataset* dataset, GCheckRepairData* CheckRepairData) {
        CdbDatabase* database = wqa(*(int*)((nint)dataset + 1768));
        bool result = amdd((GRelation*)((nint)dataset + 1524), database, CheckRepairData);
        database = wqa(*(int*)((nint)dataset + 1768));
        // amdd is written on the left of &&, so it runs for every relation even after an earlier
        // one has failed. The result stays true only if all five return true.
        result = amdd((GRelation*)((nint)dataset + 1552), database, CheckRepairData) && result;
        database = wqa(*(int*)((nint)dataset + 1768));
        result = amdd((GRelation*)((nint)dataset + 1580), database, CheckRepairData) && result;
        database = wqa(*(int*)((nint)dataset + 1768));
        result = amdd((GRelation*)((nint)dataset + 1608), database, CheckRepairData) && result;
        database = wqa(*(int*)((nint)dataset + 1768));
        result = amdd((GRelation*)((nint)dataset + 1636), database, CheckRepairData) && result;
        return result;
    }

    /// <summary>
    /// Runs the four repair steps on the same dataset in this fixed order.
    /// </summary>
    internal unsafe static void RepairDataset(GDataset* dataset, GCheckRepairData* CheckRepairData) {
        xlf(dataset, CheckRepairData);
        xlg(dataset, CheckRepairData);
        xlh(dataset, CheckRepairData);
        xli(dataset, CheckRepairData);
    }

    /// <summary>
    /// The dataset keeps its collection pointers in consecutive 4-byte slots, from forms at 1744
    /// through function objectives at 1764.
    /// </summary>
    internal unsafe static GForms* GetForms(GDataset* dataset) {
        return (GForms*)*(int*)((nint)dataset + 1744);
    }

    internal unsafe static GFilters* GetFilters(GDataset* dataset) {
        return (GFilters*)*(int*)((nint)dataset + 1748);
    }

    internal unsafe static GProperties* GetProperties(GDataset* dataset) {
        return (GProperties*)*(int*)((nint)dataset + 1752);
    }

    /// <summary>
    /// Reads the same slot as GetProperties and only changes the pointer type.
    /// </summary>
    internal unsafe static IProperties* GetPropertiesInterface(GDataset* dataset) {
        return (IProperties*)*(int*)((nint)dataset + 1752);
    }

    internal unsafe static GCheckingEquations* GetCheckingEquations(GDataset* dataset) {
        return (GCheckingEquations*)*(int*)((nint)dataset + 1756);
    }

    internal unsafe static GComputedProperties* GetComputedProperties(GDataset* dataset) {
        return (GComputedProperties*)*(int*)((nint)dataset + 1760);
    }

    internal unsafe static GFunctionObjectives* GetFunctionObjectives(GDataset* dataset) {
        return (GFunctionObjectives*)*(int*)((nint)dataset + 1764);
    }

    /// <summary>
    /// Returns the address of the member at 1772, not a value loaded from it.
    /// </summary>
    internal unsafe static ATL.ae* GetNameString(GDataset* dataset) {
        return (ATL.ae*)((nint)dataset + 1772);
    }

    /// <summary>
    /// Table links go through wqh and link groups through wqi, both applied to the handle at offset
    /// 1768.
    /// </summary>
    internal unsafe static GTableLink* GetTableLink(GDataset* dataset, GDataset* Dataset) {
        return aial(wqh(*(int*)((nint)dataset + 1768)), dataset, Dataset);
    }

    internal unsafe static GLinkGroups* GetLinkGroups(GDataset* dataset, GDataset* Dataset) {
        return aheg(wqi(*(int*)((nint)dataset + 1768)), dataset, Dataset);
    }

    internal unsafe static void GetLinkGroupList(GDataset* dataset, bw* groups) {
        aheh(wqi(*(int*)((nint)dataset + 1768)), dataset, groups);
    }

    internal unsafe static void GetTableLinks(GDataset* dataset, bx* Links) {
        aiam(wqh(*(int*)((nint)dataset + 1768)), dataset, Links);
    }

    /// <summary>
    /// Copies both 16-byte COleVariant halves with apxx and returns the target.
    /// </summary>
    internal unsafe static GRawData* Assign(GRawData* rawData, GRawData* other) {
        apxx((COleVariant*)rawData, (COleVariant*)other);
        apxx((COleVariant*)((nint)rawData + 16), (COleVariant*)((nint)other + 16));
        return rawData;
    }

    internal unsafe static CdbDatabase* GetDatabase(GDataset* dataset) {
        return wqa(*(int*)((nint)dataset + 1768));
    }

    /// <summary>
    /// xmt runs before xlb.
    /// </summary>
    internal unsafe static void ResetDataset(GDataset* dataset) {
        xmt(dataset);
        xlb(dataset);
    }

    /// <summary>
    /// Clears four hm members spaced 16 bytes apart, from 1664 to 1712, through wun, then the hn
    /// member at 1728 through wuv.
    /// </summary>
    internal unsafe static void ClearCaches(GDataset* dataset) {
        wun((hm*)((nint)dataset + 1664));
        wun((hm*)((nint)dataset + 1680));
        wun((hm*)((nint)dataset + 1696));
        wun((hm*)((nint)dataset + 1712));
        wuv((hn*)((nint)dataset + 1728));
    }

    /// <summary>
    /// Passes the properties slot at 1752, the same one GetProperties reads, to akgi.
    /// </summary>
    internal unsafe static void ReleaseProperties(GDataset* dataset) {
        akgi(*(int*)((nint)dataset + 1752));
    }

    /// <summary>
    /// Empty; the dataset is left untouched.
    /// </summary>
    internal unsafe static void IgnoreDataset(GDataset* dataset) {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLinked(GDataset* dataset, GDataset* pDataset) {
        // Unlike GetLinkGroups, this reads the handle at offset 1756 and passes the dataset
        // pointer moved back 12 bytes. It returns true when aheg finds a non-null entry.
        return aheg(wqi(*(int*)((nint)dataset + 1756)), (GDataset*)((nint)dataset - 12), pDataset) != null;
    }

    /// <summary>
    /// The IDataset part is taken at dataset + 4, and a null dataset stays null. The caller's
    /// record is filled by xmg and returned.
    /// </summary>
    internal unsafe static GRecord* GetRecord(GDataset* dataset, GRecord* record, int nRecordID) {
        xmg(record, (IDataset*)(dataset != null ? (nint)dataset + 4 : 0), nRecordID);
        return record;
    }

    /// <summary>
    /// Iterators are compared only by their first word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorsDiffer(std.ji* iterator, std.ji* _Right) {
        return *(int*)iterator != *(int*)_Right;
    }

    internal unsafe static GPropertyForm* GetPropertyForm(jq* link) {
        return (GPropertyForm*)*(int*)((nint)link + 4);
    }

    internal unsafe static void DeletePointer(std.js* holder) {
        delete((void*)*(int*)holder);
    }

    /// <summary>
    /// count is ignored, and the single node is deleted.
    /// </summary>
    internal unsafe static void DeallocateNode(std.ju* allocator, std.jt._Node* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The first word of a node is its next link. When startAfter is given, reading its first word
    /// makes the search begin at the node after it; otherwise the search begins at the head at
    /// offset 4.
    /// </summary>
    internal unsafe static __POSITION* FindParameter(bk* list, GParameter* searchValue, __POSITION* startAfter) {
        bk.CNode* node = (bk.CNode*)(startAfter != null ? *(int*)startAfter : *(int*)((nint)list + 4));
        while (node != null) {
            GParameter** value = (GParameter**)((nint)node + 8);
            if (value == null) {
                AfxThrowInvalidArgException();
                return (__POSITION*)node;
            }
            // Matches by pointer identity, not by the contents of the parameter, and returns the
            // matching node as its position.
            if (*value == searchValue)
                return (__POSITION*)node;
            node = (bk.CNode*)*(int*)node;
        }
        // Reaching the end of the list without a match returns null.
        return null;
    }

    internal unsafe static int GetListCount(bq* list) {
        return *(int*)((nint)list + 8);
    }

    /// <summary>
    /// *rPosition must point to a live node. It is moved to that node's next link, which is null
    /// after the last node, and the address of the node's double at offset 8 is returned.
    /// </summary>
    internal unsafe static double* GetNextValue(jk* list, __POSITION** rPosition) {
        jk.CNode* node = (jk.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (double*)((nint)node + 8);
    }

    /// <summary>
    /// When _Pdest is non-null, copies two ints from _Src. The finally block deletes the
    /// destination only if the copy did not finish, because constructed is set just after it.
    /// </summary>
    internal unsafe static void ConstructPair(std.jr* _Alval, std.jp* _Pdest, std.jp* _Src) {
        std.jp* target = _Pdest;
        void* memory = (void*)(_Pdest);
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)(_Pdest) = *(int*)(_Src);
                *(int*)((nint)(_Pdest) + 4) = *(int*)((nint)(_Src) + 4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, memory);
        }
    }

    /// <summary>
    /// The ATL.ae member is at offset 0.
    /// </summary>
    internal unsafe static void Destroy(DiscreteValueData* data) {
        apuy((ATL.ae*)data);
    }

    /// <summary>
    /// Same free-chain push and reset-on-zero as the bk overload, applied to the bt layout.
    /// </summary>
    internal unsafe static void FreeNode(bt* list, bt.CNode* node)
    {
        *(int*)node = *(int*)((nint)list + 16);
        *(int*)((nint)list + 0x10) = (int)node;
        int count;
        *(int*)((nint)list + 12) = (count = *(int*)((nint)list + 12) - 1);
        if (count == 0) {
            bt.CNode* current;
            if ((current = (bt.CNode*)*(int*)((nint)list + 4)) != null)
                do
                    current = (bt.CNode*)*(int*)current;
                while (current != null);
            *(int*)((nint)list + 12) = 0;
            *(int*)((nint)list + 0x10) = 0;
            *(int*)((nint)list + 8) = 0;
            *(int*)((nint)list + 4) = 0;
            apua(*(int*)((nint)list + 20));
            *(int*)((nint)list + 20) = 0;
        }
    }

    /// <summary>
    /// Same 4-byte pointer chunking as the GDataset** overload.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, UserRecordInfo** pElements, int nCount) {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint remaining = (uint)nCount;
        UserRecordInfo** current = pElements;
        if (((*(int*)((nint)ar + 0x18) & 1) == 0)) {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                apuc(ar, (void*)current, chunk * 4U);
                remaining -= chunk;
                current = (UserRecordInfo**)((nint)current + (int)(chunk * 4U));
            }
        } else {
            while (remaining != 0) {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                uint bytes = chunk * 4U;
                if ((uint)apud(ar, (void*)current, bytes) != bytes)
                    AfxThrowArchiveException(3, 0);
                remaining -= chunk;
                current = (UserRecordInfo**)((nint)current + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Unlike the other RemoveAll overloads, this passes each node's element at offset 8 to apuy
    /// while walking the list. The walk reads the next link only after apuy returns, and the header
    /// is reset only after the walk ends.
    /// </summary>
    internal unsafe static void RemoveAll(jv* list) {
        jv.CNode* current;
        if ((current = (jv.CNode*)*(int*)((nint)list + 4)) != null)
            do {
                apuy((ATL.ae*)((nint)current + 8));
                current = (jv.CNode*)*(int*)current;
            } while (current != null);
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        apua(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }
}
