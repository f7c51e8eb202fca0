internal partial class Module1
{
    /// <summary>
    /// Moves nCount cn pointer values, four bytes each, between the array and the archive as raw
    /// bytes, without following them. Bit 0 of the int at offset 24 of the archive picks the path:
    /// when it is clear, the bytes go to apuc; when it is set, apud fills the array and its
    /// returned byte count is checked.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, cn** pElements, int nCount)
    {
        // A null array is rejected only when there is something to copy, so a zero count with a
        // null array passes and the loops below are skipped.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        // Bit clear: the array is handed to apuc chunk by chunk and nothing is checked afterwards.
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    // The cap keeps the byte count within int range: 536870911 * 4 = 2147483644.
                    // For example, 600000000 elements go out as one chunk of 536870911 and then
                    // one of 63129089.
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    apuc(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    // current is a byte pointer, so it advances by the byte count of the chunk,
                    // not the element count.
                    current = current + chunk * 4u;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    uint bytes = chunk * 4u;
                    // If apud returns fewer bytes than were asked for, an MFC archive exception
                    // with cause 3 is thrown, and the rest of the array keeps its old contents.
                    if (apud(ar, (void*)current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
    }

    /// <summary>
    /// Same two-way transfer as the pointer overloads, for GDBRange values of 40 bytes each, which
    /// are copied whole as raw bytes.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GDBRange* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    // 53687091 is the largest element count whose byte size fits in an int:
                    // 53687091 * 40 = 2147483640, and one more element would pass int.MaxValue.
                    uint chunk = remaining < 53687091u ? remaining : 53687091u;
                    uint bytes = chunk * 40u;
                    apuc(ar, (void*)current, bytes);
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 53687091u ? remaining : 53687091u;
                    uint bytes = chunk * 40u;
                    // A short read throws the archive exception before current moves on, so
                    // earlier chunks stay filled and later ones do not.
                    if (apud(ar, (void*)current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
    }

    /// <summary>
    /// GGridGraphPoint pointers are moved as four-byte values only, so after the apud path they
    /// hold whatever addresses were in the archive.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GGridGraphPoint** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    // Same 536870911-element cap as the other pointer overloads, for the same
                    // four-byte size.
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    apuc(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = current + chunk * 4u;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    uint bytes = chunk * 4u;
                    if (apud(ar, (void*)current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
    }

    /// <summary>
    /// Each bool takes one byte here, so the byte count equals the element count and the cap is
    /// int.MaxValue itself.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, bool* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 2147483647u ? remaining : 2147483647u;
                    apuc(ar, (void*)current, chunk);
                    remaining = remaining - chunk;
                    current = current + chunk;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 2147483647u ? remaining : 2147483647u;
                    // With one-byte elements, apud's result is compared with the chunk directly;
                    // no separate byte count is needed.
                    if (apud(ar, (void*)current, chunk) != chunk)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + chunk;
                } while (remaining > 0u);
            }
        }
    }

    /// <summary>
    /// Gets nBytes from malloc and stores the address in the first four bytes of buffer. FreeHeap
    /// and FreeHeapIfAllocated later read that same slot.
    /// </summary>
    internal static unsafe void AllocateHeap(ATL.mg* buffer, uint nBytes)
    {
        char* heap = (char*)malloc(nBytes);
        if (heap == null)
        {
            // On malloc failure this passes the code that ThrowHResult turns into a memory
            // exception, and the buffer slot is left as it was.
            ThrowHResult(-2147024882);
        }
        *((int*)buffer) = (int)heap;
    }

    /// <summary>
    /// Same as the mg overload, but the block is typed as sbyte and the address goes into an mf
    /// buffer.
    /// </summary>
    internal static unsafe void AllocateHeap(ATL.mf* buffer, uint nBytes)
    {
        sbyte* heap = (sbyte*)malloc(nBytes);
        if (heap == null)
        {
            ThrowHResult(-2147024882);
        }
        *((int*)buffer) = (int)heap;
    }

    internal static unsafe void SerializeElements(CArchive* ar, __POSITION** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    apuc(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = current + chunk * 4u;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    uint bytes = chunk * 4u;
                    if (apud(ar, (void*)current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
    }

    internal static unsafe void FreeHeap(ATL.mg* buffer)
    {
        // Frees whatever address the first four bytes hold. The slot is not cleared, so it needs a
        // new address before it is freed again.
        free((void*)*((int*)buffer));
    }

    internal static unsafe void FreeHeapIfAllocated(ATL.mg* buffer)
    {
        // The slot is compared with the address four bytes past the buffer itself. A match means
        // the buffer points at storage inside its own object, and nothing is freed; any other
        // address is passed to FreeHeap.
        if (*((int*)buffer) != ((int)((byte*)buffer)) + 4)
        {
            FreeHeap(buffer);
        }
    }

    internal static unsafe void FreeHeap(ATL.mf* buffer)
    {
        free((void*)*((int*)buffer));
    }

    internal static unsafe void FreeHeapIfAllocated(ATL.mf* buffer)
    {
        // Same rule for mf: storage at buffer + 4 is kept, and any other address is freed.
        if (*((int*)buffer) != ((int)((byte*)buffer)) + 4)
        {
            FreeHeap(buffer);
        }
    }

    /// <summary>
    /// Sends or receives an array's elements in two steps: first the count, then the data through
    /// uts. On the path where bit 0 is set, apue reads the count and aflu resizes the array to it
    /// before any data moves.
    /// </summary>
    internal static unsafe void SerializeArray(mb* array, CArchive* ar)
    {
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            // Bit clear: the element count stored at offset 8 is written with apuf.
            apuf(ar, (uint)(*((int*)((byte*)array + 8))));
        }
        else
        {
            uint count = apue(ar);
            // The array is resized to the incoming count, passing -1 as the third argument, before
            // uts reads or fills its storage.
            aflu(array, (int)count, -1);
        }
        // The data pointer at offset 4 and the count at offset 8 are read only after the branch,
        // so on the receiving path they reflect the array that aflu just resized.
        uts(ar, *((int*)((byte*)array + 4)), *((int*)((byte*)array + 8)));
    }

    internal static void ThrowHResult(int hr)
    {
        // This is the code AllocateHeap passes when malloc fails, and it becomes an MFC memory
        // exception. Every other value becomes an OLE exception that carries hr.
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, sbyte* lpBuffer, uint nSize, sbyte** Arguments)
    {
        // FormatMessageA is the ANSI form of the Win32 FormatMessage call; all arguments and the
        // result pass through unchanged.
        return FormatMessageA(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }

    /// <summary>
    /// The body is empty, so calling this has no effect on the hyperlinks.
    /// </summary>
    internal static unsafe void ReleaseHyperlinks(GHyperlinks* hyperlinks)
    {
    }

    /// <summary>
    /// Empty for settings tables, unlike the GLinkGroups and GLinkGroupTables overloads, which pass
    /// the schema on.
    /// </summary>
    internal static unsafe void SetDatabaseSchema(ISettingsTable* settingsTable, ATL.ae* DatabaseSchema)
    {
    }

    internal static unsafe int GetSettingsField(GDatabaseSettingsTable* settingsTable)
    {
        // Returns aase's result for the GFieldBase that sits 56 bytes into the settings table.
        return aase((GFieldBase*)((byte*)settingsTable + 56));
    }

    internal static unsafe void* DeleteRelationParams(RelationParams* relationParams, uint flags)
    {
        // vcb runs on the object in every case. Bit 0 of flags decides only whether its memory is
        // then released with delete. The same pointer is returned either way, including after it
        // has been deleted.
        vcb(relationParams);
        if ((flags & 1u) != 0u)
        {
            delete((void*)relationParams);
        }
        return (void*)relationParams;
    }

    internal static unsafe void SerializeElements(CArchive* ar, RelationParams** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    apuc(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = current + chunk * 4u;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    uint bytes = chunk * 4u;
                    if (apud(ar, (void*)current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
    }

    /// <summary>
    /// Copies the two dataset pointers stored at offsets 504 and 508 of the link groups into the
    /// two out parameters.
    /// </summary>
    internal static unsafe void GetLinkedDatasets(GLinkGroups* linkGroups, GDataset** firstLinkedDataset, GDataset** secondLinkedDataset)
    {
        *((int*)firstLinkedDataset) = *((int*)((byte*)linkGroups + 504));
        *((int*)secondLinkedDataset) = *((int*)((byte*)linkGroups + 508));
    }

    internal static unsafe GDataset* GetOtherLinkedDataset(GLinkGroups* linkGroups, GDataset* Dataset)
    {
        GDataset* first = (GDataset*)*((int*)((byte*)linkGroups + 504));
        GDataset* other;
        // Only a Dataset equal to the first gets the second back; any other value gets the first.
        // With first A and second B: passing B gives A, passing A gives B, and passing an
        // unrelated C also gives A.
        if (Dataset != first)
        {
            other = first;
        }
        else
        {
            other = (GDataset*)*((int*)((byte*)linkGroups + 508));
        }
        return other;
    }

    internal static unsafe void SetDatabaseSchema(GLinkGroups* linkGroups, ATL.ae* DatabaseSchema)
    {
        // The schema goes to the recordset held four bytes into the link groups, through ahqh.
        ahqh((GLinkGroupRecordset*)((byte*)linkGroups + 4), DatabaseSchema);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveFirst(GLinkGroupTables* tables)
    {
        // Offset 16 holds the first list node, which VisitAll walks from, and offset 4 holds the
        // current position. On an empty list the current position becomes null and the result is
        // false.
        int head = *((int*)((byte*)tables + 16));
        *((int*)((byte*)tables + 4)) = head;
        return head != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveLast(GLinkGroupTables* tables)
    {
        // Offset 20 holds the last node. An empty list again leaves the current position null and
        // returns false.
        int tail = *((int*)((byte*)tables + 20));
        *((int*)((byte*)tables + 4)) = tail;
        return tail != 0;
    }

    internal static unsafe void VisitAll(GLinkGroupTables* tables)
    {
        // ahed is called with false before the walk. Each node keeps its next node in its first
        // four bytes and its GLinkGroups pointer at offset 8; the walk stops when the next pointer
        // is null.
        ahed(tables, false);
        __POSITION* position = (__POSITION*)*((int*)((byte*)tables + 16));
        if (position != null)
        {
            do
            {
                // agtk is applied to each link group in list order, from head to tail.
                agtk((GLinkGroups*)*((int*)((byte*)position + 8)));
                position = (__POSITION*)*((int*)position);
            } while (position != null);
        }
    }

    internal static unsafe int GetCount(GLinkGroupTables* tables)
    {
        // The count is read from offset 24; the nodes are not counted by walking them.
        return *((int*)((byte*)tables + 24));
    }

    internal static unsafe void CheckRepair(GLinkGroupTables* tables, GCheckRepairData* CheckRepairData)
    {
        // The same ahed(tables, false) call as in VisitAll comes before the walk.
        ahed(tables, false);
        __POSITION* position = (__POSITION*)*((int*)((byte*)tables + 16));
        if (position != null)
        {
            do
            {
                // Every link group receives the same CheckRepairData object, so all of them work
                // on that one object.
                ague((GLinkGroups*)*((int*)((byte*)position + 8)), CheckRepairData);
                position = (__POSITION*)*((int*)position);
            } while (position != null);
        }
    }

    internal static unsafe void SetDatabaseSchema(GLinkGroupTables* tables, ATL.ae* DatabaseSchema)
    {
        // ahed before the walk and ahec after it bracket the per-group updates. ahec runs even
        // when the list is empty.
        ahed(tables, false);
        __POSITION* position = (__POSITION*)*((int*)((byte*)tables + 16));
        if (position != null)
        {
            do
            {
                // Calls the GLinkGroups overload, which gives the schema to that group's embedded
                // recordset.
                SetDatabaseSchema((GLinkGroups*)*((int*)((byte*)position + 8)), DatabaseSchema);
                position = (__POSITION*)*((int*)position);
            } while (position != null);
        }
        ahec(tables);
    }

    /// <summary>
    /// Pointer values of GLinkGroups are moved as four-byte raw values, under the same chunk cap
    /// and short-read check as the other pointer overloads.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GLinkGroups** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    apuc(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = current + chunk * 4u;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    uint bytes = chunk * 4u;
                    if (apud(ar, (void*)current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
    }

    internal static unsafe void VisitAll(GLinks* links)
    {
        // aiad is called with false before the nodes are walked from offset 16. The table link
        // pointer at offset 8 of each node is passed to anhy.
        aiad(links, false);
        __POSITION* position = (__POSITION*)*((int*)((byte*)links + 16));
        if (position != null)
        {
            do
            {
                anhy((GTableLink*)*((int*)((byte*)position + 8)));
                position = (__POSITION*)*((int*)position);
            } while (position != null);
        }
    }

    internal static unsafe int GetCount(GLinks* links)
    {
        // The count is stored at offset 24, the same place as in GLinkGroupTables.
        return *((int*)((byte*)links + 24));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveFirst(GLinks* links)
    {
        // Head at offset 16 and current position at offset 4; the result is false only for an
        // empty list.
        int head = *((int*)((byte*)links + 16));
        *((int*)((byte*)links + 4)) = head;
        return head != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveLast(GLinks* links)
    {
        // The tail at offset 20 becomes the current position.
        int tail = *((int*)((byte*)links + 20));
        *((int*)((byte*)links + 4)) = tail;
        return tail != 0;
    }

    internal static unsafe void CheckRepair(GLinks* links, GCheckRepairData* CheckRepairData)
    {
        // Unlike VisitAll, aiad receives true here before each table link is checked against the
        // shared CheckRepairData.
        aiad(links, true);
        __POSITION* position = (__POSITION*)*((int*)((byte*)links + 16));
        if (position != null)
        {
            do
            {
                ania((GTableLink*)*((int*)((byte*)position + 8)), CheckRepairData);
                position = (__POSITION*)*((int*)position);
            } while (position != null);
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SortTwoLinkGroupsBasedOnTheirOrder(std.mm* firstElement, std.mm* secondElement)
    {
        // Compares the int at offset 8 of each 12-byte element with strict less-than, so equal
        // orders give false in both directions. For example, orders 2 and 5 give true, 5 and 2
        // give false, and 3 and 3 give false.
        return *((int*)((byte*)firstElement + 8)) < *((int*)((byte*)secondElement + 8));
    }

    internal static unsafe void Destroy(std.mm* element)
    {
        // The element is treated as a std.tr1.mt and destroyed by aibe; the int at offset 8 gets
        // no separate step.
        aibe((std.tr1.mt*)element);
    }

    internal static unsafe void Destroy(std.tr1.mq* pointer)
    {
        // Same aibe call, reached through a std.tr1.mq pointer.
        aibe((std.tr1.mt*)pointer);
    }

    internal static unsafe void TidyVector(std.mn* vector)
    {
        // Vector layout as used here and in PushBack: offset 0 is the first element, 4 is one past
        // the last, 8 is the end of capacity, and 12 is the allocator. Cleanup runs only when
        // storage exists.
        if (*((int*)vector) != 0)
        {
            apyg((std._Container_base0*)vector);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            // aibv gets the range from first to last together with the allocator, and the block is
            // deleted only after that.
            aibv((std.mm*)*((int*)vector), (std.mm*)*((int*)((byte*)vector + 4)), (std.ms*)((byte*)vector + 12), tag);
            delete((void*)*((int*)vector));
        }
        *((int*)vector) = 0;
        *((int*)((byte*)vector + 4)) = 0;
        *((int*)((byte*)vector + 8)) = 0;
    }

    internal static unsafe void PushBack(std.mn* vector, std.mm* _Val)
    {
        // _Val may point into the vector's own storage, and growing the storage would move it, so
        // the two cases are handled apart.
        byte* last = (byte*)*((int*)((byte*)vector + 4));
        bool insideVector = (byte*)_Val < last && (byte*)*((int*)vector) <= (byte*)_Val;
        if (insideVector)
        {
            // The index is taken before aibf can move the storage. For example, with first at
            // 0x1000 and _Val at 0x1018 the index is 2; if the storage moves to 0x2000, the source
            // becomes 0x2000 + 2 * 12 = 0x2018.
            int index = (int)(((byte*)_Val - (byte*)*((int*)vector)) / 12);
            // When last equals the end of capacity there is no free slot, and aibf(vector, 1)
            // makes room for at least one more.
            if ((int)last == *((int*)((byte*)vector + 8)))
            {
                aibf(vector, 1u);
            }
            std.mm* source = (std.mm*)(index * 12 + *((int*)vector));
            // The destination is read again after aibf, so it points into the current storage.
            std.mm* destination = (std.mm*)*((int*)((byte*)vector + 4));
            bool constructed = false;
            try
            {
                if (destination != null)
                {
                    // aicd builds the copy in the slot at last; a null slot skips construction but
                    // still counts as done.
                    aicd(destination, source);
                }
                constructed = true;
            }
            finally
            {
                // If construction throws, the two-argument delete is called on the slot and the
                // exception keeps going, so last is not advanced. On success last moves on by one
                // 12-byte element.
                if (!constructed)
                {
                    delete((void*)destination, (void*)destination);
                }
            }
            *((int*)((byte*)vector + 4)) = *((int*)((byte*)vector + 4)) + 12;
        }
        else
        {
            // A _Val outside the storage stays valid while the vector grows, so it is used
            // directly after aibf.
            if ((int)last == *((int*)((byte*)vector + 8)))
            {
                aibf(vector, 1u);
            }
            void* destination = (void*)*((int*)((byte*)vector + 4));
            bool constructed = false;
            try
            {
                if (destination != null)
                {
                    // aibw builds the new element from _Val, with both pointers viewed as std.mo.
                    aibw((std.mo*)destination, (std.mo*)_Val);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(destination, destination);
                }
            }
            *((int*)((byte*)vector + 4)) = *((int*)((byte*)vector + 4)) + 12;
        }
    }

    internal static unsafe void Deallocate(std.ms* allocator, std.mm* _Ptr, uint count)
    {
        // count is ignored; the whole block is freed by one delete.
        delete((void*)_Ptr);
    }

    internal static unsafe std.mm* UninitializedMove(std.mn* vector, std.mm* _First, std.mm* _Last, std.mm* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // aice moves the range from _First to _Last into the storage at _Ptr, using the vector's
        // allocator at offset 12, and its result is returned unchanged.
        return aice(_First, _Last, _Ptr, (std.ms*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Pointer values of GTableLink are moved as four-byte raw values, under the same chunk cap and
    /// short-read check as the other pointer overloads.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GTableLink** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    apuc(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = current + chunk * 4u;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    uint bytes = chunk * 4u;
                    if (apud(ar, (void*)current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
    }

    internal static unsafe void Destroy(std.ms* _Alval, std.mm* _Pdest)
    {
        // The allocator argument is not used; the element is destroyed the same way as in the
        // one-argument Destroy.
        aibe((std.tr1.mt*)_Pdest);
    }

    internal static unsafe void Swap(std.mm* _Left, std.mm* _Right)
    {
        // Swapping an element with itself is skipped. Otherwise all three ints of the 12-byte
        // element are exchanged: offset 4, then offset 0, then offset 8.
        if (_Left != _Right)
        {
            int counter = *((int*)((byte*)_Left + 4));
            *((int*)((byte*)_Left + 4)) = *((int*)((byte*)_Right + 4));
            *((int*)((byte*)_Right + 4)) = counter;
            int linkGroup = *((int*)_Left);
            *((int*)_Left) = *((int*)_Right);
            *((int*)_Right) = linkGroup;
            int order = *((int*)((byte*)_Left + 8));
            *((int*)((byte*)_Left + 8)) = *((int*)((byte*)_Right + 8));
            *((int*)((byte*)_Right + 8)) = order;
        }
    }

    internal static unsafe void Construct(std.ms* _Alval, std.mm* _Pdest, std.mm* _Src)
    {
        // Same pattern as PushBack: aqeo copies _Src into _Pdest only when _Pdest is not null. If
        // it throws, _Pdest goes to the two-argument delete and the exception keeps going.
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                aqeo(_Pdest, _Src);
            }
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

    internal static unsafe std.mm* CopyBackward(std.mm* _First, std.mm* _Last, std.mm* _Dest)
    {
        // Copies the range from _First to _Last so that its last element lands just before _Dest.
        // It works from the end, so a destination that overlaps later in the same buffer is read
        // before it is overwritten.
        byte* destination = (byte*)_Dest;
        byte* source = (byte*)_Last;
        if (_First != _Last)
        {
            // Source and destination both step back 12 bytes each time, so destination + offset
            // always equals source. For example, with _Last at 0x1030 and _Dest at 0x1048 the
            // offset is -0x18; the first step gives destination 0x103C and source 0x1024, and
            // 0x103C - 0x18 = 0x1024.
            int offset = (int)(source - destination);
            do
            {
                source = source - 12;
                destination = destination - 12;
                // aicl assigns the leading part of the element as a std.tr1.mq; the order int at
                // offset 8 is then copied on its own.
                aicl((std.tr1.mq*)destination, (std.tr1.mq*)source);
                *((int*)(destination + 8)) = *((int*)(destination + offset + 8));
            } while (source != (byte*)_First);
        }
        // Returns the start of the written range. For an empty input it returns _Dest unchanged.
        return (std.mm*)destination;
    }

    internal static unsafe void* GetDeleter(std.tr1._Ref_count_base* counter, type_info* type)
    {
        // Returns null for any type_info, so no deleter is ever found.
        return null;
    }

    /// <summary>
    /// Stores the address four bytes into TableLink, not the link itself, at offset 4 of the query.
    /// </summary>
    internal static unsafe void SetTableLink(GLinksQuery* query, GTableLink* TableLink)
    {
        *((int*)((byte*)query + 4)) = (int)((byte*)TableLink + 4);
        // anht fills the two dataset slots at offsets 8 and 12 of the query; FindRecordLinks later
        // compares against the one at offset 8.
        anht(TableLink, (GDataset**)((byte*)query + 8), (GDataset**)((byte*)query + 12));
    }

    internal static unsafe GLinkInfo* GetCurrentLinkInfo(GLinksQuery* query)
    {
        // The current node is at offset 56, and its element is stored inside the node at offset 8,
        // so an address is returned rather than a loaded pointer. The result means something only
        // after MoveFirst or MoveLast has returned true.
        return (GLinkInfo*)(*((int*)((byte*)query + 56)) + 8);
    }

    /// <summary>
    /// The body is empty, so the query's list and current position are left unchanged.
    /// </summary>
    internal static unsafe void ResetQuery(GLinksQuery* query)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveFirst(GLinksQuery* query)
    {
        // For queries, the head is at offset 32 and the current node at offset 56, the slot
        // GetCurrentLinkInfo reads.
        int head = *((int*)((byte*)query + 32));
        *((int*)((byte*)query + 56)) = head;
        return head != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveLast(GLinksQuery* query)
    {
        // The tail at offset 36 becomes the current node; false means the list is empty.
        int tail = *((int*)((byte*)query + 36));
        *((int*)((byte*)query + 56)) = tail;
        return tail != 0;
    }

    internal static unsafe int GetCount(GLinksQuery* query)
    {
        // The count is stored at offset 40 of the query.
        return *((int*)((byte*)query + 40));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FindRecordLinks(GLinksQuery* query, GRecord* record, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool includeKids, GLinkGroup* linkGroup)
    {
        bool found;
        // amcm(record) is compared with the dataset at offset 8 that SetTableLink stored. A match
        // goes to aidh and anything else to aidi, both with the same arguments, and their result
        // is returned.
        if ((int)amcm(record) == *((int*)((byte*)query + 8)))
        {
            found = aidh(query, record, includeKids, linkGroup);
        }
        else
        {
            found = aidi(query, record, includeKids, linkGroup);
        }
        return found;
    }

    /// <summary>
    /// GLinkInfo values are 40 bytes, so this uses the same 53687091-element cap and byte
    /// arithmetic as the GDBRange overload.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GLinkInfo* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*((int*)((byte*)ar + 24)) & 1) == 0)
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 53687091u ? remaining : 53687091u;
                    uint bytes = chunk * 40u;
                    apuc(ar, (void*)current, bytes);
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
        else
        {
            if (remaining > 0u)
            {
                do
                {
                    uint chunk = remaining < 53687091u ? remaining : 53687091u;
                    uint bytes = chunk * 40u;
                    if (apud(ar, (void*)current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = current + bytes;
                } while (remaining > 0u);
            }
        }
    }

    internal static unsafe void DestroyIndexParams(fp* owner)
    {
        // Only the IndexParams held eight bytes into owner is handed to uuf.
        uuf((IndexParams*)((byte*)owner + 8));
    }

    internal static unsafe GUnit* GetUnit(GNumericProperty* property)
    {
        // The unit pointer is at offset 16, the same slot SetUnit writes. No ownership is taken or
        // released on either side.
        return (GUnit*)*((int*)((byte*)property + 16));
    }

    /// <summary>
    /// Overwrites the pointer at offset 16 without doing anything with the unit it replaces.
    /// </summary>
    internal static unsafe void SetUnit(GNumericProperty* property, GUnit* pUnit)
    {
        *((int*)((byte*)property + 16)) = (int)pUnit;
    }

    internal static unsafe GDBRange* GetRange(GNumericProperty* property)
    {
        // Returns the address of the range stored inside the property, not a copy, so writes
        // through it change the property.
        return (GDBRange*)((byte*)property + 24);
    }

    /// <summary>
    /// Writes 1 to the byte at offset 28, which is four bytes into the range that GetRange returns.
    /// </summary>
    internal static unsafe void SetRangeFlag(GNumericProperty* property)
    {
        *((byte*)property + 28) = 1;
    }

    internal static unsafe GNumericProperty.PROPERTY_TYPE GetPropertyType(GNamedParameterValue* value)
    {
        // Returns BLOB whatever value is passed.
        return GNumericProperty.PROPERTY_TYPE.BLOB;
    }

    internal static unsafe GNumericProperty.PROPERTY_TYPE GetPropertyType(GParameter* parameter)
    {
        // Returns BLOB for any parameter; nothing is read from it.
        return GNumericProperty.PROPERTY_TYPE.BLOB;
    }

    internal static unsafe void SetName(GNamedParameterValue* value, ATL.ae* Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AssureNameValid)
    {
        // ajcy gets false, then AssureNameValid, then Name, then two zeros. The GParameter
        // overload passes Name before the flag.
        ajcy(value, false, AssureNameValid, Name, 0, 0);
    }

    internal static unsafe GParameter* GetParameter(GNamedParameterValue* value)
    {
        // The parameter pointer is read from offset 72 of the value.
        return (GParameter*)*((int*)((byte*)value + 72));
    }

    internal static unsafe void Clear(GNamedParameterValues* values)
    {
        // ajdk runs before ajdj, and both get the same collection.
        ajdk(values);
        ajdj(values);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveFirst(GNamedParameterValues* values)
    {
        // For parameter values, the head is at offset 460, the current position at 452 and the
        // count at 468.
        int head = *((int*)((byte*)values + 460));
        *((int*)((byte*)values + 452)) = head;
        return head != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveLast(GNamedParameterValues* values)
    {
        // The tail at offset 464 becomes the current position.
        int tail = *((int*)((byte*)values + 464));
        *((int*)((byte*)values + 452)) = tail;
        return tail != 0;
    }

    internal static unsafe int GetCount(GNamedParameterValues* values)
    {
        // Count slot at offset 468.
        return *((int*)((byte*)values + 468));
    }

    internal static unsafe void SetDatabaseSchema(GNamedParameterValues* values, ATL.ae* DatabaseSchema)
    {
        // The schema goes to the values table held four bytes into the collection, through ajcu.
        ajcu((GNamedParameterValuesTable*)((byte*)values + 4), DatabaseSchema);
    }

    internal static unsafe int GetParameterId(GParameter* parameter)
    {
        // The id is the int at offset 68 of the parameter.
        return *((int*)((byte*)parameter + 68));
    }

    internal static unsafe void SetName(GParameter* parameter, ATL.ae* Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AssureNameValid)
    {
        // ajey gets false, Name, then AssureNameValid and two zeros.
        ajey(parameter, false, Name, AssureNameValid, 0, 0);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetParameterFlag(GParameter* parameter)
    {
        // Any nonzero byte at offset 76 counts as true.
        return *((byte*)parameter + 76) != 0;
    }

    internal static unsafe GParameter.Scale GetScale(GParameter* parameter)
    {
        // Reads the same int at offset 72 that IsDefaultScale compares with zero.
        return (GParameter.Scale)(*((int*)((byte*)parameter + 72)));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDefaultScale(GParameter* parameter)
    {
        // A stored scale of 0 is treated as the default; any other value is not.
        return *((int*)((byte*)parameter + 72)) == 0;
    }

    /// <summary>
    /// The body is empty; the range and conversion type are not used.
    /// </summary>
    internal static unsafe void SetDefaultValue(GParameter* parameter, GDBRange* DefaultValue, GNumericProperty.ConversionType ConvType)
    {
    }

    /// <summary>
    /// Empty, unlike the GLinks and GLinkGroupTables overloads, which visit each element.
    /// </summary>
    internal static unsafe void CheckRepair(GParameters* parameters, GCheckRepairData* CheckRepairData)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveFirst(GParameters* parameters)
    {
        // For parameters, the head is at offset 536, the current position at 528 and the count at
        // 544.
        int head = *((int*)((byte*)parameters + 536));
        *((int*)((byte*)parameters + 528)) = head;
        return head != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveLast(GParameters* parameters)
    {
        // The tail at offset 540 becomes the current position.
        int tail = *((int*)((byte*)parameters + 540));
        *((int*)((byte*)parameters + 528)) = tail;
        return tail != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveToParameter(GParameters* parameters, GParameter* pParameter)
    {
        bk.CNode* node = (bk.CNode*)*((int*)((byte*)parameters + 536));
        // Nodes are matched by pointer identity with the element at offset 8, starting from the
        // head, and the first match wins. On a miss the position stays null, so any earlier
        // current position is cleared.
        __POSITION* position = null;
        while (node != null)
        {
            if (*((int*)((byte*)node + 8)) == (int)pParameter)
            {
                position = (__POSITION*)node;
                break;
            }
            node = (bk.CNode*)*((int*)node);
        }
        *((int*)((byte*)parameters + 528)) = (int)position;
        return position != null;
    }

    /// <summary>
    /// The body is empty.
    /// </summary>
    internal static unsafe void PrepareParameters(GParameters* parameters)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasPendingParameterChanges(GParameters* parameters)
    {
        // Always reports no pending changes, whatever the parameters hold.
        return false;
    }

    /// <summary>
    /// The body is empty.
    /// </summary>
    internal static unsafe void CompleteParameters(GParameters* parameters)
    {
    }

    internal static unsafe int GetCount(GParameters* parameters)
    {
        // Count slot at offset 544.
        return *((int*)((byte*)parameters + 544));
    }

    internal static unsafe __POSITION* Find(bj* list, GNamedParameterValue* searchValue, __POSITION* startAfter)
    {
        // Compares the element pointer at offset 8 of each node with searchValue by identity, not
        // by content.
        bj.CNode* node;
        if (startAfter == null)
        {
            node = (bj.CNode*)*((int*)((byte*)list + 4));
        }
        else
        {
            // The node passed as startAfter is never tested, because the search resumes at its
            // successor. For a list X, Y, X with searchValue X: a null start returns node 1,
            // passing node 1 returns node 3, and passing node 3 returns null.
            node = (bj.CNode*)*((int*)startAfter);
        }
        while (node != null)
        {
            if (*((int*)((byte*)node + 8)) == (int)searchValue)
            {
                return (__POSITION*)node;
            }
            node = (bj.CNode*)*((int*)node);
        }
        // Null when no node from the starting point onward holds searchValue.
        return null;
    }
}
