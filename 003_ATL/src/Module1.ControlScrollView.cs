/*
 * Static helpers that work on raw native objects by reading and writing fields at fixed byte
 * offsets, for a scroll view that hosts controls and for the dialogs, copy commands and lists
 * around it. Most list helpers share one layout: a node keeps its next pointer in its first word
 * and its payload at offset 8, and a list header keeps its head at 4, tail at 8, count at 12, a
 * chain of released nodes at 16 and a block pointer at 20. The GCtrlScrollView handlers mostly
 * forward mouse, key, drag and command events to the control collection 124 bytes into the view,
 * and fall back to aczo or a CView routine when it does not take them. Objects are created in one
 * way: allocate raw bytes, construct only when the allocation is non-null, and free the block in a
 * finally if construction did not finish. The Serialize helpers move arrays through a CArchive in
 * chunks sized so that each byte count stays below 2^31.
 */
using ATL;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Builds a 44-byte GConstraint through pmr from the window and the four edge values, appends
    /// it through pnk to the list embedded 16 bytes into the manager, and clears the manager's byte
    /// at offset 45. Returns the new constraint, or null when the allocation returned null.
    /// </summary>
    internal unsafe static GConstraint* AddConstraint(
        [In][Out] GConstraintManager* a, 
        [In][Out] WindowBase* pWnd, 
        float fLeft, 
        float fRight, 
        float fTop, 
        float fBottom)
    {
        // b records that construction finished. It stays false only when pmr throws, which is the
        // one case where the finally block must free the raw block.
        bool b = false;
        GConstraint* pGConstraint;
        // Allocation is kept apart from construction so that an exception from pmr can release the
        // 44 bytes without running a destructor on a half-built object.
        GConstraint* pGConstraint3 = (GConstraint*)@new(44U);
        try
        {
            bool flag2 = pGConstraint3 != null;
            if (flag2)
            {
                GConstraint* pGConstraint2 = pmr(pGConstraint3, pWnd, fLeft, fRight, fTop, fBottom);
                b = true;
                pGConstraint = pGConstraint2;
            }
            else
            {
                pGConstraint = null;
                b = true;
            }
        }
        finally
        {
            bool flag3 = !b;
            if (flag3)
            {
                // Runs only on the exception path. After normal completion the constraint is
                // handed to the manager's list and must not be freed here.
                ___CxxCallUnwindDelDtor(&FreeMemory, (void*)pGConstraint3);
            }
        }
        // The list sits at manager offset 16, so its head pointer is at manager offset 20, which
        // RemoveConstraint and CheckAllConstraints read directly.
        ConstraintList2* ptr = (ConstraintList2*)((byte*)(void*)a + 16);
        // Byte 45 is cleared after the append. Of the code shown, only CheckAllConstraints sets it
        // back to 1, so any added constraint forces a new check.
        pnk(ptr, pGConstraint);
        *(sbyte*)((byte*)(void*)a + 45) = 0;
        return pGConstraint;
    }

    /// <summary>
    /// Walks the nodes from the head at manager offset 20 and compares each payload at offset 8
    /// with pConstraint by address. The first match is unlinked through pnn, byte 45 is cleared and
    /// true is returned, so with duplicates only the first node goes. On an empty list or no match
    /// it returns false and leaves byte 45 as it was. The constraint object is not deleted here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool RemoveConstraint(
        [In][Out] GConstraintManager* a, 
        [In] GConstraint* pConstraint)
    {
        __POSITION* ptr6 = (__POSITION*)*(int*)((byte*)(void*)a + 20);
        bool flag = ptr6 != null;
        if (flag)
        {
            do
            {
                // ptr5 keeps the current node for pnn, because ptr6 moves to the next node before
                // the comparison and can no longer name the match.
                __POSITION* ptr5 = ptr6;
                __POSITION* ptr7 = ptr6;
                ptr6 = (__POSITION*)*(int*)ptr6;
                bool flag2 = *(int*)((byte*)(void*)ptr7 + 8) == (int)pConstraint;
                if (flag2)
                {
                    ConstraintList2* ptr = (ConstraintList2*)((byte*)(void*)a + 16);
                    pnn(ptr, ptr5);
                    *(sbyte*)((byte*)(void*)a + 45) = 0;
                    return true;
                }
            }
            while (ptr6 != null);
        }
        return false;
    }

    /// <summary>
    /// Passes each constraint payload, together with the word stored at manager offset 4, to pmv in
    /// list order. The first false result returns at once, so later constraints are not evaluated
    /// and byte 45 is left unchanged. Only when every call succeeds, or the list is empty, is byte
    /// 45 set to 1.
    /// </summary>
    internal unsafe static void CheckAllConstraints([In][Out] GConstraintManager* a)
    {
        __POSITION* ptr = (__POSITION*)*(int*)((byte*)(void*)a + 20);
        bool flag = ptr != null;
        if (flag)
        {
            GConstraintManager* ptr2 = (GConstraintManager*)((byte*)(void*)a + 4);
            do
            {
                __POSITION* ptr3 = ptr;
                ptr = (__POSITION*)*(int*)ptr;
                bool flag2 = pmv(*(int*)((byte*)(void*)ptr3 + 8), *(int*)ptr2);
                if (!flag2)
                {
                    return;
                }
            }
            while (ptr != null);
        }
        *(sbyte*)((byte*)(void*)a + 45) = 1;
    }

    /// <summary>
    /// Reads the element count at list offset 12, the same field that ReleaseNode decrements.
    /// </summary>
    internal unsafe static int GetCount([In] ConstraintList2* a)
    {
        return *(int*)((byte*)(void*)a + 12);
    }
    
    /// <summary>
    /// Returns the head node as a position. Null means the list is empty and ends a
    /// GetNextConstraint loop at once.
    /// </summary>
    internal unsafe static __POSITION* GetHeadPosition([In] ConstraintList2* a)
    {
        return (__POSITION*)*(int*)((byte*)(void*)a + 4);
    }
    
    /// <summary>
    /// One iterator step, repeated by the GetNext helpers below. *rPosition moves to the next node,
    /// read from the current node's first word, and the address of the current node's payload at
    /// offset 8 is returned. The caller must stop once the position is null, because a null
    /// position is dereferenced here.
    /// </summary>
    internal unsafe static GConstraint** GetNextConstraint([In][Out] ConstraintList2* a, [In][Out] __POSITION** rPosition)
    {
        ConstraintList2.CNode* ptr = (ConstraintList2.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)(void*)ptr;
        return (GConstraint**)((byte*)(void*)ptr + 8);
    }

    /// <summary>
    /// Zeroes the head (4), tail (8), count (12) and released-node chain (16), then hands the block
    /// pointer at offset 20 to adcg and clears it. Unlike ClearElementList, no payload is passed to
    /// a release call.
    /// </summary>
    internal unsafe static void RemoveAll([In][Out] ConstraintList2* a)
    {
        ConstraintList2.CNode* ptr = (ConstraintList2.CNode*)*(int*)((byte*)(void*)a + 4);
        bool flag = ptr != null;
        if (flag)
        {
            do
            {
                ptr = (ConstraintList2.CNode*)*(int*)(void*)ptr;
            }
            while (ptr != null);
        }
        *(int*)((byte*)(void*)a + 12) = 0;
        *(int*)((byte*)(void*)a + 16) = 0;
        *(int*)((byte*)(void*)a + 8) = 0;
        *(int*)((byte*)(void*)a + 4) = 0;
        adcg(*(int*)((byte*)(void*)a + 20));
        *(int*)((byte*)(void*)a + 20) = 0;
    }

    /// <summary>
    /// Pushes pNode onto the released-node chain: the node's first word takes the old chain head at
    /// offset 16, and the chain head becomes pNode. The count at offset 12 then drops by one.
    /// </summary>
    internal unsafe static void ReleaseNode([In][Out] ConstraintList2* a, [In][Out] ConstraintList2.CNode* pNode)
    {
        *(int*)(void*)pNode = *(int*)((byte*)(void*)a + 16);
        *(int*)((byte*)(void*)a + 16) = (int)pNode;
        *(int*)((byte*)(void*)a + 12) = *(int*)((byte*)(void*)a + 12) + -1;
        // When the count reaches zero, for example going from 1 to 0, RemoveAll resets the whole
        // header and hands the blocks to adcg, so pNode must not be used after this call.
        bool flag = *(int*)((byte*)(void*)a + 12) == 0;
        if (flag)
        {
            RemoveAll(a);
        }
    }
    
    /// <summary>
    /// Moves nCount 4-byte pointers through the archive. A null array is rejected only when nCount
    /// is non-zero, and nCount 0 moves nothing. Bit 0 of the archive word at offset 24 picks the
    /// path: when the bit is clear, chunks go to aczj; when it is set, they go to aczi, which must
    /// report exactly the bytes requested.
    /// </summary>
    internal unsafe static void SerializeConstraintArray(
        [In] CArchive* ar,
        [In][Out] GConstraint** pElements,
        int nCount)
    {
        bool flag = nCount != 0 && (int)pElements == 0;
        if (flag)
        {
            AfxThrowInvalidArgException();
        }
        bool flag2 = (*(int*)((byte*)(void*)ar + 24) & 1) == 0;
        if (flag2)
        {
            uint num = (uint)nCount;
            GConstraint** ptr = pElements;
            bool flag3 = (uint)nCount > 0;
            if (flag3)
            {
                do
                {
                    uint num2;
                    // Each chunk is capped at 536870911 elements, so its byte count is at most
                    // 2147483644 and stays below 2^31. For nCount 1000 there is one chunk of 4000
                    // bytes and the loop runs once.
                    bool flag4 = num < 536870911U;
                    if (flag4)
                    {
                        num2 = num;
                    }
                    else
                    {
                        num2 = 536870911U;
                    }
                    aczj(ar, (void*)((byte*)(void*)ptr), num2 * 4U);
                    num -= num2;
                    checked
                    {
                        // Checked arithmetic throws if moving the pointer past the chunk
                        // overflows. The step, num2 * 4, equals the bytes just passed to aczj.
                        ptr = (GConstraint**)((byte*)(void*)ptr + (ulong)(num2 * 4U));
                    }
                }
                while (num > 0);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            GConstraint** ptr2 = pElements;
            bool flag5 = (uint)nCount > 0;
            if (flag5)
            {
                do
                {
                    uint num4;
                    bool flag6 = num3 < 536870911U;
                    if (flag6)
                    {
                        num4 = num3;
                    }
                    else
                    {
                        num4 = 536870911U;
                    }
                    uint num5 = num4 * 4U;
                    // Any count other than num5 raises AfxThrowArchiveException(3, 0). The break
                    // is reached only if that call returns.
                    bool flag7 = aczi(ar, (void*)((byte*)(void*)ptr2), num5) != num5;
                    if (flag7)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    num3 -= num4;
                    checked
                    {
                        ptr2 = (GConstraint**)((byte*)(void*)ptr2 + (ulong)(num4 * 4U));
                    }
                }
                while (num3 > 0);
            }
        }
    }

    /// <summary>
    /// A CRect's first two ints form its top-left point, so the rect pointer itself is returned as
    /// a point, and writes through it change the rect.
    /// </summary>
    internal unsafe static CPoint* GetTopLeft([In][Out] CRect* a)
    {
        return (CPoint*)(void*)a;
    }

    internal unsafe static CPoint* GetBottomRight([In][Out] CRect* a)
    {
        // The second pair of ints, 8 bytes in, forms the bottom-right point.
        return (CPoint*)((byte*)(void*)a + 8);
    }

    internal unsafe static void GetDroppedControlRect([In] CComboBox* a, [In] tagRECT* lprect)
    {
        // Sends message 338 to the window handle stored at offset 32 of the combo box, with lprect
        // as lParam for the window to fill.
        SendMessageA(*(int*)((byte*)(void*)a + 32), 338U, 0U, (int)lprect);
    }

    /// <summary>
    /// Builds a decoder only when wdq accepts the content type and encoding pair: 4 bytes are
    /// allocated and constructed by wdn. Returns null when wdq refuses or the allocation returns
    /// null. The result is returned under its GContentDecoder type.
    /// </summary>
    internal unsafe static GContentDecoder* GetContentDecoder([In] NativeStringBuffer* ContentType, [In] NativeStringBuffer* Encoding)
    {
        bool flag = wdq(ContentType, Encoding);
        GContentDecoder* pGContentDecoder;
        if (flag)
        {
            GHtmlDecoder* ptr = (GHtmlDecoder*)@new(4U);
            bool flag2 = false;
            GHtmlDecoder* ptr2;
            try
            {
                bool flag3 = ptr != null;
                if (flag3)
                {
                    GHtmlDecoder* ptr4 = wdn(ptr);
                    flag2 = true;
                    ptr2 = ptr4;
                }
                else
                {
                    ptr2 = null;
                    flag2 = true;
                }
            }
            finally
            {
                // If wdn throws, flag2 is still false, so the raw block is released with delete
                // before the exception goes on.
                bool flag4 = !flag2;
                if (flag4)
                {
                    delete((void*)ptr);
                }
            }
            pGContentDecoder = (GContentDecoder*)ptr2;
        }
        else
        {
            pGContentDecoder = null;
        }
        return pGContentDecoder;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool MatchesText(
        [In] sbyte* psz1, 
        [In] NativeStringBuffer* str2)
    {
        // A zero result from adcj counts as a match between str2 and psz1.
        return adcj(str2, psz1) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool EqualsStrings([In] NativeStringBuffer* str1, [In] NativeStringBuffer* str2)
    {
        // acyw supplies str2's characters so that the same adcj comparison as MatchesText can be
        // used.
        return adcj(str1, acyw((ConstStringBuffer*)str2)) == 0;
    }

    /// <summary>
    /// Returns a position-typed truth value: ~0 (all bits set, that is -1) when the count at offset
    /// 12 is non-zero, and null otherwise. It is meant only for comparison with null and is not a
    /// node the GetNext helpers can walk.
    /// </summary>
    internal unsafe static __POSITION* HasItems([In] ElementPointer* a)
    {
        int result = 0;
        bool flag = *(int*)((byte*)(void*)a + 12) != 0;
        if (flag)
        {
            result = ~result;
        }
        return (__POSITION*)result;
    }

    internal unsafe static ATL.CTime* SetTimeValue([In][Out] ATL.CTime* returnValue, [In] long time)
    {
        *(long*)(void*)returnValue = time;
        return (ATL.CTime*)(void*)returnValue;
    }

    internal unsafe static int SetDateFromSystemTime([In] ATL.COleDateTime* a, [In] _SYSTEMTIME* systimeSrc)
    {
        // ppa receives the source system time and the address of the double at offset 0 of the
        // COleDateTime. Its int result is returned unchanged.
        return ppa(systimeSrc, (double*)(void*)a);
    }

    internal unsafe static int RegisterDropTarget([In] GDragDropTarget* a, [In] WindowBase* pWnd)
    {
        // The COleDropTarget sits 4 bytes into GDragDropTarget. adky registers it for pWnd.
        return adky((COleDropTarget*)((byte*)(void*)a + 4), pWnd);
    }

    /// <summary>
    /// The drag callbacks here ignore their arguments and return fixed values: 0 for enter, over,
    /// drop and feedback, and all bits set for scroll.
    /// </summary>
    internal unsafe static uint OnDragEnterCore([In] GDragDropTarget* a, [In] WindowBase* b, [In] COleDataObject* c, uint e, [In] CPoint f)
    {
        return 0U;
    }

    internal unsafe static uint OnDragOverCore([In] GDragDropTarget* a, [In] WindowBase* b, [In] COleDataObject* c, uint e, [In] CPoint f)
    {
        return 0U;
    }

    internal unsafe static int OnDropCore([In] GDragDropTarget* a, [In] WindowBase* b, [In] COleDataObject* c, uint e, [In] CPoint f)
    {
        return 0;
    }

    internal unsafe static uint OnDragScrollCore([In] GDragDropTarget* a, [In] WindowBase* b, [In] COleDataObject* c, uint e, uint f, [In] CPoint g)
    {
        return uint.MaxValue;
    }

    internal unsafe static void OnDragLeaveCore([In] GDragDropTarget* a, [In] WindowBase* b)
    {
    }

    internal unsafe static uint OnDragFeedbackCore([In] GDragDropTarget* a, [In] WindowBase* b, uint c, [In] CPoint e)
    {
        return 0U;
    }

    internal unsafe static void RevokeDropTarget([In][Out] GOleDropTarget* a)
    {
        // Casts a itself to COleDropTarget, so the drop target is taken to start at offset 0 of
        // GOleDropTarget. RevokeDragDropTarget below uses the member at offset 4 instead.
        adkx((COleDropTarget*)a);
    }

    /// <summary>
    /// Allocates 592 bytes, runs ppr on them and returns the result typed as CObject. A null
    /// allocation yields null. If ppr throws, the finally block frees the block and the exception
    /// propagates.
    /// </summary>
    internal unsafe static CObject* CreateClientObject()
    {
        bool flag = false;
        GControlClient* ptr;
        GControlClient* ptr3 = (GControlClient*)@new(592U);
        try
        {
            bool flag2 = ptr3 != null;
            if (flag2)
            {
                GControlClient* ptr2 = ppr(ptr3);
                flag = true;
                ptr = ptr2;
            }
            else
            {
                ptr = null;
                flag = true;
            }
        }
        finally
        {
            bool flag3 = !flag;
            if (flag3)
            {
                ___CxxCallUnwindDelDtor(&FreeMemory, (void*)ptr3);
            }
        }
        return (CObject*)ptr;
    }

    internal unsafe static CRuntimeClass* GetControlClientClass()
    {
        return pde();
    }

    internal unsafe static void RevokeDragDropTarget([In] GDragDropTarget* a)
    {
        // This is the same offset-4 member that RegisterDropTarget registers, so the two calls act
        // on one COleDropTarget.
        GOleDropTarget* ptr = (GOleDropTarget*)((byte*)(void*)a + 4);
        adkx((COleDropTarget*)ptr);
    }

    internal unsafe static AFX_MSGMAP* GetClientMessageMap([In] GControlClient* a)
    {
        return ppx();
    }

    /// <summary>
    /// Asks pqb for the view at index 0, 1, 2 and so on until it returns null, and returns the
    /// index of the first view equal to pView, or -1 if none matches. With views A, B, C and pView
    /// B, the loop fetches A (num becomes 1), then B (num becomes 2), and returns 2 - 1 = 1.
    /// </summary>
    internal unsafe static int IndexOfView([In] GControlClient* a, [In] CView* pView)
    {
        int num = 0;
        // A null pView is turned away first. Otherwise the null that ends the enumeration would
        // match it and give an index one past the last view.
        bool flag = pView != null;
        int result;
        if (flag)
        {
            CView* ptr3;
            result = -1;
            do
            {
                ptr3 = pqb(a, num);
                num++;
                bool flag2 = ptr3 == pView;
                if (flag2)
                {
                    result = num - 1;
                    break;
                }
            }
            while (ptr3 != null);
        }
        else
        {
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Intercepts a message whose id at MSG offset 4 is 256 while key 17 is held. A wParam of 33
    /// calls pqd(a, true) and 34 calls pqd(a, false), and both return 1 so the message goes no
    /// further. Every other message, including other keys under the same conditions, goes to adkt.
    /// </summary>
    internal unsafe static int PreTranslateTabbing([In] GControlClient* a, [In] tagMSG* pMsg)
    {
        bool flag = *(int*)((byte*)(void*)pMsg + 4) == 256;
        if (flag)
        {
            // GetKeyState sets the high-order bit of its short while the key is down, so shifting
            // by 8 and masking leaves a non-zero high byte exactly then.
            bool flag2 = (GetKeyState(17) >> 8 & 255) != 0;
            if (flag2)
            {
                uint num = (uint)(*(int*)((byte*)(void*)pMsg + 8));
                bool flag3 = num == 33U;
                if (flag3)
                {
                    pqd(a, true);
                    return 1;
                }
                bool flag4 = num == 34U;
                if (flag4)
                {
                    pqd(a, false);
                    return 1;
                }
            }
        }
        return adkt((WindowBase*)a, pMsg);
    }

    internal unsafe static uint OnDragMoveClient([In] GControlClient* a, [In] WindowBase* b, uint c, [In] CPoint e)
    {
        return 0U;
    }

    internal unsafe static int OnMouseWheelDefault([In] WindowBase* a, uint nFlags, short zDelta, [In] CPoint pt)
    {
        // The wheel arguments are ignored, and aczo's result for the window is returned.
        return aczo(a);
    }

    internal unsafe static void ConvertClientToScreen([In] WindowBase* a, [In] tagPOINT* lpPoint)
    {
        // Uses the window handle at offset 32 of WindowBase. ClientToScreen rewrites lpPoint in
        // place.
        ClientToScreen(*(int*)((byte*)(void*)a + 32), lpPoint);
    }

    internal unsafe static void AdjustTabRect([In] CTabCtrl* a, int bLarger, [In] tagRECT* lpRect)
    {
        // Sends message 4904 to the tab control's handle, with bLarger as wParam and lpRect as
        // lParam. The rect is changed in place.
        SendMessageA(*(int*)((byte*)(void*)a + 32), 4904U, (uint)bLarger, (int)lpRect);
    }

    internal unsafe static void ForwardMouseWheelToDefault([In] WindowBase* a)
    {
        aczo(a);
    }

    internal unsafe static AFX_MSGMAP* GetFrameMessageMap([In] GControlFrame* a)
    {
        return prd();
    }

    internal unsafe static void DoCopyDownDataExchange([In] GCopyDownBranch* a, [In] CDataExchange* pDX)
    {
        // Binds control 1386 to the list control embedded at offset 200, then exchanges check
        // boxes 1388 and 1387 with the ints at 316 and 320. The direction of every exchange
        // follows pDX.
        DDX_Control(pDX, 1386, (WindowBase*)((byte*)(void*)a + 200));
        DDX_Check(pDX, 1388, (int*)((byte*)(void*)a + 316));
        DDX_Check(pDX, 1387, (int*)((byte*)(void*)a + 320));
    }

    internal unsafe static AFX_MSGMAP* GetBranchMessageMap([In] GCopyDownBranch* a)
    {
        return prk();
    }

    /// <summary>
    /// Rebuilds the property list at offset 324 from the list control at offset 200, whose handle
    /// is the word at 232 (200 plus the handle offset 32). Message 4100 gives the item count. Each
    /// item's state is asked for with message 4140 and mask 61440, and an item is added through
    /// nsq, using adcd's value for its index, when bit 8192 of that state is set. adcc on the
    /// dialog runs last, once the list is complete.
    /// </summary>
    internal unsafe static void CollectCheckedListItems([In][Out] GCopyDownBranch* a)
    {
        GCopyDownBranch* ptr = (GCopyDownBranch*)((byte*)(void*)a + 324);
        // Clearing first stops entries from piling up across repeated calls.
        ClearTableProperties((TablePropertyList*)ptr);
        int num = (int)SendMessageA(*(int*)((byte*)(void*)a + 232), 4100U, 0U, 0);
        int num2 = 0;
        // A count of zero or less skips the loop and leaves the property list empty.
        bool flag2 = num2 < num;
        if (flag2)
        {
            do
            {
                bool flag3 = ((int)SendMessageA(*(int*)((byte*)(void*)a + 232), 4140U, (uint)num2, 61440) & 8192) != 0;
                if (flag3)
                {
                    nsq((TablePropertyList*)ptr, adcd((CListCtrl*)((byte*)(void*)a + 200), num2));
                }
                num2++;
            }
            while (num2 < num);
        }
        adcc((CDialog*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CanUndo([In] GUndoable* a)
    {
        // Always reports that undo is possible.
        return true;
    }

    internal unsafe static void HandleRecordCopied([In][Out] GCopyRecordAcrossTablesCommand* a, [In] GRecord* b, [In] NativeStringBuffer* c)
    {
    }

    /// <summary>
    /// Stores the four pointers as given, at offsets 36, 40, 44 and 32. Nothing is copied or
    /// released, so the command refers to the caller's own lists.
    /// </summary>
    internal unsafe static void InitializeCopyCommand([In][Out] GCopyRecordAcrossTablesCommand* a, [In] TablePropertyList* pSourcePropertyList, [In] TablePropertyList* pDestPropertyList, [In] DoubleList* pConversion, [In] CStringList* pFiltersToCopy)
    {
        *(int*)((byte*)(void*)a + 36) = (int)pSourcePropertyList;
        *(int*)((byte*)(void*)a + 40) = (int)pDestPropertyList;
        *(int*)((byte*)(void*)a + 44) = (int)pConversion;
        *(int*)((byte*)(void*)a + 32) = (int)pFiltersToCopy;
    }

    internal unsafe static void Execute([In][Out] GCopyRecordAcrossTablesCommand* a)
    {
        psf(a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasConversion([In] GCopyRecordAcrossTablesCommand* a)
    {
        // Any non-zero word at offset 60 counts as having a conversion.
        return *(int*)((byte*)(void*)a + 60) != 0;
    }

    /// <summary>
    /// Stores lp in the handle and, when it is non-null, calls ywo on it; ReleaseTablePart makes
    /// the matching ywp call. A null lp gives an empty handle and no ywo call. The handle is
    /// returned so this works as an in-place constructor.
    /// </summary>
    internal unsafe static TablePartHandle* AssignTablePart([In][Out] TablePartHandle* returnValue, [In] GTablePart* lp)
    {
        *(int*)(void*)returnValue = (int)lp;
        bool flag = lp != null;
        if (flag)
        {
            ywo((GPart*)lp);
        }
        return (TablePartHandle*)(void*)returnValue;
    }

    internal unsafe static void ReleaseTablePart([In][Out] TablePartHandle* a)
    {
        // ywp is called only for a non-null part, so releasing an empty handle has no effect.
        int value = *(int*)(void*)a;
        bool flag = (uint)value != 0U;
        if (flag)
        {
            ywp(value);
        }
    }

    internal unsafe static GTablePart* GetTablePart([In] TablePartHandle* a)
    {
        // Returns the raw part pointer without a ywo or ywp call.
        return (GTablePart*)*(int*)(void*)a;
    }

    internal unsafe static GTablePart* GetTablePartValue([In] TablePartHandle* a)
    {
        return (GTablePart*)*(int*)(void*)a;
    }

    /// <summary>
    /// Same pattern as AssignTablePart for records-collection parts: store the pointer, then call
    /// ywo when it is non-null.
    /// </summary>
    internal unsafe static SharedHandle* AssignRecordsPart([In][Out] SharedHandle* returnValue, [In] GRecordsCollectionPart* lp)
    {
        *(int*)(void*)returnValue = (int)lp;
        bool flag = lp != null;
        if (flag)
        {
            ywo((GPart*)lp);
        }
        return (SharedHandle*)(void*)returnValue;
    }

    internal unsafe static void ReleaseRecordsPart([In][Out] SharedHandle* a)
    {
        int value = *(int*)(void*)a;
        bool flag = (uint)value != 0U;
        if (flag)
        {
            ywp(value);
        }
    }

    internal unsafe static GRecordsCollectionPart* GetRecordsPart([In] SharedHandle* a)
    {
        return (GRecordsCollectionPart*)*(int*)(void*)a;
    }

    internal unsafe static int IsElementListEmpty(ElementList3* a)
    {
        // Returns 1 when the count at offset 12 is zero and 0 otherwise. IsItemCollectionEmpty,
        // IsPropertyListEmpty and IsStringListEmpty read the same field.
        return (*(int*)((byte*)(void*)a + 12) != 0) ? 0 : 1;
    }

    /// <summary>
    /// Unlike RemoveAll, visits every node and calls ywp, the same release call ReleaseTablePart
    /// uses, on each non-null payload at offset 8. It then zeroes head, tail, count and the
    /// released-node chain, and hands the block pointer at offset 20 to adcg.
    /// </summary>
    internal unsafe static void ClearElementList([In][Out] ElementList3* a)
    {
        ElementList3.CNode* ptr = (ElementList3.CNode*)*(int*)((byte*)(void*)a + 4);
        bool flag = ptr != null;
        if (flag)
        {
            do
            {
                int value = *(int*)((byte*)(void*)ptr + 8);
                bool flag2 = (uint)value != 0U;
                if (flag2)
                {
                    ywp(value);
                }
                // The next pointer is read after the payload release, so releasing a part does not
                // affect the walk.
                ptr = (ElementList3.CNode*)*(int*)(void*)ptr;
            }
            while (ptr != null);
        }
        *(int*)((byte*)(void*)a + 12) = 0;
        *(int*)((byte*)(void*)a + 16) = 0;
        *(int*)((byte*)(void*)a + 8) = 0;
        *(int*)((byte*)(void*)a + 4) = 0;
        adcg(*(int*)((byte*)(void*)a + 20));
        *(int*)((byte*)(void*)a + 20) = 0;
    }

    internal unsafe static __POSITION* GetElementListHeadPosition([In] ElementList3* a)
    {
        return (__POSITION*)*(int*)((byte*)(void*)a + 4);
    }

    /// <summary>
    /// Same step as GetNextConstraint, but returns the handle stored in the node so callers can
    /// read or replace the part it refers to.
    /// </summary>
    internal unsafe static NullableHandle* GetNextElement([In][Out] ElementList3* a, [In][Out] __POSITION** rPosition)
    {
        ElementList3.CNode* ptr = (ElementList3.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)(void*)ptr;
        return (NullableHandle*)((byte*)(void*)ptr + 8);
    }

    internal unsafe static __POSITION* GetRecordListHeadPosition(NodeList2* a)
    {
        return (__POSITION*)*(int*)((byte*)(void*)a + 4);
    }

    internal unsafe static GRecord* GetNextRecord([In][Out] NodeList2* a, [In][Out] __POSITION** rPosition)
    {
        NodeList2.CNode* ptr = (NodeList2.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)(void*)ptr;
        return (GRecord*)((byte*)(void*)ptr + 8);
    }

    internal unsafe static int IsItemCollectionEmpty(ItemCollection* a)
    {
        return (*(int*)((byte*)(void*)a + 12) != 0) ? 0 : 1;
    }

    internal unsafe static __POSITION* GetLinkGroupHeadPosition(LinkGroupList* a)
    {
        return (__POSITION*)*(int*)((byte*)(void*)a + 4);
    }

    internal unsafe static GLinkGroup* GetNextLinkGroup([In][Out] LinkGroupList* a, [In][Out] __POSITION** rPosition)
    {
        LinkGroupList.CNode* ptr = (LinkGroupList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)(void*)ptr;
        return (GLinkGroup*)((byte*)(void*)ptr + 8);
    }

    internal unsafe static int IsPropertyListEmpty(TablePropertyList* a)
    {
        return (*(int*)((byte*)(void*)a + 12) != 0) ? 0 : 1;
    }

    /// <summary>
    /// Calls ywp on a non-null held pointer, then deletes the handle's own storage only when bit 0
    /// of b is set: b = 0 only releases, b = 1 releases and deletes. Returns a in both cases.
    /// </summary>
    internal unsafe static void* DestroyElement([In][Out] NullableHandle* a, uint b)
    {
        int value = *(int*)(void*)a;
        bool flag = (uint)value != 0U;
        if (flag)
        {
            ywp(value);
        }
        bool flag2 = (b & 1U) != 0U;
        if (flag2)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    /// <summary>
    /// Releases the part held now through ywp and zeroes the slot before taking Other's pointer,
    /// then calls ywo on it when non-null. Both handles then refer to the same part.
    /// </summary>
    internal unsafe static void CopyElementFrom([In][Out] NullableHandle* a, [In] NullableHandle* Other)
    {
        int value = *(int*)(void*)a;
        bool flag = (uint)value != 0U;
        if (flag)
        {
            ywp(value);
        }
        *(int*)(void*)a = 0;
        int num = *(int*)(void*)Other;
        *(int*)(void*)a = num;
        bool flag2 = num != 0;
        if (flag2)
        {
            ywo((GPart*)num);
        }
    }

    /// <summary>
    /// Same chunked transfer as SerializeConstraintArray, over 4-byte handles. Only the raw pointer
    /// values pass through the archive, and no ywo or ywp call is made for the elements.
    /// </summary>
    internal unsafe static void SerializeElements([In][Out] CArchive* ar, [In] NullableHandle* pElements, int nCount)
    {
        bool flag = nCount != 0 && (int)pElements == 0;
        if (flag)
        {
            AfxThrowInvalidArgException();
        }
        bool flag2 = (*(int*)((byte*)(void*)ar + 24) & 1) == 0;
        if (flag2)
        {
            uint num = (uint)nCount;
            NullableHandle* ptr = pElements;
            bool flag3 = (uint)nCount > 0;
            if (flag3)
            {
                do
                {
                    uint num2;
                    bool flag4 = num < 536870911U;
                    if (flag4)
                    {
                        num2 = num;
                    }
                    else
                    {
                        num2 = 536870911U;
                    }
                    aczj(ar, (void*)((byte*)(void*)ptr), num2 * 4U);
                    num -= num2;
                    checked
                    {
                        ptr = (NullableHandle*)((byte*)(void*)ptr + (ulong)(num2 * 4U));
                    }
                }
                while (num > 0);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            NullableHandle* ptr2 = pElements;
            bool flag5 = (uint)nCount > 0;
            if (flag5)
            {
                do
                {
                    uint num4;
                    bool flag6 = num3 < 536870911U;
                    if (flag6)
                    {
                        num4 = num3;
                    }
                    else
                    {
                        num4 = 536870911U;
                    }
                    uint num5 = num4 * 4U;
                    bool flag7 = aczi(ar, (void*)((byte*)(void*)ptr2), num5) != num5;
                    if (flag7)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    num3 -= num4;
                    checked
                    {
                        ptr2 = (NullableHandle*)((byte*)(void*)ptr2 + (ulong)(num4 * 4U));
                    }
                }
                while (num3 > 0);
            }
        }
    }

    internal unsafe static void RemoveAllRecords([In][Out] NodeList2* a)
    {
        NodeList2.CNode* ptr = (NodeList2.CNode*)*(int*)((byte*)(void*)a + 4);
        bool flag = ptr != null;
        if (flag)
        {
            do
            {
                ptr = (NodeList2.CNode*)*(int*)(void*)ptr;
            }
            while (ptr != null);
        }
        *(int*)((byte*)(void*)a + 12) = 0;
        *(int*)((byte*)(void*)a + 16) = 0;
        *(int*)((byte*)(void*)a + 8) = 0;
        *(int*)((byte*)(void*)a + 4) = 0;
        adcg(*(int*)((byte*)(void*)a + 20));
        *(int*)((byte*)(void*)a + 20) = 0;
    }

    /// <summary>
    /// Same transfer for 36-byte GLinkGroup records. Chunks are capped at 59652323 elements because
    /// 59652323 × 36 = 2147483628 stays below 2^31. For nCount 10 there is one chunk of 360 bytes.
    /// </summary>
    internal unsafe static void SerializeLinkGroups([In][Out] CArchive* ar, [In] GLinkGroup* pElements, int nCount)
    {
        bool flag = nCount != 0 && (int)pElements == 0;
        if (flag)
        {
            AfxThrowInvalidArgException();
        }
        bool flag2 = (*(int*)((byte*)(void*)ar + 24) & 1) == 0;
        if (flag2)
        {
            uint num = (uint)nCount;
            GLinkGroup* ptr = pElements;
            bool flag3 = (uint)nCount > 0;
            if (flag3)
            {
                do
                {
                    uint num2;
                    bool flag4 = num < 59652323U;
                    if (flag4)
                    {
                        num2 = num;
                    }
                    else
                    {
                        num2 = 59652323U;
                    }
                    uint num3 = num2 * 36U;
                    aczj(ar, (void*)((byte*)(void*)ptr), num3);
                    num -= num2;
                    checked
                    {
                        ptr = (GLinkGroup*)((byte*)(void*)ptr + (ulong)num3);
                    }
                }
                while (num > 0);
            }
        }
        else
        {
            uint num4 = (uint)nCount;
            GLinkGroup* ptr2 = pElements;
            bool flag5 = (uint)nCount > 0;
            if (flag5)
            {
                do
                {
                    uint num5;
                    bool flag6 = num4 < 59652323U;
                    if (flag6)
                    {
                        num5 = num4;
                    }
                    else
                    {
                        num5 = 59652323U;
                    }
                    uint num6 = num5 * 36U;
                    uint num7 = num6;
                    bool flag7 = aczi(ar, (void*)((byte*)(void*)ptr2), num7) != num7;
                    if (flag7)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    num4 -= num5;
                    checked
                    {
                        ptr2 = (GLinkGroup*)((byte*)(void*)ptr2 + (ulong)num6);
                    }
                }
                while (num4 > 0);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasDestination([In] GCopyRecordCommand* a)
    {
        // Reads the word at offset 32 through a long-typed address; any non-zero value means a
        // destination is set.
        return *(int*)((byte*)(void*)((long)a + 32L)) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFilter([In] GCopyRecordCommand* a)
    {
        // Any non-zero word at offset 44 means a filter is present.
        return *(int*)((byte*)(void*)a + 44) != 0;
    }

    internal unsafe static TableLinkMap.CAssoc* SetAssocKey([In][Out] TableLinkMap.CAssoc* returnValue, [In] GTableLink* key)
    {
        *(int*)(void*)returnValue = (int)key;
        return (TableLinkMap.CAssoc*)(void*)returnValue;
    }

    internal unsafe static TableLinkMap.CPair* SetPairValue([In][Out] TableLinkMap.CPair* returnValue, [In] GTableLink* keyval)
    {
        *(int*)(void*)returnValue = (int)keyval;
        return (TableLinkMap.CPair*)(void*)returnValue;
    }

    /// <summary>
    /// Throws through AfxThrowInvalidArgException when either slot pointer is null, then compares
    /// the two stored link pointers by identity. It returns 1 when they are equal and 0 otherwise,
    /// so it reports equality rather than an order.
    /// </summary>
    internal unsafe static int CompareTableLinks([In] GTableLink** pElement1, [In] GTableLink** pElement2)
    {
        bool flag = pElement1 == null || pElement2 == null;
        if (flag)
        {
            AfxThrowInvalidArgException();
        }
        return (*(int*)pElement1 == *(int*)pElement2) ? 1 : 0;
    }

    /// <summary>
    /// Same chunked 4-byte transfer as SerializeConstraintArray, applied to link pointers.
    /// </summary>
    internal unsafe static void SerializeTableLinks([In] CArchive* ar, [In] GTableLink** pElements, int nCount)
    {
        bool flag = nCount != 0 && (int)pElements == 0;
        if (flag)
        {
            AfxThrowInvalidArgException();
        }
        bool flag2 = (*(int*)((byte*)(void*)ar + 24) & 1) == 0;
        if (flag2)
        {
            uint num = (uint)nCount;
            GTableLink** ptr = pElements;
            bool flag3 = (uint)nCount > 0;
            if (flag3)
            {
                do
                {
                    uint num2;
                    bool flag4 = num < 536870911U;
                    if (flag4)
                    {
                        num2 = num;
                    }
                    else
                    {
                        num2 = 536870911U;
                    }
                    aczj(ar, (void*)((byte*)(void*)ptr), num2 * 4U);
                    num -= num2;
                    checked
                    {
                        ptr = (GTableLink**)((byte*)(void*)ptr + (ulong)(num2 * 4U));
                    }
                }
                while (num > 0);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            GTableLink** ptr2 = pElements;
            bool flag5 = (uint)nCount > 0;
            if (flag5)
            {
                do
                {
                    uint num4;
                    bool flag6 = num3 < 536870911U;
                    if (flag6)
                    {
                        num4 = num3;
                    }
                    else
                    {
                        num4 = 536870911U;
                    }
                    uint num5 = num4 * 4U;
                    bool flag7 = aczi(ar, (void*)((byte*)(void*)ptr2), num5) != num5;
                    if (flag7)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    num3 -= num4;
                    checked
                    {
                        ptr2 = (GTableLink**)((byte*)(void*)ptr2 + (ulong)(num4 * 4U));
                    }
                }
                while (num3 > 0);
            }
        }
    }

    internal unsafe static void DoSyncDataExchange([In][Out] GCopyTablesSyncDlg* a, [In] CDataExchange* pDX)
    {
        // Binds eleven embedded controls spaced 116 bytes apart, from offset 148 to 1308, then
        // exchanges four check boxes with the ints from 1424 to 1436. IDs 1426, 1440, 1425 and
        // 1424 are used both for a control and for a check value.
        DDX_Control(pDX, 1430, (WindowBase*)((byte*)(void*)a + 148));
        DDX_Control(pDX, 1429, (WindowBase*)((byte*)(void*)a + 264));
        DDX_Control(pDX, 1428, (WindowBase*)((byte*)(void*)a + 380));
        DDX_Control(pDX, 1431, (WindowBase*)((byte*)(void*)a + 496));
        DDX_Control(pDX, 1438, (WindowBase*)((byte*)(void*)a + 612));
        DDX_Control(pDX, 1432, (WindowBase*)((byte*)(void*)a + 728));
        DDX_Control(pDX, 1439, (WindowBase*)((byte*)(void*)a + 844));
        DDX_Control(pDX, 1425, (WindowBase*)((byte*)(void*)a + 960));
        DDX_Control(pDX, 1424, (WindowBase*)((byte*)(void*)a + 1076));
        DDX_Control(pDX, 1426, (WindowBase*)((byte*)(void*)a + 1192));
        DDX_Control(pDX, 1440, (WindowBase*)((byte*)(void*)a + 1308));
        DDX_Check(pDX, 1426, (int*)((byte*)(void*)a + 1424));
        DDX_Check(pDX, 1440, (int*)((byte*)(void*)a + 1428));
        DDX_Check(pDX, 1425, (int*)((byte*)(void*)a + 1432));
        DDX_Check(pDX, 1424, (int*)((byte*)(void*)a + 1436));
    }

    internal unsafe static AFX_MSGMAP* GetSyncMessageMap([In] GCopyTablesSyncDlg* a)
    {
        return pvo();
    }

    internal unsafe static int IsStringListEmpty([In] CStringList* a)
    {
        return (*(int*)((byte*)(void*)a + 12) != 0) ? 0 : 1;
    }

    internal unsafe static GAttributePart* GetAttributePart(
        [In] AttributeHandle* a)
    {
        return (GAttributePart*)*(int*)(void*)a;
    }

    internal unsafe static uint GetControlId([In] ControlTarget* a)
    {
        // The word at offset 44 is returned as an unsigned id.
        return (uint)(*(int*)((byte*)(void*)a + 44));
    }

    internal unsafe static CRuntimeClass* GetControlTargetClass()
    {
        return acoa();
    }

    internal unsafe static AFX_MSGMAP* GetScrollMessageMap([In] GCtrlScrollView* a)
    {
        return pwc();
    }

    internal unsafe static void OnSizeScroll([In] GCtrlScrollView* a, uint nType, int cx, int cy)
    {
        // Calls aczo for the view and then pwr. nType, cx and cy are not used.
        aczo((WindowBase*)a);
        pwr(a);
    }

    internal unsafe static void LoadProfileSettings([In] GCtrlScrollView* a, uint uFlags, [In] sbyte* lpszSection)
    {
        // admx receives the flags and the section. _AfxGetMouseScrollLines(1) is then called and
        // its value discarded.
        admx((WindowBase*)a, uFlags, lpszSection);
        _AfxGetMouseScrollLines(1);
    }

    /// <summary>
    /// Returns 0 when fFlags has bit 4 or bit 8 set (the mask 12), or when admw(a, 1) returns
    /// non-null; otherwise pwx handles the wheel. For fFlags 8, 8 &amp; 12 = 8 and the result is 0.
    /// For fFlags 0 the call reaches pwx.
    /// </summary>
    internal unsafe static int OnMouseWheelScroll([In] GCtrlScrollView* a, uint fFlags, short zDelta, [In] CPoint point)
    {
        bool flag = (fFlags & 12U) != 0U;
        int result;
        if (flag)
        {
            result = 0;
        }
        else
        {
            bool flag2 = admw((WindowBase*)a, 1) != null;
            if (flag2)
            {
                result = 0;
            }
            else
            {
                result = pwx(a, fFlags, zDelta, point);
            }
        }
        return result;
    }

    internal unsafe static void CaptureControl([In] GCtrlScrollView* a, [In] ControlTarget* pCtrl)
    {
        // Records pCtrl as the captured target in the collection seen at a, then calls SetCapture
        // on the handle stored 92 bytes before a and passes its result to aczz.
        // ReleaseControlCapture undoes both steps in reverse order.
        SetCapturedTarget((GCtrlCollection*)a, pCtrl);
        aczz(SetCapture(*(int*)((byte*)(void*)a - 92)));
    }

    internal unsafe static void ReleaseControlCapture([In] GCtrlScrollView* a)
    {
        ReleaseCapturedTarget((GCtrlCollection*)a);
        ReleaseCapture();
    }

    internal unsafe static void AddControl([In] GCtrlScrollView* a, [In] ControlTarget* pCtrl)
    {
        // Appends through pyo to the object list at offset 128, which lies 4 bytes into the
        // control collection at offset 124.
        pyo((ObjectList3*)((byte*)(void*)a + 128), pCtrl);
    }

    /// <summary>
    /// Finds pInsertAfter in the list at offset 128 with pyt, starting from position 0, and inserts
    /// pCtrl after the node found through pys. Returns false, changing nothing, when pInsertAfter
    /// is not in the list; also returns false when pys returns null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InsertControlAfter(
        [In] GCtrlScrollView* a,
        [In] ControlTarget* pCtrl,
        [In] ControlTarget* pInsertAfter)
    {
        GCtrlScrollView* ptr = (GCtrlScrollView*)((byte*)(void*)a + 128);
        __POSITION* ptr2 = pyt((ObjectList3*)ptr, pInsertAfter, 0);
        bool flag = ptr2 != null;
        bool result;
        if (flag)
        {
            result = (pys((ObjectList3*)ptr, ptr2, pCtrl) != null);
        }
        else
        {
            result = false;
        }
        return result;
    }

    internal unsafe static void DrawControls([In] GCtrlScrollView* a, [In][Out] CDC* pDC)
    {
        // This and the input handlers below pass the event to the GCtrlCollection embedded at
        // offset 124 of the view.
        qcp((GCtrlCollection*)((byte*)(void*)a + 124), pDC);
    }

    internal unsafe static void OnLButtonDownControls([In] GCtrlScrollView* a, uint nFlags, [In] CPoint point)
    {
        qdg((GCtrlCollection*)((byte*)(void*)a + 124), nFlags, point);
    }

    internal unsafe static void OnLButtonUpControls([In] GCtrlScrollView* a, uint nFlags, [In] CPoint point)
    {
        qdc((GCtrlCollection*)((byte*)(void*)a + 124), nFlags, point);
    }

    internal unsafe static void OnLButtonDblClkControls([In] GCtrlScrollView* a, uint nFlags, [In] CPoint point)
    {
        qdf((GCtrlCollection*)((byte*)(void*)a + 124), nFlags, point);
    }

    internal unsafe static int OnKillFocusControls([In] GCtrlScrollView* a, uint b, int c)
    {
        *(sbyte*)((byte*)(void*)a + 232) = 0;
        // Byte 232 is cleared before qde handles the loss of focus. The arguments are ignored and
        // 0 is always returned.
        qde((GCtrlCollection*)((byte*)(void*)a + 124));
        return 0;
    }

    internal unsafe static void OnRButtonDownControls([In] GCtrlScrollView* a, uint nFlags, [In] CPoint point)
    {
        qdj((GCtrlCollection*)((byte*)(void*)a + 124), nFlags, point);
    }

    internal unsafe static void OnRButtonUpControls([In] GCtrlScrollView* a, uint nFlags, [In] CPoint point)
    {
        qdh((GCtrlCollection*)((byte*)(void*)a + 124), nFlags, point);
    }

    internal unsafe static void OnMouseMoveControls([In] GCtrlScrollView* a, uint nFlags, [In] CPoint point)
    {
        qdi((GCtrlCollection*)((byte*)(void*)a + 124), nFlags, point);
        // aczo runs after the collection has seen the move, so the default handling still takes
        // place.
        aczo((WindowBase*)a);
    }

    internal unsafe static void OnKeyDownControls([In] GCtrlScrollView* a, uint nChar, uint nRepCnt, uint nFlags)
    {
        qdk((GCtrlCollection*)((byte*)(void*)a + 124), nChar, nRepCnt, nFlags);
    }

    internal unsafe static void OnKeyUpControls([In] GCtrlScrollView* a, uint nChar, uint nRepCnt, uint nFlags)
    {
        qdl((GCtrlCollection*)((byte*)(void*)a + 124), nChar, nRepCnt, nFlags);
    }

    /// <summary>
    /// Writes the flag as a single byte at offset 200; nothing else is notified.
    /// </summary>
    internal unsafe static void SetModified([In][Out] GCtrlScrollView* a, [MarshalAs(UnmanagedType.U1)] [In] bool Modified)
    {
        *(bool*)((byte*)(void*)a + 200) = Modified;
    }

    internal unsafe static int OnToolHitTestControls([In] GCtrlScrollView* a, [In] CPoint point, [In] tagTOOLINFOA* pTI)
    {
        return qco((GCtrlCollection*)((byte*)(void*)a + 124), point, pTI);
    }

    internal unsafe static int OnDefaultStub([In] GCtrlScrollView* a, uint b, int c)
    {
        return 0;
    }

    internal unsafe static void UpdateControls([In][Out] GCtrlScrollView* a)
    {
        // UpdateControls, OnDestroyControls and PreTranslateControls pass the view pointer itself
        // as the collection, not the member at offset 124 that the other handlers use.
        qcv((GCtrlCollection*)a);
    }

    internal unsafe static void OnDestroyControls([In][Out] GCtrlScrollView* a)
    {
        ClearAll((GCtrlCollection*)a);
    }

    internal unsafe static int OnCmdMsgScroll([In] GCtrlScrollView* a, uint nID, int nCode, void* pExtra, [In] AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        // The control collection gets the first chance at the command. A non-zero qdb result is
        // reported as 1 and adms, the CView route, is skipped.
        bool flag = qdb((GCtrlCollection*)((byte*)(void*)a + 124), nID, nCode, (void*)pExtra, pHandlerInfo) != 0;
        int result;
        if (flag)
        {
            result = 1;
        }
        else
        {
            result = adms((CView*)a, nID, nCode, pExtra, pHandlerInfo);
        }
        return result;
    }

    internal unsafe static int PreTranslateControls([In] GCtrlScrollView* a, [In] tagMSG* lpMsg)
    {
        return qdo((GCtrlCollection*)a, lpMsg);
    }

    /// <summary>
    /// qdn is asked only when the cursor message is for this view itself. For any other window, or
    /// when qdn returns 0, aczo's result is returned.
    /// </summary>
    internal unsafe static int OnSetCursorControls([In][Out] GCtrlScrollView* a, [In] WindowBase* pWnd, uint nHitTest, uint message)
    {
        bool flag = pWnd != (WindowBase*)a;
        int result;
        if (flag)
        {
            result = aczo((WindowBase*)a);
        }
        else
        {
            bool flag2 = qdn((GCtrlCollection*)((byte*)(void*)a + 124), pWnd, nHitTest, message) != 0;
            if (flag2)
            {
                result = 1;
            }
            else
            {
                result = aczo((WindowBase*)a);
            }
        }
        return result;
    }

    internal unsafe static int OnPreparePrintingScroll([In] GCtrlScrollView* a, [In] CPrintInfo* pInfo)
    {
        return adhv((CView*)a, pInfo);
    }
    
    internal unsafe static int OnCreateScroll([In] GCtrlScrollView* a, [In] tagCREATESTRUCTA* lpCreateStruct)
    {
        // Starts at -1 and flips to 0 with ~ when adml does not return -1, so the result is only
        // ever 0 or -1.
        int result = -1;
        bool flag = adml((CView*)a, lpCreateStruct) != -1;
        if (flag)
        {
            result = ~result;
        }
        return result;
    }

    internal unsafe static uint OnDragEnterControls([In][Out] GCtrlScrollView* a, [In] COleDataObject* pDataObject, uint dwKeyState, [In] CPoint point)
    {
        return qds((GCtrlCollection*)((byte*)(void*)a + 124), pDataObject, dwKeyState, point);
    }

    internal unsafe static uint OnDragOverControls([In][Out] GCtrlScrollView* a, [In] COleDataObject* pDataObject, uint dwKeyState, [In] CPoint point)
    {
        return qdt((GCtrlCollection*)((byte*)(void*)a + 124), pDataObject, dwKeyState, point);
    }

    internal unsafe static void OnDragLeaveControls([In][Out] GCtrlScrollView* a)
    {
        // Leaving a drag empties the collection state through FlushCollection. Enter, over and
        // drop pass their arguments on and return the collection's effect unchanged.
        FlushCollection((GCtrlCollection*)((byte*)(void*)a + 124));
    }

    internal unsafe static int OnDropControls(
        [In][Out] GCtrlScrollView* a,
        [In] COleDataObject* pDataObject,
        uint dropEffect,
        [In] CPoint point)
    {
        return qdv((GCtrlCollection*)((byte*)(void*)a + 124), pDataObject, dropEffect, point);
    }

    /// <summary>
    /// Reads the head node at list offset 4 and throws AfxThrowInvalidArgException when the list is
    /// empty. Otherwise returns the address of the head's payload slot, node + 8, so callers can
    /// read or overwrite the first control.
    /// </summary>
    internal unsafe static ControlTarget** GetHeadControlSlot([In] ObjectList3* a)
    {
        uint num = (uint)(*(int*)((byte*)(void*)a + 4));
        bool flag = num == 0U;
        if (flag)
        {
            AfxThrowInvalidArgException();
        }
        return (ControlTarget**)(num + 8U);
    }

    internal unsafe static __POSITION* GetControlsHeadPosition([In] ObjectList3* a)
    {
        return (__POSITION*)*(int*)((byte*)(void*)a + 4);
    }
    
    /// <summary>
    /// Same iterator step as GetNextConstraint, here over control slots.
    /// </summary>
    internal unsafe static ControlTarget** GetNextControlSlot([In][Out] ObjectList3* a, [In][Out] __POSITION** rPosition)
    {
        ObjectList3.CNode* ptr = (ObjectList3.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)(void*)ptr;
        return (ControlTarget**)((byte*)(void*)ptr + 8);
    }

    internal unsafe static ControlTarget** GetControlSlotAt([In][Out] ObjectList3* a, [In][Out] __POSITION* position)
    {
        // Treats position as a node pointer and returns its payload slot with no check, so
        // position must be a node of this list.
        return (ControlTarget**)((byte*)(void*)position + 8);
    }

    /// <summary>
    /// Same reset as RemoveAll, for the counted map: head, tail, count and released chain are
    /// zeroed, and the block pointer is handed to adcg and cleared.
    /// </summary>
    internal unsafe static void RemoveAllEntries([In][Out] CountedMap* a)
    {
        CountedMap.CNode* ptr = (CountedMap.CNode*)*(int*)((byte*)(void*)a + 4);
        bool flag = ptr != null;
        if (flag)
        {
            do
            {
                ptr = (CountedMap.CNode*)*(int*)(void*)ptr;
            }
            while (ptr != null);
        }
        *(int*)((byte*)(void*)a + 12) = 0;
        *(int*)((byte*)(void*)a + 16) = 0;
        *(int*)((byte*)(void*)a + 8) = 0;
        *(int*)((byte*)(void*)a + 4) = 0;
        adcg(*(int*)((byte*)(void*)a + 20));
        *(int*)((byte*)(void*)a + 20) = 0;
    }

    internal unsafe static __POSITION** GetNextEntryPosition([In][Out] CountedMap* a, [In][Out] __POSITION** rPosition)
    {
        // Advances *rPosition to the next node and returns the address of the current entry's
        // payload, which is itself a position.
        CountedMap.CNode* ptr = (CountedMap.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)(void*)ptr;
        return (__POSITION**)((byte*)(void*)ptr + 8);
    }

    internal unsafe static __POSITION** GetEntryAt([In][Out] CountedMap* a, [In][Out] __POSITION* position)
    {
        // Returns the payload slot of the given node directly, without advancing anything.
        return (__POSITION**)((byte*)(void*)position + 8);
    }
}
