/*
 * Helpers on Module1 work on native objects by reading and writing fixed byte offsets, with each
 * pointer cast to a 32-bit int. They cover list and hash-map node upkeep, batched archive transfer
 * of element arrays, and assignment and equality for parameter, table and database descriptions.
 * Some helpers keep managed objects in GCHandle slots stored inside native structs: fkl allocates
 * a slot, fkr or fkk sets its target, fkn, fme or fmg read it, and fkm, fmd or fmf free it. A slot
 * must be allocated before any target is set or read. The memento methods read DatabaseInfo and
 * TableInfo fields into managed mementos and write them back, using temporary handles that each
 * call frees before it returns. The remaining DefaultCESSettings members return fixed values, and
 * the only stored setting is the byte at +4.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    // MFC list node removal
    internal static unsafe void fit(ae* list, ae.CNode* node)
    {
        *(int*)node = *(int*)((int)list + 16);
        *(int*)((int)list + 16) = (int)node;
        *(int*)((int)list + 12) = *(int*)((int)list + 12) - 1;
        // The node has already been pushed onto the free chain at +16 (its first word takes the
        // old free head) and the count at +12 decremented; this reset runs only when that count
        // reaches zero.
        if (*(int*)((int)list + 12) == 0)
        {
            ae.CNode* current = (ae.CNode*)*(int*)((int)list + 4);
            while (current != null)
            {
                current = (ae.CNode*)*(int*)current;
            }
            *(int*)((int)list + 12) = 0;
            *(int*)((int)list + 16) = 0;
            *(int*)((int)list + 8) = 0;
            *(int*)((int)list + 4) = 0;
            // After the head (+4), tail (+8), count and free fields are zeroed, the pointer at +20
            // goes to ivx and is cleared, so a later reset does not pass the same pointer again.
            ivx((void*)*(int*)((int)list + 20));
            *(int*)((int)list + 20) = 0;
        }
    }

    // Archive read/write with count check
    internal static unsafe void fiu(CArchive* ar, GCountData** pElements, int nCount)
    {
        // A null element pointer is accepted only with a zero count; with a zero count both loops
        // skip and nothing is transferred.
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        // Bit 0 of the word at +24 picks the direction: when it is clear, each batch goes to ivt;
        // when it is set, each batch comes from ivu and its byte count is checked.
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            uint n = (uint)nCount;
            GCountData** p = pElements;
            while (n > 0U)
            {
                // The cap of 536870911 elements keeps batch * 4 at 2147483644 bytes, below 2^31.
                // For example, 600000000 elements go as 536870911 and then 63129089.
                uint batch = n < 536870911U ? n : 536870911U;
                ivt(ar, p, batch * 4U);
                n -= batch;
                // Pointer arithmetic moves p by batch elements, so the next batch starts right
                // after the bytes just transferred.
                p += batch;
            }
        }
        else
        {
            uint n = (uint)nCount;
            GCountData** p = pElements;
            while (n > 0U)
            {
                uint batch = n < 536870911U ? n : 536870911U;
                uint byteCount = batch * 4U;
                // A short transfer raises archive exception 3. The break only matters if that call
                // returns.
                if (ivu(ar, p, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                n -= batch;
                p += batch;
            }
        }
    }

    // --- GPickSelection::IsValid ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fiw(GPickSelection* selection)
    {
        // The selection is never examined, so every selection reports as valid.
        return true;
    }

    // --- GPickSelection::UpdateForStageCreation ---
    internal static unsafe void fix(GPickSelection* selection, UnitConversion oldUnits, UnitConversion newUnits, GGraphStage* stage)
    {
    }

    // --- GCountGraphStage::DeleteIntelligenceObjects ---
    internal static unsafe void fjc(GCountGraphStage* stage)
    {
        // The count array is embedded at +744 in the stage. Its address is passed, not a pointer
        // read from there.
        GCountDataArray* counts = (GCountDataArray*)((int)stage + 744);
        fhf(counts);
    }

    // --- GCountGraphStage::ResetIntelligenceObjects ---
    internal static unsafe void fjd(GCountGraphStage* stage)
    {
        fhf((GCountDataArray*)((int)stage + 756));
        fhf((GCountDataArray*)((int)stage + 768));
        // Unlike +756 and +768, the word at +780 holds a pointer. Its value is passed to fhc, not
        // the field's address.
        fhc((ArrayPTR2ArrayDATA*)*(int*)((int)stage + 780));
    }

    // --- GCountGraphStage::NumberOfBars ---
    internal static unsafe int fjh(GCountGraphStage* stage)
    {
        // Bars and segments are both counted by ftu, over the axis definitions at +32 and +360
        // respectively.
        return ftu((GGraphStage*)stage, (StageAxisDefinition*)((int)stage + 32));
    }

    // --- GCountGraphStage::NumberOfSegments ---
    internal static unsafe int fji(GCountGraphStage* stage)
    {
        // Same computation as fjh, on the second axis definition at +360.
        return ftu((GGraphStage*)stage, (StageAxisDefinition*)((int)stage + 360));
    }

    // --- GCountGraphStage::GetType ---
    internal static unsafe GStage.STAGETYPE fjj(GCountGraphStage* stage)
    {
        // The value is constant, whatever the stage's contents.
        return GStage.STAGETYPE.COUNTGRAPH;
    }

    // --- GCountGraphStage::InitialiseStage ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fjk(GCountGraphStage* stage, GProjectDatabase* pDatabase, GProjectErrorLog* pErrorlog)
    {
        // Initialisation goes straight to the graph-stage routine fuw with the same database and
        // error log, and its result is returned.
        return fuw((GGraphStage*)stage, pDatabase, pErrorlog);
    }

    // --- GCountGraphStage::ConstructData ---
    internal static unsafe void fjt(GCountGraphStage* stage)
    {
        // These are the two axis definitions whose bars and segments fjh and fji count.
        ixs((AxisDefinition*)((int)stage + 32));
        ixs((AxisDefinition*)((int)stage + 360));
    }

    // --- GCountRecordToPropertiesMap_SetAt ---
    internal static unsafe void fjw(il* map, GRecord* key, GCountDataList* newValue)
    {
        *(int*)fkd(map, key) = (int)newValue;
    }

    // --- GCountRecordToPropertiesMap_RemoveKey ---
    internal static unsafe int fjx(il* map, GRecord* key)
    {
        // With no bucket table at +4 the map can hold no keys, so 0 is returned without hashing.
        if (*(int*)((int)map + 4) == 0)
            return 0;
        uint hash = ixg(key);
        // The bucket is hash % bucket count (+8), scaled by 4 bytes. With hash 37 and 17 buckets,
        // slot 3 is used, 12 bytes into the table.
        il.CAssoc** previous = (il.CAssoc**)(*(int*)((int)map + 4) + (int)(hash % (uint)*(int*)((int)map + 8) * 4U));
        il.CAssoc* assoc = *previous;
        // previous always holds the address of the link that points at assoc, so unlinking takes
        // one store.
        while (assoc != null)
        {
            // The hash cached at +24 is compared first, so ixf only runs on entries whose hash
            // matches.
            if (*(int*)((int)assoc + 24) == (int)hash)
            {
                // A null key throws only once an entry with a matching hash is found. On an empty
                // chain a null key simply returns 0.
                if (key == null)
                    AfxThrowInvalidArgException();
                if (ixf((GRecord*)assoc, key))
                {
                    // The entry is spliced out, pushed onto the free chain at +16 through its next
                    // field at +20, and the count at +12 is decremented.
                    il.CAssoc** next = (il.CAssoc**)((int)assoc + 20);
                    *previous = *next;
                    *(int*)next = *(int*)((int)map + 16);
                    *(int*)((int)map + 16) = (int)assoc;
                    *(int*)((int)map + 12) = *(int*)((int)map + 12) - 1;
                    // fjy runs on the map only when this removal leaves it empty.
                    if (*(int*)((int)map + 12) == 0)
                        fjy(map);
                    // Returns 1 for a removed key and 0 when the key was not found.
                    return 1;
                }
            }
            // The walk moves on through the current entry's next field at +20.
            previous = (il.CAssoc**)((int)assoc + 20);
            assoc = *previous;
        }
        return 0;
    }

    // --- Archive read/write with count check ---
    internal static unsafe void fkf(CArchive* ar, GCountDataList** pElements, int nCount)
    {
        // Same batching and direction test as fiu, here with 4-byte pointer elements.
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            uint n = (uint)nCount;
            GCountDataList** p = pElements;
            while (n > 0U)
            {
                uint batch = n < 536870911U ? n : 536870911U;
                ivt(ar, p, batch * 4U);
                n -= batch;
                p += batch;
            }
        }
        else
        {
            uint n = (uint)nCount;
            GCountDataList** p = pElements;
            while (n > 0U)
            {
                uint batch = n < 536870911U ? n : 536870911U;
                uint byteCount = batch * 4U;
                if (ivu(ar, p, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                n -= batch;
                p += batch;
            }
        }
    }

    // --- DatabaseHomepageInitializationSettings copy ---
    internal static unsafe Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* fkk(Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* settings, Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* other)
    {
        // The five words at +0 to +16 are each assigned from other's matching field through ivs.
        ivs((ATL.ag*)settings, (ATL.ag*)other);
        ivs((ATL.ag*)((int)settings + 4), (ATL.ag*)((int)other + 4));
        ivs((ATL.ag*)((int)settings + 8), (ATL.ag*)((int)other + 8));
        ivs((ATL.ag*)((int)settings + 12), (ATL.ag*)((int)other + 12));
        ivs((ATL.ag*)((int)settings + 16), (ATL.ag*)((int)other + 16));
        // The List object read from other's handle becomes the target of this settings' handle, so
        // both handles then refer to the same list instance.
        List<Melrezo.CES.Services.SettingsTable> tables = fkn((iq*)((int)other + 20));
        // The slot at +20 must already hold a handle from fkl, because only its target is
        // replaced.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)((int)settings + 20));
        handle.Target = tables;
        return settings;
    }

    // --- GCHandle allocate ---
    [SecuritySafeCriticalAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe iq* fkl(iq* holder)
    {
        // The handle starts with no target. Its value is stored as an int in the slot so native
        // code can carry it.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)holder = (int)handle.ToPointer();
        return holder;
    }

    // --- GCHandle free ---
    [SecurityCriticalAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void fkm(iq* holder)
    {
        // The slot is zeroed after Free, so the released handle value is not left behind.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        handle.Free();
        *(int*)holder = 0;
    }

    // --- GCHandle target get ---
    [SecuritySafeCriticalAttribute()]
    internal static unsafe System.Collections.Generic.List<Melrezo.CES.Services.SettingsTable> fkn(iq* holder)
    {
        // The target is cast to the list type. A null target yields null, and a target of another
        // type throws.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        return (System.Collections.Generic.List<Melrezo.CES.Services.SettingsTable>)handle.Target;
    }

    // --- DatabaseHomepageInitializationSettingsFactory copy ---
    internal static unsafe Melrezo.HomepageSettings.DatabaseHomepageInitializationSettingsFactory* fko(Melrezo.HomepageSettings.DatabaseHomepageInitializationSettingsFactory* factory, Melrezo.HomepageSettings.DatabaseHomepageInitializationSettingsFactory* other)
    {
        // other is never read, so assignment leaves factory as it was and returns it.
        return factory;
    }

    // --- GCHandle target set ---
    [System.Diagnostics.DebuggerStepThrough()]
    [SecurityCriticalAttribute()]
    internal static unsafe iq* fkr(iq* holder, List<Melrezo.CES.Services.SettingsTable> value)
    {
        // No handle is allocated here. The slot must already come from fkl, and the new list
        // replaces any earlier target.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        handle.Target = value;
        return holder;
    }

    // --- DatabaseHomepageInitializationSettings tables ---
    /// <summary>
    /// Called by the native DatabaseHomepageInitializationSettingsFactory::Create once it has set
    /// the settings' strings. Stores one SettingsTable per dataset of pDatabase, with that dataset's
    /// subsets, in the handle at +20 that fkk copies and fkn reads.
    /// </summary>
    internal static unsafe void InitHomepageSettingsTables(Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* settings, GProjectDatabase* pDatabase)
    {
        var tables = new List<Melrezo.CES.Services.SettingsTable>();
        int datasetCount = GProjectDatabase__GetDatasetCount(pDatabase);
        for (int d = 0; d < datasetCount; d++)
        {
            GDataset* dataset = GProjectDatabase__GetDataset(pDatabase, d);
            // The dataset name is copied from its native characters into a new managed string.
            var table = new Melrezo.CES.Services.SettingsTable(new string(GDataset__GetName(dataset)));
            int subsetCount = GDataset__GetSubsetCount(dataset);
            for (int s = 0; s < subsetCount; s++)
            {
                // Subsets are added in index order, from 0 to subsetCount - 1.
                table.Subsets.Add(new Melrezo.CES.Services.SettingsSubset(new string(GDataset__GetSubsetName(dataset, s))));
            }
            tables.Add(table);
        }
        // The finished list replaces whatever target the handle at +20 held before.
        fkr((iq*)((int)settings + 20), tables);
    }

    // --- C Runtime compare function ---
    internal static unsafe int fkv(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        // Bytes are compared as unsigned values. The result is -1, 0 or 1 at the first difference,
        // and a zero count returns 0 without reading either buffer.
        uint remaining = _Count;
        sbyte* second = _First2;
        if (_Count != 0)
        {
            byte left = *(byte*)_First1;
            byte right = *(byte*)_First2;
            // Only second is stepped. second + offset lands at the same index in the first buffer.
            int offset = (int)_First1 - (int)_First2;
            while (true)
            {
                if (left < right)
                    return -1;
                if (left > right)
                    return 1;
                // The loop stops once the last counted byte matches. For "ab" against "ac" with
                // count 2, 'a' matches, remaining drops to 1, and 'b' < 'c' returns -1.
                if (remaining == 1)
                    return 0;
                remaining--;
                second++;
                left = *(byte*)((int)second + offset);
                right = *(byte*)second;
            }
        }
        return 0;
    }

    // --- std::string buffer release ---
    internal static unsafe void fkx(std.dz* text)
    {
        // A capacity of 16 or more at +20 means the characters live in a heap block whose pointer
        // is at +0, so that block is deleted. Below 16 they sit inline.
        if (16U <= (uint)*(int*)((int)text + 20))
        {
            delete((void*)*(int*)text);
        }
        *(int*)((int)text + 20) = 15;
        *(int*)((int)text + 16) = 0;
        *(sbyte*)text = 0;
    }

    // --- PARAMINFO::Equal ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fkz(PARAMINFO* info, PARAMINFO* other)
    {
        // iwz returns nonzero when the strings differ, and every comparison in this file relies on
        // that. The name at +0 is checked first.
        bool namesDiffer = iwz((ATL.ag*)info, iwb((ATL.dp*)other)) != 0;
        // The byte at +4 and the float at +8 must also match exactly. The float is compared as
        // double, so a NaN never equals anything.
        if (!namesDiffer
            && *(byte*)((int)info + 4) == *(byte*)((int)other + 4)
            && (double)*(float*)((int)info + 8) == (double)*(float*)((int)other + 8))
        {
            // The string at +12 is compared only after the other three fields match.
            bool unitsDiffer = iwz((ATL.ag*)((int)info + 12), iwb((ATL.dp*)((int)other + 12))) != 0;
            if (!unitsDiffer)
                return true;
        }
        return false;
    }

    // --- GParameterInfo::Equal ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fld(GParameterInfo* info, GParameterInfo* other)
    {
        // The counts at +16 must match before any node is visited, so lists of different length
        // fail at once.
        if (*(int*)((int)info + 16) != *(int*)((int)other + 16))
            return false;
        __POSITION* pos = (__POSITION*)*(int*)((int)info + 8);
        __POSITION* otherPos = (__POSITION*)*(int*)((int)other + 8);
        // Both lists are walked in step from their heads at +8. Each node's payload at +8 goes to
        // fkz, and the first mismatch returns false.
        while (pos != null && otherPos != null)
        {
            bh.CNode* otherNode = (bh.CNode*)otherPos;
            otherPos = (__POSITION*)*(int*)otherPos;
            __POSITION* node = pos;
            pos = (__POSITION*)*(int*)pos;
            if (!fkz((PARAMINFO*)((int)node + 8), (PARAMINFO*)((int)otherNode + 8)))
                return false;
        }
        return true;
    }

    // --- TableInfo::operator= (clone) ---
    internal static unsafe TableInfo* flg(TableInfo* table, TableInfo* other)
    {
        // The strings at +8, +4 and +0 are assigned in that order.
        ivs((ATL.ag*)((int)table + 8), (ATL.ag*)((int)other + 8));
        ivs((ATL.ag*)((int)table + 4), (ATL.ag*)((int)other + 4));
        ivs((ATL.ag*)table, (ATL.ag*)other);
        CStringList* firstList = (CStringList*)((int)table + 12);
        // iza runs on each destination list before iyz copies from other's list at the same
        // offset.
        iza(firstList);
        iyz(firstList, (CStringList*)((int)other + 12));
        bi* map = (bi*)((int)table + 68);
        // The map at +68 gets the same treatment: ege on the destination, then egd from other's
        // map.
        ege(map);
        egd(map, (bi*)((int)other + 68));
        CStringList* secondList = (CStringList*)((int)table + 40);
        iza(secondList);
        iyz(secondList, (CStringList*)((int)other + 40));
        return table;
    }

    // --- TableInfo::operator!= ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool flh(TableInfo* table, TableInfo* other)
    {
        // The exact negation of fli, so it also ignores the map at +68.
        return !fli(table, other);
    }

    // --- CStringList::Equal ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool Equal(CStringList* left, CStringList* right)
    {
        // Counts at +12 are compared first. Each node keeps its next pointer at +0 and its CString
        // at +8.
        if (*(int*)((int)left + 12) != *(int*)((int)right + 12))
            return false;
        __POSITION* pos = (__POSITION*)*(int*)((int)left + 4);
        __POSITION* otherPos = (__POSITION*)*(int*)((int)right + 4);
        // The counts match, so both walks end together. Two empty lists compare equal.
        while (pos != null && otherPos != null)
        {
            CStringList.CNode* otherNode = (CStringList.CNode*)otherPos;
            otherPos = (__POSITION*)*(int*)otherPos;
            CStringList.CNode* node = (CStringList.CNode*)pos;
            pos = (__POSITION*)*(int*)pos;
            if (iwz((ATL.ag*)((int)node + 8), iwb((ATL.dp*)((int)otherNode + 8))) != 0)
                return false;
        }
        return true;
    }

    // --- TableInfo::Equal ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fli(TableInfo* table, TableInfo* other)
    {
        // Three strings and both string lists are compared. The map at +68 that flg copies is not,
        // so tables that differ only there compare equal.
        if (iwz((ATL.ag*)((int)table + 8), iwb((ATL.dp*)((int)other + 8))) != 0)
            return false;
        if (iwz((ATL.ag*)((int)table + 4), iwb((ATL.dp*)((int)other + 4))) != 0)
            return false;
        if (iwz((ATL.ag*)table, iwb((ATL.dp*)other)) != 0)
            return false;
        if (!Equal((CStringList*)((int)table + 12), (CStringList*)((int)other + 12)))
            return false;
        return Equal((CStringList*)((int)table + 40), (CStringList*)((int)other + 40));
    }

    // --- DatabaseInfo::set_selection_table ---
    internal static unsafe void flm(DatabaseInfo* info, ATL.ag* SelectionTable)
    {
        // The string at +12 is the one ApplyDatabaseMemento writes SelectionTable to.
        ivs((ATL.ag*)((int)info + 12), SelectionTable);
    }

    // --- DatabaseInfo: overwrite the table with the given title ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool flo(DatabaseInfo* info, ATL.ag* TableTitle, TableInfo* tableInfo)
    {
        // The table list at +32 is searched in order by the title at +0, and only the first match
        // is changed. When no title matches, false is returned and nothing is added.
        __POSITION* pos = (__POSITION*)*(int*)((int)info + 32);
        while (pos != null)
        {
            __POSITION* node = pos;
            pos = (__POSITION*)*(int*)pos;
            TableInfo* table = (TableInfo*)((int)node + 8);
            if (iwz((ATL.ag*)table, iwb((ATL.dp*)TableTitle)) == 0)
            {
                // The node keeps its place in the list. Its fields are overwritten from tableInfo
                // with the same steps as flg, in a different order.
                CStringList* firstList = (CStringList*)((int)table + 12);
                iza(firstList);
                iyz(firstList, (CStringList*)((int)tableInfo + 12));
                ivs((ATL.ag*)((int)table + 4), (ATL.ag*)((int)tableInfo + 4));
                ivs((ATL.ag*)((int)table + 8), (ATL.ag*)((int)tableInfo + 8));
                ivs((ATL.ag*)table, (ATL.ag*)tableInfo);
                bi* map = (bi*)((int)table + 68);
                ege(map);
                egd(map, (bi*)((int)tableInfo + 68));
                CStringList* secondList = (CStringList*)((int)table + 40);
                iza(secondList);
                iyz(secondList, (CStringList*)((int)tableInfo + 40));
                return true;
            }
        }
        return false;
    }

    // --- DatabaseInfo::GetFirstPosition ---
    internal static unsafe __POSITION* flp(DatabaseInfo* info)
    {
        // The head of the table list at +32, which is null when there are no tables.
        return (__POSITION*)*(int*)((int)info + 32);
    }

    // --- DatabaseInfo::GetNextTable ---
    internal static unsafe TableInfo* flq(DatabaseInfo* info, __POSITION** pos)
    {
        // Reads *pos without a check, so the caller must stop once the position is null. The
        // position is moved to the next node and this node's payload at +8 is returned.
        bj.CNode* node = (bj.CNode*)*pos;
        *(int*)pos = *(int*)node;
        return (TableInfo*)((int)node + 8);
    }

    // --- DatabaseInfo::set_currency ---
    internal static unsafe void fls(DatabaseInfo* info, ATL.ag* Currency)
    {
        // The currency string at +16, read back by CreateDatabaseMemento.
        ivs((ATL.ag*)((int)info + 16), Currency);
    }

    // --- DatabaseInfo::set_units ---
    internal static unsafe void flu(DatabaseInfo* info, ATL.ag* Units)
    {
        // The units string at +20.
        ivs((ATL.ag*)((int)info + 20), Units);
    }

    // --- DatabaseInfo::get_unit_system_type ---
    internal static unsafe GUnit.SystemType flv(DatabaseInfo* info)
    {
        // The unit system type is kept as a plain int at +24.
        return (GUnit.SystemType)(*(int*)((int)info + 24));
    }

    // --- DatabaseInfo::set_unit_system_type ---
    internal static unsafe void flw(DatabaseInfo* info, GUnit.SystemType type)
    {
        *(int*)((int)info + 24) = (int)type;
    }

    // --- operator= (DatabaseInfo) ---
    internal static unsafe DatabaseInfo* flz(DatabaseInfo* info, DatabaseInfo* other)
    {
        // Strings at +16 and +20, the int at +24, the list at +60, strings at +12, +8 and +4, and
        // the table list at +28 are copied in that order.
        ivs((ATL.ag*)((int)info + 16), (ATL.ag*)((int)other + 16));
        ivs((ATL.ag*)((int)info + 20), (ATL.ag*)((int)other + 20));
        *(int*)((int)info + 24) = *(int*)((int)other + 24);
        // +56 + 4 is +60. The GParameterInfo that fma passes at +56 holds this list at its +4, so
        // the list's head and count fall at GParameterInfo +8 and +16, the fields fld reads.
        bh* parameters = (bh*)((int)info + 56 + 4);
        // fmi empties this list before fmh copies other's in.
        fmi(parameters);
        fmh(parameters, (bh*)((int)other + 60));
        ivs((ATL.ag*)((int)info + 12), (ATL.ag*)((int)other + 12));
        ivs((ATL.ag*)((int)info + 8), (ATL.ag*)((int)other + 8));
        ivs((ATL.ag*)((int)info + 4), (ATL.ag*)((int)other + 4));
        bj* tables = (bj*)((int)info + 28);
        // The table list at +28 is emptied with fmm (duf on each TableInfo) before fml copies
        // other's tables. Its head at +32 and count at +40 are what flp and fma read.
        fmm(tables);
        fml(tables, (bj*)((int)other + 28));
        return info;
    }

    // --- DatabaseInfo::Equal ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fma(DatabaseInfo* info, DatabaseInfo* other)
    {
        // The fields are checked in roughly the order flz copies them, and the first difference
        // returns false.
        if (iwz((ATL.ag*)((int)info + 16), iwb((ATL.dp*)((int)other + 16))) != 0)
            return false;
        if (iwz((ATL.ag*)((int)info + 20), iwb((ATL.dp*)((int)other + 20))) != 0)
            return false;
        if (!fld((GParameterInfo*)((int)info + 56), (GParameterInfo*)((int)other + 56)))
            return false;
        if (iwz((ATL.ag*)((int)info + 12), iwb((ATL.dp*)((int)other + 12))) != 0)
            return false;
        // fmc returns true when the strings differ, so true here means a mismatch.
        if (fmc((ATL.ag*)((int)info + 8), (ATL.ag*)((int)other + 8)))
            return false;
        if (fmc((ATL.ag*)((int)info + 4), (ATL.ag*)((int)other + 4)))
            return false;
        // The table counts at +40 must match before the tables at +32 are compared pairwise with
        // fli.
        if (*(int*)((int)info + 40) != *(int*)((int)other + 40))
            return false;
        __POSITION* pos = (__POSITION*)*(int*)((int)info + 32);
        __POSITION* otherPos = (__POSITION*)*(int*)((int)other + 32);
        while (pos != null && otherPos != null)
        {
            bj.CNode* otherNode = (bj.CNode*)otherPos;
            otherPos = (__POSITION*)*(int*)otherPos;
            __POSITION* node = pos;
            pos = (__POSITION*)*(int*)pos;
            if (!fli((TableInfo*)((int)node + 8), (TableInfo*)((int)otherNode + 8)))
                return false;
        }
        return true;
    }

    // --- DatabaseInfo::operator!= ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fmb(DatabaseInfo* info, DatabaseInfo* other)
    {
        return !fma(info, other);
    }

    // --- DatabaseInfo::SafeStrcmp ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fmc(ATL.ag* str1, ATL.ag* str2)
    {
        // Despite its name, this returns true exactly when iwz reports the strings are not equal.
        return iwz(str1, iwb((ATL.dp*)str2)) != 0;
    }

    // --- GCHandle free (TableMemento) ---
    [SecurityCriticalAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void fmd(ir* holder)
    {
        // Frees a table-memento handle and zeroes the slot, the same pattern as fkm.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        handle.Free();
        *(int*)holder = 0;
    }

    // --- GCHandle target get (TableMemento) ---
    [SecuritySafeCriticalAttribute()]
    internal static unsafe Melrezo.Selection.Project.TableMemento fme(ir* holder)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        // A null target yields null, and a target of another type throws on the cast.
        return (Melrezo.Selection.Project.TableMemento)handle.Target;
    }

    // --- GCHandle free (DatabaseMemento) ---
    [SecurityCriticalAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void fmf(it* holder)
    {
        // Same free-and-zero pattern, for a database-memento slot.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        handle.Free();
        *(int*)holder = 0;
    }

    // --- GCHandle target get (DatabaseMemento) ---
    [SecuritySafeCriticalAttribute()]
    internal static unsafe Melrezo.Selection.Project.DatabaseMemento fmg(it* holder)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        // Reads the database memento stored in the slot by hwp.
        return (Melrezo.Selection.Project.DatabaseMemento)handle.Target;
    }

    // --- DatabaseInfo memento ---
    /// <summary>
    /// Called by DatabaseInfo::CreateMemento (native), and by CreateProjectMemento: builds the
    /// database's memento in the handle at memento (hwp; fmg/hkk read it, fmf frees it). The
    /// strings are those operator= (flz) copies: path +4 and name +8 (inferred from their order),
    /// selection table +12 (flm), currency +16 (fls), units +20 (flu); the unit system type +24
    /// (flv) is written as its number. The tables come from the list at +28 (flp/flq), each
    /// through CreateTableMemento; the parameter values are the project database's
    /// (CreateParameterValueMementos).
    /// </summary>
    internal static unsafe void CreateDatabaseMemento(DatabaseInfo* info, GProjectDatabase* database, it* memento)
    {
        // UnitType holds the system type as an invariant-culture decimal string, so type 2 becomes
        // "2". ApplyDatabaseMemento parses it back.
        var result = new Melrezo.Selection.Project.DatabaseMemento
        {
            Path = ReadCString((ATL.ag*)((int)info + 4)),
            Name = ReadCString((ATL.ag*)((int)info + 8)),
            SelectionTable = ReadCString((ATL.ag*)((int)info + 12)),
            Currency = ReadCString((ATL.ag*)((int)info + 16)),
            Unit = ReadCString((ATL.ag*)((int)info + 20)),
            UnitType = ((int)flv(info)).ToString(System.Globalization.CultureInfo.InvariantCulture),
            Tables = new List<Melrezo.Selection.Project.TableMemento>()
        };
        __POSITION* pos = flp(info);
        while (pos != null)
        {
            // Each table memento is built into a temporary handle. The object is taken out with
            // fme and the handle freed with fmd, so no handle outlives the loop.
            ir table;
            // flq moves pos forward, so the loop ends after the last table.
            CreateTableMemento(flq(info, &pos), database, &table);
            result.Tables.Add(fme(&table));
            fmd(&table);
        }
        kk parameters;
        CreateParameterValueMementos((GParameterValues*)GProjectDatabase__GetParameterValues(database), &parameters);
        // The parameter-value mementos follow the same pattern: gcn reads the object, then gcm
        // releases the temporary handle.
        result.ParameterValues = gcn(&parameters);
        gcm(&parameters);
        // The finished memento goes into the caller's handle. The caller frees it with fmf.
        hwp(memento, result);
    }

    /// <summary>
    /// Called by DatabaseInfo::SetMemento (native), and by ApplyProjectMemento: applies the
    /// memento in the handle at memento (fmg) to info at the offsets CreateDatabaseMemento reads,
    /// each table's memento to the table of that title (ApplyTableMemento; DatabaseInfo__GetTable
    /// adds the table when there is none), and the parameter values to the project database's.
    /// </summary>
    internal static unsafe void ApplyDatabaseMemento(DatabaseInfo* info, GProjectDatabase* database, it* memento)
    {
        Melrezo.Selection.Project.DatabaseMemento source = fmg(memento);
        WriteCString((ATL.ag*)((int)info + 4), source.Path);
        WriteCString((ATL.ag*)((int)info + 8), source.Name);
        WriteCString((ATL.ag*)((int)info + 12), source.SelectionTable);
        WriteCString((ATL.ag*)((int)info + 16), source.Currency);
        WriteCString((ATL.ag*)((int)info + 20), source.Unit);
        int unitType;
        // When UnitType is null or not an integer, TryParse fails and the unit system type is left
        // as it was.
        if (int.TryParse(source.UnitType, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out unitType))
        {
            flw(info, (GUnit.SystemType)unitType);
        }
        // A null Tables list counts as empty, so no table is touched.
        foreach (Melrezo.Selection.Project.TableMemento table in source.Tables ?? new List<Melrezo.Selection.Project.TableMemento>())
        {
            ir tableMemento;
            // ApplyTableMemento reads its memento through a handle, so each table memento is
            // wrapped in a temporary one that fmd frees afterwards.
            AllocMementoHandle(&tableMemento, table);
            // A null title is replaced with "", and fixed pins the string while the native lookup
            // holds its pointer.
            fixed (char* title = table.TableName ?? "")
            {
                ApplyTableMemento(DatabaseInfo__GetTable(info, title), database, &tableMemento);
            }
            fmd(&tableMemento);
        }
        // With no parameter values in the memento, the project database's values are left
        // unchanged.
        if (source.ParameterValues != null)
        {
            kk parameters;
            AllocMementoHandle(&parameters, source.ParameterValues);
            ApplyParameterValueMementos((GParameterValues*)GProjectDatabase__GetParameterValues(database), &parameters);
            gcm(&parameters);
        }
    }

    // --- TableInfo memento ---
    /// <summary>
    /// Called by TableInfo::CreateMemento (native), and by CreateDatabaseMemento: builds the
    /// table's memento in the handle at memento (fme reads it, fmd frees it). The strings are
    /// those the clone (flg) copies: title +0, subset +4 and layout +8 (inferred from their
    /// order); the record lists at +12 and +40 (inferred: the user subset, then the favourites).
    /// The reference and compare records are the native table's (TableInfo__...), the user
    /// records those of the project database's table (CreateUserRecordMementos).
    /// </summary>
    internal static unsafe void CreateTableMemento(TableInfo* table, GProjectDatabase* database, ir* memento)
    {
        var result = new Melrezo.Selection.Project.TableMemento
        {
            TableName = ReadCString((ATL.ag*)table),
            SubsetName = ReadCString((ATL.ag*)((int)table + 4)),
            LayoutName = ReadCString((ATL.ag*)((int)table + 8)),
            UserSubset = ReadCStringList((CStringList*)((int)table + 12)),
            Favourites = ReadCStringList((CStringList*)((int)table + 40)),
            ReferenceRecord = new string(TableInfo__GetReferenceRecord(table)),
            CompareRecords = new List<string>()
        };
        // Compare records are copied in index order, from 0 to compareCount - 1.
        int compareCount = TableInfo__GetCompareRecordCount(table);
        for (int i = 0; i < compareCount; i++)
        {
            result.CompareRecords.Add(new string(TableInfo__GetCompareRecord(table, i)));
        }
        // fixed pins TableName while the native user-records lookup uses its characters.
        fixed (char* title = result.TableName)
        {
            pt userRecords;
            CreateUserRecordMementos(GProjectDatabase__GetUserRecords(database, title), &userRecords);
            result.UserRecords = hwo(&userRecords);
            // The temporary user-records handle is freed once hwo has taken its object out.
            FreeMementoHandle(&userRecords);
        }
        // The caller owns the new handle and frees it with fmd once fme has read it.
        AllocMementoHandle(memento, result);
    }

    /// <summary>
    /// Called by TableInfo::SetMemento (native), and by ApplyDatabaseMemento: applies the memento
    /// in the handle at memento (fme) to table at the offsets CreateTableMemento reads, and its
    /// user records to the project database's table of that title (ApplyUserRecordMementos).
    /// </summary>
    internal static unsafe void ApplyTableMemento(TableInfo* table, GProjectDatabase* database, ir* memento)
    {
        Melrezo.Selection.Project.TableMemento source = fme(memento);
        WriteCString((ATL.ag*)table, source.TableName);
        WriteCString((ATL.ag*)((int)table + 4), source.SubsetName);
        WriteCString((ATL.ag*)((int)table + 8), source.LayoutName);
        WriteCStringList((CStringList*)((int)table + 12), source.UserSubset);
        WriteCStringList((CStringList*)((int)table + 40), source.Favourites);
        // A null reference record is written as an empty string.
        fixed (char* reference = source.ReferenceRecord ?? "")
        {
            TableInfo__SetReferenceRecord(table, reference);
        }
        // Existing compare records are removed first, so the table ends up with only those in the
        // memento, in its order.
        TableInfo__RemoveAllCompareRecords(table);
        foreach (string record in source.CompareRecords ?? new List<string>())
        {
            fixed (char* gruid = record)
            {
                TableInfo__AddCompareRecord(table, gruid);
            }
        }
        // When UserRecords is null, the project database's user records are left unchanged.
        if (source.UserRecords != null)
        {
            fixed (char* title = source.TableName ?? "")
            {
                pt userRecords;
                AllocMementoHandle(&userRecords, source.UserRecords);
                ApplyUserRecordMementos(GProjectDatabase__GetUserRecords(database, title), &userRecords);
                FreeMementoHandle(&userRecords);
            }
        }
    }

    /// <summary>
    /// The strings of a native CStringList, in order: nodes from the head at +4, each node's
    /// next pointer at +0 and its CString at +8 (as Equal walks them).
    /// </summary>
    internal static unsafe List<string> ReadCStringList(CStringList* list)
    {
        var result = new List<string>();
        // The walk starts at the head pointer at +4. An empty list yields an empty result.
        for (__POSITION* pos = (__POSITION*)*(int*)((int)list + 4); pos != null; pos = (__POSITION*)*(int*)pos)
        {
            result.Add(ReadCString((ATL.ag*)((int)pos + 8)));
        }
        return result;
    }

    /// <summary>
    /// Empties a native CStringList (iza) and adds values to it in order.
    /// </summary>
    internal static unsafe void WriteCStringList(CStringList* list, List<string> values)
    {
        iza(list);
        // A null values list leaves the list empty after iza.
        foreach (string value in values ?? new List<string>())
        {
            fixed (char* chars = value)
            {
                CStringList__AddTail(list, chars);
            }
        }
    }

    // --- Table list RemoveAll ---
    internal static unsafe void fmm(bj* list)
    {
        // Each node's TableInfo at +8 is passed to duf, following the next pointer at +0.
        bj.CNode* node = (bj.CNode*)*(int*)((int)list + 4);
        while (node != null)
        {
            duf((TableInfo*)((int)node + 8));
            node = (bj.CNode*)*(int*)node;
        }
        *(int*)((int)list + 12) = 0;
        *(int*)((int)list + 16) = 0;
        *(int*)((int)list + 8) = 0;
        *(int*)((int)list + 4) = 0;
        // After the head, tail, count and free fields are zeroed, the pointer at +20 goes to ivx
        // and is then cleared, as in fit.
        ivx((void*)*(int*)((int)list + 20));
        *(int*)((int)list + 20) = 0;
    }

    // --- Archive read/write with count check ---
    internal static unsafe void fms(CArchive* ar, PARAMINFO* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            uint n = (uint)nCount;
            PARAMINFO* p = pElements;
            while (n > 0U)
            {
                // 16-byte elements, capped at 134217727 per batch, which is 2147483632 bytes,
                // below 2^31.
                uint batch = n < 134217727U ? n : 134217727U;
                ivt(ar, p, batch * 16U);
                n -= batch;
                p += batch;
            }
        }
        else
        {
            uint n = (uint)nCount;
            PARAMINFO* p = pElements;
            while (n > 0U)
            {
                uint batch = n < 134217727U ? n : 134217727U;
                uint byteCount = batch * 16U;
                if (ivu(ar, p, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                n -= batch;
                p += batch;
            }
        }
    }

    // --- Archive read/write with count check ---
    internal static unsafe void fmu(CArchive* ar, TableInfo* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            uint n = (uint)nCount;
            TableInfo* p = pElements;
            while (n > 0U)
            {
                // 96-byte elements, capped at 22369621 per batch, which is 2147483616 bytes, below
                // 2^31.
                uint batch = n < 22369621U ? n : 22369621U;
                ivt(ar, p, batch * 96U);
                n -= batch;
                p += batch;
            }
        }
        else
        {
            uint n = (uint)nCount;
            TableInfo* p = pElements;
            while (n > 0U)
            {
                uint batch = n < 22369621U ? n : 22369621U;
                uint byteCount = batch * 96U;
                if (ivu(ar, p, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                n -= batch;
                p += batch;
            }
        }
    }

    /// <summary>
    /// Takes a settings pointer and does nothing with it.
    /// </summary>
    internal static unsafe void fmy(DefaultCESSettings* settings)
    {
    }

    // --- DefaultCESSettings::IsRegistryErrorReportingSupported ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fmz(DefaultCESSettings* settings)
    {
        // A fixed false, with nothing stored behind it.
        return false;
    }

    // --- DefaultCESSettings::IsNetworkHelpSupported ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fna(DefaultCESSettings* settings)
    {
        // A fixed false.
        return false;
    }

    // --- DefaultCESSettings::set_AreOLEDBConnectionsRetrieved (virtual void) ---
    internal static unsafe void fnb(DefaultCESSettings* settings, [MarshalAsAttribute(UnmanagedType.U1)] bool retrieved)
    {
    }

    /// <summary>
    /// A fixed 0 that does not depend on the settings object.
    /// </summary>
    internal static unsafe int fnc(DefaultCESSettings* settings)
    {
        return 0;
    }

    // --- DefaultCESSettings::get_RegistryEmailUser ---
    internal static unsafe int fnd(DefaultCESSettings* settings)
    {
        // A fixed 1.
        return 1;
    }

    internal static unsafe int fne(DefaultCESSettings* settings)
    {
        return 0;
    }

    internal static unsafe int fnf(DefaultCESSettings* settings)
    {
        return 0;
    }

    // --- DefaultCESSettings::get_LastIndexedCountInstallNumber (virtual int) ---
    internal static unsafe int fng(DefaultCESSettings* settings)
    {
        // A fixed 1, not a stored number.
        return 1;
    }

    internal static unsafe int fnh(DefaultCESSettings* settings)
    {
        return 1;
    }

    // --- DefaultCESSettings::get_LastReportedCountInstallNumber (virtual int) ---
    internal static unsafe int fni(DefaultCESSettings* settings)
    {
        // A fixed 1, the same value fng returns.
        return 1;
    }

    internal static unsafe int fnj(DefaultCESSettings* settings)
    {
        return 0;
    }

    internal static unsafe int fnk(DefaultCESSettings* settings)
    {
        return 0;
    }

    internal static unsafe int fnl(DefaultCESSettings* settings)
    {
        return 1;
    }

    // --- DefaultCESSettings::get_DisplaySelectedLinksWhenHighlighting ---
    internal static unsafe int fnm(DefaultCESSettings* settings)
    {
        // A fixed 1, so highlighting always reports this option as on.
        return 1;
    }

    // --- DefaultCESSettings::set_AxisLabelFormat ---
    internal static unsafe void fnt(DefaultCESSettings* settings, STAGELABELFORMAT* format)
    {
    }

    // --- DefaultCESSettings::set_TickLabelFormat ---
    internal static unsafe void fnu(DefaultCESSettings* settings, STAGELABELFORMAT* format)
    {
    }

    // --- DefaultCESSettings::set_RecordLabelFormat ---
    internal static unsafe void fnv(DefaultCESSettings* settings, STAGELABELFORMAT* format)
    {
    }

    // --- DefaultCESSettings::get_StripOutputType (virtual int) ---
    internal static unsafe int foa(DefaultCESSettings* settings)
    {
        // A fixed 3, whatever the settings hold.
        return 3;
    }

    internal static unsafe int fod(DefaultCESSettings* settings)
    {
        return 0;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool foe(DefaultCESSettings* settings)
    {
        // A fixed false.
        return false;
    }

    // --- DefaultCESSettings::get_ShowChildUnitsInApplicableCategoriesList ---
    internal static unsafe int foi(DefaultCESSettings* settings)
    {
        return 0;
    }

    // --- DefaultCESSettings::get_RecurseSubcategoriesForApplicableCategoriesQuery ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fol(DefaultCESSettings* settings)
    {
        // A fixed true, the only bool getter here besides fre that answers true.
        return true;
    }

    // --- DefaultCESSettings::set_DoLonglinks ---
    internal static unsafe void fqu(DefaultCESSettings* settings, [MarshalAsAttribute(UnmanagedType.U1)] bool value)
    {
        *(bool*)((int)settings + 4) = value;
    }

    // --- DefaultCESSettings::get_DoLonglinks ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fqv(DefaultCESSettings* settings)
    {
        // Reads the byte at +4 that fqu writes. Any nonzero value counts as true.
        return *(byte*)((int)settings + 4) != 0;
    }

    // --- DefaultCESSettings::get_AreWhereUsedColumnsTaggedByDefault ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fqw(DefaultCESSettings* settings)
    {
        // A fixed false, not tied to the flag at +4.
        return false;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fqx(DefaultCESSettings* settings)
    {
        return false;
    }

    // --- DefaultCESSettings::get_DisplayRecordsUsingUniqueIdentifierControl ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fqy(DefaultCESSettings* settings)
    {
        return false;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fqz(DefaultCESSettings* settings)
    {
        return false;
    }

    // --- DefaultCESSettings::get_DisplayRecordsUsingUniqueIdentifierControlByDefault ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fra(DefaultCESSettings* settings)
    {
        return false;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool frb(DefaultCESSettings* settings)
    {
        return false;
    }

    // --- DefaultCESSettings::get_LineStyle_EpsilonParent (virtual) ---
    internal static unsafe Charting.LineStyle* frc(DefaultCESSettings* settings, Charting.LineStyle* lineStyle)
    {
        // The settings are not read. iwm runs on the caller's LineStyle, and that same pointer is
        // returned.
        iwm(lineStyle);
        return lineStyle;
    }

    // --- DefaultCESSettings::set_LineStyle_EpsilonParent ---
    internal static unsafe void jua(DefaultCESSettings* settings, Charting.LineStyle* lineStyle)
    {
    }

    // --- DefaultCESSettings::get_LineStyle_SelectedLink (virtual) ---
    internal static unsafe Charting.LineStyle* frd(DefaultCESSettings* settings, Charting.LineStyle* lineStyle)
    {
        // Same as frc: iwm runs on the caller's LineStyle and it is returned.
        iwm(lineStyle);
        return lineStyle;
    }

    // --- DefaultCESSettings::set_LineStyle_SelectedLink ---
    internal static unsafe void jub(DefaultCESSettings* settings, Charting.LineStyle* lineStyle)
    {
    }

    // --- DefaultCESSettings::get_UseSelectionSetNames ---
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool fre(DefaultCESSettings* settings)
    {
        // A fixed true.
        return true;
    }

    // --- DefaultNearnessMementoService::operator= ---
    internal static unsafe DefaultNearnessMementoService* frg(DefaultNearnessMementoService* service, DefaultNearnessMementoService* other)
    {
        // other is never read, so assignment leaves service as it was and returns it.
        return service;
    }
}
