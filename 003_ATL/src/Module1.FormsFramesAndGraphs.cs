internal partial class Module1
{
    private const int NativeHandleOffset = 4;
    private const int WindowHandleOffset = 32;

    private static unsafe byte* FieldAddress(void* owner, int offset)
    {
        return (byte*)owner + offset;
    }

    private static unsafe void* ReadPointer(void* owner, int offset)
    {
        return *(void**)FieldAddress(owner, offset);
    }

    private static unsafe void* NativeHandle(void* gdiObject)
    {
        return ReadPointer(gdiObject, NativeHandleOffset);
    }

    private static unsafe HWND__* WindowHandle(void* window)
    {
        return (HWND__*)ReadPointer(window, WindowHandleOffset);
    }

    /// <summary>
    /// DrawFocusRect draws with XOR, so a second call with the same rectangle erases the focus
    /// rectangle that the first call drew.
    /// </summary>
    internal static unsafe void DrawFocusRectangle(CDC* dc, tagRECT* lpRect)
    {
        DrawFocusRect((HDC__*)NativeHandle(dc), lpRect);
    }

    internal static unsafe _IMAGELIST* GetImageListHandle(CImageList* imageList)
    {
        return (_IMAGELIST*)NativeHandle(imageList);
    }

    /// <summary>
    /// A CRect has the same memory layout as a tagRECT, so the cast lets CopyRect write straight
    /// into it.
    /// </summary>
    internal static unsafe void CopyRectangle(CRect* rect, tagRECT* srcRect)
    {
        CopyRect((tagRECT*)rect, srcRect);
    }

    /// <summary>
    /// The image info counts as empty when its first 32-bit field is zero.
    /// </summary>
    internal static unsafe bool IsImageInfoEmpty(CComCtlWrapper.ImageList_GetImageInfo_Type* info)
    {
        return *(int*)info == 0;
    }

    /// <summary>
    /// A null module handle makes LoadCursorA look among the system's predefined cursors rather
    /// than in a module's resources.
    /// </summary>
    internal static unsafe HICON__* LoadCursorByName(CWinApp* app, sbyte* lpszCursorName)
    {
        return LoadCursorA(null, lpszCursorName);
    }

    /// <summary>
    /// A null pwndTo becomes a null target handle, which tells MapWindowPoints to convert the
    /// nCount points in place into screen coordinates.
    /// </summary>
    internal static unsafe void MapPointsToWindow(CWnd* window, CWnd* pwndTo, tagPOINT* lpPoint, uint nCount)
    {
        HWND__* target;
        if (pwndTo == null)
        {
            target = null;
        }
        else
        {
            target = WindowHandle(pwndTo);
        }
        MapWindowPoints(WindowHandle(window), target, lpPoint, nCount);
    }

    /// <summary>
    /// Each margin is cut to 16 bits, with the right margin in the high word and the left margin in
    /// the low word; nLeft=4, nRight=2 gives 0x00020004.
    /// </summary>
    internal static unsafe void SetEditMargins(CEdit* edit, uint nLeft, uint nRight)
    {
        // EM_SETMARGINS with EC_LEFTMARGIN | EC_RIGHTMARGIN
        SendMessageA(WindowHandle(edit), 211u, 3u, (ushort)nRight << 16 | (ushort)nLeft);
    }

    /// <summary>
    /// Passing 0 stops the control from repainting until a later call passes a nonzero value.
    /// </summary>
    internal static unsafe void SetRedraw(CWnd* window, int bRedraw)
    {
        // WM_SETREDRAW
        SendMessageA(WindowHandle(window), 11u, (uint)bRedraw, 0);
    }

    /// <summary>
    /// With EM_LIMITTEXT, an nMax of 0 sets the edit control's default maximum instead of
    /// forbidding text.
    /// </summary>
    internal static unsafe void SetTextLimit(CEdit* edit, uint nMax)
    {
        // EM_LIMITTEXT
        SendMessageA(WindowHandle(edit), 197u, nMax, 0);
    }

    /// <summary>
    /// A null CBrush is passed on as a null brush handle instead of being dereferenced.
    /// </summary>
    internal static unsafe void DrawFrameRect(CDC* dc, tagRECT* lpRect, CBrush* pBrush)
    {
        void* brush;
        if (pBrush == null)
        {
            brush = null;
        }
        else
        {
            brush = NativeHandle(pBrush);
        }
        FrameRect((HDC__*)NativeHandle(dc), lpRect, (HBRUSH__*)brush);
    }

    internal static unsafe int DrawEdgeBorder(CDC* dc, tagRECT* lpRect, uint nEdge, uint nFlags)
    {
        return DrawEdge((HDC__*)NativeHandle(dc), lpRect, nEdge, nFlags);
    }

    /// <summary>
    /// The low word of dwSize is sign-extended into cx and the high word into cy; 0xFFFF0010 gives
    /// cx=16, cy=-1. The same pointer is returned so the call can be chained.
    /// </summary>
    internal static unsafe CSize* SetSizeFromDword(CSize* size, uint dwSize)
    {
        *(int*)size = (short)dwSize;
        *(int*)FieldAddress(size, 4) = (short)(dwSize >> 16);
        return size;
    }

    /// <summary>
    /// TabbedTextOutA packs the text extent into one value: height in the high word, width in the
    /// low word. Both are split into extent the way SetSizeFromDword does it, and extent is
    /// returned.
    /// </summary>
    internal static unsafe CSize* DrawTabbedText(CDC* dc, CSize* extent, int x, int y, ATL.NativeStringBuffer* str, int nTabPositions, int* lpnTabStopPositions, int nTabOrigin)
    {
        uint result = (uint)TabbedTextOutA((HDC__*)NativeHandle(dc), x, y, GetString((ATL.ConstStringBuffer*)str), GetLength((ATL.ConstStringBuffer*)str), nTabPositions, lpnTabStopPositions, nTabOrigin);
        *(int*)extent = (short)result;
        *(int*)FieldAddress(extent, 4) = (short)(result >> 16);
        return extent;
    }

    /// <summary>
    /// Copies up to nCount bytes of the GDI object's description into lpObject and returns
    /// GetObjectA's result. ReadGdiObjectData does exactly the same.
    /// </summary>
    internal static unsafe int ReadGdiObject(CGdiObject* gdiObject, int nCount, void* lpObject)
    {
        return GetObjectA(NativeHandle(gdiObject), nCount, lpObject);
    }

    internal static unsafe int ReadGdiObjectData(CGdiObject* gdiObject, int nCount, void* lpObject)
    {
        return GetObjectA(NativeHandle(gdiObject), nCount, lpObject);
    }

    /// <summary>
    /// The form argument is not read, so every form gets the same class-level message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetEditFormMessageMap(GFormEdit* form)
    {
        return GetEditFormThisMessageMap();
    }

    /// <summary>
    /// Binds each dialog control ID to the control object embedded at the given byte offset in the
    /// form. The control at offset 780 is the tree control that PreTranslateMessage queries for its
    /// label editor.
    /// </summary>
    internal static unsafe void ExchangeControls(GFormEdit* form, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1056, (CWnd*)FieldAddress(form, 200));
        DDX_Control(pDX, 1053, (CWnd*)FieldAddress(form, 316));
        DDX_Control(pDX, 1054, (CWnd*)FieldAddress(form, 432));
        DDX_Control(pDX, 1049, (CWnd*)FieldAddress(form, 548));
        DDX_Control(pDX, 1048, (CWnd*)FieldAddress(form, 664));
        DDX_Control(pDX, 1062, (CWnd*)FieldAddress(form, 780));
        DDX_Control(pDX, 1046, (CWnd*)FieldAddress(form, 968));
    }

    /// <summary>
    /// While a tree label is being edited, Return and Escape are sent on to the label's edit
    /// control, and the message is marked handled (1). This stops the dialog from treating them as
    /// its default or cancel keys. In every other case the base dialog handles the message.
    /// </summary>
    internal static unsafe int PreTranslateMessage(GFormEdit* form, tagMSG* pMsg)
    {
        // WM_KEYDOWN with VK_RETURN, or VK_ESCAPE
        if ((pMsg->message == 256u && pMsg->wParam == 13u) || pMsg->wParam == 27u)
        {
            // TVM_GETEDITCONTROL on the tree control
            CEdit* edit = (CEdit*)FromHandle((HWND__*)SendMessageA(WindowHandle(FieldAddress(form, 780)), 4367u, 0u, 0));
            // TVM_GETEDITCONTROL gives a null handle when no label edit is in progress, so edit is
            // null and the key goes to normal dialog handling.
            if (edit != null)
            {
                // The original key code and lParam go out as a WM_KEYDOWN, so the edit control
                // ends or cancels the label edit itself.
                SendMessageA(WindowHandle(edit), 256u, (uint)pMsg->wParam, pMsg->lParam);
                return 1;
            }
        }
        return PreTranslateDialogMessage((GDialog*)form, pMsg);
    }

    /// <summary>
    /// The notification result is set to 0 after the form is refreshed. The two handlers below do
    /// the same after marking the form changed.
    /// </summary>
    internal static unsafe void OnRefreshNotify(GFormEdit* form, tagNMHDR* pNMHDR, int* pResult)
    {
        RefreshEditForm(form);
        *pResult = 0;
    }

    internal static unsafe void OnTextChangedNotify(GFormEdit* form, tagNMHDR* pNMHDR, int* pResult)
    {
        OnEditFormChanged(form);
        *pResult = 0;
    }

    internal static unsafe void OnSelectionNotify(GFormEdit* form, tagNMHDR* pNMHDR, int* pResult)
    {
        OnEditFormChanged(form);
        *pResult = 0;
    }

    internal static unsafe void DisableControls(GFormEdit* form)
    {
        EnableFormControls(form, false);
    }

    internal static unsafe void EnableControls(GFormEdit* form)
    {
        EnableFormControls(form, true);
    }

    /// <summary>
    /// Despite its name, this does not unlink anything. It treats the position as a node, moves the
    /// position to the next link stored at the node's offset 0 (null after the last node), and
    /// returns the address of the payload at offset 8. The position must not be null when called.
    /// </summary>
    internal static unsafe int* RemoveHead(ColumnWidthsBase* list, __POSITION** rPosition)
    {
        ColumnWidthsBase.CNode* node = (ColumnWidthsBase.CNode*)*rPosition;
        *rPosition = (__POSITION*)ReadPointer(node, 0);
        return (int*)FieldAddress(node, 8);
    }

    /// <summary>
    /// The shared tree-leaves base is initialised in place, and the same pointer is returned for
    /// chaining.
    /// </summary>
    internal static unsafe GFormLeaves* InitializeLeaves(GFormLeaves* leaves)
    {
        InitTreeLeaves((GLeaves*)leaves);
        return leaves;
    }

    /// <summary>
    /// The base must know its table part and root before PopulateFormLeaves fills the leaves from
    /// them.
    /// </summary>
    internal static unsafe void InitializeLeavesTable(GFormLeaves* leaves, GTablePart* TablePart, GTreeCursor* Root)
    {
        InitTreeLeavesWithRoot((GLeaves*)leaves, TablePart, Root);
        PopulateFormLeaves(leaves);
    }

    internal static unsafe void SetLeavesForm(GFormLeaves* leaves, GFormPart* pForm)
    {
        // The title passed is the form part's own buffer at offset 40, the same one
        // GetFormPartTitle returns.
        SetLeavesTitle((GLeaves*)leaves, GetFormPartTitle(pForm));
    }

    internal static unsafe AFX_MSGMAP* GetFormPartMessageMap(GFormPart* part)
    {
        return GetFormPartThisMessageMap();
    }

    internal static unsafe void ResetFormPart(GFormPart* part)
    {
        ResetFormPartContents(part, 0);
    }

    internal static unsafe void ClearFormPart(GFormPart* part)
    {
        ClearFormPartContents(part, 0);
    }

    internal static unsafe ATL.NativeStringBuffer* GetFormPartTitle(GFormPart* part)
    {
        // Returns the address of the title buffer, not a copy, so writing through it changes the
        // part's title.
        return (ATL.NativeStringBuffer*)FieldAddress(part, 40);
    }

    internal static unsafe GTablePart* GetTablePart(GFormPart* part)
    {
        return (GTablePart*)ReadPointer(part, 44);
    }

    internal static unsafe void AttachTablePart(GFormPart* part)
    {
        // Follows the part's table part at offset 44 to its owner, then to that owner's forms
        // collection, and adds this part there.
        AddFormPart(GetFormsCollection(GetTableOwner((GTablePart*)ReadPointer(part, 44))), part);
    }

    internal static unsafe void CommitFormPart(GFormPart* part)
    {
        // The success flag is dropped; a part that yields no data source simply leaves the
        // clipboard unchanged.
        TryCommitFormPart(part);
    }

    internal static unsafe bool TryCommitFormPart(GFormPart* part)
    {
        // Only when CreateDataSource returns an object does it go to the clipboard; a null result
        // returns false and the clipboard is untouched.
        COleDataSource* dataSource = CreateDataSource(part, false);
        if (dataSource != null)
        {
            SetClipboard(dataSource);
            return true;
        }
        return false;
    }

    internal static unsafe void SerializeFormPart(GFormPart* part, CArchive* ar)
    {
        // An archive is read back in the order it was written, so loading must take the table part
        // first and the title string second.
        SerializeTablePart((GTablePart*)ReadPointer(part, 44), ar, false);
        WriteArchiveString(ar, (ATL.NativeStringBuffer*)FieldAddress(part, 40));
    }

    internal static unsafe GCommand* RouteCommand(GFormPart* part, uint nID)
    {
        // The incoming pointer sits 36 bytes into its containing object. Stepping back 36 bytes
        // gives the object whose command table is searched.
        GFormPart* owner = (GFormPart*)((byte*)part - 36);
        // Command 32802 is looked up as 32841; every other ID is looked up unchanged.
        if (nID == 32802u)
        {
            return FindCommand((GPart*)owner, (CCmdTarget*)owner, 32841u, false);
        }
        return FindCommand((GPart*)owner, (CCmdTarget*)owner, nID, false);
    }

    internal static unsafe AFX_MSGMAP* GetCollectionMessageMap(GFormsCollectionPart* part)
    {
        return GetCollectionThisMessageMap();
    }

    internal static unsafe void SetButtonFontHeight(GFrameButton* button, int lfHeight)
    {
        *(int*)FieldAddress(button, 20) = lfHeight;
    }

    /// <summary>
    /// Clears the four 32-bit fields at offsets 4 to 16 and the bytes at offsets 0 and 1, then
    /// returns the same pointer.
    /// </summary>
    internal static unsafe GFrameButton* ResetButtonState(GFrameButton* button)
    {
        *(int*)FieldAddress(button, 4) = 0;
        *(int*)FieldAddress(button, 8) = 0;
        *(int*)FieldAddress(button, 12) = 0;
        *(int*)FieldAddress(button, 16) = 0;
        *FieldAddress(button, 1) = 0;
        *(byte*)button = 0;
        return button;
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassInfo()
    {
        return GetRegisteredRuntimeClass();
    }

    /// <summary>
    /// Zeroes all six 32-bit fields (24 bytes) and returns the pointer for chaining.
    /// </summary>
    internal static unsafe BARPLACEMENT* ResetBarPlacement(BARPLACEMENT* placement)
    {
        *(int*)placement = 0;
        *(int*)FieldAddress(placement, 4) = 0;
        *(int*)FieldAddress(placement, 8) = 0;
        *(int*)FieldAddress(placement, 12) = 0;
        *(int*)FieldAddress(placement, 16) = 0;
        *(int*)FieldAddress(placement, 20) = 0;
        return placement;
    }

    internal static unsafe AFX_MSGMAP* GetBarMessageMap(GFrameBar* bar)
    {
        return GetBarThisMessageMap();
    }

    internal static unsafe void HandleBarNoOp(GFrameBar* bar)
    {
    }

    /// <summary>
    /// A nonzero return from a background-erase handler tells Windows the background is already
    /// dealt with, so nothing is erased and the paint code must cover the whole bar.
    /// </summary>
    internal static unsafe int EraseBarBackground(GFrameBar* bar, CDC* pDC)
    {
        return 1;
    }

    /// <summary>
    /// Draws a one-pixel shadow line beside a one-pixel highlight line, which makes a groove. Where
    /// the groove goes depends on the parent window's style bits, tested in the order 1024, 512,
    /// 256; the first one set wins. If none is set, nothing is drawn.
    /// </summary>
    internal static unsafe void PaintBarEdges(GFrameBar* bar, CDC* pDC, CRect* rect)
    {
        // COLOR_BTNSHADOW and COLOR_BTNHIGHLIGHT
        uint shadowColor = GetSysColor(16);
        uint highlightColor = GetSysColor(20);
        tagRECT* bounds = (tagRECT*)rect;
        if ((GetStyle(FromHandle(GetParent(WindowHandle(bar)))) & 1024u) != 0u)
        {
            // Vertical groove near the right edge: with right=200 the lines fall at x=193 and
            // x=194 and run the full height.
            FillSolidRect(pDC, bounds->right - 7, bounds->top, 1, bounds->bottom - bounds->top, shadowColor);
            FillSolidRect(pDC, bounds->right - 6, bounds->top, 1, bounds->bottom - bounds->top, highlightColor);
        }
        else if ((GetStyle(FromHandle(GetParent(WindowHandle(bar)))) & 512u) != 0u)
        {
            // Horizontal groove 6 and 7 pixels below the top, across the full width.
            FillSolidRect(pDC, bounds->left, bounds->top + 6, bounds->right - bounds->left, 1, shadowColor);
            FillSolidRect(pDC, bounds->left, bounds->top + 7, bounds->right - bounds->left, 1, highlightColor);
        }
        else if ((GetStyle(FromHandle(GetParent(WindowHandle(bar)))) & 256u) != 0u)
        {
            // Vertical groove 6 and 7 pixels in from the left edge.
            FillSolidRect(pDC, bounds->left + 6, bounds->top, 1, bounds->bottom - bounds->top, shadowColor);
            FillSolidRect(pDC, bounds->left + 7, bounds->top, 1, bounds->bottom - bounds->top, highlightColor);
        }
    }

    internal static unsafe void OnBarLeftButtonDown(GFrameBar* bar, uint nFlags, CPoint point)
    {
        // Hands the click to the window's default procedure without any extra handling; the
        // button-up handler below does the same.
        CallDefault((CWnd*)bar);
    }

    internal static unsafe void OnBarLeftButtonUp(GFrameBar* bar, uint nFlags, CPoint point)
    {
        CallDefault((CWnd*)bar);
    }

    internal static unsafe void OnBarNcLeftButtonDown(GFrameBar* bar, uint nHitTest, CPoint point)
    {
        // HTCLOSE
        if (nHitTest == 20u)
        {
            // A click on the close box hides the bar through the frame pointer stored at offset
            // 172 (show flag 0, no delay). The click then still goes to default processing.
            ShowControlBar((CFrameWnd*)ReadPointer(bar, 172), (CControlBar*)bar, 0, 0);
        }
        CallDefault((CWnd*)bar);
    }

    internal static unsafe int HandleBarMouseActivate(GFrameBar* bar, CWnd* pDesktopWnd, uint nHitTest, uint message)
    {
        // The base activation result is computed first and returned unchanged, after the window
        // stored at offset 284 is activated.
        int result = OnControlBarMouseActivate((CControlBar*)bar, pDesktopWnd, nHitTest, message);
        ActivateWindow((CWnd*)ReadPointer(bar, 284));
        return result;
    }

    internal static unsafe void OnBarContextMenu(GFrameBar* bar, CPoint* point)
    {
        // Base context-menu handling runs before this bar's own menu is shown.
        OnSizingBarContextMenu((CSizingControlBar*)bar, point);
        ShowBarMenu(bar);
    }

    internal static unsafe void OnBarKillFocus(GFrameBar* bar, CWnd* pOldWnd)
    {
        OnWindowKillFocus((CWnd*)bar, pOldWnd);
        // After the base kill-focus handling, activation goes back to the window at offset 284,
        // the same pointer GetParentFrame returns.
        ActivateWindow((CWnd*)ReadPointer(bar, 284));
    }

    internal static unsafe void** GetPtrElement(CPtrArray* array, int nIndex)
    {
        // The element count is at offset 8 and the data block pointer at offset 4. With count 3,
        // indexes 0 to 2 return slot addresses, and 3 or -1 throws.
        if (nIndex >= 0 && nIndex < *(int*)FieldAddress(array, 8))
        {
            return (void**)ReadPointer(array, 4) + nIndex;
        }
        // AfxThrowInvalidArgException throws, so the null return after it is not reached in normal
        // flow. GetPtrElementRef below follows the same rules.
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void** GetPtrElementRef(CPtrArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)FieldAddress(array, 8))
        {
            return (void**)ReadPointer(array, 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe int GetPtrCount(CPtrArray* array)
    {
        return *(int*)FieldAddress(array, 8);
    }

    internal static unsafe void OnBarLeftButtonDoubleClick(CWnd* window, uint nHitTest, CPoint point)
    {
        CallDefault(window);
    }

    internal static unsafe CObject* CreateFrameWindow()
    {
        // Allocates 272 bytes and constructs the frame in them. A failed allocation yields a null
        // frame instead of calling the constructor.
        GFrameWnd* memory = (GFrameWnd*)@new(272u);
        bool constructed = false;
        GFrameWnd* frame;
        try
        {
            if (memory != null)
            {
                frame = ConstructFrameWindow(memory);
            }
            else
            {
                frame = null;
            }
            constructed = true;
        }
        finally
        {
            // The flag is still false only if the constructor threw; the raw block is then freed
            // before the exception moves on, so it is not leaked.
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)frame;
    }

    internal static unsafe CRuntimeClass* GetFrameRuntimeClass()
    {
        return GetFrameWndBaseRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetFrameMessageMap(GFrameWnd* frame)
    {
        return GetFrameThisMessageMap();
    }

    internal static unsafe int PreCreateFrameWindow(GFrameWnd* frame, tagCREATESTRUCTA* cs)
    {
        // The base PreCreateWindow runs first, so its changes stay in cs, and the extended
        // client-edge bit is removed afterwards whatever the base set.
        int result = PreCreateFrameWindowBase((CFrameWnd*)frame, cs);
        // remove WS_EX_CLIENTEDGE
        cs->dwExStyle &= ~0x200u;
        return result;
    }

    internal static unsafe int CreateFrameClient(GFrameWnd* frame, tagCREATESTRUCTA* lpCreateStruct)
    {
        // A base result of -1 (creation failed) is passed on; any other base result becomes 0.
        int result = -1;
        if (OnCreateFrameBase((CFrameWnd*)frame, lpCreateStruct) != -1)
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe GRecord* GetFunctionalRecord(GFunctionalGraphView* view)
    {
        // The record is embedded at offset 180, so its address is returned; the property at offset
        // 196 is a stored pointer and is read. The data graph view uses the same layout.
        return (GRecord*)FieldAddress(view, 180);
    }

    internal static unsafe GFunctionalProperty* GetFunctionalProperty(GFunctionalGraphView* view)
    {
        return (GFunctionalProperty*)ReadPointer(view, 196);
    }

    internal static unsafe GRecord* GetDataRecord(GDataGraphView* view)
    {
        return (GRecord*)FieldAddress(view, 180);
    }

    internal static unsafe GFunctionalProperty* GetDataProperty(GDataGraphView* view)
    {
        return (GFunctionalProperty*)ReadPointer(view, 196);
    }

    internal static unsafe void ResetAttributeFlag(GFunctionalAttributePart* part)
    {
        *(int*)FieldAddress(part, 56) = 0;
    }

    internal static unsafe bool HasAttributeChanges(GFunctionalAttributePart* part)
    {
        // Always reports no changes, whatever the part holds.
        return false;
    }

    internal static unsafe void ExchangeBuilderData(GFunctionalExpressionBuilder* builder, CDataExchange* pDX)
    {
        ExchangeExpressionBuilderData((GExpressionBuilder*)builder, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetBuilderMessageMap(GFunctionalExpressionBuilder* builder)
    {
        return GetBuilderThisMessageMap();
    }

    internal static unsafe void InitializeExpression(GFunctionalExpressionBuilder* builder, ATL.NativeStringBuffer* title, ATL.NativeStringBuffer* expression, GDatabase* pDatabase, GDataset* pDataset, GFunctionalProperty* pProperty, ATL.NativeStringBuffer* FormName)
    {
        // An empty title falls back to string resource 21899; otherwise the caller's title is
        // assigned.
        if (IsEmpty((ATL.ConstStringBuffer*)title))
        {
            LoadResourceString((ATL.NativeStringBuffer*)FieldAddress(builder, 580), 21899u);
        }
        else
        {
            AssignString((ATL.NativeStringBuffer*)FieldAddress(builder, 580), title);
        }
        // The text is assigned into the builder's buffers, but the property, database and dataset
        // are stored as raw pointers. Those objects must outlive the dialog.
        AssignString((ATL.NativeStringBuffer*)FieldAddress(builder, 572), expression);
        *(void**)FieldAddress(builder, 2020) = pProperty;
        *(void**)FieldAddress(builder, 2016) = pDatabase;
        *(void**)FieldAddress(builder, 584) = pDataset;
        // The attributes page gets the dataset and the constants page gets the database, each with
        // the builder as its owner. The pointer fields above are already set by then.
        InitializeAttributesPage((GExpressionAttributesPage*)FieldAddress(builder, 588), (GExpressionBuilder*)builder, pDataset, FormName);
        InitializeConstantsPage((GExpressionConstantsPage*)FieldAddress(builder, 1304), (GExpressionBuilder*)builder, pDatabase);
    }

    internal static unsafe void OnExpressionOk(GFunctionalExpressionBuilder* builder)
    {
        // UpdateData(1) moves control contents into member variables. The expression buffer is
        // then overwritten with the text of the control at offset 204.
        UpdateData((CWnd*)builder, 1);
        ATL.NativeStringBuffer* expression = (ATL.NativeStringBuffer*)FieldAddress(builder, 572);
        GetControlText((CWnd*)FieldAddress(builder, 204), expression);
        // An empty expression closes the dialog at once, without the wait cursor.
        if (IsEmpty((ATL.ConstStringBuffer*)expression))
        {
            OnOK((CDialog*)builder);
        }
        else
        {
            // The wait cursor is built in one allocated byte. Its construction starts a wait
            // cursor through the command target read from the module state's offset 4.
            CWaitCursor* waitCursor = (CWaitCursor*)@new(1u);
            bool constructed = false;
            try
            {
                if (waitCursor != null)
                {
                    BeginWaitCursor((CCmdTarget*)ReadPointer(AfxGetModuleState(), 4));
                }
                constructed = true;
            }
            finally
            {
                // Only a throwing construction leaves the flag false, and then the byte is freed
                // before the exception propagates.
                if (!constructed)
                {
                    delete((void*)waitCursor);
                }
            }
            if (waitCursor != null)
            {
                // The cursor is destroyed and freed right away, so the busy cursor lasts only from
                // construction to here, before the dialog closes.
                DestroyWaitCursor(waitCursor);
                delete((void*)waitCursor);
            }
            OnOK((CDialog*)builder);
        }
    }

    internal static unsafe void OnCancelExpression(GFunctionalExpressionBuilder* builder)
    {
    }

    internal static unsafe void OnHelpExpression(GFunctionalExpressionBuilder* builder)
    {
    }

    internal static unsafe GFrameWnd* GetParentFrame(GFrameBar* bar)
    {
        return (GFrameWnd*)ReadPointer(bar, 284);
    }

    internal static unsafe CRuntimeClass* GetAttributesRuntimeClass()
    {
        return GetAttributesPageRuntimeClass();
    }

    internal static unsafe CRuntimeClass* GetConstantsRuntimeClass()
    {
        return GetConstantsPageRuntimeClass();
    }

    internal static unsafe GSeriesPoint* AssignFrom(GSeriesPoint* target, GSeriesPoint* source)
    {
        *(float*)target = *(float*)source;
        // The float at offset 0 is copied directly and the range at offset 8 through CopyRange.
        // AssignAndExpand differs only in using AssignRange for the range.
        CopyRange((GDBRange*)FieldAddress(target, 8), (GDBRange*)FieldAddress(source, 8));
        return target;
    }

    internal static unsafe void UpdateDisplayedNotification(GFunctionalGraphFrame* frame, NFunctionalGraphDisplayed* Notification)
    {
        // Because && binds tighter than ||, a nonzero byte at offset 36 is enough by itself.
        // Otherwise both the records and the 32-bit values must match. When the test passes, the
        // address 296 bytes before this frame (its containing object) goes into the notification's
        // slot at offset 4; when it fails, that slot is untouched.
        if (*FieldAddress(frame, 36) != 0 || RecordsEqual((GRecord*)FieldAddress(Notification, 12), (GRecord*)FieldAddress(frame, 16)) && *(int*)FieldAddress(Notification, 8) == *(int*)FieldAddress(frame, 32))
        {
            *(void**)FieldAddress(Notification, 4) = (byte*)frame - 296;
        }
    }

    internal static unsafe AFX_MSGMAP* GetGraphFrameMessageMap(GFunctionalGraphFrame* frame)
    {
        return GetGraphFrameThisMessageMap();
    }

    internal static unsafe void ToggleBarVisibility(GFunctionalGraphFrame* frame)
    {
        // The byte at offset 1144 chooses where the bar at offset 772 docks, and it is flipped
        // after each call. From 0 the bar docks right and the byte becomes 1; the next call docks
        // bottom and sets it back to 0. Any nonzero value is read as set and becomes 0.
        byte* toggled = FieldAddress(frame, 1144);
        if (*toggled != 0)
        {
            // AFX_IDW_DOCKBAR_BOTTOM
            DockControlBar((CFrameWnd*)frame, (CControlBar*)FieldAddress(frame, 772), 59422u, null);
        }
        else
        {
            // AFX_IDW_DOCKBAR_RIGHT
            DockControlBar((CFrameWnd*)frame, (CControlBar*)FieldAddress(frame, 772), 59421u, null);
        }
        *toggled = (byte)(*toggled == 0 ? 1 : 0);
    }

    internal static unsafe void ShowHideBar(GFunctionalGraphFrame* frame)
    {
        bool show = true;
        // A visible bar is hidden, and a hidden bar is shown and then activated so it takes focus.
        if (IsWindowVisible(WindowHandle(FieldAddress(frame, 772))) != 0)
        {
            show = false;
        }
        CControlBar* bar = (CControlBar*)FieldAddress(frame, 772);
        ShowControlBar((CFrameWnd*)frame, bar, show ? 1 : 0, 0);
        if (show)
        {
            ActivateWindow((CWnd*)bar);
        }
    }

    internal static unsafe __POSITION* GetHeadPosition(PointList* list)
    {
        // The list's head node pointer is at offset 4 and is used directly as the first position;
        // a null head means an empty list.
        return (__POSITION*)ReadPointer(list, 4);
    }

    internal static unsafe GSeriesPoint* GetNextPoint(PointList* list, __POSITION** rPosition)
    {
        // Returns the payload at offset 8 of the node the position names, and moves the position
        // to that node's next link at offset 0. It becomes null after the tail.
        PointList.CNode* node = (PointList.CNode*)*rPosition;
        *rPosition = (__POSITION*)ReadPointer(node, 0);
        return (GSeriesPoint*)FieldAddress(node, 8);
    }

    internal static unsafe GSeriesPoint* GetPointAt(PointList* list, __POSITION* position)
    {
        // A position is the node address itself, so the element is found 8 bytes into it without
        // touching the list object.
        return (GSeriesPoint*)FieldAddress(position, 8);
    }

    internal static unsafe void SetPointAt(PointList* list, __POSITION* pos, GSeriesPoint* newElement)
    {
        // The element is changed in place inside the node: the float directly, and the range
        // through AssignRange.
        GSeriesPoint* point = (GSeriesPoint*)FieldAddress(pos, 8);
        *(float*)point = *(float*)newElement;
        AssignRange((GDBRange*)FieldAddress(point, 8), (GDBRange*)FieldAddress(newElement, 8));
    }

    internal static unsafe __POSITION* GetValueHeadPosition(SeriesList2* list)
    {
        return (__POSITION*)ReadPointer(list, 4);
    }

    internal static unsafe GSeriesValue** GetNextValueSlot(SeriesList2* list, __POSITION** rPosition)
    {
        // Returns the address of the slot holding the value pointer, so callers can read or
        // replace the pointer stored in the node.
        SeriesList2.CNode* node = (SeriesList2.CNode*)*rPosition;
        *rPosition = (__POSITION*)ReadPointer(node, 0);
        return (GSeriesValue**)FieldAddress(node, 8);
    }

    internal static unsafe GSeriesValue** RemoveValueHead(SeriesList2* list, __POSITION** rPosition)
    {
        // Like GetNextValueSlot, this only advances the position; the list's nodes and count are
        // left as they were.
        SeriesList2.CNode* node = (SeriesList2.CNode*)*rPosition;
        *rPosition = (__POSITION*)ReadPointer(node, 0);
        return (GSeriesValue**)FieldAddress(node, 8);
    }

    internal static unsafe GSeriesPoint* AssignAndExpand(GSeriesPoint* target, GSeriesPoint* source)
    {
        *(float*)target = *(float*)source;
        AssignRange((GDBRange*)FieldAddress(target, 8), (GDBRange*)FieldAddress(source, 8));
        return target;
    }

    internal static unsafe bool IsLowerBoundOnly(GDBRange* range)
    {
        // Looks at two flag bytes at offsets 32 and 33: true only when byte 32 is clear and byte
        // 33 is set. When both are set or both are clear, this and IsUpperBoundOnly both return
        // false.
        return *FieldAddress(range, 32) == 0 && *FieldAddress(range, 33) != 0;
    }

    internal static unsafe bool IsUpperBoundOnly(GDBRange* range)
    {
        return *FieldAddress(range, 32) != 0 && *FieldAddress(range, 33) == 0;
    }

    internal static unsafe void ExchangeGraphControls(GFunctionalGraphProperties* properties, CDataExchange* pDX)
    {
        DDX_Control(pDX, 6064, (CWnd*)FieldAddress(properties, 200));
        // Each radio group is exchanged as one int holding the index of the chosen button, and the
        // check box as an int that is 0 or nonzero.
        DDX_Radio(pDX, 6057, (int*)FieldAddress(properties, 316));
        DDX_Radio(pDX, 6058, (int*)FieldAddress(properties, 320));
        DDX_Text(pDX, 6066, (ATL.NativeStringBuffer*)FieldAddress(properties, 324));
        DDX_Check(pDX, 6062, (int*)FieldAddress(properties, 328));
    }

    internal static unsafe AFX_MSGMAP* GetPropertiesMessageMap(GFunctionalGraphProperties* properties)
    {
        return GetPropertiesThisMessageMap();
    }

    internal static unsafe void SetParameterValues(GFunctionalGraphProperties* properties, GParameterValues* ParameterValues, GParameterValues* DefaultValues, bool UseDefaultValues)
    {
        // The current and default parameter lists are copied into the dialog's own lists, so later
        // edits in the dialog do not touch the caller's objects. The flag is stored as 1 or 0.
        CopyParameterValues((GParameterValues*)FieldAddress(properties, 332), ParameterValues);
        CopyParameterValues((GParameterValues*)FieldAddress(properties, 360), DefaultValues);
        *(int*)FieldAddress(properties, 328) = UseDefaultValues ? 1 : 0;
    }

    internal static unsafe void GetParameterValues(GFunctionalGraphProperties* properties, GParameterValues* ParameterValues)
    {
        CopyParameterValues(ParameterValues, (GParameterValues*)FieldAddress(properties, 332));
    }

    internal static unsafe void GetDefaultValues(GFunctionalGraphProperties* properties, GParameterValues* DefaultValues)
    {
        CopyParameterValues(DefaultValues, (GParameterValues*)FieldAddress(properties, 360));
    }

    internal static unsafe bool IsUsingDefaults(GFunctionalGraphProperties* properties)
    {
        // Reads the byte at offset 388. GetUseDefaultValues instead reads the int at offset 328,
        // which DDX_Check and SetParameterValues write.
        return *FieldAddress(properties, 388) != 0;
    }

    internal static unsafe void SetSelectedParameter(GFunctionalGraphProperties* properties, GParameter* pParameter)
    {
        *(void**)FieldAddress(properties, 392) = pParameter;
    }

    internal static unsafe GParameter* GetSelectedParameter(GFunctionalGraphProperties* properties)
    {
        return (GParameter*)ReadPointer(properties, 392);
    }

    internal static unsafe bool GetUseDefaultValues(GFunctionalGraphProperties* properties)
    {
        return *(int*)FieldAddress(properties, 328) != 0;
    }

    internal static unsafe void InitializeParameterList(GFunctionalGraphProperties* properties)
    {
        // CB_GETCURSEL
        int selection = SendMessageA(WindowHandle(FieldAddress(properties, 200)), 327u, 0u, 0);
        // CB_GETCURSEL returns -1 when nothing is selected, and the selected parameter is then
        // cleared to null.
        if (selection != -1)
        {
            // CB_GETITEMDATA
            __POSITION* position = (__POSITION*)SendMessageA(WindowHandle(FieldAddress(properties, 200)), 336u, (uint)selection, 0);
            GParameterValue* value = GetParameterValueAt((ParameterList*)FieldAddress(properties, 332), position);
            *(void**)FieldAddress(properties, 392) = ReadPointer(value, 4);
        }
        else
        {
            *(void**)FieldAddress(properties, 392) = null;
        }
        // The chosen parameter is stored before the dialog closes, so GetSelectedParameter is
        // valid after the dialog returns.
        OnOK((CDialog*)properties);
    }

    internal static unsafe void ClearValueList(SeriesList* list)
    {
        // Walks the links from the head to the end without touching the elements. Afterwards the
        // count, free-list, tail and head fields are zeroed.
        SeriesList.CNode* node = (SeriesList.CNode*)ReadPointer(list, 4);
        while (node != null)
        {
            node = (SeriesList.CNode*)ReadPointer(node, 0);
        }
        *(int*)FieldAddress(list, 12) = 0;
        *(int*)FieldAddress(list, 16) = 0;
        *(int*)FieldAddress(list, 8) = 0;
        *(int*)FieldAddress(list, 4) = 0;
        // The nodes live in the block chain at offset 20, so freeing that chain releases them all
        // at once. The field is then nulled so the list keeps no pointer to freed blocks.
        FreeDataChain((CPlex*)ReadPointer(list, 20));
        *(int*)FieldAddress(list, 20) = 0;
    }

    internal static unsafe __POSITION* GetListHeadPosition(SeriesList* list)
    {
        return (__POSITION*)ReadPointer(list, 4);
    }

    internal static unsafe FunctionSeries** GetNextListElement(SeriesList* list, __POSITION** rPosition)
    {
        SeriesList.CNode* node = (SeriesList.CNode*)*rPosition;
        *rPosition = (__POSITION*)ReadPointer(node, 0);
        return (FunctionSeries**)FieldAddress(node, 8);
    }

    internal static unsafe GFunctionalGraphView.FunctionPoint* GetFirstFunctionPoint(FunctionSeries* series)
    {
        // The head node pointer is at offset 4 and the tail at offset 8. An empty series throws
        // instead of returning a point.
        void* head = ReadPointer(series, 4);
        if (head == null)
        {
            AfxThrowInvalidArgException();
        }
        return (GFunctionalGraphView.FunctionPoint*)FieldAddress(head, 8);
    }

    internal static unsafe GFunctionalGraphView.FunctionPoint* GetLastFunctionPoint(FunctionSeries* series)
    {
        void* tail = ReadPointer(series, 8);
        if (tail == null)
        {
            AfxThrowInvalidArgException();
        }
        return (GFunctionalGraphView.FunctionPoint*)FieldAddress(tail, 8);
    }

    internal static unsafe __POSITION* GetFunctionHeadPosition(FunctionSeries* series)
    {
        return (__POSITION*)ReadPointer(series, 4);
    }

    internal static unsafe GFunctionalGraphView.FunctionPoint* GetNextFunctionPoint(FunctionSeries* series, __POSITION** rPosition)
    {
        FunctionSeries.CNode* node = (FunctionSeries.CNode*)*rPosition;
        *rPosition = (__POSITION*)ReadPointer(node, 0);
        return (GFunctionalGraphView.FunctionPoint*)FieldAddress(node, 8);
    }

    internal static unsafe void SerializeElements(CArchive* ar, FunctionSeries** pElements, int nCount)
    {
        // A null array is allowed only when nCount is 0; in that case neither loop runs.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // With 536870911 elements of 4 bytes each, a chunk is 2147483644 bytes, so the byte count
        // never overflows a uint. For nCount=5 there is one chunk of 20 bytes.
        const uint maxChunk = 536870911u;
        uint remaining = (uint)nCount;
        FunctionSeries** current = pElements;
        // When bit 0 of the int at offset 24 is clear, the pointer values are written as raw
        // bytes; otherwise they are read back into the array.
        if ((*(int*)FieldAddress(ar, 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < maxChunk ? remaining : maxChunk;
                WriteArchive(ar, (void*)current, chunk * 4u);
                remaining -= chunk;
                current += chunk;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < maxChunk ? remaining : maxChunk;
                uint byteCount = chunk * 4u;
                // A short read throws an end-of-file archive exception. The return after it is not
                // reached, because the throw does not come back.
                if (ReadArchive(ar, (void*)current, byteCount) != byteCount)
                {
                    // CArchiveException::endOfFile
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining -= chunk;
                current += chunk;
            }
        }
    }

    internal static unsafe void ExchangeAddParameterControls(GAddParameter* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1506, (CWnd*)FieldAddress(dialog, 204));
        DDX_Control(pDX, 1017, (CWnd*)FieldAddress(dialog, 320));
    }

    internal static unsafe AFX_MSGMAP* GetAddParameterMessageMap(GAddParameter* dialog)
    {
        return GetAddParameterThisMessageMap();
    }

    internal static unsafe void OnAddClicked(GAddParameter* dialog)
    {
        AddParameter(dialog);
    }

    internal static unsafe void OnRemoveClicked(GAddParameter* dialog)
    {
        RemoveParameter(dialog);
    }

    internal static unsafe int GetItemCount(CListBox* listBox)
    {
        // LB_GETCOUNT
        return SendMessageA(WindowHandle(listBox), 395u, 0u, 0);
    }

    internal static unsafe int AddItem(CListBox* listBox, sbyte* lpszItem)
    {
        // LB_ADDSTRING
        return SendMessageA(WindowHandle(listBox), 384u, 0u, (int)lpszItem);
    }

    internal static unsafe int RemoveItemAt(CListBox* listBox, uint nIndex)
    {
        // LB_DELETESTRING
        return SendMessageA(WindowHandle(listBox), 386u, nIndex, 0);
    }

    internal static unsafe int ClearItems(CListBox* listBox)
    {
        // LB_RESETCONTENT
        return SendMessageA(WindowHandle(listBox), 388u, 0u, 0);
    }

    internal static unsafe AFX_MSGMAP* GetPreviewMessageMap(GGalleryPreview* preview)
    {
        return GetPreviewThisMessageMap();
    }

    internal static unsafe void InvalidatePreview(GGalleryPreview* preview)
    {
        Invalidate((CWnd*)preview);
    }

    internal static unsafe void OnPreviewSize(GGalleryPreview* preview, uint nType, int cx, int cy)
    {
        // Default sizing runs first, then the whole client area is invalidated with erase, so the
        // preview is drawn again at the new size.
        CallDefault((CWnd*)preview);
        InvalidateRect(WindowHandle(preview), null, 1);
    }

    internal static unsafe AFX_MSGMAP* GetListCtrlMessageMap(GGalleryListCtrl* listCtrl)
    {
        return GetListCtrlThisMessageMap();
    }

    internal static unsafe void InitializeColumns(GGalleryListCtrl* listCtrl)
    {
        // When the byte at offset 308 is 0, the widths of columns 0 to 3 are saved at offsets 292
        // to 304. Columns 3, 2 and 1 are then deleted from the highest index down, so each index
        // stays valid; column 0 is kept.
        if (*FieldAddress(listCtrl, 308) == 0)
        {
            // LVM_GETCOLUMNWIDTH
            *(int*)FieldAddress(listCtrl, 292) = SendMessageA(WindowHandle(listCtrl), 4125u, 0u, 0);
            *(int*)FieldAddress(listCtrl, 296) = SendMessageA(WindowHandle(listCtrl), 4125u, 1u, 0);
            *(int*)FieldAddress(listCtrl, 300) = SendMessageA(WindowHandle(listCtrl), 4125u, 2u, 0);
            *(int*)FieldAddress(listCtrl, 304) = SendMessageA(WindowHandle(listCtrl), 4125u, 3u, 0);
            // LVM_DELETECOLUMN
            SendMessageA(WindowHandle(listCtrl), 4124u, 3u, 0);
            SendMessageA(WindowHandle(listCtrl), 4124u, 2u, 0);
            SendMessageA(WindowHandle(listCtrl), 4124u, 1u, 0);
        }
        // Columns are rebuilt and the list refilled on every call, and the byte at offset 308 is
        // left at 0 in both cases.
        SetupColumns((GListCtrl*)listCtrl, true);
        RefreshList((GListCtrl*)listCtrl);
        *FieldAddress(listCtrl, 308) = 0;
    }

    internal static unsafe int GetItemData(GGalleryListCtrl* listCtrl, int item)
    {
        // A missing data record gives -1 here and false from IsItemFlagged, so items without data
        // never match a picture ID.
        GGalleryListCtrl.Data* data = GetItemDataAt(listCtrl, item);
        if (data != null)
        {
            return *(int*)FieldAddress(data, 20);
        }
        return -1;
    }

    internal static unsafe bool IsItemFlagged(GGalleryListCtrl* listCtrl, int item)
    {
        GGalleryListCtrl.Data* data = GetItemDataAt(listCtrl, item);
        if (data != null)
        {
            return *FieldAddress(data, 16) != 0;
        }
        return false;
    }

    internal static unsafe int DeleteItem(GGalleryListCtrl* listCtrl, int item)
    {
        // LVM_DELETEITEM
        return SendMessageA(WindowHandle(listCtrl), 4104u, (uint)item, 0);
    }

    internal static unsafe bool SelectPictureById(GGalleryListCtrl* listCtrl, int PictureID)
    {
        // LVM_GETITEMCOUNT
        int count = SendMessageA(WindowHandle(listCtrl), 4100u, 0u, 0);
        // Items before the match are deselected one by one. The first item with the ID is
        // selected, scrolled into view, and ends the search, so items after it keep their state.
        // When nothing matches, every item ends up deselected and false is returned.
        for (int item = 0; item < count; item++)
        {
            if (GetItemData(listCtrl, item) == PictureID)
            {
                // LVIS_SELECTED
                SetItemState((CListCtrl*)listCtrl, item, 2u, 2u);
                // LVM_ENSUREVISIBLE
                SendMessageA(WindowHandle(listCtrl), 4115u, (uint)item, 0);
                return true;
            }
            SetItemState((CListCtrl*)listCtrl, item, 0u, 2u);
        }
        return false;
    }
}
