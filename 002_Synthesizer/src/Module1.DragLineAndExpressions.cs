/*
 * Helpers that work on native objects through raw memory at fixed byte offsets, with pointers and
 * handles held as 32-bit ints. A drag line is offset for pen width, finishes its drag on button-up
 * and sets its cursor. Its properties dialog is wired through managed objects kept alive in
 * GCHandle slots, with changes routed back through a delegate proxy. Edit, list and combo wrappers
 * send fixed messages to the window handle at offset 32. A reference-counted string block caches a
 * narrow copy, and HRESULTs are checked. The expression pages sort a list through a callback that
 * reads sort state saved on the page, and sort entries are written to or read from an archive in
 * chunks.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Runtime.InteropServices;
using Melrezo.CES.Windows.Charting;

partial class Module1
{
	/// <summary>
	/// Pushes both ends of the line sideways by half the pen width along the line's perpendicular,
	/// so a wide line is placed by its edge rather than its centre. For example, start (0,0), end
	/// (10,0) and width 4 give the perpendicular (0,2), so the start moves to (0,2) and the end to
	/// (10,2).
	/// </summary>
	internal static unsafe void AdjustLineForWidth(GDragLine* self, double lineSlope, float lineWidth, CPoint* inout_lineStart, CPoint* inout_lineEnd)
	{
		System.Windows.Vector normal;
		// Each point is two 32-bit ints, X at offset 0 and Y at offset 4, so these differences are
		// the line's direction.
		double deltaX = (double)(*(int*)inout_lineEnd - *(int*)inout_lineStart);
		double deltaY = (double)(*(int*)((byte*)inout_lineEnd + 4L) - *(int*)((byte*)inout_lineStart + 4L));
		// Rotating (dx, dy) to (-dy, dx) gives a perpendicular. For example, a line along (10,0)
		// gives (0,10).
		normal = new System.Windows.Vector(-deltaY, deltaX);
		// Normalising before scaling makes the offset length half the pen width whatever the
		// line's length. Without it, a 10-pixel line would be pushed 10 times too far.
		normal.Normalize();
		double halfWidth = (double)lineWidth * 0.5;
		normal = normal * halfWidth;
		// For a negative slope the perpendicular is flipped, so the offset goes to the other side
		// of the line.
		if (lineSlope < 0.0)
		{
			normal = normal * -1.0;
		}
		// Both ends move by the same perpendicular, so the line keeps its direction.
		int offsetY = (int)Module1.RoundHalfUp(normal.Y);
		int offsetX = (int)Module1.RoundHalfUp(normal.X);
		*(int*)inout_lineStart = *(int*)inout_lineStart + offsetX;
		*(int*)((byte*)inout_lineStart + 4L) = *(int*)((byte*)inout_lineStart + 4L) + offsetY;
		*(int*)inout_lineEnd = *(int*)inout_lineEnd + offsetX;
		*(int*)((byte*)inout_lineEnd + 4L) = *(int*)((byte*)inout_lineEnd + 4L) + offsetY;
	}

	/// <summary>
	/// Moves the dragged end to the release point and ends tracking.
	/// </summary>
	internal static unsafe void OnLeftButtonUp(GDragLine* self, uint nFlags, CPoint point)
	{
		// The two toggles bracket the move, so whatever the first call does to the feedback at the
		// old end, the second does again at the new end before tracking stops.
		Module1.ToggleDragLineFeedback(self);
		Module1.MoveDragLineEnd(self, point);
		Module1.ToggleDragLineFeedback(self);
		Module1.FinishDragLineTracking(self);
	}

	/// <summary>
	/// The return value of the module-state call is not used. The cursor is loaded from the module
	/// found for resource 156 of type 12. It is set only if it loads, and 1 is returned in both
	/// cases.
	/// </summary>
	internal static unsafe int OnSetLineCursor(GDragLine* self, WindowBase* pWnd, uint nHitTest, uint message)
	{
		Module1.AfxGetModuleState();
		HICON__* cursor = LoadCursorW(Module1.AfxFindResourceHandle(156, 12), 156);
		if (cursor != null)
		{
			SetCursor(cursor);
		}
		return 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsUndefinedPoint(GDragLine* self, CPoint* point)
	{
		// A point counts as undefined only when both X and Y are -1. A point with one coordinate
		// at -1 is a real point.
		return *(int*)point == -1 && *(int*)((byte*)point + 4L) == -1;
	}

	internal static unsafe MessageMap* GetDragLineMessageMap(GDragLine* self)
	{
		return Module1.GetDragLineThisMessageMap();
	}

	internal static unsafe void InvalidateAnnotation(GDragLine* self)
	{
		// Passes the int at offset 32 with the line itself, viewed as an annotation, so the
		// annotation's area is invalidated.
		Module1.InvalidateAnnotationWindow(*(int*)((byte*)self + 32L), (Annotation*)self);
	}

	internal static unsafe void UpdateStateFromTag(GDragLine* self)
	{
		// The tag is read from offset 40. The state is looked up from it and applied with the same
		// tag.
		int tag = *(int*)((byte*)self + 40L);
		Module1.ApplyTagState(Module1.LookupTagState(tag), tag);
	}

	internal static unsafe void EndDragLine(GDragLine* self)
	{
		Module1.SetDragLineTracking(self, 0);
	}

	internal static unsafe void BeginDragLine(GDragLine* self)
	{
		Module1.SetDragLineTracking(self, 1);
	}

	internal static unsafe void HandleDragLineEvent(GDragLine* self, object sender, EventArgs e)
	{
		Module1.OnDragLineChanged(self);
	}

	/// <summary>
	/// Returns the line's single delegate proxy and creates it on first use. Every later call
	/// returns the same proxy, so all subscriptions made through it reach the same native line.
	/// </summary>
	internal static unsafe GDragLine.delegate_proxy_type GetOrCreateDelegateProxy(msclr.delegate_map.@internal.lt* delegateMap, GDragLine* pNativeTarget)
	{
		// The proxy's GCHandle slot lies 4 bytes into the delegate map and must already be
		// allocated, for example by AllocDelegateHandle, before its target is read or set.
		DelegateHandle2* handle = (DelegateHandle2*)((byte*)delegateMap + 4L);
		if (Module1.GetDelegateHandleTarget(handle) == null)
		{
			Module1.SetDelegateHandleTarget(handle, new GDragLine.delegate_proxy_type(pNativeTarget));
		}
		return Module1.GetDelegateHandleTarget(handle);
	}

	/// <summary>
	/// Called by the index line's properties command (native), with the chart window the line lies
	/// on and the handles and delegate map the line keeps, which it passes as their offsets in the
	/// line are not known here. Fills them as ShowBoxProperties fills a box's: the wrappers over the
	/// line's selection and its stage's axes (the stage from adeg, its X axis from achk and its Y
	/// axis from achh, as for the boxes), the selection's line style as the dialog opens, and the
	/// index settings and line format tabs over them; the handles the first commit has no allocating
	/// helper for are allocated here with their targets, and the native side frees them with their
	/// Free helpers. The dialog's Apply and the tabs' changes reach HandleDragLineEvent through the
	/// line's delegate proxy.
	/// </summary>
	internal static unsafe void ShowIndexLineProperties(GDragLine* self, WindowBase* chart, IndexSettingsHandle* indexSettings, LineSettingsHandle* lineSettings, LineFormatHandle* lineFormat, StyledSelectionHandle* styledSelection, AxisDefinitionHandle* xAxis, AxisDefinitionHandle* yAxis, ManagedHandle* lineStyle, msclr.delegate_map.@internal.lt* delegateMap)
	{
		// Everything below comes from the line's selection. The stage number taken from it selects
		// both axes, so the X and Y wrappers describe the same stage.
		GLineSelection* selection = Module1.GetDragLineSelection(self);
		int stage = Module1.adeg((int)selection);
		// These handles are created here with their targets. The settings view model on the next
		// lines reads back through them, so they must be filled first.
		Module1.InitLineSettingsHandle(lineSettings, new IndexLineWrapper(selection));
		Module1.InitAxisDefinitionHandle(xAxis, new StageAxisDefinitionWrapper(Module1.achk(stage)));
		Module1.InitAxisDefinitionHandle(yAxis, new StageAxisDefinitionWrapper(Module1.achh(stage)));
		// This sets the target of an already allocated slot rather than allocating one, so
		// indexSettings must come in allocated, as AllocIndexSettingsHandle leaves it.
		Module1.SetIndexSettingsHandleTarget(indexSettings, new IndexSettingsViewModel(Module1.GetIndexLineSettings(lineSettings), Module1.GetAxisDefinition(xAxis), Module1.GetAxisDefinition(yAxis)));
		Module1.InitStyledSelectionHandle(styledSelection, new StyledSelectionWrapper((GSelection*)selection));
		// The line style handle takes whatever Style the styled selection returns at this point,
		// before the dialog can change it.
		Module1.InitManagedHandle(lineStyle, Module1.GetStyledSelection(styledSelection).Style);
		Module1.SetLineFormat(lineFormat, new LineFormatViewModel(Module1.GetStyledSelection(styledSelection)));
		// The dialog lists its two tabs in this order: index settings first, then line format.
		LinePropertiesDialogViewModel viewModel = new LinePropertiesDialogViewModel(new Melrezo.CES.Windows.ISelectionItemViewModel[] { Module1.GetIndexSettingsFromHandle(indexSettings), Module1.GetLineFormat(lineFormat) });
		GDragLine.delegate_proxy_type proxy = Module1.GetOrCreateDelegateProxy(delegateMap, self);
		// Apply and the two tabs' PropertyChanged events all go to one handler, so each of them
		// calls OnDragLineChanged for this line.
		viewModel.Apply += proxy.HandleDragLineEvent;
		Module1.GetIndexSettingsFromHandle(indexSettings).PropertyChanged += proxy.HandleDragLineEvent;
		Module1.GetLineFormat(lineFormat).PropertyChanged += proxy.HandleDragLineEvent;
		Module1.ShowLinePropertiesDialog(viewModel, Melrezo.TranslationFramework.SelectionFormat.LINE_PROPERTIES, chart);
	}

	[System.Security.SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static IndexSettingsHandle* AllocIndexSettingsHandle(IndexSettingsHandle* handle)
	{
		// Allocates a slot with no target yet. The 32-bit handle value goes into the first 4
		// bytes, and SetIndexSettingsHandleTarget fills the slot later.
		IntPtr intPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(int*)handle = (int)intPtr.ToPointer();
		return handle;
	}

	[System.Security.SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeIndexSettingsHandle(IndexSettingsHandle* handle)
	{
		// Frees the GCHandle and zeroes the slot. A second Free on the same slot converts zero
		// back to a GCHandle, which throws InvalidOperationException.
		IntPtr value = new IntPtr(*(int*)handle);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[System.Security.SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static IndexSettingsHandle* SetIndexSettingsHandleTarget(IndexSettingsHandle* handle, IndexSettingsViewModel t)
	{
		// The slot must already hold a live handle from the Alloc helper. A zero slot makes the
		// conversion throw.
		IntPtr value = new IntPtr((int)(*(int*)handle));
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		gcHandle.Target = t;
		return handle;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static IndexSettingsViewModel GetIndexSettingsFromHandle(IndexSettingsHandle* handle)
	{
		// The cast throws if the target is some other type. It returns null if no target has been
		// set yet.
		IntPtr value = new IntPtr(*(int*)handle);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		return (IndexSettingsViewModel)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static IndexSettingsViewModel GetIndexSettingsFromHandleCopy(IndexSettingsHandle* handle)
	{
		// Reads the slot in the same way as GetIndexSettingsFromHandle, so both return the same
		// object.
		IntPtr value = new IntPtr((int)(*(int*)handle));
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		return (IndexSettingsViewModel)gcHandle.Target;
	}

	internal unsafe static LineSettingsHandle* InitLineSettingsHandle(LineSettingsHandle* handle, IIndexLineSettings t)
	{
		// Like InitManagedHandle, the handle is allocated with its target.
		IntPtr intPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
		*(int*)handle = (int)intPtr.ToPointer();
		return handle;
	}

	[System.Security.SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeLineSettingsHandle(LineSettingsHandle* handle)
	{
		// Frees the handle made by InitLineSettingsHandle and zeroes the slot. Freeing again
		// throws, as with the other Free helpers.
		IntPtr value = new IntPtr(*(int*)handle);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static IIndexLineSettings GetIndexLineSettings(LineSettingsHandle* handle)
	{
		IntPtr value = new IntPtr(*(int*)handle);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		return (IIndexLineSettings)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DelegateHandle2* AllocDelegateHandle(DelegateHandle2* handle)
	{
		// Allocates an empty proxy slot. GetOrCreateDelegateProxy sees the null target and fills
		// it on first use.
		IntPtr intPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(int*)handle = (int)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void FreeDelegateHandle(DelegateHandle2* handle)
	{
		// After this the slot is zero, so GetOrCreateDelegateProxy on the same map would throw
		// rather than create a new proxy.
		IntPtr value = new IntPtr(*(int*)handle);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static DelegateHandle2* SetDelegateHandleTarget(DelegateHandle2* handle, GDragLine.delegate_proxy_type t)
	{
		IntPtr value = new IntPtr(*(int*)handle);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		gcHandle.Target = t;
		return handle;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static GDragLine.delegate_proxy_type GetDelegateHandleTarget(DelegateHandle2* handle)
	{
		// A null result means no proxy has been created yet. GetOrCreateDelegateProxy relies on
		// this to decide when to create one.
		IntPtr value = new IntPtr(*(int*)handle);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		return (GDragLine.delegate_proxy_type)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static GDragLine.delegate_proxy_type GetDelegateProxyFromHandle(DelegateHandle2* handle)
	{
		// Reads the same slot as GetDelegateHandleTarget and returns the same proxy.
		IntPtr value = new IntPtr(*(int*)handle);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)value;
		return (GDragLine.delegate_proxy_type)gcHandle.Target;
	}

	/// <summary>
	/// Rounds halves away from zero rather than always upward: 2.5 gives 3, -2.5 gives -3, and -1.2
	/// gives -1. Zero takes the ceiling branch and stays zero.
	/// </summary>
	internal static double RoundHalfUp(double val)
	{
		double result;
		if (val > 0.0)
		{
			result = Math.Floor(val + 0.5);
		}
		else
		{
			result = Module1.ceil(val - 0.5);
		}
		return result;
	}

	internal static unsafe void OnDragPickButtonDown(GDragPick* self, uint nFlags, CPoint point)
	{
		// Bit 3 of the button flags is kept at offset 77. The shape coordinates of the click go
		// into the ints at offsets 80 and 84 before the box's own button-down handling runs.
		bool controlDown = (nFlags >> 3 & 1u) != 0u;
		*(bool*)((byte*)self + 77L) = controlDown;
		Module1.GetShapeCoordinates(Module1.GetDragPickShape(self), point, (int*)((byte*)self + 80L), (int*)((byte*)self + 84L));
		Module1.OnBoxButtonDown((GBox*)self, nFlags, point);
	}

	internal static unsafe MessageMap* GetDragZoomMessageMap(GDragZoom* self)
	{
		return Module1.GetDragZoomThisMessageMap();
	}

	internal static unsafe int PreTranslateEditMessage(GEdit* self, tagMSG* pMsg)
	{
		// Reads the message field of the MSG structure. Only message numbers 256 to 265 get the
		// special handling below.
		uint message = (uint)(*(int*)((byte*)pMsg + 4L));
		if (message >= 256u && message <= 265u)
		{
			// When wParam is 46, the message is translated and dispatched straight away and skips
			// the accelerator table. Returning 1 stops any further processing.
			if (*(int*)((byte*)pMsg + 8L) == 46)
			{
				TranslateMessage(pMsg);
				Module1.DispatchMessage(pMsg);
				return 1;
			}
			// Otherwise the accelerator table at offset 116 is tried against the window at offset
			// 32. Anything it does not consume falls through to the base pre-translation.
			if (TranslateAcceleratorA(*(int*)((byte*)self + 32L), *(int*)((byte*)self + 116L), pMsg) != 0)
			{
				return 1;
			}
		}
		return Module1.EditPreTranslateMessage((WindowBase*)self, pMsg);
	}

	internal static unsafe MessageMap* GetEditMessageMap(GEdit* self)
	{
		return Module1.GetEditThisMessageMap();
	}

	internal static unsafe void CutEditSelection(GEdit* self)
	{
		// The edit wrappers each send one fixed message with zero parameters to the window handle
		// at offset 32. The GEdit and CEdit versions with the same message number behave alike.
		SendMessageA(*(int*)((byte*)self + 32L), 768u, 0u, 0);
	}

	internal static unsafe void CopyEditSelection(GEdit* self)
	{
		SendMessageA(*(int*)((byte*)self + 32L), 769u, 0u, 0);
	}

	internal static unsafe void PasteEditSelection(GEdit* self)
	{
		SendMessageA(*(int*)((byte*)self + 32L), 770u, 0u, 0);
	}

	internal static unsafe void UndoEditChange(GEdit* self)
	{
		SendMessageA(*(int*)((byte*)self + 32L), 199u, 0u, 0);
	}

	internal static unsafe void ClearEditSelection(GEdit* self)
	{
		SendMessageA(*(int*)((byte*)self + 32L), 771u, 0u, 0);
	}

	internal static unsafe int CanUndoEdit(CEdit* self)
	{
		// Returns the message result unchanged. Callers treat nonzero as true.
		return SendMessageA(*(int*)((byte*)self + 32L), 198u, 0u, 0);
	}

	internal static unsafe void ReleaseDataObject(COleDataObject* self)
	{
		Module1.ReleaseOleDataObject(self);
	}

	internal static unsafe void GetEditSelectionRange(CEdit* self, int* nStartChar, int* nEndChar)
	{
		// The start and end positions are written by the window into the two ints passed as the
		// message parameters.
		SendMessageA(*(int*)((byte*)self + 32L), 176u, nStartChar, nEndChar);
	}

	internal static unsafe void ClearEditText(CEdit* self)
	{
		SendMessageA(*(int*)((byte*)self + 32L), 771u, 0u, 0);
	}

	internal static unsafe int UndoEditText(CEdit* self)
	{
		return SendMessageA(*(int*)((byte*)self + 32L), 199u, 0u, 0);
	}

	internal static unsafe void PasteEditText(CEdit* self)
	{
		SendMessageA(*(int*)((byte*)self + 32L), 770u, 0u, 0);
	}

	internal static unsafe void CopyEditText(CEdit* self)
	{
		SendMessageA(*(int*)((byte*)self + 32L), 769u, 0u, 0);
	}

	internal static unsafe void CutEditText(CEdit* self)
	{
		SendMessageA(*(int*)((byte*)self + 32L), 768u, 0u, 0);
	}

	internal static unsafe int DispatchMessage(tagMSG* lpMsg)
	{
		return DispatchMessageA(lpMsg);
	}

	internal static void ThrowIfFailed(int hr)
	{
		// Only negative values count as failures. Zero and positive codes, success codes included,
		// pass through silently.
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	[SpecialName]
	internal static unsafe _bstr_t* CopyBstrWrapper(_bstr_t* self, _bstr_t* s)
	{
		// Shares the source's data block instead of copying the string and adds one reference. Any
		// data self held before is overwritten without being released, so self must be unset. A
		// null source leaves self null.
		int data = *(int*)s;
		*(int*)self = data;
		if (data != 0)
		{
			Module1.InterlockedIncrement(data + 8);
		}
		return self;
	}

	internal static unsafe _bstr_t* CreateBstrWrapper(_bstr_t* self, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		// The 12-byte block holds the wide string at offset 0, a cached narrow copy at offset 4
		// and a reference count at offset 8, which starts at 1.
		_bstr_t.Data_t* allocated = (_bstr_t.Data_t*)Module1.@new(12u);
		bool constructed = false;
		_bstr_t.Data_t* data;
		try
		{
			if (allocated != null)
			{
				*(int*)((byte*)allocated + 4L) = 0;
				*(int*)((byte*)allocated + 8L) = 1;
				// With fCopy the string is duplicated at its byte length, and the block owns the
				// copy. Without fCopy, or with a null string, the given pointer is stored and is
				// freed when the count reaches zero.
				if (fCopy && bstr != null)
				{
					char* value = SysAllocStringByteLen((sbyte*)((void*)bstr), SysStringByteLen(bstr));
					*(int*)allocated = (int)((void*)value);
					if (value == null)
					{
						_com_issue_error(-2147024882);
					}
				}
				else
				{
					*(int*)allocated = (int)((void*)bstr);
				}
				data = allocated;
				constructed = true;
			}
			else
			{
				data = null;
				constructed = true;
			}
		}
		finally
		{
			// If the error call leaves by an exception, constructed is still false, so the
			// half-built block is deleted. Its string slot is null at that point, so nothing else
			// is freed.
			if (!constructed)
			{
				Module1.delete((void*)allocated);
			}
		}
		*(int*)self = (int)((void*)data);
		// A failed block allocation leaves self null before the error is raised.
		if (data == null)
		{
			_com_issue_error(-2147024882);
		}
		return self;
	}

	internal static unsafe void ReleaseBstrWrapper(_bstr_t* self)
	{
		// Drops one reference and zeroes the wrapper so a second release on it does nothing.
		// ReleaseBstrWrapperRef below works the same way.
		uint data = (uint)(*(int*)self);
		if (data != 0u)
		{
			Module1.ReleaseBstrData((_bstr_t.Data_t*)data);
			*(int*)self = 0;
		}
	}

	internal static unsafe sbyte* GetBstrWrapperChars(_bstr_t* self)
	{
		uint address = (uint)(*(int*)self);
		sbyte* result;
		if (address != 0u)
		{
			_bstr_t.Data_t* data = (_bstr_t.Data_t*)address;
			// The narrow copy is built only on first request and cached at offset 4. Every later
			// call returns the same pointer, which lives until the block is freed.
			if (*(int*)((byte*)data + 4L) == 0)
			{
				*(int*)((byte*)data + 4L) = (int)Module1.ConvertBstrToString((char*)(*(int*)data));
			}
			result = (sbyte*)((void*)(*(int*)((byte*)data + 4L)));
		}
		else
		{
			result = null;
		}
		return result;
	}

	internal static unsafe void AddRefBstrWrapper(_bstr_t* self)
	{
		uint data = (uint)(*(int*)self);
		if (data != 0u)
		{
			// The count sits 8 bytes into the block. A null wrapper is ignored.
			Module1.InterlockedIncrement(data + 8u);
		}
	}

	internal static unsafe void ReleaseBstrWrapperRef(_bstr_t* self)
	{
		uint data = (uint)(*(int*)self);
		if (data != 0u)
		{
			Module1.ReleaseBstrData((_bstr_t.Data_t*)data);
			*(int*)self = 0;
		}
	}

	/// <summary>
	/// Fills an already allocated block in the same way CreateBstrWrapper fills its new one, with
	/// the count starting at 1.
	/// </summary>
	internal static unsafe _bstr_t.Data_t* InitBstrData(_bstr_t.Data_t* self, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		*(int*)((byte*)self + 4L) = 0;
		*(int*)((byte*)self + 8L) = 1;
		if (fCopy && bstr != null)
		{
			char* value = SysAllocStringByteLen((sbyte*)((void*)bstr), SysStringByteLen(bstr));
			*(int*)self = (int)((void*)value);
			if (value == null)
			{
				_com_issue_error(-2147024882);
			}
		}
		else
		{
			*(int*)self = (int)((void*)bstr);
		}
		return self;
	}

	internal static unsafe uint AddRefBstrData(_bstr_t.Data_t* self)
	{
		_bstr_t.Data_t* refCount = (_bstr_t.Data_t*)((byte*)self + 8L);
		Module1.InterlockedIncrement((int*)refCount);
		// Returns the count as read after the increment. A block at 1 returns 2.
		return (uint)(*(int*)refCount);
	}

	internal static unsafe uint ReleaseBstrData(_bstr_t.Data_t* self)
	{
		// For example, a count of 2 drops to 1 and nothing is freed. A count of 1 drops to 0,
		// which frees the wide string, the cached narrow copy and the block itself.
		uint result = (uint)Module1.InterlockedDecrement((int*)((byte*)self + 8L));
		if (result == 0u && self != null)
		{
			uint wideString = (uint)(*(int*)self);
			if (wideString != 0u)
			{
				Module1.SysFreeString(wideString);
			}
			uint narrowString = (uint)(*(int*)((byte*)self + 4L));
			if (narrowString != 0u)
			{
				Module1.DeleteArray(narrowString);
			}
			Module1.@delete((void*)self);
		}
		return result;
	}

	internal static unsafe void* DestroyBstrData(_bstr_t.Data_t* self, uint flags)
	{
		// Frees both strings whatever the count is. Bit 0 of flags decides whether the block
		// memory is deleted too, and self is returned either way.
		uint wideString = (uint)(*(int*)self);
		if (wideString != 0u)
		{
			Module1.SysFreeString(wideString);
		}
		uint narrowString = (uint)(*(int*)((byte*)self + 4L));
		if (narrowString != 0u)
		{
			Module1.DeleteArray(narrowString);
		}
		if ((flags & 1u) != 0u)
		{
			Module1.@delete((void*)self);
		}
		return (void*)self;
	}

	internal static unsafe sbyte* GetBstrDataChars(_bstr_t.Data_t* self)
	{
		if (*(int*)((byte*)self + 4L) == 0)
		{
			*(int*)((byte*)self + 4L) = (int)Module1.ConvertBstrToString((char*)(*(int*)self));
		}
		return (sbyte*)((void*)(*(int*)((byte*)self + 4L)));
	}

	internal unsafe static void* AllocBstrData(uint sz)
	{
		return Module1.@new(sz);
	}

	internal static unsafe void FreeBstrDataContents(_bstr_t.Data_t* self)
	{
		// Frees both strings but leaves their pointers in the block. The block must therefore not
		// have its strings freed again or read afterwards. ClearBstrData below does the same.
		uint wideString = (uint)(*(int*)self);
		if (wideString != 0u)
		{
			Module1.SysFreeString(wideString);
		}
		uint narrowString = (uint)(*(int*)((byte*)self + 4L));
		if (narrowString != 0u)
		{
			Module1.DeleteArray(narrowString);
		}
	}

	internal static unsafe void ClearBstrData(_bstr_t.Data_t* self)
	{
		uint wideString = (uint)(*(int*)self);
		if (wideString != 0u)
		{
			Module1.SysFreeString(wideString);
		}
		uint narrowString = (uint)(*(int*)((byte*)self + 4L));
		if (narrowString != 0u)
		{
			Module1.DeleteArray(narrowString);
		}
	}

	[SpecialName]
	internal static unsafe _variant_t* CopyVariant(_variant_t* self, _variant_t* varSrc)
	{
		// The destination is initialised first because VariantCopy clears its destination before
		// copying. Garbage in self would otherwise be treated as a value to free.
		VariantInit((tagVARIANT*)((void*)self));
		int hr = VariantCopy((tagVARIANT*)((void*)self), (tagVARIANT*)((void*)varSrc));
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		return self;
	}

	internal static unsafe ushort GetComErrorCode(_com_error* self)
	{
		// The HRESULT is kept at offset 4. A code is returned only when adding 2147220992 lands in
		// 0 to 65023, and the mask then leaves that sum unchanged. For example, -2147220987 gives
		// 5, and anything outside that range gives 0.
		int hr = *(int*)((byte*)self + 4L);
		int code;
		if ((uint)(hr + 2147220992) <= 65023u)
		{
			code = (hr + 2147220992 & 65535);
		}
		else
		{
			code = 0;
		}
		return (ushort)code;
	}

	internal static ushort GetHResultCode(int hr)
	{
		int code;
		// Same mapping as GetComErrorCode, applied to a bare HRESULT.
		if ((uint)(hr + 2147220992) <= 65023u)
		{
			code = (hr + 2147220992 & 65535);
		}
		else
		{
			code = 0;
		}
		return (ushort)code;
	}

	internal static unsafe int LogMessage(GLog* self, ATL.ChangeInfo* MessageString)
	{
		// Ignores the message and always reports 1.
		return 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDatabaseExceptionFlagged(GDatabaseException* self)
	{
		// Reads a single flag byte at offset 172. Any nonzero value counts as set.
		return *(byte*)((byte*)self + 172L) != 0;
	}

	internal unsafe static uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, sbyte* lpBuffer, uint nSize, sbyte** Arguments)
	{
		// Forwards every argument unchanged to the ANSI variant.
		return FormatMessageA(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
	}

	internal static unsafe int GetListItem(GListCtrl* self, tagLVITEMA* pItem)
	{
		return Module1.SendMessageA(*(int*)((byte*)self + 32L), 4101u, 0u, pItem);
	}

	internal static unsafe void BindAttributesPageControls(GExpressionAttributesPage* self, CDataExchange* pDX)
	{
		// Binds control 6070 to the member window at offset 260 and control 6071 to the one at
		// offset 544.
		Module1.DDX_Control(pDX, 6070, (WindowBase*)((byte*)self + 260L));
		Module1.DDX_Control(pDX, 6071, (WindowBase*)((byte*)self + 544L));
	}

	internal static unsafe MessageMap* GetAttributesPageMessageMap(GExpressionAttributesPage* self)
	{
		return Module1.GetAttributesPageThisMessageMap();
	}

	internal static unsafe void InitializeAttributesPage(GExpressionAttributesPage* self, GExpressionBuilder* pBuilder, GDataset* pPrimaryDataset, ATL.ChangeInfo* FormName)
	{
		*(int*)((byte*)self + 676L) = (int)pBuilder;
		*(int*)((byte*)self + 668L) = (int)pPrimaryDataset;
		// The builder is stored at offset 676 and the dataset at 668, as 32-bit values. The form
		// name is assigned into the page's own string at offset 672.
		Module1.AssignString((ATL.ChangeInfo*)((byte*)self + 672L), FormName);
	}

	internal static unsafe void OnColumnClick(GExpressionAttributesPage* self, tagNMHDR* pNMHDR, int* pResult)
	{
		Module1.SortAttributesList(self);
		*pResult = 0;
	}

	internal unsafe static int CompareListItems(int lParam1, int lParam2, int lParamSort)
	{
		// List-control sort callback. The sort parameter carries the page, which ApplySortState
		// sends as the message's wParam, and the two item parameters are sort entries.
		return Module1.CompareSortEntries((GExpressionAttributesPage*)lParamSort, (GExpressionAttributesPage.SortListStruct*)lParam1, (GExpressionAttributesPage.SortListStruct*)lParam2);
	}

	/// <summary>
	/// Sorting engine called by Windows.
	/// </summary>
	/// <param name="self">Refers to 'this' object in C++, the current dialog container.</param>
	/// <param name="pArse1"></param>
	/// <param name="pArse2"></param>
	/// <returns></returns>
	internal unsafe static int CompareSortEntries(GExpressionAttributesPage* self, GExpressionAttributesPage.SortListStruct* pArse1, GExpressionAttributesPage.SortListStruct* pArse2)
	{
		// The sort column at offset 708 and the ascending flag at offset 712 are set by
		// ApplySortState before the sort message is sent.
		int sortColumn = *(int*)((byte*)self + 708L);
		bool ascending = *(byte*)((byte*)self + 712L) != 0;
		long fieldOffset;
		switch (sortColumn)
		{
		case 0:
			// Column 0 compares the int at offset 0 and gives only 1 or 0. Ascending gives 1 when
			// the first value is larger, descending when it is smaller, and 0 in every other case,
			// equal values included.
			if (ascending)
			{
				return (*(int*)pArse1 > *(int*)pArse2) ? 1 : 0;
			}
			return (*(int*)pArse1 < *(int*)pArse2) ? 1 : 0;
		case 1:
			// Columns 1 and 2 compare the strings at offsets 4 and 8. Any other column makes every
			// pair compare equal.
			fieldOffset = 4L;
			break;
		case 2:
			fieldOffset = 8L;
			break;
		default:
			return 0;
		}
		sbyte* left;
		sbyte* right;
		// Descending order swaps the operands instead of negating the result.
		if (ascending)
		{
			right = Module1.GetStringChars((ATL.CharBuffer*)((byte*)pArse2 + fieldOffset));
			left = Module1.GetStringChars((ATL.CharBuffer*)((byte*)pArse1 + fieldOffset));
		}
		else
		{
			right = Module1.GetStringChars((ATL.CharBuffer*)((byte*)pArse1 + fieldOffset));
			left = Module1.GetStringChars((ATL.CharBuffer*)((byte*)pArse2 + fieldOffset));
		}
		// Bytes are compared as signed values, so bytes of 128 and above sort before plain ASCII.
		// For example, ascending "ab" against "ac" stops at b and c and returns -1, while
		// descending returns 1.
		while (*left == *right)
		{
			if (*left == 0)
			{
				return 0;
			}
			left++;
			right++;
		}
		return (*left > *right) ? 1 : -1;
	}

	internal static unsafe void OnSortColumnRequested(GExpressionAttributesPage* self, tagNMHDR* pNMHDR, int* pResult)
	{
		bool ascending = true;
		// The clicked subitem is read at offset 16 of the notification. Clicking the current sort
		// column flips the order, and any other column starts ascending. So with column 1
		// ascending, clicking 1 gives descending and clicking 2 gives column 2 ascending.
		int subItem = *(int*)((byte*)pNMHDR + 16L);
		if (subItem == *(int*)((byte*)self + 708L))
		{
			ascending = *(byte*)((byte*)self + 712L) == 0;
		}
		Module1.ApplySortState(self, ascending, subItem);
		*pResult = 0;
	}

	internal static unsafe void ApplySortState(GExpressionAttributesPage* self, [MarshalAs(UnmanagedType.U1)] bool SortOrder, int SortSubItem)
	{
		*(bool*)((byte*)self + 712L) = SortOrder;
		*(int*)((byte*)self + 708L) = SortSubItem;
		Module1.SendMessageA(*(int*)((byte*)self + 292L), 4144u, (uint)((void*)self), Module1.attributeSortCallback);
	}

	internal unsafe static GFormContext* GetOwnerForm(OwningPointer* self)
	{
		// Returns the pointer held at offset 4. GetOwnerFormContext reads the same field.
		return (GFormContext*)(*(int*)((byte*)self + 4L));
	}

	internal unsafe static GFormContext* GetOwnerFormContext(OwningPointer* self)
	{
		return (GFormContext*)(*(int*)((byte*)self + 4L));
	}

	internal unsafe static GExpressionAttributesPage.SortListStruct* GetSortEntryPointer(SortEntryReference* self)
	{
		// A zero node throws. The entry starts 8 bytes into the node.
		uint node = (uint)(*(int*)((byte*)self + 4L));
		if (node == 0u)
		{
			Module1.AfxThrowInvalidArgException();
		}
		return (GExpressionAttributesPage.SortListStruct*)(node + 8u);
	}

	internal unsafe static GExpressionAttributesPage.SortListStruct* CopySortEntry(GExpressionAttributesPage.SortListStruct* self, GExpressionAttributesPage.SortListStruct* source)
	{
		*(int*)self = *(int*)source;
		Module1.AssignString((ATL.ChangeInfo*)((byte*)self + 4L), (ATL.ChangeInfo*)((byte*)source + 4L));
		Module1.AssignString((ATL.ChangeInfo*)((byte*)self + 8L), (ATL.ChangeInfo*)((byte*)source + 8L));
		return self;
	}

	internal unsafe static void SerializeSortEntries(CArchive* ar, GExpressionAttributesPage.SortListStruct* pElements, int nCount)
	{
		// A count of zero with a null pointer is allowed and does nothing.
		if (nCount != 0 && pElements == null)
		{
			Module1.AfxThrowInvalidArgException();
		}
		// Bit 0 of the flags at offset 24 is clear for storing and set for loading. Entries move
		// as raw 12-byte images.
		if ((*(int*)((byte*)ar + 24L) & 1) == 0)
		{
			uint remaining = (uint)nCount;
			byte* position = (byte*)pElements;
			if (remaining > 0u)
			{
				do
				{
					uint chunk;
					// Each pass handles at most 178956970 entries, which is 2147483640 bytes and
					// stays below int.MaxValue. Five entries make one pass of 60 bytes.
					if (remaining < 178956970u)
					{
						chunk = remaining;
					}
					else
					{
						chunk = 178956970u;
					}
					uint chunkBytes = chunk * 12u;
					Module1.WriteArchive(ar, position, chunkBytes);
					remaining -= chunk;
					position = position + chunkBytes;
				}
				while (remaining > 0u);
				return;
			}
		}
		else
		{
			uint remaining = (uint)nCount;
			byte* position = (byte*)pElements;
			if (remaining > 0u)
			{
				do
				{
					uint chunk;
					if (remaining < 178956970u)
					{
						chunk = remaining;
					}
					else
					{
						chunk = 178956970u;
					}
					uint chunkBytes = chunk * 12u;
					// A short read stops the loop. The entries still left then raise an archive
					// exception with cause 3.
					if (Module1.ReadArchive(ar, position, chunkBytes) != chunkBytes)
					{
						break;
					}
					remaining -= chunk;
					position = position + chunkBytes;
				}
				while (remaining > 0u);
				if (remaining > 0u)
				{
					Module1.AfxThrowArchiveException(3, 0);
				}
			}
		}
	}

	internal unsafe static int GetNextSelectedItem(CListCtrl* self, __POSITION** pos)
	{
		// A position is an index plus 1, so zero means none. The stored index is returned, and the
		// position moves to the next result plus 1. A result of -1 makes the position 0.
		uint index = (uint)(*(int*)pos - 1);
		HWND__* window = (HWND__*)(*(int*)((byte*)self + 32L));
		*(int*)pos = Module1.SendMessageA(window, 4108u, index, 2) + 1;
		return (int)index;
	}

	internal unsafe static __POSITION* GetFirstSelectedItemPosition(CListCtrl* self)
	{
		// Starts the search from 4294967295, which is -1 as a uint, with flag 2. If the first
		// result is 3, the position is 4.
		return (__POSITION*)(Module1.SendMessageA(*(int*)((byte*)self + 32L), 4108u, 4294967295u, 2) + 1);
	}

	internal unsafe static CImageList* SetImageList(CListCtrl* self, CImageList* pImageList, int nImageList)
	{
		_IMAGELIST* imageListHandle;
		// A null image list sends a null handle. Otherwise the handle at offset 4 of the list is
		// sent, and whatever handle the message returns is wrapped.
		if (pImageList == null)
		{
			imageListHandle = null;
		}
		else
		{
			imageListHandle = (_IMAGELIST*)(*(int*)((byte*)pImageList + 4L));
		}
		return Module1.ImageListFromHandle(Module1.SendMessageA(*(int*)((byte*)self + 32L), 4099u, (uint)nImageList, imageListHandle));
	}

	internal unsafe static int SetListItemData(CListCtrl* self, int nItem, uint dwData)
	{
		// Only mask bit 4 and the data value are set. All other item fields are zero.
		return Module1.SetListItemValues(self, nItem, 0, 4u, 0, 0, 0u, 0u, (int)dwData);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsTableLinkProperty(ITableProperty.TablePropertyType Type)
	{
		// Values 0 to 3 count as links. A negative value becomes a large uint, so -1, like 4,
		// gives false.
		return (uint)Type <= 3u;
	}

	internal unsafe static int GetListItemCount(CListCtrl* self)
	{
		return Module1.SendMessageA(*(int*)((byte*)self + 32L), 4100u, 0u, 0);
	}

	internal static unsafe int InsertComboString(CComboBox* self, int nIndex, sbyte* lpszString)
	{
		// The index goes in wParam and the string pointer in lParam.
		return Module1.SendMessageA(*(int*)((byte*)self + 32L), 330u, (uint)nIndex, lpszString);
	}

	internal static unsafe int SetListItem(CListCtrl* self, tagLVITEMA* pItem)
	{
		return Module1.SendMessageA(*(int*)((byte*)self + 32L), 4103u, 0u, pItem);
	}

	internal unsafe static void BindBuilderControls(GExpressionBuilder* self, CDataExchange* pDX)
	{
		// Binds control 6067 to the member window at offset 204.
		Module1.DDX_Control(pDX, 6067, (WindowBase*)((byte*)self + 204L));
	}

	internal unsafe static MessageMap* GetBuilderMessageMap(GExpressionBuilder* self)
	{
		return Module1.GetBuilderThisMessageMap();
	}

	internal unsafe static void SetButtonCheckState(GExpressionBuilder* self, int id)
	{
		// Sends to the dialog item's window the same message number SetButtonStyle uses, with 0
		// and 1 as its parameters.
		Module1.SendMessageA(*(int*)((byte*)Module1.GetDialogItem((WindowBase*)((void*)self), id) + 32L), 244u, 0u, 1);
	}

	internal unsafe static void SaveBuilderPlacement(GExpressionBuilder* self)
	{
		// The placement at offset 148 is saved before the base destroy handling runs.
		Module1.SaveWindowPlacement((GWindowPlacement*)((byte*)self + 148L));
		Module1.OnDialogDestroy((GDialog*)((void*)self));
	}

	internal unsafe static void SetButtonStyle(CButton* self, uint nStyle, int bRedraw)
	{
		Module1.SendMessageA(*(int*)((byte*)self + 32L), 244u, nStyle, bRedraw);
	}

	internal unsafe static void SetEditTextWithUndo(CEdit* self, sbyte* lpszNewText, int bCanUndo)
	{
		// The undo flag goes in wParam and the new text in lParam.
		Module1.SendMessageA(*(int*)((byte*)self + 32L), 194u, (uint)bCanUndo, lpszNewText);
	}

	internal unsafe static void BindConstantsPageControls(GExpressionConstantsPage* self, CDataExchange* pDX)
	{
		// Binds control 6072 to the member window at offset 260 and control 6073 to the one at
		// offset 376.
		Module1.DDX_Control(pDX, 6072, (WindowBase*)((byte*)self + 260L));
		Module1.DDX_Control(pDX, 6073, (WindowBase*)((byte*)self + 376L));
	}

	internal unsafe static MessageMap* GetConstantsPageMessageMap(GExpressionConstantsPage* self)
	{
		return Module1.GetConstantsPageThisMessageMap();
	}

	internal unsafe static void InitializeConstantsPage(GExpressionConstantsPage* self, GExpressionBuilder* pBuilder, GDatabase* pDatabase)
	{
		*(int*)((byte*)self + 672L) = (int)((void*)pBuilder);
		*(int*)((byte*)self + 668L) = (int)((void*)pDatabase);
	}

	internal unsafe static void OnSelectAllConstants(GExpressionConstantsPage* self)
	{
		// The combo at offset 292 is set to index 0 for select all, and 1 for deselect all below.
		// RefreshConstantsView reads back the same numbering.
		Module1.SendMessageA(*(int*)((byte*)self + 292L), 334u, 0u, 0);
		Module1.SelectAllConstants(self);
	}

	internal unsafe static void OnDeselectAllConstants(GExpressionConstantsPage* self)
	{
		Module1.SendMessageA(*(int*)((byte*)self + 292L), 334u, 1u, 0);
		Module1.DeselectAllConstants(self);
	}

	internal unsafe static void OnConstantsColumnClick(GExpressionConstantsPage* self, tagNMHDR* pNMHDR, int* pResult)
	{
		Module1.SortConstantsList(self);
		*pResult = 0;
	}

	internal unsafe static void RefreshConstantsView(GExpressionConstantsPage* self)
	{
		// Index 0 reselects everything and 1 deselects everything. Any other result keeps the
		// current selection. The list is then always sorted ascending on column 1.
		int selection = Module1.SendMessageA(*(int*)((byte*)self + 292L), 327u, 0u, 0);
		if (selection == 0)
		{
			Module1.SelectAllConstants(self);
		}
		else if (selection == 1)
		{
			Module1.DeselectAllConstants(self);
		}
		Module1.SetSortState(self, true, 1);
	}

	internal unsafe static int CompareConstantItems(int lParam1, int lParam2, int lParamSort)
	{
		// Same callback pattern as CompareListItems, but the sort parameter carries the constants
		// page and the items are its list entries.
		return Module1.CompareListItems((GExpressionConstantsPage*)lParamSort, (GExpressionConstantsPage.ArseListStruct*)lParam1, (GExpressionConstantsPage.ArseListStruct*)lParam2);
	}
}
