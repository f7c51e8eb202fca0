/*
 * Wraps native MFC-style objects for tooltips, trees, lists, headers, records, views and dialogs.
 * Most helpers read the native window handle stored at +32 of a wrapper and send it a numbered
 * message, while the record helpers index a buffer of 16-byte elements whose data pointer sits at
 * +4 and count at +8. The view, frame and header creators share one allocate-then-construct
 * pattern that frees the block if construction throws. A block of theme functions returns fixed
 * values (null handles, zero flags or a failure code) and writes none of their outputs. The
 * database dialog and home page helpers build managed view models and services, park them in
 * GCHandles referenced from native memory, and send their events back through delegate proxies
 * created on first use in the same kind of handle.
 */
using System.Runtime.InteropServices;
using System;
using Melrezo.CES.Services;
using Melrezo.Selection.Search;
using msclr.delegate_map.@internal;
using System.Diagnostics;
using System.Security;

internal partial class Module1
{   internal static unsafe void SetToolTipBackColor(GToolTipCtrl* toolTip, uint clr)
    {
        // Every SendMessageA in this file reads the window handle from +32 of its wrapper. Here
        // clr goes in wParam unchanged and the send's result is discarded, so the caller never
        // learns of a failed send.
        SendMessageA(*(HWND__**)((nint)toolTip + 32), 1043u, clr, 0);
    }

    internal static unsafe void SetToolTipTextColor(GToolTipCtrl* toolTip, uint clr)
    {
        // Differs from SetToolTipBackColor only in sending message 1044.
        SendMessageA(*(HWND__**)((nint)toolTip + 32), 1044u, clr, 0);
    }

    internal static unsafe void PopToolTip(GToolTipCtrl* toolTip)
    {
        // Both parameters are 0, so the caller names no tool and passes no value.
        SendMessageA(*(HWND__**)((nint)toolTip + 32), 1052u, 0u, 0);
    }

    internal static unsafe void ActivateToolTip(GToolTipCtrl* toolTip, [MarshalAs(UnmanagedType.U1)] bool activate, tagTOOLINFOA* lpToolInfo)
    {
        // The bool becomes wParam 1 or 0, and the tool-info pointer rides in lParam.
        SendMessageA(*(HWND__**)((nint)toolTip + 32), 1041u, (uint)(activate ? 1 : 0), (int)lpToolInfo);
    }

    internal static unsafe __POSITION* AppendPointerItem(PointerListHandle* list, _TREEITEM* newElement)
    {
        // aelx appends the tree item pointer to the native pointer list and returns a position of
        // the same type that GetNextPointerItem advances.
        return aelx((CPtrList*)list, (void*)newElement);
    }

    internal static unsafe _TREEITEM** GetNextPointerItem(PointerListIterator* list, __POSITION** rPosition)
    {
        // The position is a pointer to a list node. When it is null, AfxThrowInvalidArgException
        // throws, so the dereferences below never run on a null node.
        CPtrList.CNode* value = *(CPtrList.CNode**)rPosition;
        if (value == null)
        {
            AfxThrowInvalidArgException();
        }

        *(nint*)rPosition = (nint)value->pNext;
        // The caller's position has already moved to the node's next link, and the value returned
        // is the current node's data slot at +8. For example, a node at 0x1000 yields 0x1008. Once
        // the last node is returned, the position holds that node's next link, and a null one
        // makes the following call throw.
        return (_TREEITEM**)((nint)value + 8);
    }

    internal static unsafe _TREEITEM* HitTestTreeItem(CTreeCtrl* tree, tagTVHITTESTINFO* pHitTestInfo)
    {
        // The hit-test struct pointer travels in lParam, and the send's result is reinterpreted as
        // an item handle.
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4369u, 0u, (int)pHitTestInfo);
    }

    internal static unsafe int SelectFirstVisibleItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        // Uses code 5, the same code that GetFirstVisibleTreeItem passes with the getter message,
        // so each selector stays paired with its getter.
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4363u, 5u, (int)hItem);
    }

    internal static unsafe int SelectDropHighlightItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        // Code 8 here pairs with GetDropHighlightTreeItem, just as code 9 in SelectCaretItem pairs
        // with GetCaretTreeItem.
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4363u, 8u, (int)hItem);
    }

    internal static unsafe int SelectCaretItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4363u, 9u, (int)hItem);
    }

    internal static unsafe int SelectTreeItemByCode(CTreeCtrl* tree, _TREEITEM* hItem, uint nCode)
    {
        // The general form of the three selectors above. nCode goes into wParam unchecked, so
        // passing 5, 8 or 9 reproduces them.
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4363u, nCode, (int)hItem);
    }

    internal static unsafe _TREEITEM* InsertTreeItem(
        CTreeCtrl* tree,
        sbyte* lpszItem,
        int nImage,
        int nSelectedImage,
        _TREEITEM* hParent,
        _TREEITEM* hInsertAfter)
    {
        // Forwards to abnj with mask 35 plus both image indexes. The remaining state, mask and
        // data arguments are passed as zero.
        return abnj(tree, 35u, lpszItem, nImage, nSelectedImage, 0u, 0u, 0, hParent, hInsertAfter);
    }

    internal static unsafe _TREEITEM* InsertTreeItem(
        CTreeCtrl* tree,
        sbyte* lpszItem,
        _TREEITEM* hParent,
        _TREEITEM* hInsertAfter)
    {
        // Uses the same helper with mask 1 and zero images, so only the mask and the image
        // arguments differ from the fuller overload.
        return abnj(tree, 1u, lpszItem, 0, 0, 0u, 0u, 0, hParent, hInsertAfter);
    }

    internal static unsafe _TREEITEM* InsertTreeItemStruct(CTreeCtrl* tree, tagTVINSERTSTRUCTA* lpInsertStruct)
    {
        // Takes an insert struct the caller built, so the struct's own fields decide the parent
        // and the placement. The send's result is returned as the new item's handle.
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4352u, 0u, (int)lpInsertStruct);
    }

    internal static unsafe _TREEITEM* GetRootTreeItem(CTreeCtrl* tree)
    {
        // Every getter below sends message 4362 and differs only in the code in wParam and whether
        // hItem is passed. This one uses code 0 with no item.
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 0u, 0);
    }

    internal static unsafe _TREEITEM* GetDropHighlightTreeItem(CTreeCtrl* tree)
    {
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 8u, 0);
    }

    internal static unsafe _TREEITEM* GetCaretTreeItem(CTreeCtrl* tree)
    {
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 9u, 0);
    }

    internal static unsafe _TREEITEM* GetPreviousVisibleTreeItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        // Code 7 here and code 6 in GetNextVisibleTreeItem form a pair relative to hItem.
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 7u, (int)hItem);
    }

    internal static unsafe _TREEITEM* GetNextVisibleTreeItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 6u, (int)hItem);
    }

    internal static unsafe _TREEITEM* GetFirstVisibleTreeItem(CTreeCtrl* tree)
    {
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 5u, 0);
    }

    internal static unsafe _TREEITEM* GetParentTreeItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 3u, (int)hItem);
    }

    internal static unsafe _TREEITEM* GetPreviousSiblingTreeItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        // Code 2 here and code 1 in GetNextSiblingTreeItem form the sibling pair. Code 3 gives the
        // parent and code 4 the child.
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 2u, (int)hItem);
    }

    internal static unsafe _TREEITEM* GetNextSiblingTreeItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 1u, (int)hItem);
    }

    internal static unsafe _TREEITEM* GetChildTreeItem(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, 4u, (int)hItem);
    }

    internal static unsafe _TREEITEM* GetTreeItemByCode(CTreeCtrl* tree, _TREEITEM* hItem, uint nCode)
    {
        // The generic getter. Codes 0 through 9 reproduce the named getters above, which pass 0
        // for hItem when their code takes no item.
        return (_TREEITEM*)SendMessageA(*(HWND__**)((nint)tree + 32), 4362u, nCode, (int)hItem);
    }

    internal static unsafe int EnsureTreeItemVisible(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4372u, 0u, (int)hItem);
    }

    internal static unsafe int SortTreeChildItems(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        // wParam is fixed at 0, so no other value can be passed through this wrapper.
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4371u, 0u, (int)hItem);
    }

    internal static unsafe CEdit* BeginTreeItemLabelEdit(CTreeCtrl* tree, _TREEITEM* hItem)
    {
        // The control's reply is treated as a window handle, which acwp turns into a wrapper
        // object. The result is cast to CEdit without any type check.
        return (CEdit*)acwp((HWND__*)SendMessageA(*(HWND__**)((nint)tree + 32), 4366u, 0u, (int)hItem));
    }

    internal static unsafe int ExpandTreeItem(CTreeCtrl* tree, _TREEITEM* hItem, uint nCode)
    {
        // nCode passes into wParam unvalidated, and hItem goes in lParam.
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4354u, nCode, (int)hItem);
    }

    internal static unsafe int SetTreeItemData(CTreeCtrl* tree, _TREEITEM* hItem, uint dwData)
    {
        // SetTreeItemData, SetTreeItemImages and SetTreeItemText all call aboe with different
        // masks (4, 34 and 1). Only the arguments tied to the chosen mask carry values; the rest
        // are zero or null. dwData is cast to int, so values above int.MaxValue arrive negative
        // but with the same bits.
        return aboe(tree, hItem, 4u, null, 0, 0, 0u, 0u, (int)dwData);
    }

    internal static unsafe int SetTreeItemImages(CTreeCtrl* tree, _TREEITEM* hItem, int nImage, int nSelectedImage)
    {
        return aboe(tree, hItem, 34u, null, nImage, nSelectedImage, 0u, 0u, 0);
    }

    internal static unsafe int SetTreeItemText(CTreeCtrl* tree, _TREEITEM* hItem, sbyte* lpszItem)
    {
        return aboe(tree, hItem, 1u, lpszItem, 0, 0, 0u, 0u, 0);
    }

    internal static unsafe int SetTreeItem(CTreeCtrl* tree, tagTVITEMA* pItem)
    {
        // The tagTVITEMA struct's own fields select what is applied. GetTreeItem sends the
        // neighbouring message 4364 with the same kind of struct.
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4365u, 0u, (int)pItem);
    }

    internal static unsafe int GetTreeItem(CTreeCtrl* tree, tagTVITEMA* pItem)
    {
        return SendMessageA(*(HWND__**)((nint)tree + 32), 4364u, 0u, (int)pItem);
    }

    internal static unsafe MessageMap* GetTreeNodeIconMessageMap(GTreeNodeIcon* icon)
    {
        // The icon argument is not read; the map comes from abok alone. Every message-map getter
        // in this file works this way.
        return abok();
    }

    internal static unsafe void UpdateTreeNodeIcon(GTreeNodeIcon* icon, GRecord* pNode)
    {
        // A record supplies three values through advf, adgd and acmu. Without a record, abol
        // receives 0, true and false in those places. The last four flags are false in both cases.
        if (pNode != null)
        {
            abol(icon, advf(pNode), adgd(pNode), acmu(pNode), false, false, false, false);
        }
        else
        {
            abol(icon, 0, true, false, false, false, false, false);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsImageListIconNull(CComCtlWrapper.ImageList_GetIcon_Type* imageListType)
    {
        // Tests only the first 32-bit field of the struct for zero; the rest of the struct is not
        // read.
        return *(int*)imageListType == 0;
    }

    internal static unsafe int SetWaitCursor(GTwoPointLine* line)
    {
        // The byte at +124 chooses the cursor source. Nonzero loads resource 155 from the module
        // that AfxFindResourceHandle finds for type 12; zero loads cursor 32515 with a null
        // module.
        if (*(byte*)((nint)line + 124) != 0)
        {
            // The return value of AfxGetModuleState is not kept.
            AfxGetModuleState();
            HICON__* handCursor = LoadCursorW(AfxFindResourceHandle((sbyte*)155, (sbyte*)12), (char*)155);
            // SetCursor runs only when the load succeeds, so a failed load leaves the current
            // cursor in place. Both branches still return 1.
            if (handCursor != null)
            {
                SetCursor(handCursor);
            }

            return 1;
        }
        else
        {
            AfxGetModuleState();
            HICON__* crossCursor = LoadCursorA(null, (sbyte*)32515);
            if (crossCursor != null)
            {
                SetCursor(crossCursor);
            }

            return 1;
        }
    }

    internal static unsafe MessageMap* GetTwoPointLineMessageMap(GTwoPointLine* line)
    {
        return abpe();
    }

    internal static unsafe void DoUpdateDialogDataExchange(GUpdateDialog* dialog, CDataExchange* pDX)
    {
    }

    internal static unsafe MessageMap* GetUpdateDialogMessageMap(GUpdateDialog* dialog)
    {
        return abpk();
    }

    internal static unsafe CObject* CreateViewObject()
    {
        GView* view;
        // The 124-byte block is handed to abpx for construction. If @new returns null,
        // construction is skipped and null is returned.
        GView* allocated = (GView*)@new(124u);
        // The flag stays false only if abpx throws. In that case the finally frees the raw block
        // through the unwind helper before the exception continues, so a failed construction does
        // not leak the block.
        bool constructed = false;
        try
        {
            if (allocated != null)
            {
                view = abpx(allocated);
                constructed = true;
            }
            else
            {
                view = null;
                // Setting the flag on the null path as well keeps the finally from freeing a null
                // block.
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate* <void*, void>)(&FreeMemory), (void*)allocated);
            }
        }

        return (CObject*)view;
    }

    internal static unsafe CRuntimeClass* GetViewRuntimeClass()
    {
        return adoh();
    }

    internal static unsafe MessageMap* GetViewMessageMap(GView* view)
    {
        return abqb();
    }

    internal static unsafe void DrawView(GView* view, DeviceContext* pDC)
    {
    }

    internal static unsafe int GetFrameIndexInSiblings(GView* view)
    {
        WindowBase* sibling;
        int index = 0;
        WindowBase* firstChild;
        // aczw yields the frame around the view. The walk starts from the frame's parent window,
        // taking the window that GetWindow code 5 returns from it.
        CFrameWnd* frame = aczw((WindowBase*)view);
        firstChild = acwp(
            GetWindow(*(HWND__**)((nint)acwp(GetParent(*(HWND__**)((nint)frame + 32))) + 32), 5u));
        if (firstChild != null)
        {
            // Counting starts at the window that GetWindow code 1 returns from that child, then
            // follows code 3 one window at a time. The index is the number of steps taken, so a
            // match at the starting window returns 0.
            sibling = acwp(GetWindow(*(HWND__**)((nint)firstChild + 32), 1u));
            while (sibling != null)
            {
                // Windows are compared as wrapper pointers from acwp against the pointer from
                // aczw, so a match requires acwp to yield that same object for the frame's window.
                // If nothing matches, the loop ends on null.
                if ((nint)sibling == (nint)frame)
                {
                    return index;
                }
                sibling = acwp(GetWindow(*(HWND__**)((nint)sibling + 32), 3u));
                index = index + 1;
            }
        }

        // -1 also covers the case where the parent has no window for code 5.
        return -1;
    }

    internal static unsafe CComboBox* GetDatasheetComboBox(GDatasheetToolbar* toolbar)
    {
        // The combo box is embedded at +236 of the toolbar rather than allocated. Because the view
        // frame embeds its toolbar at +416, the combo box lies at frame +652.
        return (CComboBox*)((nint)toolbar + 236);
    }

    internal static unsafe CObject* CreateViewFrameObject()
    {
        GViewFrame* frame;
        // Uses the same allocate, construct and unwind pattern as CreateViewObject, with a
        // 1424-byte block and abqn as the constructor.
        GViewFrame* allocated = (GViewFrame*)@new(1424u);
        bool constructed = false;
        try
        {
            if (allocated != null)
            {
                frame = abqn(allocated);
                constructed = true;
            }
            else
            {
                frame = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate* <void*, void>)(&FreeMemory), (void*)allocated);
            }
        }

        return (CObject*)frame;
    }

    internal static unsafe CRuntimeClass* GetViewFrameRuntimeClass()
    {
        return xac();
    }

    internal static unsafe MessageMap* GetViewFrameMessageMap(GViewFrame* frame)
    {
        return abqr();
    }

    internal static unsafe void OnAttributeViewSettingsChanged(GViewFrame* frame, NAttributeViewSettingsChanged* Notification)
    {
        // The frame's datasheet toolbar is embedded at +416, so rab works on the frame's own
        // memory. The notification's contents are not read.
        rab((GDatasheetToolbar*)((nint)frame + 416));
    }

    internal static unsafe MessageMap* GetViewDialogBarMessageMap(GViewDialogBar* dialogBar)
    {
        return abri();
    }

    internal static unsafe void OnRemoveSearchHighlight(GViewFrame* frame, NRemoveSearchHighlight* Notification)
    {
        // Hands a null formatter to the slot at +1112; the notification's contents are not read.
        SetHighlighterTarget((ChildWindowSlot*)((nint)frame + 1112), (ISearchHighlightFormatter)null);
    }

    internal static unsafe int PreCreateViewFrame(GViewFrame* frame, tagCREATESTRUCTA* cs)
    {
        *(int*)((nint)cs + 20) = 580;
        // The int at +20 of the create struct is overwritten with 580 before xap sees it, so any
        // value the caller put there is replaced rather than combined.
        return xap((GMDIChildWnd*)frame, cs);
    }

    /// <summary>
    /// Records sit in a buffer whose pointer is at +4, with the count at +8, at 16 bytes per
    /// record; index 3 maps to data + 48. GetRecordAtIndex and GetRecordByIndex repeat this body
    /// exactly.
    /// </summary>
    internal static unsafe GRecord* GetRecordAt(RecordArray* records, int nIndex)
    {
        GRecord* record;
        // Both bounds are checked: a negative index, or one equal to or above the count, throws
        // instead of returning an address.
        if (nIndex >= 0 && nIndex < *(int*)((nint)records + 8))
        {
            record = (GRecord*)(*(byte**)((nint)records + 4) + nIndex * 16);
        }
        else
        {
            AfxThrowInvalidArgException();
            // The assignment only satisfies definite assignment. AfxThrowInvalidArgException
            // throws, so null is never returned from here.
            record = null;
        }

        return record;
    }

    internal static unsafe void SetRecordAt(RecordArray* records, int nIndex, GRecord* newElement)
    {
        // Only negative indexes are rejected. An index past the end grows the array instead.
        if (nIndex < 0)
        {
            AfxThrowInvalidArgException();
        }

        if (nIndex >= *(int*)((nint)records + 8))
        {
            // Growing to nIndex + 1 makes nIndex the last valid slot. With a count of 4 and nIndex
            // 6, the array becomes 7 long. The -1 is the same second argument that
            // SerializeRecords passes to abrx.
            abrx(records, nIndex + 1, -1);
        }

        // The data pointer is read after the grow call, so it reflects any buffer change that call
        // makes. Only the ints at +4, +8 and +12 are copied, so the first 4 bytes of the slot keep
        // their old contents.
        GRecord* element = (GRecord*)(*(byte**)((nint)records + 4) + nIndex * 16);
        *(int*)((nint)element + 4) =
                        *(int*)((nint)newElement + 4);
        *(int*)((nint)element + 8) =
                        *(int*)((nint)newElement + 8);
        *(int*)((nint)element + 12) =
                        *(int*)((nint)newElement + 12);
    }

    internal static unsafe GRecord* GetRecordAtIndex(RecordArray* records, int nIndex)
    {
        GRecord* record;
        if (nIndex >= 0 && nIndex < *(int*)((nint)records + 8))
        {
            record = (GRecord*)(*(byte**)((nint)records + 4) + nIndex * 16);
        }
        else
        {
            AfxThrowInvalidArgException();
            record = null;
        }

        return record;
    }

    internal static unsafe void RemoveRecordRange(RecordArray* records, int nIndex, int nCount)
    {
        // end is computed before the checks. The later tests end >= nIndex and end >= nCount
        // reject a sum that wrapped past int.MaxValue, because a wrapped sum comes out below the
        // nonnegative operands.
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            byte* data;
            uint byteCount;
            int moveCount;
            int size = *(int*)((nint)records + 8);
            if (end <= size && end >= nIndex && end >= nCount)
            {
                // Example: size 10, nIndex 2 and nCount 3 give end 5 and moveCount 5. Then 80
                // bytes move from data + 80 down to data + 32, and the count drops to 7. When the
                // range reaches the end, moveCount is 0 and nothing is copied.
                moveCount = size - end;
                if (moveCount != 0)
                {
                    byteCount = (uint)(moveCount * 16);
                    data = *(byte**)((nint)records + 4);
                    CopyMemoryChecked(data + nIndex * 16, byteCount, data + end * 16, byteCount);
                }

                *(int*)((nint)records + 8) = *(int*)((nint)records + 8) - nCount;
                // Removed slots are not cleared and no memory is released; only the count at +8
                // shrinks. A zero nCount with a valid index copies the tail onto itself and leaves
                // the count unchanged.
                return;
            }
        }

        // Negative arguments, a range ending past the count, or a wrapped sum all end up here and
        // throw.
        AfxThrowInvalidArgException();
    }

    internal static unsafe void SerializeRecords(RecordArray* records, CArchive* archive)
    {
        uint nNewLen;
        // Bit 0 of the int at +24 of the archive picks the direction. When it is clear, the
        // current count is written with acck. When it is set, a count is read with accl and the
        // array is resized to it before any element is touched.
        if ((*(int*)((nint)archive + 24) & 1) == 0)
        {
            acck(archive, (uint)*(int*)((nint)records + 8));
        }
        else
        {
            nNewLen = accl(archive);
            abrx(records, (int)nNewLen, -1);
        }

        // The element pass reads the data pointer and count after any resize, so on the reading
        // path it covers the slots sized to the stored count. The overload taking a pointer and a
        // count does the per-element work.
        SerializeRecords(archive, *(GRecord**)((nint)records + 4), *(int*)((nint)records + 8));
    }

    internal static unsafe GRecord* GetRecordByIndex(RecordArray* records, int nIndex)
    {
        GRecord* record;
        if (nIndex >= 0 && nIndex < *(int*)((nint)records + 8))
        {
            record = (GRecord*)(*(byte**)((nint)records + 4) + nIndex * 16);
        }
        else
        {
            AfxThrowInvalidArgException();
            record = null;
        }

        return record;
    }

    internal static unsafe GVirtListColumnWidths* InitVirtualListColumnWidths(GVirtListColumnWidths* widths)
    {
        // ngp sets up the width state with 10, and the same pointer is returned so the call can be
        // chained.
        ngp((ColumnWidthState*)widths, 10);
        return widths;
    }

    internal static unsafe MessageMap* GetVirtualListViewMessageMap(GVirtListCtrl* listCtrl)
    {
        return absg();
    }

    internal static unsafe void EnsureHeaderControl(GVirtListCtrl* listCtrl)
    {
        // The header wrapper at +128 is created only once. Later calls see a non-null pointer and
        // do nothing.
        if (*(GHeaderCtrl**)((nint)listCtrl + 128) == null)
        {
            GHeaderCtrl* header;
            // A 144-byte block constructed by uty, with the same unwind guard as the view
            // creators.
            GHeaderCtrl* allocated = (GHeaderCtrl*)@new(144u);
            bool constructed = false;
            try
            {
                if (allocated != null)
                {
                    header = uty(allocated);
                    constructed = true;
                }
                else
                {
                    header = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    ___CxxCallUnwindDelDtor((delegate* <void*, void>)(&FreeMemory), (void*)allocated);
                }
            }

            *(GHeaderCtrl**)((nint)listCtrl + 128) = header;
            // Only when the stored wrapper has no window at +32 is it attached, through adcp, to
            // the header window that aemj returns for the list. If aemj returns null, the wrapper
            // stays stored but unattached.
            if (*(HWND__**)((nint)header + 32) == null)
            {
                CHeaderCtrl* existingHeader =
                            aemj((CListCtrl*)listCtrl);
                if (existingHeader != null)
                {
                    adcp(*(WindowBase**)((nint)listCtrl + 128),
                        *(HWND__**)((nint)existingHeader + 32));
                }
            }
        }
    }

    internal static unsafe void RefreshVirtualListView(GVirtListCtrl* listCtrl)
    {
        adok((WindowBase*)listCtrl);
    }

    internal static unsafe void SetWantEnter(GVirtListCtrl* listCtrl, [MarshalAs(UnmanagedType.U1)] bool WantEnter)
    {
        *(byte*)((nint)listCtrl + 132) = WantEnter == false ? (byte)0 : (byte)1;
    }

    internal static unsafe void SetVirtualListItemCount(GVirtListCtrl* listCtrl, int size)
    {
        // Sends the same message 4143 as SetListItemCount and SetVirtualItemCount. size becomes
        // wParam unchanged, so a negative size arrives as a large unsigned value.
        SendMessageA(*(HWND__**)((nint)listCtrl + 32), 4143u, (uint)size, 0);
    }

    internal static unsafe void OnHeaderNotifyNoop(GVirtListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        *pResult = 0;
    }

    internal static unsafe int GetHeaderItemCount(CHeaderCtrl* header)
    {
        // The same message 4608 is sent inline by AutoFitColumns as its loop bound and by
        // SetVirtualListControlImplementation to find the last column.
        return SendMessageA(*(HWND__**)((nint)header + 32), 4608u, 0u, 0);
    }

    internal static unsafe void SetListItemCount(CListCtrl* listCtrl, int nItems)
    {
        SendMessageA(*(HWND__**)((nint)listCtrl + 32), 4143u, (uint)nItems, 0);
    }

    internal static unsafe MessageMap* GetVirtualRecordListMessageMap(GVirtRecordListCtrl* listCtrl)
    {
        return abtm();
    }

    internal static unsafe void SetVirtualListImplementation(GVirtRecordListCtrl* listCtrl, VirtualListImplementation* pImplementation)
    {
        *(VirtualListImplementation**)((nint)listCtrl + 172) = pImplementation;
        // The implementation pointer is kept at +172 in its derived type and is also handed to
        // absm as the base type, so both layers refer to one object. Replacing it through this
        // method keeps the two in step.
        absm((GVirtListCtrl*)listCtrl, (GVirtListImplBase*)pImplementation);
    }

    internal static unsafe void OnHeaderItemFlagChanged(GVirtRecordListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        // The byte at +176 is set when bit 1 differs between the ints at +20 and +24. For example,
        // 0 and 2 XOR to 2 and set it, while 2 and 2 XOR to 0 and leave it alone. Nothing here
        // ever clears it.
        if (((*(int*)((nint)pNMHDR + 24) ^ *(int*)((nint)pNMHDR + 20)) & 2) != 0)
        {
            *(sbyte*)((nint)listCtrl + 176) = 1;
        }
        *pResult = 0;
    }

    internal static unsafe GRecordImageList* GetRecordImageListField(GVirtRecordListCtrl* listCtrl)
    {
        // Returns the address of a field embedded at +144, not a separate allocation.
        return (GRecordImageList*)((nint)listCtrl + 144);
    }

    internal static unsafe int GetCachedFirstIndex(GVirtRecordListCtrl* listCtrl)
    {
        // The cached range is held in two ints at +136 and +140. These getters only read them, and
        // nothing in this file writes them.
        return *(int*)((nint)listCtrl + 136);
    }

    internal static unsafe int GetCachedLastIndex(GVirtRecordListCtrl* listCtrl)
    {
        return *(int*)((nint)listCtrl + 140);
    }

    internal static unsafe int SetHeaderItemWidth(CHeaderCtrl* header, int nWidth)
    {
        // nWidth goes into wParam with lParam 0, and the send's result is returned as-is.
        return SendMessageA(*(HWND__**)((nint)header + 32), 4628u, (uint)nWidth, 0);
    }

    internal static unsafe CImageList* SetHeaderImageList(
        CHeaderCtrl* header,
        CImageList* pImageList,
        int nImageList)
    {
        _IMAGELIST* imageListHandle;
        // A null CImageList is sent as a null native handle. Otherwise, the handle at +4 of the
        // wrapper is sent.
        if (pImageList == null)
        {
            imageListHandle = null;
        }
        else
        {
            imageListHandle = *(_IMAGELIST**)((nint)pImageList + 4);
        }

        // The control's reply is treated as a native image list handle and turned back into a
        // wrapper by acwv.
        return acwv(
            (_IMAGELIST*)SendMessageA(*(HWND__**)((nint)header + 32), 4616u, (uint)nImageList, (int)imageListHandle));
    }

    internal static unsafe uint GetListViewMode(CListCtrl* listCtrl)
    {
        // Messages 4106 and 4107 form a get and set pair over the same unsigned value.
        return (uint)SendMessageA(*(HWND__**)((nint)listCtrl + 32), 4106u, 0u, 0);
    }

    internal static unsafe int SetListViewMode(CListCtrl* listCtrl, uint nMask)
    {
        return SendMessageA(*(HWND__**)((nint)listCtrl + 32), 4107u, nMask, 0);
    }

    internal static unsafe void SetListControl(GVirtualListCtrlBase* implementation, GVirtualListCtrl* pListCtrl)
    {
        *(GVirtualListCtrl**)((nint)implementation + 4) = pListCtrl;
    }

    internal static unsafe MessageMap* GetVirtualListControlMessageMap(GVirtualListCtrl* listCtrl)
    {
        return abuk();
    }

    internal static unsafe void AttachHeaderControl(GVirtualListCtrl* listCtrl)
    {
        // Here +128 is an embedded wrapper, so its address is passed. In EnsureHeaderControl, by
        // contrast, +128 holds a pointer.
        adcp((WindowBase*)((nint)listCtrl + 128),
            *(HWND__**)((nint)aemj((CListCtrl*)listCtrl) + 32));
    }

    internal static unsafe void SetVirtualItemCount(GVirtualListCtrl* listCtrl, int size)
    {
        SendMessageA(*(HWND__**)((nint)listCtrl + 32), 4143u, (uint)size, 0);
    }

    internal static unsafe void SetVirtualListControlImplementation(GVirtualListCtrl* listCtrl, GVirtualListCtrlBase* pImplementation)
    {
        *(GVirtualListCtrlBase**)((nint)listCtrl + 124) = pImplementation;
        // The last column index is the header count minus one: three columns give 2, and an empty
        // header gives -1, so any stored column of 0 or more counts as out of range.
        int lastColumn = SendMessageA(
            *(HWND__**)((nint)aemj((CListCtrl*)listCtrl) + 32),
            4608u,
            0u,
            0) -
            1;
        // A stored column at +116 beyond the last column resets the pair to 0 and 1. For example,
        // a stored 5 with three columns resets, so abuq is not handed a column past the header's
        // end.
        if (*(int*)((nint)listCtrl + 116) > lastColumn)
        {
            *(int*)((nint)listCtrl + 116) = 0;
            *(int*)((nint)listCtrl + 120) = 1;
        }

        // abuq receives the same kind of pair that OnColumnHeaderClick passes, where that handler
        // always sends 0 as the second value.
        abuq(listCtrl, *(int*)((nint)listCtrl + 116), *(int*)((nint)listCtrl + 120));
    }

    internal static unsafe void AutoFitColumns(GVirtualListCtrl* listCtrl, int minwidth)
    {
        // Message 11 is sent with 0 here and with 1 after the loop, bracketing all the column
        // changes. InvalidateRect with a null rectangle and erase flag 1 then repaints the whole
        // control.
        SendMessageA(*(HWND__**)((nint)listCtrl + 32), 11u, 0u, 0);
        int column = 0;
        int headerWidth;
        HWND__* h;
        CHeaderCtrl* header;
        header = aemj((CListCtrl*)listCtrl);
        h = *(HWND__**)((nint)header + 32);
        // The header and its count are fetched again after each column, so the loop bound follows
        // the header as it is on each pass. With no columns the body is skipped, but the
        // bracketing sends still happen.
        if (column < SendMessageA(h, 4608u, 0u, 0))
        {
            do
            {
                // Each column is sized twice, with the special values 65535 and 65534, and its
                // width is read back after each. The larger reading wins, raised to minwidth if
                // that is bigger.
                SendMessageA(*(HWND__**)((nint)listCtrl + 32), 4126u, (uint)column, 65535);
                int w;
                w = SendMessageA(
                    *(HWND__**)((nint)listCtrl + 32),
                    4125u,
                    (uint)column,
                    0);
                SendMessageA(*(HWND__**)((nint)listCtrl + 32), 4126u, (uint)column, 65534);
                headerWidth = SendMessageA(
                    *(HWND__**)((nint)listCtrl + 32),
                    4125u,
                    (uint)column,
                    0);
                int widest;
                // Example: readings of 80 and 120 give 120. With minwidth 150 the result is 150;
                // with minwidth 50 it stays 120.
                if (w <= headerWidth)
                {
                    widest = headerWidth;
                }
                else
                {
                    widest = w;
                }

                int width;
                if (minwidth > widest)
                {
                    width = minwidth;
                }
                else
                {
                    // larger recomputes the same maximum as widest, so width ends up as
                    // max(minwidth, widest).
                    int larger;
                    if (w <= headerWidth)
                    {
                        larger = headerWidth;
                    }
                    else
                    {
                        larger = w;
                    }

                    width = larger;
                }
                // The width goes out as a 16-bit lParam, the same slot that carried the two
                // special values.
                SendMessageA(*(HWND__**)((nint)listCtrl + 32), 4126u, (uint)column, (ushort)width);
                ++column;
                header = aemj((CListCtrl*)listCtrl);
                h = *(HWND__**)((nint)header + 32);
            }
            while (column < SendMessageA(h, 4608u, 0u, 0));
        }

        SendMessageA(*(HWND__**)((nint)listCtrl + 32), 11u, 1u, 0);
        InvalidateRect(*(HWND__**)((nint)listCtrl + 32), null, 1);
    }

    internal static unsafe void OnColumnHeaderClick(GVirtualListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        // The int at +16 of the notification becomes abuq's first value and 0 its second, which
        // can reset whatever second value the list held.
        abuq(listCtrl, *(int*)((nint)pNMHDR + 16), 0);
        *pResult = 0;
    }

    internal static unsafe void OnHeaderCustomDraw(GVirtualListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        // *pResult becomes 32 when the int at +12 is 1 and 0 when it is 0x10001. Any other value
        // leaves *pResult as the caller set it.
        if (*(int*)((nint)pNMHDR + 12) == 1)
        {
            *pResult = 32;
        }

        if (*(int*)((nint)pNMHDR + 12) == 0x10001)
        {
            *pResult = 0;
        }
    }

    internal static unsafe CRuntimeClass* GetVirtualListRuntimeClass()
    {
        return aeka();
    }

    internal static unsafe MessageMap* GetWebLaunchMessageMap(GWebLaunchStatic* webLaunch)
    {
        return abvd();
    }

    internal static unsafe int OnWebLaunchSetCursor(GWebLaunchStatic* webLaunch, WindowBase* pWnd, uint nHitTest, uint message)
    {
        // The cursor is loaded on first use and cached at +140. If LoadHandCursor yields null, the
        // field stays null and the load is retried on the next call.
        if (*(HICON__**)((nint)webLaunch + 140) == null)
        {
            *(HICON__**)((nint)webLaunch + 140) = (HICON__*)LoadHandCursor();
        }
        HICON__* cursor = *(HICON__**)((nint)webLaunch + 140);
        if (cursor != null)
        {
            SetCursor(cursor);
            return 1;
        }
        // Without a cursor, the call falls through to aceo on the window, and its result is
        // returned in place of 1.
        return aceo((WindowBase*)webLaunch);
    }

    internal static unsafe WindowBase* GetDesktopWindowWrapper()
    {
        return acwp(GetDesktopWindow());
    }

    internal static unsafe void* OpenThemeData(HWND__* hwnd, char* pszClassList)
    {
        // Returns null for every window. No theme function below reads the handle it is given.
        return null;
    }

    internal static unsafe int CloseThemeData(void* hTheme)
    {
        // 0x80004005 is negative as an int, so the HRESULT convention reads it as failure. Every
        // function returning it leaves all of its output pointers untouched.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int DrawThemeBackground(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        tagRECT* pRect,
        tagRECT* pClipRect)
    {
        // Nothing is drawn into hdc, and neither rectangle is read.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int DrawThemeText(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        char* pszText,
        int iCharCount,
        uint dwTextFlags,
        uint dwTextFlags2,
        tagRECT* pRect)
    {
        // pszText and iCharCount are not read, so no text reaches hdc.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeBackgroundContentRect(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        tagRECT* pBoundingRect,
        tagRECT* pContentRect)
    {
        // pContentRect keeps whatever the caller had in it, and the failure code is the only
        // signal.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeBackgroundExtentRect(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        tagRECT* pContentRect,
        tagRECT* pExtentRect)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemePartSize(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        tagRECT* prc,
        THEMESIZE eSize,
        tagSIZE* psz)
    {
        // psz is not filled in, so a caller reading it after a failure sees its previous contents.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeTextExtent(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        char* pszText,
        int iCharCount,
        uint dwTextFlags,
        tagRECT* pBoundingRect,
        tagRECT* pExtentRect)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeTextMetrics(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        tagTEXTMETRICA* ptm)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeBackgroundRegion(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        tagRECT* pRect,
        HRGN__** pRegion)
    {
        // pRegion is not written, so no region handle is created or handed back.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int HitTestThemeBackground(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        uint dwOptions,
        tagRECT* pRect,
        HRGN__* hrgn,
        tagPOINT ptTest,
        ushort* pwHitTestCode)
    {
        // pwHitTestCode is left untouched alongside the failure code.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int DrawThemeEdge(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        tagRECT* pDestRect,
        uint uEdge,
        uint uFlags,
        tagRECT* pContentRect)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int DrawThemeIcon(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        tagRECT* pRect,
        _IMAGELIST* himl,
        int iImageIndex)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int IsThemePartDefined(void* hTheme, int iPartId, int iStateId)
    {
        // Returns a plain 0 rather than a failure code, as IsThemeBackgroundPartiallyTransparent
        // does.
        return 0;
    }

    internal static unsafe int IsThemeBackgroundPartiallyTransparent(void* hTheme, int iPartId, int iStateId)
    {
        return 0;
    }

    internal static unsafe int GetThemeColor(void* hTheme, int iPartId, int iStateId, int iPropId, uint* pColor)
    {
        // pColor is not written; only the failure code comes back.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeMetric(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        int iPropId,
        int* piVal)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeString(
        void* hTheme,
        int iPartId,
        int iStateId,
        int iPropId,
        char* pszBuff,
        int cchMaxBuffChars)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeBool(
        void* hTheme,
        int iPartId,
        int iStateId,
        int iPropId,
        int* pfVal)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeInt(
        void* hTheme,
        int iPartId,
        int iStateId,
        int iPropId,
        int* piVal)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeEnumValue(void* hTheme, int iPartId, int iStateId, int iPropId, int* piVal)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemePosition(void* hTheme, int iPartId, int iStateId, int iPropId, tagPOINT* pPoint)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeFont(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        int iPropId,
        tagLOGFONTA* pFont)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeRect(void* hTheme, int iPartId, int iStateId, int iPropId, tagRECT* pRect)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeMargins(
        void* hTheme,
        HDC__* hdc,
        int iPartId,
        int iStateId,
        int iPropId,
        tagRECT* prc,
        _MARGINS* pMargins)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeIntList(
        void* hTheme,
        int iPartId,
        int iStateId,
        int iPropId,
        _INTLIST* pIntList)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemePropertyOrigin(
        void* hTheme,
        int iPartId,
        int iStateId,
        int iPropId,
        PROPERTYORIGIN* pOrigin)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int SetWindowTheme(HWND__* hwnd, char* pszSubAppName, char* pszSubIdList)
    {
        // The window's theme is not changed; hwnd and both names are ignored.
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeFilename(
        void* hTheme,
        int iPartId,
        int iStateId,
        int iPropId,
        char* pszThemeFileName,
        int cchMaxBuffChars)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe uint GetThemeSysColor(void* hTheme, int iColorId)
    {
        // Returns the fixed value 0xffffff for every color id without reading hTheme.
        return 0xffffffu;
    }

    internal static unsafe HBRUSH__* GetThemeSysColorBrush(void* hTheme, int iColorId)
    {
        // Returns a null brush for every color id.
        return null;
    }

    internal static unsafe int GetThemeSysBool(void* hTheme, int iBoolId)
    {
        // GetThemeSysBool and GetThemeSysSize return 0 for every id.
        return 0;
    }

    internal static unsafe int GetThemeSysSize(void* hTheme, int iSizeId)
    {
        return 0;
    }

    internal static unsafe int GetThemeSysFont(void* hTheme, int iFontId, tagLOGFONTA* plf)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeSysString(void* hTheme, int iStringId, char* pszStringBuff, int cchMaxStringChars)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeSysInt(void* hTheme, int iIntId, int* piValue)
    {
        return unchecked((int)0x80004005);
    }

    internal static int IsAppThemed()
    {
        // Both IsAppThemed and IsThemeActive report 0, in line with OpenThemeData always returning
        // null.
        return 0;
    }

    internal static int IsThemeActive()
    {
        return 0;
    }

    internal static unsafe void* GetWindowTheme(HWND__* hwnd)
    {
        // Returns null for every window, matching OpenThemeData.
        return null;
    }

    internal static unsafe int EnableThemeDialogTexture(HWND__* hwnd, uint dwFlags)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int IsThemeDialogTextureEnabled(HWND__* hwnd)
    {
        return 0;
    }

    internal static uint GetThemeAppProperties()
    {
        // Returns 0, and SetThemeAppProperties discards what it is given, so a set followed by a
        // get still yields 0.
        return 0;
    }

    internal static void SetThemeAppProperties(uint dwFlags)
    {
        // Empty method
    }

    internal static unsafe int GetCurrentThemeName(char* pszThemeFileName, int cchMaxNameChars, char* pszColorBuff, int cchMaxColorChars, char* pszSizeBuff, int cchMaxSizeChars)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int GetThemeDocumentationProperty(
        char* pszThemeName,
        char* pszPropertyName,
        char* pszValueBuff,
        int cchMaxValChars)
    {
        return unchecked((int)0x80004005);
    }

    internal static unsafe int DrawThemeParentBackground(HWND__* hwnd, HDC__* hdc, tagRECT* prc)
    {
        return unchecked((int)0x80004005);
    }

    internal static int EnableTheming(int fEnable)
    {
        // Both enabling and disabling return the same failure code.
        return unchecked((int)0x80004005);
    }

    internal static unsafe CRuntimeClass* GetWaitDialogRuntimeClass()
    {
        return acxg();
    }

    internal static unsafe void DoWaitDialogDataExchange(GWaitDialog* dialog, CDataExchange* pDX)
    {
    }

    internal static unsafe MessageMap* GetWaitDialogMessageMap(GWaitDialog* dialog)
    {
        return abxs();
    }

    internal static unsafe CRuntimeClass* GetDatabaseDialogRuntimeClass()
    {
        return adko();
    }

    internal static unsafe void DoDatabaseDialogDataExchange(GDatabaseDialog* dialog, CDataExchange* pDX)
    {
    }

    internal static unsafe MessageMap* GetDatabaseDialogMessageMap(GDatabaseDialog* dialog)
    {
        return abyc();
    }

    internal static unsafe void OnDatabaseDialogSize(GDatabaseDialog* dialog, uint nType, int cx, int cy)
    {
        // The child host sits at +200 of the dialog. Resize runs only when qyx returns non-null,
        // while aceo runs in every case.
        DatabaseChildHost* host = (DatabaseChildHost*)((nint)dialog + 200);
        if ((object)qyx(host) != null)
        {
            qyy(host).Resize(cx, cy);
        }
        aceo((WindowBase*)dialog);
    }

    internal static unsafe int OnDatabaseDialogDestroy(GDatabaseDialog* dialog)
    {
        // The host is reached at the same +200 as in the size handler. OnClose runs before acmw,
        // and acmw's result is returned.
        qyy((DatabaseChildHost*)((nint)dialog + 200)).OnClose();
        return acmw((WindowBase*)dialog);
    }

    internal static unsafe void OnReadyForPositioning(GDatabaseDialog* dialog, NReadyForPositioning* Notification)
    {
        // The int at +4 of the notification identifies the element that is ready. Zero, or any
        // other element, is ignored.
        uint callingElement = (uint)*(int*)((nint)Notification + 4);
        // dialog here points 188 bytes into the dialog, so dialog - 188 is the dialog's start, and
        // the test matches only notifications from the dialog itself.
        if (callingElement != 0u && (nint)(nuint)callingElement == (nint)dialog - 188)
        {
            // dialog - 156 reaches the dialog's +32 (188 - 156 = 32), the same window handle field
            // the sends in this file read, and it becomes the parent handle for Create.
            IntPtr parentHandle = new IntPtr(*(int*)((nint)dialog - 156));
            qyy((DatabaseChildHost*)((nint)dialog + 12)).Create(parentHandle);
        }
    }

    /// <summary>
    /// Called by the dialog's constructor (native), which makes its handle at +200 (the one the
    /// size and destroy handlers read, and the positioning handler at +12 from the sub-object at
    /// +188) before the window's first WM_SIZE: the choose-database page over the application's
    /// installed databases, served at the application's service port and opened in a browser that
    /// the positioning handler puts into the dialog. The constructor also hands over its view
    /// model's handle (the one GetAllDatabasesViewModelFromHandle reads, whose accessors stand
    /// among the dialog's own and whose type only this dialog uses) and its delegate map: the
    /// 8 bytes between the positioning base (+188, 4 bytes) and +200 can't hold both, so their
    /// offsets are not inferred. The page's events (the chosen path, browse, getting started)
    /// reach the dialog through its delegate proxy.
    /// </summary>
    internal static unsafe void CreateDatabaseDialogContent(GDatabaseDialog* dialog, GcHandleRef2* viewModelHandle, DelegateMapSlot2* delegateMap)
    {
        CCESApp* app = (CCESApp*)GetApp();
        System.Collections.Generic.List<GroupedDatabaseViewModel> databases = new System.Collections.Generic.List<GroupedDatabaseViewModel>();
        // GetDatabaseCount is called again on each pass. new string copies the native category,
        // name and path into managed strings, so the entries do not depend on the native buffers.
        for (int index = 0; index < GetDatabaseCount(app); index++)
        {
            databases.Add(new GroupedDatabaseViewModel(new string(GetDatabaseCategory(app, index)), new string(GetDatabaseName(app, index)), "", new string(GetDatabasePath(app, index))));
        }
        AllDatabasesViewModel viewModel = new AllDatabasesViewModel(databases);
        // The proxy is fetched, and created on first use, before the handlers are joined, so all
        // three events reach one proxy object for this dialog.
        GDatabaseDialog.delegate_proxy_type proxy = GetDatabaseDialogDelegateProxy(delegateMap, dialog);
        viewModel.OnDatabaseClicked += new DatabaseClickedHandler(proxy.OnDatabaseClicked);
        viewModel.OnBrowseClicked += new BrowseClickedHandler(proxy.OnBrowseClicked);
        viewModel.OnGettingStartedClicked += new GettingStartedClickedHandler(proxy.OnGettingStartedClicked);
        // The handle passed in must already be allocated, because converting a zero value throws.
        // Setting Target replaces whatever object the handle held.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)viewModelHandle);
        handle.Target = viewModel;
        // The view model is stored in the handle before HostServicePage is called, so it can
        // already be reached through GetAllDatabasesViewModelFromHandle at that point.
        HostServicePage((DatabaseChildHost*)((nint)dialog + 200), new ChooseDatabaseService(viewModel), "ChooseDatabase");
    }

    [SecuritySafeCritical]
    internal static unsafe AllDatabasesViewModel GetAllDatabasesViewModelFromHandle(GcHandleRef2* handleRef)
    {
        IntPtr handle = new IntPtr(*(int*)handleRef);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // A null Target casts to null, while a target of another type throws InvalidCastException.
        // ResolveAllDatabasesViewModel below has the same body.
        return (AllDatabasesViewModel)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe AllDatabasesViewModel ResolveAllDatabasesViewModel(GcHandleRef2* handleRef)
    {
        IntPtr handle = new IntPtr(*(int*)handleRef);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        return (AllDatabasesViewModel)gcHandle.Target;
    }

    internal static unsafe GDatabaseDialog.delegate_proxy_type GetDatabaseDialogDelegateProxy(DelegateMapSlot2* map, GDatabaseDialog* pNativeTarget)
    {
        // The proxy's handle lives at +4 of the map. abyu reads it and abyt writes it, so the
        // first call creates the proxy and later calls return the same one.
        DelegateMapSlot2* slot = (DelegateMapSlot2*)((nint)map + 4);
        if (abyu((GcHandleSlot3*)slot) == null)
        {
            abyt((GcHandleSlot3*)slot, new GDatabaseDialog.delegate_proxy_type(pNativeTarget));
        }
        return abyu((GcHandleSlot3*)slot);
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe GcHandleSlot3* AllocateNullGcHandle(GcHandleSlot3* slot)
    {
        // GCHandle.Alloc with a null object gives a normal handle with no target yet, which abyu
        // reads as null until abyt sets the proxy.
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    /// <summary>
    /// The proxy slot's setter, which GetDatabaseDialogDelegateProxy calls: the handle from
    /// AllocateNullGcHandle gets the proxy as its target.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void abyt(GcHandleSlot3* slot, GDatabaseDialog.delegate_proxy_type proxy)
    {
        // Setting Target on the existing handle keeps the proxy reachable without allocating a
        // second handle.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)slot);
        handle.Target = proxy;
    }

    /// <summary>
    /// The proxy slot's getter, which GetDatabaseDialogDelegateProxy calls: null until abyt has
    /// set it.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe GDatabaseDialog.delegate_proxy_type abyu(GcHandleSlot3* slot)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)slot);
        return (GDatabaseDialog.delegate_proxy_type)handle.Target;
    }

    /// <summary>
    /// Called by the database home page view's OnCreate (native), once its window exists, with
    /// the slot where it keeps the page's window (read, as the dialogs' are, through qyx and qyy)
    /// and its delegate map; no managed line shows the view's layout, so no offset of it is used.
    /// Creates the home page over the settings that 004's
    /// DatabaseHomepageInitializationSettingsFactory made for the view's database (its tables from
    /// the handle at +20, where InitHomepageSettingsTables stores them), serves it and opens it in
    /// a browser as the dialogs' pages are, and joins its events through the view's delegate
    /// proxy: the browser's Created (on which the view places the page's window), browse to a
    /// subset, display a record, change database and help.
    /// </summary>
    internal static unsafe void CreateDatabaseHomepageContent(GDatabaseHomepageView* view, DatabaseChildHost* host, DelegateMapHost* delegateMap)
    {
        Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* settings = GetHomepageSettings(view);
        // The cast throws if the handle's target is not a List<SettingsTable>. The same list
        // object is handed to the service, not a copy.
        System.Collections.Generic.List<SettingsTable> tables = (System.Collections.Generic.List<SettingsTable>)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)((nint)settings + 20))).Target;
        // Each native string is copied into a new managed string, so the service holds no
        // reference to the settings' buffers.
        LocalizationSettings localization = new LocalizationSettings(new string(GetHomepageDatabaseLanguage(settings)), new string(GetHomepageUILanguage(settings)));
        DatabaseHomepageService service = new DatabaseHomepageService(tables, new string(GetHomepageSelectedDataset(settings)), new string(GetHomepageDatabaseName(settings)), localization);
        GDatabaseHomepageView.delegate_proxy_type proxy = GetDatabaseHomepageDelegateProxy(delegateMap, view);
        // All four service events are joined before hosting, while Created is joined on the object
        // that HostServicePage returns.
        service.Browse += new BrowseToHandler(proxy.OnBrowseTo);
        service.DisplayRecord += new DisplayRecordHandler(proxy.OnDisplayRecord);
        service.ChangeDB += new ChangeDatabaseHandler(proxy.OnChangeDatabase);
        service.Help += new BrowseToHelpHandler(proxy.OnHelp);
        HostServicePage(host, service, "DatabaseHomepage").Created += new Melrezo.WebUI.CreatedHandler(proxy.OnCreated);
    }

    /// <summary>
    /// The home page view's delegate proxy, in the form of the dialogs' getters: created on first
    /// request into the map's handle at +4 and reused after.
    /// </summary>
    internal static unsafe GDatabaseHomepageView.delegate_proxy_type GetDatabaseHomepageDelegateProxy(DelegateMapHost* map, GDatabaseHomepageView* pNativeTarget)
    {
        // Uses the same lazy creation as GetDatabaseDialogDelegateProxy, done inline on the handle
        // at +4 instead of through abyu and abyt. Converting a zero value throws.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)((nint)map + 4));
        if (handle.Target == null)
        {
            handle.Target = new GDatabaseHomepageView.delegate_proxy_type(pNativeTarget);
        }
        return (GDatabaseHomepageView.delegate_proxy_type)handle.Target;
    }
}
