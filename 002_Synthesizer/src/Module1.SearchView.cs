/*
 * Forwards native window messages, GDI and GDI+ calls to native helpers by reading fixed byte
 * offsets into native objects, and allocates and constructs frames, views and bars through factory
 * functions that free the memory if construction throws. The search view and the stage header bar
 * create WPF views when their windows are created and keep them reachable from native memory
 * through GCHandle slots. Each slot must be allocated before it is set or read, and freed after
 * use. Events from the WPF views come back to the native objects through proxies created on first
 * use. Edit commands are forwarded to WPF routed commands. The report view code turns comparison
 * items into flagged table cells, formats slope equations and dispatches summary criteria by type
 * name.
 */
using ATL;
using Gdiplus;
using Melrezo;
using Melrezo.CES.Windows;
using Melrezo.CES.Windows.Compare;
using Melrezo.CES.Windows.Search;
using Melrezo.Selection.Reporting;
using Melrezo.Selection.Reporting.WinForms;
using Melrezo.Selection.Search;
using Microsoft.VisualC.MFC;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;

internal partial class Module1
{
    /// <summary>
    /// Adds an arc through the GDI+ flat API, passing the native path handle held in the path's
    /// first int. On failure the status is also written to the path's second int and returned. On
    /// success Ok is returned and that int is left as it was, so an earlier failure stored there
    /// stays.
    /// </summary>
    internal static unsafe Status AddPathArc(GraphicsPath* path, int x, int y, int width, int height, float startAngle, float sweepAngle)
    {
        Status status2;
        Status status = GdipAddPathArcI(*(int*) path, x, y, width, height, startAngle, sweepAngle);
        if (status != Status.Ok)
        {
            *(int*) ((byte*) path + 4) = (int) status;
            status2 = status;
        }
        else
        {
            status2 = Status.Ok;
        }
        return status2;
    }

    internal static unsafe CRuntimeClass* GetPageCacheRuntimeClass()
    {
        return GetPageCacheThisClass();
    }

    /// <summary>
    /// Returning 0 tells the font-family enumeration to stop, so enumeration ends after the first
    /// family and the arguments are never read.
    /// </summary>
    internal static unsafe int EnumFontFamProc(tagENUMLOGFONTA* lpelf, tagNEWTEXTMETRICA* lpntm, int FontType, int lParam)
    {
        return 0;
    }

    internal static unsafe MessageMap* GetPageCacheMessageMap(CSizingControlBarCF* bar)
    {
        return GetPageCacheThisMessageMap();
    }

    /// <summary>
    /// Runs the bar's NcActivate handling first, then synchronously sends WM_NCPAINT (133) with
    /// zero parameters to the window handle at bar+32 so the non-client area is redrawn at once.
    /// The handler's result is returned, not SendMessage's.
    /// </summary>
    internal static unsafe int HandleSizingBarMessage(CSizingControlBarCF* bar, uint wParam, int lParam)
    {
        int num = OnSizingBarNcActivate((CSizingControlBar*) bar, wParam, lParam);
        SendMessageA(*((int*) ((byte*) bar + 32)), 133u, 0u, 0);
        return num;
    }

    internal static unsafe CRuntimeClass* GetSizingBarRuntimeClass()
    {
        return GetSizingBarThisClass();
    }

    internal static unsafe MessageMap* GetSizingBarMessageMap(CSizingControlBarG* bar)
    {
        return GetSizingBarThisMessageMap();
    }

    /// <summary>
    /// Hit-test code 20 is HTCLOSE: a click there calls HandleBarDoubleClick with the int at
    /// bar+172 and the bar itself. The default window procedure then runs for every code, 20
    /// included.
    /// </summary>
    internal static unsafe void HandleSizingBarNcHitTest(CSizingControlBarG* bar, uint nHitTest, CPoint point)
    {
        if (nHitTest == 20)
        {
            HandleBarDoubleClick(*((int*) ((byte*) bar + 172)), (CControlBar*) bar, 0, 0);
        }
        CallDefaultWindowProc((WindowBase*) bar);
    }

    /// <summary>
    /// Zeroes the button's four ints at offsets 0, 4, 8 and 12 and returns the same pointer, so it
    /// can be used like a constructor call.
    /// </summary>
    internal static unsafe CSCBButton* ResetSizingButton(CSCBButton* button)
    {
        *((int*) ((byte*) button + 8)) = 0;
        *((int*) ((byte*) button + 12)) = 0;
        *((int*) ((byte*) button + 4)) = 0;
        *((int*) button) = 0;
        return button;
    }

    /// <summary>
    /// Inverts IsSizingBarFloating: returns 1 when that call returns 0, and 0 for any nonzero
    /// result.
    /// </summary>
    internal static unsafe int IsSizingBarHidden(CSizingControlBarG* bar)
    {
        return ((IsSizingBarFloating((CSizingControlBar*) bar) == 0) ? 1 : 0);
    }

    internal static unsafe MessageMap* GetScrollCtrlMessageMap(CScrollCtrl* control)
    {
        return GetScrollCtrlThisMessageMap();
    }

    /// <summary>
    /// Only timer ID 1 advances the scrolling. Every event, ID 1 included, then reaches the default
    /// window procedure.
    /// </summary>
    internal static unsafe void HandleScrollCtrlTimer(CScrollCtrl* control, uint nIDEvent)
    {
        if (nIDEvent == 1)
        {
            AdvanceScrollCtrl(control);
        }
        CallDefaultWindowProc((WindowBase*) control);
    }

    /// <summary>
    /// The horizontal speed is stored at control+720. The vertical speed set by the next method
    /// sits just before it at +716, so the two offsets are easy to swap.
    /// </summary>
    internal static unsafe void SetScrollCtrlSpeedX(CScrollCtrl* control, int nSpeed)
    {
        *((int*) ((byte*) control + 720)) = nSpeed;
    }

    internal static unsafe void SetScrollCtrlSpeedY(CScrollCtrl* control, int nSpeed)
    {
        *((int*) ((byte*) control + 716)) = nSpeed;
    }

    /// <summary>
    /// Appends to the string array embedded at control+780. The index passed is the array's current
    /// count, read from the int 8 bytes into the array, so SetAtGrow at that index grows the array
    /// by one. This matches AddStringToArray, but the new index is not returned.
    /// </summary>
    internal static unsafe void AddScrollCtrlText(CScrollCtrl* control, sbyte* lpszText)
    {
        SetStringArrayAtGrow((CStringArray*) ((byte*) control + 780), *((int*) ((byte*) control + 780 + 8)), lpszText);
    }

    /// <summary>
    /// Setting at index count appends, so the returned value is the new element's index. With 3
    /// elements, the string lands at index 3 and 3 is returned; on an empty array it returns 0.
    /// </summary>
    internal static unsafe int AddStringToArray(CStringArray* array, sbyte* newElement)
    {
        int count = *((int*) ((byte*) array + 8));
        SetStringArrayAtGrow(array, count, newElement);
        return count;
    }

    /// <summary>
    /// Wraps StretchBlt using the DC handle at offset 4 of each device context. A null source is
    /// passed on as a null HDC, which StretchBlt accepts only for raster operations that read no
    /// source pixels.
    /// </summary>
    internal static unsafe int StretchCopyBitmap(DeviceContext* dc, int x, int y, int nWidth, int nHeight, DeviceContext* pSrcDC, int xSrc, int ySrc, int nSrcWidth, int nSrcHeight, uint dwRop)
    {
        HDC__* hSrcDC;
        if (pSrcDC == null)
        {
            hSrcDC = null;
        }
        else
        {
            hSrcDC = (HDC__*) *((int*) ((byte*) pSrcDC + 4));
        }
        return StretchBlt(*((int*) ((byte*) dc + 4)), x, y, nWidth, nHeight, hSrcDC, xSrc, ySrc, nSrcWidth, nSrcHeight, dwRop);
    }

    /// <summary>
    /// Draws with the DC's current pen and brush, using the handle at dc+4, and returns Rectangle's
    /// nonzero-on-success result.
    /// </summary>
    internal static unsafe int DrawRectangle(DeviceContext* dc, int x1, int y1, int x2, int y2)
    {
        return Rectangle(*((int*) ((byte*) dc + 4)), x1, y1, x2, y2);
    }

    /// <summary>
    /// Beyond the default window procedure, the timer has no effect here.
    /// </summary>
    internal static unsafe void HandleScrollWndTimer(WindowBase* window, uint nIDEvent)
    {
        CallDefaultWindowProc(window);
    }

    /// <summary>
    /// GetSystemMetrics(2) is SM_CXVSCROLL, the width of a vertical scroll bar, and one pixel is
    /// added. With a 17-pixel bar, the shared static field becomes 18.
    /// </summary>
    internal static void InitScrollWidthMetric()
    {
        scrollBarWidth = GetSystemMetrics(2) + 1;
    }

    /// <summary>
    /// GetSystemMetrics(3) is SM_CYHSCROLL, the height of a horizontal scroll bar. One pixel is
    /// added and the result is kept in a shared static field.
    /// </summary>
    internal static void InitScrollHeightMetric()
    {
        scrollBarHeight = GetSystemMetrics(3) + 1;
    }

    internal static unsafe MessageMap* GetScrollWndMessageMap(GScrollWnd* window)
    {
        return GetScrollWndThisMessageMap();
    }

    /// <summary>
    /// The default procedure runs before UpdateScrollBars, so the scroll bars are recomputed only
    /// after the default sizing handling has run.
    /// </summary>
    internal static unsafe void HandleScrollWndSize(GScrollWnd* window, uint nType, int cx, int cy)
    {
        CallDefaultWindowProc((WindowBase*) window);
        UpdateScrollBars(window);
    }

    internal static unsafe void ScrollWndRectangle(GScrollWnd* window, int xAmount, int yAmount, tagRECT* lpRect, tagRECT* lpClipRect)
    {
        ScrollWindowBase((WindowBase*) window, xAmount, yAmount, lpRect, lpClipRect);
    }

    /// <summary>
    /// Fills dst with the current scroll positions: bar 0 (SB_HORZ) goes into x at offset 0 and bar
    /// 1 (SB_VERT) into y at offset 4. Returns dst so the call can be used as a value.
    /// </summary>
    internal static unsafe CPoint* GetScrollWndOffset(GScrollWnd* window, CPoint* dst)
    {
        int vertical = GetScrollPosition((WindowBase*) window, 1);
        *((int*) dst) = GetScrollPosition((WindowBase*) window, 0);
        *((int*) ((byte*) dst + 4)) = vertical;
        return dst;
    }

    /// <summary>
    /// Allocates 276 bytes, the size this code uses for GSearchFrame, and constructs in place. The
    /// flag becomes true only after the constructor returns or when allocation yields null. So the
    /// finally block frees the memory only when construction throws, and the exception then carries
    /// on. A failed allocation returns null without throwing.
    /// </summary>
    internal static unsafe CObject* CreateSearchFrame()
    {
        GSearchFrame* pMemory = (GSearchFrame*) AllocateMemory(276u);
        bool constructed = false;
        GSearchFrame* pResult;
        try
        {
            if (pMemory != null)
            {
                pResult = ConstructSearchFrame(pMemory);
            }
            else
            {
                pResult = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&FreeMemory), (void*) pMemory);
            }
        }
        return (CObject*) pResult;
    }

    /// <summary>
    /// Reports the frame window's runtime class rather than one of its own.
    /// </summary>
    internal static unsafe CRuntimeClass* GetSearchFrameRuntimeClass()
    {
        return GetFrameWndRuntimeClass();
    }

    internal static unsafe MessageMap* GetSearchFrameMessageMap(GSearchFrame* frame)
    {
        return GetSearchFrameThisMessageMap();
    }

    /// <summary>
    /// Focus changes go straight to the frame window's OnSetFocus handling.
    /// </summary>
    internal static unsafe void HandleSearchFrameFocusChanged(GSearchFrame* frame, WindowBase* pOldWnd)
    {
        FrameWndOnSetFocus((CFrameWnd*) frame, pOldWnd);
    }

    /// <summary>
    /// Uses the same allocate-then-construct pattern as CreateSearchFrame, with 172 bytes for
    /// GSearchView. The memory is freed only if ConstructSearchView throws.
    /// </summary>
    internal static unsafe CObject* CreateSearchView()
    {
        GSearchView* pMemory = (GSearchView*) AllocateMemory(172u);
        bool constructed = false;
        GSearchView* pResult;
        try
        {
            if (pMemory != null)
            {
                pResult = ConstructSearchView(pMemory);
            }
            else
            {
                pResult = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&FreeMemory), (void*) pMemory);
            }
        }
        return (CObject*) pResult;
    }

    internal static unsafe CRuntimeClass* GetSearchViewRuntimeClass()
    {
        return GetSearchViewBaseRuntimeClass();
    }

    internal static unsafe MessageMap* GetSearchViewMessageMap(GSearchView* view)
    {
        return GetSearchViewThisMessageMap();
    }

    /// <summary>
    /// Called by GSearchView::OnCreate once the view's window exists. Creates the SearchView and its
    /// SearchViewModel over the database's search index and a SearchResultsProvider, keeps them in
    /// the view's handles at 152 and 156, hands the model's PropertyChanged to the view through the
    /// delegate map at 160, keeps at 168 the results' context menu made from the view's native menu
    /// (its commands go to the view), and hosts the SearchView in a child window of the view.
    /// </summary>
    internal static unsafe void CreateSearchViewContent(GSearchView* view)
    {
        // The project database is read from the application object at offset 240. Both the search
        // index and the results provider are built over it.
        GProjectDatabase* pDB = *(GProjectDatabase**) ((byte*) GetApp() + 240);
        SearchViewModel viewModel = new SearchViewModel(new DatabaseSearchIndex(GetIndexSearcherFromHandle(GetDatabaseSearchIndex(pDB)), pDB), new SearchResultsProvider(pDB, (CView*) view));
        SearchView searchView = new SearchView { DataContext = viewModel };
        // The slots at +152 and +156 must already hold allocated handles. The handles keep the
        // view and model alive while only native memory refers to them, and ExecuteRoutedCommand
        // reads the view back from +152.
        SetSearchViewHandleTarget((SearchViewHandle*) ((byte*) view + 152), searchView);
        SetSearchViewModelHandleTarget((SearchViewModelHandle*) ((byte*) view + 156), viewModel);
        // GetSearchViewDelegateProxy creates the proxy only on first use, so this and any later
        // subscription through the same map reach one proxy object.
        viewModel.PropertyChanged += GetSearchViewDelegateProxy((msclr.delegate_map.@internal.SearchViewDelegateMap*) ((byte*) view + 160), view).OnPropertyChanged;

        // An empty command-target node leaves the view, the optional target, to take the commands.
        CmdTargetNode cmdTarget = default(CmdTargetNode);
        GCmdContextMenu menu = new GCmdContextMenu(&cmdTarget, (CCmdTarget*) view);
        HMENU__* pMenu = GetSearchResultsMenu(view);
        // One 256-char stack buffer is reused for every item. GetMenuStringW writes at most 256
        // chars including the terminator, and new string(char*) reads up to that terminator, so
        // longer labels are cut.
        char* text = stackalloc char[256];
        // The item count is fetched again on each pass. The loop itself does not change the native
        // menu.
        for (int i = 0; i < GetMenuItemCount((int) pMenu); i++)
        {
            // Separators have ID 0; MF_BYPOSITION (1024) reads an item's text by its position.
            uint nID = GetMenuItemID(pMenu, i);
            if (nID == 0)
            {
                menu.Items.Add(new System.Windows.Controls.Separator());
            }
            else
            {
                GetMenuStringW(pMenu, (uint) i, text, 256, 1024u);
                // The ampersand that marks a Win32 mnemonic becomes the underscore WPF uses for
                // access keys, so "&Copy" shows as "_Copy" with C as the access key. The command
                // ID travels with the item in Tag.
                menu.Items.Add(new System.Windows.Controls.MenuItem { Header = new string(text).Replace('&', '_'), Tag = nID });
            }
        }
        InitContextMenuHandle((aed*) ((byte*) view + 168), menu);

        // ChildWndSourceHook is installed on the hosting window so it can answer WM_GETDLGCODE for
        // the hosted search view.
        CreateChildWindowSource(view, "SearchView", searchView, ChildWndSourceHook);
    }

    /// <summary>
    /// For any message other than 135, handled is left untouched and 0 is returned, so the message
    /// goes on to normal processing.
    /// </summary>
    internal static IntPtr ChildWndSourceHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
        // WM_GETDLGCODE: the hosted content wants arrow keys, tab and all other keys.
        if (msg == 135)
        {
            handled = true;
            // 7 is DLGC_WANTARROWS (1) | DLGC_WANTTAB (2) | DLGC_WANTALLKEYS (4).
            return new IntPtr(7);
        }
        return new IntPtr(0);
    }

    internal static unsafe int PreTranslateSearchViewMessage(GSearchView* view, tagMSG* pMsg)
    {
        return PreTranslateWindowMessage((WindowBase*) view, pMsg);
    }

    internal static unsafe uint GetSearchViewFlags(GSearchView* view)
    {
        return 0u;
    }

    /// <summary>
    /// A record-colour change only refreshes the list items; nothing is read from the notification.
    /// </summary>
    internal static unsafe void HandleSearchViewNotification(GSearchView* view, NRecordColourChanged* Notification)
    {
        GetSearchViewFromHandle((SearchViewHandle*) ((byte*) view + 20)).RefreshListItems();
    }

    /// <summary>
    /// A change to favourites likewise only refreshes the list items and ignores the notification's
    /// content.
    /// </summary>
    internal static unsafe void HandleSearchViewNotification(GSearchView* view, NFavouriteRecords* Notification)
    {
        GetSearchViewFromHandle((SearchViewHandle*) ((byte*) view + 12)).RefreshListItems();
    }

    internal static unsafe void HandleSearchViewNotification(GSearchView* view, NReferenceMaterial* Notification)
    {
        GetSearchViewFromHandle((SearchViewHandle*) ((byte*) view + 8)).RefreshListItems();
    }

    /// <summary>
    /// Returning nonzero reports the background as already erased, so no default erase is painted
    /// behind the hosted content.
    /// </summary>
    internal static unsafe int EraseSearchViewBackground(GSearchView* view, DeviceContext* pDC)
    {
        return 1;
    }

    /// <summary>
    /// The edit handlers map native commands to WPF ApplicationCommands and run them through
    /// ExecuteRoutedCommand on the focused element.
    /// </summary>
    internal static unsafe void CopySearchSelection(GSearchView* view)
    {
        ExecuteRoutedCommand(view, ApplicationCommands.Copy);
    }

    /// <summary>
    /// UpdateRoutedCommandUi decides the menu state from the same routed command that the matching
    /// execute handler runs.
    /// </summary>
    internal static unsafe void UpdateCopyCommandUi(GSearchView* view, CCmdUI* pCmdUI)
    {
        UpdateRoutedCommandUi(view, pCmdUI, ApplicationCommands.Copy);
    }

    internal static unsafe void CutSearchSelection(GSearchView* view)
    {
        ExecuteRoutedCommand(view, ApplicationCommands.Cut);
    }

    internal static unsafe void UpdateCutCommandUi(GSearchView* view, CCmdUI* pCmdUI)
    {
        UpdateRoutedCommandUi(view, pCmdUI, ApplicationCommands.Cut);
    }

    internal static unsafe void PasteSearchSelection(GSearchView* view)
    {
        ExecuteRoutedCommand(view, ApplicationCommands.Paste);
    }

    internal static unsafe void UpdatePasteCommandUi(GSearchView* view, CCmdUI* pCmdUI)
    {
        UpdateRoutedCommandUi(view, pCmdUI, ApplicationCommands.Paste);
    }

    internal static unsafe void SelectAllSearchItems(GSearchView* view)
    {
        ExecuteRoutedCommand(view, ApplicationCommands.SelectAll);
    }

    internal static unsafe void UpdateSelectAllCommandUi(GSearchView* view, CCmdUI* pCmdUI)
    {
        UpdateRoutedCommandUi(view, pCmdUI, ApplicationCommands.SelectAll);
    }

    /// <summary>
    /// Targets the element with keyboard focus. When nothing has focus, it falls back to the
    /// SearchView held at view+152; if that slot has no target either, the command is dropped.
    /// </summary>
    internal static unsafe void ExecuteRoutedCommand(GSearchView* view, RoutedUICommand command)
    {
        IInputElement focus = Keyboard.FocusedElement;
        if (focus == null)
        {
            focus = GetSearchViewHandleTarget((SearchViewHandle*) ((byte*) view + 152));
            if (focus == null)
            {
                return;
            }
        }
        // CanExecute is checked first with a null parameter, so a command that cannot run is
        // ignored rather than executed.
        if (command.CanExecute(null, focus))
        {
            command.Execute(null, focus);
        }
    }

    /// <summary>
    /// Creates a normal GCHandle with no target and stores its value as an int in the slot. The
    /// slot must be allocated before any Set or Get, because converting a zero value back to a
    /// GCHandle throws InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe SearchViewHandle* AllocateSearchViewHandle(SearchViewHandle* handle)
    {
        IntPtr pointer = (IntPtr) GCHandle.Alloc(null);
        *((int*) handle) = pointer.ToInt32();
        return handle;
    }

    /// <summary>
    /// Frees the handle so its target can be collected, then zeroes the slot. After this the slot
    /// must not be read or freed again until it is allocated anew.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeSearchViewHandle(SearchViewHandle* handle)
    {
        ((GCHandle) new IntPtr(*((int*) handle))).Free();
        *((int*) handle) = 0;
    }

    /// <summary>
    /// Replaces the target of the existing handle in place. The handle value in the slot does not
    /// change, so every reader of the slot sees the new object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe SearchViewHandle* SetSearchViewHandleTarget(SearchViewHandle* handle, SearchView t)
    {
        GCHandle gcHandle = (GCHandle) new IntPtr(*((int*) handle));
        gcHandle.Target = t;
        return handle;
    }

    /// <summary>
    /// Returns null while no target has been set. The cast throws InvalidCastException if the
    /// handle holds another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SearchView GetSearchViewHandleTarget(SearchViewHandle* handle)
    {
        return (SearchView) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    /// <summary>
    /// Performs the same lookup as GetSearchViewHandleTarget.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SearchView GetSearchViewFromHandle(SearchViewHandle* handle)
    {
        return (SearchView) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    /// <summary>
    /// Uses the same pattern for the view-model slot; this must run before the model is set at
    /// view+156.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe SearchViewModelHandle* AllocateSearchViewModelHandle(SearchViewModelHandle* handle)
    {
        IntPtr pointer = (IntPtr) GCHandle.Alloc(null);
        *((int*) handle) = pointer.ToInt32();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeSearchViewModelHandle(SearchViewModelHandle* handle)
    {
        ((GCHandle) new IntPtr(*((int*) handle))).Free();
        *((int*) handle) = 0;
    }

    /// <summary>
    /// Replaces the model in place; the handle value in the slot stays the same.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe SearchViewModelHandle* SetSearchViewModelHandleTarget(SearchViewModelHandle* handle, SearchViewModel t)
    {
        GCHandle gcHandle = (GCHandle) new IntPtr(*((int*) handle));
        gcHandle.Target = t;
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe SearchViewModel GetSearchViewModelHandleTarget(SearchViewModelHandle* handle)
    {
        return (SearchViewModel) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe SearchViewModel GetSearchViewModelFromHandle(SearchViewModelHandle* handle)
    {
        return (SearchViewModel) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    /// <summary>
    /// The proxy lives in the handle slot 4 bytes into the delegate map. It is created on the first
    /// call with the native view pointer and reused afterwards, so each map has one proxy.
    /// </summary>
    internal static unsafe GSearchView.delegate_proxy_type GetSearchViewDelegateProxy(msclr.delegate_map.@internal.SearchViewDelegateMap* map, GSearchView* pNativeTarget)
    {
        msclr.delegate_map.@internal.SearchViewDelegateMap* proxies = (msclr.delegate_map.@internal.SearchViewDelegateMap*) ((byte*) map + 4);
        if (GetDelegateMapHandleTarget((DelegateMapHandle*) proxies) == null)
        {
            SetDelegateMapHandleTarget((DelegateMapHandle*) proxies, new GSearchView.delegate_proxy_type(pNativeTarget));
        }
        return GetDelegateMapHandleTarget((DelegateMapHandle*) proxies);
    }

    /// <summary>
    /// Reads the IIndexSearcher held by the database's handle, or null if that handle has no
    /// target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IIndexSearcher GetIndexSearcherFromHandle(IndexSearcherHandle* handle)
    {
        return (IIndexSearcher) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    /// <summary>
    /// Allocates the empty handle for a delegate map's proxy slot. GetSearchViewDelegateProxy
    /// checks for a null target here before creating the proxy.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe DelegateMapHandle* AllocateDelegateMapHandle(DelegateMapHandle* handle)
    {
        IntPtr pointer = (IntPtr) GCHandle.Alloc(null);
        *((int*) handle) = pointer.ToInt32();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDelegateMapHandle(DelegateMapHandle* handle)
    {
        ((GCHandle) new IntPtr(*((int*) handle))).Free();
        *((int*) handle) = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe DelegateMapHandle* SetDelegateMapHandleTarget(DelegateMapHandle* handle, GSearchView.delegate_proxy_type t)
    {
        GCHandle gcHandle = (GCHandle) new IntPtr(*((int*) handle));
        gcHandle.Target = t;
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe GSearchView.delegate_proxy_type GetDelegateMapHandleTarget(DelegateMapHandle* handle)
    {
        return (GSearchView.delegate_proxy_type) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe GSearchView.delegate_proxy_type GetDelegateMapHandleProxy(DelegateMapHandle* handle)
    {
        return (GSearchView.delegate_proxy_type) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    /// <summary>
    /// Stores a span as whole seconds in one 64-bit value: 1 day, 2 h, 3 min and 4 s gives
    /// ((1×24+2)×60+3)×60+4 = 93784. Each part is widened to long before multiplying, so large day
    /// counts do not overflow int. Hours and minutes are not range-checked but simply added, so 0
    /// days and 25 h equals 1 day and 1 h.
    /// </summary>
    internal static unsafe CTimeSpan* SetTimeSpan(CTimeSpan* span, int lDays, int nHours, int nMins, int nSecs)
    {
        *((long*) span) = ((((long) lDays) * 24L + ((long) nHours)) * 60L + ((long) nMins)) * 60L + ((long) nSecs);
        return span;
    }

    /// <summary>
    /// Returns the stored second count as it is; no conversion to ticks takes place.
    /// </summary>
    internal static unsafe long GetTimeSpanTicks(CTimeSpan* span)
    {
        return *((long*) span);
    }

    /// <summary>
    /// Uses the same factory pattern with 1920 bytes for GSelectFrame. The memory is freed only if
    /// construction throws.
    /// </summary>
    internal static unsafe CObject* CreateSelectFrame()
    {
        GSelectFrame* pMemory = (GSelectFrame*) AllocateMemory(1920u);
        bool constructed = false;
        GSelectFrame* pResult;
        try
        {
            if (pMemory != null)
            {
                pResult = ConstructSelectFrame(pMemory);
            }
            else
            {
                pResult = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&FreeMemory), (void*) pMemory);
            }
        }
        return (CObject*) pResult;
    }

    internal static unsafe CRuntimeClass* GetSelectFrameRuntimeClass()
    {
        return GetFrameWndRuntimeClass();
    }

    internal static unsafe MessageMap* GetSelectFrameMessageMap(GSelectFrame* frame)
    {
        return GetSelectFrameThisMessageMap();
    }

    /// <summary>
    /// Uses the same factory pattern with 220 bytes for the header bar. The handle slots at 204 to
    /// 216 that later code uses fall within that size.
    /// </summary>
    internal static unsafe CObject* CreateProjectHeaderBar()
    {
        GSelectionProjectHeaderBar* pMemory = (GSelectionProjectHeaderBar*) AllocateMemory(220u);
        bool constructed = false;
        GSelectionProjectHeaderBar* pResult;
        try
        {
            if (pMemory != null)
            {
                pResult = ConstructProjectHeaderBar(pMemory);
            }
            else
            {
                pResult = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&FreeMemory), (void*) pMemory);
            }
        }
        return (CObject*) pResult;
    }

    internal static unsafe CRuntimeClass* GetProjectHeaderBarRuntimeClass()
    {
        return GetHeaderBarBaseRuntimeClass();
    }

    internal static unsafe MessageMap* GetProjectHeaderBarMessageMap(GSelectionProjectHeaderBar* bar)
    {
        return GetProjectHeaderBarThisMessageMap();
    }

    /// <summary>
    /// Called by GSelectionProjectHeaderBar's OnCreate once the bar's window exists: the stage
    /// header view over a StageHeaderViewModel, kept in the handle at 208, shown in a child
    /// HwndSource of the bar's window, kept at 204 where HandleProjectHeaderBarSize reads it. A
    /// click on the header reaches the bar through its delegate map, inferred at 212 (after the
    /// handles; the bar's 220 bytes end with the map's proxy handle at 216).
    /// </summary>
    internal static unsafe void CreateProjectHeaderBarContent(GSelectionProjectHeaderBar* bar)
    {
        StageHeaderView header = new StageHeaderView { DataContext = new StageHeaderViewModel() };
        // The click handler is subscribed through the proxy created on first use in the map at
        // bar+212, before the view is stored in its slot.
        header.MouseLeftButtonUp += GetProjectHeaderDelegateProxy((msclr.delegate_map.@internal.ProjectHeaderDelegateMap*) ((byte*) bar + 212), bar).OnHeaderClicked;
        SetStageHeaderHandleTarget((StageHeaderHandle*) ((byte*) bar + 208), header);
        // Unlike the search view, no message hook is passed here. The HwndSource is kept so
        // HandleProjectHeaderBarSize can move its window.
        SetHwndSource((HwndSourceHandle*) ((byte*) bar + 204), CreateChildWindowSource(bar, "ProjectHeaderBar", header, null));
    }

    /// <summary>
    /// Called by the bar's native code when its stage or the stage's settings change: the title,
    /// the comment (none when empty), the icon (an image's bytes, as the index finder's images
    /// come; none when empty) and whether the stage is enabled, set on the view model of the
    /// header kept at 208.
    /// </summary>
    internal static unsafe void SetProjectHeaderStage(GSelectionProjectHeaderBar* bar, char* title, char* comment, GImageBytes* icon, bool enabled)
    {
        // The view model is reached through the header view's DataContext. If DataContext is
        // replaced with another type, this cast throws.
        StageHeaderViewModel viewModel = (StageHeaderViewModel) GetStageHeaderHandleTarget((StageHeaderHandle*) ((byte*) bar + 208)).DataContext;
        viewModel.Title = new string(title);
        viewModel.Comment = new string(comment);
        System.Drawing.Image image = GetImageFromBytes(icon);
        // A non-null image is cast to Bitmap before conversion, so any other Image type throws
        // here.
        viewModel.Icon = image == null ? null : Melrezo.PresentationFramework.ImageSourceBuilder.Build((System.Drawing.Bitmap) image);
        viewModel.Enabled = enabled;
    }

    /// <summary>
    /// Default sizing runs first. The hosted header window is then moved to the bar's origin with
    /// full width and 2 pixels less height, and repainted; a 300×40 bar gives a 300×38 header. The
    /// HwndSource at bar+204 must be set before the first size message is handled.
    /// </summary>
    internal static unsafe void HandleProjectHeaderBarSize(GSelectionProjectHeaderBar* bar, uint nType, int cx, int cy)
    {
        CallDefaultWindowProc((WindowBase*) bar);
        IntPtr handle = GetHwndSourceTarget((HwndSourceHandle*) ((byte*) bar + 204)).Handle;
        MoveWindow((HWND__*) handle.ToPointer(), 0, 0, cx, cy - 2, 1);
    }

    /// <summary>
    /// Allocates the empty handle for the stage header slot at bar+208. This must happen before
    /// CreateProjectHeaderBarContent sets it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe StageHeaderHandle* AllocateStageHeaderHandle(StageHeaderHandle* handle)
    {
        IntPtr pointer = (IntPtr) GCHandle.Alloc(null);
        *((int*) handle) = pointer.ToInt32();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeStageHeaderHandle(StageHeaderHandle* handle)
    {
        ((GCHandle) new IntPtr(*((int*) handle))).Free();
        *((int*) handle) = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe StageHeaderHandle* SetStageHeaderHandleTarget(StageHeaderHandle* handle, StageHeaderView t)
    {
        GCHandle gcHandle = (GCHandle) new IntPtr(*((int*) handle));
        gcHandle.Target = t;
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe StageHeaderView GetStageHeaderHandleTarget(StageHeaderHandle* handle)
    {
        return (StageHeaderView) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe StageHeaderView GetStageHeaderFromHandle(StageHeaderHandle* handle)
    {
        return (StageHeaderView) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    /// <summary>
    /// Uses the same create-on-first-use pattern as GetSearchViewDelegateProxy, with the proxy slot
    /// 4 bytes into the map, here wrapping the header bar.
    /// </summary>
    internal static unsafe GSelectionProjectHeaderBar.delegate_proxy_type GetProjectHeaderDelegateProxy(msclr.delegate_map.@internal.ProjectHeaderDelegateMap* map, GSelectionProjectHeaderBar* pNativeTarget)
    {
        msclr.delegate_map.@internal.ProjectHeaderDelegateMap* proxies = (msclr.delegate_map.@internal.ProjectHeaderDelegateMap*) ((byte*) map + 4);
        if (GetProjectHeaderHandleTarget((ProjectHeaderHandle*) proxies) == null)
        {
            SetProjectHeaderHandleTarget((ProjectHeaderHandle*) proxies, new GSelectionProjectHeaderBar.delegate_proxy_type(pNativeTarget));
        }
        return GetProjectHeaderHandleTarget((ProjectHeaderHandle*) proxies);
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ProjectHeaderHandle* AllocateProjectHeaderHandle(ProjectHeaderHandle* handle)
    {
        IntPtr pointer = (IntPtr) GCHandle.Alloc(null);
        *((int*) handle) = pointer.ToInt32();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeProjectHeaderHandle(ProjectHeaderHandle* handle)
    {
        ((GCHandle) new IntPtr(*((int*) handle))).Free();
        *((int*) handle) = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ProjectHeaderHandle* SetProjectHeaderHandleTarget(ProjectHeaderHandle* handle, GSelectionProjectHeaderBar.delegate_proxy_type t)
    {
        GCHandle gcHandle = (GCHandle) new IntPtr(*((int*) handle));
        gcHandle.Target = t;
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe GSelectionProjectHeaderBar.delegate_proxy_type GetProjectHeaderHandleTarget(ProjectHeaderHandle* handle)
    {
        return (GSelectionProjectHeaderBar.delegate_proxy_type) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe GSelectionProjectHeaderBar.delegate_proxy_type GetProjectHeaderFromHandle(ProjectHeaderHandle* handle)
    {
        return (GSelectionProjectHeaderBar.delegate_proxy_type) ((GCHandle) new IntPtr(*((int*) handle))).Target;
    }

    /// <summary>
    /// The stage pointer is read from the int at offset 104 of the result implementation.
    /// GetLinkStageFromImpl reads the same offset from its own implementation type.
    /// </summary>
    internal static unsafe GLimitStage* GetLimitStageFromImpl(GLimitStageResultImpl* impl)
    {
        return (GLimitStage*) *((int*) ((byte*) impl + 104));
    }

    internal static unsafe GLinkStage* GetLinkStageFromImpl(GLinkStageResultImpl* impl)
    {
        return (GLinkStage*) *((int*) ((byte*) impl + 104));
    }

    /// <summary>
    /// Uses the same factory pattern with 268 bytes for GSelectionReportView.
    /// </summary>
    internal static unsafe CObject* CreateReportView()
    {
        GSelectionReportView* pMemory = (GSelectionReportView*) AllocateMemory(268u);
        bool constructed = false;
        GSelectionReportView* pResult;
        try
        {
            if (pMemory != null)
            {
                pResult = ConstructReportView(pMemory);
            }
            else
            {
                pResult = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&FreeMemory), (void*) pMemory);
            }
        }
        return (CObject*) pResult;
    }

    /// <summary>
    /// Reports the WinForms view's runtime class.
    /// </summary>
    internal static unsafe CRuntimeClass* GetReportViewRuntimeClass()
    {
        return GetWinFormsViewRuntimeClass();
    }

    /// <summary>
    /// Synchronously sends WM_CLOSE (16) to the window handle at offset 32 of the parent window,
    /// asking the parent to close, and returns once the message has been handled.
    /// </summary>
    internal static unsafe void RefreshReportViewWindow(GSelectionReportView* view)
    {
        SendMessageA(*((int*) ((byte*) GetParentWindow((WindowBase*) view) + 32)), 16u, 0u, 0);
    }

    internal static unsafe int CreateReportViewWindow(GSelectionReportView* view, sbyte* lpszClassName, sbyte* lpszWindowName, uint dwStyle, tagRECT* rect, WindowBase* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return CreateWinFormsView((CWinFormsView*) view, lpszClassName, lpszWindowName, dwStyle, rect, pParentWnd, nID, pContext);
    }

    internal static unsafe MessageMap* GetReportViewMessageMap(GSelectionReportView* view)
    {
        return GetReportViewThisMessageMap();
    }

    /// <summary>
    /// Answers the notification by writing the address 252 bytes before view into the
    /// notification's int at offset 4.
    /// </summary>
    internal static unsafe void HandleReportViewNotification(GSelectionReportView* view, NSelectionReportDisplayed* Notification)
    {
        *((int*) ((byte*) Notification + 4)) = (int) ((byte*) view - 252);
    }

    /// <summary>
    /// Passes the address 256 bytes before view to RefreshReportViewWindow, which sends WM_CLOSE to
    /// that object's parent window.
    /// </summary>
    internal static unsafe void HandleReportViewNotification(GSelectionReportView* view, NProjectClosed* Notification)
    {
        RefreshReportViewWindow((GSelectionReportView*) ((byte*) view - 256));
    }

    /// <summary>
    /// Sets the selection's display flag from mmm and returns "-" when mmm is NaN. Otherwise Slope
    /// is parsed with the current culture: titles "Power" and "Speed" with Slope "2" give
    /// "(Power^1/2)/Speed", and Slope "1" gives "Power/Speed". Slope is parsed only when the
    /// equation is shown.
    /// </summary>
    internal static unsafe string FormatSlopeEquation(GSelectionReportView* view, LineSelection selection, double mmm, GraphStageReport graphStageReport)
    {
        selection.DisplayPerformanceIndexEquation = !double.IsNaN(mmm);
        return (!selection.DisplayPerformanceIndexEquation ? "-" : ((double.Parse(selection.Slope) != 1.0) ? string.Format("({0}^1/{1})/{2}", graphStageReport.YAxisTitle, selection.Slope, graphStageReport.XAxisTitle) : string.Format("{0}/{1}", graphStageReport.YAxisTitle, graphStageReport.XAxisTitle)));
    }

    /// <summary>
    /// cont chooses the column. 0 sets the attribute name from the item's text. 1 adds a cell with
    /// no reference, so it is never flagged. Any other value, negatives included, adds a cell
    /// compared against referenceItem and sets the row's unit from the item's text.
    /// </summary>
    internal static unsafe void FillCompareTableRow(GSelectionReportView* view, CompareTableRow compareReportRow, CompareItem referenceItem, CompareItem compareItem, int cont)
    {
        if (cont == 0)
        {
            compareReportRow.AttributeName = ((object) compareItem).ToString();
        }
        else if (cont == 1)
        {
            compareReportRow.CompareTableCells.Add(BuildCompareTableCell(view, null, compareItem));
        }
        else
        {
            compareReportRow.CompareTableCells.Add(BuildCompareTableCell(view, referenceItem, compareItem));
            compareReportRow.Unit = ((object) compareItem).ToString();
        }
    }

    /// <summary>
    /// Matches exact runtime types, so a subclass of any Compare type falls to the last branch and
    /// only gets its ToString text. Ranges and points can be flagged against a range or a point;
    /// integers, discrete and logical items only against their own type. With no reference or a
    /// mismatched type, Flagged is not set.
    /// </summary>
    internal static unsafe CompareTableCell BuildCompareTableCell(GSelectionReportView* view, CompareItem referenceItem, CompareItem compareItem)
    {
        CompareTableCell cell = new CompareTableCell();
        if (compareItem.GetType() == typeof(CompareRange))
        {
            CompareRange range = (CompareRange) compareItem;
            DRange range2 = range.Value;
            cell.Value = Numbers.ToString(range2);
            if (referenceItem != null)
            {
                if (referenceItem.GetType() == typeof(CompareRange))
                {
                    CompareRange item = (CompareRange) referenceItem;
                    // Flag records its result on the compared item using that item's PercentError
                    // option, and the cell copies it straight after.
                    range.Flag(item, compareItem.Options.PercentError);
                    cell.Flagged = range.Flagged;
                }
                else if (referenceItem.GetType() == typeof(ComparePoint))
                {
                    ComparePoint point = (ComparePoint) referenceItem;
                    range.Flag(point, compareItem.Options.PercentError);
                    cell.Flagged = range.Flagged;
                }
            }
        }
        else if (compareItem.GetType() == typeof(ComparePoint))
        {
            ComparePoint point2 = (ComparePoint) compareItem;
            // The point is converted to a DRange so it is formatted through the same
            // Numbers.ToString call as a range.
            DRange range3 = (DRange) point2.Value;
            cell.Value = Numbers.ToString(range3);
            if (referenceItem != null)
            {
                if (referenceItem.GetType() == typeof(ComparePoint))
                {
                    ComparePoint point3 = (ComparePoint) referenceItem;
                    point2.Flag(point3, compareItem.Options.PercentError);
                    cell.Flagged = point2.Flagged;
                }
                else if (referenceItem.GetType() == typeof(CompareRange))
                {
                    CompareRange range4 = (CompareRange) referenceItem;
                    point2.Flag(range4, compareItem.Options.PercentError);
                    cell.Flagged = point2.Flagged;
                }
            }
        }
        else if (compareItem.GetType() == typeof(CompareInteger))
        {
            CompareInteger integer = (CompareInteger) compareItem;
            cell.Value = integer.ToString();
            if ((referenceItem != null) && (referenceItem.GetType() == typeof(CompareInteger)))
            {
                CompareInteger integer2 = (CompareInteger) referenceItem;
                integer.Flag(integer2, compareItem.Options.PercentError);
                cell.Flagged = integer.Flagged;
            }
        }
        else if (compareItem.GetType() == typeof(CompareDiscrete))
        {
            CompareDiscrete discrete = (CompareDiscrete) compareItem;
            cell.Value = ((object) discrete).ToString();
            if ((referenceItem != null) && (referenceItem.GetType() == typeof(CompareDiscrete)))
            {
                CompareDiscrete discrete2 = (CompareDiscrete) referenceItem;
                discrete.Flag(discrete2, compareItem.Options.PercentError);
                cell.Flagged = discrete.Flagged;
            }
        }
        else if (compareItem.GetType() == typeof(CompareLogical))
        {
            string str;
            CompareLogical logical = (CompareLogical) compareItem;
            // Logical values always show as the literal "Yes" or "No", whatever the culture.
            if (logical.Value)
            {
                str = "Yes";
            }
            else
            {
                str = "No";
            }
            cell.Value = str;
            if ((referenceItem != null) && (referenceItem.GetType() == typeof(CompareLogical)))
            {
                CompareLogical logical2 = (CompareLogical) referenceItem;
                logical.Flag(logical2, compareItem.Options.PercentError);
                cell.Flagged = logical.Flagged;
            }
        }
        else
        {
            cell.Value = ((object) compareItem).ToString();
        }
        return cell;
    }

    /// <summary>
    /// Reads the WinForms control hosted at view+128, which must be a SelectionReportForm. For any
    /// other type the as-cast yields null and reading the count throws. The displayed-record count
    /// goes to ShowReport.
    /// </summary>
    internal static unsafe void HandleReportFormRecordCount(GSelectionReportView* view, object sender, EventArgs e)
    {
        Control reportForm = GetWinFormsControl((Microsoft.VisualC.MFC.WinFormsControlHost*) ((byte*) view + 128));
        ShowReport(view, (reportForm as SelectionReportForm).NumberOfDisplayedRecords);
    }

    /// <summary>
    /// The summary starts from the report stage's order, type and passing count, then
    /// AddStageContextToSummary adds details from the native stage context.
    /// </summary>
    internal static unsafe SummaryStage BuildSummaryStage(GSelectionReportView* view, Stage reportStage, GStageContext* stageContext)
    {
        SummaryStage stage = new SummaryStage(reportStage.Order, reportStage.TypeOfStage, reportStage.NumberOfRecordsPassing);
        AddStageContextToSummary(view, stage, reportStage, stageContext);
        return stage;
    }

    /// <summary>
    /// Dispatches on the criteria's type name with a case-sensitive ordinal comparison. Any other
    /// name, or null, adds nothing to the summary.
    /// </summary>
    internal static unsafe void ApplySummaryCriteria(GSelectionReportView* view, SummaryAttribute summaryAttribute, LimitCriteria limitCriteria)
    {
        if (limitCriteria.TypeOfCriteria == "Date")
        {
            AddDateSummary(view, limitCriteria, summaryAttribute);
        }
        else if (limitCriteria.TypeOfCriteria == "Range")
        {
            AddRangeSummary(view, limitCriteria, summaryAttribute);
        }
        else if (limitCriteria.TypeOfCriteria == "Boolean")
        {
            AddBooleanSummary(view, limitCriteria, summaryAttribute);
        }
        else if (limitCriteria.TypeOfCriteria == "Discrete")
        {
            AddDiscreteSummary(view, limitCriteria, summaryAttribute);
        }
    }
}
