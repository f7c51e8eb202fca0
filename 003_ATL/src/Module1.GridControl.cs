/*
 * Helpers for a parameter-constraints dialog, a graph control and its views, a data view, a
 * named-parameters dialog, GDI+ drawing and a grid control, each reaching into native objects at
 * fixed byte offsets instead of named fields. The constraints dialog keeps a list box at offset
 * 1020 and an edit at 788, and its remove, move and reset operations end by re-focusing that edit.
 * The grid keeps a column header control at offset 240, a row header at 416, a corner control at
 * 592 and a cell collection at 156. Every grid resize or append is followed by recalculation,
 * scroll-range and redraw calls on those parts.
 */
using ATL;
internal partial class Module1
{
    /// <summary>
    /// Selected-state bit tested against the item state in ComputeSelectionColors; the other Color
    /// constants are GetSysColor indexes.
    /// </summary>
    private const uint ListViewItemSelected = 2u;
    private const int ColorWindow = 5;
    private const int ColorHighlight = 13;
    private const int Color3DFace = 15;
    private const int Color3DShadow = 16;

    private const int WmKeyDown = 256;
    private const uint VkBack = 8u;
    private const uint VkDelete = 46u;

    private const uint EmSetSel = 177u;
    private const uint EmScrollCaret = 183u;
    private const uint LbInsertString = 385u;
    private const uint LbResetContent = 388u;
    private const uint LbSetCurSel = 390u;
    private const uint LbGetCurSel = 392u;
    private const uint LbGetItemData = 409u;
    private const uint LbSetItemData = 410u;

    private const int WsExClientEdge = 0x200;
    private const short DmColorColor = 2;
    /// <summary>
    /// RDW_INVALIDATE | RDW_ERASE | RDW_UPDATENOW (1 + 4 + 256), so RedrawWindow repaints the whole
    /// window immediately rather than waiting for the message queue.
    /// </summary>
    private const uint RedrawInvalidateEraseUpdateNow = 261u;
    private const int SwShow = 5;
    /// <summary>
    /// Resource type passed as an integer pointer, the RT_MENU form of MAKEINTRESOURCE.
    /// </summary>
    private const ushort ResourceTypeMenu = 4;
    private const int ArchiveEndOfFile = 3;
    /// <summary>
    /// Largest element count per archive call; 178956970 elements of ParameterValueSize (12) bytes
    /// is 2,147,483,640 bytes, which still fits in a signed 32-bit length.
    /// </summary>
    private const uint MaxSerializedElements = 178956970u;
    private const uint ParameterValueSize = 12u;

    /// <summary>
    /// Reads the window handle stored at offset 32 of the wrapper object; every SendMessageA,
    /// InvalidateRect and RedrawWindow call below goes through it.
    /// </summary>
    private static unsafe HWND__* HandleOfWindow(void* window)
    {
        return *(HWND__**)((byte*)window + 32);
    }

    // colours - get opposite colours for text and background in list
    internal static unsafe bool ComputeSelectionColors(GListControlStatic* control, uint* clrText, uint* clrTextBk, uint state, bool bFocus)
    {
        // Incoming colours are kept so the return value can report whether either one was
        // replaced.
        uint clrTextSave = *clrText, clrTextBkSave = *clrTextBk;
        // Colors based on whether cell has focus
        if ((state & ListViewItemSelected) != 0u)  //Get the selected state from the state
        {
            // Selected and focused gets the highlight background; selected but unfocused gets the
            // 3D face background and window-colour text; unselected gets the window background.
            if (bFocus)
            {
                *clrTextBk = GetSysColor(ColorHighlight);
                *clrText = GetSysColor(Color3DShadow);
            }
            else    //* NOT in focus
            {
                //* Use shade of background color
                *clrTextBk = GetSysColor(Color3DFace);
                *clrText = GetSysColor(ColorWindow);
            }
        }
        else  //* NOT selected
        {
            *clrTextBk = GetSysColor(ColorWindow);
            *clrText = GetSysColor(Color3DShadow);
        }
        // True when either colour differs from what the caller passed in. For example, if the
        // caller already holds exactly the unselected pair, the result is false.
        return *clrTextBk != clrTextBkSave || *clrText != clrTextSave;
    }

    /// <summary>
    /// Binds dialog members to control IDs in the direction given by pDX; the eight control
    /// wrappers sit 116 bytes apart from offset 324 to 1136.
    /// </summary>
    internal static unsafe void ExchangeDialogData(GParamConstraintsDlg* dialog, CDataExchange* pDX)
    {
        byte* fields = (byte*)dialog;
        DDX_Control(pDX, 1014, (CWnd*)(fields + 324));
        DDX_Control(pDX, 1523, (CWnd*)(fields + 440));
        DDX_Control(pDX, 1524, (CWnd*)(fields + 556));
        DDX_Control(pDX, 1525, (CWnd*)(fields + 672));
        DDX_Control(pDX, 1091, (CWnd*)(fields + 788));
        DDX_Control(pDX, 1147, (CWnd*)(fields + 904));
        DDX_Control(pDX, 1521, (CWnd*)(fields + 1020));
        DDX_Control(pDX, 1511, (CWnd*)(fields + 1136));
        // IDs 1091 and 1525 are bound twice, once as control wrappers above and once as text
        // buffers here; the text targets are 4-byte string slots from offset 1252.
        DDX_Text(pDX, 1091, (NativeStringBuffer*)(fields + 1252));
        DDX_Text(pDX, 1526, (NativeStringBuffer*)(fields + 1256));
        DDX_Text(pDX, 1520, (NativeStringBuffer*)(fields + 1260));
        DDX_Text(pDX, 1525, (NativeStringBuffer*)(fields + 1264));
        // The radio group starting at control 1523 exchanges the index of the checked button
        // through the int at offset 1268.
        DDX_Radio(pDX, 1523, (int*)(fields + 1268));
    }

    internal static unsafe AFX_MSGMAP* ResolveMessageMap(GParamConstraintsDlg* dialog)
    {
        return GetParamConstraintsMessageMap();
    }

    /// <summary>
    /// Base property-page initialisation runs first so the controls bound by ExchangeDialogData are
    /// attached before FillParameterList fills them.
    /// </summary>
    internal static unsafe int InitializeDialog(GParamConstraintsDlg* dialog)
    {
        PropertyPageOnInitDialog((GPropertyPage*)dialog);
        FillParameterList(dialog);
        // Returning 1 leaves focus placement to the default dialog handling.
        return 1;
    }

    internal static unsafe void ResetListSelection(GParamConstraintsDlg* dialog)
    {
        // Any pending move is applied before the list is searched, so the search sees the current
        // values.
        ApplyPendingMove(dialog);
        int value = 0;
        // Finds the smallest non-negative value not yet in the list. With 0, 1 and 2 present, the
        // loop tests 0, 1, 2 (all found) and 3 (missing), leaving value at 4, so value - 1 is 3.
        bool inList;
        do
        {
            inList = IsValueInList(dialog, value);
            value++;
        } while (inList);
        int index = FindValueIndex(dialog, value - 1);
        ShowItem(dialog, index);
        // Focuses the edit at offset 788, selects its whole text (start 0, end -1) and scrolls the
        // caret into view, so typing replaces the value.
        CWnd* edit = (CWnd*)((byte*)dialog + 788);
        SetWindowFocus(edit);
        SendMessageA(HandleOfWindow(edit), EmSetSel, 0u, -1);
        SendMessageA(HandleOfWindow(edit), EmScrollCaret, 0u, 0);
    }

    internal static unsafe int PreTranslateDeleteKey(GParamConstraintsDlg* dialog, tagMSG* pMsg)
    {
        // Reads the message id at offset 4 and wParam at offset 8 of tagMSG.
        if (*(int*)((byte*)pMsg + 4) == WmKeyDown)
        {
            uint key = *(uint*)((byte*)pMsg + 8);
            if (key == VkBack || key == VkDelete)
            {
                // Delete and Backspace only remove an item when the list box at offset 1020 has
                // focus. A key typed in the edit is left to the edit.
                if (WindowFromHandle(GetFocus()) == (CWnd*)((byte*)dialog + 1020))
                {
                    RemoveSelectedItem(dialog);
                }
            }
        }
        // The message is still passed to the base dialog, even after a removal, so its normal
        // processing continues.
        return DialogPreTranslateMessage((CDialog*)dialog, pMsg);
    }

    internal static unsafe void RemoveSelectedItem(GParamConstraintsDlg* dialog)
    {
        // LB_GETCURSEL returns -1 when nothing is selected, and that -1 is passed to RemoveItemAt
        // as is.
        int selection = SendMessageA(HandleOfWindow((byte*)dialog + 1020), LbGetCurSel, 0u, 0);
        RemoveItemAt(dialog, selection);
    }

    internal static unsafe void MoveSelectedItem(GParamConstraintsDlg* dialog)
    {
        int selection = SendMessageA(HandleOfWindow((byte*)dialog + 1020), LbGetCurSel, 0u, 0);
        // Index stored at offset 1272 before the move; it is read before ApplyPendingMove, which
        // returns where the item ended up.
        int previous = *(int*)((byte*)dialog + 1272);
        int moved = ApplyPendingMove(dialog);
        // Keeps the selection on the same entry after the list shifts. Example: previous 1,
        // selection 3, moved to 4 means the entries between moved up by one, so selection becomes
        // 2. A move the other way across the selection shifts it down by one instead.
        if (previous < selection && moved >= selection)
        {
            selection--;
        }
        else if (previous > selection && moved <= selection)
        {
            selection++;
        }
        // Clamps to 0, which also covers the -1 LB_GETCURSEL gives when nothing is selected.
        if (selection < 0)
        {
            selection = 0;
        }
        SetSelectedIndex(dialog, selection);
        ShowItem(dialog, selection);
        CWnd* edit = (CWnd*)((byte*)dialog + 788);
        SetWindowFocus(edit);
        SendMessageA(HandleOfWindow(edit), EmSetSel, 0u, -1);
        SendMessageA(HandleOfWindow(edit), EmScrollCaret, 0u, 0);
    }

    /// <summary>
    /// Walks a linked list whose head is at offset 264. Each node holds its next pointer at offset
    /// 0 and a GridParameter pointer at offset 8. Returns the first index FindParameterItem finds,
    /// or -1 if no parameter is found or the list is empty.
    /// </summary>
    internal static unsafe int FindFirstMatchingItem(GParamConstraintsDlg* dialog)
    {
        __POSITION* position = *(__POSITION**)((byte*)dialog + 264);
        while (position != null)
        {
            __POSITION* node = position;
            // The next pointer is taken before the node is used, so the walk does not depend on
            // the node after this point.
            position = *(__POSITION**)node;
            GridParameter* parameter = *(GridParameter**)((byte*)node + 8);
            int index = FindParameterItem(dialog, parameter);
            if (index != -1)
            {
                return index;
            }
        }
        return -1;
    }

    internal static unsafe void RefreshListStateA(GParamConstraintsDlg* dialog)
    {
        RefreshListState(dialog);
    }

    internal static unsafe void RefreshListStateB(GParamConstraintsDlg* dialog)
    {
        RefreshListState(dialog);
    }

    internal static unsafe GridParameter** GetNodeDataSlot(FreeListPoolAlt* list, __POSITION* position)
    {
        // Returns the address of the data slot at offset 8 of the node, so a caller can read or
        // replace the stored pointer in place.
        return (GridParameter**)((byte*)position + 8);
    }

    /// <summary>
    /// Pushes the node onto the free list headed at offset 16 by storing the old head in the node's
    /// first word. It then decrements the element count at offset 12.
    /// </summary>
    internal static unsafe void ReleaseFreeListNode(ConstraintList* list, ConstraintList.CNode* node)
    {
        *(void**)node = *(void**)((byte*)list + 16);
        *(void**)((byte*)list + 16) = node;
        *(int*)((byte*)list + 12) -= 1;
        // When the count drops to zero, the whole list is cleared through RemoveAllConstraints.
        if (*(int*)((byte*)list + 12) == 0)
        {
            RemoveAllConstraints(list);
        }
    }

    /// <summary>
    /// Same free-list push and count decrement as ReleaseFreeListNode, with RemoveAllMapEntries
    /// clearing the list when the count reaches zero.
    /// </summary>
    internal static unsafe void ReleaseFreeListAltNode(FreeListPoolAlt* list, FreeListPoolAlt.CNode* node)
    {
        *(void**)node = *(void**)((byte*)list + 16);
        *(void**)((byte*)list + 16) = node;
        *(int*)((byte*)list + 12) -= 1;
        if (*(int*)((byte*)list + 12) == 0)
        {
            RemoveAllMapEntries(list);
        }
    }

    /// <summary>
    /// Reads or writes nCount raw 12-byte elements, depending on the archive's mode. A zero count
    /// does nothing, and a null buffer with a non-zero count raises an invalid-argument exception.
    /// </summary>
    internal static unsafe void WriteParameterValues(CArchive* ar, GGraphParameterValue* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        byte* data = (byte*)pElements;
        uint remaining = (uint)nCount;
        // Bit 0 of the mode word at offset 24 selects loading; when it is clear, the elements are
        // written.
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        while (remaining > 0u)
        {
            // Splits large arrays into chunks of at most MaxSerializedElements so each byte length
            // fits the read and write calls. For example, 10 elements go in one call of 120 bytes.
            uint chunk = remaining < MaxSerializedElements ? remaining : MaxSerializedElements;
            uint bytes = chunk * ParameterValueSize;
            if (!loading)
            {
                ArchiveWrite(ar, data, bytes);
            }
            else if (ArchiveRead(ar, data, bytes) != bytes)
            {
                AfxThrowArchiveException(ArchiveEndOfFile, null);
                return;
            }
            remaining -= chunk;
            data += bytes;
        }
    }

    /// <summary>
    /// Copies only the int at offset 4 and the float at offset 8; the first four bytes of target
    /// are left as they were. Returns target so calls can be chained.
    /// </summary>
    internal static unsafe GGraphParameterValue* CopyParameterValue(GGraphParameterValue* target, GGraphParameterValue* source)
    {
        *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
        *(float*)((byte*)target + 8) = *(float*)((byte*)source + 8);
        return target;
    }

    internal static unsafe int GetListBoxText(CListBox* listBox, int nIndex, sbyte* lpszItem)
    {
        return SendMessageA(HandleOfWindow(listBox), LbInsertString, (uint)nIndex, (int)lpszItem);
    }

    internal static unsafe int SetListBoxSelection(CListBox* listBox, int nSelect)
    {
        // Passing -1 as nSelect clears the list box selection, as LB_SETCURSEL defines.
        return SendMessageA(HandleOfWindow(listBox), LbSetCurSel, (uint)nSelect, 0);
    }

    internal static unsafe int SetListBoxItemData(CListBox* listBox, int nIndex, uint dwItemData)
    {
        return SendMessageA(HandleOfWindow(listBox), LbSetItemData, (uint)nIndex, (int)dwItemData);
    }

    internal static unsafe void ResetListBox(CListBox* listBox)
    {
        SendMessageA(HandleOfWindow(listBox), LbResetContent, 0u, 0);
    }

    internal static unsafe uint GetListBoxItemData(CListBox* listBox, int nIndex)
    {
        // Returns the value attached by SetListBoxItemData, truncated to 32 bits.
        return (uint)SendMessageA(HandleOfWindow(listBox), LbGetItemData, (uint)nIndex, 0);
    }

    internal static unsafe AFX_MSGMAP* ResolveListMessageMap(GParamConstraintsLC* list)
    {
        return GetParamConstraintsListMessageMap();
    }

    internal static unsafe void ReleaseEditHandle(GParamConstraintsLCEdit* edit)
    {
        // A zero handle means nothing is held, so release is skipped.
        uint handle = *(uint*)((byte*)edit + 24);
        if (handle != 0u)
        {
            ReleaseNativeHandle(handle);
        }
    }

    internal static unsafe void EnablePageApply(GGraphAxesPage* page)
    {
        // Marks the page modified, which enables the property sheet's Apply button.
        PropertyPageSetModified((CPropertyPage*)page, 1);
    }

    internal static unsafe void OnControlReset(GGraphCtrl* control)
    {
    }

    internal static unsafe void OnControlDraw(GGraphCtrl* control, CDC* dc)
    {
    }

    internal static unsafe bool OnControlSetCursor(GGraphCtrl* control, CPoint point)
    {
        return false;
    }

    internal static unsafe void OnControlTimer(GGraphCtrl* control, int timerId)
    {
    }

    internal static unsafe void OnControlFocusGained(GGraphCtrl* control)
    {
    }

    internal static unsafe void OnControlFocusLost(GGraphCtrl* control)
    {
    }

    internal static unsafe void OnControlLeftButtonDown(GGraphCtrl* control, uint nFlags, CPoint point)
    {
    }

    internal static unsafe void OnControlLeftButtonUp(GGraphCtrl* control, uint nFlags, CPoint point)
    {
    }

    internal static unsafe void OnControlRightButtonDown(GGraphCtrl* control, uint nFlags, CPoint point)
    {
    }

    internal static unsafe void OnControlRightButtonUp(GGraphCtrl* control, uint nFlags, CPoint point)
    {
    }

    internal static unsafe void OnControlMouseMove(GGraphCtrl* control, uint nFlags, CPoint point)
    {
    }

    internal static unsafe void OnControlContextMenu(GGraphCtrl* control, CWnd* window, CPoint point)
    {
    }

    internal static unsafe int OnControlMouseActivate(GGraphCtrl* control, CWnd* desktopWindow, uint nHitTest, uint message)
    {
        return 0;
    }

    internal static unsafe void OnControlKeyDown(GGraphCtrl* control, uint nChar, uint nRepCnt, uint nFlags)
    {
    }

    internal static unsafe void OnControlKeyUp(GGraphCtrl* control, uint nChar, uint nRepCnt, uint nFlags)
    {
    }

    internal static unsafe AFX_MSGMAP* ResolveControlMessageMap(GGraphCtrl* control)
    {
        return GetGraphControlMessageMap();
    }

    internal static unsafe void NotifyControlSelectionChanged(GGraphCtrl* control)
    {
        // The owning view pointer is stored at offset 32 of the control; both this method and
        // ReleaseControlCapture forward to it.
        OnGraphSelectionChanged(*(GGraphView**)((byte*)control + 32), control);
    }

    internal static unsafe void ReleaseControlCapture(GGraphCtrl* control)
    {
        ReleaseGraphViewCapture(*(GGraphView**)((byte*)control + 32));
    }

    /// <summary>
    /// Allocates raw storage and constructs in place. A null allocation returns null without
    /// constructing anything.
    /// </summary>
    internal static unsafe CObject* CreateGraphDataView()
    {
        GGraphDataView* view = (GGraphDataView*)AllocateMemory(732u);
        if (view == null)
        {
            return null;
        }
        try
        {
            return (CObject*)ConstructGraphDataView(view);
        }
        catch
        {
            FreeMemory(view);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetGraphDataViewClass()
    {
        return GraphDataViewRuntimeClass();
    }

    internal static unsafe void ExchangeDataViewFields(GGraphDataView* view, CDataExchange* pDX)
    {
        // Binds two control wrappers and a check box whose state (0, 1 or 2 for indeterminate)
        // lives in the int at offset 516.
        DDX_Control(pDX, 6095, (CWnd*)((byte*)view + 264));
        DDX_Control(pDX, 6111, (CWnd*)((byte*)view + 400));
        DDX_Check(pDX, 6108, (int*)((byte*)view + 516));
    }

    internal static unsafe AFX_MSGMAP* ResolveDataViewMessageMap(GGraphDataView* view)
    {
        return GetGraphDataViewMessageMap();
    }

    internal static unsafe int CreateDataView(GGraphDataView* view, tagCREATESTRUCTA* cs)
    {
        // Lets the base view fill in the create structure first, then removes the client-edge
        // extended style from dwExStyle at offset 44. Whatever the base returned is kept as the
        // result.
        int result = ViewPreCreateWindow((CView*)view, cs);
        *(int*)((byte*)cs + 44) &= ~WsExClientEdge;
        return result;
    }

    internal static unsafe void OnDataViewActivate(GGraphDataView* view)
    {
        ViewOnActivate((CView*)view);
    }

    internal static unsafe void OnDataViewDeactivate(GGraphDataView* view)
    {
        ViewOnDeactivate((CView*)view);
    }

    internal static unsafe int OnDataViewPrepareDrawing(GGraphDataView* view, CPrintInfo* pInfo)
    {
        return ViewPreparePrinting((CView*)view, pInfo);
    }

    internal static unsafe void ExchangeNamedParameterFields(GGraphNamedParametersDlg* dialog, CDataExchange* pDX)
    {
        // The text buffer at offset 200 is exchanged first. The grid at offset 204 is then
        // attached to control 1543 before its own exchange runs, so the grid already has a window
        // when its data is moved.
        DDX_Text(pDX, 1552, (NativeStringBuffer*)((byte*)dialog + 200));
        GNamedParameterGrid* grid = (GNamedParameterGrid*)((byte*)dialog + 204);
        DDX_Control(pDX, 1543, (CWnd*)grid);
        // The grid exchange uses the value list at offset 1032 and the options at offset 1060.
        ExchangeNamedParameterGrid(grid, pDX, (NamedParameterValueList*)((byte*)dialog + 1032), (ParameterGridOptions*)((byte*)dialog + 1060));
    }

    internal static unsafe AFX_MSGMAP* ResolveNamedParametersMessageMap(GGraphNamedParametersDlg* dialog)
    {
        return GetNamedParametersMessageMap();
    }

    internal static unsafe int InitializeNamedParametersDialog(GGraphNamedParametersDlg* dialog)
    {
        DialogOnInitDialog((GDialog*)dialog);
        return 1;
    }

    internal static unsafe CObject* CreateGraphView()
    {
        // Same allocate, construct, free-on-throw pattern as CreateGraphDataView, with a 180-byte
        // block.
        GGraphView* view = (GGraphView*)AllocateMemory(180u);
        if (view == null)
        {
            return null;
        }
        try
        {
            return (CObject*)ConstructGraphView(view);
        }
        catch
        {
            FreeMemory(view);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetGraphViewClass()
    {
        return GraphViewRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* ResolveGraphViewMessageMap(GGraphView* view)
    {
        return GetGraphViewMessageMap();
    }

    internal static unsafe void ReleaseGraphViewCapture(GGraphView* view)
    {
        *((byte*)view + 152) = 0;
        ReleaseCapture();
    }

    internal static unsafe void OnGraphViewActivate(GGraphView* view)
    {
        ViewOnActivate((CView*)view);
    }

    internal static unsafe void OnGraphViewDeactivate(GGraphView* view)
    {
        ViewOnDeactivate((CView*)view);
    }

    internal static unsafe void PrepareGraphViewPrinting(GGraphView* view, CDC* pDC, CPrintInfo* pInfo)
    {
        // CPrintInfo begins with its print dialog pointer; its DEVMODE is read to learn whether
        // the chosen printer prints in colour.
        _devicemodeA* devMode = GetPrinterDevMode(*(CPrintDialog**)pInfo);
        *(bool*)((byte*)view + 153) = *(short*)((byte*)devMode + 60) == DmColorColor;
        // Unlocks the devmode memory once the colour flag has been read, then lets the base view
        // begin printing.
        GlobalUnlock(devMode);
        ViewOnBeginPrinting((CView*)view, pDC, pInfo);
    }

    internal static unsafe int GetSeriesPointCount(PointList* list)
    {
        return *(int*)((byte*)list + 12);
    }

    internal static unsafe __POSITION* GetSeriesPointHead(PointList* list)
    {
        return *(__POSITION**)((byte*)list + 8);
    }

    internal static unsafe GSeriesPoint* GetNextSeriesPoint(PointList* list, __POSITION** rPosition)
    {
        // Moves the caller's position to the pointer stored at node offset 4. Returns a pointer to
        // the element at offset 8 inside the node, so it stays valid only while that node exists.
        PointList.CNode* node = (PointList.CNode*)*rPosition;
        *rPosition = *(__POSITION**)((byte*)node + 4);
        return (GSeriesPoint*)((byte*)node + 8);
    }

    internal static unsafe HBITMAP__* GetBitmapHandle(CBitmap* bitmap)
    {
        // A null wrapper yields a null handle instead of being dereferenced.
        if (bitmap == null)
        {
            return null;
        }
        return *(HBITMAP__**)((byte*)bitmap + 4);
    }

    internal static unsafe HENHMETAFILE__* CloseMetaFileHandle(CMetaFileDC* dc)
    {
        // The handle is detached from the wrapper before closing, so the wrapper no longer owns
        // it. The caller receives the enhanced metafile handle.
        return CloseEnhMetaFile(DetachDeviceContext((CDC*)dc));
    }

    internal static unsafe int CreateMetaFileDocument(CMetaFileDC* dc, CDC* pDCRef, sbyte* lpszFileName, tagRECT* lpBounds, sbyte* lpszDescription)
    {
        // With no reference DC, null is passed, and CreateEnhMetaFileA then uses the screen as the
        // reference device.
        HDC__* referenceHdc = pDCRef == null ? null : *(HDC__**)((byte*)pDCRef + 4);
        return AttachDeviceContext((CDC*)dc, CreateEnhMetaFileA(referenceHdc, lpszFileName, lpBounds, lpszDescription));
    }

    internal static unsafe void ConvertRectToLogical(CDC* dc, tagRECT* lpRect)
    {
        // Uses the handle at offset 8 and converts two points, the top-left and bottom-right
        // corners that make up the RECT, in place.
        DPtoLP(*(HDC__**)((byte*)dc + 8), (tagPOINT*)lpRect, 2);
    }

    internal static unsafe int OpenClipboardForWindow(CWnd* window)
    {
        return OpenClipboard(HandleOfWindow(window));
    }

    internal static unsafe void OnWindowCharKey(CWnd* window, uint nChar, uint nRepCnt, uint nFlags)
    {
        WindowDefault(window);
    }

    internal static unsafe CMenu* GetSubMenuWrapper(CMenu* menu, int nPos)
    {
        return MenuFromHandle(GetSubMenu(*(HMENU__**)((byte*)menu + 4), nPos));
    }

    internal static unsafe int LoadMenuResource(CMenu* menu, uint nIDResource)
    {
        // Truncates the ID to 16 bits and passes it as a pointer, the MAKEINTRESOURCE form. This
        // is used both to locate the resource module and to load the menu.
        char* resourceName = (char*)(ushort)nIDResource;
        return AttachMenu(menu, LoadMenuW(AfxFindResourceHandle(resourceName, (char*)ResourceTypeMenu), resourceName));
    }

    internal static unsafe void OffsetPoint(CPoint* point, int xOffset, int yOffset)
    {
        *(int*)point += xOffset;
        *(int*)((byte*)point + 4) += yOffset;
    }

    internal static unsafe void OnWindowButtonAction(CWnd* window, uint nFlags, CPoint point)
    {
        WindowDefault(window);
    }

    internal static unsafe int RectsDiffer(CRect* rect, tagRECT* other)
    {
        // Returns 1 when the rectangles differ and 0 when EqualRect finds them equal.
        return EqualRect((tagRECT*)rect, other) == 0 ? 1 : 0;
    }

    internal static unsafe Gdiplus.Status RecordImageStatus(Gdiplus.Image* image, Gdiplus.Status status)
    {
        // Only a failure is stored in the image's last-status field at offset 8, so a later
        // success does not erase an earlier error.
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)image + 8) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe Gdiplus.Status DrawImageInRect(Gdiplus.Graphics* graphics, Gdiplus.Image* image, int x, int y, int width, int height)
    {
        // A null image passes a null native handle to GDI+, which reports the error in the
        // returned status.
        Gdiplus.GpImage* nativeImage = image != null ? *(Gdiplus.GpImage**)((byte*)image + 4) : null;
        Gdiplus.Status status = GdipDrawImageRectI(*(Gdiplus.GpGraphics**)graphics, nativeImage, x, y, width, height);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe Gdiplus.Status DrawPolyline(Gdiplus.Graphics* graphics, Gdiplus.Pen* pen, Gdiplus.Point* points, int count)
    {
        Gdiplus.Status status = GdipDrawLinesI(*(Gdiplus.GpGraphics**)graphics, *(Gdiplus.GpPen**)pen, points, count);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe Gdiplus.Status SetGraphicsSmoothing(Gdiplus.Graphics* graphics, Gdiplus.SmoothingMode smoothingMode)
    {
        Gdiplus.Status status = GdipSetSmoothingMode(*(Gdiplus.GpGraphics**)graphics, smoothingMode);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe Gdiplus.Status FillPolygonWithMode(Gdiplus.Graphics* graphics, Gdiplus.Brush* brush, Gdiplus.Point* points, int count, Gdiplus.FillMode fillMode)
    {
        Gdiplus.Status status = GdipFillPolygonI(*(Gdiplus.GpGraphics**)graphics, *(Gdiplus.GpBrush**)((byte*)brush + 4), points, count, fillMode);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe Gdiplus.Status FillPolygon(Gdiplus.Graphics* graphics, Gdiplus.Brush* brush, Gdiplus.Point* points, int count)
    {
        // Same as FillPolygonWithMode with the alternate (even-odd) fill mode.
        Gdiplus.Status status = GdipFillPolygonI(*(Gdiplus.GpGraphics**)graphics, *(Gdiplus.GpBrush**)((byte*)brush + 4), points, count, Gdiplus.FillMode.FillModeAlternate);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe Gdiplus.Point* ResetPoint(Gdiplus.Point* point)
    {
        *(int*)((byte*)point + 4) = 0;
        *(int*)point = 0;
        return point;
    }

    internal static unsafe void OnWindowFocusChange(CWnd* window, CWnd* pNewWnd)
    {
        WindowDefault(window);
    }

    internal static unsafe void SetColumnOwner(GColumnControl* column, CWnd* pOwner)
    {
        *(CWnd**)((byte*)column + 116) = pOwner;
    }

    internal static unsafe void SetColumnVertical(GColumnControl* column, bool vertical)
    {
        *(bool*)((byte*)column + 120) = vertical;
    }

    internal static unsafe void SetColumnResizable(GColumnControl* column, bool resize)
    {
        *(bool*)((byte*)column + 121) = resize;
    }

    internal static unsafe bool IsColumnResizable(GColumnControl* column)
    {
        return *((byte*)column + 121) != 0;
    }

    internal static unsafe void SetColumnSelectable(GColumnControl* column, bool select)
    {
        *(bool*)((byte*)column + 122) = select;
    }

    internal static unsafe bool IsColumnSelectable(GColumnControl* column)
    {
        return *((byte*)column + 122) != 0;
    }

    internal static unsafe void SetColumnClickable(GColumnControl* column, bool click)
    {
        *(bool*)((byte*)column + 123) = click;
    }

    internal static unsafe bool IsColumnClickable(GColumnControl* column)
    {
        return *((byte*)column + 123) != 0;
    }

    internal static unsafe int GetColumnStateFlags(GColumnControl* column)
    {
        return *(int*)((byte*)column + 152);
    }

    internal static unsafe int HitTestGrid(GGridControl* grid, int x, int y)
    {
        return 0;
    }

    internal static unsafe AFX_MSGMAP* ResolveGridMessageMap(GGridControl* grid)
    {
        return GetGridControlMessageMap();
    }

    internal static unsafe int CreateGridControl(GGridControl* grid, tagCREATESTRUCTA* lpCreateStruct)
    {
        // A -1 from WindowDefault aborts window creation before any layout is attempted.
        if (WindowDefault((CWnd*)grid) == -1)
        {
            return -1;
        }
        LayoutGrid(grid);
        return 0;
    }

    internal static unsafe void OnGridSizeChanged(GGridControl* grid)
    {
        // A non-zero byte at offset 780 skips relayout during sizing, but the base size handling
        // still runs.
        if (*((byte*)grid + 780) == 0)
        {
            LayoutGrid(grid);
        }
        WindowOnSize((CWnd*)grid);
    }

    internal static unsafe void GetGridClientRect(GGridControl* grid, CRect* ClientRect)
    {
        // Shifts the left edge by the int at offset 152 of the row header (grid offset 568). It
        // shifts the top by the same field of the column header (grid offset 392), which is the
        // field GetColumnStateFlags reads.
        GetClientRect(HandleOfWindow(grid), (tagRECT*)ClientRect);
        *(int*)ClientRect += *(int*)((byte*)grid + 568);
        *(int*)((byte*)ClientRect + 4) += *(int*)((byte*)grid + 392);
    }

    internal static unsafe int OnGridCharMessage(GGridControl* grid, uint wParam, int lParam)
    {
        // The column comes from the low word of lParam, and advance is set when the low word of
        // wParam is 10. The row is passed as -1.
        int column = (ushort)lParam;
        bool advance = (ushort)wParam == 10;
        OnGridNavigate(grid, -1, column, advance);
        return 0;
    }

    internal static unsafe int OnGridKeyMessage(GGridControl* grid, uint wParam, int lParam)
    {
        // Here the row also comes from the high word of lParam. For example, lParam 0x00030002
        // gives row 3 and column 2.
        int row = (ushort)((uint)lParam >> 16);
        int column = (ushort)lParam;
        bool advance = (ushort)wParam == 10;
        OnGridNavigate(grid, row, column, advance);
        return 0;
    }

    internal static unsafe int GetGridColumnCount(GGridControl* grid)
    {
        return GetItemCount((GColumnControl*)((byte*)grid + 240));
    }

    internal static unsafe int GetGridColumnWidth(GGridControl* grid, int nCol)
    {
        // Returns the start value of column nCol from the column header at offset 240;
        // GetGridColumnHeight returns its length.
        return GetItemStart((GColumnControl*)((byte*)grid + 240), nCol);
    }

    internal static unsafe int GetGridColumnHeight(GGridControl* grid, int nCol)
    {
        return GetItemLength((GColumnControl*)((byte*)grid + 240), nCol);
    }

    internal static unsafe void SetGridColumnWidth(GGridControl* grid, int col, int width)
    {
        GColumnControl* columns = (GColumnControl*)((byte*)grid + 240);
        // Item positions must be recalculated before the grid layout, scroll ranges and visible
        // cells are rebuilt from them. The header is invalidated last so it repaints with the new
        // size.
        SetItemSize(columns, col, width);
        RecalculateItems(columns);
        RecalculateLayout(grid);
        UpdateScrollRanges(grid);
        RefreshCells(grid);
        UpdateVisibleCells(grid);
        InvalidateRect(HandleOfWindow(columns), null, 1);
    }

    internal static unsafe int GetGridRowCount(GGridControl* grid)
    {
        return GetItemCount((GColumnControl*)((byte*)grid + 416));
    }

    internal static unsafe int GetGridRowWidth(GGridControl* grid, int nRow)
    {
        return GetItemStart((GColumnControl*)((byte*)grid + 416), nRow);
    }

    internal static unsafe int GetGridRowHeight(GGridControl* grid, int nRow)
    {
        return GetItemLength((GColumnControl*)((byte*)grid + 416), nRow);
    }

    internal static unsafe void SetGridRowHeight(GGridControl* grid, int nRow, int height)
    {
        GColumnControl* rows = (GColumnControl*)((byte*)grid + 416);
        SetItemSize(rows, nRow, height);
        RecalculateItems(rows);
        RecalculateLayout(grid);
        UpdateScrollRanges(grid);
        RefreshCells(grid);
        UpdateVisibleCells(grid);
        InvalidateRect(HandleOfWindow(rows), null, 1);
    }

    internal static unsafe void GetGridCellRect(GGridControl* grid, int nRow, int nCol, CRect* rect)
    {
        GColumnControl* rows = (GColumnControl*)((byte*)grid + 416);
        GColumnControl* columns = (GColumnControl*)((byte*)grid + 240);
        // Row extents give top and bottom, and column extents give left and right, in the same
        // coordinates the header controls use.
        int bottom = GetItemEnd(rows, nRow);
        int right = GetItemEnd(columns, nCol);
        int top = GetItemStart(rows, nRow);
        int left = GetItemStart(columns, nCol);
        SetRect((tagRECT*)rect, left, top, right, bottom);
    }

    internal static unsafe void SetGridScrollDirections(GGridControl* grid, int nWhichDirection)
    {
        *(bool*)((byte*)grid + 361) = (nWhichDirection & 1) == 1;
        *(bool*)((byte*)grid + 537) = (nWhichDirection & 2) == 2;
    }

    internal static unsafe int GetGridScrollDirections(GGridControl* grid)
    {
        // Rebuilds the same bit mask from the two resizable flags.
        int directions = 0;
        if (*((byte*)grid + 361) != 0)
        {
            directions = 1;
        }
        if (*((byte*)grid + 537) != 0)
        {
            directions |= 2;
        }
        return directions;
    }

    internal static unsafe void SetGridEditDirections(GGridControl* grid, int nWhichDirection)
    {
        *(bool*)((byte*)grid + 362) = (nWhichDirection & 1) == 1;
        *(bool*)((byte*)grid + 538) = (nWhichDirection & 2) == 2;
    }

    internal static unsafe int GetGridEditDirections(GGridControl* grid)
    {
        int directions = 0;
        if (*((byte*)grid + 362) != 0)
        {
            directions = 1;
        }
        if (*((byte*)grid + 538) != 0)
        {
            directions |= 2;
        }
        return directions;
    }

    internal static unsafe void SetGridTrackDirections(GGridControl* grid, int nWhichDirection)
    {
        *(bool*)((byte*)grid + 363) = (nWhichDirection & 1) == 1;
        *(bool*)((byte*)grid + 539) = (nWhichDirection & 2) == 2;
        *(bool*)((byte*)grid + 715) = (nWhichDirection & 4) == 4;
    }

    internal static unsafe int GetGridTrackDirections(GGridControl* grid)
    {
        int directions = 0;
        if (*((byte*)grid + 363) != 0)
        {
            directions = 1;
        }
        if (*((byte*)grid + 539) != 0)
        {
            directions |= 2;
        }
        return directions;
    }

    internal static unsafe void SetGridHeaderHeight(GGridControl* grid, int Height)
    {
        // The height goes to both the column header and the corner control so they stay level,
        // followed by a relayout.
        SetHeaderThickness((GColumnControl*)((byte*)grid + 240), Height);
        SetHeaderThickness((GColumnControl*)((byte*)grid + 592), Height);
        RecalculateLayout(grid);
    }

    internal static unsafe void SetGridRowHeaderWidth(GGridControl* grid, int Width)
    {
        SetHeaderThickness((GColumnControl*)((byte*)grid + 416), Width);
        // The row header thickness and the corner control's first item are both set to the width,
        // so the corner lines up with the row header.
        SetItemSize((GColumnControl*)((byte*)grid + 592), 0, Width);
        RecalculateLayout(grid);
    }

    internal static unsafe void AddGridColumns(GGridControl* grid, int Columns, int GrowSize)
    {
        GColumnControl* columns = (GColumnControl*)((byte*)grid + 240);
        ShowControl((CWnd*)columns, SwShow);
        ShowControl((CWnd*)((byte*)grid + 592), SwShow);
        // New count is the current count plus Columns (3 existing plus 2 gives 5). The cell
        // collection at offset 156 is resized to the same count with the same grow size, keeping
        // the two in step.
        int count = GetItemCount(columns) + Columns;
        SetItemCount(columns, count, GrowSize);
        SetCollectionColumnCount((GGridCtrlCollection*)((byte*)grid + 156), count, GrowSize);
    }

    internal static unsafe void SetGridColumnItem(GGridControl* grid, int Column, GColumnControlItem* Item)
    {
        SetItem((GColumnControl*)((byte*)grid + 240), Column, Item);
    }

    internal static unsafe void ClearGridColumns(GGridControl* grid)
    {
        GColumnControl* columns = (GColumnControl*)((byte*)grid + 240);
        // Headers are shown only when columns exist. The recalculation and full redraw run in
        // either case.
        if (GetItemCount(columns) > 0)
        {
            ShowControl((CWnd*)columns, SwShow);
            ShowControl((CWnd*)((byte*)grid + 592), SwShow);
        }
        RecalculateItems(columns);
        UpdateVisibleCells(grid);
        UpdateScrollRanges(grid);
        RedrawWindow(HandleOfWindow(grid), null, null, RedrawInvalidateEraseUpdateNow);
    }

    internal static unsafe void AppendGridColumn(GGridControl* grid, GColumnControlItem* Item)
    {
        GColumnControl* columns = (GColumnControl*)((byte*)grid + 240);
        ShowControl((CWnd*)columns, SwShow);
        ShowControl((CWnd*)((byte*)grid + 592), SwShow);
        AppendItem(columns, Item);
        // After the append, the cell collection is sized to the current row and column counts so
        // every header item has cells.
        EnsureGridSize((GGridCtrlCollection*)((byte*)grid + 156), GetGridRowCount(grid), GetGridColumnCount(grid));
        UpdateVisibleCells(grid);
        UpdateScrollRanges(grid);
        RedrawWindow(HandleOfWindow(grid), null, null, RedrawInvalidateEraseUpdateNow);
    }

    internal static unsafe void AddGridRows(GGridControl* grid, int Rows, int GrowSize)
    {
        GColumnControl* rows = (GColumnControl*)((byte*)grid + 416);
        ShowControl((CWnd*)rows, SwShow);
        ShowControl((CWnd*)((byte*)grid + 592), SwShow);
        // Mirrors AddGridColumns for the row header and the collection's row count.
        int count = GetItemCount(rows) + Rows;
        SetItemCount(rows, count, GrowSize);
        SetCollectionRowCount((GGridCtrlCollection*)((byte*)grid + 156), count, GrowSize);
    }

    internal static unsafe void SetGridRowItem(GGridControl* grid, int Row, GColumnControlItem* Item)
    {
        SetItem((GColumnControl*)((byte*)grid + 416), Row, Item);
    }

    internal static unsafe void ClearGridRows(GGridControl* grid)
    {
        GColumnControl* rows = (GColumnControl*)((byte*)grid + 416);
        // Mirrors ClearGridColumns for the row header.
        if (GetItemCount(rows) > 0)
        {
            ShowControl((CWnd*)rows, SwShow);
            ShowControl((CWnd*)((byte*)grid + 592), SwShow);
        }
        RecalculateItems(rows);
        UpdateVisibleCells(grid);
        UpdateScrollRanges(grid);
        RedrawWindow(HandleOfWindow(grid), null, null, RedrawInvalidateEraseUpdateNow);
    }

    internal static unsafe void AppendGridRow(GGridControl* grid, GColumnControlItem* Item)
    {
        GColumnControl* rows = (GColumnControl*)((byte*)grid + 416);
        ShowControl((CWnd*)rows, SwShow);
        ShowControl((CWnd*)((byte*)grid + 592), SwShow);
        AppendItem(rows, Item);
        // Mirrors AppendGridColumn for rows, again matching the collection to both counts.
        EnsureGridSize((GGridCtrlCollection*)((byte*)grid + 156), GetGridRowCount(grid), GetGridColumnCount(grid));
        UpdateVisibleCells(grid);
        UpdateScrollRanges(grid);
        RedrawWindow(HandleOfWindow(grid), null, null, RedrawInvalidateEraseUpdateNow);
    }

    internal static unsafe void BeginGridUpdate(GGridControl* grid)
    {
        *(bool*)((byte*)grid + 769) = true;
    }

    internal static unsafe void EndGridUpdate(GGridControl* grid)
    {
        // Cells are refreshed and the window redrawn while the flag is still set. The flag is
        // cleared only after the redraw.
        RefreshCells(grid);
        RedrawWindow(HandleOfWindow(grid), null, null, RedrawInvalidateEraseUpdateNow);
        *(bool*)((byte*)grid + 769) = false;
    }

    internal static unsafe void SetGridBackColor(GGridControl* grid, uint clr)
    {
        *(uint*)((byte*)grid + 772) = clr;
        // The colour is stored even before the window exists. Invalidation happens only once there
        // is a live window handle.
        if (IsWindow(HandleOfWindow(grid)) != 0)
        {
            InvalidateRect(HandleOfWindow(grid), null, 1);
        }
    }

    internal static unsafe uint GetGridBackColor(GGridControl* grid)
    {
        return *(uint*)((byte*)grid + 772);
    }
}
