/*
 * Thin native-layout helpers for a grid control, its frame and its toolbar, plus GDI+ forwarders,
 * list and array accessors, and archive serializers. Every member reads or writes fixed offsets
 * inside structures whose pointers are stored as 32-bit ints. A grid holds three GColumnControl
 * blocks: columns at byte 240, rows at byte 416, and a third at byte 592 that is touched alongside
 * both. It also holds a control collection at byte 156, and its window handle sits in int slot 8.
 * Structural edits change an axis, resize the collection to match, run some of ucl, ucv, ucx and
 * uco, and then redraw. The serializers split each buffer into chunks and branch on bit 0 of the
 * archive's int slot 6.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// The native graphics and pen handles are the first int of each object. On failure the status
    /// is also stored in the graphics object's second int, so the object keeps its last error, and
    /// the status is returned unchanged.
    /// </summary>
    internal static Gdiplus.Status DrawLines(Gdiplus.Graphics* graphics, GdiPen* pen, Gdiplus.Point* points, int count)
    {
        Gdiplus.Status result;
        Gdiplus.Status status = GdipDrawLinesI(*(int*)graphics, *(int*)pen, points, count);
        if (status != Gdiplus.Status.Ok)
        {
            *((int*)graphics + 1) = (int)status;
            result = status;
        }
        else
        {
            result = Gdiplus.Status.Ok;
        }
        return result;
    }

    /// <summary>
    /// The brush handle comes from the brush's second int, unlike the pen, whose handle is its
    /// first int. As with DrawLines, a failure is recorded in the graphics object's second int.
    /// </summary>
    internal static Gdiplus.Status FillPolygon(Gdiplus.Graphics* graphics, Gdiplus.Brush* brush, Gdiplus.Point* points, int count, Gdiplus.FillMode fillMode)
    {
        Gdiplus.Status result;
        Gdiplus.Status status = GdipFillPolygonI(*(int*)graphics, *((int*)brush + 1), points, count, fillMode);
        if (status != Gdiplus.Status.Ok)
        {
            *((int*)graphics + 1) = (int)status;
            result = status;
        }
        else
        {
            result = Gdiplus.Status.Ok;
        }
        return result;
    }

    /// <summary>
    /// Same as the overload above, with FillModeAlternate supplied as the fill mode.
    /// </summary>
    internal static Gdiplus.Status FillPolygon(Gdiplus.Graphics* graphics, Gdiplus.Brush* brush, Gdiplus.Point* points, int count)
    {
        Gdiplus.Status result;
        Gdiplus.Status status = GdipFillPolygonI(*(int*)graphics, *((int*)brush + 1), points, count, Gdiplus.FillMode.FillModeAlternate);
        if (status != Gdiplus.Status.Ok)
        {
            *((int*)graphics + 1) = (int)status;
            result = status;
        }
        else
        {
            result = Gdiplus.Status.Ok;
        }
        return result;
    }

    /// <summary>
    /// Writes int slot 95, the same slot AttachToolbar uses for its back link, so calling this
    /// after AttachToolbar replaces the stored view.
    /// </summary>
    internal static void SetView(GProjectToolbar* toolbar, GView* pView)
    {
        *((int*)toolbar + 95) = (int)pView;
    }

    /// <summary>
    /// Links the two objects both ways: slot 72 of the view points at the toolbar, and slot 95 of
    /// the toolbar points back at the view.
    /// </summary>
    internal static void AttachToolbar(GGraphStageView* view, GProjectToolbar* pPTB)
    {
        *((int*)view + 72) = (int)pPTB;
        *((int*)pPTB + 95) = (int)view;
    }

    /// <summary>
    /// Allocates 904 bytes and runs uba on them. If uba throws, the block is freed and the
    /// exception rethrown. A null allocation returns null without calling uba.
    /// </summary>
    internal static CObject* CreateViewFrame()
    {
        GGraphViewFrame* memory = (GGraphViewFrame*)@new(904u);
        GGraphViewFrame* frame;
        try
        {
            if (memory != null)
            {
                frame = uba(memory);
            }
            else
            {
                frame = null;
            }
        }
        catch
        {
            FreeMemory(memory);
            throw;
        }
        return (CObject*)frame;
    }

    internal static CRuntimeClass* GetGraphViewFrameRuntimeClass() => xac();

    internal static MessageMap* GetMessageMap(GGraphViewFrame* frame) => ube();

    internal static void OnFrameClosing(GGraphViewFrame* frame)
    {
    }

    internal static void OnFrameIdle(GGraphViewFrame* frame)
    {
    }

    /// <summary>
    /// The child-window part of the frame begins at byte 280, and -1 is passed through to xan.
    /// </summary>
    internal static void ResetChildWindow(GGraphViewFrame* frame) => xan((GMDIChildWnd*)((nint)frame + 280), -1);

    internal static void OnWindowPosChanged(GGraphViewFrame* frame, tagWINDOWPOS* lpwndpos)
    {
        // aceo runs on the frame as a plain WindowBase before ubp runs.
        aceo((WindowBase*)frame);
        ubp(frame);
    }

    /// <summary>
    /// The owner is stored in int slot 29 (bytes 116–119), just ahead of the four flag bytes at
    /// 120–123.
    /// </summary>
    internal static void SetOwner(GColumnControl* control, WindowBase* pOwner)
    {
        *((int*)control + 29) = (int)pOwner;
    }

    /// <summary>
    /// Each flag below takes one byte, holding 1 for true and 0 for false. The getters treat any
    /// nonzero byte as true.
    /// </summary>
    internal static void SetVertical(GColumnControl* control, bool vertical)
    {
        *(byte*)((nint)control + 120) = (byte)(vertical ? 1 : 0);
    }

    internal static void SetResizable(GColumnControl* control, bool resize)
    {
        *(byte*)((nint)control + 121) = (byte)(resize ? 1 : 0);
    }

    internal static bool IsResizable(GColumnControl* control) => *(byte*)((nint)control + 121) != 0;

    internal static void SetSelectable(GColumnControl* control, bool select)
    {
        *(byte*)((nint)control + 122) = (byte)(select ? 1 : 0);
    }

    internal static bool IsSelectable(GColumnControl* control) => *(byte*)((nint)control + 122) != 0;

    internal static void SetClickable(GColumnControl* control, bool click)
    {
        *(byte*)((nint)control + 123) = (byte)(click ? 1 : 0);
    }

    internal static bool IsClickable(GColumnControl* control) => *(byte*)((nint)control + 123) != 0;

    /// <summary>
    /// The count lives in int slot 38, which is byte 152 of the control.
    /// </summary>
    internal static int GetCount(GColumnControl* control) => *((int*)control + 38);

    internal static int NoOp(GGridControl* grid, int first, int second) => 0;

    internal static MessageMap* GetGridMessageMap(GGridControl* grid) => ucf();

    /// <summary>
    /// If aceo returns -1, creation fails with -1 and uck is skipped. Otherwise uck runs and 0 is
    /// returned.
    /// </summary>
    internal static int OnCreate(GGridControl* grid, tagCREATESTRUCTA* lpCreateStruct)
    {
        if (aceo((WindowBase*)grid) == -1)
        {
            return -1;
        }
        uck(grid);
        return 0;
    }

    /// <summary>
    /// uck runs here only when byte 780 is zero; adok runs in both cases.
    /// </summary>
    internal static void OnInitialUpdate(GGridControl* grid)
    {
        if (*(byte*)((nint)grid + 780) == 0)
        {
            uck(grid);
        }
        adok((WindowBase*)grid);
    }

    /// <summary>
    /// Right and bottom come straight from GetClientRect, while int slots 142 and 98 are added to
    /// left and top. For example, a client area of (0,0,200,100) with values 30 and 20 becomes
    /// (30,20,200,100).
    /// </summary>
    internal static void GetClientArea(GGridControl* grid, CRect* ClientRect)
    {
        _ = GetClientRect(*((int*)(grid) + 8), (tagRECT*)ClientRect);
        *(int*)ClientRect += *((int*)(grid) + 142);
        *((int*)ClientRect + 1) += *((int*)(grid) + 98);
    }

    /// <summary>
    /// Only the low word of lParam is used, and -1 is passed as the first index. A low word of 10
    /// in wParam becomes the true flag for ucz.
    /// </summary>
    internal static int OnCharLeftButton(GGridControl* grid, uint wParam, int lParam)
    {
        int lowWord = (int)(ushort)lParam;
        byte isLineFeed = (byte)((ushort)wParam == 10 ? 1 : 0);
        ucz(grid, -1, lowWord, (bool)(isLineFeed != 0));
        return 0;
    }

    /// <summary>
    /// Both words of lParam are passed. For example, lParam 0x00030005 gives 3 as the first index
    /// and 5 as the second.
    /// </summary>
    internal static int OnCharRightButton(GGridControl* grid, uint wParam, int lParam)
    {
        int highWord = (int)(ushort)(lParam >> 16);
        int lowWord = (int)(ushort)lParam;
        byte isLineFeed = (byte)((ushort)wParam == 10 ? 1 : 0);
        ucz(grid, highWord, lowWord, (bool)(isLineFeed != 0));
        return 0;
    }

    internal static int GetColumnCount(GGridControl* grid) => GetColumnItemCount((GColumnControl*)((nint)grid + 240));

    internal static int GetColumnWidth(GGridControl* grid, int nCol) => pqm((GColumnControl*)((nint)grid + 240), nCol);

    internal static int GetColumnOffset(GGridControl* grid, int nCol) => pqk((GColumnControl*)((nint)grid + 240), nCol);

    /// <summary>
    /// The window invalidated at the end is taken from int slot 68, not slot 8. The new width goes
    /// in through pql, and then pqf and the four uc* steps run before the repaint.
    /// </summary>
    internal static void SetColumnWidth(GGridControl* grid, int col, int width)
    {
        var columns = (GColumnControl*)((nint)grid + 240);
        pql(columns, col, width);
        pqf(columns);
        ucl(grid);
        ucv(grid);
        ucx(grid);
        uco(grid);
        _ = InvalidateRect(*((int*)(grid) + 68), null, 1);
    }

    internal static int GetRowCount(GGridControl* grid) => GetColumnItemCount((GColumnControl*)((nint)grid + 416));

    internal static int GetRowHeight(GGridControl* grid, int nRow) => pqm((GColumnControl*)((nint)grid + 416), nRow);

    internal static int GetRowOffset(GGridControl* grid, int nRow) => pqk((GColumnControl*)((nint)grid + 416), nRow);

    internal static void SetRowHeight(GGridControl* grid, int nRow, int height)
    {
        // Same order as SetColumnWidth, applied to the row control at byte 416, and the window
        // invalidated comes from int slot 112.
        var rows = (GColumnControl*)((nint)grid + 416);
        pql(rows, nRow, height);
        pqf(rows);
        ucl(grid);
        ucv(grid);
        ucx(grid);
        uco(grid);
        _ = InvalidateRect(*((int*)(grid) + 112), null, 1);
    }

    /// <summary>
    /// Each edge comes from one call: pqn gives right and bottom, and pqk gives left and top.
    /// </summary>
    internal static void GetCellRect(GGridControl* grid, int nRow, int nCol, CRect* rect)
    {
        int bottom = pqn((GColumnControl*)((nint)grid + 416), nRow);
        int right = pqn((GColumnControl*)((nint)grid + 240), nCol);
        int top = pqk((GColumnControl*)((nint)grid + 416), nRow);
        int left = pqk((GColumnControl*)((nint)grid + 240), nCol);
        // SetRect takes left, top, right, bottom, so each edge pairs with the row or column call
        // that produced it.
        _ = SetRect((tagRECT*)rect, left, top, right, bottom);
    }

    /// <summary>
    /// Only bits 1 and 2 are read, and any other bits are ignored; a value of 3 sets both bytes.
    /// Byte 361 is offset 121 of the column control at 240 and byte 537 is offset 121 of the row
    /// control at 416, which are the bytes SetResizable and IsResizable use.
    /// </summary>
    internal static void SetGridLineStyle(GGridControl* grid, int nWhichDirection)
    {
        byte horizontal = (byte)((nWhichDirection & 1) == 1 ? 1 : 0);
        *(byte*)((nint)grid + 361) = horizontal;
        byte vertical = (byte)((nWhichDirection & 2) == 2 ? 1 : 0);
        *(byte*)((nint)grid + 537) = vertical;
    }

    /// <summary>
    /// Rebuilds a value from 0 to 3 out of the two bytes that SetGridLineStyle writes.
    /// </summary>
    internal static int GetGridLineStyle(GGridControl* grid)
    {
        int style = 0;
        if (*(byte*)((nint)grid + 361) != 0)
        {
            style = 1;
        }
        if (*(byte*)((nint)grid + 537) != 0)
        {
            style = style | 2;
        }
        return style;
    }

    /// <summary>
    /// Bytes 362 and 538 are offset 122 of the column and row controls, the byte that SetSelectable
    /// and IsSelectable use.
    /// </summary>
    internal static void SetFixedLineStyle(GGridControl* grid, int nWhichDirection)
    {
        byte horizontal = (byte)((nWhichDirection & 1) == 1 ? 1 : 0);
        *(byte*)((nint)grid + 362) = horizontal;
        byte vertical = (byte)((nWhichDirection & 2) == 2 ? 1 : 0);
        *(byte*)((nint)grid + 538) = vertical;
    }

    internal static int GetFixedLineStyle(GGridControl* grid)
    {
        int style = 0;
        if (*(byte*)((nint)grid + 362) != 0)
        {
            style = 1;
        }
        if (*(byte*)((nint)grid + 538) != 0)
        {
            style = style | 2;
        }
        return style;
    }

    /// <summary>
    /// Bytes 363, 539 and 715 are offset 123 of the column, row and third controls, the byte that
    /// SetClickable and IsClickable use. Bit 4 reaches only the third control at 592.
    /// </summary>
    internal static void SetSelectionStyle(GGridControl* grid, int nWhichDirection)
    {
        byte horizontal = (byte)((nWhichDirection & 1) == 1 ? 1 : 0);
        *(byte*)((nint)grid + 363) = horizontal;
        byte vertical = (byte)((nWhichDirection & 2) == 2 ? 1 : 0);
        *(byte*)((nint)grid + 539) = vertical;
        byte fixedCells = (byte)((nWhichDirection & 4) == 4 ? 1 : 0);
        *(byte*)((nint)grid + 715) = fixedCells;
    }

    /// <summary>
    /// Reads only bytes 363 and 539, so the result is always between 0 and 3.
    /// </summary>
    internal static int GetSelectionStyle(GGridControl* grid)
    {
        int style = 0;
        if (*(byte*)((nint)grid + 363) != 0)
        {
            style = 1;
        }
        if (*(byte*)((nint)grid + 539) != 0)
        {
            style = style | 2;
        }
        return style;
    }

    /// <summary>
    /// The height goes to the column control at 240 and the third control at 592 through
    /// SetMaxColumns, and then ucl runs.
    /// </summary>
    internal static void SetDefaultHeight(GGridControl* grid, int Height)
    {
        SetMaxColumns((GColumnControl*)((nint)grid + 240), Height);
        SetMaxColumns((GColumnControl*)((nint)grid + 592), Height);
        ucl(grid);
    }

    /// <summary>
    /// The width goes to the row control through SetMaxColumns and to item 0 of the third control
    /// through pql.
    /// </summary>
    internal static void SetDefaultWidth(GGridControl* grid, int Width)
    {
        SetMaxColumns((GColumnControl*)((nint)grid + 416), Width);
        pql((GColumnControl*)((nint)grid + 592), 0, Width);
        ucl(grid);
    }

    /// <summary>
    /// The new total is the current count plus Columns; for example, 4 plus 3 gives 7. That total
    /// and GrowSize go both to the column array and to the collection at byte 156 through qos. No
    /// refresh or redraw follows.
    /// </summary>
    internal static void AddColumns(GGridControl* grid, int Columns, int GrowSize)
    {
        var columns = (GColumnControl*)((nint)grid + 240);
        aces((WindowBase*)columns, 5);
        aces((WindowBase*)((nint)grid + 592), 5);
        int newCount = GetColumnItemCount(columns) + Columns;
        ResizeColumnArray(columns, newCount, GrowSize);
        qos((GGridCtrlCollection*)((nint)grid + 156), newCount, GrowSize);
    }

    /// <summary>
    /// Only inserts the item into the column control; the cell collection is not resized and no
    /// refresh runs.
    /// </summary>
    internal static void InsertColumn(GGridControl* grid, int Column, GColumnControlItem* Item) => pqd((GColumnControl*)((nint)grid + 240), Column, Item);

    /// <summary>
    /// aces runs only when columns exist, while pqf, the refreshes and the redraw run even on an
    /// empty grid.
    /// </summary>
    internal static void DeleteAllColumns(GGridControl* grid)
    {
        var columns = (GColumnControl*)((nint)grid + 240);
        if (GetColumnItemCount(columns) > 0)
        {
            aces((WindowBase*)columns, 5);
            aces((WindowBase*)((nint)grid + 592), 5);
        }
        pqf(columns);
        uco(grid);
        ucv(grid);
        _ = RedrawWindow(*((int*)(grid) + 8), null, null, 261u);
    }

    internal static void AppendColumn(GGridControl* grid, GColumnControlItem* Item)
    {
        var columns = (GColumnControl*)((nint)grid + 240);
        aces((WindowBase*)columns, 5);
        aces((WindowBase*)((nint)grid + 592), 5);
        AddColumnItem(columns, Item);
        // After the add, the collection is sized to the current row and column counts, so the
        // cells cover the new column.
        EnsureGridSize((GGridCtrlCollection*)((nint)grid + 156), GetRowCount(grid), GetColumnCount(grid));
        uco(grid);
        ucv(grid);
        _ = RedrawWindow(*((int*)(grid) + 8), null, null, 261u);
    }

    /// <summary>
    /// Mirrors AddColumns on the row control at 416, with qot resizing the collection, and likewise
    /// does no redraw.
    /// </summary>
    internal static void AddRows(GGridControl* grid, int Rows, int GrowSize)
    {
        var rows = (GColumnControl*)((nint)grid + 416);
        aces((WindowBase*)rows, 5);
        aces((WindowBase*)((nint)grid + 592), 5);
        int newCount = GetColumnItemCount(rows) + Rows;
        ResizeColumnArray(rows, newCount, GrowSize);
        qot((GGridCtrlCollection*)((nint)grid + 156), newCount, GrowSize);
    }

    /// <summary>
    /// Only inserts the item into the row control, with no collection resize or refresh.
    /// </summary>
    internal static void InsertRow(GGridControl* grid, int Row, GColumnControlItem* Item) => pqd((GColumnControl*)((nint)grid + 416), Row, Item);

    internal static void DeleteAllRows(GGridControl* grid)
    {
        var rows = (GColumnControl*)((nint)grid + 416);
        if (GetColumnItemCount(rows) > 0)
        {
            aces((WindowBase*)rows, 5);
            aces((WindowBase*)((nint)grid + 592), 5);
        }
        pqf(rows);
        uco(grid);
        ucv(grid);
        _ = RedrawWindow(*((int*)(grid) + 8), null, null, 261u);
    }

    internal static void AppendRow(GGridControl* grid, GColumnControlItem* Item)
    {
        var rows = (GColumnControl*)((nint)grid + 416);
        aces((WindowBase*)rows, 5);
        aces((WindowBase*)((nint)grid + 592), 5);
        AddColumnItem(rows, Item);
        EnsureGridSize((GGridCtrlCollection*)((nint)grid + 156), GetRowCount(grid), GetColumnCount(grid));
        uco(grid);
        ucv(grid);
        _ = RedrawWindow(*((int*)(grid) + 8), null, null, 261u);
    }

    /// <summary>
    /// Sets byte 769. UnlockUpdate clears it again.
    /// </summary>
    internal static void LockUpdate(GGridControl* grid)
    {
        *(byte*)((nint)grid + 769) = 1;
    }

    /// <summary>
    /// ucx and the redraw run while byte 769 is still set, and the byte is cleared only afterwards.
    /// </summary>
    internal static void UnlockUpdate(GGridControl* grid)
    {
        ucx(grid);
        _ = RedrawWindow(*((int*)(grid) + 8), null, null, 261u);
        *(byte*)((nint)grid + 769) = 0;
    }

    /// <summary>
    /// The color is kept in int slot 193. Invalidation happens only if IsWindow accepts the handle,
    /// so before the window exists the value is just stored.
    /// </summary>
    internal static void SetBackColor(GGridControl* grid, uint clr)
    {
        *((int*)(grid) + 193) = (int)clr;
        if (IsWindow(*((int*)(grid) + 8)) != 0)
        {
            _ = InvalidateRect(*((int*)(grid) + 8), null, 1);
        }
    }

    internal static uint GetBackColor(GGridControl* grid) => (uint)(*((int*)(grid) + 193));

    /// <summary>
    /// Stored in int slot 194 and repainted under the same IsWindow check as SetBackColor.
    /// </summary>
    internal static void SetDrawMode(GGridControl* grid, int nWhichDirection)
    {
        *((int*)(grid) + 194) = nWhichDirection;
        if (IsWindow(*((int*)(grid) + 8)) != 0)
        {
            _ = InvalidateRect(*((int*)(grid) + 8), null, 1);
        }
    }

    internal static int GetDrawMode(GGridControl* grid) => *((int*)(grid) + 194);

    /// <summary>
    /// Each mouse and key handler below passes its arguments unchanged to the collection at byte
    /// 156.
    /// </summary>
    internal static void OnLButtonDown(GGridControl* grid, uint nFlags, CPoint point)
    {
        qob((GCtrlCollection*)((nint)grid + 156), nFlags, point);
    }

    internal static void OnLButtonUp(GGridControl* grid, uint nFlags, CPoint point)
    {
        qnx((GCtrlCollection*)((nint)grid + 156), nFlags, point);
    }

    internal static void OnLButtonDblClk(GGridControl* grid, uint nFlags, CPoint point)
    {
        qoa((GCtrlCollection*)((nint)grid + 156), nFlags, point);
    }

    internal static void OnRButtonDown(GGridControl* grid, uint nFlags, CPoint point)
    {
        qoe((GCtrlCollection*)((nint)grid + 156), nFlags, point);
    }

    internal static void OnRButtonUp(GGridControl* grid, uint nFlags, CPoint point)
    {
        qoc((GCtrlCollection*)((nint)grid + 156), nFlags, point);
    }

    internal static void OnRButtonDblClk(GGridControl* grid, uint nFlags, CPoint point)
    {
        qod((GCtrlCollection*)((nint)grid + 156), nFlags, point);
    }

    internal static void OnMouseMove(GGridControl* grid, uint nFlags, CPoint point)
    {
        qny((GCtrlCollection*)((nint)grid + 156), nFlags, point);
    }

    /// <summary>
    /// Returns 1 only when the target window is the grid itself and qoi reports a nonzero result.
    /// Every other case returns what aceo returns.
    /// </summary>
    internal static int OnSetCursorHit(GGridControl* grid, WindowBase* pWnd, uint nHitTest, uint message)
    {
        if ((long)pWnd == (long)grid &&
            qoi((GCtrlCollection*)((nint)grid + 156), pWnd, nHitTest, message) != 0)
        {
            return 1;
        }
        return aceo((WindowBase*)grid);
    }

    internal static void OnKeyDownChar(GGridControl* grid, uint nChar, uint nRepCnt, uint nFlags)
    {
        qog((GCtrlCollection*)((nint)grid + 156), nChar, nRepCnt, nFlags);
    }

    internal static void OnKeyUpChar(GGridControl* grid, uint nChar, uint nRepCnt, uint nFlags)
    {
        qof((GCtrlCollection*)((nint)grid + 156), nChar, nRepCnt, nFlags);
    }

    /// <summary>
    /// Byte 768 holds the flag. Only setting it to true sends message 1136 to the window found from
    /// the grid's parent through acwp and its slot 8; clearing it sends nothing.
    /// </summary>
    internal static void SetModified(GGridControl* grid, bool Modified)
    {
        *(byte*)((nint)grid + 768) = (byte)(Modified ? 1 : 0);
        if (Modified)
        {
            _ = SendMessageA(*((int*)acwp(GetParent(*((int*)(grid) + 8))) + 8), 1136u, 0u, 0);
        }
    }

    internal static int OnToolHitTest(GGridControl* grid, CPoint point, tagTOOLINFOA* pTI)
    {
        return QueryGridToolHit((GGridCtrlCollection*)((nint)grid + 156), point, pTI);
    }

    /// <summary>
    /// The collection gets the command first, and acin sees it only when qnw returns zero.
    /// </summary>
    internal static int OnCommandMessage(GGridControl* grid, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        if (qnw((GCtrlCollection*)((nint)grid + 156), nID, nCode, pExtra, pHandlerInfo) != 0)
        {
            return 1;
        }
        return acin((CCmdTarget*)grid, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static uint GetDefaultFlags(GGridControl* grid) => 4u;

    /// <summary>
    /// The grid pointer itself is passed as the collection, not the block at byte 156.
    /// </summary>
    internal static int PreTranslateMessage(GGridControl* grid, tagMSG* lpMsg)
    {
        return qpj((GGridCtrlCollection*)grid, lpMsg);
    }

    /// <summary>
    /// Int slot -31 lies 124 bytes back. From a pointer 156 bytes into a grid, that lands on byte
    /// 32, the slot 8 window handle the other methods use.
    /// </summary>
    internal static void CaptureMouse(GGridControl* grid, ControlTarget* pCtrl)
    {
        BeginCapture((GCtrlCollection*)grid, pCtrl);
        acwp(SetCapture(*((int*)(grid) - 31)));
    }

    internal static void ReleaseMouse(GGridControl* grid)
    {
        EndCapture((GCtrlCollection*)grid);
        _ = ReleaseCapture();
    }

    /// <summary>
    /// prn runs on the rows first; then the row control and the collection are both resized to 0
    /// with -1, followed by the usual refresh and redraw.
    /// </summary>
    internal static void ClearRows(GGridControl* grid)
    {
        var rows = (GColumnControl*)((nint)grid + 416);
        prn(rows);
        ResizeColumnArray(rows, 0, -1);
        qot((GGridCtrlCollection*)((nint)grid + 156), 0, -1);
        uco(grid);
        ucv(grid);
        _ = RedrawWindow(*((int*)(grid) + 8), null, null, 261u);
    }

    /// <summary>
    /// Always removes index 0, because each removal shifts the remaining columns down. Results are
    /// ANDed, so one failure makes the result 0 while the loop keeps going. With no columns the
    /// result is 1.
    /// </summary>
    internal static int RemoveAllColumns(GGridControl* grid)
    {
        int remaining, result;
        int count = GetColumnCount(grid);
        result = 1;
        if (0 < count)
        {
             remaining = count;
             do
             {
                result = result & RemoveColumn(grid, 0);
                remaining = remaining - 1;
             } while (remaining != 0);
        }
        return result;
    }

    internal static int GetFixedRowCount(GGridControl* grid) => prl((GColumnControl*)((nint)grid + 592));

    /// <summary>
    /// An index outside 0 to rowCount-1 returns 0 and changes nothing. For example, with 5 rows, 3
    /// columns and Index 2, ued runs on cells (2,0), (2,1) and (2,2), the row item is removed, and
    /// the collection becomes 4 by 3.
    /// </summary>
    internal static int RemoveRow(GGridControl* grid, int Index)
    {
        int column, columnCount;
        int rowCount = GetRowCount(grid);
        columnCount = GetColumnCount(grid);
        if (Index >= 0 && Index < rowCount)
        {
            aces((WindowBase*)((nint)grid + 416), 5);
            aces((WindowBase*)((nint)grid + 592), 5);
            column = 0;
            if (0 < columnCount)
            {
                do
                {
                    ued(grid, Index, column, 0);
                    column = column + 1;
                } while (column < columnCount);
            }
            prm((GColumnControl*)((nint)grid + 416), Index);
            EnsureGridSize((GGridCtrlCollection*)((nint)grid + 156), rowCount - 1, columnCount);
            uco(grid);
            ucv(grid);
            _ = RedrawWindow(*((int*)(grid) + 8), null, null, 261u);
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Same as RemoveRow with the axes swapped: ued clears each cell in the column, prm drops the
    /// column item, and the collection shrinks by one column.
    /// </summary>
    internal static int RemoveColumn(GGridControl* grid, int Index)
    {
        int row;
        int rowCount = GetRowCount(grid);
        int columnCount = GetColumnCount(grid);
        if (Index >= 0 && Index < columnCount)
        {
            aces((WindowBase*)((nint)grid + 416), 5);
            aces((WindowBase*)((nint)grid + 592), 5);
            row = 0;
            if (0 < rowCount)
            {
                do
                {
                    ued(grid, row, Index, 0);
                    row = row + 1;
                } while (row < rowCount);
            }
            prm((GColumnControl*)((nint)grid + 240), Index);
            EnsureGridSize((GGridCtrlCollection*)((nint)grid + 156), rowCount, columnCount - 1);
            uco(grid);
            ucv(grid);
            _ = RedrawWindow(*((int*)(grid) + 8), null, null, 261u);
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Assigning an object to itself does nothing. The target is returned so calls can be chained.
    /// </summary>
    internal static gp* AssignFrom(gp* target, gp* x)
    {
        if ((long)target != (long)x)
        {
            CopyFrom((go*)target, (go*)x);
        }
        return target;
    }

    /// <summary>
    /// qqe sizes the target to the source's count in int slot 2. The destination buffer is read
    /// from slot 1 only after qqe, so the copy writes into whatever buffer qqe leaves there. A
    /// nonzero count with a null buffer throws.
    /// </summary>
    internal static void CopyFrom(go* target, go* src)
    {
        if ((long)target != (long)src)
        {
            qqe(target, *((int*)src + 2), -1);
            int count = *((int*)src + 2);
            ControlTarget** source = (ControlTarget**)*((int*)src + 1);
            ControlTarget** destination = (ControlTarget**)*((int*)target + 1);
            if (count != 0)
            {
                if (destination == null || source == null)
                {
                    AfxThrowInvalidArgException();
                }
                do
                {
                    count = count - 1;
                    *(int*)destination = *(int*)source;
                    destination = (ControlTarget**)((long)destination + 4L);
                    source = (ControlTarget**)((long)source + 4L);
                } while (count != 0);
            }
        }
    }

    /// <summary>
    /// The byte distance between the two buffers is computed once, and each 4-byte element is
    /// written at that distance from its source, front to back.
    /// </summary>
    internal static void CopyElements(ControlTarget** pDest, ControlTarget** pSrc, int nCount)
    {
        if (nCount != 0)
        {
            if (pDest == null || pSrc == null)
            {
                AfxThrowInvalidArgException();
            }
            int offset = (int)((long)pDest - (long)pSrc);
            do
            {
                nCount = nCount - 1;
                *(int*)(offset + (long)pSrc) = *(int*)pSrc;
                pSrc = (ControlTarget**)((long)pSrc + 4L);
            } while (nCount != 0);
        }
    }

    /// <summary>
    /// A null region is passed on as null; otherwise the region handle is the CRgn's second int.
    /// </summary>
    internal static int RedrawRegion(WindowBase* window, tagRECT* lpRectUpdate, CRgn* prgnUpdate, uint flags)
    {
        void* region;
        if (prgnUpdate == null)
        {
            region = null;
        }
        else
        {
            region = (void*)*((int*)prgnUpdate + 1);
        }
        return RedrawWindow(*((int*)(window) + 8), lpRectUpdate, (HRGN__*)region, flags);
    }

    internal static void DestroyPointers(age* list)
    {
        adom((sg*)list);
    }

    internal static void OnGetItemColors(GGridDataImpl* data, int item, int subitem, uint* clrText, uint* clrTextBk)
    {
        // Odd indices, including negative odd ones such as -1, get the fixed background value.
        // Even indices leave both colors untouched, and the text color is never written.
        if (item % 2 != 0)
        {
            *clrTextBk = 14737632u;
        }
    }

    internal static int GetSize(ss* array) => *((int*)(array) + 2);

    /// <summary>
    /// Index must lie in 0 to size-1, where size is int slot 2. The address is the buffer in slot 1
    /// plus 4 times the index, so index 3 on buffer B gives B+12. Any other index throws.
    /// </summary>
    internal static int* GetElementAt(ss* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *((int*)(array) + 2))
            return (int*)(nIndex * 4 + *((int*)(array) + 1));
        AfxThrowInvalidArgException();
        return null;
    }

    internal static __POSITION* GetHeadPosition(NamedValueList* list) => (__POSITION*)*((int*)(list) + 1);

    /// <summary>
    /// The node's first int is the link that becomes the new position, and the value lives 8 bytes
    /// into the node.
    /// </summary>
    internal static GNamedParameterValue** GetNextValue(NamedValueList* list, __POSITION** rPosition)
    {
        NamedValueList.CNode* node = (NamedValueList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GNamedParameterValue**)((long)node + 8L);
    }

    internal static __POSITION* GetTailPosition(HeaderInfo* info) => (__POSITION*)*((int*)(info) + 2);

    /// <summary>
    /// Follows the node's second int rather than its first, matching the walk that starts from the
    /// tail position in slot 2.
    /// </summary>
    internal static GParameter** GetNextParameter(HeaderInfo* info, __POSITION** rPosition)
    {
        HeaderInfo.CNode* node = (HeaderInfo.CNode*)*(int*)rPosition;
        *(int*)rPosition = *((int*)node + 1);
        return (GParameter**)((nint)node + 8);
    }

    internal static __POSITION* GetHeadPosition(agg* list) => (__POSITION*)*((int*)(list) + 1);

    internal static GGraphParameterValue* GetNextGraphValue(agg* list, __POSITION** rPosition)
    {
        agg.CNode* node = (agg.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GGraphParameterValue*)((long)node + 8L);
    }

    internal static int GetLength(RangeList* list) => *((int*)(list) + 2);

    /// <summary>
    /// Throws when int slot 2 is zero; otherwise it returns the address 8 bytes past that node.
    /// </summary>
    internal static GridControlBase** GetElementData(so* list)
    {
        uint head = (uint)*((int*)(list) + 2);
        if (head == 0u)
        {
            AfxThrowInvalidArgException();
        }
        return (GridControlBase**)(head + 8u);
    }

    /// <summary>
    /// Follows first-int links until null, then zeroes int slots 1 to 4. Slot 5 goes to accp before
    /// it is zeroed.
    /// </summary>
    internal static void RemoveAllEntries(so* list)
    {
        so.CNode* node = *((so.CNode**)(list) + 1);
        if (node != null)
        {
            do
            {
                node = *(so.CNode**)(node);
            } while (node != null);
        }
        *((uint*)(list) + 3) = 0u;
        *((uint*)(list) + 4) = 0u;
        *((uint*)(list) + 2) = 0u;
        *((uint*)(list) + 1) = 0u;
        accp(*((int*)(list) + 5));
        *((uint*)(list) + 5) = 0u;
    }

    internal static __POSITION* GetStartPosition(so* list) => (__POSITION*)*((int*)(list) + 1);

    internal static GridControlBase** GetNextEntry(so* list, __POSITION** rPosition)
    {
        so.CNode* node = (so.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (GridControlBase**)((long)node + 8L);
    }

    /// <summary>
    /// Calls uhr with 0 and -1, the same shape SerializeList uses to resize with a loaded count.
    /// </summary>
    internal static void RemoveAll(ss* array)
    {
        uhr(array, 0, -1);
    }

    internal static int* GetDataAt(ss* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *((int*)(array) + 2))
        {
            return (int*)(nIndex * 4 + *((int*)(array) + 1));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static int GetCapacity(so* list) => *((int*)(list) + 3);

    /// <summary>
    /// A null buffer is rejected only when nCount is nonzero. Chunks are capped at 536870911
    /// elements, so chunk times 4 (2147483644 bytes) stays below 2^31. For example, 600000000
    /// elements go in chunks of 536870911 and 63129089.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, GridControlBase** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining, chunk;
        if ((*((int*)(ar) + 6) & 1) == 0)
        {
            remaining = (uint)nCount;
            GridControlBase** current = pElements;
            if (remaining > 0u)
            {
                do
                {
                    if (remaining < 536870911u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    accm(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = (GridControlBase**)((long)current + chunk * 4u);
                } while (remaining > 0u);
            }
        }
        else
        {
            remaining = (uint)nCount;
            GridControlBase** current = pElements;
            if (remaining > 0u)
            {
                do
                {
                    if (remaining < 536870911u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    uint size = chunk * 4u;
                    // In this branch a short count from accn ends the loop through
                    // AfxThrowArchiveException with 3 and 0.
                    if (accn(ar, (void*)current, size) != size)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = (GridControlBase**)((long)current + chunk * 4u);
                } while (remaining > 0u);
            }
        }
    }

    /// <summary>
    /// Returns size minus one, so an empty array gives -1.
    /// </summary>
    internal static int GetUpperBound(ss* array) => *((int*)(array) + 2) - 1;

    internal static int* GetElementPointer(ss* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *((int*)(array) + 2))
        {
            return (int*)(nIndex * 4 + *((int*)(array) + 1));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static GridControlBase** GetPositionData(so* list, __POSITION* position)
    {
        // Ignores the list and returns the data slot 8 bytes into the node.
        return (GridControlBase**)((long)position + 8L);
    }

    /// <summary>
    /// The index is checked against int slot 3, the value GetCapacity returns, and that many
    /// first-int links are followed from the head in slot 1. An index out of range returns null.
    /// </summary>
    internal static __POSITION* GetPositionAt(so* list, int nIndex)
    {
        if (nIndex < *((int*)(list) + 3) && nIndex >= 0)
        {
             so.CNode* node = *((so.CNode**)(list) + 1);
             if (nIndex != 0)
             {
                 do
                 {
                     nIndex = nIndex - 1;
                     node = *(so.CNode**)(node);
                 } while (nIndex != 0);
             }
            return (__POSITION*)node;
        }
        return null;
    }

    /// <summary>
    /// Returns 1 when the two ints are equal and 0 when they differ. A null pointer throws.
    /// </summary>
    internal static int CompareElements(int* pElement1, int* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }
        if (*pElement1 != *pElement2)
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// When bit 0 is clear, acck gets the count. When it is set, accl's result resizes the array
    /// through uhr. SerializeInts then reads the buffer and size from slots 1 and 2 after any
    /// resize.
    /// </summary>
    internal static void SerializeList(ss* array, CArchive* ar)
    {
        if ((*((int*)(ar) + 6) & 1) == 0)
        {
            acck(ar, (uint)*((int*)(array) + 2));
        }
        else
        {
            uint size = accl(ar);
            uhr(array, (int)size, -1);
        }
        SerializeInts(ar, (int*)*((int*)(array) + 1), *((int*)(array) + 2));
    }

    internal static int GetItemCount(ConstraintList* list) => *((int*)(list) + 2);

    /// <summary>
    /// Elements are 12 bytes each, and the cap of 178956970 keeps chunk times 12 at 2147483640
    /// bytes, below 2^31.
    /// </summary>
    internal static void SerializeGraphValues(CArchive* ar, GGraphParameterValue* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining, chunk;
        if ((*((int*)(ar) + 6) & 1) == 0)
        {
            remaining = (uint)nCount;
            GGraphParameterValue* current = pElements;
            if (remaining > 0u)
            {
                do
                {
                    if (remaining < 178956970u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 178956970u;
                    }
                    uint size = chunk * 12u;
                    accm(ar, (void*)current, size);
                    remaining = remaining - chunk;
                    current = (GGraphParameterValue*)((long)current + size);
                } while (remaining > 0u);
            }
        }
        else
        {
            remaining = (uint)nCount;
            GGraphParameterValue* current = pElements;
            if (remaining > 0u)
            {
                do
                {
                    if (remaining < 178956970u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 178956970u;
                    }
                    uint size = chunk * 12u;
                    if (accn(ar, (void*)current, size) != size)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = (GGraphParameterValue*)((long)current + size);
                } while (remaining > 0u);
            }
        }
    }

    /// <summary>
    /// Copies only int slot 1 and float slot 2, leaving the first 4 bytes of the target untouched.
    /// </summary>
    internal static GGraphParameterValue* CopyGraphValue(GGraphParameterValue* target, GGraphParameterValue* source)
    {
        *((int*)(target) + 1) = *((int*)(source) + 1);
        *((float*)(target) + 2) = *((float*)(source) + 2);
        return target;
    }

    /// <summary>
    /// Same chunking as SerializeElements, with 4-byte pointers capped at 536870911 per chunk.
    /// </summary>
    internal static void SerializeNamedValues(CArchive* ar, GNamedParameterValue** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining, chunk;
        if ((*((int*)(ar) + 6) & 1) == 0)
        {
            remaining = (uint)nCount;
            GNamedParameterValue** current = pElements;
            if (remaining > 0u)
            {
                do
                {
                    if (remaining < 536870911u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    accm(ar, (void*)current, chunk * 4u);
                    remaining = remaining - chunk;
                    current = (GNamedParameterValue**)((long)current + chunk * 4u);
                } while (remaining > 0u);
            }
        }
        else
        {
            remaining = (uint)nCount;
            GNamedParameterValue** current = pElements;
            if (remaining > 0u)
            {
                do
                {
                    if (remaining < 536870911u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    uint size = chunk * 4u;
                    if (accn(ar, (void*)current, size) != size)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    current = (GNamedParameterValue**)((long)current + chunk * 4u);
                } while (remaining > 0u);
            }
        }
    }
}
