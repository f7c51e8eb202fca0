/*
 * Wraps MFC list-view, combo, toolbar, list-box and archive calls behind helpers for several
 * gallery dialogs, an editable list control and a data-grid dialog. Most helpers reach a control's
 * window handle by reading it 32 bytes into the wrapper object, then send it a Win32 message with
 * SendMessageA. In the main gallery dialog, the list control wrapper sits at offset 552, so its
 * handle is read at 584. Keyboard, notification and scroll handlers check the list's selection or
 * editing state and then refresh buttons, preview or edit mode. The collection helpers index
 * arrays, walk singly linked node chains and stream element blocks through a CArchive in load or
 * store mode.
 */
using ATL;
internal partial class Module1 {
    /// <summary>
    /// Clears the selected state from every selected item, one at a time. Message 4108
    /// (LVM_GETNEXTITEM) with start -1 and flag 2 (LVNI_SELECTED) returns the first selected item,
    /// or -1 when none is left.
    /// </summary>
    internal static unsafe void ClearListItems(GGalleryListCtrl* listCtrl) {
        int item = SendMessageA(*(int*)((nint)listCtrl + 32), 4108u, uint.MaxValue, 2);
        if (item != -1) {
            do {
                // Clearing state bit 2 on this item is what lets the next query move on to another
                // item. Without it the loop would find the same item again and never end.
                SetListItemState((CListCtrl*)listCtrl, item, 0u, 2u);
                item = SendMessageA(*(int*)((nint)listCtrl + 32), 4108u, uint.MaxValue, 2);
            } while (item != -1);
        }
    }
    /// <summary>
    /// Scrolls the list with LVM_ENSUREVISIBLE so that the first selected item is in view. It does
    /// nothing when no item is selected.
    /// </summary>
    internal static unsafe void EnsureFocusedItemVisible(GGalleryListCtrl* listCtrl) {
        int item = SendMessageA(*(int*)((nint)listCtrl + 32), 4108u, uint.MaxValue, 2);
        if (item != -1) {
            SendMessageA(*(int*)((nint)listCtrl + 32), 4115u, (uint)item, 0);
        }
    }
    /// <summary>
    /// Maps a negative index such as the -1 "no selection" result to null, so callers can pass a
    /// selection query straight in.
    /// </summary>
    internal static unsafe GGalleryListCtrl.Data* GetItemDataAt(GGalleryListCtrl* listCtrl, int nItem) {
        if (nItem > -1) {
            return GetListItemData((CListCtrl*)listCtrl, nItem);
        }
        return null;
    }
    /// <summary>
    /// Ignores the dialog pointer and returns the shared static message map for the class.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetGalleryDialogMessageMap(GGalleryDialog* dialog) {
        return GetGalleryDialogThisMessageMap();
    }
    /// <summary>
    /// Binds four dialog control IDs to the wrapper objects embedded in the dialog. The wrappers
    /// sit 116 bytes apart, at 204, 320, 436 and 552, and the last one is the gallery list.
    /// </summary>
    internal static unsafe void DoGalleryDataExchange(GGalleryDialog* dialog, CDataExchange* pDX) {
        DDX_Control(pDX, 1160, (CWnd*)((nint)dialog + 204));
        DDX_Control(pDX, 1146, (CWnd*)((nint)dialog + 320));
        DDX_Control(pDX, 1057, (CWnd*)((nint)dialog + 436));
        DDX_Control(pDX, 1083, (CWnd*)((nint)dialog + 552));
    }
    /// <summary>
    /// Catches key-down messages (256, WM_KEYDOWN) before normal dialog handling. It does this only
    /// while the list has no label-edit control (LVM_GETEDITCONTROL returns no window), so keys
    /// typed into an in-place edit box reach that box. A key it handles returns 1 and the message
    /// goes no further.
    /// </summary>
    internal static unsafe int PreTranslateGalleryMessage(GGalleryDialog* dialog, tagMSG* pMsg) {
        if (*(int*)((nint)pMsg + 4) == 256 && WindowFromHandle(SendMessageA(*(int*)((nint)dialog + 584), 4120u, 0u, 0)) == null) {
            // The message's wParam holds the virtual-key code, and subtracting 46 puts it on a
            // zero base. Delete (46) gives 0, 'C' (67) gives 21, 'V' (86) gives 40, and F2 (113)
            // gives 67.
            switch (*(int*)((nint)pMsg + 8) - 46) {
            case 0:
                HandleDeleteKey(dialog);
                return 1;
            case 21:
                // GetKeyState(17) reads the Ctrl key, and its high byte is nonzero while the key
                // is held. Without Ctrl, 'C' is left to the default dialog handling.
                if ((byte)(GetKeyState(17) >>> 8) != 0) {
                    HandleEdit(dialog);
                    return 1;
                }
                break;
            case 40:
                // Same as above, but for Ctrl+V. A plain 'V' falls through to the base handler.
                if ((byte)(GetKeyState(17) >>> 8) != 0) {
                    HandleCtrlDown(dialog);
                    return 1;
                }
                break;
            case 67:
                DeleteSelected(dialog);
                return 1;
            }
        }
        // Every key that is not handled above, and every other kind of message, goes to the base
        // dialog's pre-translation.
        return PreTranslateDialogMessage((GDialog*)dialog, pMsg);
    }
    /// <summary>
    /// Refreshes the item shown by the dialog, and only when CanGoPrevious reports true. With
    /// exactly one selected item (LVM_GETSELECTEDCOUNT == 1), it shows that item's stored data
    /// value. With zero or several selected, it passes -1.
    /// </summary>
    internal static unsafe void UpdateGalleryState(GGalleryDialog* dialog) {
        if (CanGoPrevious(dialog)) {
            if (SendMessageA(*(int*)((nint)dialog + 584), 4146u, 0u, 0) == 1) {
                int itemData;
                int index = GetCurrentIndex(dialog);
                itemData = GetItemData((GGalleryListCtrl*)((nint)dialog + 552), index);
                ShowGalleryItem(dialog, itemData);
            } else {
                ShowGalleryItem(dialog, -1);
            }
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CanGoPrevious(GGalleryDialog* dialog) {
        return (byte)(SendMessageA(*(int*)((nint)dialog + 932), 1034u, 32909u, 0) == 1 ? 1 : 0) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CanGoNext(GGalleryDialog* dialog) {
        return (byte)(SendMessageA(*(int*)((nint)dialog + 932), 1034u, 32908u, 0) == 1 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Clears the selection through SelectGalleryItem(-1) before scrolling and refreshing. This way
    /// UpdateGalleryState reads the selection as it is after the change.
    /// </summary>
    internal static unsafe void ResetSelection(GGalleryDialog* dialog) {
        SelectGalleryItem(dialog, -1, 0);
        EnsureFocusedItemVisible((GGalleryListCtrl*)((nint)dialog + 552));
        UpdateGalleryState(dialog);
    }
    /// <summary>
    /// Returns the first selected list index, or -1 when nothing is selected.
    /// </summary>
    internal static unsafe int GetCurrentIndex(GGalleryDialog* dialog) {
        return SendMessageA(*(int*)((nint)dialog + 584), 4108u, uint.MaxValue, 2);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DeleteCurrentPicture(GGalleryDialog* dialog) {
        int index = GetCurrentIndex(dialog);
        if (index != -1) {
            // lParam 1 makes WM_NEXTDLGCTL treat wParam as the window handle of the list, rather
            // than as a direction flag. The list must have focus before label editing starts.
            SendMessageA(*(int*)((nint)dialog + 32), 40u, (uint)(*(int*)((nint)dialog + 584)), 1);
            int hasEditor;
            if ((nint)WindowFromHandle(SendMessageA(*(int*)((nint)dialog + 584), 4119u, (uint)index, 0)) == 0) {
                hasEditor = 0;
            } else {
                hasEditor = 1;
            }
            return (byte)hasEditor != 0;
        }
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsListEmpty(GGalleryDialog* dialog) {
        return (byte)(SendMessageA(*(int*)((nint)dialog + 352), 326u, 0u, 0) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Sets control 1061 and control 32905 from the list's selected count. For example, 3 selected
    /// with an empty container at offset 864 gives 1061 disabled and 32905 enabled. 1 selected
    /// enables both controls.
    /// </summary>
    internal static unsafe void UpdateButtonStates(GGalleryDialog* dialog) {
        int selectedCount = SendMessageA(*(int*)((nint)dialog + 584), 4146u, 0u, 0);
        int enableEdit;
        // For a multi-selection, control 1061 is enabled only when the container at offset 864 is
        // not empty. A single selection always enables it.
        if (selectedCount == 1 || (selectedCount > 1 && GetContainerCount(*(int*)((nint)dialog + 864)) > 0)) {
            enableEdit = 1;
        } else {
            enableEdit = 0;
        }
        EnableWindowItem(GetDialogItem((CWnd*)dialog, 1061), enableEdit);
        int enableAny = selectedCount > 0 ? 1 : 0;
        EnableWindowItem(GetDialogItem((CWnd*)dialog, 32905), enableAny);
    }
    internal static unsafe void DeleteSelected(GGalleryDialog* dialog) {
        DeleteCurrentPicture(dialog);
    }
    /// <summary>
    /// Fires when a list item is activated. It opens the current selection and reports 0 (handled)
    /// to the list.
    /// </summary>
    internal static unsafe void OnItemActivate(GGalleryDialog* dialog, tagNMHDR* pNMHDR, int* pResult) {
        OpenSelectedItem(dialog);
        *pResult = 0;
    }
    internal static unsafe void HandleCtrlDown(GGalleryDialog* dialog) {
        ExecuteCtrlDown(dialog);
    }
    internal static unsafe void RefreshView(GGalleryDialog* dialog) {
        RebuildGallery(dialog);
    }
    /// <summary>
    /// Passes the notified item's index, read from offset 12 of the NMLISTVIEW data (iItem), to
    /// SelectGalleryItem.
    /// </summary>
    internal static unsafe void OnItemChanging(GGalleryDialog* dialog, tagNMHDR* pNMHDR, int* pResult) {
        SelectGalleryItem(dialog, *(int*)((nint)pNMHDR + 12), 0);
        *pResult = 0;
    }
    /// <summary>
    /// Runs on every item change, so the buttons are refreshed first. The displayed item is
    /// refreshed only when the selected bit (2) changes between uOldState (offset 24) and uNewState
    /// (offset 20). Focus-only or other state changes skip that refresh.
    /// </summary>
    internal static unsafe void OnItemChanged(GGalleryDialog* dialog, tagNMHDR* pNMHDR, int* pResult) {
        UpdateButtonStates(dialog);
        int becameUnselected, becameSelected;
        uint oldSelected = (uint)(*(int*)((nint)pNMHDR + 24) & 2);
        if (oldSelected != 0u && (*(int*)((nint)pNMHDR + 20) & 2) == 0) {
            becameUnselected = 1;
        } else {
            becameUnselected = 0;
        }
        bool selectionLost = (byte)becameUnselected != 0;
        if ((*(int*)((nint)pNMHDR + 20) & 2) != 0 && oldSelected == 0u) {
            becameSelected = 1;
        } else {
            becameSelected = 0;
        }
        if (selectionLost || (byte)becameSelected != 0) {
            UpdateGalleryState(dialog);
        }
        *pResult = 0;
    }
    /// <summary>
    /// Reinitializes the list's columns before rebuilding the gallery, so the rebuilt rows match
    /// the new column layout.
    /// </summary>
    internal static unsafe void ResetGallery(GGalleryDialog* dialog) {
        InitializeColumns((GGalleryListCtrl*)((nint)dialog + 552));
        RebuildGallery(dialog);
    }
    /// <summary>
    /// Removes all list items before the rebuild, so the rebuild starts from an empty list.
    /// </summary>
    internal static unsafe void ClearGallery(GGalleryDialog* dialog) {
        RemoveAllItems((GGalleryListCtrl*)((nint)dialog + 552));
        RebuildGallery(dialog);
    }
    internal static unsafe void HandleEdit(GGalleryDialog* dialog) {
        EditSelectedItem(dialog);
    }
    /// <summary>
    /// Supplies tooltip text for a notification whose hdr.idFrom (offset 4) is a nonzero control ID
    /// and not a window handle. Flag bit 1 at offset 100 marks the ID as a handle. It returns 1
    /// when it filled in the text and 0 when it did not.
    /// </summary>
    internal static unsafe int OnToolTipText(GGalleryDialog* dialog, uint id, tagNMHDR* pTTTStruct, int* pResult) {
        uint controlId = (uint)(*(int*)((nint)pTTTStruct + 4));
        // Stores the ID as an integer resource reference in lpszText (offset 12) and a module
        // instance from the MFC module state in hinst (offset 96). The tooltip then loads the
        // string resource with that ID.
        if ((*(int*)((nint)pTTTStruct + 100) & 1) == 0 && controlId != 0u) {
            *(int*)((nint)pTTTStruct + 12) = (ushort)controlId;
            *(int*)((nint)pTTTStruct + 96) = *(int*)((nint)AfxGetModuleState() + 12);
            return 1;
        }
        return 0;
    }
    internal static unsafe void OnFocusChanged(GGalleryDialog* dialog, CWnd* pOldWnd) {
    }
    internal static unsafe AFX_MSGMAP* GetCompactMessageMap(GGalleryDialogC* dialog) {
        return GetCompactThisMessageMap();
    }
    /// <summary>
    /// The compact dialog adds no key handling of its own and passes every message to the base
    /// dialog.
    /// </summary>
    internal static unsafe int PreTranslateCompactMessage(GGalleryDialogC* dialog, tagMSG* pMsg) {
        return PreTranslateDialogMessage((GDialog*)dialog, pMsg);
    }
    internal static unsafe void OnCompactNotify(GGalleryDialogC* dialog, tagNMHDR* notifyHeader, int* pResult) {
        *pResult = 0;
    }
    internal static unsafe void OnCompactInitDialog(GGalleryDialogC* dialog) {
        BaseDialogOnDestroy((CDialog*)dialog);
    }
    /// <summary>
    /// Moves the single selection one item forward and wraps at the end. For example, with 5 items
    /// and item 4 selected, next is 5, which is not less than the count from LVM_GETITEMCOUNT, so
    /// it becomes 0.
    /// </summary>
    internal static unsafe void AdvanceSelection(GGalleryDialogC* dialog, uint nIDEvent) {
        int next;
        int current = SendMessageA(*(int*)((nint)dialog + 584), 4108u, uint.MaxValue, 2);
        next = current + 1;
        int listHandle = *(int*)((nint)dialog + 584);
        if (next >= SendMessageA(listHandle, 4100u, 0u, 0)) {
            next = 0;
        }
        // A current value of -1 means no selection, so there is nothing to clear and item 0
        // becomes selected.
        if (current > -1) {
            SetListItemState((CListCtrl*)((nint)dialog + 552), current, 0u, 2u);
        }
        SetListItemState((CListCtrl*)((nint)dialog + 552), next, 2u, 2u);
        // Passes the timer message on to default processing after the selection has moved.
        DefaultWindowProc((CWnd*)dialog);
    }
    internal static unsafe void OnListItemNotify(GGalleryDialogC* dialog, tagNMHDR* pNMHDR, int* pResult) {
    }
    internal static unsafe AFX_MSGMAP* GetGroupsMessageMap(GGalleryGroupsDialog* dialog) {
        return GetGroupsThisMessageMap();
    }
    /// <summary>
    /// Binds control 1162 to the list wrapper at offset 200. That wrapper's handle is at 232, which
    /// the group helpers below use.
    /// </summary>
    internal static unsafe void DoGroupsDataExchange(GGalleryGroupsDialog* dialog, CDataExchange* pDX) {
        DDX_Control(pDX, 1162, (CWnd*)((nint)dialog + 200));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsItemSelected(GGalleryGroupsDialog* dialog, int item) {
        // Asks for item state (mask 8, state mask 2) and treats only a result of 1 as selected.
        return (byte)(GetListItem((CListCtrl*)((nint)dialog + 200), item, 0, 8u, 0, 0, 2u, 2u, 0) == 1 ? 1 : 0) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsItemSelected(GGalleryGroupsDialog* dialog, NativeStringBuffer* Selection) {
        int index = FindGroupIndex(dialog, Selection);
        if (index != -1) {
            return IsItemSelected(dialog, index);
        }
        return false;
    }
    /// <summary>
    /// Enables controls 1148 and 1149 together, both on the single test of whether any group is
    /// selected.
    /// </summary>
    internal static unsafe void UpdateGroupButtons(GGalleryGroupsDialog* dialog) {
        int selected = SendMessageA(*(int*)((nint)dialog + 232), 4108u, uint.MaxValue, 2);
        int hasSelectionForEdit;
        if (selected == -1) {
            hasSelectionForEdit = 0;
        } else {
            hasSelectionForEdit = 1;
        }
        int enableDelete;
        int enableEdit = hasSelectionForEdit;
        EnableWindowItem(GetDialogItem((CWnd*)dialog, 1148), enableEdit);
        int hasSelectionForDelete;
        if (selected == -1) {
            hasSelectionForDelete = 0;
        } else {
            hasSelectionForDelete = 1;
        }
        enableDelete = hasSelectionForDelete;
        EnableWindowItem(GetDialogItem((CWnd*)dialog, 1149), enableDelete);
    }
    /// <summary>
    /// Loads the group list into the string at offset 484 and attaches the handle at 492, then runs
    /// the base dialog initialization.
    /// </summary>
    internal static unsafe void InitGroupsDialog(GGalleryGroupsDialog* dialog) {
        LoadGroups(dialog, (NativeStringBuffer*)((nint)dialog + 484));
        AttachHandle(*(int*)((nint)dialog + 492));
        BaseDialogInit((CDialog*)dialog);
    }
    /// <summary>
    /// Detaches the handle at 492 before the base destroy runs, the reverse of the order used in
    /// InitGroupsDialog.
    /// </summary>
    internal static unsafe void DestroyGroupsDialog(GGalleryGroupsDialog* dialog) {
        DetachHandle(*(int*)((nint)dialog + 492));
        BaseDialogOnDestroy((CDialog*)dialog);
    }
    /// <summary>
    /// Focuses the groups list and starts label editing on its first selected item, the same
    /// pattern as DeleteCurrentPicture. It does nothing when no group is selected.
    /// </summary>
    internal static unsafe void DeleteGroup(GGalleryGroupsDialog* dialog) {
        int selected = SendMessageA(*(int*)((nint)dialog + 232), 4108u, uint.MaxValue, 2);
        if (selected != -1) {
            SendMessageA(*(int*)((nint)dialog + 32), 40u, (uint)(*(int*)((nint)dialog + 232)), 1);
            WindowFromHandle(SendMessageA(*(int*)((nint)dialog + 232), 4119u, (uint)selected, 0));
        }
    }
    internal static unsafe void OnGroupSelectionChanged(GGalleryGroupsDialog* dialog, tagNMHDR* pNMHDR, int* pResult) {
        UpdateGroupButtons(dialog);
        *pResult = 0;
    }
    internal static unsafe AFX_MSGMAP* GetPicturePropertiesMessageMap(GGalleryPictureProperties* dialog) {
        return GetPicturePropertiesThisMessageMap();
    }
    /// <summary>
    /// Binds two controls by wrapper, then exchanges four text fields with the string buffers at
    /// 440 to 452. These are copied in or out depending on the direction of the exchange.
    /// </summary>
    internal static unsafe void DoPicturePropertiesDataExchange(GGalleryPictureProperties* dialog, CDataExchange* pDX) {
        DDX_Control(pDX, 1176, (CWnd*)((nint)dialog + 324));
        DDX_Control(pDX, 1169, (CWnd*)((nint)dialog + 200));
        DDX_Text(pDX, 1164, (NativeStringBuffer*)((nint)dialog + 440));
        DDX_Text(pDX, 1165, (NativeStringBuffer*)((nint)dialog + 444));
        DDX_Text(pDX, 1166, (NativeStringBuffer*)((nint)dialog + 448));
        DDX_Text(pDX, 1167, (NativeStringBuffer*)((nint)dialog + 452));
    }
    /// <summary>
    /// Detaches the handle at offset 460 before the base dialog destroy.
    /// </summary>
    internal static unsafe void DestroyPictureProperties(GGalleryPictureProperties* dialog) {
        DetachHandle(*(int*)((nint)dialog + 460));
        BaseDialogOnDestroy((CDialog*)dialog);
    }
    /// <summary>
    /// Reads the element count of the list, stored at offset 12.
    /// </summary>
    internal static unsafe int GetObjectCount(ObjectList4* list) {
        return *(int*)((nint)list + 12);
    }
    /// <summary>
    /// Returns the address of the head node's element, 8 bytes into the node, past its link fields.
    /// An empty list (head 0) throws an invalid-argument exception.
    /// </summary>
    internal static unsafe int* GetElementAddress(ObjectList4* list) {
        uint headNode = (uint)(*(int*)((nint)list + 4));
        if (headNode == 0u) {
            AfxThrowInvalidArgException();
        }
        return (int*)(headNode + 8u);
    }
    /// <summary>
    /// Walks every node of pNewList, reads the next link before processing, and recurses with the
    /// node's element treated as another list. A null pNewList, including a null element reached by
    /// the recursion, throws.
    /// </summary>
    internal static unsafe void CopyListElements(ObjectList4* list, ObjectList4* pNewList) {
        if (pNewList == null) {
            AfxThrowInvalidArgException();
        }
        __POSITION* position = (__POSITION*)*(int*)((nint)pNewList + 4);
        if (position != null) {
            do {
                ObjectList4.CNode* node = (ObjectList4.CNode*)position;
                position = (__POSITION*)*(int*)position;
                CopyListElements(list, (ObjectList4*)*(int*)((nint)node + 8));
            } while (position != null);
        }
    }
    internal static unsafe __POSITION* GetHeadPosition(ObjectList4* list) {
        return (__POSITION*)*(int*)((nint)list + 4);
    }
    /// <summary>
    /// Returns the element address of the node at *rPosition and moves *rPosition to that node's
    /// next link. After the last node, *rPosition becomes null, which ends a walk started from
    /// GetHeadPosition.
    /// </summary>
    internal static unsafe int* GetNextElement(ObjectList4* list, __POSITION** rPosition) {
        ObjectList4.CNode* node = (ObjectList4.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (int*)((nint)node + 8);
    }
    /// <summary>
    /// The buffer size is fixed at 10 bytes, so the digits, any sign and the terminator must fit in
    /// 10 bytes. Radix is passed through to _itoa_s unchanged.
    /// </summary>
    internal static unsafe int IntToString(int _Value, NumberTextBuffer* _Dest, int _Radix) {
        return _itoa_s(_Value, (sbyte*)_Dest, 10u, _Radix);
    }
    /// <summary>
    /// Searches the list box starting after nIndexStart with message 418. It returns the matching
    /// index, or the list box error value from the control.
    /// </summary>
    internal static unsafe int FindStringIndex(CListBox* listBox, int nIndexStart, sbyte* lpszFind) {
        return SendMessageA(*(int*)((nint)listBox + 32), 418u, (uint)nIndexStart, lpszFind);
    }
    internal static unsafe void PreSubclassCheckList(CCheckListBox* checkList) {
        ListBoxPreSubclass((CListBox*)checkList);
    }
    /// <summary>
    /// Sets the byte at offset 36 of the window object to 1.
    /// </summary>
    internal static unsafe void SetDirtyFlag(CWnd* window) {
        *(sbyte*)((nint)window + 36) = 1;
    }
    /// <summary>
    /// Sends LVM_FINDITEMA starting after nStart, and returns the found index or -1.
    /// </summary>
    internal static unsafe int FindListItem(CListCtrl* listCtrl, tagLVFINDINFOA* pFindInfo, int nStart) {
        return SendMessageA(*(int*)((nint)listCtrl + 32), 4109u, (uint)nStart, pFindInfo);
    }
    internal static unsafe uint GetTempFileName(sbyte* lpPathName, sbyte* lpPrefixString, uint uUnique, sbyte* lpTempFileName) {
        return GetTempFileNameA(lpPathName, lpPrefixString, uUnique, lpTempFileName);
    }
    internal static unsafe int DeleteFile(sbyte* lpFileName) {
        return DeleteFileA(lpFileName);
    }
    /// <summary>
    /// Reads the menu handle at offset 4 of the CMenu wrapper and returns what EnableMenuItem
    /// returns.
    /// </summary>
    internal static unsafe uint EnableMenuItemById(CMenu* menu, uint nIDEnableItem, uint nEnable) {
        return (uint)EnableMenuItem(*(int*)((nint)menu + 4), nIDEnableItem, nEnable);
    }
    internal static unsafe void HandleDropFiles(CWnd* window, HDROP__* hDropInfo) {
        DefaultWindowProc(window);
    }
    /// <summary>
    /// Reads lpstrFile (offset 28) of the dialog's OPENFILENAME structure and returns it as the
    /// start position. A null buffer gives a null position.
    /// </summary>
    internal static unsafe __POSITION* GetFirstSelectedFilePosition(CFileDialog* fileDialog) {
        return (__POSITION*)*(int*)((nint)GetOpenFileNameStruct(fileDialog) + 28);
    }
    /// <summary>
    /// Sends message 1034 for button nID and returns the raw reply. CanGoPrevious and CanGoNext
    /// send the same message.
    /// </summary>
    internal static unsafe int GetToolBarButtonState(CToolBarCtrl* toolBar, int nID) {
        return SendMessageA(*(int*)((nint)toolBar + 32), 1034u, (uint)nID, 0);
    }
    internal static unsafe void SetDragAccept(CWnd* window, int bAccept) {
        DragAcceptFiles(*(int*)((nint)window + 32), bAccept);
    }
    /// <summary>
    /// Sends message 4138 with the item index and returns the list's raw reply.
    /// </summary>
    internal static unsafe int GetCountPerPage(CListCtrl* listCtrl, int nItem) {
        return SendMessageA(*(int*)((nint)listCtrl + 32), 4138u, (uint)nItem, 0);
    }
    internal static unsafe AFX_MSGMAP* GetComboMessageMap(GCombo* combo) {
        return GetComboThisMessageMap();
    }
    /// <summary>
    /// Stores the column index at offset 8 of the column object.
    /// </summary>
    internal static unsafe void SetColumnIndex(GListControlColumn* column, int iCol) {
        *(int*)((nint)column + 8) = iCol;
    }
    internal static unsafe void ResetEditor(EditorControl* editor) {
        ResetEditorBase((EditorControlBase*)editor);
    }
    internal static unsafe AFX_MSGMAP* GetEditableMessageMap(GEditableListControl* control) {
        return GetEditableThisMessageMap();
    }
    /// <summary>
    /// Links the item record to its owning control at offset 12. It allocates a new 28-byte row
    /// holding a 10-slot pointer array, inserts it at iItem in the row array at offset 148, and
    /// stores pLC in slot iSubItem of that row.
    /// </summary>
    internal static unsafe void InsertEditableItem(GEditableListControl* control, int iItem, int iSubItem, GListControlCtrl* pLC) {
        *(int*)((nint)pLC + 12) = (int)control;
        LCItem* allocated = (LCItem*)@new(28u);
        bool constructed = false;
        LCItem* item;
        // If sizing the new row throws, the flag stays false and the finally block frees the raw
        // allocation, so the failed row is not left allocated.
        try {
            if (allocated != null) {
                SetArraySize((PointerArray*)allocated, 10);
                item = allocated;
            } else {
                item = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)allocated);
            }
        }
        InsertItemAt((ItemArray2*)((nint)control + 148), iItem, item, 1);
        *(int*)GetArrayElement((PointerArray*)item, iSubItem) = (int)pLC;
    }
    internal static unsafe void OnEditNotify(GEditableListControl* control, tagNMHDR* pNMHDR, int* pResult) {
        *pResult = 0;
    }
    internal static unsafe void OnEditNotifyForward(GEditableListControl* control, tagNMHDR* pNMHDR, int* pResult) {
        OnEditNotify(control, pNMHDR, pResult);
    }
    /// <summary>
    /// Sets the result before calling EndEditing, so the notification is reported as handled
    /// whatever EndEditing does.
    /// </summary>
    internal static unsafe void OnEndEdit(GEditableListControl* control, tagNMHDR* pNMHDR, int* pResult) {
        *pResult = 0;
        EndEditing(control);
    }
    /// <summary>
    /// Adds extended style 32 (LVS_EX_FULLROWSELECT) to the list's existing extended styles, then
    /// attaches the header's window handle to the object at offset 296. It returns 0 when no header
    /// control exists.
    /// </summary>
    internal static unsafe int OnCreateEditable(GEditableListControl* control, tagCREATESTRUCTA* lpCreateStruct) {
        CHeaderCtrl* header;
        uint extendedStyle = (uint)(SendMessageA(*(int*)((nint)control + 32), 4151u, 0u, 0) | 32);
        SendMessageA(*(int*)((nint)control + 32), 4150u, 0u, (int)extendedStyle);
        header = GetHeaderCtrl((CListCtrl*)control);
        if (header == null) {
            return 0;
        }
        AttachHeaderWindow(*(int*)((nint)control + 296), *(int*)((nint)header + 32));
        // Start at -1 and flip it with ~ to 0 when default creation succeeds. So success returns
        // 0, and a default result of -1 returns -1.
        int result = -1;
        if (DefaultWindowProc((CWnd*)control) != -1) {
            result = ~result;
        }
        return result;
    }
    internal static unsafe void OnHeaderNotify(GEditableListControl* control, tagNMHDR* pNotifyStruct, int* result) {
        EndEditing(control);
        *result = 0;
    }
    /// <summary>
    /// Repeats the style and header setup from creation, and then invalidates the virtual list so
    /// it redraws. Without a header it changes only the style.
    /// </summary>
    internal static unsafe void RefreshHeader(GEditableListControl* control) {
        CHeaderCtrl* header;
        uint extendedStyle = (uint)(SendMessageA(*(int*)((nint)control + 32), 4151u, 0u, 0) | 32);
        SendMessageA(*(int*)((nint)control + 32), 4150u, 0u, (int)extendedStyle);
        header = GetHeaderCtrl((CListCtrl*)control);
        if (header != null) {
            AttachHeaderWindow(*(int*)((nint)control + 296), *(int*)((nint)header + 32));
            InvalidateVirtList((GVirtListCtrl*)control);
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OnCustomDraw(GEditableListControl* control, tagNMLVCUSTOMDRAW* lplvcd, uint state) {
        if ((state & 2u) != 0u) {
            int windowHandle;
            if (control == null) {
                windowHandle = 0;
            } else {
                windowHandle = *(int*)((nint)control + 32);
            }
            // A null control gives handle 0, so the focused branch is taken only if no window has
            // focus.
            if (!((nint)(nuint)(uint)windowHandle != (nint)GetFocus())) {
                *(int*)((nint)lplvcd + 52) = (int)GetSysColor(13);
                *(int*)((nint)lplvcd + 48) = (int)GetSysColor(14);
            } else {
                *(int*)((nint)lplvcd + 52) = (int)GetSysColor(15);
                *(int*)((nint)lplvcd + 48) = (int)GetSysColor(18);
            }
        } else {
            *(int*)((nint)lplvcd + 52) = (int)GetSysColor(5);
            *(int*)((nint)lplvcd + 48) = (int)GetSysColor(18);
        }
        return true;
    }
    internal static unsafe void OnLButtonDown(GEditableListControl* control, uint nFlags, CPoint point) {
        HandleLButtonDown(control);
    }
    internal static unsafe void OnVScroll(GEditableListControl* control, uint nSBCode, uint nPos, CScrollBar* pScrollBar) {
        // A nonzero value at offset 264 is treated as an edit in progress. Scrolling then ends the
        // edit instead of moving the list.
        if (*(int*)((nint)control + 264) != 0) {
            EndEditing(control);
        } else {
            BaseOnVScroll((CWnd*)control, nSBCode, nPos, pScrollBar);
        }
    }
    internal static unsafe void OnHScroll(GEditableListControl* control, uint nSBCode, uint nPos, CScrollBar* pScrollBar) {
        // Same rule for horizontal scrolling: an open edit is ended and the scroll is dropped.
        if (*(int*)((nint)control + 264) != 0) {
            EndEditing(control);
        } else {
            BaseOnHScroll((CWnd*)control, nSBCode, nPos, pScrollBar);
        }
    }
    internal static unsafe int OnMouseWheel(GEditableListControl* control, uint nFlags, short zDelta, CPoint pt) {
        // Ending an open edit uses up the wheel message and returns 1. Otherwise the default
        // handler scrolls the list.
        if (*(int*)((nint)control + 264) != 0) {
            EndEditing(control);
            return 1;
        }
        return DefaultWindowProc((CWnd*)control);
    }
    /// <summary>
    /// Any message routed here ends the current edit and returns 0.
    /// </summary>
    internal static unsafe int OnDefaultMessage(GEditableListControl* control, uint wParam, int lParam) {
        EndEditing(control);
        return 0;
    }
    /// <summary>
    /// Returns the array size minus one, so an empty array gives -1.
    /// </summary>
    internal static unsafe int GetLastIndex(ItemArray2* items) {
        return *(int*)((nint)items + 8) - 1;
    }
    /// <summary>
    /// Resets the list fields at offsets 4, 8, 12 and 16 to zero and releases the memory blocks at
    /// offset 20. The list is then an empty list with no blocks.
    /// </summary>
    internal static unsafe void RemoveAllColumns(ColumnList* list) {
        ColumnList.CNode* node = (ColumnList.CNode*)*(int*)((nint)list + 4);
        if (node != null) {
            do {
                node = (ColumnList.CNode*)*(int*)node;
            } while (node != null);
        }
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        FreePlexChain(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }
    internal static unsafe int GetColumnCount(ColumnArray* columns) {
        return *(int*)((nint)columns + 8);
    }
    /// <summary>
    /// Shrinks the array to size 0. A grow-by of -1 keeps the array's current growth setting.
    /// </summary>
    internal static unsafe void ClearColumns(ColumnArray* columns) {
        SetColumnArraySize(columns, 0, -1);
    }
    /// <summary>
    /// Checks 0 &lt;= nIndex &lt; size (offset 8) and returns the address of the 4-byte slot, data
    /// + nIndex*4. For example, index 3 gives data + 12. Out-of-range input throws an
    /// invalid-argument exception.
    /// </summary>
    internal static unsafe GListControlColumn** GetColumnPtr(ColumnArray* columns, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)columns + 8)) {
            return (GListControlColumn**)(nIndex * 4 + *(int*)((nint)columns + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Bit 1 at offset 24 of the archive is set when loading. When storing, the count is written.
    /// When loading, the count is read and the array resized, so the pointer block read next has
    /// room.
    /// </summary>
    internal static unsafe void SerializeColumns(ColumnArray* columns, CArchive* archive) {
        if ((*(int*)((nint)archive + 24) & 1) == 0) {
            ArchiveWriteCount(archive, (uint)(*(int*)((nint)columns + 8)));
        } else {
            uint count = ArchiveReadCount(archive);
            SetColumnArraySize(columns, (int)count, -1);
        }
        SerializeColumnPointers(archive, (GListControlColumn**)*(int*)((nint)columns + 4), *(int*)((nint)columns + 8));
    }
    /// <summary>
    /// Same bounds-checked 4-byte slot lookup as GetColumnPtr, for the row array.
    /// </summary>
    internal static unsafe LCItem** GetItemPtr(ItemArray2* items, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)items + 8)) {
            return (LCItem**)(nIndex * 4 + *(int*)((nint)items + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe int GetColumnListCount(ColumnList* list) {
        return *(int*)((nint)list + 12);
    }
    internal static unsafe __POSITION* GetColumnListHead(ColumnList* list) {
        return (__POSITION*)*(int*)((nint)list + 4);
    }
    /// <summary>
    /// Returns the element address of the current node (offset 8) and moves *rPosition to that
    /// node's next link.
    /// </summary>
    internal static unsafe ColumnEntry** GetNextColumnNode(ColumnList* list, __POSITION** rPosition) {
        ColumnList.CNode* node = (ColumnList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (ColumnEntry**)((nint)node + 8);
    }
    /// <summary>
    /// Streams nCount raw 4-byte values, in chunks of at most 536870911 elements. That limit keeps
    /// chunk*4 (2147483644 at most) inside an int-sized byte count. A null buffer is allowed only
    /// when nCount is 0.
    /// </summary>
    internal static unsafe void SerializeElementPointers(CArchive* ar, ColumnEntry** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            uint remaining = (uint)nCount;
            ColumnEntry** current = pElements;
            if ((uint)nCount > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    } else {
                        chunk = 536870911u;
                    }
                    ArchiveWrite(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = (ColumnEntry**)((int)(chunk * 4u) + (nint)current);
                } while (remaining > 0u);
            }
        } else {
            uint remaining = (uint)nCount;
            ColumnEntry** current = pElements;
            if ((uint)nCount > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    } else {
                        chunk = 536870911u;
                    }
                    uint byteCount = chunk * 4u;
                    // A short read means the archive ran out of data. It raises an archive
                    // exception with cause 3 instead of leaving part of the buffer unfilled.
                    if (ArchiveRead(ar, (void*)current, byteCount) != byteCount) {
                        AfxThrowArchiveException(3, null);
                        break;
                    }
                    remaining = remaining - chunk;
                    current = (ColumnEntry**)((int)(chunk * 4u) + (nint)current);
                } while (remaining > 0u);
            }
        }
    }
    /// <summary>
    /// Same chunked raw-pointer streaming as SerializeElementPointers, for column pointers.
    /// SerializeColumns calls it after the count has been written or read.
    /// </summary>
    internal static unsafe void SerializeColumnPointers(CArchive* ar, GListControlColumn** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            uint remaining = (uint)nCount;
            GListControlColumn** current = pElements;
            if ((uint)nCount > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    } else {
                        chunk = 536870911u;
                    }
                    ArchiveWrite(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = (GListControlColumn**)((int)(chunk * 4u) + (nint)current);
                } while (remaining > 0u);
            }
        } else {
            uint remaining = (uint)nCount;
            GListControlColumn** current = pElements;
            if ((uint)nCount > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    } else {
                        chunk = 536870911u;
                    }
                    uint byteCount = chunk * 4u;
                    if (ArchiveRead(ar, (void*)current, byteCount) != byteCount) {
                        AfxThrowArchiveException(3, null);
                        break;
                    }
                    remaining = remaining - chunk;
                    current = (GListControlColumn**)((int)(chunk * 4u) + (nint)current);
                } while (remaining > 0u);
            }
        }
    }
    /// <summary>
    /// Same bounds-checked 4-byte slot lookup as GetItemPtr.
    /// </summary>
    internal static unsafe LCItem** GetItemPtrByIndex(ItemArray2* items, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)items + 8)) {
            return (LCItem**)(nIndex * 4 + *(int*)((nint)items + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Returns the element address inside the node, 8 bytes past the node's link fields. The list
    /// argument is not used.
    /// </summary>
    internal static unsafe ColumnEntry** GetNodeData(ColumnList* list, __POSITION* position) {
        return (ColumnEntry**)((nint)position + 8);
    }
    /// <summary>
    /// Walks nIndex links from the head. For example, index 2 returns head-&gt;next-&gt;next. An
    /// index that is negative or not below the count at offset 12 returns null.
    /// </summary>
    internal static unsafe __POSITION* GetNodeAt(ColumnList* list, int nIndex) {
        if (nIndex < *(int*)((nint)list + 12) && nIndex >= 0) {
            ColumnList.CNode* node = (ColumnList.CNode*)*(int*)((nint)list + 4);
            if (nIndex != 0) {
                do {
                    nIndex = nIndex - 1;
                    node = (ColumnList.CNode*)*(int*)node;
                } while (nIndex != 0);
            }
            return (__POSITION*)node;
        }
        return null;
    }
    /// <summary>
    /// Writes the key into the first field of the association and returns the same pointer, so the
    /// call can be chained.
    /// </summary>
    internal static unsafe IntMap.CAssoc* SetIntMapAssocKey(IntMap.CAssoc* assoc, int key) {
        *(int*)assoc = key;
        return assoc;
    }
    internal static unsafe IntMap.CPair* SetIntMapPairKey(IntMap.CPair* pair, int keyval) {
        *(int*)pair = keyval;
        return pair;
    }
    /// <summary>
    /// Returns the list's extended style bits (message 4151) as an unsigned value.
    /// </summary>
    internal static unsafe uint GetHeaderItemCount(CListCtrl* listCtrl) {
        return (uint)SendMessageA(*(int*)((nint)listCtrl + 32), 4151u, 0u, 0);
    }
    internal static unsafe int IntersectRects(CRect* rect, tagRECT* lpRect1, tagRECT* lpRect2) {
        return IntersectRect((tagRECT*)rect, lpRect1, lpRect2);
    }
    /// <summary>
    /// Stores the width in the integer map at offset 236, keyed by column index.
    /// </summary>
    internal static unsafe void SetColumnWidth(GEditableListControl* control, int iCol, int iWidth) {
        *GetIntMapValueRef((IntMap*)((nint)control + 236), iCol) = iWidth;
    }
    internal static unsafe void DoEditDataGridExchange(GEditDataGridDlg* dialog, CDataExchange* pDX) {
        DDX_Control(pDX, 1509, (CWnd*)((nint)dialog + 200));
    }
    internal static unsafe AFX_MSGMAP* GetEditDataGridMessageMap(GEditDataGridDlg* dialog) {
        return GetEditDataGridThisMessageMap();
    }
    /// <summary>
    /// Passes the graph object stored at offset 500 to the lookup, together with the constraint
    /// values and parameter names.
    /// </summary>
    internal static unsafe GGridGraphPoint* GetGridGraphPoint(GEditDataGridDlg* dialog, DoubleArray* pConstraintValues, ElementArray* pParamNames) {
        return LookupGridGraphPoint(*(int*)((nint)dialog + 500), pConstraintValues, pParamNames);
    }
    internal static unsafe void DestroyEditDataGrid(GEditDataGridDlg* dialog) {
        FillEditDataGrid(dialog);
        BaseDialogInit((CDialog*)dialog);
    }
    /// <summary>
    /// Same recursive node walk as CopyListElements: each node's element is processed as another
    /// list, and a null list throws.
    /// </summary>
    internal static unsafe void CopyElementNodes(ElementList2* list, ElementList2* pNewList) {
        if (pNewList == null) {
            AfxThrowInvalidArgException();
        }
        __POSITION* position = (__POSITION*)*(int*)((nint)pNewList + 4);
        if (position != null) {
            do {
                ElementList2.CNode* node = (ElementList2.CNode*)position;
                position = (__POSITION*)*(int*)position;
                CopyElementNodes(list, (ElementList2*)*(int*)((nint)node + 8));
            } while (position != null);
        }
    }
    internal static unsafe void SetIntValue(IntMap* map, int key, int newValue) {
        *GetIntMapValueRef(map, key) = newValue;
    }
    /// <summary>
    /// The elements are 8-byte doubles, so index 2 gives data + 16. Out-of-range input throws.
    /// </summary>
    internal static unsafe double* GetDoubleAt(DoubleArray* values, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)values + 8)) {
            return (double*)(nIndex * 8 + *(int*)((nint)values + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Bounds-checked lookup of a 4-byte string slot in the names array.
    /// </summary>
    internal static unsafe NativeStringBuffer* GetStringAt(ElementArray* names, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)names + 8)) {
            return (NativeStringBuffer*)(nIndex * 4 + *(int*)((nint)names + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe int GetConstraintCount(ConstraintArray* constraints) {
        return *(int*)((nint)constraints + 8);
    }
    /// <summary>
    /// Appends at the index equal to the current size and returns that index. For example, a size
    /// of 4 writes slot 4, returns 4, and leaves the size at 5.
    /// </summary>
    internal static unsafe int AddConstraint(ConstraintArray* constraints, GridConstraint* newElement) {
        int index = *(int*)((nint)constraints + 8);
        SetConstraintAtGrow(constraints, index, newElement);
        return index;
    }
    internal static unsafe GridConstraint** GetConstraintPtr(ConstraintArray* constraints, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)constraints + 8)) {
            return (GridConstraint**)(nIndex * 4 + *(int*)((nint)constraints + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Writes the count when storing, or reads it and resizes when loading. The element block is
    /// then streamed through the array's buffer.
    /// </summary>
    internal static unsafe void SerializeConstraints(ConstraintArray* constraints, CArchive* archive) {
        if ((*(int*)((nint)archive + 24) & 1) == 0) {
            ArchiveWriteCount(archive, (uint)(*(int*)((nint)constraints + 8)));
        } else {
            uint count = ArchiveReadCount(archive);
            SetConstraintArraySize(constraints, (int)count, -1);
        }
        SerializeGridConstraintElements(archive, (GridConstraint**)*(int*)((nint)constraints + 4), *(int*)((nint)constraints + 8));
    }
    /// <summary>
    /// Appends the flag at the end through SetFlagAtGrow and returns its new index.
    /// </summary>
    internal static unsafe int AddFlag(FlagArray* flags, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool newElement) {
        int index = *(int*)((nint)flags + 8);
        SetFlagAtGrow(flags, index, newElement);
        return index;
    }
    /// <summary>
    /// Same count-then-elements order as SerializeConstraints. On load, the resize gives the flag
    /// buffer room before the elements are read.
    /// </summary>
    internal static unsafe void SerializeFlags(FlagArray* flags, CArchive* archive) {
        if ((*(int*)((nint)archive + 24) & 1) == 0) {
            ArchiveWriteCount(archive, (uint)(*(int*)((nint)flags + 8)));
        } else {
            uint count = ArchiveReadCount(archive);
            SetFlagArraySize(flags, (int)count, -1);
        }
        SerializeFlagElements(archive, *(int*)((nint)flags + 4), *(int*)((nint)flags + 8));
    }
}
