/*
 * Helpers for a tree view and its label editing, 2-D triangulation geometry, pooled node lists,
 * fixed-size array serialization, and several unit dialogs, all as static functions over raw
 * object pointers at fixed byte offsets. The tree view functions run before or around the base
 * view and window handlers, reading a handle that UpdateTreeHandle caches at +168 and a timer id
 * at +400. The geometry functions read each vertex as x at +0 and y at +8 in a 32-byte record,
 * with three records per triangle and two per edge. The pools share one layout: head +4, tail +8,
 * count +12, free list +16 and block chain +20, with each node's next link at +0 and its payload
 * at +8.
 */
using ATL;
using System;

internal static unsafe partial class Module1
{
    /// <summary>
    /// Allocates 404 bytes and constructs a tree view in them, returning null when the allocation
    /// returns null. The constructed flag is set only after the constructor returns, so if it
    /// throws, the finally block passes the raw block to the unwind helper to be freed and nothing
    /// leaks.
    /// </summary>
    internal static CObject* CreateTreeView()
    {
        GTreeView* memory = (GTreeView*)@new(404u);
        bool constructed = false;
        GTreeView* view;
        try
        {
            if (memory != null)
                view = ConstructTreeView(memory);
            else
                view = null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
        }
        return (CObject*)view;
    }

    /// <summary>
    /// Returns the runtime class record of the tree view; the object argument is not needed for it.
    /// </summary>
    internal static CRuntimeClass* GetTreeViewClass()
    {
        return GetTreeViewRuntimeClass();
    }

    /// <summary>
    /// The same message map comes back for every tree view, because the treeView argument is
    /// ignored.
    /// </summary>
    internal static AFX_MSGMAP* GetTreeViewMessageMap(GTreeView* treeView)
    {
        return GetTreeViewThisMessageMap();
    }

    /// <summary>
    /// Runs the tree's own button-down handling first, then the default window procedure, so the
    /// control still sees the click after the custom logic.
    /// </summary>
    internal static void ForwardLeftButtonDown(GTreeView* treeView, uint nFlags, CPoint point)
    {
        OnTreeLeftButtonDown(treeView, nFlags, point);
        CallDefaultWindowProc((CWnd*)treeView);
    }

    /// <summary>
    /// ORs 11 into the int at +128 before the base pre-create runs, so the base sees those bits and
    /// any bits already set there stay set. The base result is returned unchanged.
    /// </summary>
    internal static int ConfigureWindowStyle(GTreeView* treeView, tagCREATESTRUCTA* cs)
    {
        *(int*)((nint)treeView + 128) |= 11;
        return TreeViewPreCreateWindow((CTreeView*)treeView, cs);
    }

    /// <summary>
    /// Caches the window handle from +32 into +168. HandleBeginLabelEdit later sends its messages
    /// to the handle at +168, so this must run before the base initial update and before any label
    /// edit.
    /// </summary>
    internal static void UpdateTreeHandle(GTreeView* treeView)
    {
        HWND__* hWnd;
        if (treeView == null)
            hWnd = null;
        else
            hWnd = *(HWND__**)((nint)treeView + 32);
        *(HWND__**)((nint)treeView + 168) = hWnd;
        ViewOnInitialUpdate((CView*)treeView);
    }

    /// <summary>
    /// The byte at +132 works as a one-shot veto. When it is set, the edit is refused and the flag
    /// is cleared, so only the next label edit is blocked.
    /// </summary>
    internal static void HandleBeginLabelEdit(GTreeView* treeView, tagNMHDR* pNMHDR, int* pResult)
    {
        // Normal path: the window whose handle message 4367 returns is read into the string at
        // +324, a 124-byte edit wrapper is built around the tree control at +136 and kept at +328,
        // and that wrapper is attached to the same window. Result 0 lets the edit go ahead.
        if (*(byte*)((nint)treeView + 132) == 0)
        {
            ReadWindowText(
                WindowFromHandle((HWND__*)SendMessageA(*(HWND__**)((nint)treeView + 168), 4367u, 0u, 0)),
                (NativeStringBuffer*)((nint)treeView + 324));
            // Same guarded allocation as CreateTreeView. If construction throws, the block is
            // freed and +328 is left as it was.
            GTreeEdit* editPtr = (GTreeEdit*)@new(124u);
            bool constructed = false;
            GTreeEdit* editControl;
            try
            {
                if (editPtr != null)
                {
                    editControl = ConstructTreeEdit(editPtr, (CTreeCtrl*)((nint)treeView + 136));
                }
                else
                {
                    editControl = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)editPtr);
                }
            }
            *(GTreeEdit**)((nint)treeView + 328) = editControl;
            // Message 4367 is sent again to get the window the wrapper subclasses, and a null
            // wrapper object gives a null handle.
            var editControlHandle = (CEdit*)WindowFromHandle((HWND__*)SendMessageA(*(HWND__**)((nint)treeView + 168), 4367u, 0u, 0));
            HWND__* hEdit;
            if (editControlHandle == null)
                hEdit = null;
            else
                hEdit = *(HWND__**)((nint)editControlHandle + 32);
            SubclassEditWindow(*(GTreeEdit**)((nint)treeView + 328), hEdit);
            *pResult = 0;
        }
        else
        {
            *pResult = 1;
            *(sbyte*)((nint)treeView + 132) = 0;
        }
    }

    /// <summary>
    /// When the base create reports -1 the drop target at +332 is never registered. Otherwise
    /// registration always follows, and the function returns 0 even though the registration result
    /// is not checked.
    /// </summary>
    internal static int RegisterDropTargetOnCreate(GTreeView* treeView, tagCREATESTRUCTA* lpCreateStruct)
    {
        if (ViewOnCreate((CView*)treeView, lpCreateStruct) == -1)
            return -1;
        RegisterDropTarget((COleDropTarget*)((nint)treeView + 332), (CWnd*)treeView);
        return 0;
    }

    /// <summary>
    /// Kills the timer held at +400, if any, and zeroes the field so a later stop finds 0 and skips
    /// KillTimer. It then calls the base drag-leave handler.
    /// </summary>
    internal static void OnDestroyStopTimer(GTreeView* treeView)
    {
        var timerId = (uint)*(int*)((nint)treeView + 400);
        if (timerId != 0)
        {
            KillTimer(*(HWND__**)((nint)treeView + 32), timerId);
            *(int*)((nint)treeView + 400) = 0;
        }
        ViewOnDragLeave((CView*)treeView);
    }

    /// <summary>
    /// Cancels the pending timer the same way, then returns the base drag-over result as the drop
    /// effect.
    /// </summary>
    internal static int HandleDragOverStopTimer(GTreeView* treeView, COleDataObject* pDataObject, uint dropEffect, CPoint point)
    {
        var timerId = (uint)*(int*)((nint)treeView + 400);
        if (timerId != 0)
        {
            KillTimer(*(HWND__**)((nint)treeView + 32), timerId);
            *(int*)((nint)treeView + 400) = 0;
        }
        return ViewOnDragOver((CView*)treeView, pDataObject, dropEffect, point);
    }

    /// <summary>
    /// Timer ids 1 and 2 each send message 277 to the view's own window with wParam set to id minus
    /// one, so id 1 sends 0 and id 2 sends 1. Any other id sends nothing, and every id falls
    /// through to the default window procedure.
    /// </summary>
    internal static void OnAutoScrollTimer(GTreeView* treeView, uint nIDEvent)
    {
        if (nIDEvent == 1 || nIDEvent == 2) SendMessageA(*(HWND__**)((nint)treeView + 32), 277u, (ushort)(nIDEvent - 1), 0);
        CallDefaultWindowProc((CWnd*)treeView);
    }

    /// <summary>
    /// The forwarders ignore their arguments and let the default window procedure handle the
    /// current message.
    /// </summary>
    internal static void ForwardMouseMove(GTreeView* treeView, uint nFlags, CPoint point)
    {
        CallDefaultWindowProc((CWnd*)treeView);
    }

    internal static void ForwardRightButtonUp(GTreeView* treeView, uint nFlags, CPoint point)
    {
        CallDefaultWindowProc((CWnd*)treeView);
    }

    internal static void ForwardKeyDown(GTreeView* treeView, uint nChar, uint nRepCnt, uint nFlags)
    {
        CallDefaultWindowProc((CWnd*)treeView);
    }

    internal static void ForwardLeftButtonUp(CWnd* wnd, uint nFlags, CPoint point)
    {
        CallDefaultWindowProc(wnd);
    }

    internal static void ForwardLeftButtonDoubleClick(CWnd* wnd, uint nFlags, CPoint point)
    {
        CallDefaultWindowProc(wnd);
    }

    internal static void ResetControlView(CTreeView* view)
    {
        ResetCtrlView((CCtrlView*)view);
    }

    /// <summary>
    /// Compares edges without regard to direction: A–B matches A–B or B–A. Vertices are at +0 and
    /// +32 of the edge.
    /// </summary>
    internal static bool AreEdgesEqual(GEdge* edge, GEdge* Other)
    {
        GVertex* edgeA = (GVertex*)edge;
        GVertex* edgeB = (GVertex*)((nint)edge + 32);
        GVertex* otherA = (GVertex*)Other;
        GVertex* otherB = (GVertex*)((nint)Other + 32);
        if (AreVerticesEqual(edgeA, otherA) && AreVerticesEqual(edgeB, otherB) || AreVerticesEqual(edgeB, otherA) && AreVerticesEqual(edgeA, otherB))
            return true;
        return false;
    }

    /// <summary>
    /// Compares only x (+0) and y (+8) with exact double equality, so a point that differs by
    /// rounding error counts as a different vertex, and the range data from +16 on is ignored.
    /// </summary>
    internal static bool AreVerticesEqual(GVertex* vertex, GVertex* Other)
    {
        if (*(double*)Other == *(double*)vertex && *(double*)((nint)Other + 8) == *(double*)((nint)vertex + 8))
            return true;
        return false;
    }

    /// <summary>
    /// Resets the range record embedded at +16 of the vertex and returns the same pointer so the
    /// call can be chained.
    /// </summary>
    internal static GVertex* ExtendVertexRange(GVertex* vertex)
    {
        InitializeRange((GRangeD*)((nint)vertex + 16));
        return vertex;
    }

    /// <summary>
    /// Determinant of a 3×3 row-major matrix by cofactor expansion along the first row. Example:
    /// the identity gives (1·1−0)·1 − 0 + 0 = 1.
    /// </summary>
    internal static double Determinant(double* mat)
    {
        return 
            (mat[4] * mat[8] - mat[5] * mat[7]) * *mat - 
            (mat[3] * mat[8] - mat[5] * mat[6]) * mat[1] + 
            (mat[7] * mat[3] - mat[6] * mat[4]) * mat[2];
    }

    /// <summary>
    /// Writes the adjugate of ma divided by its determinant into mr. If |det| is below 0.0005, mr
    /// is left untouched and no error is reported, so callers cannot tell a skipped inverse from
    /// old data. Example: diag(2,2,2) has det 8, and mr[0] = (2·2−0)/8 = 0.5.
    /// </summary>
    internal static void Inverse(double* mr, double* ma)
    {
        var det = Determinant(ma);
        if (Math.Abs(det) < 0.0005) return;
        *mr = (ma[4] * ma[8] - ma[5] * ma[7]) / det;
        mr[1] = -(ma[8] * ma[1] - ma[7] * ma[2]) / det;
        mr[2] = (ma[5] * ma[1] - ma[4] * ma[2]) / det;
        mr[3] = -(ma[8] * ma[3] - ma[5] * ma[6]) / det;
        mr[4] = (ma[8] * ma[0] - ma[6] * ma[2]) / det;
        mr[5] = -(ma[5] * ma[0] - ma[3] * ma[2]) / det;
        mr[6] = (ma[7] * ma[3] - ma[4] * ma[6]) / det;
        mr[7] = -(ma[7] * ma[0] - ma[6] * ma[1]) / det;
        mr[8] = (ma[4] * ma[0] - ma[3] * ma[1]) / det;
    }

    /// <summary>
    /// Resets the range record of each of the three 32-byte vertices in the triangle (at +16, +48
    /// and +80).
    /// </summary>
    internal static GTriangle* ExtendTriangleRanges(GTriangle* triangle)
    {
        InitializeRange((GRangeD*)((nint)triangle + 16));
        InitializeRange((GRangeD*)((nint)triangle + 48));
        InitializeRange((GRangeD*)((nint)triangle + 80));
        return triangle;
    }

    /// <summary>
    /// Resets the range records of the edge's two vertices, at +16 and +48.
    /// </summary>
    internal static GEdge* ExtendEdgeRanges(GEdge* edge)
    {
        InitializeRange((GRangeD*)((nint)edge + 16));
        InitializeRange((GRangeD*)((nint)edge + 48));
        return edge;
    }

    /// <summary>
    /// Finds the circumcenter as the meeting point of the perpendicular bisectors of AB and BC,
    /// then tests whether the point lies within the squared circumradius. Boundary points count as
    /// inside. The interpolator argument is not used.
    /// </summary>
    internal static bool IsPointInCircumcircle(GTriangleInterpolator* interpolator, GVertex* Point, GTriangle* Triangle)
    {
        double ax = *(double*)Triangle;
        double ay = *(double*)((nint)Triangle + 8);
        double bx = *(double*)((nint)Triangle + 32);
        double by = *(double*)((nint)Triangle + 40);
        double cx = *(double*)((nint)Triangle + 64);
        double cy = *(double*)((nint)Triangle + 72);
        // If A, B and C share nearly the same y, both chord slopes would divide by zero, so the
        // triangle is treated as having no circle and the result is false.
        if (Math.Abs(ay - by) < 0.000001 && Math.Abs(by - cy) < 0.000001)
            return false;
        double centerX;
        double centerY;
        double deltaX, deltaY;
        // If AB is horizontal, its bisector is the vertical line x = (ax+bx)/2, and y comes from
        // the bisector of BC. Example: A(0,0), B(2,0), C(0,2) gives center (1,1) and radius² 2, so
        // the point (1,1) is inside.
        if (Math.Abs(ay - by) < 0.000001)
        {
            centerX = (bx + ax) * 0.5;
            centerY = -(((cx - bx) / (cy - by)) * (centerX - (cx + bx) * 0.5)) + (cy + by) * 0.5;
        }
        else if (Math.Abs(by - cy) < 0.000001)
        {
            centerX = (cx + bx) * 0.5;
            centerY = -(((bx - ax) / (by - ay)) * (centerX - (bx + ax) * 0.5)) + (by + ay) * 0.5;
        }
        else
        {
            // Both chords are slanted, so the two bisectors, with slopes −Δx/Δy, are intersected
            // directly. The guards above make sure both Δy values are nonzero.
            var chordSlope1 = -((bx - ax) / (by - ay));
            var chordSlope2 = -((cx - bx) / (cy - by));
            var chord1MidX = (bx + ax) * 0.5;
            var chord1MidY = (by + ay) * 0.5;
            centerX = (chord1MidX * chordSlope1 - (cx + bx) * 0.5 * chordSlope2 + (cy + by) * 0.5 - chord1MidY) / (chordSlope1 - chordSlope2);
            centerY = (centerX - chord1MidX) * chordSlope1 + chord1MidY;
        }
        // The radius is measured to B, but any vertex would do because all three lie on the
        // circle.
        deltaX = bx - centerX;
        deltaY = by - centerY;
        var radiusSquared = deltaY * deltaY + deltaX * deltaX;
        deltaX = *(double*)Point - centerX;
        deltaY = *(double*)((nint)Point + 8) - centerY;
        if (deltaY * deltaY + deltaX * deltaX <= radiusSquared)
            return true;
        return false;
    }

    /// <summary>
    /// The point is inside when it is on the non-negative side of all three directed edges 1→2, 2→3
    /// and 3→1. Points on an edge count as inside. In a y-up plane this matches vertices in
    /// clockwise order. The third test is skipped when the first already fails.
    /// </summary>
    internal static bool IsPointInTriangle(GTriangleInterpolator* interpolator, GVertex* Point, GTriangle* Triangle)
    {
        var triCP1 = (GVertex*)Triangle;
        var triCP2 = (GVertex*)((nint)Triangle + 32);
        if (ComputeEdgeOrientation(interpolator, Point, triCP1, triCP2) >= 0)
        {
            var triCP3 = (GVertex*)((nint)Triangle + 64);
            if (ComputeEdgeOrientation(interpolator, Point, triCP2, triCP3) >= 0 && 
                ComputeEdgeOrientation(interpolator, Point, triCP3, triCP1) >= 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Computes the cross product (p2−p1)×(P−p1) and maps its sign: positive (P to the left of
    /// p1→p2) gives −1, zero (collinear) gives 0 and negative gives 1. Example: p1(0,0), p2(1,0),
    /// P(0,1) gives cross 1, so the result is −1.
    /// </summary>
    internal static int ComputeEdgeOrientation(GTriangleInterpolator* interpolator, GVertex* Point, GVertex* p1, GVertex* p2)
    {
        var cross = (*(double*)((nint)Point + 8) - *(double*)((nint)p1 + 8)) * (*(double*)p2 - *(double*)p1)
            - (*(double*)((nint)p2 + 8) - *(double*)((nint)p1 + 8)) * (*(double*)Point - *(double*)p1);
        if (cross > 0)
            return -1;
        if (cross == 0)
            return 0;
        return 1;
    }

    /// <summary>
    /// Empties the triangle list by zeroing head, tail, count and free list, then freeing the whole
    /// block chain. After this, every node and position handed out earlier points into freed
    /// memory.
    /// </summary>
    internal static void ResetNodePool(TrianglePool* pool)
    {
        var cNode = *(TrianglePool.CNode**)((nint)pool + 4);
        while (cNode != null)
            cNode = *(TrianglePool.CNode**)cNode;
        *(int*)((nint)pool + 12) = 0;
        *(int*)((nint)pool + 16) = 0;
        *(int*)((nint)pool + 8) = 0;
        *(int*)((nint)pool + 4) = 0;
        FreePlexChain(*(CPlex**)((nint)pool + 20));
        *(int*)((nint)pool + 20) = 0;
    }

    /// <summary>
    /// The head position is the first node pointer, and it is null when the list is empty.
    /// </summary>
    internal static __POSITION* GetTriangleHeadPosition(TrianglePool* pool)
    {
        return *(__POSITION**)((nint)pool + 4);
    }

    /// <summary>
    /// A position is a node pointer. The call moves it to the node's next link at +0, which becomes
    /// null after the last node, and returns the payload at +8. The caller must not pass a null
    /// position.
    /// </summary>
    internal static GTriangle* GetNextTriangle(TrianglePool* pool, __POSITION** rPosition)
    {
        var cNode = (TrianglePool.CNode*)*rPosition;
        *rPosition = *(__POSITION**)cNode;
        return (GTriangle*)((nint)cNode + 8);
    }

    /// <summary>
    /// Same reset as the triangle pool, applied to the edge pool's fields.
    /// </summary>
    internal static void ResetEdgeNodePool(EdgePool* pool)
    {
        var cNode = *(EdgePool.CNode**)((nint)pool + 4);
        while (cNode != null)
            cNode = *(EdgePool.CNode**)cNode;
        *(int*)((nint)pool + 12) = 0;
        *(int*)((nint)pool + 16) = 0;
        *(int*)((nint)pool + 8) = 0;
        *(int*)((nint)pool + 4) = 0;
        FreePlexChain(*(CPlex**)((nint)pool + 20));
        *(int*)((nint)pool + 20) = 0;
    }

    internal static __POSITION* GetEdgeHeadPosition(EdgePool* pool)
    {
        return *(__POSITION**)((nint)pool + 4);
    }

    /// <summary>
    /// The tail position is used with GetPreviousEdge for walking the list backward.
    /// </summary>
    internal static __POSITION* GetEdgeTailPosition(EdgePool* pool)
    {
        return *(__POSITION**)((nint)pool + 8);
    }

    internal static GEdge* GetNextEdge(EdgePool* pool, __POSITION** rPosition)
    {
        var cNode = (EdgePool.CNode*)*rPosition;
        *rPosition = *(__POSITION**)cNode;
        return (GEdge*)((nint)cNode + 8);
    }

    /// <summary>
    /// Moves backward through the prev link at +4 of the node, the counterpart of GetNextEdge.
    /// </summary>
    internal static GEdge* GetPreviousEdge(EdgePool* pool, __POSITION** rPosition)
    {
        var cNode = (EdgePool.CNode*)*rPosition;
        *rPosition = *(__POSITION**)((nint)cNode + 4);
        return (GEdge*)((nint)cNode + 8);
    }

    /// <summary>
    /// Pushes the node onto the free list through its link at +0 and decrements the count. When the
    /// count reaches zero, the whole pool is reset and its blocks are freed, so even the nodes on
    /// the free list become invalid.
    /// </summary>
    internal static void ReleaseTriangleNode(TrianglePool* pool, TrianglePool.CNode* pNode)
    {
        *(TrianglePool.CNode**)pNode = *(TrianglePool.CNode**)((nint)pool + 16);
        *(TrianglePool.CNode**)((nint)pool + 16) = pNode;
        *(int*)((nint)pool + 12) -= 1;
        if (*(int*)((nint)pool + 12) == 0)
            ResetNodePool(pool);
    }

    /// <summary>
    /// Copies triangles as raw 96-byte records in both directions. When bit 0 of the archive mode
    /// at +24 is clear the data is written, and when it is set the data is read. A zero count with
    /// a null pointer is allowed and does nothing.
    /// </summary>
    internal static void SerializeTriangles(CArchive* ar, GTriangle* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        // Chunks are capped so that chunk × 96 = 2,147,483,616 bytes stays below 2^31. Example: 3
        // triangles make a single 288-byte chunk.
        const uint maxChunk = 22369621;
        const uint size = 96;
        uint remaining = (uint)nCount;
        GTriangle* current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < maxChunk)
                        chunk = remaining;
                    else
                        chunk = maxChunk;
                    uint chunkSize = chunk * size;
                    ArchiveWrite(ar, (void*)current, chunkSize);
                    remaining -= chunk;
                    current = (GTriangle*)((nint)current + (nint)chunkSize);
                }
                while (remaining > 0);
            }
        }
        else
        {
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < maxChunk)
                        chunk = remaining;
                    else
                        chunk = maxChunk;
                    uint chunkSize = chunk * size;
                    // A short read throws an archive exception. Records already read before the
                    // failing chunk stay in the buffer.
                    if (ArchiveRead(ar, (void*)current, chunkSize) != chunkSize)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (GTriangle*)((nint)current + (nint)chunkSize);
                }
                while (remaining > 0);
            }
        }
    }

    /// <summary>
    /// The edge-pool counterpart of ReleaseTriangleNode: the node goes onto the free list, and the
    /// pool is reset when the count reaches zero.
    /// </summary>
    internal static void ReleaseEdgeNode(EdgePool* pool, EdgePool.CNode* pNode)
    {
        *(EdgePool.CNode**)pNode = *(EdgePool.CNode**)((nint)pool + 16);
        *(EdgePool.CNode**)((nint)pool + 16) = pNode;
        *(int*)((nint)pool + 12) -= 1;
        if (*(int*)((nint)pool + 12) == 0)
            ResetEdgeNodePool(pool);
    }

    /// <summary>
    /// Same scheme as SerializeTriangles with 64-byte edge records. The cap of 33,554,431 keeps
    /// each chunk at 2,147,483,584 bytes, below 2^31.
    /// </summary>
    internal static void SerializeEdges(CArchive* ar, GEdge* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 33554431;
        const uint size = 64;
        uint remaining = (uint)nCount;
        GEdge* current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < maxChunk)
                        chunk = remaining;
                    else
                        chunk = maxChunk;
                    uint chunkSize = chunk * size;
                    ArchiveWrite(ar, (void*)current, chunkSize);
                    remaining -= chunk;
                    current = (GEdge*)((nint)current + (nint)chunkSize);
                }
                while (remaining > 0);
            }
        }
        else
        {
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < maxChunk)
                        chunk = remaining;
                    else
                        chunk = maxChunk;
                    uint chunkSize = chunk * size;
                    if (ArchiveRead(ar, (void*)current, chunkSize) != chunkSize)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (GEdge*)((nint)current + (nint)chunkSize);
                }
                while (remaining > 0);
            }
        }
    }

    /// <summary>
    /// Binds control 1214 to the member at +200 and control 6067 to +316, and exchanges the text of
    /// 6067 with the string at +432.
    /// </summary>
    internal static void ExchangeBuilderDialogData(GUnitBuilderDialog* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1214, (CWnd*)((nint)dialog + 200));
        DDX_Control(pDX, 6067, (CWnd*)((nint)dialog + 316));
        DDX_Text(pDX, 6067, (NativeStringBuffer*)((nint)dialog + 432));
    }

    internal static AFX_MSGMAP* GetBuilderDialogMessageMap(GUnitBuilderDialog* dialog)
    {
        return GetBuilderDialogThisMessageMap();
    }

    /// <summary>
    /// Runs the base dialog setup and sets flag 128 before populating, then sets the byte at +197
    /// to 1. Returning 1 leaves the initial focus to the system.
    /// </summary>
    internal static int InitializeBuilderDialog(GUnitBuilderDialog* dialog)
    {
        InitializeBaseDialog((GDialog*)dialog);
        SetBaseDialogFlags((GDialog*)dialog, 128u);
        *(sbyte*)((nint)dialog + 197) = 1;
        PopulateBuilderDialog(dialog);
        return 1;
    }

    /// <summary>
    /// Empties the string that is bound to control 6067, then copies members to controls, so the
    /// edit field is cleared on screen.
    /// </summary>
    internal static void DisableBuilderControls(GUnitBuilderDialog* dialog)
    {
        EmptyString((ConstStringBuffer*)((nint)dialog + 432));
        UpdateDialogData((CWnd*)dialog, 0);
    }

    /// <summary>
    /// Sends message 244 with wParam 0 to control id, then asks the dialog itself with message
    /// 1024. If the reply's high word is 21323 and its low word is nonzero, the low word is taken
    /// as a control id and that control gets 244 with wParam 1. Example: a reply of 0x534B0451
    /// targets control 1105.
    /// </summary>
    internal static void SelectUnitButton(GUnitBuilderDialog* dialog, int id)
    {
        var cButton = (CButton*)GetDialogItem((CWnd*)dialog, id);
        if (cButton != null)
            SendMessageA(*(HWND__**)((nint)cButton + 32), 244u, 0u, 1);
        uint defaultId = (uint)SendMessageA(*(HWND__**)((nint)dialog + 32), 1024u, 0u, 0);
        ushort lastSelection = (ushort)defaultId;
        if ((ushort)(defaultId >> 16) == 21323 && lastSelection != 0)
        {
            cButton = (CButton*)GetDialogItem((CWnd*)dialog, lastSelection);
            if (cButton != null)
                SendMessageA(*(HWND__**)((nint)cButton + 32), 244u, 1u, 1);
        }
    }

    /// <summary>
    /// Applies the current unit, then moves focus back to the edit control at +316.
    /// </summary>
    internal static void RefreshBuilderOptions(GUnitBuilderDialog* dialog)
    {
        ApplyBuilderUnit(dialog);
        SetWindowFocus((CWnd*)((nint)dialog + 316));
    }

    /// <summary>
    /// Applies the unit, then moves the button state to 6069 through SelectUnitButton.
    /// </summary>
    internal static void ApplyBuilderDefaults(GUnitBuilderDialog* dialog)
    {
        ApplyBuilderUnit(dialog);
        SelectUnitButton(dialog, 6069);
        SetWindowFocus((CWnd*)((nint)dialog + 316));
    }

    /// <summary>
    /// Clears the text first, then applies the same button handling for 1131.
    /// </summary>
    internal static void ResetBuilderToDefaults(GUnitBuilderDialog* dialog)
    {
        DisableBuilderControls(dialog);
        SelectUnitButton(dialog, 1131);
        SetWindowFocus((CWnd*)((nint)dialog + 316));
    }

    /// <summary>
    /// Returns the raw reply to message 1024, which SelectUnitButton splits into a high word and a
    /// low word.
    /// </summary>
    internal static uint GetCurrentSelectionIndex(CDialog* dialog)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)dialog + 32), 1024u, 0u, 0);
    }

    internal static AFX_MSGMAP* GetConversionsDialogMessageMap(GUnitConversionsDialog* dialog)
    {
        return GetConversionsDialogThisMessageMap();
    }

    /// <summary>
    /// The radio group starting at 1275 stores its selected index in the int at +548, which
    /// UpdateConversionControlStates reads.
    /// </summary>
    internal static void ExchangeConversionsDialogData(GUnitConversionsDialog* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1309, (CWnd*)((nint)dialog + 200));
        DDX_Control(pDX, 1409, (CWnd*)((nint)dialog + 316));
        DDX_Control(pDX, 1011, (CWnd*)((nint)dialog + 432));
        DDX_Radio(pDX, 1275, (int*)((nint)dialog + 548));
        DDX_Text(pDX, 1307, (NativeStringBuffer*)((nint)dialog + 552));
        DDX_Text(pDX, 1308, (NativeStringBuffer*)((nint)dialog + 556));
        DDX_Text(pDX, 1310, (NativeStringBuffer*)((nint)dialog + 560));
    }

    /// <summary>
    /// Reads the controls into members first so the radio index at +548 is current. Then it enables
    /// controls by index: 0 disables all three, 1 enables +316 and +432, and 2 enables only +200.
    /// Any other value leaves the states as they are. Members are written back to the controls at
    /// the end.
    /// </summary>
    internal static void UpdateConversionControlStates(GUnitConversionsDialog* dialog)
    {
        UpdateDialogData((CWnd*)dialog, 1);
        switch (*(int*)((nint)dialog + 548))
        {
            case 0:
                EnableWindowControl((CWnd*)((nint)dialog + 200), 0);
                EnableWindowControl((CWnd*)((nint)dialog + 316), 0);
                EnableWindowControl((CWnd*)((nint)dialog + 432), 0);
                break;
            case 1:
                EnableWindowControl((CWnd*)((nint)dialog + 200), 0);
                EnableWindowControl((CWnd*)((nint)dialog + 316), 1);
                EnableWindowControl((CWnd*)((nint)dialog + 432), 1);
                break;
            case 2:
                EnableWindowControl((CWnd*)((nint)dialog + 200), 1);
                EnableWindowControl((CWnd*)((nint)dialog + 316), 0);
                EnableWindowControl((CWnd*)((nint)dialog + 432), 0);
                break;
            default:
                break;
        }
        UpdateDialogData((CWnd*)dialog, 0);
    }

    /// <summary>
    /// The dialog closes only when validation succeeds; otherwise it stays open.
    /// </summary>
    internal static void OnConversionsOk(GUnitConversionsDialog* dialog)
    {
        if (ValidateConversions(dialog))
            DialogOnOK((CDialog*)dialog);
    }

    /// <summary>
    /// Returns a pointer into the unit itself at +72, not a separate object, so it stays valid only
    /// as long as the unit does.
    /// </summary>
    internal static GCombinedUnit* GetCombinedUnit(GUnit* unit)
    {
        return (GCombinedUnit*)((nint)unit + 72);
    }

    internal static void ExchangeEquivalenceDialogData(GUnitEquivalenceDialog* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1011, (CWnd*)((nint)dialog + 200));
        DDX_Control(pDX, 1311, (CWnd*)((nint)dialog + 316));
        DDX_Text(pDX, 1310, (NativeStringBuffer*)((nint)dialog + 600));
    }

    internal static AFX_MSGMAP* GetEquivalenceDialogMessageMap(GUnitEquivalenceDialog* dialog)
    {
        return GetEquivalenceDialogThisMessageMap();
    }

    /// <summary>
    /// Stores the pointer at +4 and always reports success.
    /// </summary>
    internal static bool SetUnits(GUnitMatch* unitMatch, GUnits* pUnits)
    {
        *(GUnits**)((nint)unitMatch + 4) = pUnits;
        return true;
    }

    /// <summary>
    /// Two units match when their ints at +8 are equal. The matcher object plays no part in the
    /// comparison.
    /// </summary>
    internal static bool HaveSameIdentity(GUnitMatch* unitMatch, GUnit* pUnitOne, GUnit* pUnitTwo)
    {
        return *(int*)((nint)pUnitOne + 8) == *(int*)((nint)pUnitTwo + 8);
    }

    /// <summary>
    /// Looks up the external id in the map at +12. The result is true only when the key is present,
    /// and the out value is written by the lookup.
    /// </summary>
    internal static bool TryGetInternalUnitIdentity(GUnitMatchAcrossDatabases* unitMatch, int ExternalUnitIdentity, int* InternalUnitIdentity)
    {
        return LookupMapValue((SimpleMap*)((nint)unitMatch + 12), ExternalUnitIdentity, InternalUnitIdentity) != 0;
    }

    /// <summary>
    /// Stores the internal id into the slot the map returns for the external id.
    /// </summary>
    internal static void SetInternalUnitIdentity(GUnitMatchAcrossDatabases* unitMatch, int ExternalUnitIdentity, int InternalUnitIdentity)
    {
        *GetMapValueSlot((SimpleMap*)((nint)unitMatch + 12), ExternalUnitIdentity) = InternalUnitIdentity;
    }

    internal static AFX_MSGMAP* GetSettingsDialogMessageMap(GUnitSettingsDialog* dialog)
    {
        return GetSettingsDialogThisMessageMap();
    }

    /// <summary>
    /// Control 1218 and control 1405 are each bound both as a control object and as text, and the
    /// text of control 1314 goes to the string at +556.
    /// </summary>
    internal static void ExchangeUnitSettingsData(GUnitSettingsDialog* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1148, (CWnd*)((nint)dialog + 200));
        DDX_Control(pDX, 1405, (CWnd*)((nint)dialog + 316));
        DDX_Control(pDX, 1218, (CWnd*)((nint)dialog + 432));
        DDX_Text(pDX, 1218, (NativeStringBuffer*)((nint)dialog + 548));
        DDX_Text(pDX, 1405, (NativeStringBuffer*)((nint)dialog + 552));
        DDX_Text(pDX, 1314, (NativeStringBuffer*)((nint)dialog + 556));
    }

    internal static void OnUnitSettingsOk(GUnitSettingsDialog* dialog)
    {
        if (ValidateUnitSettings(dialog))
            DialogOnOK((CDialog*)dialog);
    }

    internal static GDatabase* GetDatabase(GUnits* units)
    {
        return *(GDatabase**)((nint)units + 416);
    }

    internal static void ExchangeUnitSystemsData(GUnitSystemsDialog* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1280, (CWnd*)((nint)dialog + 200));
        DDX_Control(pDX, 1279, (CWnd*)((nint)dialog + 316));
        DDX_Control(pDX, 1277, (CWnd*)((nint)dialog + 432));
    }

    internal static AFX_MSGMAP* GetSystemsDialogMessageMap(GUnitSystemsDialog* dialog)
    {
        return GetSystemsDialogThisMessageMap();
    }

    /// <summary>
    /// Asks the list at +464 with message 4108, wParam uint.MaxValue and lParam 2. A reply of −1
    /// means no item and nothing more happens. Otherwise the dialog gets message 40 with the list
    /// handle and 1, and message 4119 is sent with the returned index.
    /// </summary>
    internal static void SelectDefaultUnitSystem(GUnitSystemsDialog* dialog)
    {
        HWND__* listHandle = *(HWND__**)((nint)dialog + 464);
        int item = SendMessageA(listHandle, 4108u, uint.MaxValue, 2);
        if (item != -1)
        {
            SendMessageA(*(HWND__**)((nint)dialog + 32), 40u, (uint)listHandle, 1);
            WindowFromHandle((HWND__*)SendMessageA(listHandle, 4119u, (uint)item, 0));
        }
    }

    /// <summary>
    /// The reply to message 4146 is passed straight on as the enable flag, so a zero reply disables
    /// both controls and any nonzero reply enables them.
    /// </summary>
    internal static void OnUnitSystemSelectionChanged(GUnitSystemsDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        var selected = SendMessageA(*(HWND__**)((nint)dialog + 464), 4146u, 0u, 0);
        EnableWindowControl((CWnd*)((nint)dialog + 200), selected);
        EnableWindowControl((CWnd*)((nint)dialog + 316), selected);
        *pResult = 0;
    }

    /// <summary>
    /// Appends the message to the string list held at +4, which is the list GetCachedStatusMessages
    /// returns.
    /// </summary>
    internal static void AddCachedStatusMessage(GCachedStatusUpdate* statusUpdate, NativeStringBuffer* MessageString)
    {
        AddStringToList((CStringList*)((nint)statusUpdate + 4), MessageString);
    }

    internal static CStringList* GetCachedStatusMessages(GCachedStatusUpdate* statusUpdate)
    {
        return (CStringList*)((nint)statusUpdate + 4);
    }

    /// <summary>
    /// The owns byte at +0 is set to 1 exactly when a non-null command is given, and the pointer is
    /// kept at +4. The holder is returned for chaining.
    /// </summary>
    internal static CommandHolder* InitializeCommandHolder(CommandHolder* holder, GCommand* _P)
    {
        int owns;
        if (_P == null)
            owns = 0;
        else
            owns = 1;
        *(sbyte*)holder = (sbyte)owns;
        *(GCommand**)((nint)holder + 4) = _P;
        return holder;
    }

    /// <summary>
    /// GetCommand and GetCommandPointer read the same field at +4 and give identical results.
    /// </summary>
    internal static GCommand* GetCommand(CommandHolder* holder)
    {
        return *(GCommand**)((nint)holder + 4);
    }

    internal static GCommand* GetCommandPointer(CommandHolder* holder)
    {
        return *(GCommand**)((nint)holder + 4);
    }

    internal static int GetRecordPartCount(RecordPartList* list)
    {
        return *(int*)((nint)list + 12);
    }

    internal static __POSITION* GetRecordPartHeadPosition(RecordPartList* list)
    {
        return *(__POSITION**)((nint)list + 4);
    }

    /// <summary>
    /// Advances the position through the node's next link and returns the address of the stored
    /// element pointer at +8, so the caller can read or replace the element.
    /// </summary>
    internal static GRecordPart** GetNextRecordPart(RecordPartList* list, __POSITION** rPosition)
    {
        var cNode = (RecordPartList.CNode*)*rPosition;
        *rPosition = *(__POSITION**)cNode;
        return (GRecordPart**)((nint)cNode + 8);
    }

    /// <summary>
    /// Returns 1 when the count at +12 is zero and 0 otherwise.
    /// </summary>
    internal static int IsAssocTableEmpty(AssocTable* table)
    {
        return *(int*)((nint)table + 12) == 0 ? 1 : 0;
    }

    /// <summary>
    /// The result is only a sentinel, not a real node: null for an empty table and all bits set
    /// (−1) when the count is nonzero. Example: a count of 5 gives −1.
    /// </summary>
    internal static __POSITION* GetAssocStartPosition(AssocTable* table)
    {
        int position = 0;
        if (*(int*)((nint)table + 12) != 0)
            position = ~position;
        return (__POSITION*)position;
    }

    /// <summary>
    /// Same reset as the edge and triangle pools. Head, tail, count and free list are zeroed and
    /// the blocks are freed, which invalidates every outstanding position.
    /// </summary>
    internal static void ResetRecordPartPool(RecordPartList* list)
    {
        var cNode = *(RecordPartList.CNode**)((nint)list + 4);
        while (cNode != null)
            cNode = *(RecordPartList.CNode**)cNode;
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        FreePlexChain(*(CPlex**)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Copies raw 4-byte element pointers in chunks of at most 536,870,911, so each chunk's byte
    /// count (2,147,483,644) stays below 2^31. Bit 0 of the mode at +24 chooses between reading and
    /// writing, and a short read throws.
    /// </summary>
    internal static void SerializeRecordParts(CArchive* ar, GRecordPart** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 536870911;
        const uint size = 4;
        uint remaining = (uint)nCount;
        GRecordPart** current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < maxChunk)
                        chunk = remaining;
                    else
                        chunk = maxChunk;
                    ArchiveWrite(ar, (void*)current, chunk * size);
                    remaining -= chunk;
                    current = (GRecordPart**)((nint)current + (nint)(chunk * size));
                }
                while (remaining > 0);
            }
        }
        else
        {
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < maxChunk)
                        chunk = remaining;
                    else
                        chunk = maxChunk;
                    uint chunkSize = chunk * size;
                    if (ArchiveRead(ar, (void*)current, chunkSize) != chunkSize)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (GRecordPart**)((nint)current + (nint)(chunk * size));
                }
                while (remaining > 0);
            }
        }
    }

    /// <summary>
    /// Unlike the list nodes, an assoc's free link is stored at +8, with the table's free list at
    /// +16. When the count at +12 reaches zero the table is reset completely.
    /// </summary>
    internal static void ReleaseAssocNode(AssocTable* table, AssocTable.CAssoc* pAssoc)
    {
        *(AssocTable.CAssoc**)((nint)pAssoc + 8) = *(AssocTable.CAssoc**)((nint)table + 16);
        *(AssocTable.CAssoc**)((nint)table + 16) = pAssoc;
        *(int*)((nint)table + 12) -= 1;
        if (*(int*)((nint)table + 12) == 0)
            ResetAssocTable(table);
    }

    /// <summary>
    /// Null element pointers throw. Otherwise the result is 1 when both elements refer to the same
    /// object, an identity test rather than an ordering, and 0 otherwise.
    /// </summary>
    internal static int CompareTransportSniffs(GTransportSniff** pElement1, GTransportSniff** pElement2)
    {
        if (pElement1 == null || pElement2 == null)
            AfxThrowInvalidArgException();
        return *pElement1 == *pElement2 ? 1 : 0;
    }

    /// <summary>
    /// Same 4-byte chunked transfer as SerializeRecordParts, applied to the transport sniff
    /// pointers.
    /// </summary>
    internal static void SerializeTransportSniffs(CArchive* ar, GTransportSniff** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 536870911;
        const uint size = 4;
        uint remaining = (uint)nCount;
        GTransportSniff** current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < maxChunk)
                        chunk = remaining;
                    else
                        chunk = maxChunk;
                    ArchiveWrite(ar, (void*)current, chunk * size);
                    remaining -= chunk;
                    current = (GTransportSniff**)((nint)current + (nint)(chunk * size));
                }
                while (remaining > 0);
            }
        }
        else
        {
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < maxChunk)
                        chunk = remaining;
                    else
                        chunk = maxChunk;
                    uint chunkSize = chunk * size;
                    if (ArchiveRead(ar, (void*)current, chunkSize) != chunkSize)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (GTransportSniff**)((nint)current + (nint)(chunk * size));
                }
                while (remaining > 0);
            }
        }
    }

    /// <summary>
    /// Writes the key into the assoc's first field and returns the same assoc for chaining. The key
    /// pointer is stored as given and nothing is copied.
    /// </summary>
    internal static AssocTable.CAssoc* SetTransportSniffKey(AssocTable.CAssoc* pAssoc, GTransportSniff* key)
    {
        *(GTransportSniff**)pAssoc = key;
        return pAssoc;
    }
}
