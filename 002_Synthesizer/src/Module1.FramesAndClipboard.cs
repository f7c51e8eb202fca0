/*
 * Small helpers over native objects, reached by raw pointer offsets: a string buffer with 16 bytes
 * of inline storage, element ranges and vectors, arrays moved through an archive in chunks, MFC
 * frame and window wrappers, clipboard formats and a colour combo. Most helpers read a field at a
 * fixed offset and pass it on to a Win32 or framework call; for example, a window's handle is read
 * from 32 bytes into the window object. The string helpers share one layout: the size is at offset
 * 16 and the capacity at offset 20, and the characters are stored inline when the capacity is
 * below 16. The array serializers and SerializeClipboardFormats choose their branch from bit 0 of
 * the archive field at offset 24.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreIntsEqual(int* _Left, int* _Right)
    {
        return (*_Left == *_Right);
    }

    /// <summary>
    /// Each of these three destroyers casts its object to the std.exception base and passes it to
    /// acfc, so all three types share one teardown path.
    /// </summary>
    internal static void DestroyIosFailure(std.ios_base.failure* failure)
    {
        acfc((std.exception*)failure);
    }

    internal static void DestroySystemError(std.system_error* error)
    {
        acfc((std.exception*)error);
    }

    internal static void DestroyRuntimeError(std.runtime_error* error)
    {
        acfc((std.exception*)error);
    }

    /// <summary>
    /// Returns the holder unchanged; the allocator argument is not read.
    /// </summary>
    internal static std.AllocatorHolder* InitAllocatorHolder(std.AllocatorHolder* holder, std.Allocator3* _Al)
    {
        return holder;
    }

    internal static std.Allocator3* AllocatorIdentity(std.Allocator3* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Returns true only when _Ptr lies in the half-open range from the data start to the data
    /// start plus the size. Example: for an inline string at address A with size 5, A+3 gives true
    /// and A+5 gives false. A null pointer returns false before any field is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPointerInStringBuffer(std.StringBuffer* str, sbyte* _Ptr)
    {
        sbyte* data;
        sbyte* begin;
        int capacity;

        if (_Ptr != null)
        {
            // The capacity is at offset 20. A value of 16 or more means offset 0 holds a heap
            // pointer; otherwise the characters sit inline from the start of the object.
            capacity = *(int*)((int)str + 20);
            if (16 <= (uint)capacity)
                begin = (sbyte*)*(int*)str;
            else
                begin = (sbyte*)str;
            if ((uint)_Ptr >= (uint)begin)
            {
                if (16 <= (uint)capacity)
                    data = (sbyte*)*(int*)str;
                else
                    data = (sbyte*)str;
                // The size at offset 16 bounds the range, so addresses past the size but still
                // inside the capacity count as outside.
                if ((uint)(*(int*)((int)str + 16) + (int)data) > (uint)_Ptr)
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Reads the stored character count at offset 16.
    /// </summary>
    internal static uint GetStringLength(std.StringBuffer* str)
    {
        return (uint)(*(int*)((int)str + 16));
    }

    internal static sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        // Forwards to memmove, so the source and destination ranges may overlap; the destination
        // pointer is returned.
        return (sbyte*)(memmove(_First1, _First2, _Count));
    }

    internal static uint GetAllocatorMaxSize(std.Allocator3* allocator)
    {
        return 0xFFFFFFFF;
    }

    internal static uint GetStringMaxSize(std.StringBuffer* str)
    {
        return 0xFFFFFFFE;
    }

    /// <summary>
    /// Measures _Ptr up to its first zero byte and passes that length to pew. Example: for "abc",
    /// end stops three bytes past _Ptr, so the length is 3. An empty string skips the loop and
    /// gives 0.
    /// </summary>
    internal static std.StringBuffer* AssignCString(std.StringBuffer* str, sbyte* _Ptr)
    {
        int length;
        sbyte* end;

        end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((int)end + 1);
            }
            while (*end != 0);
        }
        length = (int)end - (int)_Ptr;
        return (pew(str, _Ptr, (uint)length));
    }

    /// <summary>
    /// First writes the empty inline state (capacity 15, size 0, first byte zero) without looking
    /// at the previous contents. It then measures _Ptr and passes it to pew, and returns str rather
    /// than pew's result.
    /// </summary>
    internal static std.StringBuffer* ResetStringFrom(std.StringBuffer* str, sbyte* _Ptr)
    {
        sbyte* end;
        int length;

        *(int*)((int)str + 20) = 15;
        *(int*)((int)str + 16) = 0;
        *(sbyte*)str = 0;
        end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((int)end + 1);
            }
            while (*end != 0);
        }
        length = (int)end - (int)_Ptr;
        pew(str, _Ptr, (uint)length);
        return str;
    }

    /// <summary>
    /// The count is stored at offset 12; IsStringListEmpty tests the same field.
    /// </summary>
    internal static int GetStringListCount(CStringList* list)
    {
        return *(int*)((int)list + 12);
    }

    /// <summary>
    /// The link argument is not read; all the work is done by AfxTryCleanup.
    /// </summary>
    internal static void CleanupExceptionLink(AFX_EXCEPTION_LINK* link)
    {
        AfxTryCleanup();
    }

    internal static int IsStringListEmpty(CStringList* list)
    {
        return ((*(int*)((int)list + 12) == 0) ? 1 : 0);
    }

    /// <summary>
    /// Assigns the title into the string object 228 bytes into the frame through acca; no window
    /// call is made here.
    /// </summary>
    internal static void SetFrameTitle(CFrameWnd* frame, sbyte* lpszTitle)
    {
        acca((ATL.ChangeInfo*)((int)frame + 228), lpszTitle);
    }

    /// <summary>
    /// The unsigned compare also rejects negative indices: -1 becomes 0xFFFFFFFF, which is never
    /// below the count at offset 4, so AfxThrowInvalidArgException is called. A valid index returns
    /// the 4-byte slot at the base stored at offset 8 plus nIndex*4; for example, index 2 gives
    /// base+8.
    /// </summary>
    internal static ATL.ChangeInfo* GetRecentFileAt(CRecentFileList* list, int nIndex)
    {
        if ((uint)nIndex >= (uint)(*(int*)((int)list + 4)))
            AfxThrowInvalidArgException();
        return (ATL.ChangeInfo*)((int)(nIndex << 2) + *(int*)((int)list + 8));
    }

    /// <summary>
    /// Builds the GDI font with CreateFontA from the arguments, then hands the new handle to acec
    /// with the font viewed as its CGdiObject base. acec's result is returned.
    /// </summary>
    internal static int CreateFontHandle(CFont* font, int nHeight, int nWidth, int nEscapement, int nOrientation, int nWeight, byte bItalic, byte bUnderline, byte cStrikeOut, byte nCharSet, byte nOutPrecision, byte nClipPrecision, byte nQuality, byte nPitchAndFamily, sbyte* lpszFacename)
    {
        return (acec((CGdiObject*)font, (void*)CreateFontA(nHeight, nWidth, nEscapement, nOrientation, nWeight, bItalic, bUnderline, cStrikeOut, nCharSet, nOutPrecision, nClipPrecision, nQuality, nPitchAndFamily, lpszFacename)));
    }

    /// <summary>
    /// Compares _Count bytes as unsigned values. It returns 1 at the first byte where _First1 is
    /// larger, -1 at the first where it is smaller, and 0 when all bytes match or _Count is 0.
    /// Example: "abc" against "abd" with count 3 matches twice; then c is below d, the loop exits
    /// and -1 is returned.
    /// </summary>
    internal static int CompareByteRanges(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        byte right;
        byte left;
        sbyte* current;
        int result;
        int offset;
        uint remaining;

        remaining = _Count;
        current = _First2;
        result = 0;
        if (_Count != 0)
        {
            left = *(byte*)_First1;
            right = *(byte*)_First2;
            // Only the second pointer advances; the first range is read through this fixed
            // distance, so both walks stay in step.
            offset = (int)_First1 - (int)_First2;
            while ((uint)left >= (uint)right)
            {
                if ((uint)left > (uint)right)
                    return 1;
                // Only equal byte pairs reach this point; stopping when one byte remains ends the
                // compare at the last pair without reading past either range.
                if (remaining == 1)
                    return result;
                --remaining;
                ++current;
                left = *(byte*)(offset + (int)current);
                right = *(byte*)current;
            }
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// Counts the bytes before the first zero byte; an empty string gives 0.
    /// </summary>
    internal static uint GetCStringLength(sbyte* _First)
    {
        sbyte* end;

        end = _First;
        if (*_First != 0)
        {
            do
            {
                end = (sbyte*)((int)end + 1);
            }
            while (*end != 0);
        }
        return (uint)((int)end - (int)_First);
    }

    /// <summary>
    /// Measures _Ptr, then passes pgj the string, position 0, the current size from offset 16, the
    /// source pointer and its length. pgj's result is returned.
    /// </summary>
    internal static int AppendCString(std.StringBuffer* str, sbyte* _Ptr)
    {
        sbyte* end;
        int length;

        end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((int)end + 1);
            }
            while (*end != 0);
        }
        length = (int)end - (int)_Ptr;
        return (pgj(str, 0u, (uint)(*(int*)((int)str + 16)), _Ptr, (uint)length));
    }

    internal static void DisposeAllocatorHolder(std.AllocatorHolder* holder)
    {
    }

    /// <summary>
    /// The allocator and count are not used; the block is released with delete.
    /// </summary>
    internal static void FreeAllocation(std.Allocator3* allocator, sbyte* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static void CopyChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Frees offset 0 only when the capacity is 16 or more, because below that it holds characters
    /// rather than a pointer. It then restores the empty inline state: capacity 15, size 0 and a
    /// zero first byte.
    /// </summary>
    internal static void ClearStringBuffer(std.StringBuffer* str)
    {
        if (16 <= (uint)(*(int*)((int)str + 20)))
            delete(*(int*)str);
        *(int*)((int)str + 20) = 15;
        *(int*)((int)str + 16) = 0;
        *(sbyte*)str = 0;
    }

    internal static void ReleaseException(CException* exception)
    {
    }

    /// <summary>
    /// Passes the window handle stored at offset 32 to UpdateWindow.
    /// </summary>
    internal static void RefreshWindow(WindowBase* window)
    {
        UpdateWindow(*(int*)((int)window + 32));
    }

    /// <summary>
    /// Zeroes both 32-bit halves of the 8-byte time value and returns the same pointer.
    /// </summary>
    internal static ATL.CTime* ResetTimeValue(ATL.CTime* time)
    {
        *(int*)time = 0;
        *(int*)((int)time + 4) = 0;
        return time;
    }

    /// <summary>
    /// Views the error as its CdbOleObject base and passes it to acuq.
    /// </summary>
    internal static void ReleaseLastOleError(CdbLastOLEError* error)
    {
        acuq((CdbOleObject*)error);
    }

    /// <summary>
    /// The help type field is at offset 112. SetHelpModeOn writes 1 into the same field, so the two
    /// calls overwrite each other.
    /// </summary>
    internal static void SetHelpType(CWinApp* app, AFX_HELP_TYPE eHelpType)
    {
        *(int*)((int)app + 112) = (int)eHelpType;
    }

    internal static void SetHelpModeOn(CWinApp* app)
    {
        *(int*)((int)app + 112) = 1;
    }

    internal static void DisposeCultureSubscriber(CurrentUICultureSubscriber* subscriber)
    {
    }

    /// <summary>
    /// The single HRESULT value compared here is raised through AfxThrowMemoryException. AfxThrow
    /// calls do not return, so AfxThrowOleException runs only for other codes.
    /// </summary>
    internal static void ThrowIfOleFailed(int hr)
    {
        if (hr == -2147024882)
            AfxThrowMemoryException();
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// The flag is the byte at offset 46; any nonzero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsTablePropertyFlagged(GTableProperty* property)
    {
        return ((*(byte*)((int)property + 46)) != 0);
    }

    internal static void ExchangeExpressionBuilderData(GCESExpressionBuilder* builder, CDataExchange* pDX)
    {
        BindBuilderControls((GExpressionBuilder*)builder, pDX);
    }

    internal static MessageMap* GetExpressionBuilderMessageMap(GCESExpressionBuilder* builder)
    {
        return pho();
    }

    /// <summary>
    /// The property sheet sits 320 bytes into the builder, and its three pages sit at offsets 588,
    /// 1304 and 2192. All three pages are added with acds before rpm and rbn(128) run, and then 1
    /// is returned.
    /// </summary>
    internal static int OnExpressionBuilderInit(GCESExpressionBuilder* builder)
    {
        GCESExpressionBuilder* sheet;

        sheet = (GCESExpressionBuilder*)((int)builder + 320);
        acds((CPropertySheet*)sheet, (CPropertyPage*)((int)builder + 588));
        acds((CPropertySheet*)sheet, (CPropertyPage*)((int)builder + 1304));
        acds((CPropertySheet*)sheet, (CPropertyPage*)((int)builder + 2192));
        rpm((GExpressionBuilder*)builder);
        rbn((GDialog*)builder, 128);
        return 1;
    }

    /// <summary>
    /// Only forwards to ClearVectorStorage.
    /// </summary>
    internal static void ClearVector(std.PointerVector* vector)
    {
        ClearVectorStorage(vector);
    }

    /// <summary>
    /// The vector keeps its begin pointer at offset 0, its end at 4, its capacity end at 8 and its
    /// allocator at 12, with 8-byte elements. When begin is set, acfe runs, each element from begin
    /// to end goes through DestroyElement, and the block is deleted. All three pointers are zeroed
    /// in every case, so a second call finds begin at 0 and only rewrites zeros.
    /// </summary>
    internal static void ClearVectorStorage(std.PointerVector* vector)
    {
        std.tr1.ElementPointer* current;
        std.tr1.ElementPointer* last;

        if (*(int*)vector != 0)
        {
            acfe((std._Container_base0*)vector);
            last = (std.tr1.ElementPointer*)*(int*)((int)vector + 4);
            current = (std.tr1.ElementPointer*)*(int*)vector;
            if (current != last)
            {
                do
                {
                    DestroyElement((std.Allocator4*)((int)vector + 12), current);
                    current = (std.tr1.ElementPointer*)((int)current + 8);
                }
                while (current != last);
            }
            delete(*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    internal static void DisposeVectorSentinel(std.VectorHolder* holder)
    {
    }

    /// <summary>
    /// Walks from _First to _Last in 8-byte steps and passes each element to DestroyElement with
    /// the allocator at offset 12; an empty range does nothing. The loop stops only on exact
    /// equality, so both ends must lie in the same array on an 8-byte stride.
    /// </summary>
    internal static void AppendElementRange(std.PointerVector* vector, std.tr1.ElementPointer* _First, std.tr1.ElementPointer* _Last)
    {
        std.tr1.ElementPointer* current;

        current = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyElement((std.Allocator4*)((int)vector + 12), current);
                current = (std.tr1.ElementPointer*)((int)current + 8);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// The allocator and count are not used; the block is released with delete.
    /// </summary>
    internal static void FreeElementStorage(std.Allocator4* allocator, std.tr1.ElementPointer* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static int GetPropertyListCount(PropertyList* list)
    {
        return *(int*)((int)list + 12);
    }

    /// <summary>
    /// The head node pointer is at offset 4. An empty list throws; otherwise the slot 8 bytes into
    /// the head node is returned.
    /// </summary>
    internal static GProperty** GetPropertyListSlot(PropertyList* list)
    {
        uint head;

        head = (uint)(*(int*)((int)list + 4));
        if (head == 0)
            AfxThrowInvalidArgException();
        return (GProperty**)(head + 8);
    }

    /// <summary>
    /// The same 8-byte walk as AppendElementRange, but it uses the caller's allocator instead of
    /// one inside a vector.
    /// </summary>
    internal static void ConstructElementRange(std.tr1.ElementPointer* _First, std.tr1.ElementPointer* _Last, std.Allocator4* _Al)
    {
        std.tr1.ElementPointer* current;

        current = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyElement(_Al, current);
                current = (std.tr1.ElementPointer*)((int)current + 8);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Moves nCount 8-byte entries through the archive in chunks of at most 268435455. That is the
    /// largest count whose byte size (268435455 * 8 = 2147483640) stays below 2^31. A null array
    /// with a nonzero count throws first; a count of 0 is accepted with a null array.
    /// </summary>
    internal static void SerializeConstantEntries(CArchive* ar, GExpressionConstantsPage.ArseListStruct* pElements, int nCount)
    {
        uint remaining;
        uint chunk;
        uint bytes;
        GExpressionConstantsPage.ArseListStruct* current;

        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        remaining = (uint)nCount;
        current = pElements;
        // When bit 0 of the archive field is clear, each chunk goes to accm and its result is not
        // checked.
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            if (remaining > 0)
            {
                do
                {
                    // Example: nCount 3 is sent as one chunk of 3 entries, which is 24 bytes.
                    if (remaining >= 268435455)
                        chunk = 268435455;
                    else
                        chunk = remaining;
                    accm(ar, current, chunk << 3);
                    remaining -= chunk;
                    current = (GExpressionConstantsPage.ArseListStruct*)((int)(chunk << 3) + (int)current);
                }
                while (remaining > 0);
            }
        }
        else
        {
            if (remaining > 0)
            {
                do
                {
                    if (remaining >= 268435455)
                        chunk = 268435455;
                    else
                        chunk = remaining;
                    bytes = chunk << 3;
                    // When the bit is set, accn's result must equal the chunk's byte count. A
                    // short transfer raises archive exception 3 and the loop stops.
                    if (accn(ar, current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    remaining -= chunk;
                    current = (GExpressionConstantsPage.ArseListStruct*)((int)bytes + (int)current);
                }
                while (remaining > 0);
            }
        }
    }

    /// <summary>
    /// Follows the node chain from the head at offset 4 through each node's first field until it
    /// reaches null, without changing any node. It then zeroes the fields at offsets 12, 16, 8 and
    /// 4, passes the block pointer at offset 20 to accp, and clears that pointer.
    /// </summary>
    internal static void ClearPropertyList(PropertyList* list)
    {
        PropertyList.CNode* node;

        node = (PropertyList.CNode*)*(int*)((int)list + 4);
        if (node != null)
        {
            do
            {
                node = (PropertyList.CNode*)*(int*)node;
            }
            while (node != null);
        }
        *(int*)((int)list + 12) = 0;
        *(int*)((int)list + 16) = 0;
        *(int*)((int)list + 8) = 0;
        *(int*)((int)list + 4) = 0;
        accp(*(int*)((int)list + 20));
        *(int*)((int)list + 20) = 0;
    }

    /// <summary>
    /// Uses the same chunked pattern as SerializeConstantEntries, but with 4-byte pointer elements.
    /// The 536870911 cap keeps a chunk at 2147483644 bytes, below 2^31. Example: 5 pointers move as
    /// one 20-byte chunk.
    /// </summary>
    internal static void SerializePropertyPointers(CArchive* ar, GProperty** pElements, int nCount)
    {
        uint remaining;
        uint chunk;
        uint bytes;
        GProperty** current;

        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        remaining = (uint)nCount;
        current = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            if (remaining > 0)
            {
                do
                {
                    if (remaining >= 536870911)
                        chunk = 536870911;
                    else
                        chunk = remaining;
                    accm(ar, current, chunk << 2);
                    remaining -= chunk;
                    current = (GProperty**)((int)(chunk << 2) + (int)current);
                }
                while (remaining > 0);
            }
        }
        else
        {
            if (remaining > 0)
            {
                do
                {
                    if (remaining >= 536870911)
                        chunk = 536870911;
                    else
                        chunk = remaining;
                    bytes = chunk << 2;
                    if (accn(ar, current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    remaining -= chunk;
                    current = (GProperty**)((int)bytes + (int)current);
                }
                while (remaining > 0);
            }
        }
    }

    /// <summary>
    /// Returns a default tag; both range arguments are ignored, so the result depends only on the
    /// argument types.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag GetIteratorTag(std.tr1.ElementPointer* first, std.tr1.ElementPointer* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);

        return result;
    }

    /// <summary>
    /// The same walk as ConstructElementRange; the tag argument only selects this overload.
    /// </summary>
    internal static void ConstructElementRangeTagged(std.tr1.ElementPointer* _First, std.tr1.ElementPointer* _Last, std.Allocator4* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        std.tr1.ElementPointer* current;

        current = _First;
        if (current != _Last)
        {
            do
            {
                DestroyElement(_Al, current);
                current = (std.tr1.ElementPointer*)((int)current + 8);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Copies the two string fields at offsets 0 and 4 with acca, in that order, and returns
    /// target.
    /// </summary>
    internal static GExpressionConstantsPage.ArseListStruct* CopyConstantEntry(GExpressionConstantsPage.ArseListStruct* target, GExpressionConstantsPage.ArseListStruct* source)
    {
        acca((ATL.ChangeInfo*)target, (ATL.ChangeInfo*)source);
        acca((ATL.ChangeInfo*)((int)target + 4), (ATL.ChangeInfo*)((int)source + 4));
        return target;
    }

    /// <summary>
    /// Each element passes through pja as an ElementHandle; here and in the wrappers below, the
    /// allocator argument is not read.
    /// </summary>
    internal static void DestroyElement(std.Allocator4* _Alval, std.tr1.ElementPointer* _Pdest)
    {
        pja((std.tr1.ElementHandle*)_Pdest);
    }

    internal static void DestroyElementWithAllocator(std.Allocator4* allocator, std.tr1.ElementPointer* _Ptr)
    {
        pja((std.tr1.ElementHandle*)_Ptr);
    }

    internal static void DestroyElementAt(std.tr1.ElementPointer* _Ptr)
    {
        pja((std.tr1.ElementHandle*)_Ptr);
    }

    /// <summary>
    /// Runs pja, then deletes the element only when bit 0 of flags is set. The argument is returned
    /// in both cases, so after a deleting call the returned pointer must not be dereferenced.
    /// </summary>
    internal static void* FreeElement(std.tr1.ElementPointer* element, uint flags)
    {
        pja((std.tr1.ElementHandle*)element);
        if ((flags & 1) != 0)
            delete(element);
        return element;
    }

    internal static void DestroyElementPointer(std.tr1.ElementPointer* element)
    {
        pja((std.tr1.ElementHandle*)element);
    }

    /// <summary>
    /// Zeroes the int at offset 308, then passes the legend frame pointer stored at offset 1140 to
    /// SetLegendFrameSecondView with a null view.
    /// </summary>
    internal static void ResetFunctionalGraphState(GCESFunctionalGraphFrame* frame)
    {
        *(int*)((int)frame + 308) = 0;
        SetLegendFrameSecondView((GLegendFrame*)*(int*)((int)frame + 1140), null);
    }

    /// <summary>
    /// Allocates 1176 bytes and constructs them with pji; a null allocation returns null without
    /// calling pji. If pji throws, constructed stays false and the finally block frees the block
    /// through ___CxxCallUnwindDelDtor with FreeMemory. On success the flag skips that step.
    /// </summary>
    internal static CObject* CreateFunctionalGraphFrame()
    {
        GCESFunctionalGraphFrame* frame;
        GCESFunctionalGraphFrame* result;
        bool constructed = false;

        frame = (GCESFunctionalGraphFrame*)@new(1176);
        try
        {
            if (frame != null)
                result = pji(frame);
            else
                result = null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), frame);
        }
        return (CObject*)result;
    }

    internal static CRuntimeClass* GetFunctionalGraphFrameClass()
    {
        return (CRuntimeClass*)sgf();
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so the notification is claimed in two cases. Either the
    /// byte at offset 876 is set, or acfv matches the records at notification+12 and frame+16 and
    /// the ints at notification+8 and frame+32 are equal. The value stored is the frame pointer
    /// minus 296.
    /// </summary>
    internal static void OnFunctionalGraphDisplayed(GCESFunctionalGraphFrame* frame, NFunctionalGraphDisplayed* Notification)
    {
        if (*(byte*)((int)frame + 876) != 0 || acfv((GRecord*)((int)Notification + 12), (GRecord*)((int)frame + 16)) && *(int*)((int)Notification + 8) == *(int*)((int)frame + 32))
            *(int*)((int)Notification + 4) = (int)((int)frame - 296);
    }

    /// <summary>
    /// Sends message 16 with zero parameters to the window handle stored 1124 bytes before the
    /// frame pointer.
    /// </summary>
    internal static void OnDatabaseOpened(GCESFunctionalGraphFrame* frame, NDatabaseOpened* Notification)
    {
        SendMessageA(*(int*)((int)frame - 1124), 16, 0, 0);
    }

    internal static MessageMap* GetFunctionalGraphMessageMap(GCESFunctionalGraphFrame* frame)
    {
        return pjp();
    }

    /// <summary>
    /// The database pointer is stored at offset 1768 of the dataset.
    /// </summary>
    internal static GDatabase* GetDatasetDatabase(GDataset* dataset)
    {
        return (GDatabase*)*(int*)((int)dataset + 1768);
    }

    internal static MessageMap* GetGridGraphViewMessageMap(GCESGridGraphView* view)
    {
        return pjz();
    }

    /// <summary>
    /// The same construct-or-free pattern as CreateFunctionalGraphFrame, using 124 bytes and pki.
    /// </summary>
    internal static CObject* CreateClientFrame()
    {
        GClientFrame* frame;
        GClientFrame* result;
        bool constructed = false;

        frame = (GClientFrame*)@new(124);
        try
        {
            if (frame != null)
                result = pki(frame);
            else
                result = null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), frame);
        }
        return (CObject*)result;
    }

    internal static CRuntimeClass* GetClientFrameClass()
    {
        return (CRuntimeClass*)acwo();
    }

    internal static void ResetClientFrame(GClientFrame* frame)
    {
        pks(frame);
    }

    internal static void SetClientFrameParent(GClientFrame* frame)
    {
        WindowBase* parent;
        HWND__* parentHandle;

        // A null parent from pkl passes a null handle to SetParent; otherwise the parent's handle
        // at offset 32 is used. acwp's result is dropped.
        parent = pkl(frame);
        if (parent == null)
            parentHandle = null;
        else
            parentHandle = (HWND__*)*(int*)((int)parent + 32);
        acwp(SetParent(*(int*)((int)frame + 32), parentHandle));
    }

    internal static void OnViewAttached(GClientFrame* frame, CView* pView)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool OnCreateViewTab(GClientFrame* frame, CView* pView, ATL.ChangeInfo* Label, int nImage)
    {
        return false;
    }

    /// <summary>
    /// Stores the label into the string at offset 120, then runs pks, the same call
    /// ResetClientFrame makes.
    /// </summary>
    internal static void SetClientFrameTitle(GClientFrame* frame, ATL.ChangeInfo* Label)
    {
        acca((ATL.ChangeInfo*)((int)frame + 120), Label);
        pks(frame);
    }

    /// <summary>
    /// The view pointer is read from offset 116.
    /// </summary>
    internal static CView* GetActiveView(GClientFrame* frame)
    {
        return (CView*)*(int*)((int)frame + 116);
    }

    internal static MessageMap* GetClientFrameMessageMap(GClientFrame* frame)
    {
        return pkx();
    }

    /// <summary>
    /// Returns 0 only when a context exists, its first field is nonzero, and pky with id 59648
    /// returns null. A missing context or a zero first field gives 1.
    /// </summary>
    internal static int CanCreateClientView(GClientFrame* frame, tagCREATESTRUCTA* createStruct, CCreateContext* pContext)
    {
        if (pContext != null && *(int*)pContext != 0 && pky(frame, pContext, 59648) == null)
            return 0;
        return 1;
    }

    internal static int OnClientFrameCreate(GClientFrame* frame, tagCREATESTRUCTA* lpCreateStruct)
    {
        CCreateContext* context;

        // The first field of the Win32 create structure (lpCreateParams) is taken as the create
        // context and passed to pla along with the structure.
        context = (CCreateContext*)*(int*)lpCreateStruct;
        return (pla(frame, lpCreateStruct, context));
    }

    internal static void NotifyClientFrameLayout(GClientFrame* frame)
    {
        // Routes message 868 through pli with zero parameters and both trailing flags set to 1.
        pli(*(int*)((int)frame + 32), 868, 0, 0, 1, 1);
    }

    internal static void OnClientFrameSize(GClientFrame* frame, uint nType, int cx, int cy)
    {
        // aceo always runs; plh runs for every size type except 1.
        aceo((WindowBase*)frame);
        if (nType != 1)
            plh(frame);
    }

    /// <summary>
    /// Forwards to pli with the window handle at offset 32; NotifyClientFrameLayout uses the same
    /// call.
    /// </summary>
    internal static void RouteWindowMessage(WindowBase* window, uint message, uint wParam, int lParam, int bDeep, int bOnlyPerm)
    {
        pli(*(int*)((int)window + 32), message, wParam, lParam, bDeep, bOnlyPerm);
    }

    /// <summary>
    /// The instance handle is read from offset 8 of the current module state.
    /// </summary>
    internal static HINSTANCE__* AfxGetInstanceHandle()
    {
        return (HINSTANCE__*)(*(int*)((int)AfxGetModuleState() + 8));
    }

    internal static int PostWindowMessage2(WindowBase* window, uint message, uint wParam, int lParam)
    {
        return (PostMessageA(*(int*)((int)window + 32), message, wParam, lParam));
    }

    internal static int OnWindowCreate(WindowBase* window, tagCREATESTRUCTA* lpCreateStruct)
    {
        return (aceo(window));
    }

    /// <summary>
    /// A null new parent passes a null handle to SetParent. The previous parent handle returned by
    /// SetParent is wrapped by acwp.
    /// </summary>
    internal static WindowBase* SetWindowParent(WindowBase* window, WindowBase* pWndNewParent)
    {
        HWND__* parentHandle;

        if (pWndNewParent == null)
            parentHandle = null;
        else
            parentHandle = (HWND__*)*(int*)((int)pWndNewParent + 32);
        return (acwp(SetParent(*(int*)((int)window + 32), parentHandle)));
    }

    internal static WindowBase* GetWindowParent(WindowBase* window)
    {
        // Wraps the handle returned by GetParent for the window at offset 32 through acwp.
        return (acwp(GetParent(*(int*)((int)window + 32))));
    }

    /// <summary>
    /// The base format's setters below take no action and ignore their arguments; among the base
    /// members, only GetClipboardFormatId reads a field.
    /// </summary>
    internal static void ReleaseClipboardFormat(GClipboard.GClipboardFormat* format)
    {
    }

    internal static void SetFormatName(GClipboard.GClipboardFormat* format, sbyte* @string)
    {
    }

    internal static void SetFormatPicture(GClipboard.GClipboardFormat* format, GPicture* pPicture)
    {
    }

    internal static void SetFormatImage(GClipboard.GClipboardFormat* format, GImage* pImage)
    {
    }

    internal static void SetFormatGuid(GClipboard.GClipboardFormat* format, sbyte* gruid)
    {
    }

    internal static void ClearFormatData(GClipboard.GClipboardFormat* format)
    {
    }

    internal static void ResetFormat(GClipboard.GClipboardFormat* format)
    {
    }

    internal static void SetFormatDimensions(GClipboard.GClipboardFormat* format, int firstlineindent, int leftindent, int rightindent)
    {
    }

    internal static void SetFormatTabStops(GClipboard.GClipboardFormat* format, int tabarrayno, int* tabarray)
    {
    }

    internal static void SetFormatFont(GClipboard.GClipboardFormat* format, ATL.ChangeInfo* facename, int ptsize, int bold, int italic)
    {
    }

    /// <summary>
    /// The format id is stored at offset 8; SetPictureClipboard passes it to SetClipboardData.
    /// </summary>
    internal static uint GetClipboardFormatId(GClipboard.GClipboardFormat* format)
    {
        return (uint)((*(int*)((int)format + 8)));
    }

    /// <summary>
    /// Every RTF method forwards to the rich-text file pointer stored at offset 12, so that pointer
    /// must be valid before any of them is called. The string, picture and image setters all call
    /// yiz, with the overload picked by argument type.
    /// </summary>
    internal static void ResetRtfFormat(GClipboard.GRTFClipboardFormat* format)
    {
        yip((GRichTextFile*)*(int*)((int)format + 12));
    }

    internal static void SetRtfTabs(GClipboard.GRTFClipboardFormat* format, int tabarrayno, int* tabarray)
    {
        yiq((GRichTextFile*)*(int*)((int)format + 12), tabarrayno, tabarray);
    }

    internal static void ResetRtfIndent(GClipboard.GRTFClipboardFormat* format)
    {
        yir((GRichTextFile*)*(int*)((int)format + 12));
    }

    internal static void SetRtfIndent(GClipboard.GRTFClipboardFormat* format, int firstlineindent, int leftindent, int rightindent)
    {
        SetParagraphIndents((GRichTextFile*)*(int*)((int)format + 12), firstlineindent, leftindent, rightindent);
    }

    internal static void ClearRtfCharFormat(GClipboard.GRTFClipboardFormat* format)
    {
        yiv((GRichTextFile*)*(int*)((int)format + 12));
    }

    internal static void SetRtfFont(GClipboard.GRTFClipboardFormat* format, ATL.ChangeInfo* facename, int ptsize, int bold, int italic)
    {
        yiw((GRichTextFile*)*(int*)((int)format + 12), facename, ptsize, bold, italic);
    }

    internal static void SetRtfString(GClipboard.GRTFClipboardFormat* format, sbyte* @string)
    {
        yiz((GRichTextFile*)*(int*)((int)format + 12), @string);
    }

    internal static void SetRtfPicture(GClipboard.GRTFClipboardFormat* format, GPicture* pPicture)
    {
        yiz((GRichTextFile*)*(int*)((int)format + 12), pPicture);
    }

    internal static void SetRtfImage(GClipboard.GRTFClipboardFormat* format, GImage* pImage)
    {
        yiz((GRichTextFile*)*(int*)((int)format + 12), pImage);
    }

    internal static void ClearTextFormat(GClipboard.GTextClipboardFormat* format)
    {
    }

    /// <summary>
    /// Puts the handle at offset 12 on the clipboard under this format's id only when the handle is
    /// nonzero. As with any SetClipboardData call, the clipboard must already be open.
    /// </summary>
    internal static void SetPictureClipboard(GClipboard.GPictureClipboardFormat* format)
    {
        uint handle;

        handle = (uint)(*(int*)((int)format + 12));
        if (handle != 0)
            SetClipboardData(GetClipboardFormatId((GClipboard.GClipboardFormat*)format), handle);
    }

    /// <summary>
    /// The bitmap, enhanced metafile and metafile formats all view themselves as picture formats
    /// and share pmu.
    /// </summary>
    internal static void SetBitmapClipboard(GClipboard.GBitmapClipboardFormat* format)
    {
        pmu((GClipboard.GPictureClipboardFormat*)format);
    }

    internal static void SetEnhMetafileClipboard(GClipboard.GEnhMetafileClipboardFormat* format)
    {
        pmu((GClipboard.GPictureClipboardFormat*)format);
    }

    internal static void SetMetafileClipboard(GClipboard.GMetafileClipboardFormat* format)
    {
        pmu((GClipboard.GPictureClipboardFormat*)format);
    }

    /// <summary>
    /// The count is stored at offset 8.
    /// </summary>
    internal static int GetClipboardFormatCount(ClipboardFormatArray* array)
    {
        return *(int*)((int)array + 8);
    }

    /// <summary>
    /// The unsigned compare rejects negative indices and any index at or past the count at offset
    /// 8. A valid index returns the base at offset 4 plus index*4. Example: with count 3, index 3
    /// throws and index 1 gives base+4.
    /// </summary>
    internal static GClipboard.GClipboardFormat** GetClipboardFormatAt(ClipboardFormatArray* array, int nIndex)
    {
        if ((uint)nIndex < (uint)*(int*)((int)array + 8))
            return (GClipboard.GClipboardFormat**)((int)(nIndex << 2) + *(int*)((int)array + 4));
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// When bit 0 of the archive field is clear, the count at offset 8 goes to acck. When it is
    /// set, accl supplies a count and pnu is called with it and -1. Offsets 4 and 8 are read only
    /// afterwards, so the pointer pass sees whatever buffer and count pnu left.
    /// </summary>
    internal static void SerializeClipboardFormats(ClipboardFormatArray* array, CArchive* ar)
    {
        uint count;

        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            acck(ar, (uint)(*(int*)((int)array + 8)));
        }
        else
        {
            count = accl(ar);
            pnu(array, (int)count, -1);
        }
        SerializeClipboardFormatPointers(ar, (GClipboard.GClipboardFormat**)*(int*)((int)array + 4), *(int*)((int)array + 8));
    }

    /// <summary>
    /// The same walk-and-reset as ClearPropertyList, on a list with the same field offsets.
    /// </summary>
    internal static void ClearClipboardFormatList(ClipboardFormatList* list)
    {
        ClipboardFormatList.CNode* node;

        node = (ClipboardFormatList.CNode*)*(int*)((int)list + 4);
        if (node != null)
        {
            do
            {
                node = (ClipboardFormatList.CNode*)*(int*)node;
            }
            while (node != null);
        }
        *(int*)((int)list + 12) = 0;
        *(int*)((int)list + 16) = 0;
        *(int*)((int)list + 8) = 0;
        *(int*)((int)list + 4) = 0;
        accp(*(int*)((int)list + 20));
        *(int*)((int)list + 20) = 0;
    }

    /// <summary>
    /// Returns the head node as the starting position; it is null when the list is empty.
    /// </summary>
    internal static __POSITION* GetClipboardListHead(ClipboardFormatList* list)
    {
        return (__POSITION*)*(int*)((int)list + 4);
    }

    /// <summary>
    /// Takes the node at *rPosition, moves the position to that node's first field and returns the
    /// slot 8 bytes in. The position must be non-null; a loop started from GetClipboardListHead
    /// ends when the position becomes null.
    /// </summary>
    internal static GClipboard.GClipboardFormat** GetNextClipboardFormat(ClipboardFormatList* list, __POSITION** rPosition)
    {
        ClipboardFormatList.CNode* node;

        node = (ClipboardFormatList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GClipboard.GClipboardFormat**)((int)node + 8);
    }

    /// <summary>
    /// Uses the same chunked pattern as SerializePropertyPointers for 4-byte format pointers, with
    /// the same 536870911 cap.
    /// </summary>
    internal static void SerializeClipboardFormatPointers(CArchive* ar, GClipboard.GClipboardFormat** pElements, int nCount)
    {
        uint remaining;
        uint chunk;
        uint bytes;
        GClipboard.GClipboardFormat** current;

        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        remaining = (uint)nCount;
        current = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            if (remaining > 0)
            {
                do
                {
                    if (remaining >= 536870911)
                        chunk = 536870911;
                    else
                        chunk = remaining;
                    accm(ar, current, chunk << 2);
                    remaining -= chunk;
                    current = (GClipboard.GClipboardFormat**)((int)(chunk << 2) + (int)current);
                }
                while (remaining > 0);
            }
        }
        else
        {
            if (remaining > 0)
            {
                do
                {
                    if (remaining >= 536870911)
                        chunk = 536870911;
                    else
                        chunk = remaining;
                    bytes = chunk << 2;
                    if (accn(ar, current, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    remaining -= chunk;
                    current = (GClipboard.GClipboardFormat**)((int)bytes + (int)current);
                }
                while (remaining > 0);
            }
        }
    }

    /// <summary>
    /// Both slots must be non-null or AfxThrowInvalidArgException is called. The stored pointers
    /// are compared, not the formats they point to, giving 1 or 0.
    /// </summary>
    internal static int AreClipboardFormatsEqual(GClipboard.GClipboardFormat** pElement1, GClipboard.GClipboardFormat** pElement2)
    {
        if (pElement1 == null || pElement2 == null)
            AfxThrowInvalidArgException();
        return ((*(int*)pElement1 == *(int*)pElement2) ? 1 : 0);
    }

    /// <summary>
    /// Sends message 4353 to the tree's window at offset 32, with the item handle as lParam, and
    /// returns the result.
    /// </summary>
    internal static int QueryTreeItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        return (SendMessageA(*(int*)((int)tree + 32), 4353, 0, hItem));
    }

    /// <summary>
    /// A null image list gives a null handle; otherwise the handle is read from offset 4.
    /// </summary>
    internal static _IMAGELIST* GetImageListHandle(CImageList* imageList)
    {
        _IMAGELIST* result;

        if (imageList == null)
            result = null;
        else
            result = (_IMAGELIST*)*(int*)((int)imageList + 4);
        return result;
    }

    /// <summary>
    /// The handle is taken the same way as in GetImageListHandle and sent with message 4361 and
    /// nImageList; acwv wraps the returned value.
    /// </summary>
    internal static CImageList* SetTreeImageList(CTreeCtrl* tree, CImageList* pImageList, int nImageList)
    {
        _IMAGELIST* imageListHandle;

        if (pImageList == null)
            imageListHandle = null;
        else
            imageListHandle = (_IMAGELIST*)*(int*)((int)pImageList + 4);
        return (acwv(SendMessageA(*(int*)((int)tree + 32), 4361, (uint)nImageList, imageListHandle)));
    }

    /// <summary>
    /// Pairs with GetWindowDC: the window handle at offset 32 and the DC handle at offset 4 go to
    /// ReleaseDC.
    /// </summary>
    internal static int ReleaseWindowDC(WindowBase* window, DeviceContext* pDC)
    {
        return (ReleaseDC(*(int*)((int)window + 32), *(int*)((int)pDC + 4)));
    }

    internal static DeviceContext* GetWindowDC(WindowBase* window)
    {
        return (acww(GetDC(*(int*)((int)window + 32))));
    }

    /// <summary>
    /// With no selected item the combo counts as none; otherwise the item's byte at offset 8
    /// decides.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsColourComboNoneSelected(GColourCombo* combo)
    {
        GColourCombo.ColourItem* item;

        item = GetSelectedItemData(combo);
        if (item != null)
            return ((*(byte*)((int)item + 8)) != 0);
        return true;
    }

    /// <summary>
    /// The colour is read from offset 4 of the selected item; 0 is returned when nothing is
    /// selected.
    /// </summary>
    internal static uint GetColourComboSelectedColour(GColourCombo* combo)
    {
        GColourCombo.ColourItem* item;

        item = GetSelectedItemData(combo);
        if (item != null)
            return (uint)((*(int*)((int)item + 4)));
        return 0;
    }

    /// <summary>
    /// Tries four choices in order and selects the first hit. When None is true, it first looks for
    /// an item whose flag byte at offset 8 is 1. Next comes an unflagged item whose colour at
    /// offset 4 equals colour, then any item holding defcolour, and finally index 0. Example:
    /// colour 5, None false, no item holds 5, and item 2 holds defcolour 7, so item 2 is selected
    /// and 7 is returned.
    /// </summary>
    internal static uint SelectColourInCombo(GColourCombo* combo, uint colour, [MarshalAs(UnmanagedType.U1)] bool None, uint defcolour)
    {
        int index;
        GColourCombo.ColourItem* item;

        if (None)
        {
            // The message 326 count is re-sent on every pass; message 336 returns the item pointer
            // at an index, and 334 is sent with the matching index.
            for (index = 0; index < SendMessageA(*(int*)((int)combo + 32), 326, 0, 0); ++index)
            {
                item = (GColourCombo.ColourItem*)SendMessageA(*(int*)((int)combo + 32), 336, (uint)index, 0);
                if (item != null && *(byte*)((int)item + 8) == 1)
                {
                    SendMessageA(*(int*)((int)combo + 32), 334, (uint)index, 0);
                    return colour;
                }
            }
        }
        for (index = 0; index < SendMessageA(*(int*)((int)combo + 32), 326, 0, 0); ++index)
        {
            item = (GColourCombo.ColourItem*)SendMessageA(*(int*)((int)combo + 32), 336, (uint)index, 0);
            // A flagged item is skipped here even if its colour matches, so it is reached only
            // through the None pass.
            if (item != null && *(byte*)((int)item + 8) == 0 && *(int*)((int)item + 4) == (int)colour)
            {
                SendMessageA(*(int*)((int)combo + 32), 334, (uint)index, 0);
                return colour;
            }
        }
        for (index = 0; index < SendMessageA(*(int*)((int)combo + 32), 326, 0, 0); ++index)
        {
            item = (GColourCombo.ColourItem*)SendMessageA(*(int*)((int)combo + 32), 336, (uint)index, 0);
            // This pass does not check the flag byte, so a flagged item holding defcolour can
            // match.
            if (item != null && *(int*)((int)item + 4) == (int)defcolour)
            {
                SendMessageA(*(int*)((int)combo + 32), 334, (uint)index, 0);
                return defcolour;
            }
        }
        // An empty combo falls through to return 0. Otherwise index 0 is selected and its colour
        // is returned, or 0 if its item pointer is null.
        if (SendMessageA(*(int*)((int)combo + 32), 326, 0, 0) > 0)
        {
            SendMessageA(*(int*)((int)combo + 32), 334, 0, 0);
            item = (GColourCombo.ColourItem*)SendMessageA(*(int*)((int)combo + 32), 336, 0, 0);
            if (item != null)
                return (uint)(*(int*)((int)item + 4));
        }
        return 0;
    }
}
