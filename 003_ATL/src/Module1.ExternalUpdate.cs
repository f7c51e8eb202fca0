/*
 * Helpers for the external update command and its report dialog, most of them reading or writing
 * fields at fixed byte offsets. One group empties and rebuilds block-allocated maps and lists.
 * Reset routines clear the counters and free a block chain. Node-return routines push a node onto
 * a free list and reset the map once its count reaches zero. Initialize and Dispose routines set
 * up or tear down the key and payload of a single map entry. Another group copies fixed-size
 * arrays to or from an archive in chunks, taking the direction from the archive's mode bit. The
 * command helpers gather eight update-data blocks inside the command, refill two of those blocks
 * by comparing the target and source databases, and log update-tree counts; the rest read fields
 * of database objects or wrap tree-view window messages.
 */
using ATL;
internal partial class Module1 {
    // Methods
    internal static unsafe void SerializeElementPointers(CArchive* ar, ElementMap** pElements, int nCount) {
        // Copies nCount 4-byte elements between the array and the archive. A null array is
        // rejected only when there is something to copy, so a count of zero with a null pointer
        // does nothing.
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint nElementsRemaining = (uint)nCount;
        ElementMap** pElement = pElements;
        // Bit 0 of the archive's mode word at offset 24 picks the direction: when it is clear the
        // array is written out, and when it is set the array is filled from the archive.
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    // Each pass handles at most 536870911 elements, which keeps the byte count
                    // within a signed 32-bit range: 536870911 × 4 = 2147483644. For example, 5
                    // elements make one pass of 20 bytes.
                    if (nElementsRemaining < 536870911u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 536870911u;
                    }
                    uint nBytesToWrite = nElementsToOperateOn * 4u;
                    WriteArchive(ar, pElement, nBytesToWrite);
                    nElementsRemaining -= nElementsToOperateOn;
                    // The cursor advances by bytes, not elements, so the next pass resumes right
                    // after the bytes just written.
                    pElement = (ElementMap**)((nint)pElement + (nint)nBytesToWrite);
                }
                while (nElementsRemaining > 0u);
            }
        }
        else {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 536870911u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 536870911u;
                    }
                    uint nBytesToRead = nElementsToOperateOn * 4u;
                    // A short read stops the copy with an end-of-file archive exception; chunks
                    // read before it stay in the array.
                    if (ReadArchive(ar, pElement, nBytesToRead) != nBytesToRead) {
                        AfxThrowArchiveException(CArchiveException.endOfFile, null);
                        return;
                    }
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (ElementMap**)((nint)pElement + (nint)nBytesToRead);
                }
                while (nElementsRemaining > 0u);
            }
        }
    }

    /// <summary>
    /// Returns the map to its empty state by zeroing the count at 12, the free-list head at 16 and
    /// the words at 8 and 4, then freeing the block chain held at 20.
    /// </summary>
    internal static unsafe void ResetElementMap(ElementMap* map) {
        *(int*)((nint)map + 12) = 0;
        *(int*)((nint)map + 16) = 0;
        *(int*)((nint)map + 8) = 0;
        *(int*)((nint)map + 4) = 0;
        // The chain pointer is passed to FreeDataChain before its field is zeroed; zeroing it
        // first would lose the only reference to the blocks.
        FreeDataChain(*(CPlex**)((nint)map + 20));
        *(int*)((nint)map + 20) = 0;
    }

    /// <summary>
    /// Pushes the node onto the map's free list: the old free-list head goes into the node's first
    /// word and the node becomes the new head. The count at 12 is then decremented, and when it
    /// reaches zero the whole map is reset, which clears the free list just built along with the
    /// block chain.
    /// </summary>
    internal static unsafe void ReturnNodeToFreeList(ElementMap* map, ElementMap.CNode* node) {
        *(int*)node = *(int*)((nint)map + 16);
        *(ElementMap.CNode**)((nint)map + 16) = node;
        *(int*)((nint)map + 12) = *(int*)((nint)map + 12) - 1;
        if (*(int*)((nint)map + 12) == 0) {
            ResetElementMap(map);
        }
    }

    /// <summary>
    /// Same free-list push as ReturnNodeToFreeList, but for a CountedMap; a count of zero hands the
    /// map to ResetCountedMap.
    /// </summary>
    internal static unsafe void ReturnRcNodeToFreeList(CountedMap* map, CountedMap.CNode* node) {
        *(int*)node = *(int*)((nint)map + 16);
        *(CountedMap.CNode**)((nint)map + 16) = node;
        *(int*)((nint)map + 12) = *(int*)((nint)map + 12) - 1;
        if (*(int*)((nint)map + 12) == 0) {
            ResetCountedMap(map);
        }
    }

    /// <summary>
    /// Stores the key in the entry's first word and leaves the rest untouched; the entry pointer is
    /// returned so the call can be used inline.
    /// </summary>
    internal static unsafe KeyValueMap2.CAssoc* InitializeKeyValueAssoc(KeyValueMap2.CAssoc* pAssoc, int key) {
        *(int*)pAssoc = key;
        return pAssoc;
    }

    /// <summary>
    /// Pair form of InitializeKeyValueAssoc: only the first word is written.
    /// </summary>
    internal static unsafe KeyValueMap2.CPair* InitializeKeyValueEntry(KeyValueMap2.CPair* pret, int keyval) {
        *(int*)pret = keyval;
        return pret;
    }

    /// <summary>
    /// Same reset as ResetElementMap: counts, free list and list ends are zeroed, then the block
    /// chain is freed and its field cleared.
    /// </summary>
    internal static unsafe void ResetLookupMap(LookupMap* map) {
        *(int*)((nint)map + 12) = 0;
        *(int*)((nint)map + 16) = 0;
        *(int*)((nint)map + 8) = 0;
        *(int*)((nint)map + 4) = 0;
        FreeDataChain(*(CPlex**)((nint)map + 20));
        *(int*)((nint)map + 20) = 0;
    }

    /// <summary>
    /// An update tree holds two counters, the updated count at 0 and the skip count at 4 (as
    /// LogUpdateTree reads them). Both are zeroed and the tree is returned.
    /// </summary>
    internal static unsafe UpdateTreeStruct* ResetUpdateTree(UpdateTreeStruct* tree) {
        *(int*)tree = 0;
        *(int*)((nint)tree + 4) = 0;
        return tree;
    }

    /// <summary>
    /// Empties the three association maps at offsets 0, 28 and 56 and the string list at 84. The
    /// string at 112 and the word at 116 are left as they are.
    /// </summary>
    internal static unsafe void CleanupUpdateData(UpdateDataStruct* data) {
        ClearAssocMap(data, (AssocMap*)data);
        ClearAssocMap(data, (AssocMap*)((nint)data + 28));
        ClearAssocMap(data, (AssocMap*)((nint)data + 56));
        RemoveAllStrings((CStringList*)((nint)data + 84));
    }

    /// <summary>
    /// Makes data a copy of Other. Data is emptied first so the copies replace its contents rather
    /// than merge with them. Then the three maps, the string at 112, the word at 116 and the string
    /// list at 84 are copied over, and data is returned.
    /// </summary>
    internal static unsafe UpdateDataStruct* AssignUpdateData(UpdateDataStruct* data, UpdateDataStruct* Other) {
        CleanupUpdateData(data);
        CStringList* pListOld = (CStringList*)((nint)data + 84);
        CopyAssocMap(data, (AssocMap*)data, (AssocMap*)Other);
        CopyAssocMap(data, (AssocMap*)((nint)data + 28), (AssocMap*)((nint)Other + 28));
        CopyAssocMap(data, (AssocMap*)((nint)data + 56), (AssocMap*)((nint)Other + 56));
        AssignString((NativeStringBuffer*)((nint)data + 112), (NativeStringBuffer*)((nint)Other + 112));
        *(int*)((nint)data + 116) = *(int*)((nint)Other + 116);
        // The list at 84 is emptied again right before Other's strings are appended, so it ends up
        // holding exactly Other's list.
        RemoveAllStrings(pListOld);
        AppendStrings(pListOld, (CStringList*)((nint)Other + 84));
        return data;
    }

    /// <summary>
    /// Releases the item's contents and, when bit 0 of nFlags is set, also frees its memory. The
    /// same pointer is returned either way, so after a delete it must not be used.
    /// </summary>
    internal static unsafe void* DestroyUpdateItem(UpdateItem* item, uint nFlags) {
        DisposeUpdateItem(item);
        if ((nFlags & 1u) != 0u) {
            delete((void*)item);
        }
        return item;
    }

    /// <summary>
    /// Sets up the cache through its DiscreteMap view, passing 10 to InitDiscreteMap, and returns
    /// it.
    /// </summary>
    internal static unsafe DiscreteCache* InitDiscreteCache(DiscreteCache* cache) {
        InitDiscreteMap((DiscreteMap*)cache, 10);
        return cache;
    }

    /// <summary>
    /// Counterpart of InitDiscreteCache, tearing the cache down through the same DiscreteMap view.
    /// </summary>
    internal static unsafe void DisposeDiscreteCache(DiscreteCache* cache) {
        DisposeDiscreteMap((DiscreteMap*)cache);
    }

    /// <summary>
    /// Clears UpdateList, then adds the eight update-data blocks embedded in the command. The
    /// blocks sit 0x78 = 120 bytes apart (for example 0x7c − 0x04 = 0x78), which matches the
    /// 120-byte element size SerializeUpdateData uses. List order follows call order, so the block
    /// at 0x25c comes before the one at 0x1e4.
    /// </summary>
    internal static unsafe void CollectUpdateLists(GExternalUpdateCommand* command, UpdateDataList* UpdateList) {
        ResetUpdateList(UpdateList);
        AddUpdateData(UpdateList, (UpdateDataStruct*)((nint)command + 4));
        AddUpdateData(UpdateList, (UpdateDataStruct*)((nint)command + 0x7c));
        AddUpdateData(UpdateList, (UpdateDataStruct*)((nint)command + 0xf4));
        AddUpdateData(UpdateList, (UpdateDataStruct*)((nint)command + 0x16c));
        AddUpdateData(UpdateList, (UpdateDataStruct*)((nint)command + 0x25c));
        AddUpdateData(UpdateList, (UpdateDataStruct*)((nint)command + 0x1e4));
        AddUpdateData(UpdateList, (UpdateDataStruct*)((nint)command + 0x2d4));
        AddUpdateData(UpdateList, (UpdateDataStruct*)((nint)command + 0x34c));
    }

    internal static unsafe UpdateTableStruct* InitUpdateTable(UpdateTableStruct* table) {
        ConstructString((NativeStringBuffer*)table);
        return table;
    }

    internal static unsafe void DisposeUpdateTable(UpdateTableStruct* table) {
        DestroyString((NativeStringBuffer*)table);
    }

    /// <summary>
    /// Each AreEqual overload ignores command and forwards both items to the matching comparison
    /// helper. Only the picture overload unwraps them, comparing the first word of each item.
    /// </summary>
    internal static unsafe bool AreEqual(GExternalUpdateCommand* command, GUnit* First, GUnit* Second) {
        return UnitsEqual(First, Second);
    }

    internal static unsafe bool AreEqual(GExternalUpdateCommand* command, GUnitSystem* First, GUnitSystem* Second) {
        return UnitSystemsEqual(First, Second);
    }

    internal static unsafe bool AreEqual(GExternalUpdateCommand* command, GPictureItem* First, GPictureItem* Second) {
        return PictureDataEqual(*(int*)First, *(int*)Second);
    }

    internal static unsafe bool AreEqual(GExternalUpdateCommand* command, GDiscrete* First, GDiscrete* Second) {
        return DiscretesEqual(First, Second);
    }

    internal static unsafe bool AreEqual(GExternalUpdateCommand* command, GDataset* First, GDataset* Second) {
        return DatasetsEqual(First, Second);
    }

    internal static unsafe bool AreEqual(GExternalUpdateCommand* command, GTableProperty* First, GTableProperty* Second) {
        return TablePropertiesEqual(First, Second);
    }

    internal static unsafe bool AreEqual(GExternalUpdateCommand* command, GPropertyForm* First, GPropertyForm* Second) {
        return PropertyFormsEqual(First, Second);
    }

    internal static unsafe bool AreEqual(GExternalUpdateCommand* command, GFilter* First, GFilter* Second) {
        return FiltersEqual(First, Second);
    }

    /// <summary>
    /// Create trees and delete trees are both torn down through the shared GExternalRecordTree
    /// view.
    /// </summary>
    internal static unsafe void ClearCreateRecordTree(GExternalRecordCreateTree* tree) {
        DisposeRecordTree((GExternalRecordTree*)tree);
    }

    internal static unsafe void ClearDeleteRecordTree(GExternalRecordDeleteTree* tree) {
        DisposeRecordTree((GExternalRecordTree*)tree);
    }

    /// <summary>
    /// Does nothing unless the word at offset 116 of pStruct is zero. Otherwise it rebuilds two of
    /// the command's update-data blocks: CompareConstants fills the block at 244 (0xf4) from the
    /// target and source constants, and CompareParameters fills the block at 364 (0x16c) from their
    /// parameters. Both blocks are among those CollectUpdateLists gathers.
    /// </summary>
    internal static unsafe void ApplyUpdateCommand(GExternalUpdateCommand* command, UpdateDataStruct* pStruct) {
        if (*(int*)((nint)pStruct + 116) == 0) {
            UpdateDataStruct* constantData = (UpdateDataStruct*)((nint)command + 244);
            // Each block is cleared before its comparison so that contents from an earlier run are
            // not kept.
            CleanupUpdateData(constantData);
            GConstants* targetConstants = GetConstants(GetTargetDatabase(command));
            GConstants* sourceConstants = GetConstants(GetSourceDatabase(command));
            CompareConstants(targetConstants, sourceConstants, constantData, command);
            UpdateDataStruct* parameterData = (UpdateDataStruct*)((nint)command + 364);
            CleanupUpdateData(parameterData);
            GParameters* targetParameters = GetParameters(GetTargetDatabase(command));
            GParameters* sourceParameters = GetParameters(GetSourceDatabase(command));
            CompareParameters(targetParameters, sourceParameters, parameterData, command);
        }
    }

    /// <summary>
    /// Reads the skip count from offset 4 and the updated count from offset 0 of the tree.
    /// LogUpdateTreeEntries is called for each count that is nonzero, skips first, with FailedOnly
    /// passed through unchanged.
    /// </summary>
    internal static unsafe void LogUpdateTree(GExternalUpdateCommand* command, CStdioFile* LogFile, UpdateTreeStruct* UpdateTree, bool FailedOnly) {
        uint iNumOfUpdated;
        uint iNumOfSkips;
        iNumOfSkips = (uint)(*(int*)((nint)UpdateTree + 4));
        if (iNumOfSkips != 0u) {
            LogUpdateTreeEntries(command, LogFile, iNumOfSkips, FailedOnly, 0);
        }
        iNumOfUpdated = (uint)(*(int*)UpdateTree);
        if (iNumOfUpdated != 0u) {
            LogUpdateTreeEntries(command, LogFile, iNumOfUpdated, FailedOnly, 0);
        }
    }

    /// <summary>
    /// Sets up the discrete through its SharedStringMap view, passing 10, and returns it.
    /// </summary>
    internal static unsafe OldDiscrete* InitOldDiscrete(OldDiscrete* discrete) {
        InitSharedStringMap((SharedStringMap*)discrete, 10);
        return discrete;
    }

    /// <summary>
    /// The source and target database pointers are neighbouring words of the command, at 1228 and
    /// 1232.
    /// </summary>
    internal static unsafe GDatabase* GetSourceDatabase(GExternalUpdateCommand* command) {
        return *(GDatabase**)((nint)command + 1228);
    }

    internal static unsafe GDatabase* GetTargetDatabase(GExternalUpdateCommand* command) {
        return *(GDatabase**)((nint)command + 1232);
    }

    /// <summary>
    /// The count lives at offset 12, the same word the reset and free-list routines clear and
    /// decrement.
    /// </summary>
    internal static unsafe int GetCount(AssocMap* map) {
        return *(int*)((nint)map + 12);
    }

    /// <summary>
    /// The result is a marker rather than a node pointer: an empty map (count 0) gives null, and a
    /// nonempty one gives the all-ones value ~0.
    /// </summary>
    internal static unsafe __POSITION* GetHeadPosition(AssocMap* map) {
        int position = 0;
        if (*(int*)((nint)map + 12) != 0) {
            position = ~position;
        }
        return (__POSITION*)position;
    }

    internal static unsafe __POSITION* GetHead(DoubleList* list) {
        return *(__POSITION**)((nint)list + 4);
    }

    /// <summary>
    /// Same null-or-~0 marker as GetHeadPosition, for a PlainMap.
    /// </summary>
    internal static unsafe __POSITION* GetStartPosition(PlainMap* map) {
        int position = 0;
        if (*(int*)((nint)map + 12) != 0) {
            position = ~position;
        }
        return (__POSITION*)position;
    }

    /// <summary>
    /// Same reset layout as ResetElementMap, applied to an update list; CollectUpdateLists calls it
    /// before adding blocks.
    /// </summary>
    internal static unsafe void ResetUpdateList(UpdateDataList* list) {
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        FreeDataChain(*(CPlex**)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Destroys the string at offset 8 of every node, following each node's link in its first word
    /// until it is null. Only then are the counters cleared and the block chain freed, so the walk
    /// runs while the nodes can still be read.
    /// </summary>
    internal static unsafe void ResetTableMap(TableMap* map) {
        TableMap.CNode* pNode = *(TableMap.CNode**)((nint)map + 4);
        if (pNode != null) {
            do {
                DestroyString((NativeStringBuffer*)((nint)pNode + 8));
                pNode = *(TableMap.CNode**)pNode;
            }
            while (pNode != null);
        }
        *(int*)((nint)map + 12) = 0;
        *(int*)((nint)map + 16) = 0;
        *(int*)((nint)map + 8) = 0;
        *(int*)((nint)map + 4) = 0;
        FreeDataChain(*(CPlex**)((nint)map + 20));
        *(int*)((nint)map + 20) = 0;
    }

    /// <summary>
    /// Returns the first node of the table list (the word at 4) as a position; the node walk in
    /// ResetTableMap treats null as the end.
    /// </summary>
    internal static unsafe __POSITION* GetHead(TableMap* map) {
        return *(__POSITION**)((nint)map + 4);
    }

    /// <summary>
    /// Treats the position as a node, moves *rPosition on to the node's link (its first word), and
    /// returns the UpdateTableStruct stored at offset 8.
    /// </summary>
    internal static unsafe UpdateTableStruct* RemoveHead(TableMap* map, __POSITION** rPosition) {
        TableMap.CNode* pNode;
        pNode = (TableMap.CNode*)(*rPosition);
        *rPosition = *(__POSITION**)pNode;
        return (UpdateTableStruct*)((nint)pNode + 8);
    }

    /// <summary>
    /// The position is the node itself, and its payload starts 8 bytes in, as in RemoveHead.
    /// </summary>
    internal static unsafe UpdateTableStruct* GetValueAt(TableMap* map, __POSITION* position) {
        return (UpdateTableStruct*)((nint)position + 8);
    }

    internal static unsafe __POSITION* GetHead(IdPosMap* map) {
        return *(__POSITION**)((nint)map + 4);
    }

    /// <summary>
    /// Same walk as the TableMap version: advances *rPosition to the next node and returns the
    /// IDPosPair at offset 8.
    /// </summary>
    internal static unsafe IDPosPair* RemoveHead(IdPosMap* map, __POSITION** rPosition) {
        IdPosMap.CNode* pNode;
        pNode = (IdPosMap.CNode*)(*rPosition);
        *rPosition = *(__POSITION**)pNode;
        return (IDPosPair*)((nint)pNode + 8);
    }

    /// <summary>
    /// Assigns the string at offset 0, then copies the four words at 4, 8, 12 and 16 one by one,
    /// and returns table.
    /// </summary>
    internal static unsafe UpdateTableStruct* AssignUpdateTable(UpdateTableStruct* table, UpdateTableStruct* other) {
        AssignString((NativeStringBuffer*)table, (NativeStringBuffer*)other);
        *(int*)((nint)table + 4) = *(int*)((nint)other + 4);
        *(int*)((nint)table + 8) = *(int*)((nint)other + 8);
        *(int*)((nint)table + 12) = *(int*)((nint)other + 12);
        *(int*)((nint)table + 16) = *(int*)((nint)other + 16);
        return table;
    }

    /// <summary>
    /// Same nFlags convention as DestroyUpdateItem: the string is always destroyed, and the memory
    /// is freed only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyUpdateTable(UpdateTableStruct* table, uint nFlags) {
        DestroyString((NativeStringBuffer*)table);
        if ((nFlags & 1u) != 0u) {
            delete((void*)table);
        }
        return table;
    }

    /// <summary>
    /// Same chunked transfer as SerializeElementPointers, for an array of 4-byte UpdateItem
    /// pointers.
    /// </summary>
    internal static unsafe void SerializeUpdateItems(CArchive* ar, UpdateItem** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint nElementsRemaining = (uint)nCount;
        UpdateItem** pElement = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 536870911u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 536870911u;
                    }
                    uint nBytesToWrite = nElementsToOperateOn * 4u;
                    WriteArchive(ar, pElement, nBytesToWrite);
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (UpdateItem**)((nint)pElement + (nint)nBytesToWrite);
                }
                while (nElementsRemaining > 0u);
            }
        }
        else {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 536870911u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 536870911u;
                    }
                    uint nBytesToRead = nElementsToOperateOn * 4u;
                    if (ReadArchive(ar, pElement, nBytesToRead) != nBytesToRead) {
                        AfxThrowArchiveException(CArchiveException.endOfFile, null);
                        return;
                    }
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (UpdateItem**)((nint)pElement + (nint)nBytesToRead);
                }
                while (nElementsRemaining > 0u);
            }
        }
    }

    /// <summary>
    /// Same chunked transfer as SerializeElementPointers, for an array of 4-byte OldDiscrete
    /// pointers.
    /// </summary>
    internal static unsafe void SerializeOldDiscretes(CArchive* ar, OldDiscrete** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint nElementsRemaining = (uint)nCount;
        OldDiscrete** pElement = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 536870911u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 536870911u;
                    }
                    uint nBytesToWrite = nElementsToOperateOn * 4u;
                    WriteArchive(ar, pElement, nBytesToWrite);
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (OldDiscrete**)((nint)pElement + (nint)nBytesToWrite);
                }
                while (nElementsRemaining > 0u);
            }
        }
        else {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 536870911u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 536870911u;
                    }
                    uint nBytesToRead = nElementsToOperateOn * 4u;
                    if (ReadArchive(ar, pElement, nBytesToRead) != nBytesToRead) {
                        AfxThrowArchiveException(CArchiveException.endOfFile, null);
                        return;
                    }
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (OldDiscrete**)((nint)pElement + (nint)nBytesToRead);
                }
                while (nElementsRemaining > 0u);
            }
        }
    }

    /// <summary>
    /// Same chunked transfer with 120-byte elements. The cap of 17895697 keeps one chunk at no more
    /// than 17895697 × 120 = 2147483640 bytes.
    /// </summary>
    internal static unsafe void SerializeUpdateData(CArchive* ar, UpdateDataStruct* pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint nElementsRemaining = (uint)nCount;
        UpdateDataStruct* pElement = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 17895697u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 17895697u;
                    }
                    // For example, 3 elements make one pass of 360 bytes.
                    uint nBytesToWrite = nElementsToOperateOn * 120u;
                    WriteArchive(ar, pElement, nBytesToWrite);
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (UpdateDataStruct*)((nint)pElement + (nint)nBytesToWrite);
                }
                while (nElementsRemaining > 0u);
            }
        }
        else {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 17895697u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 17895697u;
                    }
                    uint nBytesToRead = nElementsToOperateOn * 120u;
                    if (ReadArchive(ar, pElement, nBytesToRead) != nBytesToRead) {
                        AfxThrowArchiveException(CArchiveException.endOfFile, null);
                        return;
                    }
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (UpdateDataStruct*)((nint)pElement + (nint)nBytesToRead);
                }
                while (nElementsRemaining > 0u);
            }
        }
    }

    /// <summary>
    /// Same transfer for 8-byte update trees (the two counters); the cap keeps one chunk at no more
    /// than 268435455 × 8 = 2147483640 bytes.
    /// </summary>
    internal static unsafe void SerializeUpdateTrees(CArchive* ar, UpdateTreeStruct* pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint nElementsRemaining = (uint)nCount;
        UpdateTreeStruct* pElement = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 268435455u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 268435455u;
                    }
                    uint nBytesToWrite = nElementsToOperateOn * 8u;
                    WriteArchive(ar, pElement, nBytesToWrite);
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (UpdateTreeStruct*)((nint)pElement + (nint)nBytesToWrite);
                }
                while (nElementsRemaining > 0u);
            }
        }
        else {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 268435455u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 268435455u;
                    }
                    uint nBytesToRead = nElementsToOperateOn * 8u;
                    if (ReadArchive(ar, pElement, nBytesToRead) != nBytesToRead) {
                        AfxThrowArchiveException(CArchiveException.endOfFile, null);
                        return;
                    }
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (UpdateTreeStruct*)((nint)pElement + (nint)nBytesToRead);
                }
                while (nElementsRemaining > 0u);
            }
        }
    }

    /// <summary>
    /// Same reset layout as ResetElementMap, applied to the id/position map.
    /// </summary>
    internal static unsafe void ResetIdPosMap(IdPosMap* map) {
        *(int*)((nint)map + 12) = 0;
        *(int*)((nint)map + 16) = 0;
        *(int*)((nint)map + 8) = 0;
        *(int*)((nint)map + 4) = 0;
        FreeDataChain(*(CPlex**)((nint)map + 20));
        *(int*)((nint)map + 20) = 0;
    }

    /// <summary>
    /// Same 8-byte chunked transfer as SerializeUpdateTrees, for IDPosPair elements.
    /// </summary>
    internal static unsafe void SerializeIdPosPairs(CArchive* ar, IDPosPair* pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint nElementsRemaining = (uint)nCount;
        IDPosPair* pElement = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 268435455u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 268435455u;
                    }
                    uint nBytesToWrite = nElementsToOperateOn * 8u;
                    WriteArchive(ar, pElement, nBytesToWrite);
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (IDPosPair*)((nint)pElement + (nint)nBytesToWrite);
                }
                while (nElementsRemaining > 0u);
            }
        }
        else {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 268435455u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 268435455u;
                    }
                    uint nBytesToRead = nElementsToOperateOn * 8u;
                    if (ReadArchive(ar, pElement, nBytesToRead) != nBytesToRead) {
                        AfxThrowArchiveException(CArchiveException.endOfFile, null);
                        return;
                    }
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (IDPosPair*)((nint)pElement + (nint)nBytesToRead);
                }
                while (nElementsRemaining > 0u);
            }
        }
    }

    /// <summary>
    /// Same reset layout as ResetElementMap, applied to this list.
    /// </summary>
    internal static unsafe void ResetRecordMap(ObjectList4* list) {
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        FreeDataChain(*(CPlex**)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Destroys only the string payload at offset 4; the key in the first word is a plain int.
    /// </summary>
    internal static unsafe void DisposeSharedStringAssoc(SharedStringMap.CAssoc* pAssoc) {
        DestroyString((NativeStringBuffer*)((nint)pAssoc + 4));
    }

    /// <summary>
    /// Releases the update-data payload that InitializeUpdateDataAssoc set up at offset 4 of the
    /// entry.
    /// </summary>
    internal static unsafe void DisposeUpdateDataAssoc(UpdateDataMap.CAssoc* pAssoc) {
        DisposeUpdateData((UpdateDataStruct*)((nint)pAssoc + 4));
    }

    /// <summary>
    /// Pair counterpart of DisposeSharedStringAssoc, destroying the string at offset 4.
    /// </summary>
    internal static unsafe void DisposeSharedStringPair(SharedStringMap.CPair* pPair) {
        DestroyString((NativeStringBuffer*)((nint)pPair + 4));
    }

    /// <summary>
    /// Pair counterpart of DisposeUpdateDataAssoc.
    /// </summary>
    internal static unsafe void DisposeUpdateDataPair(UpdateDataMap.CPair* pPair) {
        DisposeUpdateData((UpdateDataStruct*)((nint)pPair + 4));
    }

    /// <summary>
    /// Writes the key and nothing else.
    /// </summary>
    internal static unsafe AssocMap.CAssoc* InitializeItemAssoc(AssocMap.CAssoc* pAssoc, int key) {
        *(int*)pAssoc = key;
        return pAssoc;
    }

    /// <summary>
    /// Writes the key, then constructs the string at offset 4 so that DisposeSharedStringAssoc
    /// later has a valid string to destroy.
    /// </summary>
    internal static unsafe SharedStringMap.CAssoc* InitializeSharedStringAssoc(SharedStringMap.CAssoc* pAssoc, int key) {
        *(int*)pAssoc = key;
        ConstructString((NativeStringBuffer*)((nint)pAssoc + 4));
        return pAssoc;
    }

    internal static unsafe DiscreteMap.CAssoc* InitializeDiscreteAssoc(DiscreteMap.CAssoc* pAssoc, int key) {
        *(int*)pAssoc = key;
        return pAssoc;
    }

    /// <summary>
    /// Writes the key, then initializes the update-data block at offset 4, which
    /// DisposeUpdateDataAssoc later releases.
    /// </summary>
    internal static unsafe UpdateDataMap.CAssoc* InitializeUpdateDataAssoc(UpdateDataMap.CAssoc* pAssoc, int key) {
        *(int*)pAssoc = key;
        InitUpdateData((UpdateDataStruct*)((nint)pAssoc + 4));
        return pAssoc;
    }

    /// <summary>
    /// Writes the key and zeroes the two words after it, at offsets 4 and 8.
    /// </summary>
    internal static unsafe PlainMap.CAssoc* InitializePlainAssoc(PlainMap.CAssoc* pAssoc, int key) {
        *(int*)pAssoc = key;
        *(int*)((nint)pAssoc + 4) = 0;
        *(int*)((nint)pAssoc + 8) = 0;
        return pAssoc;
    }

    internal static unsafe SimpleMap.CAssoc* InitializeSimpleAssoc(SimpleMap.CAssoc* pAssoc, int key) {
        *(int*)pAssoc = key;
        return pAssoc;
    }

    /// <summary>
    /// The pair initializers mirror the assoc ones: the key goes in the first word, plus the same
    /// string construction, update-data setup or zeroing at offset 4 as the matching assoc type.
    /// </summary>
    internal static unsafe AssocMap.CPair* InitializeItemPair(AssocMap.CPair* pret, int keyval) {
        *(int*)pret = keyval;
        return pret;
    }

    internal static unsafe SharedStringMap.CPair* InitializeSharedStringPair(SharedStringMap.CPair* pret, int keyval) {
        *(int*)pret = keyval;
        ConstructString((NativeStringBuffer*)((nint)pret + 4));
        return pret;
    }

    internal static unsafe DiscreteMap.CPair* InitializeDiscretePair(DiscreteMap.CPair* pret, int keyval) {
        *(int*)pret = keyval;
        return pret;
    }

    internal static unsafe UpdateDataMap.CPair* InitializeUpdateDataPair(UpdateDataMap.CPair* pret, int keyval) {
        *(int*)pret = keyval;
        InitUpdateData((UpdateDataStruct*)((nint)pret + 4));
        return pret;
    }

    internal static unsafe PlainMap.CPair* InitializePlainPair(PlainMap.CPair* pret, int keyval) {
        *(int*)pret = keyval;
        *(int*)((nint)pret + 4) = 0;
        *(int*)((nint)pret + 8) = 0;
        return pret;
    }

    internal static unsafe SimpleMap.CPair* InitializeSimplePair(SimpleMap.CPair* pret, int keyval) {
        *(int*)pret = keyval;
        return pret;
    }

    /// <summary>
    /// Unwraps the filter's first word and asks GetFilterDataId for its id.
    /// </summary>
    internal static unsafe int GetFilterId(GFilter* filter) {
        return GetFilterDataId(*(int*)filter);
    }

    /// <summary>
    /// The form index is read from offset 608, just after the dataset pointer at 604 that
    /// GetFormDataset returns.
    /// </summary>
    internal static unsafe int GetFormIndex(GPropertyForm* form) {
        return *(int*)((nint)form + 608);
    }

    /// <summary>
    /// Like the other Fill helpers, this passes the item's first word and the list to a data
    /// routine that fills Info.
    /// </summary>
    internal static unsafe void FillUnitSystemInfo(GUnitSystem* unitSystem, CStringList* Info) {
        FillUnitSystemData(*(int*)unitSystem, Info);
    }

    internal static unsafe int GetUnitSystemId(GUnitSystem* unitSystem) {
        return GetUnitSystemDataId(*(int*)unitSystem);
    }

    /// <summary>
    /// Returns the first unit-system pointer, stored at offset 8 of the collection.
    /// </summary>
    internal static unsafe GUnitSystem* GetFirstUnitSystem(GUnitSystems* unitSystems) {
        return *(GUnitSystem**)((nint)unitSystems + 8);
    }

    internal static unsafe void FillDiscreteInfo(GDiscrete* discrete, CStringList* Info) {
        FillDiscreteData(*(int*)discrete, Info);
    }

    internal static unsafe bool ContainsDiscrete(GDiscretes* discretes, NativeStringBuffer* strTypeName) {
        return FindDiscrete(discretes, strTypeName);
    }

    internal static unsafe void FillPictureInfo(GPictureItem* picture, CStringList* Info) {
        FillPictureData(*(int*)picture, Info);
    }

    internal static unsafe bool ContainsUnit(GUnits* units, NativeStringBuffer* Name) {
        return FindUnit(units, Name);
    }

    /// <summary>
    /// Unlike GetPictureIndex and GetDiscreteIndex, the unit index is read straight from offset 8
    /// instead of going through a data helper.
    /// </summary>
    internal static unsafe int GetUnitIndex(GUnit* unit) {
        return *(int*)((nint)unit + 8);
    }

    internal static unsafe int GetPictureIndex(GPictureItem* picture) {
        return GetPictureDataIndex(*(int*)picture);
    }

    /// <summary>
    /// The first picture pointer sits at offset 12 of the gallery.
    /// </summary>
    internal static unsafe GPictureItem* GetFirstPicture(GPictureGallery* gallery) {
        return *(GPictureItem**)((nint)gallery + 12);
    }

    /// <summary>
    /// Same chunked transfer for 12-byte discrete values; the cap keeps one chunk at no more than
    /// 178956970 × 12 = 2147483640 bytes.
    /// </summary>
    internal static unsafe void SerializeDiscreteValues(CArchive* ar, DiscreteValueData* pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint nElementsRemaining = (uint)nCount;
        DiscreteValueData* pElement = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 178956970u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 178956970u;
                    }
                    // For example, 10 values make one pass of 120 bytes.
                    uint nBytesToWrite = nElementsToOperateOn * 12u;
                    WriteArchive(ar, pElement, nBytesToWrite);
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (DiscreteValueData*)((nint)pElement + (nint)nBytesToWrite);
                }
                while (nElementsRemaining > 0u);
            }
        }
        else {
            if (nElementsRemaining > 0u) {
                do {
                    uint nElementsToOperateOn;
                    if (nElementsRemaining < 178956970u) {
                        nElementsToOperateOn = nElementsRemaining;
                    }
                    else {
                        nElementsToOperateOn = 178956970u;
                    }
                    uint nBytesToRead = nElementsToOperateOn * 12u;
                    if (ReadArchive(ar, pElement, nBytesToRead) != nBytesToRead) {
                        AfxThrowArchiveException(CArchiveException.endOfFile, null);
                        return;
                    }
                    nElementsRemaining -= nElementsToOperateOn;
                    pElement = (DiscreteValueData*)((nint)pElement + (nint)nBytesToRead);
                }
                while (nElementsRemaining > 0u);
            }
        }
    }

    /// <summary>
    /// Copies the words at 8 and 4, then assigns the string at offset 0, and returns value.
    /// </summary>
    internal static unsafe DiscreteValueData* AssignDiscreteValue(DiscreteValueData* value, DiscreteValueData* rhs) {
        *(int*)((nint)value + 8) = *(int*)((nint)rhs + 8);
        *(int*)((nint)value + 4) = *(int*)((nint)rhs + 4);
        AssignString((NativeStringBuffer*)value, (NativeStringBuffer*)rhs);
        return value;
    }

    /// <summary>
    /// Destroys only the string; the struct's own memory stays with the caller.
    /// </summary>
    internal static unsafe void DisposeDiscreteValue(DiscreteValueData* value) {
        DestroyString((NativeStringBuffer*)value);
    }

    /// <summary>
    /// Same nFlags convention as DestroyUpdateItem: the string is always destroyed, and the memory
    /// is freed only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyDiscreteValue(DiscreteValueData* value, uint nFlags) {
        DestroyString((NativeStringBuffer*)value);
        if ((nFlags & 1u) != 0u) {
            delete((void*)value);
        }
        return value;
    }

    /// <summary>
    /// Same walk as ResetTableMap: each node's string at offset 8 is destroyed before the counters
    /// are zeroed and the block chain is freed.
    /// </summary>
    internal static unsafe void ResetDiscreteValueMap(DiscreteValueMap* map) {
        DiscreteValueMap.CNode* pNode = *(DiscreteValueMap.CNode**)((nint)map + 4);
        if (pNode != null) {
            do {
                DestroyString((NativeStringBuffer*)((nint)pNode + 8));
                pNode = *(DiscreteValueMap.CNode**)pNode;
            }
            while (pNode != null);
        }
        *(int*)((nint)map + 12) = 0;
        *(int*)((nint)map + 16) = 0;
        *(int*)((nint)map + 8) = 0;
        *(int*)((nint)map + 4) = 0;
        FreeDataChain(*(CPlex**)((nint)map + 20));
        *(int*)((nint)map + 20) = 0;
    }

    /// <summary>
    /// The dataset's count is read from offset 1780.
    /// </summary>
    internal static unsafe int GetDatasetCount(GDataset* dataset) {
        return *(int*)((nint)dataset + 1780);
    }

    internal static unsafe GDataset* GetFormDataset(GPropertyForm* form) {
        return *(GDataset**)((nint)form + 604);
    }

    /// <summary>
    /// The three table options are single bytes at 46, 56 and 47, and any nonzero byte counts as
    /// set.
    /// </summary>
    internal static unsafe bool IsTableOptionA(GTableProperty* property) {
        return *(byte*)((nint)property + 46) != 0;
    }

    internal static unsafe bool IsTableOptionB(GTableProperty* property) {
        return *(byte*)((nint)property + 56) != 0;
    }

    internal static unsafe bool IsTableOptionC(GTableProperty* property) {
        return *(byte*)((nint)property + 47) != 0;
    }

    /// <summary>
    /// Overload that looks up a discrete by type id instead of by name.
    /// </summary>
    internal static unsafe bool ContainsDiscrete(GDiscretes* discretes, int DiscreteTypeIdentity) {
        return FindDiscrete(discretes, DiscreteTypeIdentity);
    }

    /// <summary>
    /// Unlike the collections read by offset, units, constants and parameters get their first entry
    /// through helper calls.
    /// </summary>
    internal static unsafe GUnit* GetFirstUnit(GUnits* units) {
        return FirstUnitEntry(units);
    }

    internal static unsafe GConstant* GetFirstConstant(GConstants* constants) {
        return FirstConstantEntry(constants);
    }

    internal static unsafe GParameter* GetFirstParameter(GParameters* parameters) {
        return FirstParameterEntry(parameters);
    }

    /// <summary>
    /// The first filter pointer sits at offset 36 of the collection.
    /// </summary>
    internal static unsafe GFilter* GetFirstFilter(GFilters* filters) {
        return *(GFilter**)((nint)filters + 36);
    }

    internal static unsafe int GetDiscreteIndex(GDiscrete* discrete) {
        return GetDiscreteDataIndex(*(int*)discrete);
    }

    internal static unsafe GDiscrete* GetFirstDiscrete(GDiscretes* discretes) {
        return *(GDiscrete**)((nint)discretes + 12);
    }

    /// <summary>
    /// Same first-word comparison as the picture AreEqual overload, without the command.
    /// </summary>
    internal static unsafe bool IsSamePicture(GPictureItem* picture, GPictureItem* PI) {
        return PictureDataEqual(*(int*)picture, *(int*)PI);
    }

    /// <summary>
    /// Binds dialog control 0x5b8 to the control object embedded at offset 148 of the dialog.
    /// </summary>
    internal static unsafe void DoDataExchange(GExternalUpdateReportTreeDlg* dialog, CDataExchange* pDX) {
        DDX_Control(pDX, 0x5b8, (CWnd*)((nint)dialog + 148));
    }

    /// <summary>
    /// Ignores the dialog and returns the message map from GetThisMessageMap.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(GExternalUpdateReportTreeDlg* dialog) {
        return GetThisMessageMap();
    }

    /// <summary>
    /// Lets the default handler fill lpMMI first, then sets its minimum tracking size, the
    /// MINMAXINFO point at offsets 24 and 28, to 240 by 160. Doing this after the default call
    /// keeps these values from being overwritten.
    /// </summary>
    internal static unsafe void SetMinimumTrackSize(GExternalUpdateReportTreeDlg* dialog, tagMINMAXINFO* lpMMI) {
        CallDefaultHandler((CWnd*)dialog);
        *(int*)((nint)lpMMI + 24) = 240;
        *(int*)((nint)lpMMI + 28) = 160;
    }

    /// <summary>
    /// Sends TVM_GETNEXTITEM with TVGN_CHILD to the window handle at offset 32 of the tree; the
    /// result is hItem's first child, or null when it has none.
    /// </summary>
    internal static unsafe _TREEITEM* GetChildItem(CTreeCtrl* tree, _TREEITEM* hItem) {
        const uint TVM_GETNEXTITEM = 0x110A;
        const uint TVGN_CHILD = 4;
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), TVM_GETNEXTITEM, TVGN_CHILD, (int)hItem);
    }

    /// <summary>
    /// The same message with TVGN_NEXT returns the following sibling, or null after the last one.
    /// </summary>
    internal static unsafe _TREEITEM* GetNextSiblingItem(CTreeCtrl* tree, _TREEITEM* hItem) {
        const uint TVM_GETNEXTITEM = 0x110A;
        const uint TVGN_NEXT = 1;
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), TVM_GETNEXTITEM, TVGN_NEXT, (int)hItem);
    }

    /// <summary>
    /// Inserts a text-only item: only TVIF_TEXT is set in the mask, so the zero image, state and
    /// parameter arguments are not applied.
    /// </summary>
    internal static unsafe _TREEITEM* InsertTreeItem(CTreeCtrl* tree, sbyte* lpszItem, _TREEITEM* hParent, _TREEITEM* hInsertAfter) {
        const uint TVIF_TEXT = 1;
        return InsertTreeItem(tree, TVIF_TEXT, lpszItem, 0, 0, 0u, 0u, 0, hParent, hInsertAfter);
    }

    /// <summary>
    /// Stores newValue into the slot that GetMapSlot returns for key.
    /// </summary>
    internal static unsafe void SetMapValue(CMapStringToPtr* map, sbyte* key, void* newValue) {
        *GetMapSlot(map, key) = newValue;
    }

    /// <summary>
    /// Sends TVM_EXPAND with nCode as the action code and returns the control's result.
    /// </summary>
    internal static unsafe int ExpandItem(CTreeCtrl* tree, _TREEITEM* hItem, uint nCode) {
        const uint TVM_EXPAND = 0x1102;
        return SendMessageA(*(HWND__**)((nint)tree + 32), TVM_EXPAND, nCode, (int)hItem);
    }

    /// <summary>
    /// TVGN_PARENT returns hItem's parent, or null for a root-level item.
    /// </summary>
    internal static unsafe _TREEITEM* GetParentItem(CTreeCtrl* tree, _TREEITEM* hItem) {
        const uint TVM_GETNEXTITEM = 0x110A;
        const uint TVGN_PARENT = 3;
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), TVM_GETNEXTITEM, TVGN_PARENT, (int)hItem);
    }
}
