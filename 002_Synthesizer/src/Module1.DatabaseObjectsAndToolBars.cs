/*
 * Helper methods that work on native objects through raw pointers and fixed byte offsets rather
 * than declared fields. Database collection wrappers share one Release/Assign/Delete pattern built
 * on acuq and aeks. A small wide-string type keeps its length at offset 16 and its capacity at
 * offset 20. ObjectList keeps its element pointer at offset 4 and its count at offset 8. Toolbar,
 * combo box and tooltip wrappers send window messages through the handle stored at offset 32.
 * Callers must pass pointers to objects with exactly these layouts, because every offset is
 * applied without a check.
 */
using System;
using System.Runtime.InteropServices;
using ATL;
using std;
using std.tr1;

/// <summary>
/// Container class for helper functions that no longer have an assigned class
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// Each Release helper runs acuq on the object viewed as its CdbOleObject base and does nothing
    /// more, so the memory itself stays with the caller.
    /// </summary>
    internal static void ReleaseDocuments(CdbDocuments* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    /// <summary>
    /// Copies _OleObject into pThis through aeks on their CdbOleObject bases and returns pThis so
    /// assignments can be chained. The same shape repeats for each collection type below.
    /// </summary>
    internal static CdbDocuments* AssignDocuments(CdbDocuments* pThis, CdbDocuments* _OleObject)
    {
        CdbDocuments* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    /// <summary>
    /// Runs the same teardown as ReleaseDocuments, then frees the object only when bit 0 of
    /// _inFlags is set: flags 1 or 3 free it, while 0 or 2 keep it. pThis is returned in both
    /// cases, and after a freeing call it points at released memory.
    /// </summary>
    internal static void* DeleteDocuments(CdbDocuments* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseContainers(CdbContainers* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbContainers* AssignContainers(CdbContainers* pThis, CdbContainers* _OleObject)
    {
        CdbContainers* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteContainers(CdbContainers* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseProperties(CdbProperties* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbProperties* AssignProperties(CdbProperties* pThis, CdbProperties* _OleObject)
    {
        CdbProperties* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteProperties(CdbProperties* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseFields(CdbFields* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbFields* AssignFields(CdbFields* pThis, CdbFields* _OleObject)
    {
        CdbFields* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteFields(CdbFields* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseQueryDefs(CdbQueryDefs* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbQueryDefs* AssignQueryDefs(CdbQueryDefs* pThis, CdbQueryDefs* _OleObject)
    {
        CdbQueryDefs* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteQueryDefs(CdbQueryDefs* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseTableDefs(CdbTableDefs* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbTableDefs* AssignTableDefs(CdbTableDefs* pThis, CdbTableDefs* _OleObject)
    {
        CdbTableDefs* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteTableDefs(CdbTableDefs* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseIndexes(CdbIndexes* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbIndexes* AssignIndexes(CdbIndexes* pThis, CdbIndexes* _OleObject)
    {
        CdbIndexes* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteIndexes(CdbIndexes* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseRelations(CdbRelations* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbRelations* AssignRelations(CdbRelations* pThis, CdbRelations* _OleObject)
    {
        CdbRelations* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteRelations(CdbRelations* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseUsers(CdbUsers* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbUsers* AssignUsers(CdbUsers* pThis, CdbUsers* _OleObject)
    {
        CdbUsers* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteUsers(CdbUsers* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    internal static void ReleaseGroups(CdbGroups* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbGroups* AssignGroups(CdbGroups* pThis, CdbGroups* _OleObject)
    {
        CdbGroups* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteGroups(CdbGroups* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    /// <summary>
    /// Stores the engine pointer in the slot at offset 8, which AssignWorkspaces also copies.
    /// </summary>
    internal static void SetEngine(CdbWorkspaces* pThis, _DAODBEngine* peng)
    {
        *(_DAODBEngine**)((byte*)pThis + (uint)8) = peng;
    }

    internal static void ReleaseWorkspaces(CdbWorkspaces* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbWorkspaces* AssignWorkspaces(CdbWorkspaces* pThis, CdbWorkspaces* _OleObject)
    {
        CdbWorkspaces* ret = pThis;
        // A workspaces object carries the engine pointer at offset 8 and an int at offset 12
        // beyond the shared base. Both are copied after aeks, so the target matches the source in
        // all three parts.
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        *(_DAODBEngine**)((byte*)pThis + (uint)8) = *(_DAODBEngine**)((byte*)_OleObject + (uint)8);
        *(int*)((byte*)pThis + (uint)12) = *(int*)((byte*)_OleObject + (uint)12);
        return ret;
    }

    internal static void* DeleteWorkspaces(CdbWorkspaces* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    /// <summary>
    /// Records the parent workspace pointer at offset 8. Connections have Release and Delete
    /// helpers here but no Assign.
    /// </summary>
    internal static void SetWorkspace(CdbConnections* pThis, DAOWorkspace* pParent)
    {
        *(DAOWorkspace**)((byte*)pThis + (uint)8) = pParent;
    }

    internal static void ReleaseConnections(CdbConnections* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static void* DeleteConnections(CdbConnections* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    /// <summary>
    /// A CdbObject holds two CdbOleObject parts, at offsets 0 and 8. Each part is assigned
    /// separately from the matching part of _OleObject.
    /// </summary>
    internal static CdbObject* AssignObject(CdbObject* pThis, CdbObject* _OleObject)
    {
        CdbObject* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        aeks((CdbOleObject*)((byte*)pThis + 8), (CdbOleObject*)((byte*)_OleObject + 8));
        return ret;
    }

    internal static void ClearBookmark(CdbBookmark* pThis)
    {
        // The bookmark is laid out as a VARIANT, so VariantClear releases whatever it holds and
        // leaves it VT_EMPTY.
        VariantClear((tagVARIANT*)pThis);
    }

    internal static void ReleaseIndexFields(CdbIndexFields* pThis)
    {
        acuq((CdbOleObject*)pThis);
    }

    internal static CdbIndexFields* AssignIndexFields(CdbIndexFields* pThis, CdbIndexFields* _OleObject)
    {
        CdbIndexFields* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)_OleObject);
        return ret;
    }

    internal static void* DeleteIndexFields(CdbIndexFields* pThis, UInt32 _inFlags)
    {
        acuq((CdbOleObject*)pThis);
        if ((_inFlags & 1U) != 0)
            delete(pThis);
        return pThis;
    }

    /// <summary>
    /// Only the CdbOleObject base is copied. p2 plays the role that _OleObject has in the other
    /// Assign helpers.
    /// </summary>
    internal static CdbLastOLEError* AssignLastOleError(CdbLastOLEError* pThis, CdbLastOLEError* p2)
    {
        CdbLastOLEError* ret = pThis;
        aeks((CdbOleObject*)pThis, (CdbOleObject*)p2);
        return ret;
    }

    internal static void InitializeEngine(CdbDBEngine* pThis)
    {
        aekv(pThis, 0, 1, 0, 0, 0, 2);
    }

    internal static void SetFieldValue(CdbRecordset* pThis, ChangeInfo* str, tagVARIANT* pv)
    {
        // acbq turns the ChangeInfo, viewed as a CharBuffer, into the char pointer that abcq
        // receives together with the VARIANT pv.
        abcq(pThis, acbq((CharBuffer*)str), pv);
    }

    /// <summary>
    /// Returns 1 when the pointer at offset 4 is non-null and 0 otherwise, as an int flag.
    /// </summary>
    internal static int IsAttached(CdbOleObject* pThis)
    {
        return (*(void**)((byte*)pThis + (uint)4) != null ? 1 : 0);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeString* AssignString(NativeString* pThis, NativeString* _Right)
    {
        *(int*)((byte*)pThis + (uint)20) = 7;
        *(int*)((byte*)pThis + (uint)16) = 0;
        *(ushort*)((byte*)pThis + (uint)0) = 0;
        // The target is first put into the empty state: capacity 7 at offset 20, length 0 at
        // offset 16 and a zero first character. A capacity below 8 means offset 0 holds the
        // characters in place rather than a heap pointer. abep then copies from _Right with the
        // arguments 0 and 0xFFFFFFFF.
        abep(pThis, _Right, 0, 0xFFFFFFFF);
        return pThis;
    }

    /// <summary>
    /// Frees the heap buffer only when the capacity at offset 20 is 8 or more, because below that
    /// offset 0 holds the characters themselves. It then restores the same empty state that
    /// AssignString starts from.
    /// </summary>
    internal static void ResetString(NativeString* pThis)
    {
        if ((uint)*(int*)((byte*)pThis + (uint)20) >= 8)
            delete(*(char**)((byte*)pThis + (uint)0));
        *(int*)((byte*)pThis + (uint)20) = 7;
        *(int*)((byte*)pThis + (uint)16) = 0;
        *(ushort*)((byte*)pThis + (uint)0) = 0;
    }

    /// <summary>
    /// The length in characters is the int at offset 16, which ResetString and ResizeString keep
    /// current.
    /// </summary>
    internal static uint GetStringLength(NativeString* pThis)
    {
        return (uint)*(int*)((byte*)pThis + (uint)16);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static GcHandleBox2* CopyGcHandle(GcHandleBox2* pThis, GcHandleBox2* r)
    {
        // The source slot holds a GCHandle as a 32-bit int. A second handle is allocated for the
        // same target instead of sharing the source's handle, so each object can later be freed on
        // its own by FreeGcHandle.
        IntPtr sourceHandle = new IntPtr(*(int*)r);
        GCHandle source = (GCHandle)sourceHandle;
        IntPtr copy = (IntPtr)GCHandle.Alloc(source.Target);
        *(int*)((byte*)pThis + (uint)0) = (int)copy.ToPointer();
        return pThis;
    }

    /// <summary>
    /// Moves the flag byte and the int at offset 4 from _Y to pThis, then clears _Y's flag so only
    /// the destination keeps it set. _Y's int is left as it was.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static OwnedFlag* MoveOwnedFlag(OwnedFlag* pThis, OwnedFlag* _Y)
    {
        *(sbyte*)((byte*)pThis + (uint)0) = *(sbyte*)((byte*)_Y + (uint)0);
        *(sbyte*)((byte*)_Y + (uint)0) = 0;
        *(int*)((byte*)pThis + (uint)4) = *(int*)((byte*)_Y + (uint)4);
        return pThis;
    }

    /// <summary>
    /// No setup happens: the pair pointer is returned unchanged, and DestroyAllocatorPair is
    /// likewise empty.
    /// </summary>
    internal static xy* InitializeAllocatorPair(xy* pThis, NativeAllocator* _Al)
    {
        return pThis;
    }

    internal static void DestroyAllocatorPair(xy* pThis)
    {
    }

    /// <summary>
    /// Clears the flag byte and then returns the pointer at offset 4. After this call the flag no
    /// longer travels with the pointer when MoveOwnedFlag runs.
    /// </summary>
    internal static GPropertyForm* GetOwnedHandle(OwnedFlag* pThis)
    {
        *(sbyte*)((byte*)pThis + (uint)0) = 0;
        return *(GPropertyForm**)((byte*)pThis + (uint)4);
    }

    /// <summary>
    /// Copies the int at offset 0 into retval. ReadSecondIterator does the same with the int at
    /// offset 4.
    /// </summary>
    internal static be* ReadFirstIterator(axe* pThis, be* retval)
    {
        *(int*)retval = *(int*)pThis;
        return retval;
    }

    internal static be* ReadSecondIterator(axe* pThis, be* retval)
    {
        *(int*)retval = *(int*)((byte*)pThis + (uint)4);
        return retval;
    }

    /// <summary>
    /// Sets the length at offset 16, then writes a zero character just past the new end in
    /// whichever buffer is active. That is the heap pointer at offset 0 when the capacity at offset
    /// 20 is 8 or more, and the inline characters otherwise. For _Newsize 3 the terminator lands at
    /// byte 6. Capacity is not checked, so _Newsize must not exceed it.
    /// </summary>
    internal static void ResizeString(NativeString* pThis, uint _Newsize)
    {
        *(uint*)((byte*)pThis + (uint)16) = _Newsize;
        char* _Ptr = (((uint)*(int*)((byte*)pThis + (uint)20) >= 8) ? *(char**)((byte*)pThis + (uint)0) : (char*)pThis + (uint)0);
        *(ushort*)((byte*)_Ptr + (uint)(_Newsize * 2)) = 0;
    }

    /// <summary>
    /// The count is ignored, and the buffer is released by delete alone.
    /// </summary>
    internal static void DeallocateChars(NativeAllocator* pThis, char* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// No bytes are copied. This assignment and the iterator and buffer assignments below only
    /// return the target.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static bfo* AssignAllocatorRef(bfo* pThis, bfo* _Other)
    {
        return pThis;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static bfv* AssignIteratorRef(bfv* pThis, bfv* _Other)
    {
        return pThis;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static bgo* AssignBufferRef(bgo* pThis, bgo* _Other)
    {
        return pThis;
    }

    /// <summary>
    /// A fixed limit that does not depend on the string's contents. GetMaxAllocCount returns one
    /// more than this value.
    /// </summary>
    internal static uint GetMaxStringSize(NativeString* pThis)
    {
        return 2147483646;
    }

    internal static char* AllocateChars(NativeAllocator* pThis, uint _Count)
    {
        return abfn(_Count, 0);
    }

    internal static uint GetMaxAllocCount(NativeAllocator* pThis)
    {
        return 2147483647;
    }

    /// <summary>
    /// Copies the range from _First to _Last into _Ptr through abfv, with the object at offset 12
    /// of pThis as the axn argument and a nonscalar tag. CopyRangeDefault makes the same call with
    /// the axn passed in.
    /// </summary>
    internal static int* CopyRange(axe* pThis, be _First, be _Last, int* _Ptr)
    {
        _Nonscalar_ptr_iterator_tag _Nonscalar = new _Nonscalar_ptr_iterator_tag();
        return abfv(_First, _Last, _Ptr, (axn*)((byte*)pThis + (uint)12), _Nonscalar);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static GcHandleRef* CloneGcHandle(GcHandleRef* pThis, GcHandleRef* r)
    {
        // Duplicates the handle the same way CopyGcHandle does: a fresh handle to the same target,
        // stored as an int at offset 0.
        IntPtr sourceHandle = new IntPtr(*(int*)r);
        GCHandle source = (GCHandle)sourceHandle;
        IntPtr copy = (IntPtr)GCHandle.Alloc(source.Target);
        *(int*)((byte*)pThis + (uint)0) = (int)copy.ToPointer();
        return pThis;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void FreeGcHandle(GcHandleRef* pThis)
    {
        // Frees the handle and then zeroes the slot, so the slot no longer holds the released
        // handle value.
        IntPtr handle = new IntPtr(*(int*)pThis);
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Free();
        *(int*)pThis = 0;
    }

    internal static int* CopyRangeDefault(be _First, be _Last, int* _Dest, axn* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Nonscalar = new _Nonscalar_ptr_iterator_tag();
        return abfv(_First, _Last, _Dest, _Al, _Nonscalar);
    }

    /// <summary>
    /// Both arguments are ignored, and a default-constructed tag is returned.
    /// </summary>
    internal static _Nonscalar_ptr_iterator_tag CreateIteratorTag(be* pThis, int** _Dest)
    {
        _Nonscalar_ptr_iterator_tag retval = new _Nonscalar_ptr_iterator_tag();
        return retval;
    }

    /// <summary>
    /// Copies *_Src into *_Pdest. A null destination writes nothing and returns normally. On an
    /// exception, delete runs on _Pdest before the exception is rethrown. ConstructValue and
    /// ConstructInt follow the same pattern.
    /// </summary>
    internal static void ConstructElement(axn* _Alval, int* _Pdest, int* _Src)
    {
        try
        {
            if (_Pdest == null)
                return;
            *_Pdest = *_Src;
        }
        catch
        {
            delete(_Pdest, _Pdest);
            throw;
        }
    }

    /// <summary>
    /// Plain ints need no teardown, so this helper and the other Destroy helpers for ints are
    /// empty.
    /// </summary>
    internal static void DestroyElement(axn* _Alval, int* _Pdest)
    {
    }

    internal static void ConstructValue(axn* pThis, int* _Ptr, int* _Val)
    {
        try
        {
            if (_Ptr == null)
                return;
            *_Ptr = *_Val;
        }
        catch
        {
            delete(_Ptr, _Ptr);
            throw;
        }
    }

    internal static void DestroyValue(axn* pThis, int* _Ptr)
    {
    }

    internal static int* Identity(int* _Val)
    {
        return _Val;
    }

    internal static void ConstructInt(int* _Ptr, int* _Val)
    {
        try
        {
            if (_Ptr == null)
                return;
            *_Ptr = *_Val;
        }
        catch
        {
            delete(_Ptr, _Ptr);
            throw;
        }
    }

    internal static void DestroyInt(int* _This)
    {
    }

    /// <summary>
    /// Compares two CharBuffer strings and returns a negative, zero or positive result. When mmk is
    /// set the operands are swapped, which reverses the order. When mml is set, the
    /// case-insensitive _stricmp decides the result. Otherwise bytes are compared one at a time as
    /// signed values, so a byte of 0x80 or above counts as negative and sorts before ASCII letters.
    /// Example: "ab" against "ac" matches on 'a', then 'b' &lt; 'c' gives -1.
    /// </summary>
    internal static int CompareAnsiStrings(void* elem1, void* elem2)
    {
        if (mmk)
        {
            void* ep_Temp;
            ep_Temp = elem1;
            elem1 = elem2;
            elem2 = ep_Temp;
        }
        if (mml)
            return _stricmp(acbq((CharBuffer*)elem1), acbq((CharBuffer*)elem2));
        sbyte* x = acbq((CharBuffer*)elem2);
        sbyte* s = acbq((CharBuffer*)elem1);
        while (true)
        {
            sbyte q = *s;
            sbyte r = *x;
            if (q < r)
                return -1;
            if (q > r)
                return 1;
            // A zero in s with the same byte in x means both strings ended together, so they are
            // equal. An earlier terminator compares below any positive byte in the other string.
            if (q == 0)
                return 0;
            s++;
            x++;
        }
    }

    /// <summary>
    /// The count is at offset 8 and the element array pointer at offset 4, with 4 bytes per
    /// element. Every ObjectList accessor below uses this layout.
    /// </summary>
    internal static int GetCount(ObjectList* pThis)
    {
        return *(int*)((byte*)pThis + (uint)8);
    }

    /// <summary>
    /// The new element's index is the old count. With 3 elements, SetElementAt writes the new one
    /// at index 3, calling abgt first because 3 is not below the count, and 3 is returned.
    /// </summary>
    internal static int Append(ObjectList* pThis, sbyte* newElement)
    {
        int result = *(int*)((byte*)pThis + (uint)8);
        SetElementAt(pThis, result, newElement);
        return result;
    }

    /// <summary>
    /// Valid indexes run from 0 to count-1, and the address is base + 4*index, so index 2 is 8
    /// bytes in. Any other index goes to AfxThrowInvalidArgException, which throws, so the trailing
    /// null return is not reached in practice.
    /// </summary>
    internal static ChangeInfo* GetElementAt(ObjectList* pThis, int nIndex)
    {
        if ((nIndex >= 0) && (nIndex < *(int*)((byte*)pThis + (uint)8)))
            return (ChangeInfo*)(*(byte**)((byte*)pThis + (uint)4) + nIndex * 4);
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Bit 0 of the archive's int at offset 24 chooses the direction. When the bit is clear, the
    /// count is written with acck. When it is set, a count is read with accl and passed to abgt
    /// before the element data. aeky then handles the element data using the count as it stands
    /// after that step.
    /// </summary>
    internal static void SerializeElements(ObjectList* pThis, CArchive* ar)
    {
        if ((*(int*)((byte*)ar + (uint)24) & 1) == 0)
        {
            acck(ar, (uint)*(int*)((byte*)pThis + (uint)8));
        }
        else
        {
            UInt32 l = accl(ar);
            abgt(pThis, (int)l, -1);
        }
        aeky(ar, *(void**)((byte*)pThis + (uint)4), *(int*)((byte*)pThis + (uint)8));
    }

    /// <summary>
    /// Uses the same check and address as GetElementAt, as do GetElementPtr and GetElementSlot.
    /// </summary>
    internal static ChangeInfo* GetElementRef(ObjectList* pThis, int nIndex)
    {
        if ((nIndex >= 0) && (nIndex < *(int*)((byte*)pThis + (uint)8)))
            return (ChangeInfo*)(*(byte**)((byte*)pThis + (uint)4) + nIndex * 4);
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Negative indexes throw. An index at or past the count first calls abgt with nIndex+1, so
    /// index 5 on a 2-element list passes 6. The slot at base + 4*nIndex is then written through
    /// acca.
    /// </summary>
    internal static void SetElementAt(ObjectList* pThis, int nIndex, sbyte* newElement)
    {
        if (nIndex < 0)
            AfxThrowInvalidArgException();
        if (nIndex >= *(int*)((byte*)pThis + (uint)8))
            abgt(pThis, nIndex + 1, -1);
        acca((ChangeInfo*)(*(byte**)((byte*)pThis + (uint)4) + nIndex * 4), newElement);
    }

    internal static CRuntimeClass* GetRuntimeClass()
    {
        return acwo();
    }

    /// <summary>
    /// Stores the main frame pointer at offset 116 of the browser object.
    /// </summary>
    internal static void SetMainFrame(SubCefBrowser* pThis, WindowBase* pMainFrame)
    {
        *(WindowBase**)((byte*)pThis + (uint)116) = pMainFrame;
    }

    /// <summary>
    /// This getter and the other message-map and runtime-class getters return whatever their helper
    /// returns, and pThis is unused.
    /// </summary>
    internal static MessageMap* GetBrowserMessageMap(SubCefBrowser* pThis)
    {
        return abhe();
    }

    /// <summary>
    /// Binds four dialog control ids to the string members at offsets 168, 172, 176 and 180 through
    /// MFC's DDX_Text. The direction follows the CDataExchange.
    /// </summary>
    internal static void ExchangeSummaryData(GSummaryTab* pThis, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1162, (ChangeInfo*)((byte*)pThis + (uint)168));
        DDX_Text(pDX, 1163, (ChangeInfo*)((byte*)pThis + (uint)172));
        DDX_Text(pDX, 1161, (ChangeInfo*)((byte*)pThis + (uint)176));
        DDX_Text(pDX, 1164, (ChangeInfo*)((byte*)pThis + (uint)180));
    }

    internal static MessageMap* GetSummaryMessageMap(GSummaryTab* pThis)
    {
        return abhl();
    }

    /// <summary>
    /// Passes each of the same four strings, together with the record view pointer at offset 184,
    /// to a different call: offset 176 to aeld, 168 to aelc, 172 to aelb and 180 to aela. This
    /// happens before addt runs, and addt's result is returned unchanged.
    /// </summary>
    internal static int InitializeSummary(GSummaryTab* pThis)
    {
        aeld(*(GRecordView**)((byte*)pThis + (uint)184), (ChangeInfo*)((byte*)pThis + (uint)176));
        aelc(*(GRecordView**)((byte*)pThis + (uint)184), (ChangeInfo*)((byte*)pThis + (uint)168));
        aelb(*(GRecordView**)((byte*)pThis + (uint)184), (ChangeInfo*)((byte*)pThis + (uint)172));
        aela(*(GRecordView**)((byte*)pThis + (uint)184), (ChangeInfo*)((byte*)pThis + (uint)180));
        return addt((CPropertyPage*)pThis);
    }

    /// <summary>
    /// Runs adre on the object viewed as a COleDispatchDriver.
    /// </summary>
    internal static void ReleaseDispatch(GInfoSource* pThis)
    {
        adre((COleDispatchDriver*)pThis);
    }

    /// <summary>
    /// Writes the tree pointer into the wrapper's first slot and returns the wrapper.
    /// CastToRecordTree reinterprets a pointer as the same wrapper type without copying.
    /// </summary>
    internal static Synthesizer.aa.RecordTreeWrapper* CopyTreeWrapper(Synthesizer.aa.RecordTreeWrapper* retval, GRecordTree** _WrappedTree)
    {
        *(GRecordTree**)retval = *_WrappedTree;
        return retval;
    }

    /// <summary>
    /// GetTreeNode and GetTreeNodeRef both read the first pointer-sized slot of _Tree and return
    /// the same value.
    /// </summary>
    internal static GRecordTree* GetTreeNode(po* _Tree)
    {
        return *(GRecordTree**)_Tree;
    }

    internal static GRecordTree* GetTreeNodeRef(po* _Tree)
    {
        return *(GRecordTree**)_Tree;
    }

    /// <summary>
    /// Returns the address 4 bytes past the start of the object, not the value stored there.
    /// </summary>
    internal static void* GetStorage(bsu* pThis)
    {
        return (byte*)pThis + (uint)4;
    }

    internal static bst* Identity(bst* pThis)
    {
        return pThis;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static bst* AssignBst(bst* pThis, bst* _Right)
    {
        return pThis;
    }

    /// <summary>
    /// Forwards _Count to abiu with 0 as the second argument, and pThis is not used.
    /// </summary>
    internal static bsu* AllocateTreeBuffer(bst* pThis, uint _Count)
    {
        return abiu(_Count, 0);
    }

    internal static bst* ConvertBst(bst* pThis, AllocatorHandle* allocator)
    {
        return pThis;
    }

    internal static Synthesizer.aa.RecordTreeWrapper* CastToRecordTree(bsw* pThis)
    {
        return (Synthesizer.aa.RecordTreeWrapper*)pThis;
    }

    /// <summary>
    /// Reads the double stored at offset 32.
    /// </summary>
    internal static double GetUnitValue(GUnit* pThis)
    {
        return *(double*)((byte*)pThis + (uint)32);
    }

    internal static MessageMap* GetTableTargetMessageMap(GTableTarget* pThis)
    {
        return abjf();
    }

    internal static ChangeInfo* GetElementPtr(ObjectList* pThis, int nIndex)
    {
        if ((nIndex >= 0) && (nIndex < *(int*)((byte*)pThis + (uint)8)))
            return (ChangeInfo*)(*(byte**)((byte*)pThis + (uint)4) + nIndex * 4);
        AfxThrowInvalidArgException();
        return null;
    }

    internal static ChangeInfo* GetElementSlot(ObjectList* pThis, int nIndex)
    {
        if ((nIndex >= 0) && (nIndex < *(int*)((byte*)pThis + (uint)8)))
            return (ChangeInfo*)(*(byte**)((byte*)pThis + (uint)4) + nIndex * 4);
        AfxThrowInvalidArgException();
        return null;
    }

    internal static MessageMap* GetTemplateComboMessageMap(GTemplateCombo* pThis)
    {
        return abjl();
    }

    /// <summary>
    /// Empty, so lpMeasureItemStruct is left exactly as the caller filled it.
    /// </summary>
    internal static void MeasureItem(GTemplateCombo* pThis, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
    }

    /// <summary>
    /// Asks GDI for the object of type 6 currently selected into the device context whose handle is
    /// at offset 8. The returned handle is then wrapped through acey.
    /// </summary>
    internal static CFont* GetCurrentFont(DeviceContext* pThis)
    {
        return (CFont*)acey(GetCurrentObject(*(void**)((byte*)pThis + (uint)8), 6U));
    }

    /// <summary>
    /// Sends message 329 with the item index to the combo box window at offset 32 and returns the
    /// reply as the length.
    /// </summary>
    internal static int GetItemTextLength(CComboBox* pThis, int nIndex)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 329U, (UInt32)nIndex, 0);
    }

    /// <summary>
    /// The timer id is the int at offset 16.
    /// </summary>
    internal static uint GetTimerId(GTimer* pThis)
    {
        return (uint)*(int*)((byte*)pThis + (uint)16);
    }

    /// <summary>
    /// abki returns a slot for the key, and the GTimer pointer is written directly into that slot.
    /// </summary>
    internal static void SetValueForKey(AssocMap2* pThis, UInt32* key, GTimer* newValue)
    {
        *(GTimer**)abki(pThis, key) = newValue;
    }

    /// <summary>
    /// Puts pNewAssoc at the head of the list at offset 16 by pointing its link at offset 8 to the
    /// old head. It then decrements the count at offset 12 and runs abkj when that count reaches 0.
    /// A count of 1 becomes 0 and triggers abkj, while a count of 4 becomes 3 and does not.
    /// </summary>
    internal static void LinkAssoc(AssocMap2* pThis, AssocMap2.CAssoc* pNewAssoc)
    {
        *(void**)((byte*)pNewAssoc + (uint)8) = *(void**)((byte*)pThis + (uint)16);
        *(AssocMap2.CAssoc**)((byte*)pThis + (uint)16) = pNewAssoc;
        *(int*)((byte*)pThis + (uint)12) = *(int*)((byte*)pThis + (uint)12) - 1;
        if (*(int*)((byte*)pThis + (uint)12) == 0)
            abkj(pThis);
    }

    /// <summary>
    /// Null pointers throw through AfxThrowInvalidArgException. Otherwise the result is 1 for equal
    /// keys and 0 for different ones.
    /// </summary>
    internal static int KeysEqual(uint* pElement1, uint* pElement2)
    {
        if ((pElement1 == null) || (pElement2 == null))
            AfxThrowInvalidArgException();
        return (*pElement1 == *pElement2 ? 1 : 0);
    }

    /// <summary>
    /// Transfers nCount 4-byte values in chunks of at most 536870911 elements, so size * 4 never
    /// exceeds 2147483644. A null array is accepted only with a count of 0, which skips the loop.
    /// When bit 0 at offset 24 is clear, each chunk goes to accm. When it is set, each chunk comes
    /// from accn, and an archive exception with code 3 is thrown if fewer bytes return than were
    /// asked for.
    /// </summary>
    internal static void SerializeUints(CArchive* ar, uint* pElements, int nCount)
    {
        if ((nCount != 0) && (pElements == null))
            AfxThrowInvalidArgException();
        if ((*(int*)((byte*)ar + (uint)24) & 1) == 0)
        {
            uint half = (uint)nCount;
            uint* pElement = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    uint size;
                    // Example: nCount 5 gives one pass of 5 elements and 20 bytes, while nCount
                    // 600000000 gives passes of 536870911 and then 63129089 elements.
                    if (half < 536870911)
                        size = half;
                    else
                        size = 536870911;
                    accm(ar, (void*)pElement, size * 4);
                    half = half - size;
                    pElement = (uint*)((byte*)pElement + (uint)(size * 4));
                }
                while (half > 0);
            }
        }
        else
        {
            uint half = (uint)nCount;
            uint* pElement = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    uint size;
                    if (half < 536870911)
                        size = half;
                    else
                        size = 536870911;
                    uint byteSize = size * 4;
                    if (accn(ar, (void*)pElement, byteSize) != byteSize)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    half = half - size;
                    pElement = (uint*)((byte*)pElement + (uint)(size * 4));
                }
                while (half > 0);
            }
        }
    }

    /// <summary>
    /// Uses the same chunked transfer as SerializeUints on the pointer array. Each pointer counts
    /// as 4 bytes, so the raw pointer values pass through the archive.
    /// </summary>
    internal static void SerializeTimers(CArchive* ar, GTimer** pElements, int nCount)
    {
        if ((nCount != 0) && (pElements == null))
            AfxThrowInvalidArgException();
        if ((*(int*)((byte*)ar + (uint)24) & 1) == 0)
        {
            uint half = (uint)nCount;
            GTimer** pElement = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    uint size;
                    if (half < 536870911)
                        size = half;
                    else
                        size = 536870911;
                    accm(ar, (void*)pElement, size * 4);
                    half = half - size;
                    pElement = (GTimer**)((byte*)pElement + (uint)(size * 4));
                }
                while (half > 0);
            }
        }
        else
        {
            uint half = (uint)nCount;
            GTimer** pElement = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    uint size;
                    if (half < 536870911)
                        size = half;
                    else
                        size = 536870911;
                    uint byteSize = size * 4;
                    if (accn(ar, (void*)pElement, byteSize) != byteSize)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    half = half - size;
                    pElement = (GTimer**)((byte*)pElement + (uint)(size * 4));
                }
                while (half > 0);
            }
        }
    }

    /// <summary>
    /// Copies the key into the first 4 bytes of retval and leaves the other bytes as they were.
    /// InitPair does the same for a pair.
    /// </summary>
    internal static AssocMap2.CAssoc* InitAssoc(AssocMap2.CAssoc* retval, UInt32* key)
    {
        *(uint*)retval = *key;
        return retval;
    }

    internal static AssocMap2.CPair* InitPair(AssocMap2.CPair* retval, UInt32* keyval)
    {
        *(uint*)retval = *keyval;
        return retval;
    }

    internal static MessageMap* GetToolBarMessageMap(GToolBar* pThis)
    {
        return abky();
    }

    /// <summary>
    /// Zeroes the four ints from offset 8 through 23 and leaves the first 8 bytes untouched.
    /// </summary>
    internal static _AFX_CONTROLPOS* ZeroControlPos(_AFX_CONTROLPOS* pThis)
    {
        *(int*)((byte*)pThis + (uint)8) = 0;
        *(int*)((byte*)pThis + (uint)8 + (uint)4) = 0;
        *(int*)((byte*)pThis + (uint)8 + (uint)8) = 0;
        *(int*)((byte*)pThis + (uint)8 + (uint)12) = 0;
        return pThis;
    }

    /// <summary>
    /// Folds the two flags into one mask: stretch adds 1 and horizontal adds 2, and any nonzero
    /// input counts as set. bStretch 5 with bHorz 1 gives 3, and two zeros give 0. abld receives
    /// retval, the mask and -1, and retval is then returned.
    /// </summary>
    internal static CSize* CalcSizeForStyle(GToolBar* pThis, CSize* retval, int bStretch, int bHorz)
    {
        int stretch;
        if (bStretch != 0)
        {
            stretch = 1;
        }
        else
        {
            stretch = 0;
        }
        int horizontal;
        if (bHorz != 0)
        {
            horizontal = 2;
        }
        else
        {
            horizontal = 0;
        }
        abld(pThis, retval, (uint)(horizontal | stretch), -1);
        return retval;
    }

    internal static void SetEmptyRect(CRect* pThis)
    {
        SetRectEmpty((tagRECT*)pThis);
    }

    internal static MessageMap* GetToolBarCtrlMessageMap(GToolBarCtrl* pThis)
    {
        return abln();
    }

    /// <summary>
    /// Sends message 1108 with the new style to the window at offset 32 and returns the reply.
    /// GetExtendedStyle sends 1109 with no arguments.
    /// </summary>
    internal static UInt32 SetExtendedStyle(GToolBarCtrl* pThis, UInt32 dwExStyle)
    {
        return (uint)SendMessageA(*(void**)((byte*)pThis + (uint)32), 1108U, 0U, (int)dwExStyle);
    }

    internal static UInt32 GetExtendedStyle(GToolBarCtrl* pThis)
    {
        return (uint)SendMessageA(*(void**)((byte*)pThis + (uint)32), 1109U, 0U, 0);
    }

    /// <summary>
    /// GetButtonInfo and SetButtonInfo send messages 1089 and 1090 with the command id and the
    /// caller's TBBUTTONINFOA. GetButtonInfoEx and SetButtonInfoEx send the same pair from a
    /// CToolBarCtrl.
    /// </summary>
    internal static int GetButtonInfo(GToolBarCtrl* pThis, int nID, TBBUTTONINFOA* ptbbi)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1089U, (UInt32)nID, ptbbi);
    }

    internal static int SetButtonInfo(GToolBarCtrl* pThis, int nID, TBBUTTONINFOA* ptbbi)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1090U, (UInt32)nID, ptbbi);
    }

    /// <summary>
    /// Button attributes go through aelu and aelt on the object viewed as a CToolBar, not through
    /// window messages.
    /// </summary>
    internal static void GetButtonAttributes(GToolBarCtrl* pThis, int nIndex, uint* nID, uint* nStyle, int* iImage)
    {
        aelu((CToolBar*)pThis, nIndex, nID, nStyle, iImage);
    }

    internal static void SetButtonAttributes(GToolBarCtrl* pThis, int nIndex, uint nID, uint nStyle, int iImage)
    {
        aelt((CToolBar*)pThis, nIndex, nID, nStyle, iImage);
    }

    /// <summary>
    /// Returns the address 8 bytes into the toolbar data, where a run of 16-bit items starts.
    /// </summary>
    internal static ushort* GetItemsPointer(GToolBarData* pThis)
    {
        return (ushort*)((byte*)pThis + (uint)8);
    }

    /// <summary>
    /// The resource id is cut to 16 bits and passed as a pointer value, the MAKEINTRESOURCE form
    /// that Win32 uses for numeric resources. An id of 0x10005 becomes 5.
    /// </summary>
    internal static int LoadToolBarBitmap(GToolBarCtrl* pThis, uint nIDResource)
    {
        return ablu(pThis, (sbyte*)(UInt16)nIDResource);
    }

    internal static int LoadToolBarBitmapHot(GToolBarCtrl* pThis, uint nIDResource, uint nIDHotResource)
    {
        sbyte* hotResource;
        sbyte* resource;
        resource = (sbyte*)(UInt16)nIDResource;
        hotResource = null;
        // A hot resource id of 0 is passed as null, so only the normal bitmap is named.
        if (nIDHotResource != 0)
        {
            hotResource = (sbyte*)(UInt16)nIDHotResource;
        }
        return ablu(pThis, resource, hotResource);
    }

    /// <summary>
    /// Sends up to three image messages (1072, then 1076 and 1078) through ablw with the same
    /// button width. It stops and returns 0 at the first failure, and a hot or disabled id of 0
    /// skips that step. With uToolBarHot 0 and uToolBarDisabled 9, two calls are made. The result
    /// is 1 only when every call made succeeded.
    /// </summary>
    internal static int SetToolBarImages(GToolBarCtrl* pThis, int nBtnWidth, uint uToolBar, uint uToolBarHot, uint uToolBarDisabled)
    {
        if (ablw(pThis, 1072U, uToolBar, nBtnWidth) == 0)
            return 0;
        if ((uToolBarHot != 0) && (ablw(pThis, 1076U, uToolBarHot, nBtnWidth) == 0))
            return 0;
        if ((uToolBarDisabled != 0) && (ablw(pThis, 1078U, uToolBarDisabled, nBtnWidth) == 0))
            return 0;
        return 1;
    }

    internal static int AddButtons(CToolBarCtrl* pThis, int nNumButtons, _TBBUTTON* lpButtons)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1044U, (UInt32)nNumButtons, lpButtons);
    }

    internal static int AddString(CToolBarCtrl* pThis, sbyte* lpszStrings)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1052U, 0U, lpszStrings);
    }

    internal static int DeleteButton(CToolBarCtrl* pThis, int nIndex)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1046U, (UInt32)nIndex, 0);
    }

    /// <summary>
    /// A null image list is sent as a null handle, and otherwise the handle at offset 4 of the list
    /// is sent. The reply goes to acwv, which produces the returned CImageList pointer.
    /// </summary>
    internal static CImageList* SetImageList(CToolBarCtrl* pThis, CImageList* pImageList)
    {
        _IMAGELIST* imageList;
        int h;
        if (pImageList == null)
        {
            imageList = null;
        }
        else
        {
            imageList = *(_IMAGELIST**)((byte*)pImageList + (uint)4);
        }
        h = SendMessageA(*(void**)((byte*)pThis + (uint)32), 1072U, 0U, imageList);
        return acwv(h);
    }

    /// <summary>
    /// Maps this name to the multibyte _mbstok_s by reinterpreting the signed char pointers as
    /// unsigned. The caller's position pointer carries the tokenizing state between calls.
    /// </summary>
    internal static sbyte* _tcstok_s(sbyte* _String, sbyte* _Delimiters, sbyte** _Current_position)
    {
        return (sbyte*)_mbstok_s((byte*)_String, (byte*)_Delimiters, (byte**)_Current_position);
    }

    internal static int GetButton(CToolBarCtrl* pThis, int nIndex, _TBBUTTON* lpButton)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1047U, (UInt32)nIndex, lpButton);
    }

    internal static int GetButtonCount(CToolBarCtrl* pThis)
    {
        // Sends message 1048 with no arguments and returns the reply as the button count.
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1048U, 0U, 0);
    }

    internal static int SetButtonInfoEx(CToolBarCtrl* pThis, int nID, TBBUTTONINFOA* ptbbi)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1090U, (UInt32)nID, ptbbi);
    }

    internal static int GetButtonInfoEx(CToolBarCtrl* pThis, int nID, TBBUTTONINFOA* ptbbi)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1089U, (UInt32)nID, ptbbi);
    }

    internal static MessageMap* GetToolTipMessageMap(GToolTipCtrl* pThis)
    {
        return abmm();
    }

    /// <summary>
    /// Sends message 1045 with the duration selector and returns the reply.
    /// </summary>
    internal static int GetDelayTime(GToolTipCtrl* pThis, UInt32 dwDuration)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1045U, (UInt32)dwDuration, 0);
    }

    internal static void GetMargin(GToolTipCtrl* pThis, tagRECT* lprc)
    {
        SendMessageA(*(void**)((byte*)pThis + (uint)32), 1051U, 0U, lprc);
    }

    internal static int GetMaxTipWidth(GToolTipCtrl* pThis)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1049U, 0U, 0);
    }

    internal static UInt32 GetToolCount(GToolTipCtrl* pThis)
    {
        return (uint)SendMessageA(*(void**)((byte*)pThis + (uint)32), 1046U, 0U, 0);
    }

    internal static UInt32 GetCurrentTool(GToolTipCtrl* pThis)
    {
        return (uint)SendMessageA(*(void**)((byte*)pThis + (uint)32), 1047U, 0U, 0);
    }

    internal static void ShowPopup(GToolTipCtrl* pThis)
    {
        SendMessageA(*(void**)((byte*)pThis + (uint)32), 1052U, 0U, 0);
    }

    /// <summary>
    /// iTime is cut to 16 bits before sending, so 70000 becomes 4464 and negative values wrap.
    /// dwDuration goes in the first message argument.
    /// </summary>
    internal static void SetDelayTime(GToolTipCtrl* pThis, UInt32 dwDuration, int iTime)
    {
        SendMessageA(*(void**)((byte*)pThis + (uint)32), 1027U, (UInt32)dwDuration, (UInt16)iTime);
    }

    internal static void SetMargin(GToolTipCtrl* pThis, tagRECT* lprc)
    {
        SendMessageA(*(void**)((byte*)pThis + (uint)32), 1050U, 0U, lprc);
    }

    /// <summary>
    /// Sends the new width as the last argument of message 1048 and returns the reply.
    /// </summary>
    internal static int SetMaxTipWidth(GToolTipCtrl* pThis, int iWidth)
    {
        return SendMessageA(*(void**)((byte*)pThis + (uint)32), 1048U, 0U, iWidth);
    }
}
