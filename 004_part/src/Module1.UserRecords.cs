/*
 * Converts a native user-record collection to and from managed memento objects, and holds small
 * helpers for native containers, archives, record trees and rank items. To save,
 * CreateUserRecordMementos walks the top-level records and CreateUserRecordMemento walks each
 * record's children, reading names, colour, flags and data through the native getters. The
 * resulting list is stored in a GCHandle whose value sits as a 32-bit int in the caller's slot,
 * and hwo reads it back. To restore, ApplyUserRecordMementos clears the collection and
 * ApplyUserRecordMemento re-adds each record under its parent, then its values, data and children.
 * Each temporary child handle is read (ifa) before it is freed (iez).
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Melrezo.Selection.Project;

internal static partial class Module1
{
    [SecuritySafeCritical]
    unsafe internal static List<UserRecordMemento> hwo(pt* @this)
    {
        // The first 32-bit word of @this holds a GCHandle's value. Casting it back through IntPtr
        // and reading Target returns the list without freeing the handle, so freeing stays with
        // whoever owns the slot.
        var handleValue = *(int*)@this; GCHandle handle = (GCHandle) (IntPtr) handleValue; return (List<UserRecordMemento>) handle.Target;
    }

    /// <summary>
    /// Called by GUserRecords::CreateMemento (native), and by CreateTableMemento for the table's
    /// user records: builds the mementos of the top-level user records, in order, in the handle at
    /// memento (hwo reads it), each through CreateUserRecordMemento.
    /// </summary>
    unsafe internal static void CreateUserRecordMementos(GUserRecords* records, pt* memento)
    {
        // Records are visited by index from 0 to count - 1, so the list keeps the collection's
        // order. A count of 0 leaves the list empty, but a handle is still allocated for it.
        var result = new List<UserRecordMemento>();
        int count = GUserRecords__GetCount(records);
        for (int i = 0; i < count; i++)
        {
            qn record;
            CreateUserRecordMemento(records, GUserRecords__GetAt(records, i), &record);
            // ifa has to run before iez. iez frees the handle and zeroes the slot, and reading
            // Target after Free throws, so the memento is taken out while the handle is live. The
            // list then keeps the object alive.
            result.Add(ifa(&record));
            iez(&record);
        }
        // The caller owns this handle and must free it after reading it through hwo.
        AllocMementoHandle(memento, result);
    }

    /// <summary>
    /// Called by GUserRecords::SetMemento (native), and by ApplyTableMemento: replaces the user
    /// records with those of the memento list in the handle at memento (hwo), each added at the
    /// top (GUserRecords__Add) and filled by ApplyUserRecordMemento.
    /// </summary>
    unsafe internal static void ApplyUserRecordMementos(GUserRecords* records, pt* memento)
    {
        // Everything is removed first, so applying a memento replaces the records instead of
        // appending to them. An empty memento list leaves the collection empty.
        GUserRecords__RemoveAll(records);
        foreach (UserRecordMemento item in hwo(memento))
        {
            qn record;
            // Each memento gets its own short-lived handle because ApplyUserRecordMemento takes
            // the qn slot form, not the managed object. The null parent makes every listed record
            // top-level.
            AllocMementoHandle(&record, item);
            ApplyUserRecordMemento(records, null, &record);
            iez(&record);
        }
    }
    unsafe internal static it* hwp(it* @this, DatabaseMemento t) { var handle = GCHandle.Alloc(t); *(int*)@this = (int)(IntPtr) handle; return @this; }

    /// <summary>
    /// Frees the GCHandle stored in the first word and zeroes the slot, so a later read finds 0
    /// instead of a freed handle value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    unsafe internal static void hwq(pq* @this) { var handleValue = *(int*)@this; GCHandle handle = (GCHandle) (IntPtr) handleValue; handle.Free(); *(int*)@this = 0; }
    /// <summary>
    /// Same release as hwq, for a pr slot: free the handle, then clear the word.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    unsafe internal static void hwr(pr* @this) { var handleValue = *(int*)@this; GCHandle handle = (GCHandle) (IntPtr) handleValue; handle.Free(); *(int*)@this = 0; }

    unsafe internal static void hwt(std.eu* @this)
    {
        // With a null first pointer there is no buffer, so only the zeroing below runs.
        if (*(int*)@this != 0)
        {
            iwy((std._Container_base0*) @this);
            // The elements in [first, last) are handed to hzf with the allocator at +12 before the
            // buffer itself is deleted.
            hzf((GRecordInfo*)*(int*)@this, (GRecordInfo*)*(int*)((byte*)@this + 4), (std.ev*)((byte*)@this + 12), default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)*(int*)@this);
        }
        *(int*)@this = 0; *(int*)((byte*)@this + 4) = 0; *(int*)((byte*)@this + 8) = 0;
    }

    /// <summary>
    /// Processes the range [_First, _Last) through hzf using the allocator stored at +12 of the
    /// container.
    /// </summary>
    unsafe internal static void hwv(std.eu* @this, GRecordInfo* _First, GRecordInfo* _Last) { hzf(_First, _Last, (std.ev*)((byte*)@this + 12), default(std._Nonscalar_ptr_iterator_tag)); }
    /// <summary>
    /// The count argument is ignored; the block is released with a single delete of _Ptr.
    /// </summary>
    unsafe internal static void hww(std.ev* @this, GRecordInfo* _Ptr, uint count) => delete((void*) _Ptr);

    /// <summary>
    /// hyy returns the slot for key, and the FILTERINFO pointer is written into it as a 32-bit
    /// value.
    /// </summary>
    unsafe internal static void hxe(et* @this, sbyte* key, GProjectDatabase.FILTERINFO* newValue) { *(int*)hyy(@this, key) = (int)newValue; }

    /// <summary>
    /// Passes the source range and destination to hzz together with the container's allocator at
    /// +12, and returns hzz's result.
    /// </summary>
    unsafe internal static GRecordInfo* hxr(std.eu* @this, std.pj _First, std.pj _Last, GRecordInfo* _Ptr)
    {
        return hzz(_First, _Last, _Ptr, (std.ev*)((byte*)@this + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Forwards the association node to iwu as an ATL.ag.
    /// </summary>
    unsafe internal static void hxv(et.CAssoc* pAssoc) { iwu((ATL.ag*) pAssoc); }

    /// <summary>
    /// Two iterators differ exactly when their stored 32-bit pointers differ. No element contents
    /// are compared.
    /// </summary>
    unsafe internal static bool hya(std.pj* @this, std.pj* _Right) => *(int*)@this != *(int*)_Right;

    /// <summary>
    /// Inserts newElement as the last child of position in the tree and returns the new node. A
    /// null position makes hzn handle the insertion instead.
    /// </summary>
    unsafe internal static __POSITION* hyg(er* @this, __POSITION* position, GRecordInfo* newElement)
    {
        // A null position takes the hzn path, so this method only handles inserting under an
        // existing node.
        if (position == null)
        {
            return hzn(@this, newElement);
        }
        // The word at position+8 points to position's first child, and each child's word at +0
        // links to the next sibling. The walk stops on the sibling whose link is 0, the current
        // last child. For example, with children A→B→0, next ends at B.
        er.CNode* next = (er.CNode*)*(int*)((byte*)position + 8);
        if (next != null)
        {
            uint link = (uint)*(int*)next;
            while (link != 0u)
            {
                next = (er.CNode*)link;
                link = (uint)*(int*)next;
            }
        }
        // hzo creates the node with position as parent and the old last child as its neighbour.
        // The element pointer goes at +16, the same offset idz, iel and iem read through a
        // __POSITION.
        er.CNode* node = hzo(@this, (er.CNode*)position, next, 0);
        *(int*)((byte*)node + 16) = (int)newElement;
        // With existing children the old last child's link now points to the new node. With none,
        // the new node becomes position's first child at +8.
        if (next != null)
        {
            *(int*)next = (int)node;
        }
        else
        {
            *(int*)((byte*)position + 8) = (int)node;
        }
        return (__POSITION*)node;
    }

    /// <summary>
    /// Serializes a raw array of 4-byte pointers to or from the archive. Bit 0 of the word at +24
    /// of the archive selects loading over storing.
    /// </summary>
    unsafe internal static void hyh(CArchive* ar, GRecordInfo** pElements, int nCount)
    {
        // A null array is accepted only when nCount is 0. In that case the loop below does not
        // run.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        byte* data = (byte*)pElements;
        while (remaining > 0u)
        {
            // Caps each pass at 536870911 elements, so chunk * 4 is at most 2147483644 and cannot
            // overflow the uint size. Larger counts take several passes.
            uint chunk = remaining < 536870911u ? remaining : 536870911u;
            uint size = chunk * 4u;
            if (loading)
            {
                // A short read means the archive ended early. An archive exception with code 3 is
                // raised and the rest of the array is left unread.
                if (ivu(ar, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
            }
            else
            {
                ivt(ar, data, size);
            }
            // Advancing both the remaining count and the byte pointer by the chunk keeps the next
            // pass on the next unread element.
            remaining -= chunk;
            data += size;
        }
    }

    /// <summary>
    /// Returns a pointer to the element slot at +8 of the current node and moves rPosition to the
    /// node's link at +0. A caller can loop until the position becomes null; on the last node
    /// rPosition is set to whatever the link holds, normally 0.
    /// </summary>
    unsafe internal static GRecordInfo** hyo(qa* @this, __POSITION** rPosition)
    {
        qa.CNode* node = (qa.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GRecordInfo**)((byte*)node + 8);
    }

    /// <summary>
    /// Same chunked archive transfer as hyh, for 8-byte elements.
    /// </summary>
    unsafe internal static void hyx(CArchive* ar, CompositeSynthesizerParentRecord* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        byte* data = (byte*)pElements;
        while (remaining > 0u)
        {
            // The 268435455-element cap keeps chunk * 8 at most 2147483640 bytes.
            uint chunk = remaining < 268435455u ? remaining : 268435455u;
            uint size = chunk * 8u;
            if (loading)
            {
                if (ivu(ar, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
            }
            else
            {
                ivt(ar, data, size);
            }
            remaining -= chunk;
            data += size;
        }
    }

    /// <summary>
    /// Same chunked transfer as hyh, for an array of 4-byte FILTERINFO pointers.
    /// </summary>
    unsafe internal static void hza(CArchive* ar, GProjectDatabase.FILTERINFO** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        byte* data = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < 536870911u ? remaining : 536870911u;
            uint size = chunk * 4u;
            if (loading)
            {
                if (ivu(ar, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
            }
            else
            {
                ivt(ar, data, size);
            }
            remaining -= chunk;
            data += size;
        }
    }

    /// <summary>
    /// Convenience overload that copies [_First, _Last) to _Dest through the tagged hzg overload
    /// and returns the end of the destination range.
    /// </summary>
    unsafe internal static GRecordInfo* hzg(GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Dest)
    {
        return hzg(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Forwards to ial with the container's allocator at +12.
    /// </summary>
    unsafe internal static GRecordInfo* hzh(std.eu* @this, GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Ptr)
    {
        return ial(_First, _Last, _Ptr, (std.ev*)((byte*)@this + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Builds the element at _Pdest as a copy of _Src through ehq. A null _Pdest skips construction
    /// and counts as success.
    /// </summary>
    unsafe internal static void hzi(std.ev* _Alval, GRecordInfo* _Pdest, GRecordInfo* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                ehq(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            // constructed stays false only if ehq threw. The two-argument delete then runs for
            // _Pdest before the exception continues outward.
            if (!constructed)
            {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Forwards to iam with the allocator at +12 and an extra 0 argument.
    /// </summary>
    unsafe internal static GRecordInfo* hzj(std.eu* @this, GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Ptr)
    {
        return iam(_First, _Last, _Ptr, (std.ev*)((byte*)@this + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Same chunked transfer as hyh, for an array of 4-byte list pointers.
    /// </summary>
    unsafe internal static void hzs(CArchive* ar, qa** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        byte* data = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < 536870911u ? remaining : 536870911u;
            uint size = chunk * 4u;
            if (loading)
            {
                if (ivu(ar, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
            }
            else
            {
                ivt(ar, data, size);
            }
            remaining -= chunk;
            data += size;
        }
    }

    /// <summary>
    /// Returns a node to the list's free chain: the node's first word links to the old free head at
    /// +16, and the node becomes the new head. The element count at +12 is decremented.
    /// </summary>
    unsafe internal static void hzu(qa* @this, qa.CNode* node)
    {
        *(int*)node = *(int*)((byte*)@this + 16);
        *(int*)((byte*)@this + 16) = (int)node;
        *(int*)((byte*)@this + 12) = *(int*)((byte*)@this + 12) - 1;
        // When the count reaches 0, the head, tail and free pointers are cleared and the block
        // pointer at +20 is passed to ivx and then zeroed. Nodes from the freed blocks are not
        // reused after this.
        if (*(int*)((byte*)@this + 12) == 0)
        {
            *(int*)((byte*)@this + 12) = 0;
            *(int*)((byte*)@this + 16) = 0;
            *(int*)((byte*)@this + 8) = 0;
            *(int*)((byte*)@this + 4) = 0;
            ivx((void*)*(int*)((byte*)@this + 20));
            *(int*)((byte*)@this + 20) = 0;
        }
    }

    /// <summary>
    /// Same node release and reset as hzu, for a qb list with the same field offsets.
    /// </summary>
    unsafe internal static void hzw(qb* @this, qb.CNode* node)
    {
        *(int*)node = *(int*)((byte*)@this + 16);
        *(int*)((byte*)@this + 16) = (int)node;
        *(int*)((byte*)@this + 12) = *(int*)((byte*)@this + 12) - 1;
        if (*(int*)((byte*)@this + 12) == 0)
        {
            *(int*)((byte*)@this + 12) = 0;
            *(int*)((byte*)@this + 16) = 0;
            *(int*)((byte*)@this + 8) = 0;
            *(int*)((byte*)@this + 4) = 0;
            ivx((void*)*(int*)((byte*)@this + 20));
            *(int*)((byte*)@this + 20) = 0;
        }
    }

    /// <summary>
    /// Copies 48-byte GRecordInfo elements field by field and returns the address just past the
    /// last one written. For example, two elements advance _Dest by 96 bytes.
    /// </summary>
    unsafe internal static GRecordInfo* hzg(GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (byte* source = (byte*)_First; source != (byte*)_Last; source += 48)
        {
            byte* target = (byte*)_Dest;
            *(int*)target = *(int*)source;
            *(int*)(target + 4) = *(int*)(source + 4);
            // The words at +8, +12, +24 and +32 are copied through ivs rather than raw copies,
            // while plain ints and single bytes are copied directly.
            ivs((ATL.ag*)(target + 8), (ATL.ag*)(source + 8));
            ivs((ATL.ag*)(target + 12), (ATL.ag*)(source + 12));
            *(int*)(target + 16) = *(int*)(source + 16);
            target[20] = source[20];
            target[21] = source[21];
            ivs((ATL.ag*)(target + 24), (ATL.ag*)(source + 24));
            target[28] = source[28];
            target[29] = source[29];
            ivs((ATL.ag*)(target + 32), (ATL.ag*)(source + 32));
            *(int*)(target + 36) = *(int*)(source + 36);
            // Bytes 40 to 46 are copied one at a time, and byte 47 of each element is not written.
            for (int offset = 40; offset <= 46; offset++)
            {
                target[offset] = source[offset];
            }
            _Dest = (GRecordInfo*)(target + 48);
        }
        return _Dest;
    }

    /// <summary>
    /// Performs the same 48-byte element copy as the tagged hzg overload, field for field.
    /// </summary>
    unsafe internal static GRecordInfo* iab(GRecordInfo* _First, GRecordInfo* _Last, GRecordInfo* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (byte* source = (byte*)_First; source != (byte*)_Last; source += 48)
        {
            byte* target = (byte*)_Dest;
            *(int*)target = *(int*)source;
            *(int*)(target + 4) = *(int*)(source + 4);
            ivs((ATL.ag*)(target + 8), (ATL.ag*)(source + 8));
            ivs((ATL.ag*)(target + 12), (ATL.ag*)(source + 12));
            *(int*)(target + 16) = *(int*)(source + 16);
            target[20] = source[20];
            target[21] = source[21];
            ivs((ATL.ag*)(target + 24), (ATL.ag*)(source + 24));
            target[28] = source[28];
            target[29] = source[29];
            ivs((ATL.ag*)(target + 32), (ATL.ag*)(source + 32));
            *(int*)(target + 36) = *(int*)(source + 36);
            for (int offset = 40; offset <= 46; offset++)
            {
                target[offset] = source[offset];
            }
            _Dest = (GRecordInfo*)(target + 48);
        }
        return _Dest;
    }

    /// <summary>
    /// Returns the address 4 bytes into the object, past its first word.
    /// </summary>
    unsafe internal static void* iag(std.tr1.qc* @this) => (void*)((byte*)@this + 4);

    /// <summary>
    /// Identical to hzi: ehq builds the copy, and delete runs in the finally only if ehq threw.
    /// </summary>
    unsafe internal static void iak(std.ev* _Alval, GRecordInfo* _Pdest, GRecordInfo* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                ehq(_Pdest, _Src);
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

    /// <summary>
    /// Identical to hzi and iak.
    /// </summary>
    unsafe internal static void iao(std.ev* _Alval, GRecordInfo* _Pdest, GRecordInfo* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                ehq(_Pdest, _Src);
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

    /// <summary>
    /// Same chunked transfer as hyh, for an array of 4-byte ints.
    /// </summary>
    unsafe internal static void iap(CArchive* ar, int* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        byte* data = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < 536870911u ? remaining : 536870911u;
            uint size = chunk * 4u;
            if (loading)
            {
                if (ivu(ar, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
            }
            else
            {
                ivt(ar, data, size);
            }
            remaining -= chunk;
            data += size;
        }
    }

    /// <summary>
    /// Same chunked transfer as hyh, for an array of 4-byte positions.
    /// </summary>
    unsafe internal static void iaq(CArchive* ar, __POSITION** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        byte* data = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < 536870911u ? remaining : 536870911u;
            uint size = chunk * 4u;
            if (loading)
            {
                if (ivu(ar, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
            }
            else
            {
                ivt(ar, data, size);
            }
            remaining -= chunk;
            data += size;
        }
    }

    /// <summary>
    /// Reads the discretes pointer stored at +108 of the property.
    /// </summary>
    unsafe internal static GDiscretes* iau(GDiscreteProperty* @this) => (GDiscretes*)*(int*)((byte*)@this + 108);

    /// <summary>
    /// Both error-log helpers act on the CStringList embedded at +4 of the log.
    /// </summary>
    unsafe internal static void iay(GProjectErrorLog* @this) { iza((CStringList*)((byte*)@this + 4)); }
    unsafe internal static void iaz(GProjectErrorLog* @this, ATL.ag* @string) { iyz((CStringList*)((byte*)@this + 4), @string); }

    /// <summary>
    /// Forwards to ibg. ibf does nothing.
    /// </summary>
    unsafe internal static bool ibe(GProjectFile* @this) => ibg(@this);
    unsafe internal static void ibf(GProjectFile* @this) { }

    /// <summary>
    /// This visitor reports false for an empty property.
    /// </summary>
    unsafe internal static bool ibr(GPropertyNotApplicableVisitor* @this, IEmptyProperty* pProp) => false;

    /// <summary>
    /// Assignment copies only the byte at +4 and leaves the first word unchanged.
    /// </summary>
    unsafe internal static fy* ibt(fy* @this, fy* other) { *((byte*)@this + 4) = *((byte*)other + 4); return @this; }
    unsafe internal static GPropertyValueEstimatedVisitor* ibv(GPropertyValueEstimatedVisitor* @this, GPropertyValueEstimatedVisitor* other) { *((byte*)@this + 4) = *((byte*)other + 4); return @this; }

    /// <summary>
    /// For logical, discrete, date-time and empty properties, the estimated-value visitor returns
    /// false.
    /// </summary>
    unsafe internal static bool ibw(GPropertyValueEstimatedVisitor* @this, ILogicalProperty* pProp) => false;
    unsafe internal static bool ibw(GPropertyValueEstimatedVisitor* @this, IDiscreteProperty* pProp) => false;
    unsafe internal static bool ibw(GPropertyValueEstimatedVisitor* @this, IDateTimeProperty* pProp) => false;
    unsafe internal static bool ibw(GPropertyValueEstimatedVisitor* @this, IEmptyProperty* pProp) => false;

    #region RankComboHelper Members

    /// <summary>
    /// Default constructor.
    /// </summary>
    unsafe internal static void iby(Results.RankComboHelper* @this) { hmu((std.tr1.oj*) @this); }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    unsafe internal static Results.RankComboHelper* ibz(Results.RankComboHelper* @this, Results.RankComboHelper* other) { *(int*)@this = 0; *(int*)((byte*)@this + 4) = 0; var refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)other + 4); var pointer = (Results.nz*)*(int*)other; if (refCount != null && egx(refCount)) { hnr((std.tr1.oj*) @this, pointer, refCount); } return @this; }

    /// <summary>
    /// Assignment is delegated to ick on the shared-pointer base.
    /// </summary>
    unsafe internal static Results.RankComboHelper* ica(Results.RankComboHelper* @this, Results.RankComboHelper* other) { ick((std.tr1.oc*) @this, (std.tr1.oc*) other); return @this; }

    #endregion

    #region RankItem Members

    /// <summary>
    /// Default constructor.
    /// </summary>
    unsafe internal static Results.RankItem* icl(Results.RankItem* @this)
    {
        *(int*)@this = 0; *(int*)((byte*)@this + 4) = 0; *(int*)((byte*)@this + 8) = 1; *(int*)((byte*)@this + 12) = 0; *(int*)((byte*)@this + 16) = 0; return @this;
    }

    /// <summary>
    /// Layout: stage pointer at +0, rank type at +4, the value 1 at +8, limit data at +12, line
    /// selection at +16. This constructor leaves both trailing pointers at 0.
    /// </summary>
    unsafe internal static Results.RankItem* icl(Results.RankItem* @this, GStage* pStage, Results.RankType rankType)
    {
        *(int*)@this = (int)pStage; *(int*)((byte*)@this + 4) = (int)rankType; *(int*)((byte*)@this + 8) = 1; *(int*)((byte*)@this + 12) = 0; *(int*)((byte*)@this + 16) = 0; return @this;
    }

    /// <summary>
    /// A limit item stores 5 as its rank type and keeps the limit data at +12.
    /// </summary>
    unsafe internal static Results.RankItem* icl(Results.RankItem* @this, GLimitStage* pLimitStage, GLimitData* pLimitData)
    {
        *(int*)@this = (int)pLimitStage; *(int*)((byte*)@this + 4) = 5; *(int*)((byte*)@this + 8) = 1; *(int*)((byte*)@this + 12) = (int)pLimitData; *(int*)((byte*)@this + 16) = 0; return @this;
    }

    /// <summary>
    /// A bubble-graph item stores 4 as its rank type and keeps the line selection at +16.
    /// </summary>
    unsafe internal static Results.RankItem* icl(Results.RankItem* @this, GBubbleGraphStage* pStage, GLineSelection* pLineSelection)
    {
        *(int*)@this = (int)pStage; *(int*)((byte*)@this + 4) = 4; *(int*)((byte*)@this + 8) = 1; *(int*)((byte*)@this + 12) = 0; *(int*)((byte*)@this + 16) = (int)pLineSelection; return @this;
    }

    /// <summary>
    /// Operator == for RankItem.
    /// </summary>
    unsafe internal static bool icm(Results.RankItem* @this, Results.RankItem* other) => *(int*)@this == *(int*)other && *(int*)((byte*)@this + 4) == *(int*)((byte*)other + 4) && *(int*)((byte*)@this + 12) == *(int*)((byte*)other + 12) && *(int*)((byte*)@this + 16) == *(int*)((byte*)other + 16);

    #endregion

    /// <summary>
    /// Stores the database pointer at +0 and the project pointer at +4. icr reads the first.
    /// </summary>
    unsafe internal static GRecordData* ico(GRecordData* @this, GProjectDatabase* projectDatabase, GProject* project)
    {
        *(int*)@this = (int)projectDatabase; *(int*)((byte*)@this + 4) = (int)project; return @this;
    }

    /// <summary>
    /// Chooses the tree for a record: the record's own ixi value when it is non-null, otherwise hts
    /// of the database. Either one is then resolved through htj.
    /// </summary>
    unsafe internal static GRecordTree* icr(GRecordData* @this, GRecord* @record)
    {
        var projectDatabase = (GProjectDatabase*)*(int*)@this;
        if (ixi(@record) != null)
        {
            return htj(projectDatabase, ixi(@record));
        }
        return htj(projectDatabase, hts(projectDatabase));
    }

    unsafe internal static qm* ics(qm* @this, Melrezo.CES.Windows.RecordInfo t) { var handle = GCHandle.Alloc(t); *(int*)@this = (int)(IntPtr) handle; return @this; }
    [DebuggerStepThrough]
    [SecurityCritical]
    unsafe internal static void ict(qm* @this) { var handleValue = *(int*)@this; GCHandle handle = (GCHandle) (IntPtr) handleValue; handle.Free(); *(int*)@this = 0; }
    [SecuritySafeCritical]
    unsafe internal static Melrezo.CES.Windows.RecordInfo icu(qm* @this) { var handleValue = *(int*)@this; GCHandle handle = (GCHandle) (IntPtr) handleValue; return (Melrezo.CES.Windows.RecordInfo) handle.Target; }

    /// <summary>
    /// Reads the int stored at +112 of the property.
    /// </summary>
    unsafe internal static int icw(GDiscreteProperty* @this) => *(int*)((byte*)@this + 112);

    /// <summary>
    /// Swaps in a new value for the flag byte at +31 and returns the old one. For example, if the
    /// byte was 1 and pass is false, the byte becomes 0 and the call returns true.
    /// </summary>
    unsafe internal static bool ida(GRecordStageData* @this, bool pass)
    {
        bool previous = *((byte*)@this + 31) != 0;
        *(bool*)((byte*)@this + 31) = pass;
        return previous;
    }

    /// <summary>
    /// Compares the record embedded at +8 of the stage data with Record through ixf.
    /// </summary>
    unsafe internal static bool ide(GRecordStageData* @this, GRecord* Record) => ixf((GRecord*)((byte*)@this + 8), Record);

    unsafe internal static GUserRecords* idj(GUserRecords* @this, GUserRecords* other) => @this;

    /// <summary>
    /// Runs idn on the tree, then ifz on the member at +4.
    /// </summary>
    unsafe internal static void idm(GRecordTree* @this) { idn(@this); ifz((fi*)((byte*)@this + 4)); }

    /// <summary>
    /// The node's element pointer sits at +16 of the position. The int at +16 of the element is
    /// copied to +36, and the byte at +43 is cleared.
    /// </summary>
    unsafe internal static void idz(GRecordTree* @this, __POSITION* pos)
    {
        var info = (byte*)*(int*)((byte*)pos + 16);
        *(int*)(info + 36) = *(int*)(info + 16);
        *(info + 43) = 0;
    }

    /// <summary>
    /// True only when bytes 20, 41 and 42 of the element are all non-zero.
    /// </summary>
    unsafe internal static bool iel(GRecordTree* @this, __POSITION* pos)
    {
        var info = (byte*)*(int*)((byte*)pos + 16);
        if (*(info + 20) != 0)
        {
            return *(info + 41) != 0 && *(info + 42) != 0;
        }
        return false;
    }

    /// <summary>
    /// When byte 20 is clear, the result is just byte 41. When it is set, byte 41 must be set and
    /// byte 42 clear. So with 20 set, iel and iem cannot both be true.
    /// </summary>
    unsafe internal static bool iem(GRecordTree* @this, __POSITION* pos)
    {
        var info = (byte*)*(int*)((byte*)pos + 16);
        if (*(info + 20) == 0)
        {
            return *(info + 41) != 0;
        }
        return *(info + 41) != 0 && *(info + 42) == 0;
    }

    unsafe internal static void iey(ej* @this) { }

    [SecurityCritical]
    [DebuggerStepThrough]
    unsafe internal static void iez(qn* @this) { var handleValue = *(int*)@this; GCHandle handle = (GCHandle) (IntPtr) handleValue; handle.Free(); *(int*)@this = 0; }
    [SecuritySafeCritical]
    unsafe internal static UserRecordMemento ifa(qn* @this) { var handleValue = *(int*)@this; GCHandle handle = (GCHandle) (IntPtr) handleValue; return (UserRecordMemento) handle.Target; }

    /// <summary>
    /// Called by the user record's CreateMemento (native), and by CreateUserRecordMementos and for
    /// its own children: builds the record's memento, its data (ReadUserRecordData) and its
    /// children's, in the handle at memento (ifa reads it, iez frees it), through the user
    /// records' native getters.
    /// </summary>
    unsafe internal static void CreateUserRecordMemento(GUserRecords* records, GRecord* record, qn* memento)
    {
        // The native strings are copied into managed strings here, so the memento keeps no
        // pointers into native memory.
        var result = new UserRecordMemento
        {
            TreeName = new string(GUserRecord__GetTreeName(records, record)),
            Notes = new string(GUserRecord__GetNotes(records, record)),
            FullName = new string(GUserRecord__GetFullName(records, record)),
            GRUID = new string(GUserRecord__GetGRUID(records, record)),
            Color = GUserRecord__GetColor(records, record),
            IsVirtual = GUserRecord__IsVirtual(records, record),
            Data = ReadUserRecordData(records, record),
            ChildRecords = new List<UserRecordMemento>()
        };
        // Recursion descends one level per child, so each nested record adds one managed stack
        // frame.
        int children = GUserRecord__GetChildCount(records, record);
        for (int i = 0; i < children; i++)
        {
            qn child;
            CreateUserRecordMemento(records, GUserRecord__GetChild(records, record, i), &child);
            result.ChildRecords.Add(ifa(&child));
            // Each child's handle is freed as soon as its memento is in ChildRecords, so only the
            // returned handle outlives the call.
            iez(&child);
        }
        AllocMementoHandle(memento, result);
    }

    /// <summary>
    /// Called by the user record's SetMemento (native), and by ApplyUserRecordMementos and for its
    /// own children: adds the record of the memento in the handle at memento (ifa) under parent
    /// (none: at the top) with its GRUID, then its values, data (WriteUserRecordData) and children.
    /// </summary>
    unsafe internal static void ApplyUserRecordMemento(GUserRecords* records, GRecord* parent, qn* memento)
    {
        UserRecordMemento source = ifa(memento);
        GRecord* record;
        // Null strings become empty ones so that fixed always pins a real buffer. The pointers are
        // valid only inside this block, so Add and SetNames must be finished by the time it ends.
        fixed (char* gruid = source.GRUID ?? "", treeName = source.TreeName ?? "", notes = source.Notes ?? "", fullName = source.FullName ?? "")
        {
            // The record is created under parent (null means top level) with the saved GRUID
            // before any other value is set.
            record = GUserRecords__Add(records, parent, gruid);
            GUserRecord__SetNames(records, record, treeName, fullName, notes);
        }
        GUserRecord__SetColor(records, record, source.Color);
        GUserRecord__SetVirtual(records, record, source.IsVirtual);
        WriteUserRecordData(records, record, source.Data);
        // Children are added under the record just created, in list order. A null ChildRecords
        // list adds none.
        foreach (UserRecordMemento item in source.ChildRecords ?? new List<UserRecordMemento>())
        {
            qn child;
            AllocMementoHandle(&child, item);
            ApplyUserRecordMemento(records, record, &child);
            iez(&child);
        }
    }

    /// <summary>
    /// A user record's data values as their mementos, of the kind GUserRecord__GetDataType gives
    /// (0 point, 1 range, 2 text, 3 integer, 4 logical, 5 discrete).
    /// </summary>
    unsafe internal static List<DataMemento> ReadUserRecordData(GUserRecords* records, GRecord* record)
    {
        // Data values are read by index from 0 to count - 1 and keep that order.
        var result = new List<DataMemento>();
        int count = GUserRecord__GetDataCount(records, record);
        for (int i = 0; i < count; i++)
        {
            double low, high;
            // The range is read for every value whatever its kind. Only kinds 0, 1, 3 and 4 use
            // it.
            GUserRecord__GetDataRange(records, record, i, &low, &high);
            DataMemento data;
            switch (GUserRecord__GetDataType(records, record, i))
            {
                case 0: data = new PointDataMemento { Value = (float)low }; break;
                case 1: data = new RangeDataMemento { Low = (float)low, High = (float)high }; break;
                case 2: data = new TextDataMemento { Value = new string(GUserRecord__GetDataText(records, record, i)) }; break;
                // The double is narrowed by truncation toward zero, so a stored 2.9 becomes 2.
                case 3: data = new IntegerDataMemento { Value = (int)low }; break;
                // Any non-zero low value reads as true.
                case 4: data = new LogicalDataMemento { Value = low != 0 }; break;
                // Any kind other than 0 to 4 is read as discrete: its current text plus every
                // listed choice, in index order.
                default:
                    var discrete = new DiscreteDataMemento { Value = new string(GUserRecord__GetDataText(records, record, i)), Values = new List<string>() };
                    int values = GUserRecord__GetDataValueCount(records, record, i);
                    for (int v = 0; v < values; v++)
                    {
                        discrete.Values.Add(new string(GUserRecord__GetDataValue(records, record, i, v)));
                    }
                    data = discrete;
                    break;
            }
            // The name is set after the switch, so every kind gets it.
            data.Name = new string(GUserRecord__GetDataName(records, record, i));
            result.Add(data);
        }
        return result;
    }

    /// <summary>
    /// Sets a user record's data values from their mementos, each by its property's name, in the
    /// kinds ReadUserRecordData reads (a point as a range of one value; a discrete value's
    /// choices added after it).
    /// </summary>
    unsafe internal static void WriteUserRecordData(GUserRecords* records, GRecord* record, List<DataMemento> data)
    {
        // A null list writes nothing, and values not named in the list are left as they are.
        foreach (DataMemento item in data ?? new List<DataMemento>())
        {
            fixed (char* name = item.Name ?? "")
            {
                // Point, integer and logical values all go through the range setter with low equal
                // to high. For example, true is written as kind 4 with 1 and 1. Kinds 0, 1, 3 and
                // 4 match the numbers ReadUserRecordData switches on.
                if (item is PointDataMemento point) GUserRecord__SetDataRange(records, record, name, 0, point.Value, point.Value);
                else if (item is RangeDataMemento range) GUserRecord__SetDataRange(records, record, name, 1, range.Low, range.High);
                else if (item is IntegerDataMemento integer) GUserRecord__SetDataRange(records, record, name, 3, integer.Value, integer.Value);
                else if (item is LogicalDataMemento logical) GUserRecord__SetDataRange(records, record, name, 4, logical.Value ? 1 : 0, logical.Value ? 1 : 0);
                else if (item is TextDataMemento text)
                {
                    fixed (char* value = text.Value ?? "") GUserRecord__SetDataText(records, record, name, 2, value);
                }
                else if (item is DiscreteDataMemento discrete)
                {
                    // The discrete value's text is set before its choices are added, which follows
                    // the order ReadUserRecordData reads them in.
                    fixed (char* value = discrete.Value ?? "") GUserRecord__SetDataText(records, record, name, 5, value);
                    foreach (string choice in discrete.Values ?? new List<string>())
                    {
                        fixed (char* value = choice) GUserRecord__AddDataValue(records, record, name, value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The list's element count is stored at +8. ifd returns 1 when that count is 0, and 0
    /// otherwise.
    /// </summary>
    unsafe internal static int ifc(er* @this) => *(int*)((byte*)@this + 8);
    unsafe internal static int ifd(er* @this) => *(int*)((byte*)@this + 8) == 0 ? 1 : 0;
    /// <summary>
    /// Returns 1 when the node has a first child, read from the same +8 word hyg appends under.
    /// </summary>
    unsafe internal static int ife(er* @this, __POSITION* pos) => *(int*)((byte*)pos + 8) != 0 ? 1 : 0;

    /// <summary>
    /// Returns the list's head position stored at +4.
    /// </summary>
    unsafe internal static __POSITION* ifg(er* @this) => (__POSITION*)*(int*)((byte*)@this + 4);
    /// <summary>
    /// Runs ifz on the member at +4.
    /// </summary>
    unsafe internal static void ifs(ej* @this) => ifz((fi*)((byte*)@this + 4));

    /// <summary>
    /// Returns a node to the free chain at +12 and decrements the count at +8. This mirrors hzu
    /// with the offsets of this list type.
    /// </summary>
    unsafe internal static void ifv(er* @this, er.CNode* pNode)
    {
        *(int*)pNode = *(int*)((byte*)@this + 12);
        *(int*)((byte*)@this + 12) = (int)pNode;
        *(int*)((byte*)@this + 8) = *(int*)((byte*)@this + 8) - 1;
        // After the last element goes, the head, count and free pointers are cleared, and the
        // block pointer at +16 is passed to ivx and then zeroed.
        if (*(int*)((byte*)@this + 8) == 0)
        {
            *(int*)((byte*)@this + 8) = 0;
            *(int*)((byte*)@this + 12) = 0;
            *(int*)((byte*)@this + 4) = 0;
            ivx((void*)*(int*)((byte*)@this + 16));
            *(int*)((byte*)@this + 16) = 0;
        }
    }
}
