/*
 * Gathers unrelated low-level helpers that all work on objects through fixed byte offsets. They
 * cover bounds-checked element access for linked lists and for arrays of 4-byte pointers or
 * 20-byte structures, and chunked archive read/write of those arrays. They also wrap tooltip,
 * device-context, bitmap and combo-box calls as Win32 messages or GDI calls, and give mostly empty
 * default handlers for control targets and grid collections. The last part drives two database
 * property pages, each with a list view, an in-place label editor and, for constants, a unit
 * combo. The constants page keeps its state in the bytes at offsets 788 to 791 and in the list
 * handle at offset 524.
 */
using System;
using System.Runtime.InteropServices;


internal partial class Module1 {
    /// <summary>
    /// Walks the chain to the nIndex-th node and returns it as a position. It returns null when
    /// nIndex is negative or not below the count at offset 12, so an empty map always yields null.
    /// </summary>
    internal static unsafe __POSITION* GetAt(CountedMap* map, int nIndex) {
        if (nIndex < *(int*)((nint)map + 12) && nIndex >= 0) {
            // Starts at the head node stored at offset 4. Each node's link to the next node is at
            // its offset 0. For nIndex 2 the loop follows that link twice and returns the third
            // node.
            CountedMap.CNode* node = (CountedMap.CNode*)(*(int*)((nint)map + 4));
            if (nIndex != 0) {
                do {
                    nIndex--;
                    node = (CountedMap.CNode*)(*(int*)((nint)node + 0));
                } while (nIndex != 0);
            }
            return (__POSITION*)node;
        }
        return null;
    }

    /// <summary>
    /// Compares the two stored target pointers, not the slots that hold them, and returns 1 when
    /// both slots hold the same address. A null slot pointer throws before anything is read.
    /// </summary>
    internal static unsafe int AreSamePointer(ControlTarget** pElement1, ControlTarget** pElement2) {
        if (pElement1 == null || pElement2 == null) {
            AfxThrowInvalidArgException();
        }
        // Reads 4 bytes from each slot. The value is treated as a 32-bit address throughout this
        // file.
        return *(int*)((nint)pElement1 + 0) == *(int*)((nint)pElement2 + 0) ? 1 : 0;
    }

    /// <summary>
    /// Moves nCount 4-byte position pointers between the buffer and the archive. The direction
    /// depends on the archive's mode. A null buffer is rejected only when nCount is nonzero.
    /// </summary>
    internal static unsafe void WriteObjectPointers(CArchive* ar, __POSITION** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint chunk;
        // Bit 0 of the mode word at archive offset 24 is clear when storing. In that case the
        // buffer is written; otherwise it is filled from the archive.
        if ((*(int*)((nint)ar + 24) & 1U) == 0U) {
            __POSITION** current = pElements;
            uint remaining = (uint)nCount;
            if ((uint)nCount > 0U) {
                do {
                    // Caps each chunk at 536870911 elements, so chunk * 4 is at most 2147483644
                    // bytes and still fits in a signed 32-bit length. For example, 10 elements go
                    // out as one 40-byte write.
                    if (remaining < 536870911) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911;
                    }
                    WriteArchive(ar, (void*)current, chunk * 4U);
                    remaining -= chunk;
                    current = (__POSITION**)((int)(chunk * 4U) + (nint)current);
                } while (remaining > 0U);
            }
        }
        else {
            uint remaining = (uint)nCount;
            __POSITION** current = pElements;
            if ((uint)nCount > 0U) {
                do {
                    if (remaining < 536870911) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911;
                    }
                    uint byteCount = chunk * 4U;
                    // A short read means the archive ran out of data. The throw leaves the rest of
                    // the buffer as it was.
                    if (ReadArchive(ar, (void*)current, byteCount) != byteCount) {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    remaining -= chunk;
                    current = (__POSITION**)((int)byteCount + (nint)current);
                } while (remaining > 0U);
            }
        }
    }

    /// <summary>
    /// Forwards a mouse message to the tooltip window with TTM_RELAYEVENT, so the tooltip can
    /// decide when to show. The window handle comes from offset 32, the handle offset used for
    /// every window object in this file.
    /// </summary>
    internal static unsafe void RelayEvent(CToolTipCtrl* toolTip, tagMSG* lpMsg) {
        SendMessageA(*(int*)((nint)toolTip + 32), 1031U, 0U, lpMsg);
    }

    /// <summary>
    /// Ignores the flags and the point and lets the default window procedure handle the button
    /// press.
    /// </summary>
    internal static unsafe void HandleMouseDown(CWnd* window, uint nFlags, CPoint point) {
        CallDefaultWindowProc(window);
    }

    /// <summary>
    /// Sends TTM_ACTIVATE; a nonzero bActivate turns the tooltip on and zero turns it off.
    /// </summary>
    internal static unsafe void ActivateTip(CToolTipCtrl* toolTip, int bActivate) {
        SendMessageA(*(int*)((nint)toolTip + 32), 1025U, (uint)bActivate, 0);
    }

    /// <summary>
    /// Zeroes both 4-byte extents in place and returns the same pointer, so calls can be chained.
    /// </summary>
    internal static unsafe CSize* ZeroSize(CSize* size) {
        *(int*)((nint)size + 0) = 0;
        *(int*)((nint)size + 4) = 0;
        return (CSize*)size;
    }

    internal static unsafe int RectIsEmpty(CRect* rect) {
        return (int)IsRectEmpty((tagRECT*)rect);
    }

    /// <summary>
    /// Reads the window pointer stored at target offset 36. OnTargetChanging activates the window
    /// stored at this same offset.
    /// </summary>
    internal static unsafe CWnd* GetOwnerWindow(ControlTarget* target) {
        return (CWnd*)(*(int*)((nint)target + 36));
    }

    internal static unsafe void SetEnabledFlag(ControlTarget* target, [MarshalAs(UnmanagedType.U1)] bool enabled) {
    }

    internal static unsafe void OnDeactivate(ControlTarget* target) {
    }

    internal static unsafe void DrawTarget(ControlTarget* target, CDC* dc) {
    }

    internal static unsafe void OnSizeChanged(ControlTarget* target, uint sizeType, int cx, int cy) {
    }

    /// <summary>
    /// Returns -1 without filling toolInfo, so no tooltip is reported for any point.
    /// </summary>
    internal static unsafe int HitTestTooltip(ControlTarget* target, CPoint point, tagTOOLINFOA* toolInfo) {
        return -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointInside(ControlTarget* target, CPoint point) {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanDropOn(ControlTarget* target, ControlTarget* other) {
        return false;
    }

    internal static unsafe void OnDropTargetChanged(ControlTarget* target, ControlTarget* other) {
    }

    internal static unsafe void OnLeftButtonDown(ControlTarget* target, uint flags, CPoint point) {
    }

    internal static unsafe void OnLeftButtonUp(ControlTarget* target, uint flags, CPoint point) {
    }

    internal static unsafe void OnLeftButtonDoubleClick(ControlTarget* target, uint flags, CPoint point) {
    }

    internal static unsafe void OnRightButtonDown(ControlTarget* target, uint flags, CPoint point) {
    }

    internal static unsafe void OnRightButtonUp(ControlTarget* target, uint flags, CPoint point) {
    }

    internal static unsafe void OnMouseMove(ControlTarget* target, uint flags, CPoint point) {
    }

    internal static unsafe void OnRightButtonDoubleClick(ControlTarget* target, uint flags, CPoint point) {
    }

    internal static unsafe void OnKeyDown(ControlTarget* target, uint key, uint repeatCount, uint keyFlags) {
    }

    internal static unsafe void OnKeyUp(ControlTarget* target, uint key, uint repeatCount, uint keyFlags) {
    }

    internal static unsafe void OnDragEnterWnd(ControlTarget* target, CWnd* window, CPoint point) {
    }

    /// <summary>
    /// Returns 0 for every request, so the default target accepts nothing.
    /// </summary>
    internal static unsafe int QueryDrop(ControlTarget* target, CWnd* window, uint wParam, uint lParam) {
        return 0;
    }

    /// <summary>
    /// Returns 0 for every drag-over, offering no drop effect.
    /// </summary>
    internal static unsafe uint DragOverData(ControlTarget* target, COleDataObject* dataObject, uint keyState, CPoint point) {
        return 0U;
    }

    internal static unsafe int DropDataAccepted(ControlTarget* target, COleDataObject* dataObject, uint keyState, CPoint point) {
        return 0;
    }

    internal static unsafe void OnDragLeave(ControlTarget* target) {
    }

    internal static unsafe void OnDropData(ControlTarget* target, uint flags, CPoint point) {
    }

    internal static unsafe void OnViewUpdate(ControlTarget* target, CView* sender, int hint, CObject* hintObject) {
    }

    internal static unsafe int GetHitTestCode(ControlTarget* target) {
        return 0;
    }

    internal static unsafe void AddTarget(GCtrlCollection* collection, ControlTarget* target) {
    }

    internal static unsafe void InsertTarget(GCtrlCollection* collection, ControlTarget* target, int index) {
    }

    /// <summary>
    /// Clears the state by treating it as the 20-byte-element array that ClearStructArray works on.
    /// </summary>
    internal static unsafe void ResetState(ResettableBase* state) {
        ClearStructArray((StructArray*)state);
    }

    internal static unsafe CRuntimeClass* RuntimeClassInfo() {
        return GetBaseRuntimeClass();
    }

    /// <summary>
    /// Computes (old &amp; ~dwRemove) | dwAdd on the style word at offset 44. When a bit is in both
    /// masks, it ends up set. For example, old 5, remove 4 and add 2 give 3.
    /// </summary>
    internal static unsafe void ModifyStyle(ControlTarget* target, uint dwRemove, uint dwAdd) {
        *(int*)((nint)target + 44) = (int)(~(int)dwRemove & *(int*)((nint)target + 44) | (int)dwAdd);
    }

    /// <summary>
    /// Applies the same remove-then-add rule to the extended style word at offset 48.
    /// </summary>
    internal static unsafe void ModifyExStyle(ControlTarget* target, uint dwRemove, uint dwAdd) {
        *(int*)((nint)target + 48) = (int)(~(int)dwRemove & *(int*)((nint)target + 48) | (int)dwAdd);
    }

    internal static unsafe CRuntimeClass* GetTargetRuntimeClass() {
        return GetControlTargetRuntimeClass();
    }

    /// <summary>
    /// Activates the window whose handle is stored at offset 76. A zero handle is skipped, so
    /// nothing is activated then.
    /// </summary>
    internal static unsafe void OnTargetRemoved(WndControlTarget* target, ControlTarget* pOldTarget) {
        uint window = (uint)(*(int*)((nint)target + 76));
        if (window != 0U) {
            ActivateWindow(window);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OnTargetChanging(WndControlTarget* target, ControlTarget* pNewTarget) {
        ActivateWindow(*(int*)((nint)target + 36));
        return true;
    }

    /// <summary>
    /// Reports every command as handled by returning 1, without acting on it.
    /// </summary>
    internal static unsafe int HandleCommand(WndControlTarget* target, CWnd* window, uint wParam, uint lParam) {
        return 1;
    }

    internal static unsafe void ClearAll(GCtrlCollection* collection) {
        // Passes false for both options of RemoveAllTargets.
        RemoveAllTargets(collection, false, false);
    }

    /// <summary>
    /// Sets the capture flag at offset 40 and records the captured control at offset 32.
    /// </summary>
    internal static unsafe void SetCapturedTarget(GCtrlCollection* collection, ControlTarget* pCtrl) {
        *(sbyte*)((nint)collection + 40) = 1;
        *(int*)((nint)collection + 32) = (int)pCtrl;
    }

    /// <summary>
    /// Clears only the flag, so the pointer at offset 32 stays stored but is no longer marked as
    /// captured.
    /// </summary>
    internal static unsafe void ReleaseCapturedTarget(GCtrlCollection* collection) {
        *(sbyte*)((nint)collection + 40) = 0;
    }

    internal static unsafe void FlushCollection(GCtrlCollection* collection) {
    }

    /// <summary>
    /// Grows the grid without ever shrinking its columns. Columns is applied only when it exceeds
    /// the count at offset 52. Rows is applied only when that count, read again after the column
    /// step, is positive. For example, a grid with 0 columns called with Columns 0 keeps its rows
    /// unchanged.
    /// </summary>
    internal static unsafe void EnsureGridSize(GGridCtrlCollection* grid, int Rows, int Columns) {
        if (Columns > *(int*)((nint)grid + 52)) {
            SetColumnCount(grid, Columns, -1);
        }
        if (*(int*)((nint)grid + 52) > 0) {
            SetRowCount(grid, Rows, -1);
        }
    }

    /// <summary>
    /// The offsets interleave: the first and last columns go to 68 and 72, and the first and last
    /// rows go to 76 and 80.
    /// </summary>
    internal static unsafe void SetSelectionRange(GGridCtrlCollection* grid, int FirstColumn, int FirstRow, int LastColumn, int LastRow) {
        *(int*)((nint)grid + 68) = FirstColumn;
        *(int*)((nint)grid + 76) = FirstRow;
        *(int*)((nint)grid + 72) = LastColumn;
        *(int*)((nint)grid + 80) = LastRow;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGridCell(GGridCtrlCollection* grid, ControlTarget* pCtrl) {
        // A null control is never a cell. Otherwise the masked style word at offset 44 must equal
        // the pattern exactly. Every bit in the mask that is absent from the pattern must
        // therefore be clear.
        if (pCtrl != null && (*(int*)((nint)pCtrl + 44) & 402718720) == 268500992) {
            return true;
        }
        return false;
    }

    internal static unsafe void ScrollGridBy(GGridCtrlCollection* grid, int xAmount, int yAmount, uint flags) {
    }

    internal static unsafe void RemoveGridTarget(GGridCtrlCollection* grid, ControlTarget* pObject) {
    }

    /// <summary>
    /// Returns -1 without filling pTI, so the grid reports no tooltip.
    /// </summary>
    internal static unsafe int GetGridToolInfo(GGridCtrlCollection* grid, CPoint point, tagTOOLINFOA* pTI) {
        return -1;
    }

    internal static unsafe void OnGridTargetChanged(GGridCtrlCollection* grid, ControlTarget* pCtrl) {
    }

    internal static unsafe int SelectRows(GGridCtrlCollection* grid) {
        // Selects the targets returned by GetLineTargets for the value at offset 32, with false
        // for rows. The two true flags go to SelectTargets unchanged. The result is always 1.
        SelectTargets((GCtrlCollection*)grid, GetLineTargets(grid, *(int*)((nint)grid + 32), false), true, true);
        return 1;
    }

    internal static unsafe int SelectColumns(GGridCtrlCollection* grid) {
        // Same as SelectRows, but passes true to GetLineTargets to pick columns.
        SelectTargets((GCtrlCollection*)grid, GetLineTargets(grid, *(int*)((nint)grid + 32), true), true, true);
        return 1;
    }

    internal static unsafe int SelectRowsExclusive(GGridCtrlCollection* grid) {
        // Uses GetCrossLineTargets with the opposite boolean to the non-exclusive variants: true
        // here for rows, false for columns.
        SelectTargets((GCtrlCollection*)grid, GetCrossLineTargets(grid, *(int*)((nint)grid + 32), true), true, true);
        return 1;
    }

    internal static unsafe int SelectColumnsExclusive(GGridCtrlCollection* grid) {
        SelectTargets((GCtrlCollection*)grid, GetCrossLineTargets(grid, *(int*)((nint)grid + 32), false), true, true);
        return 1;
    }

    internal static unsafe int GetListCount(ObjectList3* list) {
        return *(int*)((nint)list + 12);
    }

    /// <summary>
    /// Returns the node pointer stored at offset 8 as the starting position.
    /// </summary>
    internal static unsafe __POSITION* GetListHead(ObjectList3* list) {
        return (__POSITION*)(*(int*)((nint)list + 8));
    }

    /// <summary>
    /// Returns a pointer to the data slot at node offset 8 and advances *rPosition along the link
    /// at node offset 0. *rPosition must be non-null. At the end of the chain it becomes null.
    /// </summary>
    internal static unsafe ControlTarget** NextFromHead(ObjectList3* list, __POSITION** rPosition) {
        ObjectList3.CNode* node = (ObjectList3.CNode*)(*(int*)((nint)rPosition + 0));
        *(int*)((nint)rPosition + 0) = *(int*)((nint)node + 0);
        return (ControlTarget**)((nint)node + 8);
    }

    /// <summary>
    /// Works like NextFromHead but follows the link at node offset 4, walking in the other
    /// direction.
    /// </summary>
    internal static unsafe ControlTarget** NextFromTail(ObjectList3* list, __POSITION** rPosition) {
        ObjectList3.CNode* node = (ObjectList3.CNode*)(*(int*)((nint)rPosition + 0));
        *(int*)((nint)rPosition + 0) = *(int*)((nint)node + 4);
        return (ControlTarget**)((nint)node + 8);
    }

    internal static unsafe int GetStructCount(StructArray* array) {
        return *(int*)((nint)array + 8);
    }

    /// <summary>
    /// Bounds-checks against the count at offset 8 and returns the address base + nIndex * 20. For
    /// example, index 3 gives base + 60. An index out of range throws; the following null return is
    /// reached only if the throw returns.
    /// </summary>
    internal static unsafe StructElement* GetStructAt(StructArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return ((StructElement*)(nIndex * 20 + *(int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe StructElement* GetStructRef(StructArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return ((StructElement*)(nIndex * 20 + *(int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// When storing, it writes the element count first. When loading, it reads the count and
    /// resizes the array to hold it. WriteStructArray then moves the elements in either direction.
    /// </summary>
    internal static unsafe void SerializeStructs(StructArray* array, CArchive* archive) {
        if ((*(int*)((nint)archive + 24) & 1U) == 0U) {
            WriteArchiveCount(archive, (uint)*(int*)((nint)array + 8));
        }
        else {
            uint count = ReadArchiveCount(archive);
            SetStructCount(array, (int)count, -1);
        }
        // Reads the buffer and count again after a resize, so loading fills the newly sized
        // storage.
        WriteStructArray(archive, (StructElement*)*(int*)((nint)array + 4), *(int*)((nint)array + 8));
    }

    internal static unsafe int GetPointerCount(PointerArray* array) {
        return *(int*)((nint)array + 8);
    }

    /// <summary>
    /// Uses 4-byte slots, so index 3 gives base + 12. Indexes outside 0 to count-1 throw.
    /// </summary>
    internal static unsafe ControlTarget** GetPointerAt(PointerArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return ((ControlTarget**)((nIndex * 4) + *(int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe ControlTarget** GetPointerRef(PointerArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return ((ControlTarget**)(nIndex * 4 + *(int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Follows the same count-then-elements order as SerializeStructs, for the 4-byte pointer
    /// array.
    /// </summary>
    internal static unsafe void SerializePointers(PointerArray* array, CArchive* archive) {
        if ((*(int*)((nint)archive + 24) & 1U) == 0U) {
            WriteArchiveCount(archive, (uint)*(int*)((nint)array + 8));
        }
        else {
            uint count = ReadArchiveCount(archive);
            SetPointerCount(array, (int)count, -1);
        }
        WritePointerArray(archive, (ControlTarget**)*(int*)((nint)array + 4), *(int*)((nint)array + 8));
    }

    /// <summary>
    /// Empties the list: it resets the count, the free list and both end pointers, then releases
    /// the block chain at offset 20. The element pointers are not released here.
    /// </summary>
    internal static unsafe void RemoveAllNodes(ObjectList3* list) {
        ObjectList3.CNode* node = (ObjectList3.CNode*)(*(int*)((nint)list + 4));
        if (node != null) {
            do {
                node = (ObjectList3.CNode*)(node->pNext);
            } while (node != null);
        }
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        FreeDataChain(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Pushes the node onto the free list at offset 16 and lowers the count at offset 12. When the
    /// count reaches zero, every block is released through RemoveAllNodes, including the one
    /// holding this node.
    /// </summary>
    internal static unsafe void FreeNode(ObjectList3* list, ObjectList3.CNode* node) {
        node->pNext = (ObjectList3.CNode*)(*(int*)((nint)list + 16));
        *(int*)((nint)list + 16) = (int)node;
        *(int*)((nint)list + 12) = *(int*)((nint)list + 12) + -1;
        if (*(int*)((nint)list + 12) == 0) {
            RemoveAllNodes(list);
        }
    }

    /// <summary>
    /// Mirrors WriteObjectPointers for arrays of control-target pointers: chunks of at most
    /// 536870911 four-byte elements, in either archive direction.
    /// </summary>
    internal static unsafe void WritePointerArray(CArchive* ar, ControlTarget** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint chunk;
        if ((*(int*)((nint)ar + 24) & 1U) == 0U) {
            ControlTarget** current = pElements;
            uint remaining = (uint)nCount;
            if ((uint)nCount > 0U) {
                do {
                    if (remaining < 536870911) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911;
                    }
                    WriteArchive(ar, (void*)current, (chunk * 4U));
                    remaining -= chunk;
                    current = (ControlTarget**)((int)(chunk * 4U) + (nint)current);
                } while (remaining > 0U);
            }
        }
        else {
            uint remaining = (uint)nCount;
            ControlTarget** current = pElements;
            if ((uint)nCount > 0U) {
                do {
                    if (remaining < 536870911) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911;
                    }
                    uint byteCount = chunk * 4U;
                    if (ReadArchive(ar, (void*)current, byteCount) != byteCount) {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    remaining -= chunk;
                    current = (ControlTarget**)((int)byteCount + (nint)current);
                } while (remaining > 0U);
            }
        }
    }

    internal static unsafe StructElement* GetStructElement(StructArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return ((StructElement*)(nIndex * 20 + *(int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe StructElement* GetStructElementRef(StructArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return ((StructElement*)(nIndex * 20 + *(int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Moves 20-byte elements in chunks of at most 107374182. The product, 2147483640 bytes, stays
    /// within a signed 32-bit length. For example, 3 elements become one 60-byte transfer.
    /// </summary>
    internal static unsafe void WriteStructArray(CArchive* ar, StructElement* pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint chunk;
        if ((*(int*)((nint)ar + 24) & 1U) == 0U) {
            StructElement* current = pElements;
            uint remaining = (uint)nCount;
            if ((uint)nCount > 0U) {
                do {
                    if (remaining < 107374182U) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 107374182U;
                    }
                    uint byteCount = chunk * 20U;
                    WriteArchive(ar, (void*)current, byteCount);
                    remaining -= chunk;
                    current = (StructElement*)((int)byteCount + (nint)current);
                } while (remaining > 0U);
            }
        }
        else {
            uint remaining = (uint)nCount;
            StructElement* current = pElements;
            if ((uint)nCount > 0U) {
                do {
                    if (remaining < 107374182U) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 107374182U;
                    }
                    uint byteCount = chunk * 20U;
                    if (ReadArchive(ar, (void*)current, byteCount) != byteCount) {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    remaining -= chunk;
                    current = (StructElement*)((int)byteCount + (nint)current);
                } while (remaining > 0U);
            }
        }
    }

    internal static unsafe ControlTarget** GetPointerElement(PointerArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return ((ControlTarget**)(nIndex * 4 + *(int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe ControlTarget** GetPointerElementRef(PointerArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return ((ControlTarget**)(nIndex * 4 + *(int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Clears the element by treating it as a pointer array.
    /// </summary>
    internal static unsafe void ReleasePointers(StructElement* element) {
        ClearPointerArray((PointerArray*)element);
    }

    /// <summary>
    /// Sends WM_PRINT to the window. The device-context handle at CDC offset 4 is passed, or null
    /// when pDC is null, and dwFlags goes through as lParam.
    /// </summary>
    internal static unsafe void SendPaintMessage(CWnd* window, CDC* pDC, uint dwFlags) {
        HDC__* dcHandle;
        if (pDC == null) {
            dcHandle = null;
        }
        else {
            dcHandle = (HDC__*)(*(int*)((nint)pDC + 4));
        }
        // The handle travels in wParam and the flags in lParam, as WM_PRINT expects.
        SendMessageA(*(int*)((nint)window + 32), 791U, dcHandle, (int)dwFlags);
    }

    /// <summary>
    /// Returns the value stored at device-context offset 12.
    /// </summary>
    internal static unsafe int GetSavedDcState(CDC* dc) {
        return *(int*)((nint)dc + 12);
    }

    internal static unsafe tagRECT* AsRectPointer(CRect* rect) {
        return (tagRECT*)rect;
    }

    /// <summary>
    /// Calls BitBlt on the handle at dc offset 4. A null source context becomes a null source
    /// handle.
    /// </summary>
    internal static unsafe int CopyPixels(CDC* dc, int x, int y, int nWidth, int nHeight, CDC* pSrcDC, int xSrc, int ySrc, uint dwRop) {
        HDC__* sourceHandle;
        if (pSrcDC == null) {
            sourceHandle = null;
        }
        else {
            sourceHandle = (HDC__*)(*(int*)((nint)pSrcDC + 4));
        }
        return BitBlt(*(int*)((nint)dc + 4), x, y, nWidth, nHeight, sourceHandle, xSrc, ySrc, dwRop);
    }

    /// <summary>
    /// Writes the negated x and y into result. Each coordinate is read before it is written, so
    /// result may be the same object as point.
    /// </summary>
    internal static unsafe CPoint* NegatePoint(CPoint* point, CPoint* result) {
        *(int*)((nint)result + 0) = -(*(int*)((nint)point + 0));
        *(int*)((nint)result + 4) = -(*(int*)((nint)point + 4));
        return result;
    }

    /// <summary>
    /// Selects the bitmap handle stored at offset 4 into the context. It returns whatever
    /// SelectGdiObject gives back, cast to a bitmap pointer.
    /// </summary>
    internal static unsafe CBitmap* SelectBitmap(CDC* dc, CBitmap* pBitmap) {
        void* bitmapHandle;
        if (pBitmap == null) {
            bitmapHandle = null;
        }
        else {
            bitmapHandle = (void*)*(int*)((nint)pBitmap + 4);
        }
        return (CBitmap*)SelectGdiObject(*(int*)((nint)dc + 4), bitmapHandle);
    }

    internal static unsafe int CreateCompatibleBitmapFor(CBitmap* bitmap, CDC* pDC, int nWidth, int nHeight) {
        // Creates a bitmap compatible with pDC's handle and attaches it to the bitmap object. The
        // result reports whether the attach succeeded.
        return AttachGdiObject((CGdiObject*)bitmap, (void*)CreateCompatibleBitmap(*(int*)((nint)pDC + 4), nWidth, nHeight));
    }

    internal static unsafe CRect* CopyRectTo(CRect* rect, tagRECT* lpSrcRect) {
        CopyRect((tagRECT*)rect, lpSrcRect);
        return rect;
    }

    internal static unsafe int InsertListItem(GListCtrl* list, uint nMask, int nItem, sbyte* lpszItem, uint nState, uint nStateMask, int nImage, int lParam) {
        return InsertListItem((CListCtrl*)list, nMask, nItem, lpszItem, nState, nStateMask, nImage, lParam);
    }

    internal static unsafe uint* GetHelpIds(GPropertyPage* page) {
        return null;
    }

    internal static unsafe void OnValidateData(GValidatingPropertyPage* page, GValidatingDataExchange* pDX) {
    }

    internal static unsafe void OnValidateDataAfter(GValidatingPropertyPage* page, GValidatingDataExchange* pDX) {
    }

    internal static unsafe void ForwardPageInit(GValidatingPropertyPage* page) {
        BasePageInit((GPropertyPage*)page);
    }

    /// <summary>
    /// Ties three control IDs to member controls. The list bound to ID 1183 sits at offset 492, and
    /// its window handle at 492 + 32 = 524 is the one the constants-page code below sends messages
    /// to.
    /// </summary>
    internal static unsafe void BindConstantControls(GDatabaseConstantsPage* page, CDataExchange* pDX) {
        DDX_Control(pDX, 5, (CWnd*)((nint)page + 260));
        DDX_Control(pDX, 4, (CWnd*)((nint)page + 376));
        DDX_Control(pDX, 1183, (CWnd*)((nint)page + 492));
    }

    internal static unsafe AFX_MSGMAP* GetConstantsMessageMap(GDatabaseConstantsPage* page) {
        return ConstantsPageMessageMap();
    }

    /// <summary>
    /// Commits any in-place label edit, then fails if editing is still open. When the page has
    /// changes, it checks the selected constant's value and unit.
    /// </summary>
    internal static unsafe void ValidateInputs(GDatabaseConstantsPage* page, GValidatingDataExchange* pDX) {
        int selected;
        // Asks the list for its label editor with LVM_GETEDITCONTROL. A key-down of Enter sent to
        // that editor ends the edit.
        CEdit* labelEdit = (CEdit*)WindowFromHandle(SendMessageA(*(int*)((nint)page + 524), 4120U, 0U, 0));
        if (labelEdit != null) {
            SendMessageA(*(int*)((nint)labelEdit + 32), 256U, 13U, 0);
        }
        // If an editor is still present after the Enter key, the page refuses to leave.
        if ((nint)WindowFromHandle(SendMessageA(*(int*)((nint)page + 524), 4120U, 0U, 0)) != 0) {
            FailValidation(pDX);
        }
        // The byte at 788 is set only by SetChanged, so unmodified pages skip the value and unit
        // checks.
        if (*(byte*)((nint)page + 788) != 0) {
            // Uses LVM_GETNEXTITEM from -1 with LVNI_SELECTED to find the first selected row; -1
            // means none.
            selected = SendMessageA(*(int*)((nint)page + 524), 4108U, 0xFFFFFFFF, 2);
            if (selected != -1) {
                // IDs 1185 and 1184 are the value edit and unit combo that GetValueEditControl and
                // GetUnitCombo return. Each is passed before its own check.
                PrepareControl((CDataExchange*)pDX, 1185);
                if (!IsValueValid(page, selected)) {
                    FailValidation(pDX);
                }
                PrepareControl((CDataExchange*)pDX, 1184);
                if (!IsUnitValid(page, selected)) {
                    FailValidation(pDX);
                }
            }
        }
    }

    internal static unsafe int InitializePage(GDatabaseConstantsPage* page) {
        // Fills the unit combo and the list's units before the base dialog initialisation runs.
        RefreshConstants(page);
        return BaseInitDialog((CPropertyPage*)page);
    }

    /// <summary>
    /// When a row is selected, it moves focus to the list with WM_NEXTDLGCTL, where lParam 1 marks
    /// wParam as a handle. It then starts label editing on that row with LVM_EDITLABELA.
    /// </summary>
    internal static unsafe void ReselectCurrentConstant(GDatabaseConstantsPage* page) {
        int selected = SendMessageA(*(int*)((nint)page + 524), 4108U, 0xFFFFFFFF, 2);
        if (selected != -1) {
            SendMessageA(*(int*)((nint)page + 32), 40U, (uint)(*(int*)((nint)page + 524)), 1);
            WindowFromHandle(SendMessageA(*(int*)((nint)page + 524), 4119U, (uint)selected, 0));
        }
    }

    internal static unsafe void MarkDirty(GDatabaseConstantsPage* page) {
        SetChanged(page, 1);
    }

    /// <summary>
    /// Without a selected row nothing changes and the page stays unmodified.
    /// </summary>
    internal static unsafe void ApplySelectedUnit(GDatabaseConstantsPage* page) {
        int selected = SendMessageA(*(int*)((nint)page + 524), 4108U, 0xFFFFFFFF, 2);
        if (selected != -1) {
            SetItemUnit(page, selected, GetSelectedUnit(page));
            SetChanged(page, 1);
        }
    }

    /// <summary>
    /// Runs validation when an item is losing its selection: the old state had the selected bit and
    /// the new state does not. The byte at 790 records the outcome and becomes the notification
    /// result.
    /// </summary>
    internal static unsafe void OnListItemChanging(GDatabaseConstantsPage* page, tagNMHDR* pNMHDR, int* pResult) {
        int item;
        GConstant* constant;
        byte valid;
        int selecting;
        // Reads the new state at notification offset 20 and the old state at 24. Bit 2 is the
        // selected bit.
        if ((*(int*)((nint)pNMHDR + 20) & 2) == 0 && (*(int*)((nint)pNMHDR + 24) & 2) != 0) {
            selecting = 1;
        }
        else {
            selecting = 0;
        }
        // Validation is skipped when the byte at 791 is nonzero.
        if ((byte)selecting != 0 && *(byte*)((nint)page + 791) == 0) {
            item = *(int*)((nint)pNMHDR + 12);
            // Both the unit and the value must pass for the item to count as valid. If the unit
            // fails, the value is not checked.
            if (IsUnitValid(page, item) && IsValueValid(page, item)) {
                valid = 1;
            }
            else {
                valid = 0;
            }
            *(byte*)((nint)page + 790) = valid;
            if (valid != 0) {
                // Only a valid item is refreshed. Its shown value and unit are rewritten from the
                // constant stored for that row.
                constant = GetConstantAt((CListCtrl*)((nint)page + 492), item);
                if (constant != null) {
                    SetItemValue(page, item, GetNumericValue(constant, default(GNumericProperty.ConversionType)));
                    SetItemUnit(page, item, GetUnit((GNumericProperty*)constant));
                }
            }
        }
        int* result = pResult;
        int blocked;
        // The result is 1 when the byte at 790 is zero, which blocks the change. The byte is left
        // over from the last validation whenever this event was not a deselection.
        if (*(byte*)((nint)page + 790) == 0) {
            blocked = 1;
        }
        else {
            blocked = 0;
        }
        *result = blocked;
    }

    /// <summary>
    /// Shows the value and unit of an item that has just gained selection, then refreshes the other
    /// controls whatever the event was.
    /// </summary>
    internal static unsafe void OnListItemChanged(GDatabaseConstantsPage* page, tagNMHDR* pNMHDR, int* pResult) {
        GConstant* constant;
        if ((*(int*)((nint)pNMHDR + 20) & 2) != 0 && (*(int*)((nint)pNMHDR + 24) & 2) == 0) {
            constant = GetConstantAt((CListCtrl*)((nint)page + 492), *(int*)((nint)pNMHDR + 12));
            ShowValue(page, GetNumericValue(constant, default(GNumericProperty.ConversionType)));
            SelectUnit(page, GetUnit((GNumericProperty*)constant));
        }
        UpdateControls(page);
        *pResult = 0;
    }

    internal static unsafe CEdit* GetValueEditControl(GDatabaseConstantsPage* page) {
        return (CEdit*)GetDialogItem((CWnd*)page, 1185);
    }

    internal static unsafe CComboBox* GetUnitCombo(GDatabaseConstantsPage* page) {
        return (CComboBox*)GetDialogItem((CWnd*)page, 1184);
    }

    internal static unsafe void OnKeyDownNotify(GDatabaseConstantsPage* page, tagNMHDR* pNMHDR, int* pResult) {
        // Counts the selected rows with LVM_GETSELECTEDCOUNT before acting. The Delete and F2
        // branches both use this same count.
        int selectedCount = SendMessageA(*(int*)((nint)page + 524), 4146U, 0U, 0);
        // Offset 12 holds the virtual key: 46 is Delete and 113 is F2. F2 starts label editing on
        // the first selected row.
        if (*(ushort*)((nint)pNMHDR + 12) == 46 && selectedCount != 0) {
            DeleteSelectedConstant(page);
        }
        if (*(ushort*)((nint)pNMHDR + 12) == 113 && selectedCount != 0) {
            int selected = SendMessageA(*(int*)((nint)page + 524), 4108U, 0xFFFFFFFF, 2);
            WindowFromHandle(SendMessageA(*(int*)((nint)page + 524), 4119U, (uint)selected, 0));
        }
        *pResult = 0;
    }

    /// <summary>
    /// Returns the constant behind the first selected row, or null when no row is selected.
    /// </summary>
    internal static unsafe GConstant* GetSelectedConstant(GDatabaseConstantsPage* page) {
        int selected = SendMessageA(*(int*)((nint)page + 524), 4108U, 0xFFFFFFFF, 2);
        if (selected != -1) {
            return GetConstantAt((CListCtrl*)((nint)page + 492), selected);
        }
        return null;
    }

    /// <summary>
    /// Uses CB_GETCURSEL and CB_GETITEMDATA. The item data holds the unit pointer, and no selection
    /// gives null.
    /// </summary>
    internal static unsafe GUnit* GetSelectedUnit(GDatabaseConstantsPage* page) {
        int selected = SendMessageA(*(int*)((nint)GetUnitCombo(page) + 32), 327U, 0U, 0);
        if (selected != -1) {
            return (GUnit*)SendMessageA(*(int*)((nint)GetUnitCombo(page) + 32), 336U, (uint)selected, 0);
        }
        return null;
    }

    /// <summary>
    /// Searches the combo with a linear scan over item data. It selects the first entry equal to
    /// pUnit with CB_SETCURSEL and re-reads the item count on each pass. If no entry matches, the
    /// current selection is left unchanged.
    /// </summary>
    internal static unsafe void SelectUnit(GDatabaseConstantsPage* page, GUnit* pUnit) {
        int index = 0;
        HWND__* comboHandle;
        CComboBox* combo = GetUnitCombo(page);
        comboHandle = (HWND__*)(*(int*)((nint)combo + 32));
        if (0 < SendMessageA(comboHandle, 326U, 0U, 0)) {
            do {
                if (SendMessageA(*(int*)((nint)GetUnitCombo(page) + 32), 336U, (uint)index, 0) == (nint)pUnit) {
                    SendMessageA(*(int*)((nint)GetUnitCombo(page) + 32), 334U, (uint)index, 0);
                    break;
                }
                index++;
                combo = GetUnitCombo(page);
                comboHandle = (HWND__*)(*(int*)((nint)combo + 32));
            } while (index < SendMessageA(comboHandle, 326U, 0U, 0));
        }
    }

    /// <summary>
    /// Fills the unit combo again and rewrites every row's unit from its constant. It then
    /// restores, for the selected row, the unit that was picked in the combo before the refill.
    /// </summary>
    internal static unsafe void RefreshConstants(GDatabaseConstantsPage* page) {
        int index;
        int count;
        GUnit* unit;
        GDatabaseConstantsPage* list;
        // Captures the combo's unit before FillUnitCombo changes its entries.
        GUnit* selectedUnit = GetSelectedUnit(page);
        FillUnitCombo(page);
        count = SendMessageA(*(int*)((nint)page + 524), 4100U, 0U, 0);
        index = 0;
        if (0 < count) {
            list = (GDatabaseConstantsPage*)((nint)page + 492);
            do {
                unit = GetUnit(GetConstantAt((CListCtrl*)list, index));
                SetItemUnit(page, index, unit);
                index++;
            } while (index < count);
        }
        // With null, this selects only an entry whose item data is zero.
        SelectUnit(page, null);
        int selected = SendMessageA(*(int*)((nint)page + 524), 4108U, 0xFFFFFFFF, 2);
        if (selected != -1) {
            SelectUnit(page, selectedUnit);
            // If the saved unit is no longer in the combo, the row takes whatever entry the combo
            // now has selected, or null.
            SetItemUnit(page, selected, GetSelectedUnit(page));
        }
    }

    /// <summary>
    /// Does nothing while the byte at 789 is set. Otherwise it marks the page changed at 788
    /// whatever bChanged is, and passes bChanged on to the property-page modified flag.
    /// </summary>
    internal static unsafe void SetChanged(GDatabaseConstantsPage* page, int bChanged) {
        if (*(byte*)((nint)page + 789) == 0) {
            *(byte*)((nint)page + 788) = 1;
            SetPageModified((CPropertyPage*)page, bChanged);
        }
    }

    /// <summary>
    /// Sends CB_INSERTSTRING; the return value is the new entry's index.
    /// </summary>
    internal static unsafe int InsertComboString(CComboBox* combo, int nIndex, sbyte* lpszString) {
        return SendMessageA(*(int*)((nint)combo + 32), 330U, (uint)nIndex, lpszString);
    }

    /// <summary>
    /// Sends CB_SETITEMDATA. GetSelectedUnit and SelectUnit later read this value back as a unit
    /// pointer.
    /// </summary>
    internal static unsafe int SetComboItemData(CComboBox* combo, int nIndex, uint dwItemData) {
        return SendMessageA(*(int*)((nint)combo + 32), 337U, (uint)nIndex, (int)dwItemData);
    }

    internal static unsafe void ResetComboContent(CComboBox* combo) {
        SendMessageA(*(int*)((nint)combo + 32), 331U, 0U, 0);
    }

    internal static unsafe CEdit* GetItemEdit(CListCtrl* list, int nItem) {
        return (CEdit*)WindowFromHandle(SendMessageA(*(int*)((nint)list + 32), 4119U, (uint)nItem, 0));
    }

    /// <summary>
    /// Sends WM_NEXTDLGCTL with the control's handle and lParam 1, so the dialog moves focus to
    /// that exact control.
    /// </summary>
    internal static unsafe void SetFocusControl(CDialog* dialog, CWnd* pWndCtrl) {
        SendMessageA(*(int*)((nint)dialog + 32), 40U, (uint)(*(int*)((nint)pWndCtrl + 32)), 1);
    }

    internal static unsafe CEdit* GetEditControl(CListCtrl* list) {
        return (CEdit*)WindowFromHandle(SendMessageA(*(int*)((nint)list + 32), 4120U, 0U, 0));
    }

    /// <summary>
    /// Binds ten controls. The list at offset 1096 (ID 1122) has its handle at 1128, and the list
    /// at 1380 (ID 1140) has its handle at 1412. The discrete-page handlers message those handles.
    /// </summary>
    internal static unsafe void BindDiscreteControls(GDatabaseDiscretesPage* page, CDataExchange* pDX) {
        DDX_Control(pDX, 1124, (CWnd*)((nint)page + 284));
        DDX_Control(pDX, 1559, (CWnd*)((nint)page + 168));
        DDX_Control(pDX, 1312, (CWnd*)((nint)page + 400));
        DDX_Control(pDX, 1125, (CWnd*)((nint)page + 516));
        DDX_Control(pDX, 1127, (CWnd*)((nint)page + 632));
        DDX_Control(pDX, 1178, (CWnd*)((nint)page + 748));
        DDX_Control(pDX, 1179, (CWnd*)((nint)page + 864));
        DDX_Control(pDX, 1180, (CWnd*)((nint)page + 980));
        DDX_Control(pDX, 1140, (CWnd*)((nint)page + 1380));
        DDX_Control(pDX, 1122, (CWnd*)((nint)page + 1096));
    }

    internal static unsafe AFX_MSGMAP* GetDiscretesMessageMap(GDatabaseDiscretesPage* page) {
        return DiscretesPageMessageMap();
    }

    /// <summary>
    /// Works like ReselectCurrentConstant, but for the list whose handle is at offset 1128.
    /// </summary>
    internal static unsafe void RefreshDiscreteEdit(GDatabaseDiscretesPage* page) {
        int selected = SendMessageA(*(int*)((nint)page + 1128), 4108U, 0xFFFFFFFF, 2);
        if (selected != -1) {
            SendMessageA(*(int*)((nint)page + 32), 40U, (uint)(*(int*)((nint)page + 1128)), 1);
            WindowFromHandle(SendMessageA(*(int*)((nint)page + 1128), 4119U, (uint)selected, 0));
        }
    }

    /// <summary>
    /// When an item loses focus (bit 1 set in the old state, clear in the new), an open label edit
    /// on the list at 1412 is committed with Enter. The result is 1 while an editor still exists.
    /// </summary>
    internal static unsafe void OnDiscreteItemChanged(GDatabaseDiscretesPage* page, tagNMHDR* pNMHDR, int* pResult) {
        *pResult = 0;
        CEdit* labelEdit;
        if ((*(int*)((nint)pNMHDR + 24) & 1) != 0 && (*(int*)((nint)pNMHDR + 20) & 1) == 0) {
            labelEdit = (CEdit*)WindowFromHandle(SendMessageA(*(int*)((nint)page + 1412), 4120U, 0U, 0));
            if (labelEdit != null) {
                SendMessageA(*(int*)((nint)labelEdit + 32), 256U, 13U, 0);
            }
        }
        int stillEditing;
        if ((nint)WindowFromHandle(SendMessageA(*(int*)((nint)page + 1412), 4120U, 0U, 0)) == 0) {
            stillEditing = 0;
        }
        else {
            stillEditing = 1;
        }
        int result = stillEditing;
        *pResult = result;
    }
}
