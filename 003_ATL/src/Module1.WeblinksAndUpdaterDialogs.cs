/*
 * Holds helper routines for a set of MFC wizard pages and dialogs and for the containers their
 * data lives in. The page handlers find the owning wizard by passing the parent of their window
 * handle to aczz. They then read the wizard's status object, error-log pointer and layout
 * rectangles at fixed offsets. A second group indexes arrays, walks singly linked node lists and
 * moves arrays through a CArchive in bounded chunks. The matched-item routines move heap-allocated
 * UpdateItem records between three association maps inside an UpdateDataStruct, keyed by an item's
 * first or second int. Every field is reached by raw byte offset, so each offset must match the
 * native object layout exactly.
 */
using ATL;
internal partial class Module1
{
    /// <summary>
    /// Puts keyval in the first pointer-sized field of the pair and returns the same pair, so the
    /// call can be chained.
    /// </summary>
    internal static unsafe AssocTable.CPair* StorePairValue(AssocTable.CPair* a, GTransportSniff* keyval) {
        *(GTransportSniff**)a = keyval;
        return a;
    }

    /// <summary>
    /// Allocates 520 bytes and runs abtk on them. If the allocation returns null, null comes back
    /// and no construction happens.
    /// </summary>
    internal static unsafe CObject* CreateActionPage() {
        GUpdateAllWeblinksActionPage* a = (GUpdateAllWeblinksActionPage*)@new(520u);
        // This is set only once abtk has returned. The finally block therefore frees the raw block
        // only when abtk threw, and never frees a constructed page that is being handed back.
        bool constructed = false;
        GUpdateAllWeblinksActionPage* result;
        try {
            if (a != null) {
                result = abtk(a);
                constructed = true;
                return (CObject*)result;
            }
            result = null;
            constructed = true;
            return (CObject*)result;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)a);
            }
        }
    }

    /// <summary>
    /// Returns the same adji result that GetSetupPageRuntimeClass returns.
    /// </summary>
    internal static unsafe CRuntimeClass* GetActionPageRuntimeClass() {
        return adji();
    }

    /// <summary>
    /// Binds three dialog control IDs to wrapper objects inside the page. The wrappers start at
    /// offsets 172, 288 and 404, which puts them 116 bytes apart.
    /// </summary>
    internal static unsafe void BindActionPageControls(GUpdateAllWeblinksActionPage* a, CDataExchange* pDX) {
        DDX_Control(pDX, 6089, (CWnd*)((nint)a + 172));
        DDX_Control(pDX, 1371, (CWnd*)((nint)a + 288));
        DDX_Control(pDX, 1086, (CWnd*)((nint)a + 404));
    }

    internal static unsafe AFX_MSGMAP* GetActionPageMessageMap(GUpdateAllWeblinksActionPage* a) {
        return abtp();
    }

    /// <summary>
    /// Lays out the wizard windows first, then sends a state code for child 1378 to aczp. It hands
    /// the page's status object at offset 168 to the wizard and returns whatever the base page
    /// handler adjf returns.
    /// </summary>
    internal static unsafe int OnActionPageSetActive(GUpdateAllWeblinksActionPage* a) {
        GUpdateAllWeblinksWizard* pWizard = (GUpdateAllWeblinksWizard*)aczz(GetParent(*(int*)((nint)a + 32)));
        ArrangeWizardWindows(pWizard);
        int result;
        // A null error-log pointer selects 0, and any non-null log selects 5. The same value 5 is
        // given to aczp in ArrangeWizardWindows.
        if ((nint)GetWizardErrorLog(pWizard) == 0) {
            result = 0;
        } else {
            result = 5;
        }
        int buttons = result;
        aczp(acyz((CWnd*)a, 1378), buttons);
        GStatusUpdate* value = (GStatusUpdate*)((nint)a + 168);
        SetWizardStatus(pWizard, value);
        return adjf((CPropertyPage*)a);
    }

    internal static unsafe void AdjustActionPageRect(GUpdateAllWeblinksActionPage* a, tagRECT* lpClientRect, uint nAdjustType) {
        aexq((CWnd*)a, lpClientRect, nAdjustType);
    }

    /// <summary>
    /// Sends message 1030 to the window handle stored at offset 268, with 0 in wParam and Limit in
    /// lParam.
    /// </summary>
    internal static unsafe void SetProgressRange(GUpdateAllWeblinksActionPage* a, int Limit) {
        SendMessageA(*(int*)((nint)a + 268), 1030u, 0u, Limit);
    }

    /// <summary>
    /// Uses the same handle as SetProgressRange, but this time the value goes in wParam and lParam
    /// is 0.
    /// </summary>
    internal static unsafe void SetProgressPos(GUpdateAllWeblinksActionPage* a, int Progress) {
        SendMessageA(*(int*)((nint)a + 268), 1026u, (uint)Progress, 0);
    }

    /// <summary>
    /// Shows the message in the control at offset 4, then copies it into the wizard's error log.
    /// The wizard is found through the handle read at a minus 136.
    /// </summary>
    internal static unsafe void ReportActionPageError(GUpdateAllWeblinksActionPage* a, NativeStringBuffer* MessageString) {
        adcx((CWnd*)((nint)a + 4), acyw((ConstStringBuffer*)MessageString));
        // Logging is optional: when the wizard has no error log, the text only appears in the
        // control.
        GErrorLog* pLog = GetWizardErrorLog((GUpdateAllWeblinksWizard*)aczz(GetParent(*(int*)((nint)a - 136))));
        if (pLog != null) {
            adxx(pLog, MessageString);
        }
    }

    /// <summary>
    /// Same steps as ReportActionPageError, except the text goes to the control at offset 120.
    /// </summary>
    internal static unsafe void ReportActionPageWarning(GUpdateAllWeblinksActionPage* a, NativeStringBuffer* MessageString) {
        adcx((CWnd*)((nint)a + 120), acyw((ConstStringBuffer*)MessageString));
        GErrorLog* pLog = GetWizardErrorLog((GUpdateAllWeblinksWizard*)aczz(GetParent(*(int*)((nint)a - 136))));
        if (pLog != null) {
            adxx(pLog, MessageString);
        }
    }

    /// <summary>
    /// Its body is identical to ReportActionPageWarning: same control at offset 120, same optional
    /// log entry.
    /// </summary>
    internal static unsafe void ReportActionPageFailure(GUpdateAllWeblinksActionPage* a, NativeStringBuffer* MessageString) {
        adcx((CWnd*)((nint)a + 120), acyw((ConstStringBuffer*)MessageString));
        GErrorLog* pLog = GetWizardErrorLog((GUpdateAllWeblinksWizard*)aczz(GetParent(*(int*)((nint)a - 136))));
        if (pLog != null) {
            adxx(pLog, MessageString);
        }
    }

    /// <summary>
    /// Runs the base page routine aelx first, then closes the wizard's status object at offset
    /// 1724.
    /// </summary>
    internal static unsafe void ResetActionPage(GUpdateAllWeblinksActionPage* a) {
        aelx((CPropertyPage*)a);
        CloseWizardStatus((GUpdateAllWeblinksWizard*)aczz(GetParent(*(int*)((nint)a + 32))));
    }

    /// <summary>
    /// Assigns the given string to the string field at offset 28 of the settings object.
    /// </summary>
    internal static unsafe void SetWebLinksLogFile(GCESConstSettings* a, NativeStringBuffer* WebLinksLogFile) {
        adae((NativeStringBuffer*)((nint)a + 28), WebLinksLogFile);
    }

    /// <summary>
    /// Follows the same allocate, construct and unwind pattern as CreateActionPage, with 992 bytes
    /// and abug as the constructor.
    /// </summary>
    internal static unsafe CObject* CreateSetupPage() {
        GUpdateAllWeblinksSetupPage* a = (GUpdateAllWeblinksSetupPage*)@new(992u);
        bool constructed = false;
        GUpdateAllWeblinksSetupPage* result;
        try {
            if (a != null) {
                result = abug(a);
                constructed = true;
                return (CObject*)result;
            }
            result = null;
            constructed = true;
            return (CObject*)result;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)a);
            }
        }
    }

    internal static unsafe CRuntimeClass* GetSetupPageRuntimeClass() {
        return adji();
    }

    /// <summary>
    /// Binds six control IDs to wrappers spaced 116 bytes apart, from offset 168 to 748.
    /// </summary>
    internal static unsafe void BindSetupPageControls(GUpdateAllWeblinksSetupPage* a, CDataExchange* pDX) {
        DDX_Control(pDX, 1377, (CWnd*)((nint)a + 168));
        DDX_Control(pDX, 1375, (CWnd*)((nint)a + 284));
        DDX_Control(pDX, 1376, (CWnd*)((nint)a + 400));
        DDX_Control(pDX, 1148, (CWnd*)((nint)a + 516));
        DDX_Control(pDX, 1407, (CWnd*)((nint)a + 632));
        DDX_Control(pDX, 1330, (CWnd*)((nint)a + 748));
    }

    internal static unsafe AFX_MSGMAP* GetSetupPageMessageMap(GUpdateAllWeblinksSetupPage* a) {
        return abul();
    }

    /// <summary>
    /// Reads the window handle 32 bytes into the wrapper for child 1376, sends it message 240 and
    /// passes the reply to adib for the control at offset 168.
    /// </summary>
    internal static unsafe void InitSetupCheckBox(GUpdateAllWeblinksSetupPage* a) {
        HWND__* hWndCombo = *(HWND__**)((nint)acyz((CWnd*)a, 1376) + 32);
        adib((CWnd*)((nint)a + 168), SendMessageA(hWndCombo, 240u, 0u, 0));
    }

    /// <summary>
    /// Turns the reply from the control bound at offset 748 into a flag. It applies the flag to two
    /// sibling controls and stores it in the wizard.
    /// </summary>
    internal static unsafe void UpdateSetupCheckState(GUpdateAllWeblinksSetupPage* a) {
        // Offset 780 is 32 bytes into the wrapper at 748, which is where InitSetupCheckBox reads a
        // handle. A reply of exactly 1 gives true; 0 or any other reply gives false.
        bool DownloadThumbs = (byte)(SendMessageA(*(int*)((nint)a + 780), 240u, 0u, 0) == 1 ? 1 : 0) != 0;
        adib((CWnd*)((nint)a + 632), DownloadThumbs ? 1 : 0);
        adib((CWnd*)((nint)a + 516), DownloadThumbs ? 1 : 0);
        *(bool*)((nint)aczz(GetParent(*(int*)((nint)a + 32))) + 1716) = DownloadThumbs;
    }

    /// <summary>
    /// Runs abvg on the wizard, then posts message 1136 with lParam 2 to the wizard window. It
    /// clears the page byte at offset 988 and returns the base result.
    /// </summary>
    internal static unsafe int OnSetupWizardFinish(GUpdateAllWeblinksSetupPage* a) {
        GUpdateAllWeblinksWizard* pWizard = (GUpdateAllWeblinksWizard*)aczz(GetParent(*(int*)((nint)a + 32)));
        abvg(pWizard);
        // PostMessageA only queues the message, so the wizard handles it after this method has
        // returned. ArrangeWizardWindows posts the same message with lParam 0.
        PostMessageA(*(int*)((nint)pWizard + 32), 1136u, 0u, 2);
        *(sbyte*)((nint)a + 988) = 0;
        return adjf((CPropertyPage*)a);
    }

    internal static unsafe void ClearSetupPageFlag(GUpdateAllWeblinksSetupPage* a) {
        *(sbyte*)((nint)a + 988) = 0;
    }

    /// <summary>
    /// Does the same as InitSetupCheckBox: it re-reads child 1376 and applies the reply to the
    /// control at offset 168.
    /// </summary>
    internal static unsafe void RefreshSetupCheckBox(GUpdateAllWeblinksSetupPage* a) {
        HWND__* hWndCombo = *(HWND__**)((nint)acyz((CWnd*)a, 1376) + 32);
        adib((CWnd*)((nint)a + 168), SendMessageA(hWndCombo, 240u, 0u, 0));
    }

    /// <summary>
    /// Reads the int at offset 4. A value of 0 throws, and AfxThrowInvalidArgException does not
    /// return; any other value comes back as that value plus 8.
    /// </summary>
    internal static unsafe GTablePart** GetTablePartSlot(ElementTable* a) {
        uint uColID = (uint)(*(int*)((nint)a + 4));
        if (uColID == 0u) {
            AfxThrowInvalidArgException();
        }
        return (GTablePart**)(uColID + 8u);
    }

    /// <summary>
    /// Sends message 1030 with zero arguments to the combo's window and passes the reply to aczz to
    /// get a CComboBox pointer.
    /// </summary>
    internal static unsafe CComboBox* GetEmbeddedComboBox(CComboBoxEx* a) {
        return (CComboBox*)aczz(SendMessageA(*(int*)((nint)a + 32), 1030u, 0u, 0));
    }

    internal static unsafe CRuntimeClass* GetWizardRuntimeClass() {
        return adjw();
    }

    internal static unsafe AFX_MSGMAP* GetWizardMessageMap(GUpdateAllWeblinksWizard* a) {
        return abvd();
    }

    /// <summary>
    /// The status object is found through the handle stored at wizard offset 1724.
    /// CloseWizardStatus uses the same handle.
    /// </summary>
    internal static unsafe void SetWizardStatus(GUpdateAllWeblinksWizard* a, GStatusUpdate* StatusUpdate) {
        abru(*(int*)((nint)a + 1724), StatusUpdate);
    }

    internal static unsafe void CloseWizardStatus(GUpdateAllWeblinksWizard* a) {
        abrv(*(int*)((nint)a + 1724));
    }

    /// <summary>
    /// Posts message 1136 with lParam 0 to the wizard window. It then moves child 12323 to the
    /// rectangle at offset 1748 and child 12324 to the rectangle at offset 1732.
    /// </summary>
    internal static unsafe void ArrangeWizardWindows(GUpdateAllWeblinksWizard* a) {
        PostMessageA(*(int*)((nint)a + 32), 1136u, 0u, 0);
        CWnd* pWnd = acyz((CWnd*)a, 12323);
        // Each rectangle holds left, top, right and bottom ints; nje receives x, y, width and
        // height. For example, {10, 20, 110, 70} gives x 10, y 20, width 100 and height 50.
        nje(pWnd, *(int*)((nint)a + 1748), *(int*)((nint)a + 1748 + 4), *(int*)((nint)a + 1748 + 8) - *(int*)((nint)a + 1748), 
            *(int*)((nint)a + 1748 + 12) - *(int*)((nint)a + 1748 + 4), 1);
        aczp(acyz((CWnd*)a, 12323), 5);
        pWnd = acyz((CWnd*)a, 12324);
        nje(pWnd, *(int*)((nint)a + 1732), *(int*)((nint)a + 1732 + 4), *(int*)((nint)a + 1732 + 8) - *(int*)((nint)a + 1732), 
            *(int*)((nint)a + 1732 + 12) - *(int*)((nint)a + 1732 + 4), 1);
    }

    /// <summary>
    /// Null means the wizard has no log. Every reporting routine checks for that before writing.
    /// </summary>
    internal static unsafe GErrorLog* GetWizardErrorLog(GUpdateAllWeblinksWizard* a) {
        return *(GErrorLog**)((nint)a + 1728);
    }

    internal static unsafe CRuntimeClass* GetUpdateDatabaseRuntimeClass() {
        return aeox();
    }

    /// <summary>
    /// Binds five controls. The IDs include 2, and the wrapper at offset 312 is one of the two that
    /// HideDatabaseControls later changes.
    /// </summary>
    internal static unsafe void BindDatabaseControls(GUpdateDatabase* a, CDataExchange* pDX) {
        DDX_Control(pDX, 1257, (CWnd*)((nint)a + 148));
        DDX_Control(pDX, 2, (CWnd*)((nint)a + 312));
        DDX_Control(pDX, 1582, (CWnd*)((nint)a + 428));
        DDX_Control(pDX, 1570, (CWnd*)((nint)a + 544));
        DDX_Control(pDX, 1571, (CWnd*)((nint)a + 688));
    }

    internal static unsafe AFX_MSGMAP* GetDatabaseMessageMap(GUpdateDatabase* a) {
        return abvx();
    }

    internal static unsafe void EndDatabaseDialog(GUpdateDatabase* a) {
        adge((CDialog*)a);
    }

    /// <summary>
    /// Calls adib with 0 on the controls bound to IDs 1582 and 2.
    /// </summary>
    internal static unsafe void HideDatabaseControls(GUpdateDatabase* a) {
        adib((CWnd*)((nint)a + 428), 0);
        adib((CWnd*)((nint)a + 312), 0);
    }

    /// <summary>
    /// Returns true without reading the command.
    /// </summary>
    internal static unsafe bool CanLaunchFromWeb(GUpdateFromWebCommand* a) {
        return true;
    }

    /// <summary>
    /// Stores the status code as an int at offset 64.
    /// </summary>
    internal static unsafe void SetWebCommandStatus(GUpdateFromWebCommand* a, GTransportSniff* TransportSniff, GTransportSniff.StatusCode Stat) {
        *(int*)((nint)a + 64) = (int)Stat;
    }

    internal static unsafe void LaunchWebCommandPage(GUpdateFromWebCommand* a) {
        // Opens the string held at offset 28 of the command.
        LaunchWebPage((NativeStringBuffer*)((nint)a + 28));
    }

    internal static unsafe void OnDialogInit(int lParam) {
        abwo(lParam);
    }

    /// <summary>
    /// Stores the colour at offset 96, which GetColumnColors reads back.
    /// </summary>
    internal static unsafe void SetColumnTextColor(GUpdateInfoColumn* a, uint textclr) {
        *(int*)((nint)a + 96) = (int)textclr;
    }

    /// <summary>
    /// Overwrites clrText only when the stored colour differs from 16777215. That value leaves the
    /// caller's colour as it was, and clrTextBk is never written.
    /// </summary>
    internal static unsafe void GetColumnColors(GUpdateInfoColumn* a, uint* clrText, uint* clrTextBk, UpdateItem* Element) {
        uint TextClr = (uint)(*(int*)((nint)a + 96));
        if (TextClr != 16777215u) {
            *(int*)clrText = (int)TextClr;
        }
    }

    /// <summary>
    /// Flips the byte at offset 8 of the item: 0 becomes 1 and any non-zero value, for example 2,
    /// becomes 0. The result is always true.
    /// </summary>
    internal static unsafe bool ToggleItemFlag(GUpdateInfoListImpl* a, int Item) {
        UpdateItem* Element = aexv((ItemListBase*)a, Item);
        int valueToExchange = *(byte*)((nint)Element + 8) == 0 ? 1 : 0;
        *(sbyte*)((nint)Element + 8) = (sbyte)valueToExchange;
        return true;
    }

    /// <summary>
    /// External items keep whatever colours the caller supplied. Only non-external items get the
    /// column's stored text colour.
    /// </summary>
    internal static unsafe void GetMatchedColumnColors(GUpdateMatchedInfoColumn* a, uint* clrText, uint* clrTextBk, UpdateItem* Element, bool External) {
        if (!External) {
            GetColumnColors((GUpdateInfoColumn*)a, clrText, clrTextBk, Element);
        }
    }

    /// <summary>
    /// Returns false without reading any argument. The printing and colour routines below are also
    /// empty or return constants.
    /// </summary>
    internal static unsafe bool ShouldCustomDraw(ListItemElement* a, UpdateItem* b, tagNMLVCUSTOMDRAW* c) {
        return false;
    }

    internal static unsafe void BeginPrinting(ListItemElement* a, CDC* b, CPrintInfo* c) {
    }

    internal static unsafe void EndPrinting(ListItemElement* a, CDC* b, CPrintInfo* c) {
    }

    internal static unsafe bool IsItemPrintHandled(ListItemElement* a, GPrintLayout* b, UpdateItem* c, int* e) {
        return false;
    }

    internal static unsafe void PrepareItemColors(ListItemElement* a, uint* clrText, uint* clrTextBk, UpdateItem* Data) {
    }

    /// <summary>
    /// The width lives at offset 4; GetColumnWidth returns it unchanged.
    /// </summary>
    internal static unsafe void SetColumnWidth(ListItemElement* a, int Width) {
        *(int*)((nint)a + 4) = Width;
    }

    internal static unsafe int GetColumnWidth(ListItemElement* a) {
        return *(int*)((nint)a + 4);
    }

    /// <summary>
    /// Checks nIndex against the count at offset 8 and indexes the 4-byte slots at the data pointer
    /// at offset 4. For example, index 3 with base 0x1000 gives 0x100C. An index out of range
    /// throws.
    /// </summary>
    internal static unsafe UpdateItem** GetItemPtrAt(ItemArray* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return (UpdateItem**)(nIndex * 4 + *(int*)((nint)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Bit 0 of the archive mode word at offset 24 chooses the direction. When it is clear, the
    /// count goes to aczm. When it is set, aczl supplies a size and abyi resizes the array to it.
    /// </summary>
    internal static unsafe void SerializeUpdateItems(ItemArray* a, CArchive* ar) {
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            aczm(ar, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint nNewSize = aczl(ar);
            abyi(a, (int)nNewSize, -1);
        }
        // The data pointer and count are read after any resize, so the element pass sees the
        // reallocated buffer and the count just read.
        SerializeUpdateItems(ar, *(UpdateItem***)((nint)a + 4), *(int*)((nint)a + 8));
    }

    /// <summary>
    /// Walks the node chain from the head, then zeroes the head, the count and the fields at
    /// offsets 8 and 16.
    /// </summary>
    internal static unsafe void ClearNodeList(ItemList2* a) {
        ItemList2.CNode* pNode = *(ItemList2.CNode**)((nint)a + 4);
        if (pNode != null) {
            do {
                pNode = *(ItemList2.CNode**)pNode;
            } while (pNode != null);
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 8) = 0;
        *(int*)((nint)a + 4) = 0;
        // The value at offset 20 goes to adcg before the field is zeroed, so the list no longer
        // holds what adcg received.
        adcg(*(int*)((nint)a + 20));
        *(int*)((nint)a + 20) = 0;
    }

    internal static unsafe __POSITION* GetHeadPosition(ItemList2* a) {
        return *(__POSITION**)((nint)a + 4);
    }

    /// <summary>
    /// A position is a node pointer. The node's first field is the next node, and its element sits
    /// at node plus 8.
    /// </summary>
    internal static unsafe ListItemElement** GetNextElement(ItemList2* a, __POSITION** rPosition) {
        ItemList2.CNode* pNode = *(ItemList2.CNode**)rPosition;
        *(int*)rPosition = *(int*)pNode;
        return (ListItemElement**)((nint)pNode + 8);
    }

    internal static unsafe int GetElementCount(ItemArray* a) {
        return *(int*)((nint)a + 8);
    }

    /// <summary>
    /// An empty array gives -1.
    /// </summary>
    internal static unsafe int GetUpperBound(ItemArray* a) {
        return *(int*)((nint)a + 8) - 1;
    }

    /// <summary>
    /// Resizes the array to 0 elements through abyi, the same routine the serialization path uses.
    /// </summary>
    internal static unsafe void RemoveAllElements(ItemArray* a) {
        abyi(a, 0, -1);
    }

    /// <summary>
    /// Same bounds-checked slot lookup as GetItemPtrAt.
    /// </summary>
    internal static unsafe UpdateItem** GetElementAt(ItemArray* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return (UpdateItem**)(nIndex * 4 + *(int*)((nint)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked slot lookup as GetItemPtrAt.
    /// </summary>
    internal static unsafe UpdateItem** GetElementPtrAt(ItemArray* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return (UpdateItem**)(nIndex * 4 + *(int*)((nint)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe int GetNodeCount(ItemList2* a) {
        return *(int*)((nint)a + 12);
    }

    internal static unsafe ListItemElement** GetNodeElement(ItemList2* a, __POSITION* position) {
        return (ListItemElement**)((nint)position + 8);
    }

    /// <summary>
    /// Starts from the head and follows nIndex next links, so index 2 gives head, then next, then
    /// next. An index out of range returns null rather than throwing.
    /// </summary>
    internal static unsafe __POSITION* GetPositionAt(ItemList2* a, int nIndex) {
        if (nIndex < *(int*)((nint)a + 12) && nIndex >= 0) {
            ItemList2.CNode* pNode = *(ItemList2.CNode**)((nint)a + 4);
            if (nIndex != 0) {
                do {
                    nIndex--;
                    pNode = *(ItemList2.CNode**)pNode;
                } while (nIndex != 0);
            }
            return (__POSITION*)pNode;
        }
        return null;
    }

    /// <summary>
    /// A null buffer with a non-zero count throws. A count of 0 transfers nothing and accepts a
    /// null buffer.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, ListItemElement** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            uint nCountLeft = (uint)nCount;
            ListItemElement** pTemp;
            if ((uint)nCount > 0u) {
                do {
                    uint nWriteCount;
                    // Caps each chunk at 536870911 elements so that the byte count, times 4, stays
                    // below 2^31 (at most 2147483644). For example, a count of 5 is sent as a
                    // single 20-byte chunk.
                    if (nCountLeft < 536870911u) {
                        nWriteCount = nCountLeft;
                    } else {
                        nWriteCount = 536870911u;
                    }
                    aczj(ar, (void*)pElements, nWriteCount * 4u);
                    nCountLeft -= nWriteCount;
                    // Advances the buffer by the bytes just transferred, so the next chunk
                    // continues where this one ended.
                    pTemp = (ListItemElement**)((nint)(int)(nWriteCount * 4u) + (nint)pElements);
                    pElements = pTemp;
                } while (nCountLeft > 0u);
            }
        } else {
            uint nCountLeft = (uint)nCount;
            ListItemElement** pTemp;
            if ((uint)nCount > 0u) {
                do {
                    uint nReadCount;
                    if (nCountLeft < 536870911u) {
                        nReadCount = nCountLeft;
                    } else {
                        nReadCount = 536870911u;
                    }
                    // A read that returns fewer bytes than asked throws an archive exception with
                    // code 3, leaving the buffer partly filled.
                    if (aczi(ar, (void*)pElements, nReadCount * 4u) != nReadCount * 4u) {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    nCountLeft -= nReadCount;
                    pTemp = (ListItemElement**)((nint)(int)(nReadCount * 4u) + (nint)pElements);
                    pElements = pTemp;
                } while (nCountLeft > 0u);
            }
        }
    }

    /// <summary>
    /// Calls abzx with the destination's first int on the map at offset 28 and with the source's
    /// second int on the map at offset 56. The destination's data is then merged into the source
    /// item.
    /// </summary>
    internal static unsafe void ReplaceUpdateItem(UpdateDataStruct* a, UpdateItem* pSourceItem, UpdateItem* pDestItem) {
        abzx((AssocMap*)((nint)a + 28), *(int*)pDestItem);
        abzx((AssocMap*)((nint)a + 56), *(int*)((nint)pSourceItem + 4));
        *(int*)pSourceItem = *(int*)pDestItem;
        *(sbyte*)((nint)pSourceItem + 9) = 0;
        *(sbyte*)((nint)pSourceItem + 8) = 1;
        // Replaces the source's string list at offset 40 with a copy of the destination's, using
        // adcq and then adcn.
        CStringList* sourceTemp = (CStringList*)((nint)pSourceItem + 40);
        adcq(sourceTemp);
        adcn(sourceTemp, (CStringList*)((nint)pDestItem + 40));
        *(UpdateItem**)srr((AssocMap*)a, *(int*)((nint)pSourceItem + 4)) = pSourceItem;
        // The destination is destroyed and freed only after all its fields have been copied, so
        // pDestItem must not be used after this call returns.
        sol(pDestItem);
        delete((void*)pDestItem);
    }

    /// <summary>
    /// Splits one item into two new 96-byte items. Each new item is built by sob and freed again if
    /// sob throws.
    /// </summary>
    internal static unsafe void InsertMatchedItems(UpdateDataStruct* a, UpdateItem* pMatchItem) {
        // Calls abzx with the item's second int on the map at offset 0.
        abzx((AssocMap*)a, *(int*)((nint)pMatchItem + 4));
        UpdateItem* pMatch = (UpdateItem*)@new(96u);
        UpdateItem* pMatch2;
        bool matchConstructed = false;
        try {
            if (pMatch != null) {
                pMatch2 = sob(pMatch);
            } else {
                pMatch2 = null;
            }
            matchConstructed = true;
        } finally {
            if (!matchConstructed) {
                delete((void*)pMatch);
            }
        }
        UpdateItem* pMatched = (UpdateItem*)@new(96u);
        UpdateItem* pMatched2;
        bool matchedConstructed = false;
        try {
            if (pMatched != null) {
                pMatched2 = sob(pMatched);
            } else {
                pMatched2 = null;
            }
            matchedConstructed = true;
        } finally {
            if (!matchedConstructed) {
                delete((void*)pMatched);
            }
        }
        *(int*)((nint)pMatch2 + 4) = *(int*)((nint)pMatchItem + 4);
        *(sbyte*)((nint)pMatch2 + 9) = 1;
        *(sbyte*)((nint)pMatch2 + 8) = 1;
        adcn((CStringList*)((nint)pMatch2 + 68), (CStringList*)((nint)pMatchItem + 68));
        *(UpdateItem**)srr((AssocMap*)((nint)a + 56), *(int*)((nint)pMatch2 + 4)) = pMatch2;
        *(int*)pMatched2 = *(int*)pMatchItem;
        *(sbyte*)((nint)pMatched2 + 9) = 1;
        *(sbyte*)((nint)pMatched2 + 8) = 1;
        adcn((CStringList*)((nint)pMatched2 + 40), (CStringList*)((nint)pMatchItem + 40));
        *(UpdateItem**)srr((AssocMap*)((nint)a + 28), *(int*)pMatched2) = pMatched2;
        // The original item is destroyed and freed once both copies hold its data.
        sol(pMatchItem);
        delete((void*)pMatchItem);
    }

    internal static unsafe void ClearMatchedList(GUpdateMatchedInfoListImpl* a) {
        abxg((GUpdateInfoListImpl*)a);
    }

    internal static unsafe void BindEditMatchedControls(GUpdaterEditMatchedItemsDlg* a, CDataExchange* pDX) {
        DDX_Control(pDX, 4, (CWnd*)((nint)a + 200));
        DDX_Control(pDX, 3, (CWnd*)((nint)a + 316));
        DDX_Control(pDX, 1479, (CWnd*)((nint)a + 432));
        DDX_Control(pDX, 1191, (CWnd*)((nint)a + 580));
        DDX_Control(pDX, 1192, (CWnd*)((nint)a + 716));
    }

    internal static unsafe AFX_MSGMAP* GetEditMatchedMessageMap(GUpdaterEditMatchedItemsDlg* a) {
        return abzq();
    }

    /// <summary>
    /// Assigns the given data into the dialog's own UpdateDataStruct at offset 860.
    /// </summary>
    internal static unsafe void CopyUpdateData(GUpdaterEditMatchedItemsDlg* a, UpdateDataStruct* pUpdateData) {
        AssignUpdateData((UpdateDataStruct*)((nint)a + 860), pUpdateData);
    }

    internal static unsafe void AddSelectedMatchedItems(GUpdaterEditMatchedItemsDlg* a) {
        // Sends message 4108 with start index uint.MaxValue and flag 2 to the list at offset 464.
        // One is added to the reply, so a reply of -1 becomes a null pos and ends the loop.
        __POSITION* pos = (__POSITION*)(SendMessageA(*(int*)((nint)a + 464), 4108u, uint.MaxValue, 2) + 1);
        if (pos != null) {
            GUpdaterEditMatchedItemsDlg* mPUpdateData = (GUpdaterEditMatchedItemsDlg*)((nint)a + 980);
            GUpdaterEditMatchedItemsDlg* mUpdateData = (GUpdaterEditMatchedItemsDlg*)((nint)a + 860);
            do {
                // Recovers the index from pos and asks for the following one before processing
                // this item. For example, replies 3, 7 and -1 process items 3 and 7.
                uint nItem = (uint)(int)((nint)pos - 1);
                pos = (__POSITION*)(SendMessageA(*(int*)((nint)a + 464), 4108u, nItem, 2) + 1);
                UpdateItem* pMatchItem = aexv((ItemListBase*)mPUpdateData, (int)nItem);
                InsertMatchedItems((UpdateDataStruct*)mUpdateData, pMatchItem);
            }
            while (pos != null);
            // Runs abzt once after the loop, and only if at least one item was processed.
            abzt(a);
        }
    }

    /// <summary>
    /// Needs a selection in both the list at offset 612 and the list at offset 748. Only their
    /// first replies are used, and if either is -1 nothing happens.
    /// </summary>
    internal static unsafe void MatchSelectedItems(GUpdaterEditMatchedItemsDlg* a) {
        __POSITION* pos = (__POSITION*)(SendMessageA(*(int*)((nint)a + 612), 4108u, uint.MaxValue, 2) + 1);
        if (pos != null) {
            uint nItem = (uint)(int)((nint)pos - 1);
            SendMessageA(*(int*)((nint)a + 612), 4108u, nItem, 2);
            UpdateItem* pSourceItem = aexv((ItemListBase*)((nint)a + 1056), (int)nItem);
            pos = (__POSITION*)(SendMessageA(*(int*)((nint)a + 748), 4108u, uint.MaxValue, 2) + 1);
            if (pos != null) {
                uint nItem2 = (uint)(int)((nint)pos - 1);
                SendMessageA(*(int*)((nint)a + 748), 4108u, nItem2, 2);
                UpdateItem* pDestItem = aexv((ItemListBase*)((nint)a + 1132), (int)nItem2);
                UpdateDataStruct* mUpdateData = (UpdateDataStruct*)((nint)a + 860);
                // The item from the list at offset 1132 is merged into the one from the list at
                // offset 1056 and then freed. abzt runs afterwards.
                ReplaceUpdateItem(mUpdateData, pSourceItem, pDestItem);
                abzt(a);
            }
        }
    }

    /// <summary>
    /// The control at offset 316 gets 1 from adib only when both lists at offsets 612 and 748 give
    /// a reply other than -1. The control at offset 200 follows the list at offset 464 alone.
    /// </summary>
    internal static unsafe void UpdateMatchedButtons(GUpdaterEditMatchedItemsDlg* a, tagNMHDR* pNMHDR, int* pResult) {
        if (!(((int)SendMessageA(*(int*)((nint)a + 612), 4108u, uint.MaxValue, 2) != -1 ? 1 : 0) == 0) && 
            ((int)SendMessageA(*(int*)((nint)a + 748), 4108u, uint.MaxValue, 2) != -1 ? 1 : 0) != 0) {
            adib((CWnd*)((nint)a + 316), 1);
        } else {
            adib((CWnd*)((nint)a + 316), 0);
        }
        if ((int)SendMessageA(*(int*)((nint)a + 464), 4108u, uint.MaxValue, 2) != -1) {
            adib((CWnd*)((nint)a + 200), 1);
        } else {
            adib((CWnd*)((nint)a + 200), 0);
        }
        *pResult = 0;
    }

    /// <summary>
    /// Pushes pAssoc onto the free chain at offset 16 by linking its next field at offset 8 to the
    /// old head. It then lowers the count at offset 12, and the count dropping from 1 to 0 triggers
    /// srs.
    /// </summary>
    internal static unsafe void RemoveAssocEntry(AssocMap* a, AssocMap.CAssoc* pAssoc) {
        *(int*)((nint)pAssoc + 8) = *(int*)((nint)a + 16);
        *(AssocMap.CAssoc**)((nint)a + 16) = pAssoc;
        *(int*)((nint)a + 12) = *(int*)((nint)a + 12) + -1;
        if (*(int*)((nint)a + 12) == 0) {
            srs(a);
        }
    }

    /// <summary>
    /// Sets the static log that AppendUpdateReport copies text into. Passing null stops that
    /// copying.
    /// </summary>
    internal static unsafe void SetErrorLog(GFileMemErrorLog* pErrorLog) {
        mlv = pErrorLog;
    }

    /// <summary>
    /// Resizes the report array at offset 4 to 0 through oks.
    /// </summary>
    internal static unsafe void ClearReportInfo(GUpdateReportInfo* a) {
        oks((ReportArray*)((nint)a + 4), 0, -1);
    }

    /// <summary>
    /// Assigns the text to the string at offset 0, copies it into mlv when one is set, and returns
    /// a so calls can be chained.
    /// </summary>
    internal static unsafe GUpdateReportInfo* AppendUpdateReport(GUpdateReportInfo* a, sbyte* strUpdateReport) {
        adae((NativeStringBuffer*)a, strUpdateReport);
        if (mlv != null) {
            sge((GMemErrorLog*)mlv, strUpdateReport);
        }
        return a;
    }

    /// <summary>
    /// The array at offset 4 keeps its data pointer at offset 8 and its count at offset 12, with
    /// 24-byte entries. For example, index 2 gives base plus 48.
    /// </summary>
    internal static unsafe GUpdateReportInfo* GetReportInfoAt(GUpdateReportInfo* a, int iIndex) {
        if (iIndex >= 0 && iIndex < *(int*)((nint)a + 4 + 8)) {
            return (GUpdateReportInfo*)(iIndex * 24 + *(int*)((nint)a + 4 + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Reads offset 12, the same field GetReportInfoAt checks indexes against.
    /// </summary>
    internal static unsafe int GetReportCapacity(GUpdateReportInfo* a) {
        return *(int*)((nint)a + 12);
    }

    internal static unsafe int GetReportCount(ReportArray* a) {
        return *(int*)((nint)a + 8);
    }

    internal static unsafe void RemoveAllReports(ReportArray* a) {
        oks(a, 0, -1);
    }

    /// <summary>
    /// Inserts at index count through acas and returns that index. For example, a count of 4 gives
    /// index 4.
    /// </summary>
    internal static unsafe int AddReport(ReportArray* a, GUpdateReportInfo* newElement) {
        int nIndex = *(int*)((nint)a + 8);
        acas(a, nIndex, newElement);
        return nIndex;
    }

    /// <summary>
    /// Same 24-byte bounds-checked lookup as GetReportInfoAt, applied directly to the array.
    /// </summary>
    internal static unsafe GUpdateReportInfo* GetReportPtrAt(ReportArray* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return (GUpdateReportInfo*)(nIndex * 24 + *(int*)((nint)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same lookup as GetReportPtrAt.
    /// </summary>
    internal static unsafe GUpdateReportInfo* GetReportEntryAt(ReportArray* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return (GUpdateReportInfo*)(nIndex * 24 + *(int*)((nint)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same lookup as GetReportPtrAt.
    /// </summary>
    internal static unsafe GUpdateReportInfo* GetReportItemAt(ReportArray* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return (GUpdateReportInfo*)(nIndex * 24 + *(int*)((nint)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same lookup as GetReportPtrAt.
    /// </summary>
    internal static unsafe GUpdateReportInfo* GetReportSlotAt(ReportArray* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return (GUpdateReportInfo*)(nIndex * 24 + *(int*)((nint)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Returns the address of the embedded struct that CopyUpdateData fills.
    /// </summary>
    internal static unsafe UpdateDataStruct* GetUpdateDataStruct(GUpdaterEditMatchedItemsDlg* a) {
        return (UpdateDataStruct*)((nint)a + 860);
    }

    internal static unsafe void BindItemListControls(GUpdaterItemListPage* a, CDataExchange* pDX) {
        DDX_Control(pDX, 1476, (CWnd*)((nint)a + 260));
        DDX_Control(pDX, 1353, (CWnd*)((nint)a + 376));
    }

    internal static unsafe AFX_MSGMAP* GetItemListMessageMap(GUpdaterItemListPage* a) {
        return acaz();
    }

    /// <summary>
    /// Keeps the data and gallery pointers as passed, but copies the header list into its own list
    /// at offset 540. It then calls acba.
    /// </summary>
    internal static unsafe void InitItemListPage(GUpdaterItemListPage* a, UpdateDataStruct* pUpdateData, AssocMap* pData, CStringList* Header, GPictureGallery* pPicGallery) {
        *(UpdateDataStruct**)((nint)a + 532) = pUpdateData;
        *(AssocMap**)((nint)a + 536) = pData;
        CStringList* aHeader = (CStringList*)((nint)a + 540);
        adcq(aHeader);
        adcn(aHeader, Header);
        *(GPictureGallery**)((nint)a + 568) = pPicGallery;
        acba(a);
    }

    /// <summary>
    /// Calls acba again, so the page is rebuilt from the stored pointers each time it becomes
    /// active.
    /// </summary>
    internal static unsafe int OnItemListSetActive(GUpdaterItemListPage* a) {
        acba(a);
        return adjf((CPropertyPage*)a);
    }

    internal static unsafe void OnItemListNotify(GUpdaterItemListPage* a, tagNMHDR* pNMHDR, int* pResult) {
    }

    internal static unsafe bool CanSelectTreeItem(GVirtTreeImplBase* a, __POSITION* b) {
        return true;
    }

    internal static unsafe void BindItemTreeControls(GUpdaterItemTreePage* a, CDataExchange* pDX) {
        DDX_Control(pDX, 1483, (CWnd*)((nint)a + 260));
    }

    internal static unsafe AFX_MSGMAP* GetItemTreeMessageMap(GUpdaterItemTreePage* a) {
        return acbm();
    }

    internal static unsafe void OnRecordTreeUpdate(GUpdaterRecordTreeUpdateImpl* a) {
        acdr((GUpdaterRecordTreeImpl*)a);
    }

    internal static unsafe void OnRecordTreeDelete(GUpdaterRecordTreeDeleteImpl* a) {
        acdr((GUpdaterRecordTreeImpl*)a);
    }

    internal static unsafe void BindResultsControls(GUpdaterListResultsPage* a, CDataExchange* pDX) {
        DDX_Control(pDX, 1499, (CWnd*)((nint)a + 260));
    }

    internal static unsafe AFX_MSGMAP* GetResultsMessageMap(GUpdaterListResultsPage* a) {
        return acch();
    }

    /// <summary>
    /// A value of 2 at offset 12 of the notification sets the result to 0; any other value sets it
    /// to 1.
    /// </summary>
    internal static unsafe void OnResultsNotify(GUpdaterListResultsPage* a, tagNMHDR* pNMHDR, int* pResult) {
        int* pLResult = pResult;
        int result;
        if (*(int*)((nint)pNMHDR + 12) == 2) {
            result = 0;
        } else {
            result = 1;
        }
        *pLResult = result;
    }

    internal static unsafe AFX_MSGMAP* GetMatchedListMessageMap(GUpdaterMatchedListCtrl* a) {
        return accp();
    }

    /// <summary>
    /// Registers the implementation through acou and also keeps the typed pointer at offset 144.
    /// </summary>
    internal static unsafe void SetMatchedImplementation(GUpdaterMatchedListCtrl* a, GUpdateMatchedInfoListImpl* pImplementation) {
        acou((GVirtListCtrl*)a, (GVirtListImplBase*)pImplementation);
        *(GUpdateMatchedInfoListImpl**)((nint)a + 144) = pImplementation;
    }

    internal static unsafe CImageList* GetImageListFromList(CListCtrl* a, int nImageList) {
        // Sends message 4098 with the list selector and passes the reply to adab.
        CImageList* pList = adab(SendMessageA(*(int*)((nint)a + 32), 4098u, (uint)nImageList, 0));
        return pList;
    }

    internal static unsafe void BindProgressControls(GUpdaterProgressDlg* a, CDataExchange* pDX) {
        // DDX_Text moves the string at offset 616 to or from control 1488, in whichever direction
        // pDX carries.
        DDX_Text(pDX, 1488, (NativeStringBuffer*)((nint)a + 616));
        DDX_Control(pDX, 1496, (CWnd*)((nint)a + 152));
        DDX_Control(pDX, 1498, (CWnd*)((nint)a + 268));
        DDX_Control(pDX, 1497, (CWnd*)((nint)a + 384));
        DDX_Control(pDX, 1495, (CWnd*)((nint)a + 500));
    }

    internal static unsafe AFX_MSGMAP* GetProgressMessageMap(GUpdaterProgressDlg* a) {
        return acdb();
    }

    /// <summary>
    /// The dialog starts 148 bytes before a, and acdf runs on it. The byte at offset 505 is read
    /// relative to a itself.
    /// </summary>
    internal static unsafe bool IsProgressComplete(GUpdaterProgressDlg* a) {
        GUpdaterProgressDlg* mPGui = (GUpdaterProgressDlg*)((nint)a - 148);
        acdf(mPGui);
        return *(byte*)((nint)a + 505) != 0;
    }

    /// <summary>
    /// Sets the text of child 1489 on the dialog that starts 148 bytes before a, then runs acdf on
    /// it.
    /// </summary>
    internal static unsafe void SetProgressMessage(GUpdaterProgressDlg* a, NativeStringBuffer* message) {
        GUpdaterProgressDlg* mPGui = (GUpdaterProgressDlg*)((nint)a - 148);
        adcx(acyz((CWnd*)mPGui, 1489), acyw((ConstStringBuffer*)message));
        acdf(mPGui);
    }

    internal static unsafe void ClearProgressFlag(GUpdaterProgressDlg* a) {
        *(sbyte*)((nint)a + 653) = 0;
    }

    /// <summary>
    /// Returns the address 4 bytes past the pointer that SetRecordTreeSource stores at offset 4.
    /// </summary>
    internal static unsafe RecordNode* GetRecordTreeNode(GUpdaterRecordTreeImpl* a) {
        return (RecordNode*)(*(int*)((nint)a + 4) + 4);
    }

    internal static unsafe void SetRecordTreeSource(GUpdaterRecordTreeImpl* a, GExternalRecordTree* pTree) {
        *(GExternalRecordTree**)((nint)a + 4) = pTree;
    }
}
