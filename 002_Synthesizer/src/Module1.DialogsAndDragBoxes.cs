/*
 * Bridges native window, list and string objects to the routines and Win32 calls that act on them,
 * reaching each field through raw byte offsets laid out for 32-bit pointers. Dialogs, property
 * pages and form views follow one pattern: the base handler runs first, then the constraint
 * manager gets the new size. When a flag byte is set, a stored minimum size is also handed back.
 * Drag boxes read their selection from the word at 104. For the properties command,
 * ShowBoxProperties wraps that selection and its two axes in managed objects, keeps them in
 * GCHandle slots, builds the view models and opens a modal dialog; changes come back through a
 * proxy cached in the box's delegate map. Each slot is one 32-bit word holding a GCHandle: the
 * Init helpers allocate it, Set replaces its target, Get or Read cast the target back, and Free
 * releases it and zeroes the word.
 */
using System;
using Melrezo.CES.Windows.Charting;

internal partial class Module1
{
    // Summary:
    //     Returns true if the allocators are the same.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.Allocator3* a, std.Allocator3* b)
    {
        // Every pair of allocators compares equal; neither pointer is read, and AllocatorsDiffer
        // below always answers the reverse.
        return true;
    }
    // Summary:
    //     Returns true if the allocators are not the same.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AllocatorsDiffer(std.Allocator3* _Left, std.Allocator3* _Right)
    {
        return false;
    }
    internal unsafe static std.Allocator3* GetStringAllocator(std.StringBuffer* a, std.Allocator3* b)
    {
        // The string buffer is not consulted; the allocator passed in is handed straight back.
        return b;
    }
    internal unsafe static std.StringBuffer* AssignString(std.StringBuffer* a, std.StringBuffer* _Right)
    {
        // pew copies from position 0 with a count of uint.MaxValue, so the whole of _Right is
        // taken; ConstructStringCopy below makes the same call.
        return pew(a, _Right, (uint)0, uint.MaxValue);
    }
    internal unsafe static std.StringBuffer* ConstructStringCopy(std.StringBuffer* a, std.StringBuffer* _Right)
    {
        return pew(a, _Right, (uint)0, uint.MaxValue);
    }
    internal unsafe static std.StringBuffer* MoveAssignString(std.StringBuffer* a, std.StringBuffer* _Right)
    {
        // Moving a string onto itself is skipped; without this check the target's buffer would be
        // released and then read back as the source.
        if (a != _Right)
        {
            // The word at 20 is the capacity and decides where the characters live. Below 16 they
            // sit inline at the start of the buffer; from 16 the first word points to a heap
            // block. That block is deleted here before the target is reset to the empty inline
            // state: capacity 15, size 0 at 16 and a leading zero byte.
            if ((uint)16 <= (uint)(*(int*)((byte*)a + 20)))
                delete(*(void**)a);
            *(int*)((byte*)a + 20) = 15;
            *(int*)((byte*)a + 16) = 0;
            *(sbyte*)a = 0;
            // An inline source is copied as size plus one bytes so the terminating zero comes
            // along (size 3 copies 4 bytes). A heap source hands over its pointer and has its own
            // pointer word zeroed. Size and capacity are then copied, and the source is left empty
            // and inline.
            if ((uint)(*(int*)((byte*)_Right + 20)) < 16)
                memmove(a, _Right, (uint)(*(int*)((byte*)_Right + 16) + 1));
            else
            {
                *(int*)a = *(int*)_Right;
                *(int*)_Right = 0;
            }
            *(int*)((byte*)a + 16) = *(int*)((byte*)_Right + 16);
            *(int*)((byte*)a + 20) = *(int*)((byte*)_Right + 20);
            *(int*)((byte*)_Right + 20) = 15;
            *(int*)((byte*)_Right + 16) = 0;
            *(sbyte*)_Right = 0;
        }
        return a;
    }
    internal unsafe static std.StringBuffer* ForwardString(std.StringBuffer* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// The fresh buffer is set to the empty inline state first because MoveAssignString reads the
    /// capacity at 20 and deletes the first word as a heap block whenever that value is 16 or more;
    /// uninitialised memory could hold such a value.
    /// </summary>
    internal unsafe static std.StringBuffer* MoveConstructString(std.StringBuffer* a, std.StringBuffer* _Right)
    {
        *(int*)((byte*)a + 20) = 15;
        *(int*)((byte*)a + 16) = 0;
        *(sbyte*)a = 0;
        MoveAssignString(a, _Right);
        return a;
    }
    /// <summary>
    /// Keeping or shrinking the length goes to pfn with the new size and uint.MaxValue; growing
    /// goes to peo with only the number of characters to add, each _Ch. For a current size of 5, a
    /// new size of 8 calls peo(a, 3, _Ch), while a new size of 2 calls pfn(a, 2, uint.MaxValue).
    /// </summary>
    internal unsafe static void ResizeString(std.StringBuffer* a, uint _Newsize, sbyte _Ch)
    {
        uint b = (uint)(*(int*)((byte*)a + 16));
        if (_Newsize <= b)
            pfn(a, _Newsize, uint.MaxValue);
        else
            peo(a, _Newsize - b, _Ch);
    }
    /// <summary>
    /// Same split as the overload above, with every added character zero.
    /// </summary>
    internal unsafe static void ResizeString(std.StringBuffer* a, uint _Newsize)
    {
        uint b = (uint)(*(int*)((byte*)a + 16));
        if (_Newsize <= b)
            pfn(a, _Newsize, uint.MaxValue);
        else
            peo(a, _Newsize - b, (sbyte)0);
    }
    internal unsafe static GRecordInfo* GetRecordInfo(KeyedStore* a, int Identity)
    {
        // ooa looks the identity up; a found position carries the record info pointer 16 bytes in,
        // and a miss yields null rather than an exception.
        __POSITION* b = ooa(a, Identity);
        
        if (b != null)
            return *(GRecordInfo**)((byte*)b + 16);
        return null;
    }
    internal unsafe static MessageMap* GetMessageMap(GDatasheetToolbar* a)
    {
        return qzy();
    }
    internal unsafe static int OnCreate(GDatasheetToolbar* a, tagCREATESTRUCTA* lpCreateStruct)
    {
        // A base result of -1 ends creation before adcx and raa, so those two only run on a window
        // the base routine accepted; 0 reports success.
        if (adcy((CControlBar*)a, lpCreateStruct) == -1)
            return -1;
        adcx((WindowBase*)a, (uint)0, 33554432, (uint)0);
        raa(a);
        return 0;
    }
    internal unsafe static int GetToolBarButtonRect(CToolBarCtrl* a, int nID, tagRECT* lpRect)
    {
        // The control's window handle is the word at 32, as in every window wrapper here; the
        // rectangle pointer travels in lParam as a 32-bit int, so the reply is written into
        // lpRect.
        return SendMessageA(*(HWND__**)((byte*)a + 32), 1075, (uint)nID, (int)lpRect);
    }
    internal unsafe static CMenu* GetMenuSubMenu(CMenu* a, int nPos)
    {
        // The menu's handle is the word at 4; adcq turns the submenu handle returned by GetSubMenu
        // back into a wrapper object.
        return adcq(GetSubMenu(*(HMENU__**)((byte*)a + 4), nPos));
    }
    internal unsafe static int LoadMenuResource(CMenu* a, uint nIDResource)
    {
        // The resource ID is cut to 16 bits and used both to find the module that holds it and, as
        // an integer name, to load the menu, whose handle adcr attaches to a.
        ushort b = (ushort)nIDResource;
        return adcr(a, LoadMenuW(AfxFindResourceHandle(b, (sbyte*)4), b));
    }
    internal unsafe static CToolBarCtrl* GetToolBarCtrl(CToolBar* a)
    {
        // The toolbar is used in place as its control; no separate object is looked up or created.
        return (CToolBarCtrl*)a;
    }
    internal unsafe static int HideToolBarButton(CToolBarCtrl* a, int nID, int bHide)
    {
        // Only the low 16 bits of bHide reach lParam.
        return SendMessageA(*(HWND__**)((byte*)a + 32), 1028, (uint)nID, (ushort)bHide);
    }
    internal unsafe static void DoDataExchange(GDefaultParameterValues* a, CDataExchange* pDX)
    {
        // Control 1086 is bound to the member at offset 260, the same member CommitPage treats as
        // a GParameterGrid.
        DDX_Control(pDX, 1086, (WindowBase*)((byte*)a + 260));
    }
    internal unsafe static MessageMap* GetMessageMap(GDefaultParameterValues* a)
    {
        return raq();
    }
    internal unsafe static int OnParameterChanged(GDefaultParameterValues* a, uint b, int c)
    {
        // Any change, whatever its arguments, marks the page through acdk with 1; the message
        // result is always 0.
        acdk((CPropertyPage*)a, 1);
        return 0;
    }
    internal unsafe static void CommitPage(GDefaultParameterValues* a)
    {
        // The grid at 260 is handled by xiq before the base page routine acdj runs.
        xiq((GParameterGrid*)((byte*)a + 260));
        acdj((CPropertyPage*)a);
    }
    internal unsafe static ControlTarget* GetControlTarget(GGridCtrlCollection* a)
    {
        return *(ControlTarget**)((byte*)a + 64);
    }
    internal unsafe static void AddGridControl(GGridParent* a, GGridControl* pGrid)
    {
        // A grid parent begins with its GridElementList, so the parent pointer is passed as the
        // list itself; ResetGridParent relies on the same layout.
        rdo((GridElementList*)a, pGrid);
    }
    internal unsafe static GGridControlDataExchange* InitGridControlDataExchange(GGridControlDataExchange* a, WindowBase* pDlgWnd, int bSaveAndValidate)
    {
        // After the base exchange setup, the word at 16, just past the base part, is cleared;
        // InitValidatingDataExchange stores its page pointer right after it at 20.
        adec((CDataExchange*)a, pDlgWnd, bSaveAndValidate);
        *(int*)((byte*)a + 16) = 0;
        return a;
    }
    internal unsafe static void ResetGridParent(GGridParent* a)
    {
        rdt((GridElementList*)a);
    }
    internal unsafe static MessageMap* GetMessageMap(GDialog* a)
    {
        return rbh();
    }
    internal unsafe static int HandleDialogMessage(GDialog* a, uint b, int c)
    {
        return 0;
    }
    internal unsafe static GConstraint* AddConstraint(GDialog* a, int nControlID, float fLeft, float fRight, float fTop, float fBottom)
    {
        // A dialog holds its constraint manager as a pointer at 184, whereas property pages and
        // form views embed theirs and pass its address.
        return AddConstraintForControl(*(GConstraintManager**)((byte*)a + 184), nControlID, fLeft, fRight, fTop, fBottom);
    }
    internal unsafe static GConstraint* AddConstraint(GDialog* a, WindowBase* pWnd, float fLeft, float fRight, float fTop, float fBottom)
    {
        return AddConstraintForWindow(*(GConstraintManager**)((byte*)a + 184), pWnd, fLeft, fRight, fTop, fBottom);
    }
    internal unsafe static void GetSizeGripRect(GDialog* a, tagRECT* rect)
    {
        // The grip is the 15 by 15 square in the bottom-right corner of the client area: for a
        // client rect of (0, 0, 200, 100), left becomes 185 and top 85, while right and bottom
        // stay unchanged.
        GetClientRect(*(HWND__**)((byte*)a + 32), rect);
        *(int*)rect = *(int*)((byte*)rect + 8) - 15;
        *(int*)((byte*)rect + 4) = *(int*)((byte*)rect + 12) - 15;
    }
    internal unsafe static void OnSize(GDialog* a, uint nType, int cx, int cy)
    {
        aceo((WindowBase*)a);
        // aceo runs first, then qbt hands the size type and new client size to the dialog's
        // constraint manager.
        qbt(*(GConstraintManager**)((byte*)a + 184), nType, cx, cy);
    }
    internal unsafe static void OnGetMinMaxInfo(GDialog* a, tagMINMAXINFO* lpMMI)
    {
        aceo((WindowBase*)a);
        // When the flag byte at 196 is set, the stored width and height at 188 and 192 go into the
        // minimum tracking size of MINMAXINFO (offsets 24 and 28); when it is clear, whatever aceo
        // left stands.
        if (*((byte*)a + 196) != 0)
        {
            *(int*)((byte*)lpMMI + 24) = *(int*)((byte*)a + 188);
            *(int*)((byte*)lpMMI + 28) = *(int*)((byte*)a + 192);
        }
    }
    internal unsafe static void ShowHelp(GDialog* a)
    {
        SendMessageA(*(HWND__**)((byte*)a + 32), 869, (uint)0, 0);
    }
    internal unsafe static int OnCreate(GDialog* a, tagCREATESTRUCTA* lpCreateStruct)
    {
        // b starts at -1; when aceo does not return -1 it becomes ~(-1), which is 0, so the result
        // is 0 on success and -1 on failure.
        int b = -1;
        
        if (aceo((WindowBase*)a) != -1)
            b = ~b;
        return b;
    }
    internal unsafe static void OnDestroy(GDialog* a)
    {
        // The placement member at 148 goes through abvl before acei runs.
        abvl((GWindowPlacement*)((byte*)a + 148));
        acei((WindowBase*)a);
    }
    internal unsafe static int PreTranslateMessage(GDialog* a, tagMSG* pMsg)
    {
        // tagMSG holds the message at 4 and wParam at 8; only message 256 with wParam 117 is taken
        // over, and all others fall through.
        if (*(int*)((byte*)pMsg + 4) == 256 && *(int*)((byte*)pMsg + 8) == 117)
        {
            // raz picks a control from the grid parent at 152. When there is one, focus moves to
            // it by message 40 with lParam 1, as GotoDlgCtrl sends, and returning 1 tells the
            // caller the message is handled, so acpr never sees it.
            WindowBase* b = raz((GGridParent*)((byte*)a + 152));
            if (b != null)
            {
                SendMessageA(*(HWND__**)((byte*)a + 32), 40, (uint)(*(int*)((byte*)b + 32)), 1);
                return 1;
            }
        }
        // Everything else, including that key when raz finds no control, goes to acpr.
        return acpr((CDialog*)a, pMsg);
    }
    internal unsafe static MessageMap* GetMessageMap(GPropertyPage* a)
    {
        return rcf();
    }
    internal unsafe static GConstraint* AddConstraint(GPropertyPage* a, int nControlID, float fLeft, float fRight, float fTop, float fBottom)
    {
        // Unlike GDialog, the constraint manager is embedded at 200 and its address is passed.
        return AddConstraintForControl((GConstraintManager*)((byte*)a + 200), nControlID, fLeft, fRight, fTop, fBottom);
    }
    internal unsafe static GConstraint* AddConstraint(GPropertyPage* a, WindowBase* pWnd, float fLeft, float fRight, float fTop, float fBottom)
    {
        return AddConstraintForWindow((GConstraintManager*)((byte*)a + 200), pWnd, fLeft, fRight, fTop, fBottom);
    }
    internal unsafe static void OnSize(GPropertyPage* a, uint nType, int cx, int cy)
    {
        aceo((WindowBase*)a);
        qbt((GConstraintManager*)((byte*)a + 200), nType, cx, cy);
    }
    internal unsafe static void OnGetMinMaxInfo(GPropertyPage* a, tagMINMAXINFO* lpMMI)
    {
        aceo((WindowBase*)a);
        // Flag byte at 256, sizes at 248 and 252; otherwise as in the GDialog overload.
        if (*((byte*)a + 256) != 0)
        {
            *(int*)((byte*)lpMMI + 24) = *(int*)((byte*)a + 248);
            *(int*)((byte*)lpMMI + 28) = *(int*)((byte*)a + 252);
        }
    }
    internal unsafe static int PreTranslateMessage(GPropertyPage* a, tagMSG* pMsg)
    {
        // Unlike the GDialog version, the key is consumed with 1 even when FocusNextGrid finds no
        // control, so addy never sees it.
        if (*(int*)((byte*)pMsg + 4) == 256 && *(int*)((byte*)pMsg + 8) == 117)
        {
            FocusNextGrid(a);
            return 1;
        }
        return addy((CPropertyPage*)a, pMsg);
    }
    internal unsafe static void FocusNextGrid(GPropertyPage* a)
    {
        // The grid parent sits at 168 in a page; a null result from raz leaves focus where it is.
        WindowBase* b = raz((GGridParent*)((byte*)a + 168));
        if (b != null)
            SendMessageA(*(HWND__**)((byte*)a + 32), 40, (uint)(*(int*)((byte*)b + 32)), 1);
    }
    internal unsafe static int RunPropertySheet(GPropertySheet* a)
    {
        return addw((GBasePropertySheet*)a);
    }
    internal unsafe static GValidatingDataExchange* InitValidatingDataExchange(GValidatingDataExchange* a, GValidatingPropertyPage* pPage)
    {
        // Validating exchanges always run in save-and-validate mode (1), and the page pointer goes
        // to 20, after the word InitGridControlDataExchange cleared at 16.
        InitGridControlDataExchange((GGridControlDataExchange*)a, (WindowBase*)pPage, 1);
        *(GValidatingPropertyPage**)((byte*)a + 20) = pPage;
        return a;
    }
    internal unsafe static CRuntimeClass* GetPageBaseRuntimeClass()
    {
        return addq();
    }
    internal unsafe static MessageMap* GetMessageMap(GFormView* a)
    {
        return rde();
    }
    internal unsafe static void OnSize(GFormView* a, uint nType, int cx, int cy)
    {
        // A form view runs addj on its scroll-view base instead of aceo, then the embedded manager
        // at 192 gets the size.
        addj((CScrollView*)a, nType, cx, cy);
        qbt((GConstraintManager*)((byte*)a + 192), nType, cx, cy);
    }
    internal unsafe static void OnGetMinMaxInfo(GFormView* a, tagMINMAXINFO* lpMMI)
    {
        aceo((WindowBase*)a);
        // Flag byte at 248, sizes at 240 and 244; otherwise as in the GDialog overload.
        if (*((byte*)a + 248) != 0)
        {
            *(int*)((byte*)lpMMI + 24) = *(int*)((byte*)a + 240);
            *(int*)((byte*)lpMMI + 28) = *(int*)((byte*)a + 244);
        }
    }
    internal unsafe static GConstraint* AddConstraint(GFormView* a, int nControlID, float fLeft, float fRight, float fTop, float fBottom)
    {
        return AddConstraintForControl((GConstraintManager*)((byte*)a + 192), nControlID, fLeft, fRight, fTop, fBottom);
    }
    internal unsafe static GConstraint* AddConstraint(GFormView* a, WindowBase* pWnd, float fLeft, float fRight, float fTop, float fBottom)
    {
        return AddConstraintForWindow((GConstraintManager*)((byte*)a + 192), pWnd, fLeft, fRight, fTop, fBottom);
    }
    internal unsafe static int GetGridCount(GridElementList* a)
    {
        // The element count lives at 12; RemoveAllGridNodes zeroes it.
        return *(int*)((byte*)a + 12);
    }
    internal unsafe static GGridControl** GetHeadGrid(GridElementList* a)
    {
        // The head node pointer is the word at 4; an empty list (head 0) throws, otherwise the
        // element is returned from 8 bytes into the node.
        uint b = (uint)(*(int*)((byte*)a + 4));
        
        if (b == 0)
            AfxThrowInvalidArgException();
        return (GGridControl**)(b + 8);
    }
    internal unsafe static __POSITION* GetHeadPosition(GridElementList* a)
    {
        return *(__POSITION**)((byte*)a + 4);
    }
    internal unsafe static GGridControl** GetNextGrid(GridElementList* a, __POSITION** rPosition)
    {
        // A position is a node pointer whose first word is the next node. That next pointer is
        // stored back into rPosition before the current element at 8 is returned, so the caller
        // stops once rPosition comes back null.
        GridElementList.CNode* b = (GridElementList.CNode*)(*rPosition);
        *rPosition = *(__POSITION**)b;
        return (GGridControl**)((byte*)b + 8);
    }
    internal unsafe static GGridControl** GetGridAt(GridElementList* a, __POSITION* position)
    {
        // No lookup is done: the position is taken as a node and its element at 8 is returned, as
        // in GetNextGrid.
        return (GGridControl**)((byte*)position + 8);
    }
    internal unsafe static void RemoveAllGridNodes(GridElementList* a)
    {
        GridElementList.CNode* b = *(GridElementList.CNode**)((byte*)a + 4);
        if (b != null)
        {
            do
            {
                b = *(GridElementList.CNode**)b;
            }
                while (b != null);
        }
        *(int*)((byte*)a + 12) = 0;
        *(int*)((byte*)a + 16) = 0;
        *(int*)((byte*)a + 8) = 0;
        *(int*)((byte*)a + 4) = 0;
        // The words at 12, 16, 8 and 4, count and head among them, are zeroed first; the block
        // chain at 20 is then passed to accp and its pointer cleared.
        accp(*(CPlex**)((byte*)a + 20));
        *(int*)((byte*)a + 20) = 0;
    }
    internal unsafe static int CompareGridElements(GGridControl** pElement1, GGridControl** pElement2)
    {
        // Null pointers throw. The result is 1 when both slots hold the same grid pointer and 0
        // otherwise, so it reports equality, not an ordering.
        if (pElement1 == null || pElement2 == null)
            AfxThrowInvalidArgException();
        return *pElement1 == *pElement2 ? 1 : 0;
    }
    internal unsafe static void SerializeGridElements(CArchive* ar, GGridControl** pElements, int nCount)
    {
        // A null array is accepted only with a count of 0.
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        uint a;
        uint b;
        uint c;
        uint e;
        GGridControl** g;
        // Bit 0 of the archive word at 24 picks the direction: when clear, the pointers are passed
        // out through accm; when set, they are filled through accn and the byte count is checked.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            b = (uint)nCount;
            GGridControl** h = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    // Each chunk holds at most 536870911 elements, so the byte count e * 4, at
                    // most 2147483644, stays within a signed 32-bit value; 3 elements go as one
                    // chunk of 12 bytes.
                    if (b < 536870911)
                        e = b;
                    else
                        e = 536870911;
                    accm(ar, h, e * 4);
                    b = b - e;
                    h = h + e;
                }
                while (b > 0);
            }
        }
        else
        {
            a = (uint)nCount;
            g = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    if (a < 536870911)
                        c = a;
                    else
                        c = 536870911;
                    uint i = c * 4;
                    // A short read raises archive exception 3 with no file name; the break is
                    // reached only if that call returns.
                    if (accn(ar, g, (uint)i) != i)
                    {
                        AfxThrowArchiveException(3, (sbyte*)0);
                        break;
                    }
                    a = a - c;
                    g = g + c;
                }
                while (a > 0);
            }
        }
    }
    internal unsafe static HWND__* GetNextWindow(HWND__* hWnd, uint nDirection)
    {
        return GetWindow(hWnd, nDirection);
    }
    internal unsafe static WindowBase* GetRelatedWindow(WindowBase* a, uint nFlag)
    {
        // The handle of a is read at 32, and acwp turns the related window's handle back into a
        // wrapper.
        return acwp(GetWindow(*(HWND__**)((byte*)a + 32), nFlag));
    }
    internal unsafe static void GotoDlgCtrl(CDialog* a, WindowBase* pWndCtrl)
    {
        // Focus moves by message 40 with the control's handle as wParam and lParam 1, the same
        // message the dialog and page focus code sends.
        SendMessageA(*(HWND__**)((byte*)a + 32), 40, (uint)(*(int*)((byte*)pWndCtrl + 32)), 1);
    }
    internal unsafe static void OnWindowPosChanged(WindowBase* a, tagWINDOWPOS* lpwndpos)
    {
        aceo(a);
    }
    internal unsafe static void OnGetMinMaxInfo(WindowBase* a, tagMINMAXINFO* lpMMI)
    {
        aceo(a);
    }
    internal unsafe static HICON__* SetIcon(WindowBase* a, HICON__* hIcon, int bBigIcon)
    {
        // The message result is returned cast to an icon handle.
        return (HICON__*)SendMessageA(*(HWND__**)((byte*)a + 32), 128, (uint)bBigIcon, (int)hIcon);
    }
    internal unsafe static int IsChildWindow(WindowBase* a, WindowBase* pWnd)
    {
        HWND__* b;
        // A null pWnd passes a null handle to IsChild instead of being dereferenced.
        if (pWnd == null)
            b = null;
        else
            b = *(HWND__**)((byte*)pWnd + 32);
        return IsChild(*(HWND__**)((byte*)a + 32), b);
    }
    internal unsafe static WindowBase* GetFocusWindow()
    {
        return acwp(GetFocus());
    }
    internal unsafe static uint GetLineToolState(DisplayLineTool* a)
    {
        return (uint)(*(int*)((byte*)a + 24));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool SetCrossCursor(DisplayLineTool* a)
    {
        AfxGetModuleState();
        // The cursor is set only when LoadCursorA finds it, yet true is returned either way.
        HICON__* b = LoadCursorA(null, (sbyte*)32515);
        
        if (b != null)
            SetCursor(b);
        return true;
    }
    internal unsafe static IBoxSelection* GetBoxSelection(GDragBarBox* a)
    {
        // The selection pointer is the word at 104 and the interface lies 32 bytes into it, so
        // 0x1000 gives 0x1020; a null selection stays null instead of becoming 32.
        int b = *(int*)((byte*)a + 104);
        int c;
        if (b != 0)
            c = b + 32;
        else
            c = 0;
        return (IBoxSelection*)c;
    }
    internal unsafe static StageSelectionProperties* GetSelectionProperties(GDragBarBox* a, StageSelectionProperties* b)
    {
        // adeh fills the caller's buffer b from the selection word at 104, and b is returned so
        // the call can be chained.
        adeh(*(int*)((byte*)a + 104), b);
        return b;
    }
    internal unsafe static std.yj* GetAxisDefinitions(GDragBarBox* a, std.yj* b)
    {
        // achh is evaluated first and its result stored second, then achk's result goes first;
        // both read adeg of the selection word at 104.
        StageAxisDefinition* c = achh(adeg(*(int*)((byte*)a + 104)));
        *(StageAxisDefinition**)b = achk(adeg(*(int*)((byte*)a + 104)));
        *(StageAxisDefinition**)((byte*)b + 4) = c;
        return b;
    }
    internal unsafe static void ReleaseSelection(GDragBarBox* a)
    {
        int b = *(int*)((byte*)a + 104);
        // The same selection word is passed to aded twice: once through adeg and once as itself.
        aded(adeg(b), b);
    }
    /// <summary>
    /// Copies the two pointers the arguments point to, first then second; InitAxisPair and the
    /// std.yk overload do exactly the same.
    /// </summary>
    internal unsafe static std.yj* ConstructAxisPair(std.yj* a, StageAxisDefinition** _Val1, StageAxisDefinition** _Val2)
    {
        *(StageAxisDefinition**)a = *_Val1;
        *(StageAxisDefinition**)((byte*)a + 4) = *_Val2;
        return a;
    }
    internal unsafe static std.yj* InitAxisPair(std.yj* a, StageAxisDefinition** _Val1, StageAxisDefinition** _Val2)
    {
        *(StageAxisDefinition**)a = *_Val1;
        *(StageAxisDefinition**)((byte*)a + 4) = *_Val2;
        return a;
    }
    internal unsafe static std.yk* ConstructAxisPair(std.yk* a, StageAxisDefinition** _Val1, StageAxisDefinition** _Val2)
    {
        *(StageAxisDefinition**)a = *_Val1;
        *(StageAxisDefinition**)((byte*)a + 4) = *_Val2;
        return a;
    }
    internal unsafe static StageAxisDefinition** ForwardAxisDefinition(StageAxisDefinition** _Arg)
    {
        return _Arg;
    }
    internal unsafe static StageAxisDefinition** PassAxisDefinition(StageAxisDefinition** _Arg)
    {
        return _Arg;
    }
    internal unsafe static void DestroyDragZoom(GDragZoom* a)
    {
        // The drag zoom is torn down through odo as a GBox; DestroyDragLabelSelection does the
        // same.
        odo((GBox*)a);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsUnsetPoint(GDragBox* a, CPoint* point)
    {
        int b;
        // Only (-1, -1) counts as unset; (-1, 0) and (0, -1) do not.
        if (*(int*)point == -1 && *(int*)((byte*)point + 4) == -1)
            b = 1;
        else
            b = 0;
        return (Byte)b != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool HitTest(GDragBox* a, CPoint point)
    {
        int c;
        // Any nonzero rgi result counts as a hit.
        if (rgi(a, point) == 0)
            c = 0;
        else
            c = 1;
        bool b = c != 0;
        return b;
    }
    internal unsafe static void RemoveAnnotation(GDragBox* a)
    {
        // The word at 40 is passed to tmk together with the box itself as the annotation.
        tmk(*(int*)((byte*)a + 40), (Annotation*)a);
    }
    internal unsafe static MessageMap* GetMessageMap(GDragBox* a)
    {
        return rgl();
    }
    internal unsafe static void OnDisable(GDragBox* a)
    {
        // rgo gets 0 here and 1 in OnEnable.
        rgo(a, 0);
    }
    internal unsafe static void OnEnable(GDragBox* a)
    {
        rgo(a, 1);
    }
    internal unsafe static void OnSettingsChanged(GDragBox* a, object sender, System.EventArgs e)
    {
        // Sender and arguments are ignored; every notification leads to the same rgq call.
        rgq(a);
    }
    internal unsafe static GDragBox.delegate_proxy_type GetOrCreateDelegateProxy(DelegateMapEntry* a, GDragBox* pNativeTarget)
    {
        // The handle slot sits 4 bytes into the map entry and must already hold a GCHandle, as
        // InitDelegateHandle makes. A proxy is created only while the handle's target is null, so
        // later dialogs for the box reuse the first proxy.
        DelegateMapEntry* b = (DelegateMapEntry*)((byte*)a + 4);
        if (GetDelegateProxy((DelegateHandle*)b) == null)
            SetDelegateProxy((DelegateHandle*)b, new GDragBox.delegate_proxy_type(pNativeTarget));
        return GetDelegateProxy((DelegateHandle*)b);
    }
    /// <summary>
    /// Called by the bar box's properties command (native), with the chart window the box lies on
    /// and the handles and delegate map the box keeps, which it passes as their offsets in the box
    /// are not known here. The box's selection (at 104, as GetBoxSelection reads it) and its
    /// stage's axes go to ShowBoxProperties; the bar box is taken to be a GDragBox at the same
    /// address, whose delegate proxy and OnSettingsChanged it uses.
    /// </summary>
    internal unsafe static void ShowBarBoxProperties(GDragBarBox* a, WindowBase* chart, BoxViewModelHandle* boxSettings, LineFormatHandle* lineFormat, StyledSelectionHandle* styledSelection, BoxSelectionHandle* boxSelection, AxisDefinitionHandle* xAxis, AxisDefinitionHandle* yAxis, ManagedHandle* lineStyle, DelegateMapEntry* delegateMap)
    {
        std.yj axes;
        // The axis pair is a local filled before the call; ShowBoxProperties wraps both pointers
        // while it runs.
        GetAxisDefinitions(a, &axes);
        // The word at 104 goes in twice: moved 32 bytes by GetBoxSelection as the box selection,
        // and unchanged as the styled selection.
        ShowBoxProperties((GDragBox*)a, GetBoxSelection(a), *(GSelection**)((byte*)a + 104), &axes, chart, boxSettings, lineFormat, styledSelection, boxSelection, xAxis, yAxis, lineStyle, delegateMap);
    }
    /// <summary>
    /// Called by the bubble box's properties command (native), as ShowBarBoxProperties is by the
    /// bar box's.
    /// </summary>
    internal unsafe static void ShowBubbleBoxProperties(GDragBubbleBox* a, WindowBase* chart, BoxViewModelHandle* boxSettings, LineFormatHandle* lineFormat, StyledSelectionHandle* styledSelection, BoxSelectionHandle* boxSelection, AxisDefinitionHandle* xAxis, AxisDefinitionHandle* yAxis, ManagedHandle* lineStyle, DelegateMapEntry* delegateMap)
    {
        std.yj axes;
        // Same steps as ShowBarBoxProperties, using the bubble box's own GetAxisDefinitions and
        // GetBoxSelection.
        GetAxisDefinitions(a, &axes);
        ShowBoxProperties((GDragBox*)a, GetBoxSelection(a), *(GSelection**)((byte*)a + 104), &axes, chart, boxSettings, lineFormat, styledSelection, boxSelection, xAxis, yAxis, lineStyle, delegateMap);
    }
    /// <summary>
    /// The box properties of ShowBarBoxProperties and ShowBubbleBoxProperties. Fills the box's
    /// handles: the wrappers over its selection and its stage's axes (the pair holds the X axis,
    /// then the Y axis), the selection's line style as the dialog opens, and the box settings and
    /// line format tabs over them; the handles the first commit has no allocating helper for are
    /// allocated here with their targets, and the native side frees them with their Free helpers.
    /// The dialog's Apply and the tabs' changes (applying them clears HasChanges, also on OK) reach
    /// OnSettingsChanged through the box's delegate proxy.
    /// </summary>
    internal unsafe static void ShowBoxProperties(GDragBox* a, IBoxSelection* selection, GSelection* styled, std.yj* axes, WindowBase* chart, BoxViewModelHandle* boxSettings, LineFormatHandle* lineFormat, StyledSelectionHandle* styledSelection, BoxSelectionHandle* boxSelection, AxisDefinitionHandle* xAxis, AxisDefinitionHandle* yAxis, ManagedHandle* lineStyle, DelegateMapEntry* delegateMap)
    {
        // The selection and axis wrappers must be in their handles before the box settings view
        // model is built, because it reads them back through GetManagedBoxSelection and
        // GetAxisDefinition.
        InitBoxSelectionHandle(boxSelection, new BoxSelectionWrapper(selection));
        InitAxisDefinitionHandle(xAxis, new StageAxisDefinitionWrapper(*(StageAxisDefinition**)axes));
        InitAxisDefinitionHandle(yAxis, new StageAxisDefinitionWrapper(*(StageAxisDefinition**)((byte*)axes + 4)));
        // SetBoxViewModel only replaces the target of an existing handle, so boxSettings must
        // already hold one from InitBoxViewModelHandle; the same holds for lineFormat and
        // SetLineFormat below.
        SetBoxViewModel(boxSettings, new BoxSettingsViewModel(GetManagedBoxSelection(boxSelection), GetAxisDefinition(xAxis), GetAxisDefinition(yAxis)));
        InitStyledSelectionHandle(styledSelection, new StyledSelectionWrapper(styled));
        InitManagedHandle(lineStyle, GetStyledSelection(styledSelection).Style);
        SetLineFormat(lineFormat, new LineFormatViewModel(GetStyledSelection(styledSelection)));
        // The box settings tab comes before the line format tab in the item array.
        LinePropertiesDialogViewModel viewModel = new LinePropertiesDialogViewModel(new Melrezo.CES.Windows.ISelectionItemViewModel[] { GetBoxViewModel(boxSettings), GetLineFormat(lineFormat) });
        GDragBox.delegate_proxy_type proxy = GetOrCreateDelegateProxy(delegateMap, a);
        // The handlers are attached before the dialog opens, so changes made while it is up are
        // forwarded.
        viewModel.Apply += proxy.OnSettingsChanged;
        GetBoxViewModel(boxSettings).PropertyChanged += proxy.OnSettingsChanged;
        GetLineFormat(lineFormat).PropertyChanged += proxy.OnSettingsChanged;
        // The call returns only when the modal dialog closes.
        ShowLinePropertiesDialog(viewModel, Melrezo.TranslationFramework.SelectionFormat.BOX_PROPERTIES, chart);
    }
    /// <summary>
    /// Opens a selection's properties dialog over its view model, modal and owned by the chart's
    /// window (its window handle at 32, as in every MFC window), as GSynthesizer.ShowWizard opens
    /// the wizard.
    /// </summary>
    internal unsafe static void ShowLinePropertiesDialog(LinePropertiesDialogViewModel viewModel, string title, WindowBase* chart)
    {
        LinePropertiesDialog window = new LinePropertiesDialog { DataContext = viewModel, Title = title };
        // Owner is set before ShowDialog because ShowDialog blocks until the window closes; the
        // chart's handle word is read as a 32-bit value.
        new System.Windows.Interop.WindowInteropHelper(window).Owner = new IntPtr(*(int*)((byte*)chart + 32));
        window.ShowDialog();
    }
    /// <summary>
    /// Allocates a GCHandle with no target and stores it in the slot's first word as a 32-bit
    /// value; SetBoxViewModel fills the target later. InitLineFormatHandle and InitDelegateHandle
    /// work the same way.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static BoxViewModelHandle* InitBoxViewModelHandle(BoxViewModelHandle* a)
    {
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(Int32*)a = (int)b.ToPointer();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeBoxViewModelHandle(BoxViewModelHandle* a)
    {
        // The slot's word is turned back into a GCHandle and freed, and the word is zeroed so the
        // slot no longer names a handle; the other Free helpers follow the same steps.
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Free();
        *(Int32*)a = 0;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static BoxViewModelHandle* SetBoxViewModel(BoxViewModelHandle* a, Melrezo.CES.Windows.Charting.BoxSettingsViewModel t)
    {
        // The handle itself stays the same and only the object it keeps alive changes, so the word
        // native code holds needs no update; SetLineFormat and SetDelegateProxy behave alike.
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Target = t;
        return a;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static Melrezo.CES.Windows.Charting.BoxSettingsViewModel GetBoxViewModel(BoxViewModelHandle* a)
    {
        // A null target comes back as null, while a target of another type fails the cast with
        // InvalidCastException; ReadBoxViewModel performs the identical lookup.
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (Melrezo.CES.Windows.Charting.BoxSettingsViewModel)c.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static Melrezo.CES.Windows.Charting.BoxSettingsViewModel ReadBoxViewModel(BoxViewModelHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (Melrezo.CES.Windows.Charting.BoxSettingsViewModel)c.Target;
    }
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static LineFormatHandle* InitLineFormatHandle(LineFormatHandle* a)
    {
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(Int32*)a = (int)b.ToPointer();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeLineFormatHandle(LineFormatHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Free();
        *(Int32*)a = 0;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static LineFormatHandle* SetLineFormat(LineFormatHandle* a, Melrezo.CES.Windows.Charting.LineFormatViewModel t)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Target = t;
        return a;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static Melrezo.CES.Windows.Charting.LineFormatViewModel GetLineFormat(LineFormatHandle* a)
    {
        // Same lookup as GetBoxViewModel, cast to the line format view model; ReadLineFormat is
        // identical.
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (Melrezo.CES.Windows.Charting.LineFormatViewModel)c.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static Melrezo.CES.Windows.Charting.LineFormatViewModel ReadLineFormat(LineFormatHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (Melrezo.CES.Windows.Charting.LineFormatViewModel)c.Target;
    }
    internal unsafe static StyledSelectionHandle* InitStyledSelectionHandle(StyledSelectionHandle* a, Melrezo.CES.Windows.Charting.IStyledSelection t)
    {
        // Like InitManagedHandle, the handle is allocated with its target.
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(Int32*)a = (int)b.ToPointer();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeStyledSelectionHandle(StyledSelectionHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Free();
        *(Int32*)a = 0;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static Melrezo.CES.Windows.Charting.IStyledSelection GetStyledSelection(StyledSelectionHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (Melrezo.CES.Windows.Charting.IStyledSelection)c.Target;
    }
    internal unsafe static BoxSelectionHandle* InitBoxSelectionHandle(BoxSelectionHandle* a, Melrezo.Selection.IBoxSelection t)
    {
        // Like InitManagedHandle, the handle is allocated with its target.
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(Int32*)a = (int)b.ToPointer();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeBoxSelectionHandle(BoxSelectionHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Free();
        *(Int32*)a = 0;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static Melrezo.Selection.IBoxSelection GetManagedBoxSelection(BoxSelectionHandle* a)
    {
        // Returns the wrapper stored by ShowBoxProperties, the object the box settings view model
        // is built over.
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (Melrezo.Selection.IBoxSelection)c.Target;
    }
    internal unsafe static AxisDefinitionHandle* InitAxisDefinitionHandle(AxisDefinitionHandle* a, Melrezo.CES.Windows.Charting.IStageAxisDefinition t)
    {
        // Like InitManagedHandle, the handle is allocated with its target.
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(Int32*)a = (int)b.ToPointer();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeAxisDefinitionHandle(AxisDefinitionHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Free();
        *(Int32*)a = 0;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static Melrezo.CES.Windows.Charting.IStageAxisDefinition GetAxisDefinition(AxisDefinitionHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (Melrezo.CES.Windows.Charting.IStageAxisDefinition)c.Target;
    }
    internal unsafe static ManagedHandle* InitManagedHandle(ManagedHandle* a, Melrezo.CES.Windows.Charting.LineStyle t)
    {
        // Unlike the helpers that start with a null target, this allocation takes its target at
        // once, so no Set step follows.
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(Int32*)a = (int)b.ToPointer();
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static ManagedHandle* CopyManagedHandle(ManagedHandle* a, ManagedHandle* r)
    {
        // The copy gets a new GCHandle over the same target rather than the source's handle value,
        // so each of the two slots has to be freed on its own with FreeManagedHandle.
        System.IntPtr b = new System.IntPtr((int)(*(Int32*)r));
        IntPtr c;
        System.Runtime.InteropServices.GCHandle e = (System.Runtime.InteropServices.GCHandle)b;
        c = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(e.Target);
        *(Int32*)a = (int)c.ToPointer();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeManagedHandle(ManagedHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Free();
        *(Int32*)a = 0;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static Melrezo.CES.Windows.Charting.LineStyle GetLineStyle(ManagedHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (Melrezo.CES.Windows.Charting.LineStyle)c.Target;
    }
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static DelegateHandle* InitDelegateHandle(DelegateHandle* a)
    {
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(Int32*)a = (int)b.ToPointer();
        return a;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeDelegateHandle(DelegateHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Free();
        *(Int32*)a = 0;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static DelegateHandle* SetDelegateProxy(DelegateHandle* a, GDragBox.delegate_proxy_type t)
    {
        // GetOrCreateDelegateProxy calls this only while the target is null, so each handle is
        // given its proxy once.
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        c.Target = t;
        return a;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static GDragBox.delegate_proxy_type GetDelegateProxy(DelegateHandle* a)
    {
        // A null result is what GetOrCreateDelegateProxy takes to mean that no proxy exists yet.
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (GDragBox.delegate_proxy_type)c.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal unsafe static GDragBox.delegate_proxy_type ReadDelegateProxy(DelegateHandle* a)
    {
        IntPtr b = new System.IntPtr((int)(*(Int32*)a));
        System.Runtime.InteropServices.GCHandle c = (System.Runtime.InteropServices.GCHandle)b;
        return (GDragBox.delegate_proxy_type)c.Target;
    }
    /// <summary>
    /// Copies the two 32-bit words of an axis pair in their order, first then second.
    /// </summary>
    internal unsafe static std.yj* CopyAxisPair(std.yj* a, std.yj* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        return a;
    }
    /// <summary>
    /// Gdiplus.Rect is X, Y, Width, Height: the origin moves back by dx and dy and the size grows
    /// by twice each, so (10, 10, 20, 20) with dx 2 and dy 3 becomes (8, 7, 24, 26); negative
    /// values shrink it.
    /// </summary>
    internal unsafe static void InflateRect(Gdiplus.Rect* a, int dx, int dy)
    {
        *(int*)a = *(int*)a - dx;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) - dy;
        *(int*)((byte*)a + 8) = *(int*)((byte*)a + 8) + (dx << 1);
        *(int*)((byte*)a + 12) = *(int*)((byte*)a + 12) + (dy << 1);
    }
    internal unsafe static IBoxSelection* GetBoxSelection(GDragBubbleBox* a)
    {
        // Same as the GDragBarBox overload: selection word at 104, interface 32 bytes in, null
        // kept null.
        int b = *(int*)((byte*)a + 104);
        int c;
        if (b != 0)
            c = b + 32;
        else
            c = 0;
        return (IBoxSelection*)c;
    }
    internal unsafe static StageSelectionProperties* GetSelectionProperties(GDragBubbleBox* a, StageSelectionProperties* b)
    {
        adeh(*(int*)((byte*)a + 104), b);
        return b;
    }
    internal unsafe static std.yj* GetAxisDefinitions(GDragBubbleBox* a, std.yj* b)
    {
        // Same order as the bar box version: achh is evaluated first and stored as the second
        // element.
        StageAxisDefinition* c = achh(adeg(*(int*)((byte*)a + 104)));
        *(StageAxisDefinition**)b = achk(adeg(*(int*)((byte*)a + 104)));
        *(StageAxisDefinition**)((byte*)b + 4) = c;
        return b;
    }
    internal unsafe static void ReleaseSelection(GDragBubbleBox* a)
    {
        int b = *(int*)((byte*)a + 104);
        aded(adeg(b), b);
    }
    internal unsafe static void DestroyDragLabelSelection(GDragLabelSelection* a)
    {
        // Torn down through odo as a GBox, like the drag zoom.
        odo((GBox*)a);
    }
    internal unsafe static MessageMap* GetMessageMap(GDragLabelSelection* a)
    {
        return rit();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsStartAfterEnd(GDragLine* a, CPoint* startHandlePosition, CPoint* endHandlePosition)
    {
        // Only the x coordinates are compared: start (5, 0) against end (3, 9) gives true, and an
        // equal x gives false whatever the y values are.
        return (Byte)(*(int*)startHandlePosition > *(int*)endHandlePosition ? 1 : 0) != 0;
    }
}
