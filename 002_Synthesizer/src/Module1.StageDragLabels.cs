/*
 * Window-message handlers, data-exchange hooks and container helpers for resizable docking bars,
 * two settings views, annotations and lists of draggable stage labels. All of them work on raw
 * 32-bit layouts through fixed byte offsets. The docking state is shared by several methods: the
 * window-position handler refreshes the control id stored at offset 272, and the floating and
 * docked checks later read that same field. Label collections hold 8-byte shared-pointer pairs
 * (object, control block) in either a vector or a node list. The Bind helpers fill small capture
 * records that the ForEach wrappers then pass, by value, to their core loops.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Each iterator step is 16 bytes, so the stored address moves by _Off elements. For example,
	/// _Off = -2 moves it back 32 bytes.
	/// </summary>
	internal static unsafe void AdvanceElementIterator(ElementIterator2* _Where, int _Off)
	{
		*(int*)_Where += _Off * 16;
	}

	/// <summary>
	/// The item is destroyed in every case, but its memory is freed only when bit 0 of _Flags is
	/// set. The pointer is returned either way, so once it has been freed the caller must not
	/// dereference it.
	/// </summary>
	internal static unsafe void* ReleaseTemplateItem(TemplateItem* _Ptr, uint _Flags)
	{
		DestroyTemplateItem(_Ptr);
		if ((_Flags & 1u) != 0)
		{
			@delete(_Ptr);
		}
		return _Ptr;
	}

	internal static unsafe TemplateItem* ReadIteratorTarget(ElementIterator2* _It)
	{
		return (TemplateItem*)(*(int*)_It);
	}

	internal static unsafe int* ToNullPointer(TemplateItem* _Value)
	{
		return null;
	}

	internal static unsafe void AdvanceElementIteratorByTag(ElementIterator2* _Where, int _Off, std.random_access_iterator_tag _Tag)
	{
		*(int*)_Where += _Off * 16;
	}

	/// <summary>
	/// The subtraction happens before the shift, so the byte gap is divided by the 16-byte element
	/// size. For example, addresses 0x1040 and 0x1000 give 0x40 &gt;&gt; 4 = 4 elements. The result
	/// is negative when _Left comes before _Right.
	/// </summary>
	internal static unsafe int ElementDistance(ElementIterator2* _Left, ConstElementIterator* _Right)
	{
		return *(int*)_Left - *(int*)_Right >> 4;
	}

	internal static unsafe int ConstElementDistance(ConstElementIterator* _Left, ConstElementIterator* _Right)
	{
		return *(int*)_Left - *(int*)_Right >> 4;
	}

	internal static unsafe TemplateItem* PassThroughTemplateItem(TemplateItem* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CRuntimeClass* GetSizingBarRuntimeClass2()
	{
		return GetSizingBarRuntimeClass();
	}

	internal static unsafe MessageMap* GetSizingBarMessageMap(CSizingControlBar* _This)
	{
		return GetSizingBarThisMessageMap();
	}

	/// <summary>
	/// If the base control-bar creation reports -1, that failure is returned straight away and the
	/// system query is skipped. Otherwise the int at offset 268 is zeroed before its address is
	/// handed to SystemParametersInfoA (action 38), so the field still holds a defined value if the
	/// call writes nothing.
	/// </summary>
	internal static unsafe int OnSizingBarCreate(CSizingControlBar* _This, tagCREATESTRUCTA* lpCreateStruct)
	{
		if (OnControlBarCreate((CControlBar*)_This, lpCreateStruct) == -1)
		{
			return -1;
		}
		CSizingControlBar* uInfo = (CSizingControlBar*)((nint)_This + 268);
		*(int*)uInfo = 0;
		SystemParametersInfoA(38u, 0u, uInfo, 0u);
		return 0;
	}

	internal static unsafe int OnSizingBarNcActivate(CSizingControlBar* _This, uint wParam, int lParam)
	{
		// The default window procedure runs first, and its return value is what this handler
		// returns, whatever happens to the dock site afterwards.
		int num = CallDefaultWindowProc((WindowBase*)_This);
		// The extra work is done only when the bar is not docked and its parent frame is of the
		// mini-dock frame class.
		if (IsSizingBarFloating(_This) != 0 && IsKindOf((CObject*)GetParentFrame((WindowBase*)_This), GetMiniDockFrameRuntimeClass()) != 0)
		{
			// The dock site is taken from the pointer at offset 176 and receives lParam as given.
			// Then 12 is ORed into the frame's word at offset 268, which is the same bits that
			// SetFrameUpdateFlags sets when bNotify is nonzero.
			ActivateDockSite(*(int*)((nint)_This + 176), lParam);
			CFrameWnd* obj = GetParentFrame((WindowBase*)_This);
			*(int*)((nint)obj + 268) = *(int*)((nint)obj + 268) | 12;
		}
		return num;
	}

	internal static unsafe int IsSizingBarFloating(CSizingControlBar* _This)
	{
		int result;
		// A bar counts as floating only when the id at offset 272 matches none of the four docked
		// ids that the two checks below recognise. That field is refreshed in
		// OnSizingBarWindowPosChanging, so the answer is only as current as the last position
		// change.
		if (IsHorizontallyDocked(_This) == 0 && IsVerticallyDocked(_This) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal static unsafe int IsHorizontallyDocked(CSizingControlBar* _This)
	{
		int result;
		// Ids 59419 and 59422 count as one docking orientation. Every other value, including the
		// two ids used by IsVerticallyDocked, returns 0.
		switch (*(int*)((nint)_This + 272))
		{
			default:
				result = 0;
				break;
			case 59419:
			case 59422:
				result = 1;
				break;
		}
		return result;
	}

	internal static unsafe int IsVerticallyDocked(CSizingControlBar* _This)
	{
		int result;
		// Only ids 59420 and 59421 return 1. This check and IsHorizontallyDocked never both return
		// 1 for the same id.
		switch (*(int*)((nint)_This + 272))
		{
			default:
				result = 0;
				break;
			case 59420:
			case 59421:
				result = 1;
				break;
		}
		return result;
	}

	internal static unsafe int IsSizingBarVerticalDock(CSizingControlBar* _This)
	{
		int result;
		// The style value at offset 188 picks which check to use. For 10 or 11 the answer comes
		// from the horizontal check; for any other value it comes from the vertical check.
		switch (*(int*)((nint)_This + 188))
		{
			default:
				result = IsVerticallyDocked(_This);
				break;
			case 10:
			case 11:
				result = IsHorizontallyDocked(_This);
				break;
		}
		return result;
	}

	internal static unsafe void ClearPointerArray(PointerArray* _This)
	{
		RemoveAllFromArray((CPtrArray*)_This);
	}

	internal static unsafe void OnSizingBarWindowPosChanging(CSizingControlBar* _This, tagWINDOWPOS* lpwndpos)
	{
		*(int*)((nint)lpwndpos + 24) = *(int*)((nint)lpwndpos + 24) | 32;
		OnControlBarWindowPosChanging((CControlBar*)_This, lpwndpos);
		// The parent's control id is copied into offset 272, and this is what makes the floating
		// and docked checks follow the bar's current parent. It has to happen before
		// IsSizingBarFloating is called on the next line.
		WindowBase* obj = WindowFromHandle(GetParent(*(int*)((nint)_This + 32)));
		*(int*)((nint)_This + 272) = GetDlgCtrlId(obj);
		// The int at offset 260 is set to 1 only when the bar is docked and bit 64 of the position
		// flags is set. It is never cleared here.
		if (IsSizingBarFloating(_This) == 0 && (*(int*)((nint)lpwndpos + 24) & 64) != 0)
		{
			*(int*)((nint)_This + 260) = 1;
		}
	}

	internal static unsafe void DrawSizingBarClient(CSizingControlBar* _This, DeviceContext* pDC, CRect rcClient)
	{
	}

	internal static unsafe void RestoreSizingBarState(CSizingControlBar* _This, uint uFlags, sbyte* lpszSection)
	{
		// This runs the base settings-change handler and then re-queries the same system parameter
		// into offset 268, just as OnSizingBarCreate does. That keeps the cached value current
		// after a system change.
		OnWindowSettingChange((WindowBase*)_This, uFlags, lpszSection);
		CSizingControlBar* uInfo = (CSizingControlBar*)((nint)_This + 268);
		*(int*)uInfo = 0;
		SystemParametersInfoA(38u, 0u, uInfo, 0u);
	}

	internal static unsafe void OnSizingBarSize(CSizingControlBar* _This, uint nType, int cx, int cy)
	{
		// Resizing happens only when bit 32 of the style word at offset 184 is set. The window
		// returned by GetWindow with code 5 is then stretched to (0, 0, cx, cy), and a missing
		// window is skipped.
		if ((*(int*)((nint)_This + 184) & 32) != 0)
		{
			WindowBase* obj = WindowFromHandle(GetWindow(*(int*)((nint)_This + 32), 5u));
			if (obj != null)
			{
				MoveWindow(obj, 0, 0, cx, cy, 1);
			}
		}
	}

	internal static unsafe void OnSizingBarIdle(CSizingControlBar* _This)
	{
	}

	internal static unsafe uint MapEdgeToHitTest(CSizingControlBar* _This, int nEdge)
	{
		// Edges map to fixed codes: 0 gives 10, 1 gives 12, 2 gives 11 and 3 gives 15. Any other
		// edge, negative ones included, gives 0.
		if (nEdge == 0)
		{
			return 10u;
		}
		if (nEdge == 1)
		{
			return 12u;
		}
		if (nEdge == 2)
		{
			return 11u;
		}
		int result;
		if (nEdge != 3)
		{
			result = 0;
		}
		else
		{
			result = 15;
		}
		return (uint)result;
	}

	internal static unsafe void OnSizingBarUpdateCommandUi(CSizingControlBar* _This, CFrameWnd* pTarget, int bDisableIfNoHndler)
	{
	}

	internal static unsafe int AddSizingBarToArray(PointerArray* _This, CSizingControlBar* newElement)
	{
		// The new element is stored at index equal to the current count (offset 8), which grows
		// the array by one. For example, a count of 5 stores at index 5, returns 5 and leaves the
		// count at 6.
		int size = *(int*)((nint)_This + 8);
		SetPointerAtGrow((CPtrArray*)_This, size, newElement);
		return size;
	}

	internal static unsafe CSizingControlBar** GetSizingBarSlot(PointerArray* _This, int nIndex)
	{
		// Slots are 4 bytes wide and start at the data pointer stored at offset 4, so index 3
		// resolves to data + 12. Any index below 0 or at or above the count throws instead of
		// returning a slot.
		if (nIndex >= 0 && nIndex < *(int*)((nint)_This + 8))
		{
			int num = nIndex * 4;
			return (CSizingControlBar**)(num + *(int*)((nint)_This + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe int AppendPointer(CPtrArray* _This, void* newElement)
	{
		// This is the same append as AddSizingBarToArray, for untyped pointers: the returned index
		// is the count from before the insert.
		int size = *(int*)((nint)_This + 8);
		SetPointerAtGrow(_This, size, newElement);
		return size;
	}

	internal static unsafe void** GetNextPointerInList(CPtrList* _This, __POSITION** rPosition)
	{
		// A null position throws. Otherwise the node's first word is the link to the next node and
		// is written back through rPosition, which advances the caller's cursor. The element sits
		// at node + 8.
		CPtrList.CNode* pNode = (CPtrList.CNode*)(*(int*)rPosition);
		if (pNode == null)
		{
			AfxThrowInvalidArgException();
		}
		*(int*)rPosition = *(int*)pNode;
		return (void**)((nint)pNode + 8);
	}

	internal static unsafe __POSITION* GetHeadPosition(CPtrList* _This)
	{
		return (__POSITION*)(*(int*)((nint)_This + 4));
	}

	internal static unsafe void RemoveAllPointers(CPtrArray* _This)
	{
		// Setting the size to 0 with a grow-by of -1 empties the array through the generic resize
		// path.
		SetPointerArraySize(_This, 0, -1);
	}

	internal static unsafe DeviceContext* GetWindowDeviceContext(WindowBase* _This, CRgn* prgnClip, uint flags)
	{
		void* hrgnClip;
		// A null region pointer becomes a null region handle. Otherwise the handle is read from
		// offset 4 of the region object and passed with the window handle at offset 32.
		if (prgnClip == null)
		{
			hrgnClip = null;
		}
		else
		{
			hrgnClip = (void*)(*(int*)((nint)prgnClip + 4));
		}
		return DeviceContextFromHandle(GetDCEx(*(int*)((nint)_This + 32), (HRGN__*)hrgnClip, flags));
	}

	internal static unsafe CBrush* WrapBrush(HBRUSH__* hBrush)
	{
		return (CBrush*)GdiObjectFromHandle(hBrush);
	}

	internal static unsafe int GetLastPointerIndex(CPtrArray* _This)
	{
		// An empty array gives -1, so a loop from 0 up to this value runs zero times.
		return *(int*)((nint)_This + 8) - 1;
	}

	internal static unsafe void OnSizingBarSetFocus(WindowBase* _This, WindowBase* pWnd)
	{
		CallDefaultWindowProc(_This);
	}

	internal static unsafe void SetFrameUpdateFlags(CFrameWnd* _This, int bNotify)
	{
		int num;
		// Bit 8 is always set, and bit 4 is added only when bNotify is nonzero. For example,
		// bNotify = 1 ORs in 12 and bNotify = 0 ORs in 8. Existing bits are never cleared.
		if (bNotify == 0)
		{
			num = 0;
		}
		else
		{
			num = 4;
		}
		int num2 = num;
		*(int*)((nint)_This + 268) = *(int*)((nint)_This + 268) | (num2 | 8);
	}

	internal static unsafe void OnHitTestDefault(WindowBase* _This, uint nHitTest, CPoint point)
	{
		CallDefaultWindowProc(_This);
	}

	internal static unsafe MessageMap* GetSplashMessageMap(GSplashWnd* _This)
	{
		return GetSplashThisMessageMap();
	}

	internal static unsafe Gdiplus.Status CreateBitmapHandle(Gdiplus.Bitmap* _This, Gdiplus.Color* colorBackground, HBITMAP__** hbmReturn)
	{
		// The colour's first 32-bit word is passed as the ARGB background.
		uint argb = (uint)(*(int*)colorBackground);
		Gdiplus.Status status = GdipCreateHBITMAPFromBitmap(*(int*)((nint)_This + 4), hbmReturn, argb);
		// On failure the status is also stored at offset 8, as the object's last status, before it
		// is returned. On success that field is left unchanged.
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((nint)_This + 8) = (int)status;
			return status;
		}
		return Gdiplus.Status.Ok;
	}

	internal static unsafe CObject* CreateSettingsViewEduPack()
	{
		// This allocates 472 raw bytes and constructs the view in place. If allocation returns
		// null, the result is null and no constructor runs.
		GSettingsViewEduPack* ptr = (GSettingsViewEduPack*)@new(472u);
		bool inited = false;
		GSettingsViewEduPack* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructSettingsViewEduPack(ptr);
			}
			else
			{
				result = null;
			}
			inited = true;
		}
		finally
		{
			// inited stays false only if the constructor throws, and in that case the raw block is
			// freed during unwinding so it does not leak.
			if (!inited)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetSettingsViewEduPackRuntimeClass()
	{
		return GetSettingsViewRuntimeClass();
	}

	internal static unsafe void ExchangeEduPackData(GSettingsViewEduPack* _This, CDataExchange* pDX)
	{
		// The control with id 1275 is bound to the member at offset 280, and the text of id 1299
		// to the string at offset 432.
		DDX_Control(pDX, 1275, (WindowBase*)((nint)_This + 280));
		DDX_Text(pDX, 1299, (ATL.ChangeInfo*)((nint)_This + 432));
	}

	internal static unsafe MessageMap* GetEduPackMessageMap(GSettingsViewEduPack* _This)
	{
		return GetEduPackThisMessageMap();
	}

	internal static unsafe void OnEduPackProjectOpened(GSettingsViewEduPack* _This, NProjectOpened* Notification)
	{
		*(int*)((nint)_This + 172) = *(int*)((nint)Notification + 4);
		*(int*)((nint)_This + 176) = GetDatabaseFromProject(*(int*)((nint)_This + 168));
		// The view is refreshed only while the byte at offset 160 is zero.
		if (*(byte*)((nint)_This + 160) == 0)
		{
			RefreshSettingsView((GSettingsView*)((nint)_This - 268));
		}
	}

	internal static unsafe void SetReferenceDatabase(GChooseReferenceRecord* _This, GProjectDatabase* pDb)
	{
		*(int*)((nint)_This + 200) = (int)pDb;
	}

	internal static unsafe CObject* CreateSettingsViewSelector()
	{
		// This is the same guarded allocate-and-construct pattern as CreateSettingsViewEduPack,
		// with an 824-byte block.
		GSettingsViewSelector* ptr = (GSettingsViewSelector*)@new(824u);
		bool inited = false;
		GSettingsViewSelector* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructSettingsViewSelector(ptr);
			}
			else
			{
				result = null;
			}
			inited = true;
		}
		finally
		{
			if (!inited)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetSettingsViewSelectorRuntimeClass()
	{
		return GetSettingsViewRuntimeClass();
	}

	internal static unsafe void ExchangeSelectorData(GSettingsViewSelector* _This, CDataExchange* pDX)
	{
		// The first two bindings match the EduPack view's layout. Ids 1288, 1352 and 1373 add
		// three more controls at offsets 476, 592 and 708.
		DDX_Control(pDX, 1275, (WindowBase*)((nint)_This + 280));
		DDX_Text(pDX, 1299, (ATL.ChangeInfo*)((nint)_This + 432));
		DDX_Control(pDX, 1288, (WindowBase*)((nint)_This + 476));
		DDX_Control(pDX, 1352, (WindowBase*)((nint)_This + 592));
		DDX_Control(pDX, 1373, (WindowBase*)((nint)_This + 708));
	}

	internal static unsafe MessageMap* GetSelectorMessageMap(GSettingsViewSelector* _This)
	{
		return GetSelectorThisMessageMap();
	}

	internal static unsafe void OnSelectorProjectOpened(GSettingsViewSelector* _This, NProjectOpened* Notification)
	{
		*(int*)((nint)_This + 172) = *(int*)((nint)Notification + 4);
		*(int*)((nint)_This + 176) = GetDatabaseFromProject(*(int*)((nint)_This + 168));
		// The reference is updated and the child window at offset 208 is enabled before the
		// optional refresh, so the refresh sees both changes.
		GSettingsViewSelector* param = (GSettingsViewSelector*)((nint)_This - 268);
		UpdateSelectorReference(param);
		EnableChildWindow((WindowBase*)((nint)_This + 208), 1);
		if (*(byte*)((nint)_This + 160) == 0)
		{
			RefreshSettingsView((GSettingsView*)param);
		}
	}

	internal static unsafe void OnSelectorReferenceMaterialChanged(GSettingsViewSelector* _This, NReferenceMaterial* Notification)
	{
		// This handler receives a pointer 472 bytes into the object, not the 268-byte offset used
		// by the project-opened handler, so each handler adjusts by its own amount.
		GSettingsViewSelector* param = (GSettingsViewSelector*)((nint)_This + -472);
		UpdateSelectorReference(param);
		// The 0 passed here selects the direction of the data exchange, moving member values back
		// into the controls.
		UpdateWindowData((WindowBase*)param, 0);
	}

	internal static unsafe void DrawAnnotation(Annotation* _This, DeviceContext* pDC)
	{
	}

	internal static unsafe void OnAnnotationLButtonDown(Annotation* _This, uint nFlags, CPoint point)
	{
	}

	internal static unsafe void OnAnnotationMouseMove(Annotation* _This, uint nFlags, CPoint point)
	{
	}

	internal static unsafe void OnAnnotationLButtonUp(Annotation* _This, uint nFlags, CPoint point)
	{
	}

	internal static unsafe void NotifyAnnotationOwner(Annotation* _This)
	{
		// The owner is the pointer stored at offset 32, and it is told about this annotation.
		NotifyOwnerOfAnnotation(*(int*)((nint)_This + 32), _This);
	}

	internal static unsafe void RemoveAnnotationFromOwner(Annotation* _This)
	{
		RemoveOwnerAnnotation(*(int*)((nint)_This + 32));
	}

	internal static unsafe MessageMap* GetAnnotationMessageMap(Annotation* _This)
	{
		return GetAnnotationThisMessageMap();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDragLabelOwner(GStageDragLabel* _This)
	{
		// This reports true when the owner lookup, made with the word at offset 80, returns a
		// non-null pointer.
		return (nint)GetLabelOwner(*(int*)((nint)_This + 80)) != 0;
	}

	internal static unsafe CRect* GetDragLabelInflatedRect(GStageDragLabel* _This, CRect* r)
	{
		GetDragLabelRect(_This, r);
		// The rectangle grows by 2 on every side when either flag byte, 60 or 61, is nonzero. For
		// example, (10, 10, 50, 30) becomes (8, 8, 52, 32).
		if (*(byte*)((nint)_This + 60) != 0 || *(byte*)((nint)_This + 61) != 0)
		{
			InflateRect((tagRECT*)r, 2, 2);
		}
		return r;
	}

	internal static unsafe MessageMap* GetDragLabelMessageMap(GStageDragLabel* _This)
	{
		return GetDragLabelThisMessageMap();
	}

	internal static unsafe void ShowDragLabelTip(GStageDragLabel* _This)
	{
		// The tip is shown only while the int at offset 84 is zero. It goes through the owner at
		// offset 32, with the label itself passed as the annotation.
		if (*(int*)((nint)_This + 84) == 0)
		{
			ShowAnnotationTip(*(int*)((nint)_This + 32), (Annotation*)_This);
		}
	}

	internal static unsafe void ResetDragLabel(GStageDragLabel* _This)
	{
		ResetLabelState(_This);
	}

	internal static unsafe void ApplyDragLabelFormat(GStageDragLabel* _This, STAGELABELFORMAT* TipFormat)
	{
		SetLabelFormat(*(int*)((nint)_This + 80), TipFormat);
	}

	internal static unsafe void ClearDragLabelList(GStageDragLabelList* _This)
	{
		// The label vector is embedded at offset 40 of the list, and it is destroyed in place.
		DestroyLabelVector((LabelVector*)((nint)_This + 40));
	}

	internal static unsafe DragLabelBinding* BindDragLabel(DragLabelBinding* binding, GStageDragLabel* _PDragLabel)
	{
		*(int*)binding = (int)_PDragLabel;
		return binding;
	}

	internal static unsafe SelectedLabelsBinding* BindSelectedLabels(SelectedLabelsBinding* binding, LabelVector* _SelectedLabels)
	{
		*(int*)binding = (int)_SelectedLabels;
		return binding;
	}

	internal static unsafe PointBinding* BindPoint(PointBinding* binding, CPoint* _Point)
	{
		*(int*)binding = (int)_Point;
		return binding;
	}

	internal static unsafe void SetActiveDragLabel(GStageDragLabelList* _This, GStageDragLabel* pLabel)
	{
		*(int*)((nint)_This + 56) = (int)pLabel;
		if (pLabel != null)
		{
			SetDragLabelSelected(pLabel, true);
		}
	}

	internal static unsafe MessageMap* GetDragLabelListMessageMap(GStageDragLabelList* _This)
	{
		return GetDragLabelListThisMessageMap();
	}

	internal static unsafe RecordListBinding* BindRecordList(RecordListBinding* binding, RecordList* _RecordList)
	{
		*(int*)binding = (int)_RecordList;
		return binding;
	}

	internal static unsafe TipFormatBinding* BindTipFormat(TipFormatBinding* binding, STAGELABELFORMAT* _TipFormat)
	{
		*(int*)binding = (int)_TipFormat;
		return binding;
	}

	internal static unsafe RecordCountBinding* BindRecordCounts(RecordCountBinding* binding, int* _NumberOfSelectedRecordLabels, bool* _LabelsWithData, int* _NumberOfEnvelopeLabels)
	{
		*(int*)binding = (int)_NumberOfSelectedRecordLabels;
		*(int*)((nint)binding + 4) = (int)_LabelsWithData;
		*(int*)((nint)binding + 8) = (int)_NumberOfEnvelopeLabels;
		return binding;
	}

	internal static unsafe DeviceContextBinding* BindDeviceContext(DeviceContextBinding* binding, DeviceContext** _PDC)
	{
		*(int*)binding = *(int*)_PDC;
		return binding;
	}

	internal static unsafe void ToggleDragLabelSelection(GStageDragLabelList* _This, CPoint point)
	{
		// The outline is drawn before and after the toggle, so both draws must stay paired around
		// ToggleLabelAt.
		DrawSelectionOutline(_This);
		ToggleLabelAt(_This, point);
		DrawSelectionOutline(_This);
	}

	internal static unsafe ClientDcBinding* BindClientDc(ClientDcBinding* binding, CClientDC* _Dc)
	{
		*(int*)binding = (int)_Dc;
		return binding;
	}

	internal static unsafe MessageMap* GetDragLabelEditMessageMap(GStageDragLabelEdit* _This)
	{
		return GetDragLabelEditThisMessageMap();
	}

	internal static unsafe void UpdateEditFont(GStageDragLabelEdit* _This)
	{
		// The font object is embedded at offset 120 and filled from the label owner at offset 128.
		// Its handle, at offset 4 of the font object, is then sent to the edit window with message
		// 48, with 1 as the last argument.
		GStageDragLabelEdit* param = (GStageDragLabelEdit*)((nint)_This + 120);
		GetLabelFont(*(int*)((nint)_This + 128), (CFont*)param);
		void* hFont;
		if (param == null)
		{
			hFont = null;
		}
		else
		{
			hFont = (void*)(*(int*)((nint)param + 4));
		}
		SendMessageA(*(int*)((nint)_This + 32), 48u, hFont, 1);
	}

	internal static unsafe void OnEditKeyDown(GStageDragLabelEdit* _This, uint nChar, uint nRepCnt, uint nFlags)
	{
		// Each GetKeyState result is masked with 0x8000, the bit that is set while that key is
		// held down.
		int num = (ushort)GetKeyState(17) & 32768;
		int num2 = (ushort)GetKeyState(16) & 32768;
		switch (nChar)
		{
			case 13u:
				// Key 13 finishes the edit only when neither masked key is down. With either one
				// held, the key is consumed without reaching the default procedure.
				if (num == 0 && num2 == 0)
				{
					FinishLabelEdit(*(int*)((nint)_This + 128));
				}
				break;
			case 27u:
				// Key 27 always cancels the edit, whatever modifier keys are down.
				CancelLabelEdit(*(int*)((nint)_This + 128));
				break;
			default:
				CallDefaultWindowProc((WindowBase*)_This);
				break;
		}
	}

	internal static unsafe void CommitEditLabel(GStageDragLabelEdit* _This)
	{
		CommitLabelText(*(int*)((nint)_This + 128));
	}

	internal static unsafe void ResetOwningDragLabel(GStageDragLabel* _This)
	{
		// Here _This points 40 bytes into the label object, so the reset is applied to the
		// object's start.
		ResetLabelState((GStageDragLabel*)((nint)_This - 40));
	}

	internal static unsafe void ReleaseDragLabel(GStageDragLabel* _This)
	{
		ResetLabelState(_This);
	}

	internal static unsafe void OnEditKillFocusWindow(GStageDragLabelEdit* _This, WindowBase* pNewWnd)
	{
		CallDefaultWindowProc((WindowBase*)_This);
		// Default handling runs first. The edit is finished unless focus moved to the edit's own
		// parent frame.
		if ((nint)pNewWnd != (nint)GetParentFrame((WindowBase*)_This))
		{
			FinishLabelEdit(*(int*)((nint)_This + 128));
		}
	}

	internal static unsafe void ApplyDragLabelOperation0(GStageDragLabelList* _This)
	{
		// Each of these wrappers passes a fixed operation code to ApplyDragLabelOperation. Only
		// the codes that appear in the wrappers can be reached this way.
		ApplyDragLabelOperation(_This, 0);
	}

	internal static unsafe void ApplyDragLabelOperation1(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 1);
	}

	internal static unsafe void ApplyDragLabelOperation2(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 2);
	}

	internal static unsafe void ApplyDragLabelOperation3(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 3);
	}

	internal static unsafe void ApplyDragLabelOperation4(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 4);
	}

	internal static unsafe void ApplyDragLabelOperation5(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 5);
	}

	internal static unsafe void ApplyDragLabelOperation6(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 6);
	}

	internal static unsafe void ApplyDragLabelOperation7(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 7);
	}

	internal static unsafe void ApplyDragLabelOperation8(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 8);
	}

	internal static unsafe void ApplyDragLabelOperation9(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 9);
	}

	internal static unsafe void ApplyDragLabelOperation10(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 10);
	}

	internal static unsafe void ApplyDragLabelOperation11(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 11);
	}

	internal static unsafe void ApplyDragLabelOperation13(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 13);
	}

	internal static unsafe void ApplyDragLabelOperation14(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 14);
	}

	internal static unsafe void ApplyDragLabelOperation16(GStageDragLabelList* _This)
	{
		ApplyDragLabelOperation(_This, 16);
	}

	internal static unsafe ColourEnvelopeBinding* BindColourEnvelope(ColourEnvelopeBinding* binding, int* _Colour, bool* _HasChangeEnvelopeColourDialogAlreadyBeenOpened, bool* _SetColourOnChildren, GStageDragLabelList* _This)
	{
		*(int*)binding = *_Colour;
		*(int*)((nint)binding + 4) = (int)_HasChangeEnvelopeColourDialogAlreadyBeenOpened;
		*(int*)((nint)binding + 8) = (int)_SetColourOnChildren;
		*(int*)((nint)binding + 12) = (int)_This;
		return binding;
	}

	internal static unsafe TreeColourBinding* BindTreeColour(TreeColourBinding* binding, GRecordTree* _Tree, int* _Colour2)
	{
		*(int*)binding = (int)_Tree;
		*(int*)((nint)binding + 4) = *_Colour2;
		return binding;
	}

	internal static unsafe RestoreColourBinding* BindRestoreColour(RestoreColourBinding* binding, bool* _HasRestoreEnvelopeColorDialogAlreadyBeenOpened, bool* _RestoreColorOnChildren, GStageDragLabelList* _This)
	{
		*(int*)binding = (int)_HasRestoreEnvelopeColorDialogAlreadyBeenOpened;
		*(int*)((nint)binding + 4) = (int)_RestoreColorOnChildren;
		*(int*)((nint)binding + 8) = (int)_This;
		return binding;
	}

	internal static unsafe TreeBinding* BindTree(TreeBinding* binding, GRecordTree* _Tree)
	{
		*(int*)binding = (int)_Tree;
		return binding;
	}

	internal static unsafe LabelIterator* CopyLabelBegin(LabelVector* _Container, LabelIterator* result)
	{
		*(int*)result = *(int*)_Container;
		return result;
	}

	internal static unsafe uint GetLabelCount(LabelVector* _Container)
	{
		return (uint)(*(int*)((nint)_Container + 4));
	}

	internal static unsafe std.LabelContainer* MoveAssignLabelContainer(std.LabelContainer* _This, std.LabelContainer* _Right)
	{
		*(int*)_This = 0;
		*(int*)((nint)_This + 4) = 0;
		*(int*)((nint)_This + 8) = 0;
		if (_This != _Right)
		{
			// On the non-self path, the old contents are cleared and the three storage words
			// (begin, end, capacity end) are taken from _Right. _Right is then zeroed so that only
			// _This owns the buffer.
			ClearVector(_This);
			SwapContainerProxy((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((nint)_This + 4) = *(int*)((nint)_Right + 4);
			*(int*)((nint)_This + 8) = *(int*)((nint)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((nint)_Right + 4) = 0;
			*(int*)((nint)_Right + 8) = 0;
		}
		return _This;
	}

	internal static unsafe SharedDragLabel* CopySharedDragLabel(SharedDragLabel* _This, SharedDragLabel* _Other)
	{
		*(int*)_This = 0;
		*(int*)((nint)_This + 4) = 0;
		std.tr1._Ref_count_base* obj = (std.tr1._Ref_count_base*)(*(int*)((nint)_Other + 4));
		GStageDragLabel* ptr = (GStageDragLabel*)(*(int*)_Other);
		if (obj != null && TryIncrementReference(obj))
		{
			ResetSharedLabelPtr((SharedLabelPtrBase*)_This, ptr, obj);
		}
		return _This;
	}

	internal static unsafe void ReleaseSharedDragLabel(SharedDragLabel* _This)
	{
		DecrementSharedLabelRef((SharedLabelPtrBase*)_This);
	}

	internal static unsafe GStageDragLabel* GetSharedDragLabel(SharedDragLabel* _This)
	{
		return (GStageDragLabel*)(*(int*)_This);
	}

	internal static unsafe GStageDragLabel* PeekSharedDragLabel(SharedDragLabel* _This)
	{
		return (GStageDragLabel*)(*(int*)_This);
	}

	internal static unsafe SharedDragLabel* GetLabelControlBlock(LabelIterator* _This)
	{
		// The iterator holds a node pointer, and the shared-pointer value sits 8 bytes into the
		// node, after the two link words.
		return (SharedDragLabel*)(*(int*)_This + 8);
	}

	internal static unsafe SharedDragLabel* GetLabelSharedOwner(LabelIterator* _This)
	{
		return (SharedDragLabel*)(*(int*)_This + 8);
	}

	internal static unsafe SharedDragLabel* GetLabelIteratorOwner(LabelConstIterator* _This)
	{
		return (SharedDragLabel*)(*(int*)_This + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreLabelIteratorsEqual(LabelConstIterator* _This, LabelConstIterator* _Right)
	{
		// Two iterators are equal exactly when they hold the same node address.
		return *(int*)_This == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreLabelIteratorsDifferent(LabelConstIterator* _This, LabelConstIterator* _Right)
	{
		return *(int*)_This != *(int*)_Right;
	}

	internal static unsafe PopupMenuPtr* ClearPopupMenuPtr(PopupMenuPtr* _This, void* _Al)
	{
		*(int*)_This = 0;
		return _This;
	}

	internal static unsafe PopupMenuPtr* SetPopupMenuPtr(PopupMenuPtr* _This, GPopupMenu* _Ptr)
	{
		*(int*)_This = (int)_Ptr;
		return _This;
	}

	internal static unsafe GPopupMenu* GetPopupMenu(PopupMenuPtr* _This)
	{
		return (GPopupMenu*)(*(int*)_This);
	}

	internal static unsafe GPopupMenu* PeekPopupMenu(PopupMenuPtr* _This)
	{
		return (GPopupMenu*)(*(int*)_This);
	}

	internal static unsafe SharedLabelPtr2* AssignSharedLabelPtr(SharedLabelPtr2* _This, SharedLabelPtr2* _Right)
	{
		AssignReferenceCountBlock((ReferenceCountBlock*)_This, (ReferenceCountBlock*)_Right);
		return _This;
	}

	internal static unsafe void ClearLabelVector(LabelVector* _This)
	{
		DestroyLabelVector(_This);
	}

	internal static unsafe void DeleteListHeadNode(NodeListHead* _This)
	{
		@delete((void*)(*(int*)_This));
	}

	internal static unsafe NodeList._Node** GetNodeLinkPrev(NodeList._Node* _Pnode)
	{
		return (NodeList._Node**)_Pnode;
	}

	internal static unsafe NodeList._Node** GetNodeLinkNext(NodeList._Node* _Pnode)
	{
		return (NodeList._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe SharedDragLabel* GetNodeValueSlot(NodeList._Node* _Pnode)
	{
		return (SharedDragLabel*)((nint)_Pnode + 8);
	}

	internal static unsafe Allocator2* GetAllocatorSelf(Allocator2* _This)
	{
		return _This;
	}

	internal static unsafe Allocator2* AssignAllocator(Allocator2* _This, Allocator2* _Right)
	{
		return _This;
	}

	internal static unsafe void DeallocateListNode(std.NodeAllocator* _This, NodeList._Node* _Ptr, uint _Count)
	{
		@delete(_Ptr);
	}

	internal static unsafe void MoveLabelContainerInto(std.LabelContainer* _This, std.LabelContainer* _Right)
	{
		if (_This != _Right)
		{
			ClearVector(_This);
			SwapContainerProxy((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((nint)_This + 4) = *(int*)((nint)_Right + 4);
			*(int*)((nint)_This + 8) = *(int*)((nint)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((nint)_Right + 4) = 0;
			*(int*)((nint)_Right + 8) = 0;
		}
	}

	internal static unsafe SharedLabelPtrBase* InitSharedLabelPtrBase(SharedLabelPtrBase* _This)
	{
		*(int*)_This = 0;
		*(int*)((nint)_This + 4) = 0;
		return _This;
	}

	internal static unsafe GStageDragLabel* GetSharedLabelPtrTarget(SharedLabelPtrBase* _This)
	{
		return (GStageDragLabel*)(*(int*)_This);
	}

	internal static unsafe LabelIterator* InitLabelIteratorAtNode(LabelIterator* _This, NodeList._Node* _Pnode, NodeListHead* _Plist)
	{
		*(int*)_This = (int)_Pnode;
		return _This;
	}

	internal static unsafe NodeList._Node* GetNodeIteratorNode(std.NodeIterator* _This)
	{
		return (NodeList._Node*)(*(int*)_This);
	}

	internal static unsafe GPopupMenu* ReleasePopupMenu(PopupMenuPtr* _This)
	{
		// The menu pointer is returned and the holder is cleared, so the holder no longer owns it
		// and will not delete it. The caller takes over that ownership.
		GPopupMenu* ptr = (GPopupMenu*)(*(int*)_This);
		*(int*)_This = 0;
		return ptr;
	}

	internal static unsafe PopupMenuDeleter* GetDeleterSelf(PopupMenuDeleter* _This)
	{
		return _This;
	}

	internal static unsafe PopupMenuHolder* InitPopupMenuHolder(PopupMenuHolder* _This, GPopupMenu* _Ptr, PopupMenuDeleter _Dt)
	{
		*(int*)_This = (int)_Ptr;
		return _This;
	}

	internal static unsafe PopupMenuDeleter* GetPopupMenuHolderDeleter(PopupMenuHolder* _This)
	{
		return (PopupMenuDeleter*)_This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsLabelVectorEmpty(LabelVector* _This)
	{
		return *(int*)((nint)_This + 4) == 0;
	}

	internal static unsafe void InsertLabelRange(LabelVector* _This, LabelConstIterator _Where, LabelVector* _Right, LabelConstIterator _First, LabelConstIterator _Last, uint _Count)
	{
		InsertLabelRangeCore(_This, _Where, _Right, _First, _Last, _Count);
	}

	internal static unsafe NodeList* InitNodeListWithAllocator(NodeList* _This, Allocator2* _Al)
	{
		return _This;
	}

	internal static unsafe NodeList._Node* AllocateListNodes(std.NodeAllocator* _This, uint _Count)
	{
		return AllocateNodes(_Count, 0);
	}

	internal static unsafe void AppendLabelSharedPtr(std.LabelContainer* _This, std.ElementIterator* _Val)
	{
		uint num = (uint)(*(int*)((nint)_This + 4));
		// This tests whether _Val lies outside [begin, end) of the vector's own storage. Outside
		// values can be used directly. Values inside must be relocated, because the reserve below
		// may reallocate the buffer that _Val points into.
		if ((nuint)(nint)_Val >= num || (uint)(*(int*)_This) > (nuint)(nint)_Val)
		{
			if ((int)num == *(int*)((nint)_This + 8))
			{
				// The vector grows only when end equals capacity end, which is the word at offset
				// 8.
				ReserveLabelCapacity(_This, 1u);
			}
			ConstructSwapSharedAt((InsertCursor*)((nint)_This + 12), (std.ElementIterator*)(*(int*)((nint)_This + 4)), _Val);
			*(int*)((nint)_This + 4) = *(int*)((nint)_This + 4) + 8;
		}
		else
		{
			// The value's index is recorded before the reserve, as the byte offset divided by the
			// 8-byte element size. For example, begin 0x2000 and _Val 0x2010 give index 2, and
			// after a move to 0x3000 the element is read from 0x3010.
			uint num2 = (uint)(int)((nint)_Val - *(int*)_This >> 3);
			if ((int)num == *(int*)((nint)_This + 8))
			{
				ReserveLabelCapacity(_This, 1u);
			}
			ConstructSwapSharedAt((InsertCursor*)((nint)_This + 12), (std.ElementIterator*)(*(int*)((nint)_This + 4)), (std.ElementIterator*)((int)(num2 * 8u) + *(int*)_This));
			*(int*)((nint)_This + 4) = *(int*)((nint)_This + 4) + 8;
		}
	}

	internal static unsafe InsertCursor* GetInsertCursorSelf(std.LabelContainer* _This, InsertCursor* cursor)
	{
		return cursor;
	}

	internal static unsafe LabelConstIterator* InitLabelIteratorFromNode(LabelConstIterator* _This, NodeList._Node* _Pnode, NodeListHead* _Plist)
	{
		*(int*)_This = (int)_Pnode;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsControlBlockSelfLinked(ReferenceCountBlock* _This)
	{
		// This is true when the word at offset 16 points back at the block itself.
		return *(int*)((nint)_This + 16) == (nint)_This;
	}

	internal static unsafe void SetControlBlockPointer(ReferenceCountBlock* _This, ControlBlock* _Ptr)
	{
		*(int*)((nint)_This + 16) = (int)_Ptr;
	}

	internal static unsafe std.ForwardCursor* AdvanceCursor(std.ForwardCursor* _This)
	{
		*(int*)_This += 8;
		return _This;
	}

	internal static unsafe uint GetLabelMaxSize(LabelVector* _This)
	{
		// 536870911 is 2^29 - 1. With 8-byte elements, that many elements take 0xFFFFFFF8 bytes,
		// the largest multiple of 8 that still fits in 32 bits.
		return 536870911u;
	}

	internal static unsafe std.NodeIterator* InitNodeIterator(std.NodeIterator* _This, NodeList._Node* _Pnode, NodeListHead* _Plist)
	{
		*(int*)_This = (int)_Pnode;
		return _This;
	}

	internal static unsafe uint GetAllocatorMaxSize(Allocator2* _This)
	{
		return 536870911u;
	}

	internal static unsafe __POSITION* GetStageLabelListHead(StageLabelList* _This)
	{
		return (__POSITION*)(*(int*)((nint)_This + 4));
	}

	internal static unsafe GStageLabel** GetNextStageLabel(StageLabelList* _This, __POSITION** rPosition)
	{
		// Unlike GetNextPointerInList, this does no null check, so the caller must pass a position
		// that is not null. The next link is the node's first word and the element is at node + 8.
		StageLabelList.CNode* pNode = (StageLabelList.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)pNode;
		return (GStageLabel**)((nint)pNode + 8);
	}

	internal static unsafe __POSITION* GetPropertyListHead(PropertyList* _This)
	{
		return (__POSITION*)(*(int*)((nint)_This + 4));
	}

	internal static unsafe GProperty** GetNextProperty(PropertyList* _This, __POSITION** rPosition)
	{
		// The same precondition applies here: rPosition must hold a node that is not null. The
		// cursor advances through the node's first word.
		PropertyList.CNode* pNode = (PropertyList.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)pNode;
		return (GProperty**)((nint)pNode + 8);
	}

	internal static unsafe std.ElementIterator* InitSharedAnnotationPtr(std.ElementIterator* _This, SharedDragLabel* _Other, void** _Unused)
	{
		*(int*)_This = 0;
		*(int*)((nint)_This + 4) = 0;
		std.tr1._Ref_count_base* obj = (std.tr1._Ref_count_base*)(*(int*)((nint)_Other + 4));
		Annotation* ptr = (Annotation*)(*(int*)_Other);
		if (obj != null && TryIncrementReference(obj))
		{
			ResetAnnotationSharedPtr((AnnotationSharedBase*)_This, ptr, obj);
		}
		return _This;
	}

	internal static unsafe SelectedLabelsBinding* ForEachSelectedLabel(SelectedLabelsBinding* result, LabelIterator _First, LabelIterator _Last, SelectedLabelsBinding _Func)
	{
		// The core loop writes the final binding into the caller's buffer, and that same buffer is
		// returned so counts gathered during the walk can be read from it.
		ForEachSelectedLabelCore(result, _First, _Last, _Func);
		return result;
	}

	internal static DragLabelMatchBinding FindDragLabelMatch(LabelIterator _First, LabelIterator _Last, DragLabelMatchBinding _Func)
	{
		LabelIterator last = _Last;
		// The result is the binding returned by the core search, passed back by value.
		return FindDragLabelMatchCore(_First, last, _Func);
	}

	internal static unsafe RecordListBinding* ForEachRecordLabel(RecordListBinding* result, LabelIterator _First, LabelIterator _Last, RecordListBinding _Func)
	{
		ForEachRecordLabelCore(result, _First, _Last, _Func);
		return result;
	}

	internal static unsafe TipFormatBinding* ForEachTipFormat(TipFormatBinding* result, LabelIterator _First, LabelIterator _Last, TipFormatBinding _Func)
	{
		ForEachTipFormatCore(result, _First, _Last, _Func);
		return result;
	}

	internal static unsafe RecordCountBinding* ForEachRecordCount(RecordCountBinding* result, LabelIterator _First, LabelIterator _Last, RecordCountBinding _Func)
	{
		ForEachRecordCountCore(result, _First, _Last, _Func);
		return result;
	}

	internal static unsafe DeviceContextBinding* ForEachDeviceContext(DeviceContextBinding* result, ConstForwardIterator _First, ConstForwardIterator _Last, DeviceContextBinding _Func)
	{
		ForEachDeviceContextCore(result, _First, _Last, _Func);
		return result;
	}
}
