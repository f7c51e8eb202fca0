/*
 * Small native-interop helpers behind a dockable frame bar, a frame window, a functional-graph
 * frame and a find-similar dialog, working on raw 32-bit object layouts through fixed byte
 * offsets. Window objects keep their Win32 handle at +32, which the drawing, visibility and owner
 * code reads directly. Most find-similar notification handlers receive a pointer into an embedded
 * sub-object and subtract a fixed offset before calling dialog routines. Managed nearness settings
 * and form properties sit behind GCHandles stored as ints in native slots, so each allocation
 * needs a matching Free before the slot is overwritten. The rest copy, swap, clear or free pointer
 * pairs laid out as object at +0 and reference count at +4, plus list and vector node helpers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ATL;
using Melrezo.CES;

internal partial class Module1 {
    /// <summary>
    /// Splits a packed dword into the two 4-byte fields of a size: the low 16 bits become the first
    /// field and the high 16 bits the second, each sign-extended through the short cast. For
    /// example, 0x0010FFFF gives -1 and 16.
    /// </summary>
    internal static unsafe CSize* SetSizeFromDword(CSize* size, uint dwSize) {
        *(int*)size = (short)dwSize;
        *(int*)((byte*)size + 4) = (short)(dwSize >> 16);
        return size;
    }

    /// <summary>
    /// Draws the string with TabbedTextOutA on the device context's handle at +4, then unpacks the
    /// returned dword the same way as SetSizeFromDword: the low word is the width and the high word
    /// is the height, each sign-extended.
    /// </summary>
    internal static unsafe CSize* DrawTabbedTextAndGetExtent(DeviceContext* dc, CSize* extent, int x, int y, ChangeInfo* str, int nTabPositions, int* lpnTabStopPositions, int nTabOrigin) {
        uint packedExtent = (uint)TabbedTextOutA(*(int*)((byte*)dc + 4), x, y, GetCharBufferString((CharBuffer*)str), GetCharBufferLength((CharBuffer*)str), nTabPositions, lpnTabStopPositions, nTabOrigin);
        *(int*)extent = (short)packedExtent;
        *(int*)((byte*)extent + 4) = (short)(packedExtent >> 16);
        return extent;
    }

    internal static uint GetThreeConstant() {
        return 3U;
    }

    /// <summary>
    /// Writes the height into the int at +20, which ResetButtonState leaves untouched, so the two
    /// can be called in either order.
    /// </summary>
    internal static unsafe void SetButtonLogFontHeight(GFrameButton* button, int lfHeight) {
        *(int*)((byte*)button + 20) = lfHeight;
    }

    /// <summary>
    /// Zeroes the four ints at +4 to +16 and the two flag bytes at +0 and +1, but not the font
    /// height at +20, then returns the same pointer so calls can be chained.
    /// </summary>
    internal static unsafe GFrameButton* ResetButtonState(GFrameButton* button) {
        *(int*)((byte*)button + 4) = 0;
        *(int*)((byte*)button + 8) = 0;
        *(int*)((byte*)button + 12) = 0;
        *(int*)((byte*)button + 16) = 0;
        *(sbyte*)((byte*)button + 1) = 0;
        *(sbyte*)button = 0;
        return button;
    }

    internal static unsafe CRuntimeClass* GetFrameButtonRuntimeClass() {
        return GetFrameButtonBaseRuntimeClass();
    }

    /// <summary>
    /// Clears all 24 bytes as six ints and returns the same pointer.
    /// </summary>
    internal static unsafe BARPLACEMENT* ClearBarPlacement(BARPLACEMENT* placement) {
        *(int*)placement = 0;
        *(int*)((byte*)placement + 4) = 0;
        *(int*)((byte*)placement + 8) = 0;
        *(int*)((byte*)placement + 12) = 0;
        *(int*)((byte*)placement + 16) = 0;
        *(int*)((byte*)placement + 20) = 0;
        return placement;
    }

    internal static unsafe MessageMap* GetFrameBarMessageMap(GFrameBar* bar) {
        return GetFrameBarThisMessageMap();
    }

    internal static unsafe void OnFrameBarIdle(GFrameBar* bar) {
    }

    /// <summary>
    /// Returning nonzero reports the background as already erased, so no default erase runs and
    /// painting is left to the bar.
    /// </summary>
    internal static unsafe int EraseFrameBarBackground(GFrameBar* bar, DeviceContext* pDC) {
        return 1;
    }

    /// <summary>
    /// Picks one edge from the parent window's style bits, tested in the order 1024, 512, 256, and
    /// draws two adjacent 1-pixel lines there, shadow then highlight. The rect is read as left +0,
    /// top +4, right +8, bottom +12. With bit 1024 set and right = 200, vertical lines go at x =
    /// 193 and 194 from top to bottom. If none of the three bits is set, nothing is drawn.
    /// </summary>
    internal static unsafe void DrawFrameBarBorders(GFrameBar* bar, DeviceContext* pDC, CRect* rect) {
        uint shadowColor = GetSysColor(16);
        uint highlightColor = GetSysColor(20);
        // The parent's style is fetched again for each test, so only the first matching bit
        // decides the edge.
        if ((GetWindowStyle(WindowFromHandle(GetParent(*(int*)((byte*)bar + 32)))) & 1024U) != 0U) {
            int shadowTop = *(int*)((byte*)rect + 4);
            FillSolidRect(pDC, *(int*)((byte*)rect + 8) - 7, shadowTop, 1, *(int*)((byte*)rect + 12) - shadowTop, shadowColor);
            int highlightTop = *(int*)((byte*)rect + 4);
            FillSolidRect(pDC, *(int*)((byte*)rect + 8) - 6, highlightTop, 1, *(int*)((byte*)rect + 12) - highlightTop, highlightColor);
            return;
        }
        // Horizontal pair at top + 6 and top + 7, spanning left to right.
        if ((GetWindowStyle(WindowFromHandle(GetParent(*(int*)((byte*)bar + 32)))) & 512U) != 0U) {
            int shadowLeft = *(int*)rect;
            FillSolidRect(pDC, shadowLeft, *(int*)((byte*)rect + 4) + 6, *(int*)((byte*)rect + 8) - shadowLeft, 1, shadowColor);
            int highlightLeft = *(int*)rect;
            FillSolidRect(pDC, highlightLeft, *(int*)((byte*)rect + 4) + 7, *(int*)((byte*)rect + 8) - highlightLeft, 1, highlightColor);
            return;
        }
        // Vertical pair at left + 6 and left + 7, spanning top to bottom.
        if ((GetWindowStyle(WindowFromHandle(GetParent(*(int*)((byte*)bar + 32)))) & 256U) != 0U) {
            int shadowTop = *(int*)((byte*)rect + 4);
            FillSolidRect(pDC, *(int*)rect + 6, shadowTop, 1, *(int*)((byte*)rect + 12) - shadowTop, shadowColor);
            int highlightTop = *(int*)((byte*)rect + 4);
            FillSolidRect(pDC, *(int*)rect + 7, highlightTop, 1, *(int*)((byte*)rect + 12) - highlightTop, highlightColor);
        }
    }

    internal static unsafe void OnFrameBarLButtonDown(GFrameBar* bar, uint nFlags, CPoint point) {
        DefaultWindowProc((WindowBase*)bar);
    }

    internal static unsafe void OnFrameBarLButtonUp(GFrameBar* bar, uint nFlags, CPoint point) {
        DefaultWindowProc((WindowBase*)bar);
    }

    /// <summary>
    /// A non-client press with hit-test code 20 hides this bar through the frame stored at +172
    /// (show flag 0). The press is still passed to the default window procedure afterwards.
    /// </summary>
    internal static unsafe void OnFrameBarNcLButtonDown(GFrameBar* bar, uint nHitTest, CPoint point) {
        if (nHitTest == 20U) {
            ShowControlBar((CFrameWnd*)*(int*)((byte*)bar + 172), (CControlBar*)bar, 0, 0);
        }
        DefaultWindowProc((WindowBase*)bar);
    }

    /// <summary>
    /// Activation is handled by the control-bar base first, then focus moves to the window at +284,
    /// the same pointer GetFrameBarOwnerFrame returns. The base result is returned unchanged, so
    /// the focus move does not alter the activation answer.
    /// </summary>
    internal static unsafe int OnFrameBarMouseActivate(GFrameBar* bar, WindowBase* pDesktopWnd, uint nHitTest, uint message) {
        int result = OnControlBarMouseActivate((CControlBar*)bar, pDesktopWnd, nHitTest, message);
        SetWindowFocus((WindowBase*)*(int*)((byte*)bar + 284));
        return result;
    }

    internal static unsafe void OnFrameBarContextMenu(GFrameBar* bar, CPoint* point) {
        OnSizingBarContextMenu((CSizingControlBar*)bar, point);
        ShowFrameBarMenu(bar);
    }

    /// <summary>
    /// After the base kill-focus handling, focus goes back to the window at +284.
    /// </summary>
    internal static unsafe void OnFrameBarKillFocus(GFrameBar* bar, WindowBase* pOldWnd) {
        OnControlBarKillFocus((WindowBase*)bar, pOldWnd);
        SetWindowFocus((WindowBase*)*(int*)((byte*)bar + 284));
    }

    /// <summary>
    /// Bounds-checks against the count at +8, then returns the address of a 4-byte slot in the data
    /// block at +4. Index 2 gives data + 8. A negative index or one at or past the count throws an
    /// invalid-argument exception instead, and the null return after it is not reached when that
    /// call throws.
    /// </summary>
    internal static unsafe void** GetPtrArrayElementRef(CPtrArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8)) {
            return (void**)(nIndex * 4 + *(int*)((byte*)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same check and address arithmetic as GetPtrArrayElementRef.
    /// </summary>
    internal static unsafe void** GetPtrArrayElementRefChecked(CPtrArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8)) {
            return (void**)(nIndex * 4 + *(int*)((byte*)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Reads the element count at +8, the same field both element getters bound against.
    /// </summary>
    internal static unsafe int GetPtrArrayCount(CPtrArray* array) {
        return *(int*)((byte*)array + 8);
    }

    internal static unsafe void OnWndMouseEventForward(WindowBase* window, uint nHitTest, CPoint point) {
        DefaultWindowProc(window);
    }

    /// <summary>
    /// Allocates 272 bytes and runs the frame-window constructor in place. If the constructor
    /// throws, the flag is still false and the finally block frees the raw memory, so no half-built
    /// object leaks. A failed allocation returns null without throwing.
    /// </summary>
    internal static unsafe CObject* CreateFrameWindow() {
        GFrameWnd* memory = (GFrameWnd*)@new(272U);
        bool constructed = false;
        GFrameWnd* result;
        try {
            if (memory != null) {
                result = ConstructFrameWindow(memory);
                constructed = true;
            } else {
                result = null;
                constructed = true;
            }
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetFrameWindowRuntimeClass() {
        return GetControlBarRuntimeClass();
    }

    internal static unsafe MessageMap* GetFrameWindowMessageMap(GFrameWnd* frame) {
        return GetFrameWindowThisMessageMap();
    }

    /// <summary>
    /// The base pre-create runs first, and only then is bit 0x200 cleared in dwExStyle (offset 44
    /// of the 32-bit CREATESTRUCTA), so the base cannot set that bit again.
    /// </summary>
    internal static unsafe int OnFrameWindowCreate(GFrameWnd* frame, tagCREATESTRUCTA* cs) {
        int result = FrameWindowPreCreate((CFrameWnd*)frame, cs);
        *(int*)((byte*)cs + 44) &= -513;
        return result;
    }

    /// <summary>
    /// Maps the base result to 0 or -1: a base result other than -1 turns result into ~(-1) = 0,
    /// and a base result of -1 is passed on as -1.
    /// </summary>
    internal static unsafe int OnFrameWindowCreateClient(GFrameWnd* frame, tagCREATESTRUCTA* lpCreateStruct) {
        int result = -1;
        if (FrameWindowOnCreate((CFrameWnd*)frame, lpCreateStruct) != -1) {
            result = ~result;
        }
        return result;
    }

    /// <summary>
    /// The pointer at +284 is also the window that gets focus in the mouse-activate and kill-focus
    /// handlers.
    /// </summary>
    internal static unsafe GFrameWnd* GetFrameBarOwnerFrame(GFrameBar* bar) {
        return (GFrameWnd*)*(int*)((byte*)bar + 284);
    }

    internal static unsafe CRuntimeClass* GetPaneRuntimeClass() {
        return GetFrameWndRuntimeClass();
    }

    internal static unsafe CRuntimeClass* GetSeriesRuntimeClass() {
        return GetFunctionalGraphFrameRuntimeClass();
    }

    /// <summary>
    /// Answers the notification by writing the address of the containing object (this - 296) into
    /// its +4 slot. That happens when the flag byte at +36 is set, or when the notification's
    /// record at +12 matches the frame's record at +16 and the ints at notification +8 and frame
    /// +32 are equal. Otherwise the notification is left unchanged.
    /// </summary>
    internal static unsafe void OnFunctionalGraphDisplayed(GFunctionalGraphFrame* frame, NFunctionalGraphDisplayed* Notification) {
        if (*(byte*)((byte*)frame + 36) != 0 || RecordEquals((GRecord*)((byte*)Notification + 12), (GRecord*)((byte*)frame + 16)) && *(int*)((byte*)Notification + 8) == *(int*)((byte*)frame + 32)) {
            *(int*)((byte*)Notification + 4) = (int)((byte*)frame - 296);
        }
    }

    internal static unsafe MessageMap* GetFunctionalGraphMessageMap(GFunctionalGraphFrame* frame) {
        return GetFunctionalGraphThisMessageMap();
    }

    /// <summary>
    /// Docks the embedded bar at +772 to one of two dock ids chosen by the flag at +1144, then
    /// flips the flag. Starting at 0, the first call uses 59421 and sets the flag to 1, and the
    /// next call uses 59422 and sets it back to 0.
    /// </summary>
    internal static unsafe void ToggleFunctionalGraphBar(GFunctionalGraphFrame* frame) {
        if (*(byte*)((byte*)frame + 1144) != 0) {
            DockControlBar((CFrameWnd*)frame, (CControlBar*)((byte*)frame + 772), 59422U, 0);
        } else {
            DockControlBar((CFrameWnd*)frame, (CControlBar*)((byte*)frame + 772), 59421U, 0);
        }
        bool toggled = *(byte*)((byte*)frame + 1144) == 0;
        *(sbyte*)((byte*)frame + 1144) = (sbyte)(toggled ? 1 : 0);
    }

    /// <summary>
    /// Toggles the embedded bar: the handle at +804 is the bar's own window handle (bar at +772
    /// plus the handle offset 32). A visible bar is hidden; a hidden bar is shown and given focus.
    /// </summary>
    internal static unsafe void UpdateFunctionalGraphBarVisibility(GFunctionalGraphFrame* frame) {
        bool show = true;
        if (IsWindowVisible(*(int*)((byte*)frame + 804)) != 0) {
            show = false;
        }
        GFunctionalGraphFrame* bar = (GFunctionalGraphFrame*)((byte*)frame + 772);
        ShowControlBar((CFrameWnd*)frame, (CControlBar*)bar, show ? 1 : 0, 0);
        if (show) {
            SetWindowFocus((WindowBase*)bar);
        }
    }

    /// <summary>
    /// The head position is the first node pointer at +4; it is null for an empty list.
    /// </summary>
    internal static unsafe __POSITION* GetListHeadPosition(NodeList2* list) {
        return (__POSITION*)*(int*)((byte*)list + 4);
    }

    /// <summary>
    /// Advances the caller's position to the node's next link at +0 and returns the element stored
    /// at +8. Callers loop until the position is null, and must not call this with a null position.
    /// </summary>
    internal static unsafe GSeriesPoint* GetNextListElement(NodeList2* list, __POSITION** rPosition) {
        NodeList2.CNode* node = (NodeList2.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GSeriesPoint*)((byte*)node + 8);
    }

    /// <summary>
    /// Copies the float at +0, then assigns the range at +8 from the new element. The position is
    /// used directly as the node address, so it must come from this list.
    /// </summary>
    internal static unsafe void SetListElementAt(NodeList2* list, __POSITION* pos, GSeriesPoint* newElement) {
        GSeriesPoint* element = (GSeriesPoint*)((byte*)pos + 8);
        *(float*)element = *(float*)newElement;
        AssignRange((GDBRange*)((byte*)element + 8), (GDBRange*)((byte*)newElement + 8));
    }

    internal static unsafe __POSITION* GetSeriesValueHeadPosition(SeriesValueList* list) {
        return (__POSITION*)*(int*)((byte*)list + 4);
    }

    /// <summary>
    /// Same node layout as GetNextListElement, but returns the address of the stored pointer so the
    /// caller can read or replace it.
    /// </summary>
    internal static unsafe GSeriesValue** GetNextSeriesValue(SeriesValueList* list, __POSITION** rPosition) {
        SeriesValueList.CNode* node = (SeriesValueList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GSeriesValue**)((byte*)node + 8);
    }

    /// <summary>
    /// Identical to GetNextSeriesValue.
    /// </summary>
    internal static unsafe GSeriesValue** GetNextSeriesValueCopy(SeriesValueList* list, __POSITION** rPosition) {
        SeriesValueList.CNode* node = (SeriesValueList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GSeriesValue**)((byte*)node + 8);
    }

    /// <summary>
    /// Field-wise copy: the float at +0 and the range at +8; returns the target so calls can be
    /// chained.
    /// </summary>
    internal static unsafe GSeriesPoint* AssignSeriesPoint(GSeriesPoint* target, GSeriesPoint* source) {
        *(float*)target = *(float*)source;
        AssignRange((GDBRange*)((byte*)target + 8), (GDBRange*)((byte*)source + 8));
        return target;
    }

    /// <summary>
    /// Uses the Win32 handle at +32 of the window object.
    /// </summary>
    internal static unsafe int IsWindowVisibleState(WindowBase* window) {
        return IsWindowVisible(*(int*)((byte*)window + 32));
    }

    /// <summary>
    /// True only when the byte at +32 is 0 and the byte at +33 is nonzero. Both set or both clear
    /// give false here and in IsRangeMaxOnly.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRangeMinOnly(GDBRange* range) {
        int minOnly;
        if (*(byte*)((byte*)range + 32) == 0 && *(byte*)((byte*)range + 33) != 0) {
            minOnly = 1;
        } else {
            minOnly = 0;
        }
        return (byte)minOnly != 0;
    }

    /// <summary>
    /// The mirror of IsRangeMinOnly: true only when +32 is nonzero and +33 is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRangeMaxOnly(GDBRange* range) {
        int maxOnly;
        if (*(byte*)((byte*)range + 32) != 0 && *(byte*)((byte*)range + 33) == 0) {
            maxOnly = 1;
        } else {
            maxOnly = 0;
        }
        return (byte)maxOnly != 0;
    }

    /// <summary>
    /// Registers OnModuleExit to run when the module shuts down.
    /// </summary>
    internal static unsafe void RegisterAtExitHandler() {
        _atexit_m((delegate*<void>)(&OnModuleExit));
    }

    internal static unsafe CRuntimeClass* GetSecondaryRuntimeClass() {
        return GetSecondaryBaseRuntimeClass();
    }

    /// <summary>
    /// Binds dialog control 1357 to the window object embedded at +228 during data exchange.
    /// </summary>
    internal static unsafe void DoFindSimilarDataExchange(GFindSimilarDialog* dialog, CDataExchange* pDX) {
        DDX_Control(pDX, 1357, (WindowBase*)((byte*)dialog + 228));
    }

    internal static unsafe MessageMap* GetFindSimilarMessageMap(GFindSimilarDialog* dialog) {
        return GetFindSimilarThisMessageMap();
    }

    /// <summary>
    /// Resets the dialog for every change kind except value 1 in the notification's byte at +4. The
    /// pointer is shifted back 204 bytes to reach the object ResetFindSimilarDialog takes.
    /// </summary>
    internal static unsafe void OnDatabaseChanging(GFindSimilarDialog* dialog, NDatabaseChanging* Notification) {
        if (*(byte*)((byte*)Notification + 4) != 1) {
            ResetFindSimilarDialog((GFindSimilarDialog*)((byte*)dialog - 204));
        }
    }

    /// <summary>
    /// Invalidates the whole client area of the window whose handle is at +52, without erasing the
    /// background first.
    /// </summary>
    internal static unsafe void OnRecordColourChanged(GFindSimilarDialog* dialog, NRecordColourChanged* Notification) {
        InvalidateRect(*(int*)((byte*)dialog + 52), 0, 0);
    }

    /// <summary>
    /// Same repaint as OnRecordColourChanged, but for the window handle at +48.
    /// </summary>
    internal static unsafe void OnFavouriteRecordsChanged(GFindSimilarDialog* dialog, NFavouriteRecords* Notification) {
        InvalidateRect(*(int*)((byte*)dialog + 48), 0, 0);
    }

    /// <summary>
    /// Walks the changed records from the notification's list head at +64: each node links to the
    /// next at +0 and holds its record at +8. If any matches the dialog's current record at +192,
    /// the dialog is reset and the walk stops. Otherwise it is only updated once after the walk.
    /// Both calls shift the pointer back 216 bytes.
    /// </summary>
    internal static unsafe void OnFilterChanged(GFindSimilarDialog* dialog, NFilterChanged* Notification) {
        for (__POSITION* position = (__POSITION*)*(int*)((byte*)Notification + 64); position != null; position = (__POSITION*)*(int*)position) {
            if (RecordEquals((GRecord*)((byte*)position + 8), (GRecord*)((byte*)dialog + 192))) {
                ResetFindSimilarDialog((GFindSimilarDialog*)((byte*)dialog - 216));
                return;
            }
        }
        UpdateFindSimilarDialog((GFindSimilarDialog*)((byte*)dialog - 216));
    }

    /// <summary>
    /// Each notification handler subtracts its own offset (204, 216, 220, 224), so each receives a
    /// pointer at a different position inside the dialog.
    /// </summary>
    internal static unsafe void OnRecordChanged(GFindSimilarDialog* dialog, NRecordChanged* Notification) {
        OnFindSimilarRecordChanged((GFindSimilarDialog*)((byte*)dialog - 224));
    }

    internal static unsafe void OnReferenceMaterialChanged(GFindSimilarDialog* dialog, NReferenceMaterial* Notification) {
        ResetFindSimilarDialog((GFindSimilarDialog*)((byte*)dialog - 220));
    }

    /// <summary>
    /// Allocates a normal GCHandle so the settings object stays alive while only native code refers
    /// to it. The handle is stored as a 32-bit int, matching the 4-byte pointers used throughout.
    /// The slot must be freed before it is overwritten, or the old handle is never released.
    /// </summary>
    internal static unsafe ManagedObjectHandle* AllocateNearnessSettingsHandle(ManagedObjectHandle* handle, IUserNearnessSettings settings) {
        GCHandle gchandle = GCHandle.Alloc(settings);
        *(int*)handle = (int)(IntPtr)gchandle;
        return handle;
    }

    /// <summary>
    /// Makes a second, independent GCHandle to the same settings object, so both handles refer to
    /// one object and each must be freed on its own.
    /// </summary>
    [SpecialName]
    internal static unsafe ManagedObjectHandle* CloneNearnessSettingsHandle(ManagedObjectHandle* handle, ManagedObjectHandle* other) {
        GCHandle source = (GCHandle)new IntPtr(*(int*)other);
        GCHandle copy = GCHandle.Alloc(source.Target);
        *(int*)handle = (int)(IntPtr)copy;
        return handle;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored int and casts its target to the settings interface.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IUserNearnessSettings GetNearnessSettings(ManagedObjectHandle* handle) {
        GCHandle gchandle = (GCHandle)new IntPtr(*(int*)handle);
        return (IUserNearnessSettings)gchandle.Target;
    }

    /// <summary>
    /// Starts the destination empty and takes a reference from the other pointer's control block at
    /// +4. It only adopts the object when that block exists and its count could be raised from a
    /// nonzero value, so an empty or expired source leaves the destination empty.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tr1.NearnessScoresSharedPointer* AssignNearnessScoresShared(std.tr1.NearnessScoresSharedPointer* pointer, std.tr1.NearnessScoresSharedPointer* _Other) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        INearnessScores* scores = (INearnessScores*)*(int*)_Other;
        if (refCount != null && IncrementRefIfNotZero(refCount)) {
            ResetNearnessScores((std.tr1.NearnessScoresPointerBase*)pointer, scores, refCount);
        }
        return pointer;
    }

    internal static unsafe std.ListDataPointer* ResetListDataPointer(std.ListDataPointer* pointer) {
        *(int*)pointer = 0;
        return pointer;
    }

    /// <summary>
    /// Stores the raw pointer without taking ownership steps; TakeListDataPointer later hands it
    /// back and clears the slot.
    /// </summary>
    internal static unsafe std.ListDataPointer* SetListDataPointer(std.ListDataPointer* pointer, GFindSimilarListData* _Ptr) {
        *(int*)pointer = (int)_Ptr;
        return pointer;
    }

    internal static unsafe GFindSimilarListData* GetListDataPointer(std.ListDataPointer* pointer) {
        return (GFindSimilarListData*)*(int*)pointer;
    }

    internal static unsafe GFindSimilarListData* GetListDataPointerConst(std.ListDataPointer* pointer) {
        return (GFindSimilarListData*)*(int*)pointer;
    }

    /// <summary>
    /// Same take-reference-if-alive pattern as AssignNearnessScoresShared, for the nearness data
    /// provider.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tr1.NearnessDataSharedPointer* AssignNearnessDataProvider(std.tr1.NearnessDataSharedPointer* pointer, std.tr1.NearnessDataSharedPointer* _Other) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GNearnessDataProvider* provider = (GNearnessDataProvider*)*(int*)_Other;
        if (refCount != null && IncrementRefIfNotZero(refCount)) {
            ResetNearnessProvider((std.tr1.NearnessDataPointerBase*)pointer, provider, refCount);
        }
        return pointer;
    }

    /// <summary>
    /// Releases through the shared base, which holds the object pointer at +0 and the control block
    /// at +4.
    /// </summary>
    internal static unsafe void ReleaseNearnessDataProvider(std.tr1.NearnessDataSharedPointer* pointer) {
        ReleaseNearnessProviderPointer((std.tr1.NearnessDataPointerBase*)pointer);
    }

    internal static unsafe GNearnessDataProvider* GetNearnessDataProvider(std.tr1.NearnessDataSharedPointer* pointer) {
        return (GNearnessDataProvider*)*(int*)pointer;
    }

    /// <summary>
    /// Clears both the object pointer and the control-block pointer without releasing anything, so
    /// use it only on a slot that holds no reference.
    /// </summary>
    internal static unsafe std.tr1.FindSimilarSharedPointer* ResetFindSimilarSharedHandle(std.tr1.FindSimilarSharedPointer* pointer) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        return pointer;
    }

    /// <summary>
    /// Same take-reference-if-alive pattern as AssignNearnessScoresShared, for the dialog pointer.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tr1.FindSimilarSharedPointer* AssignFindSimilarSharedHandle(std.tr1.FindSimilarSharedPointer* pointer, std.tr1.FindSimilarSharedPointer* _Other) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GFindSimilarDialog* dialog = (GFindSimilarDialog*)*(int*)_Other;
        if (refCount != null && IncrementRefIfNotZero(refCount)) {
            ResetFindSimilarPointer((std.tr1.FindSimilarPointerBase*)pointer, dialog, refCount);
        }
        return pointer;
    }

    internal static unsafe void ReleaseFindSimilarSharedHandle(std.tr1.FindSimilarSharedPointer* pointer) {
        ReleaseFindSimilarPointer((std.tr1.FindSimilarPointerBase*)pointer);
    }

    /// <summary>
    /// Frees the GCHandle and zeroes the slot, so the managed properties object can be collected.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeNearnessPropertiesHandle(NearnessPropertiesHandle* handle) {
        GCHandle gchandle = (GCHandle)new IntPtr(*(int*)handle);
        gchandle.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Casts the handle's target to the sequence of form properties that ShowNearnessSettings
    /// iterates.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IEnumerable<INearnessFormProperty> GetNearnessFormProperties(NearnessPropertiesHandle* handle) {
        GCHandle gchandle = (GCHandle)new IntPtr(*(int*)handle);
        return (IEnumerable<INearnessFormProperty>)gchandle.Target;
    }

    /// <summary>
    /// Called by the find-similar dialog's constructor (native) with its nearness settings'
    /// handle: the user's settings start as an empty set from 010's factory (every attribute at
    /// its default), kept where GetNearnessSettings reads them.
    /// </summary>
    internal static unsafe void CreateNearnessSettings(ManagedObjectHandle* settingsHandle) {
        AllocateNearnessSettingsHandle(settingsHandle, new UserNearnessSettingFactory().Create());
    }

    /// <summary>
    /// Called by the find-similar dialog's settings command (native) with its two handles: the
    /// user's nearness settings (only those that differ from the defaults) and the reference
    /// record's nearness form properties. Opens the nearness settings window over them, owned by
    /// the dialog (window handle at +32); each attribute starts at the user's setting or else its
    /// default. On OK the settings that differ from the defaults replace the user's settings in
    /// the handle, and the dialog is updated.
    /// </summary>
    internal static unsafe void ShowNearnessSettings(GFindSimilarDialog* dialog, ManagedObjectHandle* settingsHandle, NearnessPropertiesHandle* propertiesHandle) {
        IEnumerable<INearnessFormProperty> formProperties = GetNearnessFormProperties(propertiesHandle);
        IUserNearnessSettings userSettings = GetNearnessSettings(settingsHandle);
        UserNearnessSettingFactory factory = new UserNearnessSettingFactory();
        List<Melrezo.CES.ITableProperty> tableProperties = new List<Melrezo.CES.ITableProperty>();
        // Two fresh sets: one holds every attribute's default and the other the editing copy. The
        // user's own set is never edited directly, so cancelling the window leaves it unchanged.
        IUserNearnessSettings defaults = factory.Create();
        IUserNearnessSettings settings = factory.Create();
        foreach (INearnessFormProperty formProperty in formProperties) {
            Melrezo.CES.ITableProperty tableProperty = formProperty.TableProperty;
            tableProperties.Add(tableProperty);
            defaults[tableProperty] = tableProperty.DefaultNearnessSetting;
            // An attribute with no user setting starts the window at its default.
            settings[tableProperty] = userSettings[tableProperty] ?? tableProperty.DefaultNearnessSetting;
        }
        Melrezo.CES.Windows.Nearness.NearnessSettingsViewModel viewModel = new Melrezo.CES.Windows.Nearness.NearnessSettingsViewModel(formProperties, settings);
        Melrezo.CES.Windows.Nearness.NearnessSettingsWindow window = new Melrezo.CES.Windows.Nearness.NearnessSettingsWindow();
        window.DataContext = viewModel;
        // Making the dialog's native window (handle at +32) the owner keeps the modal window above
        // it.
        new System.Windows.Interop.WindowInteropHelper(window).Owner = new IntPtr(*(int*)((byte*)dialog + 32));
        if (window.ShowDialog() == true) {
            // Only values that differ from the defaults are kept, matching the form the handle
            // held before.
            IUserNearnessSettings changes = UserNearnessSettingsMerger.GetChanges(factory, tableProperties, viewModel.UserNearnessSettings, defaults);
            // The old handle is freed before the new one is stored; otherwise overwriting the slot
            // would leak it.
            FreeNearnessSettingsHandle(settingsHandle);
            AllocateNearnessSettingsHandle(settingsHandle, changes);
            UpdateFindSimilarDialog(dialog);
        }
    }

    internal static unsafe GFindSimilarListData* PeekListDataPointer(std.ListDataPointer* pointer) {
        return (GFindSimilarListData*)*(int*)pointer;
    }

    /// <summary>
    /// Returns the stored pointer and clears the slot, so the caller takes over the object.
    /// </summary>
    internal static unsafe GFindSimilarListData* TakeListDataPointer(std.ListDataPointer* pointer) {
        GFindSimilarListData* result = (GFindSimilarListData*)*(int*)pointer;
        *(int*)pointer = 0;
        return result;
    }

    internal static unsafe std.ListDataDeleter* GetIteratorIdentity(std.ListDataDeleter* deleter) {
        return deleter;
    }

    /// <summary>
    /// The deleter argument is unused; only the pointer is stored.
    /// </summary>
    internal static unsafe std.ListDataPointerBase* ConstructListIterator(std.ListDataPointerBase* pointer, GFindSimilarListData* _Ptr, std.ListDataDeleter _Dt) {
        *(int*)pointer = (int)_Ptr;
        return pointer;
    }

    internal static unsafe std.ListDataDeleter* GetIteratorBase(std.ListDataPointerBase* pointer) {
        return (std.ListDataDeleter*)pointer;
    }

    internal static unsafe std.tr1.NearnessDataPointerBase* ResetNearnessProviderHandle(std.tr1.NearnessDataPointerBase* pointer) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        return pointer;
    }

    internal static unsafe GNearnessDataProvider* GetNearnessProviderPointer(std.tr1.NearnessDataPointerBase* pointer) {
        return (GNearnessDataProvider*)*(int*)pointer;
    }

    /// <summary>
    /// Clears this handle and then swaps it with _Right, so it ends up holding _Right's object and
    /// count while _Right is left empty. When both arguments are the same handle, it is only
    /// cleared.
    /// </summary>
    internal static unsafe std.tr1.FindSimilarSharedPointer* SwapFindSimilarSharedHandles(std.tr1.FindSimilarSharedPointer* pointer, std.tr1.FindSimilarSharedPointer* _Right) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        if (pointer != _Right) {
            int refCount = *(int*)((byte*)pointer + 4);
            *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = refCount;
            int dialog = *(int*)pointer;
            *(int*)pointer = *(int*)_Right;
            *(int*)_Right = dialog;
        }
        return pointer;
    }

    /// <summary>
    /// Swaps both fields unconditionally; calling it with the same handle twice leaves it
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapFindSimilarSharedState(std.tr1.FindSimilarSharedPointer* pointer, std.tr1.FindSimilarSharedPointer* _Other) {
        int refCount = *(int*)((byte*)pointer + 4);
        *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = refCount;
        int dialog = *(int*)pointer;
        *(int*)pointer = *(int*)_Other;
        *(int*)_Other = dialog;
    }

    internal static unsafe std.tr1.FindSimilarPointerBase* ResetFindSimilarWeakHandle(std.tr1.FindSimilarPointerBase* pointer) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        return pointer;
    }

    /// <summary>
    /// Same clear-then-swap as SwapFindSimilarSharedHandles: this handle takes over _Right's
    /// contents and _Right ends up empty.
    /// </summary>
    internal static unsafe std.tr1.FindSimilarPointerBase* AssignFindSimilarWeakHandle(std.tr1.FindSimilarPointerBase* pointer, std.tr1.FindSimilarPointerBase* _Right) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        if (pointer != _Right) {
            int refCount = *(int*)((byte*)pointer + 4);
            *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = refCount;
            int dialog = *(int*)pointer;
            *(int*)pointer = *(int*)_Right;
            *(int*)_Right = dialog;
        }
        return pointer;
    }

    internal static unsafe void SwapFindSimilarWeakHandles(std.tr1.FindSimilarPointerBase* pointer, std.tr1.FindSimilarPointerBase* _Right) {
        int refCount = *(int*)((byte*)pointer + 4);
        *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = refCount;
        int dialog = *(int*)pointer;
        *(int*)pointer = *(int*)_Right;
        *(int*)_Right = dialog;
    }

    /// <summary>
    /// Skips the swap when both arguments are the same handle.
    /// </summary>
    internal static unsafe void SwapFindSimilarWeakHandlesIfDifferent(std.tr1.FindSimilarPointerBase* pointer, std.tr1.FindSimilarPointerBase* _Right) {
        if (pointer != _Right) {
            int refCount = *(int*)((byte*)pointer + 4);
            *(int*)((byte*)pointer + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = refCount;
            int dialog = *(int*)pointer;
            *(int*)pointer = *(int*)_Right;
            *(int*)_Right = dialog;
        }
    }

    /// <summary>
    /// Starts empty and then lets ResetFindSimilarFromRawPointer adopt the raw dialog pointer.
    /// </summary>
    internal static unsafe std.tr1.FindSimilarSharedPointer* ConstructFindSimilarSharedFromPointer(std.tr1.FindSimilarSharedPointer* pointer, GFindSimilarDialog* _Px) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        ResetFindSimilarFromRawPointer(pointer, _Px);
        return pointer;
    }

    /// <summary>
    /// Same take-reference-if-alive logic as AssignNearnessScoresShared, but without clearing the
    /// destination first, so the destination keeps its old contents when the source is empty or
    /// expired.
    /// </summary>
    internal static unsafe void AssignNearnessScoresHandle(std.tr1.NearnessScoresPointerBase* pointer, std.tr1.NearnessScoresPointerBase* _Other) {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        INearnessScores* scores = (INearnessScores*)*(int*)_Other;
        if (refCount != null && IncrementRefIfNotZero(refCount)) {
            ResetNearnessScores(pointer, scores, refCount);
        }
    }

    internal static unsafe std.ListDataDeleter* ForwardIteratorArg(std.ListDataDeleter* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Provider version of AssignNearnessScoresHandle; a dead or empty source leaves the
    /// destination unchanged.
    /// </summary>
    internal static unsafe void AssignNearnessProviderHandle(std.tr1.NearnessDataPointerBase* pointer, std.tr1.NearnessDataPointerBase* _Other) {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GNearnessDataProvider* provider = (GNearnessDataProvider*)*(int*)_Other;
        if (refCount != null && IncrementRefIfNotZero(refCount)) {
            ResetNearnessProvider(pointer, provider, refCount);
        }
    }

    /// <summary>
    /// Dialog-pointer version of the same take-reference-if-alive step.
    /// </summary>
    internal static unsafe void AssignFindSimilarWeakFromOther(std.tr1.FindSimilarPointerBase* pointer, std.tr1.FindSimilarPointerBase* _Other) {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GFindSimilarDialog* dialog = (GFindSimilarDialog*)*(int*)_Other;
        if (refCount != null && IncrementRefIfNotZero(refCount)) {
            ResetFindSimilarPointer(pointer, dialog, refCount);
        }
    }

    internal static unsafe std.tr1.FindSimilarSharedPointer* ForwardFindSimilarSharedArg(std.tr1.FindSimilarSharedPointer* _Arg) {
        return _Arg;
    }

    internal static unsafe std.tr1.FindSimilarSharedPointer* ForwardFindSimilarSharedArgAlt(std.tr1.FindSimilarSharedPointer* _Arg) {
        return _Arg;
    }

    internal static unsafe std.tr1.FindSimilarPointerBase* ForwardFindSimilarWeakArg(std.tr1.FindSimilarPointerBase* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Swaps two raw dialog pointers as 4-byte ints.
    /// </summary>
    internal static unsafe void SwapFindSimilarPointers(GFindSimilarDialog** _Left, GFindSimilarDialog** _Right) {
        int left = *(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = left;
    }

    internal static unsafe GFindSimilarDialog** ForwardFindSimilarPointerRef(GFindSimilarDialog** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Passes the object and control block straight to the reset, without a reference increment
    /// here.
    /// </summary>
    internal static unsafe void ConstructFindSimilarSharedFromParts(std.tr1.FindSimilarSharedPointer* pointer, GFindSimilarDialog* _Px, std.tr1._Ref_count_base* _Rx) {
        ResetFindSimilarPointer((std.tr1.FindSimilarPointerBase*)pointer, _Px, _Rx);
    }

    internal static unsafe std.tr1.NearnessScoresPointerBase* ResetNearnessScoresHandle(std.tr1.NearnessScoresPointerBase* pointer) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        return pointer;
    }

    /// <summary>
    /// Releases the scores through its shared base.
    /// </summary>
    internal static unsafe void ReleaseNearnessScoresShared(std.tr1.NearnessScoresSharedPointer* pointer) {
        ReleaseNearnessScoresPointer((std.tr1.NearnessScoresPointerBase*)pointer);
    }

    internal static unsafe void OnWndEventForward(WindowBase* window) {
        DefaultWindowProc(window);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeNearnessSettingsHandle(ManagedObjectHandle* handle) {
        GCHandle gchandle = (GCHandle)new IntPtr(*(int*)handle);
        gchandle.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// The list is empty exactly when the size at +4 is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsListEmpty(std.HeadingListHandle* list) {
        return *(int*)((byte*)list + 4) == 0;
    }

    /// <summary>
    /// Moves the ownership flag at +0 to the holder and clears it on _Y, then copies the pointer at
    /// +4. _Y keeps its pointer but no longer has its flag set.
    /// </summary>
    [SpecialName]
    internal static unsafe OwningPointer* MoveAssignFlagHolder(OwningPointer* holder, OwningPointer* _Y) {
        *(byte*)holder = *(byte*)_Y;
        *(sbyte*)_Y = 0;
        *(int*)((byte*)holder + 4) = *(int*)((byte*)_Y + 4);
        return holder;
    }

    /// <summary>
    /// The iterator starts at the list's head node stored at +0.
    /// </summary>
    internal static unsafe std.TableNodeIterator* GetListSentinelHead(std.HeadingListHandle* list, std.TableNodeIterator* iterator) {
        *(int*)iterator = *(int*)list;
        return iterator;
    }

    /// <summary>
    /// Frees the node block stored at +0 of the list context.
    /// </summary>
    internal static unsafe void DeleteListNodeHandle(std.TableListContext* list) {
        delete((void*)*(int*)list);
    }

    internal static unsafe std.TableNodeList._Node** GetNodeLinkAddress(std.TableNodeList._Node* _Pnode) {
        return (std.TableNodeList._Node**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.NativeFlagType* GetAllocatorSelf(std.NativeFlagType* allocator) {
        return allocator;
    }

    [SpecialName]
    internal static unsafe std.NativeFlagType* AssignAllocatorSelf(std.NativeFlagType* allocator, std.NativeFlagType* other) {
        return allocator;
    }

    internal static unsafe void DeallocateListNode(std.TableNodeAllocator* allocator, std.TableNodeList._Node* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    internal static unsafe std.FormNodeIterator* GetListIteratorBase(std.HeadingsHandle* headings, std.FormNodeIterator* iterator) {
        *(int*)iterator = *(int*)headings;
        return iterator;
    }

    internal static unsafe void ClearVectorStorage(std.HeadingsHandle* headings) {
        TidyVectorStorage(headings);
    }

    internal static unsafe void DeleteVectorBuffer(std.FormListContext* list) {
        delete((void*)*(int*)list);
    }

    internal static unsafe std.NativeTagType* GetAllocatorSelfAlt(std.NativeTagType* allocator) {
        return allocator;
    }

    [SpecialName]
    internal static unsafe std.NativeTagType* AssignAllocatorSelfAlt(std.NativeTagType* allocator, std.NativeTagType* other) {
        return allocator;
    }

    /// <summary>
    /// Clears the flag at +0 and returns the pointer at +4, leaving the caller responsible for the
    /// object.
    /// </summary>
    internal static unsafe GFormContext* ExtractFormContext(OwningPointer* holder) {
        *(sbyte*)holder = 0;
        return (GFormContext*)*(int*)((byte*)holder + 4);
    }

    internal static unsafe std.TableNodeList* ConstructListWithAllocator(std.TableNodeList* list, std.NativeFlagType* _Al) {
        return list;
    }

    /// <summary>
    /// Allocates room for _Count table nodes in one block.
    /// </summary>
    internal static unsafe std.TableNodeList._Node* AllocateListNodes(std.TableNodeAllocator* allocator, uint _Count) {
        return AllocateTableNodes(_Count, 0);
    }

    internal static unsafe std.FormNodeList._Node** GetVectorNodeLinkAddress(std.FormNodeList._Node* _Pnode) {
        return (std.FormNodeList._Node**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.FormNodeList* ConstructVectorWithAllocator(std.FormNodeList* list, std.NativeTagType* _Al) {
        return list;
    }

    internal static unsafe void DeallocateVectorNode(std.FormNodeAllocator* allocator, std.FormNodeList._Node* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocates room for _Count form nodes in one block.
    /// </summary>
    internal static unsafe std.FormNodeList._Node* AllocateVectorNodes(std.FormNodeAllocator* allocator, uint _Count) {
        return AllocateFormNodes(_Count, 0);
    }

    internal static unsafe std.TableNodeIterator* ConstructListIteratorFromNode(std.TableNodeIterator* iterator, std.TableNodeList._Node* _Pnode, std.TableListContext* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe std.FormNodeIterator* ConstructVectorIteratorFromNode(std.FormNodeIterator* iterator, std.FormNodeList._Node* _Pnode, std.FormListContext* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe std.FormNodeList._Node* GetIteratorNode(std.FormCursor* cursor) {
        return (std.FormNodeList._Node*)*(int*)cursor;
    }

    /// <summary>
    /// A fixed limit of 268435455 (2^28 - 1) elements, whatever the vector holds.
    /// </summary>
    internal static unsafe uint GetVectorMaxSize(std.HeadingsHandle* headings) {
        return 268435455U;
    }

    internal static unsafe uint GetAllocatorMaxSize(std.NativeTagType* allocator) {
        return 268435455U;
    }

    /// <summary>
    /// A default forward-iterator tag selects the range-insert overload.
    /// </summary>
    internal static unsafe void InsertRangeByCategory(std.HeadingListHandle* list, std.HeadingListIterator _Where, std.HeadingListIterator _First, std.HeadingListIterator _Last) {
        std.forward_iterator_tag category = default(std.forward_iterator_tag);
        InsertRangeImpl(list, _Where, _First, _Last, category);
    }

    internal static unsafe GTableProperty** ForwardTablePropertyRef(GTableProperty** _Arg) {
        return _Arg;
    }

    internal static unsafe void NoOpDeallocateListNode(std.TableNodeAllocator* _Alval, std.TableNodeList._Node* _Pdest) {
    }

    internal static unsafe std.TableNodeAllocator* ConvertAllocator(std.TableNodeAllocator* allocator, std.NativeFlagType* other) {
        return allocator;
    }

    /// <summary>
    /// Only the heading stored at +8 of the node is destroyed; the node memory stays.
    /// </summary>
    internal static unsafe void DestroyVectorNodeValue(std.FormNodeAllocator* _Alval, std.FormNodeList._Node* _Pdest) {
        DestroyFormHeading((GFormHeading*)((byte*)_Pdest + 8));
    }

    internal static unsafe GFormHeading* ForwardFormHeading(GFormHeading* _Val) {
        return _Val;
    }

    internal static unsafe std.FormNodeAllocator* ConvertVectorAllocator(std.FormNodeAllocator* allocator, std.NativeTagType* other) {
        return allocator;
    }

    internal static unsafe void NoOpDestroyListNode(std.TableNodeAllocator* allocator, std.TableNodeList._Node* _Ptr) {
    }

    internal static unsafe void DestroyVectorNode(std.FormNodeAllocator* allocator, std.FormNodeList._Node* _Ptr) {
        DestroyFormHeading((GFormHeading*)((byte*)_Ptr + 8));
    }

    internal static unsafe std.TableNodeList._Node* GetListHeadNode(std.TableCursor* cursor) {
        return (std.TableNodeList._Node*)*(int*)cursor;
    }

    /// <summary>
    /// A fixed limit of 1073741823 (2^30 - 1) elements for the heading list.
    /// </summary>
    internal static unsafe uint GetListMaxSize(std.HeadingListHandle* list) {
        return 1073741823U;
    }

    internal static unsafe uint GetAllocatorMaxSizeAlt(std.NativeFlagType* allocator) {
        return 1073741823U;
    }

    internal static unsafe std.bidirectional_iterator_tag* ConvertIteratorTag(std.bidirectional_iterator_tag* tag, std.HeadingListIterator* iterator) {
        return tag;
    }

    internal static unsafe GFormHeading* ForwardFormHeadingArg(GFormHeading* _Arg) {
        return _Arg;
    }

    internal static unsafe void NoOpDestroyListNodeHead(std.TableNodeList._Node* _Ptr) {
    }

    internal static unsafe void DestroyVectorNodeAlt(std.FormNodeList._Node* _Ptr) {
        DestroyFormHeading((GFormHeading*)((byte*)_Ptr + 8));
    }

    /// <summary>
    /// Destroys the heading at +8, then frees the node only when bit 0 of flags is set. Flags 1
    /// frees it and 0 leaves the memory; the node address is returned either way.
    /// </summary>
    internal static unsafe void* DestroyVectorNodeAndFree(std.FormNodeList._Node* node, uint flags) {
        DestroyFormHeading((GFormHeading*)((byte*)node + 8));
        if ((flags & 1U) != 0U) {
            delete((void*)node);
        }
        return (void*)node;
    }

    internal static unsafe void DestroyVectorNodeOnly(std.FormNodeList._Node* node) {
        DestroyFormHeading((GFormHeading*)((byte*)node + 8));
    }

    internal static unsafe GTableProperty** ForwardTablePropertyVal(GTableProperty** _Val) {
        return _Val;
    }

    /// <summary>
    /// Copies the property pointer into *_Pdest, and writes nothing when _Pdest is null. If the
    /// copy does not complete, the finally block runs placement delete on the destination.
    /// </summary>
    internal static unsafe void ConstructTablePropertyAt(std.NativeFlagType* _Alval, GTableProperty** _Pdest, GTableProperty** _Src) {
        GTableProperty** destination = _Pdest;
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)_Pdest = *(int*)_Src;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Same copy and cleanup as ConstructTablePropertyAt, with the address captured before the try.
    /// </summary>
    internal static unsafe void ConstructTablePropertyAtChecked(std.NativeFlagType* _Alval, GTableProperty** _Pdest, GTableProperty** _Src) {
        GTableProperty** destination;
        void* address = (void*)(destination = _Pdest);
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)_Pdest = *(int*)_Src;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, address);
            }
        }
    }

    /// <summary>
    /// Same copy-into-place with placement-delete cleanup, taking the source as a value pointer.
    /// </summary>
    internal static unsafe void ConstructTablePropertyFromValue(std.NativeFlagType* allocator, GTableProperty** _Ptr, GTableProperty** _Val) {
        GTableProperty** destination;
        void* address = (void*)(destination = _Ptr);
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, address);
            }
        }
    }

    /// <summary>
    /// Same as ConstructTablePropertyFromValue.
    /// </summary>
    internal static unsafe void ConstructTablePropertyFromValueAlt(std.NativeFlagType* allocator, GTableProperty** _Ptr, GTableProperty** _Val) {
        GTableProperty** destination = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)_Ptr);
            }
        }
    }

    internal static unsafe GTableProperty** ForwardTablePropertyPointer(GTableProperty** _Arg) {
        return _Arg;
    }
}
