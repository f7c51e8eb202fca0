/*
 * Thin helpers behind MFC-style dialogs, property pages, form views, edit controls, documents and
 * grid views, most of which read fields at fixed byte offsets in the object they receive and
 * forward to Win32 or MFC calls. Dialog, page and form-view size handlers let the base handler run
 * first, then hand the new size to a constraint manager, and their min-max handlers may override
 * the minimum tracking size afterwards. The list walkers treat a list header as head at offset 4,
 * tail at 8 and count at 12, and each node as next at 0, previous at 4 and data at 8. Date and
 * span helpers keep a double day count at offset 0 and a status int at offset 8. The wait-cursor
 * helpers and the delayed wait-cursor thread all pass the same module-state field to the begin and
 * end calls.
 */
using System;

internal partial class Module1
{
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ApplyRecordProperty(GDataGraphView* view, GRecord* Record, GFunctionalProperty* pProperty)
	{
		// The block at view+180 acts as a record: the three ints from Record offsets 4, 8 and 12
		// land at view offsets 184, 188 and 192, and the property pointer goes to 196, offset 16
		// of the block. These copies are made before the block is handed to LoadActiveConstraint.
		GDataGraphView* constraint = (GDataGraphView*)((nint)view + 180);
		*(int*)((nint)constraint + 4) = *(int*)((nint)Record + 4);
		*(int*)((nint)constraint + 8) = *(int*)((nint)Record + 8);
		*(int*)((nint)constraint + 12) = *(int*)((nint)Record + 12);
		*(int*)((nint)view + 196) = (int)pProperty;
		LoadActiveConstraint((GRecord*)constraint);
		*(int*)((nint)view + 412) = 0;
		*(int*)((nint)view + 408) = 0;
		return true;
	}

	internal static unsafe void OnRightButtonDown(GDataGraphView* view, uint nFlags, CPoint point)
	{
		// Map tools get their cursor refreshed first. Every tool then reaches the shared
		// graph-view handler.
		if (IsMapTool(view))
		{
			UpdateMapCursor(view);
		}
		GraphViewOnRightButtonDown((GGraphView*)view, nFlags, point);
	}

	internal static unsafe ATL.NativeStringBuffer* GetListPositionData(CStringList* list, __POSITION* position)
	{
		// A null position throws rather than yielding an address just above zero. Otherwise the
		// string sits 8 bytes into the node.
		if (position == null)
		{
			AfxThrowInvalidArgException();
		}
		return (ATL.NativeStringBuffer*)((nint)position + 8);
	}

	internal static unsafe int DrawTextWithWidths(CDC* dc, int x, int y, uint nOptions, tagRECT* lpRect, ATL.NativeStringBuffer* str, int* lpDxWidths)
	{
		// Draws with the device-context handle at offset 4. ExtTextOutA takes an explicit
		// character count, which comes from the string object's length.
		return ExtTextOutA((HDC__*)(*(int*)((nint)dc + 4)), x, y, nOptions, lpRect, GetStringBuffer((ATL.ConstStringBuffer*)str), (uint)GetStringLength((ATL.ConstStringBuffer*)str), lpDxWidths);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsZeroDrawType(CComCtlWrapper.ImageList_Draw_Type* function)
	{
		// True only when the first int of the stored entry is zero. IsZeroSetBkColorType applies
		// the same test.
		return *(int*)function == 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsZeroSetBkColorType(CComCtlWrapper.ImageList_SetBkColor_Type* function)
	{
		return *(int*)function == 0;
	}

	internal static unsafe uint GetDcBackgroundColor(CDC* dc)
	{
		// Reads the handle at offset 8, not the offset-4 handle that DrawTextWithWidths and
		// DrawFrameControlOf draw with.
		return GetBkColor((HDC__*)(*(int*)((nint)dc + 8)));
	}

	internal static unsafe AFX_MSGMAP* GetDatePickerMessageMap(GDatePickerDialog* dialog)
	{
		return GetDatePickerThisMessageMap();
	}

	internal static unsafe void ResetDialogState(GDatePickerDialog* dialog)
	{
		CallBaseDialogHandler((CDialog*)dialog);
	}

	internal static unsafe int OnInitDatePickerDialog(GDatePickerDialog* dialog)
	{
		// Base dialog initialisation runs before the child at offset 200 is restyled and the
		// enabled state is recomputed.
		OnInitDialog((GDialog*)dialog);
		ModifyWindowStyle((CWnd*)((nint)dialog + 200), 512u, 0u, 0u);
		UpdateDatePickerEnabled(dialog);
		// A nonzero return from dialog initialisation tells Windows to set the default focus
		// itself.
		return 1;
	}

	internal static unsafe void OnEnterSection(GDatePickerDialog* dialog, uint uFlags, sbyte* lpszSection)
	{
		// Each section change only recomputes the enabled state; the flags and the section name
		// are ignored.
		UpdateDatePickerEnabled(dialog);
	}

	internal static unsafe void InflateRectangle(CRect* rect, int x, int y)
	{
		InflateRect((tagRECT*)rect, x, y);
	}

	internal static unsafe int GetCalendarMinReqRect(CMonthCalCtrl* calendar, tagRECT* pRect)
	{
		// Sends MCM_GETMINREQRECT to the window handle at offset 32. The rectangle pointer travels
		// as lParam and receives the minimum size.
		return SendMessageA((HWND__*)(*(int*)((nint)calendar + 32)), 4105u, 0u, (int)pRect);
	}

	internal static unsafe ATL.COleDateTime* SetFromSystemTime(ATL.COleDateTime* dateTime, _SYSTEMTIME* systimeSrc)
	{
		ATL.COleDateTime.DateTimeStatus status;
		// The conversion writes the day count straight into the double at offset 0. A zero return
		// marks the status at offset 8 invalid, any other return marks it valid.
		if (ConvertSystemTimeToOleDate(systimeSrc, (double*)dateTime) == 0)
		{
			status = ATL.COleDateTime.DateTimeStatus.invalid;
		}
		else
		{
			status = ATL.COleDateTime.DateTimeStatus.valid;
		}
		*(int*)((nint)dateTime + 8) = (int)status;
		return dateTime;
	}

	internal static unsafe ATL.COleDateTime* ResetFromSystemTime(ATL.COleDateTime* dateTime, _SYSTEMTIME* systimeSrc)
	{
		*(double*)dateTime = 0d;
		*(int*)((nint)dateTime + 8) = 0;
		// Unlike SetFromSystemTime, both the value and the status are zeroed first, so the object
		// starts from 0 before the conversion.
		ATL.COleDateTime.DateTimeStatus status;
		if (ConvertSystemTimeToOleDate(systimeSrc, (double*)dateTime) == 0)
		{
			status = ATL.COleDateTime.DateTimeStatus.invalid;
		}
		else
		{
			status = ATL.COleDateTime.DateTimeStatus.valid;
		}
		*(int*)((nint)dateTime + 8) = (int)status;
		return dateTime;
	}

	internal static unsafe GDelayedWaitCursor* ShowDelayedWaitCursor(GDelayedWaitCursor* cursor)
	{
		// Pairs with HideDelayedWaitCursor, which ends the wait cursor for the same module-state
		// value. The cursor object itself is only passed back.
		BeginAppWaitCursor(*(int*)((nint)AfxGetModuleState() + 4));
		return cursor;
	}

	internal static unsafe void HideDelayedWaitCursor(GDelayedWaitCursor* cursor)
	{
		EndAppWaitCursor(*(int*)((nint)AfxGetModuleState() + 4));
	}

	internal static unsafe CObject* CreateDelayedWaitCursorThread()
	{
		// Allocates 72 bytes and constructs in place. The constructed flag is set on both the
		// success path and the null-allocation path, so the finally block frees the memory only
		// when ConstructDelayedWaitCursorThread throws. A failed allocation returns null.
		GDelayedWaitCursorThread* memory = (GDelayedWaitCursorThread*)@new(72u);
		bool constructed = false;
		GDelayedWaitCursorThread* result;
		try
		{
			if (memory != null)
			{
				result = ConstructDelayedWaitCursorThread(memory);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetDelayedWaitCursorThreadClass()
	{
		return GetDelayedWaitCursorThreadRuntimeClass();
	}

	internal static unsafe int IsAutoDeleteThread(GDelayedWaitCursorThread* thread)
	{
		return 1;
	}

	internal static unsafe int ExitThreadInstance(GDelayedWaitCursorThread* thread)
	{
		return WinThreadExitInstance((CWinThread*)thread);
	}

	internal static unsafe AFX_MSGMAP* GetThreadMessageMap(GDelayedWaitCursorThread* thread)
	{
		return GetDelayedWaitCursorThreadThisMessageMap();
	}

	internal static unsafe void RunThreadCycle(GDelayedWaitCursorThread* thread, uint wParam, int lParam)
	{
		// The byte at offset 68 is a first-run flag. The first cycle sleeps 500 ms before starting
		// the wait cursor; setting the flag to 1 afterwards makes later cycles start it at once.
		// For example, two calls in a row wait 500 ms only once.
		if (*(byte*)((nint)thread + 68) == 0)
		{
			Sleep(500u);
		}
		BeginAppWaitCursor(*(int*)((nint)AfxGetModuleState() + 4));
		*(sbyte*)((nint)thread + 68) = 1;
	}

	internal static unsafe ControlTarget* GetControlTarget(GGridCtrlCollection* collection)
	{
		// Returns the pointer stored at offset 64 as a control target, unchecked, so it may be
		// null.
		return (ControlTarget*)(*(int*)((nint)collection + 64));
	}

	internal static unsafe void AttachGridControl(GGridParent* parent, GGridControl* pGrid)
	{
		AddGridControlToList((GridControlList*)parent, pGrid);
	}

	internal static unsafe GGridControlDataExchange* InitDataExchange(GGridControlDataExchange* exchange, CWnd* pDlgWnd, int bSaveAndValidate)
	{
		// After base construction the int at offset 16 is cleared. BindValidatingExchange later
		// fills offset 20.
		ConstructDataExchange((CDataExchange*)exchange, pDlgWnd, bSaveAndValidate);
		*(int*)((nint)exchange + 16) = 0;
		return exchange;
	}

	internal static unsafe void ResetGridParent(GGridParent* parent)
	{
		ClearGridControlList((GridControlList*)parent);
	}

	internal static unsafe AFX_MSGMAP* GetDialogMessageMap(GDialog* dialog)
	{
		return GetDialogThisMessageMap();
	}

	internal static unsafe int OnCommandNothing(GDialog* dialog, uint wParam, int lParam)
	{
		return 0;
	}

	internal static unsafe GConstraint* AddConstraintById(GDialog* dialog, int nControlID, float fLeft, float fRight, float fTop, float fBottom)
	{
		// Dialogs hold a pointer to their constraint manager at offset 184, while pages and form
		// views embed one at 200 and 192. The pointer must be non-null when constraints are added.
		return AddControlConstraint((GConstraintManager*)(*(int*)((nint)dialog + 184)), nControlID, fLeft, fRight, fTop, fBottom);
	}

	internal static unsafe GConstraint* AddConstraintByWindow(GDialog* dialog, CWnd* pWnd, float fLeft, float fRight, float fTop, float fBottom)
	{
		return AddControlConstraint((GConstraintManager*)(*(int*)((nint)dialog + 184)), pWnd, fLeft, fRight, fTop, fBottom);
	}

	internal static unsafe void GetClientSizeMinusScrollbars(GDialog* dialog, tagRECT* rect)
	{
		// After GetClientRect, left becomes right − 15 and top becomes bottom − 15, while right
		// and bottom stay. This leaves a 15-pixel square at the bottom-right corner: client
		// 0,0,300,200 gives 285,185,300,200.
		GetClientRect((HWND__*)(*(int*)((nint)dialog + 32)), rect);
		*(int*)rect = *(int*)((nint)rect + 8) - 15;
		*(int*)((nint)rect + 4) = *(int*)((nint)rect + 12) - 15;
	}

	internal static unsafe void OnSizeDialog(GDialog* dialog, uint nType, int cx, int cy)
	{
		// The default window procedure runs before the constraint manager lays out controls for
		// the new cx and cy.
		CallDefaultWindowProc((CWnd*)dialog);
		ConstraintManagerOnSize((GConstraintManager*)(*(int*)((nint)dialog + 184)), nType, cx, cy);
	}

	internal static unsafe void OnGetMinMaxDialog(GDialog* dialog, tagMINMAXINFO* lpMMI)
	{
		// Default handling fills the structure first. When the byte at offset 196 is set, the ints
		// at 188 and 192 then overwrite ptMinTrackSize (offsets 24 and 28 of MINMAXINFO), so
		// resizing cannot go below that size.
		CallDefaultWindowProc((CWnd*)dialog);
		if (*(byte*)((nint)dialog + 196) != 0)
		{
			*(int*)((nint)lpMMI + 24) = *(int*)((nint)dialog + 188);
			*(int*)((nint)lpMMI + 28) = *(int*)((nint)dialog + 192);
		}
	}

	internal static unsafe void ProcessUpdateDialog(GDialog* dialog)
	{
		// Sends message 869, with both parameters zero, to the dialog's handle at offset 32 and
		// waits until it is handled.
		SendMessageA((HWND__*)(*(int*)((nint)dialog + 32)), 869u, 0u, 0);
	}

	internal static unsafe int OnCreateDialog(GDialog* dialog, tagCREATESTRUCTA* lpCreateStruct)
	{
		// Starts at −1. If default creation did not return −1, ~(−1) turns the result into 0,
		// giving 0 on success and −1 on failure as WM_CREATE expects.
		int result = -1;
		if (CallDefaultWindowProc((CWnd*)dialog) != -1)
		{
			result = ~result;
		}
		return result;
	}

	internal static unsafe void SaveDialogPlacement(GDialog* dialog)
	{
		// The placement object at offset 148 is saved before the dialog is centred.
		SaveWindowPlacement((GWindowPlacement*)((nint)dialog + 148));
		CenterWindow((CWnd*)dialog);
	}

	internal static unsafe int PreTranslateDialogMessage(GDialog* dialog, tagMSG* pMsg)
	{
		// WM_KEYDOWN (256) with VK_F6 (117) moves focus to the first grid control through
		// WM_NEXTDLGCTL, whose lParam of 1 marks wParam as a window handle. The key is consumed
		// only when a grid exists; otherwise it reaches the base handler.
		if (*(int*)((nint)pMsg + 4) == 256 && *(int*)((nint)pMsg + 8) == 117)
		{
			CWnd* gridWindow = GetFirstGridControlWindow((GGridParent*)((nint)dialog + 152));
			if (gridWindow != null)
			{
				SendMessageA((HWND__*)(*(int*)((nint)dialog + 32)), 40u, (uint)(*(int*)((nint)gridWindow + 32)), 1);
				return 1;
			}
		}
		return DialogPreTranslateMessage((CDialog*)dialog, pMsg);
	}

	internal static unsafe AFX_MSGMAP* GetPageMessageMap(GPropertyPage* page)
	{
		return GetPropertyPageThisMessageMap();
	}

	internal static unsafe GConstraint* AddPageConstraintById(GPropertyPage* page, int nControlID, float fLeft, float fRight, float fTop, float fBottom)
	{
		// Property pages embed their constraint manager at offset 200 rather than pointing to one.
		return AddControlConstraint((GConstraintManager*)((nint)page + 200), nControlID, fLeft, fRight, fTop, fBottom);
	}

	internal static unsafe GConstraint* AddPageConstraintByWindow(GPropertyPage* page, CWnd* pWnd, float fLeft, float fRight, float fTop, float fBottom)
	{
		return AddControlConstraint((GConstraintManager*)((nint)page + 200), pWnd, fLeft, fRight, fTop, fBottom);
	}

	internal static unsafe void OnSizePage(GPropertyPage* page, uint nType, int cx, int cy)
	{
		CallDefaultWindowProc((CWnd*)page);
		ConstraintManagerOnSize((GConstraintManager*)((nint)page + 200), nType, cx, cy);
	}

	internal static unsafe void OnGetMinMaxPage(GPropertyPage* page, tagMINMAXINFO* lpMMI)
	{
		CallDefaultWindowProc((CWnd*)page);
		// Same minimum-track-size override as for dialogs, with the flag at 256 and the size at
		// 248 and 252.
		if (*(byte*)((nint)page + 256) != 0)
		{
			*(int*)((nint)lpMMI + 24) = *(int*)((nint)page + 248);
			*(int*)((nint)lpMMI + 28) = *(int*)((nint)page + 252);
		}
	}

	internal static unsafe int PreTranslatePageMessage(GPropertyPage* page, tagMSG* pMsg)
	{
		// Unlike PreTranslateDialogMessage, F6 is consumed here even when FocusNextPageControl
		// finds no grid control to focus.
		if (*(int*)((nint)pMsg + 4) == 256 && *(int*)((nint)pMsg + 8) == 117)
		{
			FocusNextPageControl(page);
			return 1;
		}
		return PropertyPagePreTranslateMessage((CPropertyPage*)page, pMsg);
	}

	internal static unsafe void FocusNextPageControl(GPropertyPage* page)
	{
		// A page keeps its grid list at offset 168, a dialog at 152. With no grid control, nothing
		// is sent.
		CWnd* gridWindow = GetFirstGridControlWindow((GGridParent*)((nint)page + 168));
		if (gridWindow != null)
		{
			SendMessageA((HWND__*)(*(int*)((nint)page + 32)), 40u, (uint)(*(int*)((nint)gridWindow + 32)), 1);
		}
	}

	internal static unsafe int ExecuteBasePropertySheet(GPropertySheet* sheet)
	{
		return BasePropertySheetOnInitDialog((GBasePropertySheet*)sheet);
	}

	internal static unsafe GValidatingDataExchange* BindValidatingExchange(GValidatingDataExchange* exchange, GValidatingPropertyPage* pPage)
	{
		// The exchange is always built in save-and-validate mode (1). The page pointer is then
		// stored at offset 20, beside the field InitDataExchange cleared.
		InitDataExchange((GGridControlDataExchange*)exchange, (CWnd*)pPage, 1);
		*(int*)((nint)exchange + 20) = (int)pPage;
		return exchange;
	}

	internal static unsafe CRuntimeClass* GetRuntimeClassForView()
	{
		return GetViewThisClass();
	}

	internal static unsafe AFX_MSGMAP* GetFormViewMessageMap(GFormView* view)
	{
		return GetFormViewThisMessageMap();
	}

	internal static unsafe void OnSizeFormView(GFormView* view, uint nType, int cx, int cy)
	{
		// The scroll view sizes itself before the embedded constraint manager at offset 192
		// repositions controls.
		ScrollViewOnSize((CScrollView*)view, nType, cx, cy);
		ConstraintManagerOnSize((GConstraintManager*)((nint)view + 192), nType, cx, cy);
	}

	internal static unsafe void OnGetMinMaxFormView(GFormView* view, tagMINMAXINFO* lpMMI)
	{
		CallDefaultWindowProc((CWnd*)view);
		// The flag at 248 and the size at 240 and 244 drive the same min-track override used by
		// dialogs and pages.
		if (*(byte*)((nint)view + 248) != 0)
		{
			*(int*)((nint)lpMMI + 24) = *(int*)((nint)view + 240);
			*(int*)((nint)lpMMI + 28) = *(int*)((nint)view + 244);
		}
	}

	internal static unsafe GConstraint* AddFormConstraintById(GFormView* view, int nControlID, float fLeft, float fRight, float fTop, float fBottom)
	{
		return AddControlConstraint((GConstraintManager*)((nint)view + 192), nControlID, fLeft, fRight, fTop, fBottom);
	}

	internal static unsafe GConstraint* AddFormConstraintByWindow(GFormView* view, CWnd* pWnd, float fLeft, float fRight, float fTop, float fBottom)
	{
		return AddControlConstraint((GConstraintManager*)((nint)view + 192), pWnd, fLeft, fRight, fTop, fBottom);
	}

	internal static unsafe int GetGridControlCount(GridControlList* list)
	{
		return *(int*)((nint)list + 12);
	}

	internal static unsafe GGridControl** GetHeadElementAddress(GridControlList* list)
	{
		// The head node pointer is at offset 4. An empty list (zero head) throws; otherwise the
		// element sits 8 bytes into the node.
		uint head = (uint)(*(int*)((nint)list + 4));
		if (head == 0u)
		{
			AfxThrowInvalidArgException();
		}
		return (GGridControl**)(head + 8u);
	}

	internal static unsafe __POSITION* GetHeadPosition(GridControlList* list)
	{
		return (__POSITION*)(*(int*)((nint)list + 4));
	}

	internal static unsafe GGridControl** GetNextGridControl(GridControlList* list, __POSITION** rPosition)
	{
		// Moves the caller's position to the node's next pointer at offset 0 and returns the
		// node's data slot at 8. Nothing is checked, so callers must stop once the position
		// becomes null.
		GridControlList.CNode* node = (GridControlList.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)node;
		return (GGridControl**)((nint)node + 8);
	}

	internal static unsafe GGridControl** GetGridControlAt(GridControlList* list, __POSITION* position)
	{
		// The position is taken as a node without validation, and its data slot at offset 8 is
		// returned.
		return (GGridControl**)((nint)position + 8);
	}

	internal static unsafe void RemoveAllGridControls(GridControlList* list)
	{
		*(int*)((nint)list + 12) = 0;
		*(int*)((nint)list + 16) = 0;
		*(int*)((nint)list + 8) = 0;
		*(int*)((nint)list + 4) = 0;
		// Head, tail, count and free list are reset before the block chain at offset 20 is freed
		// and cleared. The elements are plain pointers, so nothing is destroyed per element.
		FreePlexChain(*(int*)((nint)list + 20));
		*(int*)((nint)list + 20) = 0;
	}

	internal static unsafe int AreGridControlsEqual(GGridControl** pElement1, GGridControl** pElement2)
	{
		if (pElement1 == null || pElement2 == null)
		{
			AfxThrowInvalidArgException();
		}
		// Compares the stored pointers, not the objects they point to. A null element address
		// throws.
		return *(int*)pElement1 == *(int*)pElement2 ? 1 : 0;
	}

	internal static unsafe void SerializeGridControls(CArchive* ar, GGridControl** pElements, int nCount)
	{
		// A null buffer is accepted only with a zero count.
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		// Bit 0 of the archive's mode field at offset 24 selects the direction: clear means write,
		// set means read.
		if ((*(int*)((nint)ar + 24) & 1) == 0)
		{
			uint remaining = (uint)nCount;
			GGridControl** current = pElements;
			while (remaining > 0u)
			{
				// Each chunk holds at most 536870911 elements so that chunk × 4 fits in a uint.
				// For example, 600,000,000 elements go as 536870911 and then 63129089.
				uint chunk = remaining < 536870911u ? remaining : 536870911u;
				ArchiveWrite(ar, (void*)current, chunk * 4u);
				remaining -= chunk;
				current = (GGridControl**)((nint)(chunk * 4u) + (nint)current);
			}
		}
		else
		{
			uint remaining = (uint)nCount;
			GGridControl** current = pElements;
			while (remaining > 0u)
			{
				uint chunk = remaining < 536870911u ? remaining : 536870911u;
				uint bytes = chunk * 4u;
				// A short read throws an archive exception instead of continuing with a partly
				// filled buffer.
				if (ArchiveRead(ar, (void*)current, bytes) != bytes)
				{
					AfxThrowArchiveException(3, null);
					return;
				}
				remaining -= chunk;
				current = (GGridControl**)((nint)(chunk * 4u) + (nint)current);
			}
		}
	}

	internal static unsafe CWnd* GetNextWindowOf(CWnd* window, uint nCmd)
	{
		// The relative window is found by handle with GetWindow and wrapped as a CWnd.
		return WindowFromHandle(GetWindow((HWND__*)(*(int*)((nint)window + 32)), nCmd));
	}

	internal static unsafe void OnWindowPosChanging(CWnd* window, tagWINDOWPOS* lpwndpos)
	{
		// This handler and the next two only forward to the default window procedure; their
		// arguments are not inspected.
		CallDefaultWindowProc(window);
	}

	internal static unsafe void OnWindowPosChanged(CWnd* window, tagWINDOWPOS* lpwndpos)
	{
		CallDefaultWindowProc(window);
	}

	internal static unsafe void OnGetMinMaxInfo(CWnd* window, tagMINMAXINFO* lpMMI)
	{
		CallDefaultWindowProc(window);
	}

	internal static unsafe int DrawFrameControlOf(CDC* dc, tagRECT* lpRect, uint nType, uint nState)
	{
		// Uses the same drawing handle at offset 4 as DrawTextWithWidths.
		return DrawFrameControl((HDC__*)(*(int*)((nint)dc + 4)), lpRect, nType, nState);
	}

	internal static unsafe HICON__* SetWindowIcon(CWnd* window, HICON__* hIcon, int bBigIcon)
	{
		// Sends WM_SETICON with bBigIcon in wParam and the icon in lParam. The previous icon comes
		// back as the result.
		return (HICON__*)SendMessageA((HWND__*)(*(int*)((nint)window + 32)), 128u, (uint)bBigIcon, (int)hIcon);
	}

	internal static unsafe int IsChildOf(CWnd* window, CWnd* pWnd)
	{
		HWND__* childHandle;
		// A null pWnd becomes a null child handle instead of being dereferenced.
		if (pWnd == null)
		{
			childHandle = null;
		}
		else
		{
			childHandle = (HWND__*)(*(int*)((nint)pWnd + 32));
		}
		return IsChild((HWND__*)(*(int*)((nint)window + 32)), childHandle);
	}

	internal static unsafe void** GetNextPointerElement(CPtrList* list, __POSITION** rPosition)
	{
		CPtrList.CNode* node = (CPtrList.CNode*)(*(int*)rPosition);
		// Unlike the other GetNext helpers here, this one throws on a null position.
		if (node == null)
		{
			AfxThrowInvalidArgException();
		}
		*(int*)rPosition = *(int*)node;
		return (void**)((nint)node + 8);
	}

	internal static unsafe sbyte* strrchr(sbyte* _Str, int _Ch)
	{
		return FindLastCharacter(_Str, _Ch);
	}

	internal static unsafe __POSITION* GetPointerListHead(CPtrList* list)
	{
		return (__POSITION*)(*(int*)((nint)list + 4));
	}

	internal static unsafe CRuntimeClass* GetPointerListRuntimeClass()
	{
		return GetPointerListThisClass();
	}

	internal static unsafe void OnDocumentClosed(GDocTemplate* template, CDocument* pDoc)
	{
		MultiDocTemplateRemoveDocument((CMultiDocTemplate*)template, pDoc);
		// The document is removed from the template first. If it is the one cached at offset 176,
		// the cache is cleared so it no longer refers to the closed document.
		if ((nint)pDoc == (nint)(nuint)(uint)(*(int*)((nint)template + 176)))
		{
			*(int*)((nint)template + 176) = 0;
		}
	}

	internal static unsafe sbyte* _strdec(sbyte* _Cpc1, sbyte* _Cpc2)
	{
		// Returns null when the start is not below the current pointer (unsigned compare),
		// otherwise one byte back. For example, start 0x1000 with current 0x1005 gives 0x1004.
		nint result = ((nuint)(nint)_Cpc1 >= (nuint)(nint)_Cpc2) ? 0 : ((nint)_Cpc2 - 1);
		return (sbyte*)result;
	}

	internal static unsafe CObject* CreateDocumentObject()
	{
		// Same allocate-and-construct guard as CreateDelayedWaitCursorThread, here with 216 bytes.
		GDocument* memory = (GDocument*)@new(216u);
		bool constructed = false;
		GDocument* result;
		try
		{
			if (memory != null)
			{
				result = ConstructDocument(memory);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetDocumentRuntimeClass()
	{
		return GetDocumentThisClass();
	}

	internal static unsafe AFX_MSGMAP* GetDocumentMessageMap(GDocument* document)
	{
		return GetDocumentThisMessageMap();
	}

	internal static unsafe int CanCloseFrame(GDocument* document, CFrameWnd* pFrame)
	{
		return 1;
	}

	internal static unsafe void** GetPointerListData(CPtrList* list)
	{
		// Returns the head node's data slot without checking for an empty list, unlike
		// GetHeadElementAddress.
		return (void**)(*(int*)((nint)list + 4) + 8);
	}

	internal static unsafe int IsPointerListEmpty(CPtrList* list)
	{
		return *(int*)((nint)list + 12) == 0 ? 1 : 0;
	}

	internal static unsafe int PreTranslateEditMessage(GEdit* edit, tagMSG* pMsg)
	{
		// Only keyboard messages 256–265 are intercepted. wParam 46 (VK_DELETE) is translated and
		// dispatched at once, before the accelerator table at offset 116 can claim it; other keys
		// try that table, and unmatched ones go to the base handler.
		uint message = (uint)(*(int*)((nint)pMsg + 4));
		if (message >= 256u && message <= 265u)
		{
			if (*(int*)((nint)pMsg + 8) == 46)
			{
				TranslateMessage(pMsg);
				DispatchMessageA(pMsg);
				return 1;
			}
			if (TranslateAcceleratorA((HWND__*)(*(int*)((nint)edit + 32)), (HACCEL__*)(*(int*)((nint)edit + 116)), pMsg) != 0)
			{
				return 1;
			}
		}
		return WindowPreTranslateMessage((CWnd*)edit, pMsg);
	}

	internal static unsafe AFX_MSGMAP* GetEditMessageMap(GEdit* edit)
	{
		return GetEditThisMessageMap();
	}

	internal static unsafe void CutEditSelection(GEdit* edit)
	{
		// Sends WM_CUT. The siblings send WM_COPY (769), WM_PASTE (770), EM_UNDO (199) and
		// WM_CLEAR (771) to the handle at offset 32 the same way.
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 768u, 0u, 0);
	}

	internal static unsafe void CopyEditSelection(GEdit* edit)
	{
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 769u, 0u, 0);
	}

	internal static unsafe void PasteEditSelection(GEdit* edit)
	{
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 770u, 0u, 0);
	}

	internal static unsafe void UndoEdit(GEdit* edit)
	{
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 199u, 0u, 0);
	}

	internal static unsafe void ClearEditSelection(GEdit* edit)
	{
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 771u, 0u, 0);
	}

	internal static unsafe int CanUndoEdit(CEdit* edit)
	{
		// EM_CANUNDO returns nonzero when the control can undo its last change.
		return SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 198u, 0u, 0);
	}

	internal static unsafe void ClearEditText(CEdit* edit)
	{
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 771u, 0u, 0);
	}

	internal static unsafe int UndoLastEdit(CEdit* edit)
	{
		return SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 199u, 0u, 0);
	}

	internal static unsafe void PasteEditText(CEdit* edit)
	{
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 770u, 0u, 0);
	}

	internal static unsafe void CopyEditText(CEdit* edit)
	{
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 769u, 0u, 0);
	}

	internal static unsafe void CutEditText(CEdit* edit)
	{
		SendMessageA((HWND__*)(*(int*)((nint)edit + 32)), 768u, 0u, 0);
	}

	internal static unsafe int DispatchMessage(tagMSG* lpMsg)
	{
		return DispatchMessageA(lpMsg);
	}

	/// <summary>
	/// Only records the font pointer at offset 40; the font is not applied to any window here.
	/// </summary>
	internal static unsafe void SetFontPointer(ControlTarget* target, CFont* pFont)
	{
		*(int*)((nint)target + 40) = (int)pFont;
	}

	internal static unsafe void OnNoOpElement(GEditViewElement* element, uint code, ControlTarget* target)
	{
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldHandleElement(GEditViewElement* element, uint code, ControlTarget* target)
	{
		return true;
	}

	internal static double RoundToOleDate(double f)
	{
		// Values above −0.5 s (−0.5/86400 ≈ −5.787e−6 days) pass through unchanged. Below that,
		// the result is 2·floor(f) − f, which mirrors the fraction around the whole day. For
		// example, −1.25 gives floor −2 and then −2 + 1.25 − 2 = −2.75.
		if (f > -5.787037037037037E-06)
		{
			return f;
		}
		double whole = global::System.Math.Floor(f);
		return whole - f + whole;
	}

	internal static unsafe double GetSpanValue(ATL.COleDateTimeSpan* span)
	{
		return *(double*)span;
	}

	internal static unsafe void CheckSpanRange(ATL.COleDateTimeSpan* span)
	{
		// Outside ±3,615,897 days the status at offset 8 becomes 1. A value in range leaves the
		// status as it was.
		if (3.615897E+06 < *(double*)span || -3.615897E+06 > *(double*)span)
		{
			*(int*)((byte*)span + 8) = 1;
		}
	}

	internal static unsafe void SetSpanParts(ATL.COleDateTimeSpan* span, int lDays, int nHours, int nMins, int nSecs)
	{
		// Folds the parts into days, so 1 day, 12 h, 30 min and 0 s gives 1 + 0.5 + 0.020833 ≈
		// 1.520833. The status is reset to 0 before the same range check as CheckSpanRange.
		double value = nHours / 24.0 + (double)lDays + (double)nMins / 1440.0 + (double)nSecs / 86400.0;
		*(double*)span = value;
		*(int*)((nint)span + 8) = 0;
		if (3.615897E+06 < value || -3.615897E+06 > value)
		{
			*(int*)((nint)span + 8) = 1;
		}
	}

	internal static unsafe ATL.COleDateTimeSpan* ComputeSpan(ATL.COleDateTimeSpan* span, int lDays, int nHours, int nMins, int nSecs)
	{
		// Same arithmetic and range check as SetSpanParts, but returns the span so calls can be
		// chained.
		double value = nHours / 24.0 + (double)lDays + (double)nMins / 1440.0 + (double)nSecs / 86400.0;
		*(double*)span = value;
		*(int*)((nint)span + 8) = 0;
		if (3.615897E+06 < value || -3.615897E+06 > value)
		{
			*(int*)((nint)span + 8) = 1;
		}
		return span;
	}

	internal static unsafe void SetAutoSize(GBaseComboTgt* target, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autosize)
	{
		*(bool*)((nint)target + 84) = autosize;
	}

	internal static unsafe void OnPrepareDC(GEditViewElement* element, CDC* dc, CPrintInfo* printInfo)
	{
	}

	internal static unsafe void OnEndPrinting(GEditViewElement* element, CDC* dc, CPrintInfo* printInfo)
	{
	}

	internal static unsafe AFX_MSGMAP* GetDialogBarMessageMap(GEditDialogBar* dialogBar)
	{
		return GetDialogBarThisMessageMap();
	}

	internal static unsafe CObject* CreateEditFrame()
	{
		// Allocates 612 bytes, with the same construction guard as the other factory functions.
		GEditFrame* memory = (GEditFrame*)@new(612u);
		bool constructed = false;
		GEditFrame* result;
		try
		{
			if (memory != null)
			{
				result = ConstructEditFrame(memory);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetEditFrameClass()
	{
		return GetEditFrameThisClass();
	}

	internal static unsafe AFX_MSGMAP* GetFrameMessageMap(GEditFrame* frame)
	{
		return GetFrameThisMessageMap();
	}

	internal static unsafe void OnNoOpFunctionalEdit(GEditFunctionalDataProperty.GFunctionalEditTgt* target)
	{
	}

	internal static unsafe void* DestroyWaitCursor(CWaitCursor* cursor, uint flags)
	{
		// Destroys the object first and frees its memory only when bit 0 of flags is set, so it
		// can also be destroyed in place. The pointer is returned in both cases.
		WaitCursorDestructor(cursor);
		if ((flags & 1u) != 0u)
		{
			delete((void*)cursor);
		}
		return (void*)cursor;
	}

	internal static unsafe int GetCounterValue(ObjectList* list)
	{
		return *(int*)((nint)list + 12);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool CanEditGrid(GGridDataView* view)
	{
		return true;
	}

	internal static unsafe void OnDrawListItem(GListControlCtrl* control, CRect* rect, CFont* font, CWnd* window)
	{
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool CanSortColumns(GListControlCtrl* control)
	{
		return false;
	}

	internal static unsafe void OnCustomDrawList(GListControlCtrl* control, tagNMLVCUSTOMDRAW* customDraw, CRect* rect)
	{
	}

	internal static unsafe void OnListPaint(GListControlCtrl* control)
	{
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool CanResizeList(GListControlCtrl* control)
	{
		return false;
	}

	/// <summary>
	/// Stores the value at offset 0 and the not-applicable flag at 8. GetNumberValue returns the
	/// value without consulting the flag.
	/// </summary>
	internal static unsafe GListControlNumber* SetNumberValue(GListControlNumber* number, double dVal, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bNA)
	{
		*(double*)number = dVal;
		*(bool*)((nint)number + 8) = bNA;
		return number;
	}

	internal static unsafe double GetNumberValue(GListControlNumber* number)
	{
		return *(double*)number;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNumberNotApplicable(GListControlNumber* number)
	{
		return *(byte*)((nint)number + 8) != 0;
	}

	internal static unsafe void SetHeaderLineCount(GFilterHeaderCtrl* header, int iLines)
	{
		*(int*)((nint)header + 168) = iLines;
	}

	internal static unsafe void OnStaticNumberInit(GListControlStaticNumber* control)
	{
		InitListControlStatic((GListControlStatic*)control);
	}

	internal static unsafe CRuntimeClass* GetStaticControlClass()
	{
		return GetStaticControlThisClass();
	}

	internal static unsafe void* DeleteListItem(LCItem* item, uint flags)
	{
		// Same destroy-then-optionally-free pattern as DestroyWaitCursor. CleanupListItem only
		// destroys.
		DestructListControlMap((ListControlMap*)item);
		if ((flags & 1u) != 0u)
		{
			delete((void*)item);
		}
		return (void*)item;
	}

	internal static unsafe void CleanupListItem(LCItem* item)
	{
		DestructListControlMap((ListControlMap*)item);
	}

	internal static unsafe void DoGridDataExchange(GEditGridDataView* view, CDataExchange* pDX)
	{
		// Each call binds a child control embedded in the view (at offsets 264, 384, 504, 744 and
		// 624) to a dialog ID. The int at 740 is exchanged as a check-box state.
		DDX_Control(pDX, 1542, (CWnd*)((nint)view + 264));
		DDX_Control(pDX, 1553, (CWnd*)((nint)view + 384));
		DDX_Control(pDX, 1543, (CWnd*)((nint)view + 504));
		DDX_Control(pDX, 1509, (CWnd*)((nint)view + 744));
		DDX_Control(pDX, 1535, (CWnd*)((nint)view + 624));
		DDX_Check(pDX, 6108, (int*)((nint)view + 740));
	}

	internal static unsafe AFX_MSGMAP* GetGridMessageMap(GEditGridDataView* view)
	{
		return GetGridThisMessageMap();
	}

	internal static unsafe LCItem* InitListItem(LCItem* item)
	{
		ConstructListControlMap((ListControlMap*)item, 10);
		return item;
	}

	internal static unsafe GGridGraphPoint* GetGraphPoint(GEditGridDataView* view, DoubleArray* pConstraintValues, ElementArray* pParamNames)
	{
		// The graph object is embedded in the view at offset 1052.
		return AddGraphPoint((GDBGridGraphPlus*)((nint)view + 1052), pConstraintValues, pParamNames);
	}

	internal static unsafe int OnGridEditCommand(GEditGridDataView* view, uint wParam, int lParam)
	{
		*(sbyte*)((nint)view + 1295) = 1;
		// The byte at 1295 marks the grid as edited before the child at offset 624 is invalidated.
		// SetGridEditFlag does the same without a return value.
		InvalidateWindow((CWnd*)((nint)view + 624), 1);
		return 0;
	}

	internal static unsafe void* DeleteGridParameter(GridParameter* parameter, uint flags)
	{
		DestructGridParameter(parameter);
		if ((flags & 1u) != 0u)
		{
			delete((void*)parameter);
		}
		return (void*)parameter;
	}

	internal static unsafe void SetGridEditFlag(GEditGridDataView* view)
	{
		*(sbyte*)((nint)view + 1295) = 1;
		InvalidateWindow((CWnd*)((nint)view + 624), 1);
	}

	internal static unsafe int GetConstraintCount(ConstraintList* list)
	{
		return *(int*)((nint)list + 12);
	}

	internal static unsafe int IsConstraintListEmpty(ConstraintList* list)
	{
		return *(int*)((nint)list + 12) == 0 ? 1 : 0;
	}

	internal static unsafe GridConstraint** GetConstraintHead(ConstraintList* list)
	{
		// Reading the head (offset 4) or the tail (offset 8) of an empty list throws.
		uint head = (uint)(*(int*)((nint)list + 4));
		if (head == 0u)
		{
			AfxThrowInvalidArgException();
		}
		return (GridConstraint**)(head + 8u);
	}

	internal static unsafe GridConstraint** GetConstraintTail(ConstraintList* list)
	{
		uint tail = (uint)(*(int*)((nint)list + 8));
		if (tail == 0u)
		{
			AfxThrowInvalidArgException();
		}
		return (GridConstraint**)(tail + 8u);
	}

	internal static unsafe GridConstraint** GetNextConstraint(ConstraintList* list, __POSITION** rPosition)
	{
		ConstraintList.CNode* node = (ConstraintList.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)node;
		return (GridConstraint**)((nint)node + 8);
	}

	internal static unsafe __POSITION* GetFirstPositionOrNull(DoubleMap* map)
	{
		// Returns −1, MFC's BEFORE_START_POSITION, when the count at offset 12 is nonzero, and
		// null otherwise. Callers get a sentinel, not an entry.
		int position = 0;
		if (*(int*)((nint)map + 12) != 0)
		{
			position = ~position;
		}
		return (__POSITION*)position;
	}

	internal static unsafe int GetParameterCount(FreeListPoolAlt* list)
	{
		return *(int*)((nint)list + 12);
	}

	internal static unsafe __POSITION* GetParameterHead(FreeListPoolAlt* list)
	{
		return (__POSITION*)(*(int*)((nint)list + 4));
	}

	internal static unsafe __POSITION* GetParameterTail(FreeListPoolAlt* list)
	{
		return (__POSITION*)(*(int*)((nint)list + 8));
	}

	internal static unsafe GridParameter** GetNextParameter(FreeListPoolAlt* list, __POSITION** rPosition)
	{
		FreeListPoolAlt.CNode* node = (FreeListPoolAlt.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)node;
		return (GridParameter**)((nint)node + 8);
	}

	internal static unsafe GridParameter** GetPreviousParameter(FreeListPoolAlt* list, __POSITION** rPosition)
	{
		// Walks backwards through the previous pointer at node offset 4, mirroring
		// GetNextParameter.
		FreeListPoolAlt.CNode* node = (FreeListPoolAlt.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)((nint)node + 4);
		return (GridParameter**)((nint)node + 8);
	}

	internal static unsafe int GetPointCount(ElementList2* list)
	{
		return *(int*)((nint)list + 12);
	}

	internal static unsafe __POSITION* GetPointHead(ElementList2* list)
	{
		return (__POSITION*)(*(int*)((nint)list + 4));
	}

	internal static unsafe GGridGraphPoint** GetNextPoint(ElementList2* list, __POSITION** rPosition)
	{
		ElementList2.CNode* node = (ElementList2.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)node;
		return (GGridGraphPoint**)((nint)node + 8);
	}

	/// <summary>
	/// The slot for key comes from GetListControlSlot, and the new pointer is written into it.
	/// </summary>
	internal static unsafe void SetListControlByKey(ListControlMap* map, int key, GListControlCtrl* newValue)
	{
		*(int*)GetListControlSlot(map, key) = (int)newValue;
	}

	internal static unsafe __POSITION* GetMapFirstPosition(ListControlMap* map)
	{
		int position = 0;
		if (*(int*)((nint)map + 12) != 0)
		{
			position = ~position;
		}
		return (__POSITION*)position;
	}

	internal static unsafe int GetItemCount(ItemArray2* array)
	{
		return *(int*)((nint)array + 8);
	}

	internal static unsafe void RemoveAllItems(ItemArray2* array)
	{
		SetItemArraySize(array, 0, -1);
	}

	internal static unsafe LCItem** GetItemAt(ItemArray2* array, int nIndex)
	{
		// Bounds are checked against the size at offset 8, and out-of-range indices throw. Element
		// n sits at data + 4n, so index 3 is at data + 12.
		if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
		{
			return (LCItem**)(nIndex * 4 + *(int*)((nint)array + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe void SerializeItems(ItemArray2* array, CArchive* archive)
	{
		// Writing stores the count. Reading resizes the array to the stored count first, so the
		// element pass that follows has room for that many items.
		if ((*(int*)((nint)archive + 24) & 1) == 0)
		{
			ArchiveWriteCount(archive, (uint)(*(int*)((nint)array + 8)));
		}
		else
		{
			uint count = ArchiveReadCount(archive);
			SetItemArraySize(array, (int)count, -1);
		}
		SerializeLCItemElements(archive, (LCItem**)(*(int*)((nint)array + 4)), *(int*)((nint)array + 8));
	}

	internal static unsafe int GetConstraintValueSize(DoubleArray* array)
	{
		return *(int*)((nint)array + 8);
	}
}
