/*
 * Static helpers that reach into native objects through fixed byte offsets and forward to native
 * routines. The objects include linked lists, pointer arrays, a rich-text writer, sizing control
 * bars, a scrolling credits control, series graph views and a progress dialog. The list helpers
 * share one node layout: the next link is at offset 0 and the payload at offset 8. The list header
 * holds the head at +4, the tail at +8, the count at +12, a free-node chain at +16 and a block
 * chain at +20. The array helpers share a layout with data at +4 and size at +8. Some helpers
 * depend on each other through stored fields, so their call order matters: SetFontFormat before
 * ApplyFontFormat, and OnWindowPosChanging before the dock-state checks that read the id it
 * stores.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATL;

internal partial class Module1
{
    /// <summary>
    /// Pushes the node onto the list's free chain by linking it to the old free head at +16 and
    /// making it the new head. It then decrements the count at +12. Pointers are stored as 32-bit
    /// ints, so this layout assumes a 32-bit process.
    /// </summary>
    internal unsafe static void RecycleNode(NodeList2* list, NodeList2.CNode* node)
    {
        *(int*)node = *(int*)((byte*)list + 16);
        *(int*)((byte*)list + 16) = (int)node;
        // When the count drops to zero (for example, from 1 to 0 as the last node is recycled),
        // the whole list is passed to puc.
        int count = *(int*)((byte*)list + 12) - 1;
        *(int*)((byte*)list + 12) = count;
        if (count == 0)
        {
            puc(list);
        }
    }

    internal unsafe static CRuntimeClass* GetMapRuntimeClass()
    {
        return adjw();
    }

    internal unsafe static AFX_MSGMAP* GetPropertySheetMessageMap(GRecordPropertySheet* sheet)
    {
        return zkc();
    }

    internal unsafe static AFX_MSGMAP* GetCollectionPartMessageMap(GRecordsCollectionPart* part)
    {
        return zkh();
    }

    /// <summary>
    /// Only command ID 33011 yields a command; every other ID returns null without allocating.
    /// </summary>
    internal unsafe static GCommand* CreatePartCommand(GRecordsCollectionPart* part, uint nID)
    {
        if (nID != 33011U)
        {
            return null;
        }
        // The 24-byte block is freed in the finally block only if ywu throws; a null allocation
        // falls through and returns null.
        GPartCommand* memory = (GPartCommand*)@new(24U);
        bool constructed = false;
        GPartCommand* command;
        try
        {
            if (memory != null)
            {
                // Passes the address 36 bytes before part, cast to GPart*, as the owner of the new
                // command.
                command = ywu(memory, (GPart*)((byte*)part - 36), 33011U, false);
                constructed = true;
            }
            else
            {
                command = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory);
            }
        }
        return (GCommand*)command;
    }

    internal unsafe static void CopyRecordsToClipboard(GRecordsCollectionPart* part)
    {
        // Passes false to zkn; advq runs only when a data source comes back, so a null result does
        // nothing.
        COleDataSource* coleDataSource = zkn(part, false);
        if (coleDataSource != null)
        {
            advq(coleDataSource);
        }
    }

    internal unsafe static void AddRecordPart(GRecordsCollectionPart* part, NullableHandle* recordPart)
    {
        // The record-part list is embedded in the collection part at offset 44.
        zla((PointerList*)((byte*)part + 44), recordPart);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasRecordParts(GRecordsCollectionPart* part)
    {
        int hasParts;
        // Offset 56 is 44 + 12, which is the count field of the list embedded at offset 44, so
        // this reports whether that list is non-empty.
        if (*(int*)((byte*)part + 56) == 0)
        {
            hasParts = 0;
        }
        else
        {
            hasParts = 1;
        }
        return (byte)hasParts != 0;
    }

    [SpecialName]
    internal unsafe static SharedHandle* AssignSharedHandle(SharedHandle* target, SharedHandle* source)
    {
        // Copies the handle first, then passes a non-zero handle to ywo; a zero handle is copied
        // without any call. Returns target so assignments can chain.
        int handle = *(int*)source;
        *(int*)target = handle;
        if (handle != 0)
        {
            ywo(handle);
        }
        return target;
    }

    internal unsafe static int IsListEmpty(PointerList* list)
    {
        // Returns 1 when the count at +12 is zero and 0 otherwise.
        return ((*(int*)((byte*)list + 12) == 0) ? 1 : 0);
    }

    internal unsafe static __POSITION* GetListHead(PointerList* list)
    {
        // The head node pointer at +4 doubles as the position cursor; it is null for an empty
        // list.
        return (__POSITION*)(*(int*)((byte*)list + 4));
    }

    /// <summary>
    /// Does not unlink anything: it reads the node at the cursor, moves the cursor to that node's
    /// next link, and returns the payload address at node+8. At the last node the cursor becomes
    /// null, which ends a caller's loop.
    /// </summary>
    internal unsafe static NullableHandle* DetachHeadItem(PointerList* list, __POSITION** position)
    {
        PointerList.CNode* node = (PointerList.CNode*)(*(int*)position);
        *(int*)position = *(int*)node;
        return (NullableHandle*)((byte*)node + 8);
    }

    /// <summary>
    /// Same cursor advance as DetachHeadItem: the caller's position moves to the next node and the
    /// payload at +8 of the current node is returned.
    /// </summary>
    internal unsafe static NullableHandle* DetachNextItem(PointerList* list, __POSITION** position)
    {
        PointerList.CNode* node = (PointerList.CNode*)(*(int*)position);
        *(int*)position = *(int*)node;
        return (NullableHandle*)((byte*)node + 8);
    }

    internal unsafe static void RemoveAllItems(PointerList* list)
    {
        // The walk must happen before the header is zeroed, because it starts from the head
        // pointer at +4.
        PointerList.CNode* node = (PointerList.CNode*)(*(int*)((byte*)list + 4));
        if (node != null)
        {
            do
            {
                uint handle = (uint)(*(int*)((byte*)node + 8));
                // Each non-zero payload handle is passed to ywp; zero payloads are skipped.
                if (handle != 0U)
                {
                    ywp(handle);
                }
                node = (PointerList.CNode*)(*(int*)node);
            }
            while (node != null);
        }
        *(int*)((byte*)list + 12) = 0;
        *(int*)((byte*)list + 16) = 0;
        *(int*)((byte*)list + 8) = 0;
        *(int*)((byte*)list + 4) = 0;
        // After count, free chain, tail and head are cleared, the block chain at +20 goes to adcg
        // and is reset, leaving an empty list.
        adcg(*(int*)((byte*)list + 20));
        *(int*)((byte*)list + 20) = 0;
    }

    internal unsafe static AFX_MSGMAP* GetTreeViewMessageMap(GRecordTreeView* view)
    {
        return zln();
    }

    internal unsafe static void ApplyParagraphIndents(GRichTextFile* richText, int firstlineindent, int leftindent, int rightindent)
    {
        // zmj runs first, then the three indents are applied in first-line, left, right order.
        zmj(richText);
        zmm(richText, firstlineindent);
        zmk(richText, leftindent);
        zml(richText, rightindent);
    }

    /// <summary>
    /// Only stores the face name (+4), point size (+8), bold (+12) and italic (+16) flags; nothing
    /// is applied until ApplyFontFormat reads them back.
    /// </summary>
    internal unsafe static void SetFontFormat(GRichTextFile* richText, NativeStringBuffer* facename, int ptsize, int bold, int italic)
    {
        adae((NativeStringBuffer*)((byte*)richText + 4), facename);
        *(int*)((byte*)richText + 8) = ptsize;
        *(int*)((byte*)richText + 12) = bold;
        *(int*)((byte*)richText + 16) = italic;
    }

    internal unsafe static void ApplyFontFormat(GRichTextFile* richText)
    {
        // Reads the four fields written by SetFontFormat and passes them to zmo, so SetFontFormat
        // must be called first.
        zmo(richText, (NativeStringBuffer*)((byte*)richText + 4), *(int*)((byte*)richText + 8), *(int*)((byte*)richText + 12), *(int*)((byte*)richText + 16));
    }

    internal unsafe static int AddUniqueFaceName(GRichTextFile* richText, NativeStringBuffer* facename)
    {
        int num = 0;
        // Walks the face-name list whose head is at +68 (list at +64, head at +4), reading each
        // next link before comparing.
        __POSITION* position = (__POSITION*)(*(int*)((byte*)richText + 68));
        while (position != null)
        {
            CStringList.CNode* node = (CStringList.CNode*)position;
            position = (__POSITION*)(*(int*)node);
            // adcj returning 0 marks a matching name, and the loop stops with num holding that
            // node's index.
            if (adcj((NativeStringBuffer*)((byte*)node + 8), acyw((ConstStringBuffer*)facename)) == 0)
            {
                break;
            }
            num++;
        }
        // num equals the count at +76 (64 + 12) only when no name matched, and only then is the
        // name appended. For the list {A, B}, looking up B returns 1 and adds nothing; looking up
        // C ends with num 2, which equals the count, so C is appended and 2 is returned as its new
        // index.
        if (num == *(int*)((byte*)richText + 76))
        {
            adcn((CStringList*)((byte*)richText + 64), facename);
        }
        return num;
    }

    internal unsafe static CRuntimeClass* GetRichTextRuntimeClass()
    {
        return znk();
    }

    internal unsafe static int EnumFontFamProc(tagENUMLOGFONTA* lpelf, tagNEWTEXTMETRICA* lpntm, int FontType, int lParam)
    {
        return 0;
    }

    internal unsafe static AFX_MSGMAP* GetSizingCFMessageMap(CSizingControlBarCF* bar)
    {
        return zne();
    }

    internal unsafe static int HandleNcActivate(CSizingControlBarCF* bar, uint wParam, int lParam)
    {
        // Runs the shared sizing handler first and keeps its result. It then sends message 133
        // with zero parameters to the bar's own window handle at +32.
        int num = HandleSizingNotify((CSizingControlBar*)bar, wParam, lParam);
        SendMessageA((HWND__*)(*(int*)((byte*)bar + 32)), 133U, 0U, 0);
        return num;
    }

    internal unsafe static CRuntimeClass* GetSizingBarRuntimeClass()
    {
        return zvo();
    }

    internal unsafe static AFX_MSGMAP* GetSizingBarGMessageMap(CSizingControlBarG* bar)
    {
        return znq();
    }

    internal unsafe static void HandleNcLButtonDown(CSizingControlBarG* bar, uint nHitTest, CPoint point)
    {
        // Only hit-test code 20 triggers aefw with the value at +172 and the bar; default
        // processing through aczo runs for every code.
        if (nHitTest == 20U)
        {
            aefw(*(int*)((byte*)bar + 172), (CControlBar*)bar, 0, 0);
        }
        aczo((CWnd*)bar);
    }

    /// <summary>
    /// Zeroes the four ints at offsets 0, 4, 8 and 12 and returns the same pointer.
    /// </summary>
    internal unsafe static CSCBButton* ResetBarButton(CSCBButton* button)
    {
        *(int*)((byte*)button + 8) = 0;
        *(int*)((byte*)button + 8 + 4) = 0;
        *(int*)((byte*)button + 4) = 0;
        *(int*)button = 0;
        return button;
    }

    internal unsafe static int IsFloating(CSizingControlBarG* bar)
    {
        int floating;
        // Returns 1 whenever IsNormalMode returns 0, meaning the dock id at +272 matches any of
        // the four ids tested by IsDockedState and IsFloatingState.
        if (IsNormalMode((CSizingControlBar*)bar) == 0)
        {
            floating = 1;
        }
        else
        {
            floating = 0;
        }
        return floating;
    }

    internal unsafe static AFX_MSGMAP* GetScrollCtrlMessageMap(CScrollCtrl* control)
    {
        return zod();
    }

    internal unsafe static void SetBackgroundColor(CScrollCtrl* control, uint color)
    {
        *(int*)((byte*)control + 4348) = (int)unchecked((long)color);
        zog(control);
    }

    internal unsafe static void SetForegroundBrushColor(CScrollCtrl* control, uint color)
    {
        *(int*)((byte*)control + 4344) = (int)unchecked((long)color);
        // The brush object at +4484 goes through adaq before a new solid brush is built from the
        // colour just stored at +4344 and attached with adaw.
        CGdiObject* brush = (CGdiObject*)((byte*)control + 4484);
        adaq(brush);
        uint brushColor = (uint)(*(int*)((byte*)control + 4344));
        adaw(brush, (void*)CreateSolidBrush(brushColor));
        zog(control);
    }

    internal unsafe static void AddCredit(CScrollCtrl* control, sbyte* lpszCredits)
    {
        // Inserts at index equal to the array's current size (+8 of the array at +4412), which
        // appends the credit line.
        aerw((CStringArray*)((byte*)control + 4412), *(int*)((byte*)control + 4412 + 8), lpszCredits);
    }

    internal unsafe static int AddStringItem(CStringArray* array, sbyte* newElement)
    {
        // The insert index is the old size, which is also the returned index. With 3 strings the
        // new one lands at 3 and 3 is returned.
        int num = *(int*)((byte*)array + 8);
        aerw(array, num, newElement);
        return num;
    }

    internal unsafe static int CopyRectangle(CDC* dc, int x, int y, int nWidth, int nHeight, CDC* pSrcDC, int xSrc, int ySrc, int nSrcWidth, int nSrcHeight, uint dwRop)
    {
        HDC__* sourceDc;
        // A null source DC becomes a null handle; otherwise the handle is read from +4 of the CDC,
        // the same offset used for the destination.
        if (pSrcDC == null)
        {
            sourceDc = null;
        }
        else
        {
            sourceDc = (HDC__*)(*(int*)((byte*)pSrcDC + 4));
        }
        return StretchBlt((HDC__*)(*(int*)((byte*)dc + 4)), x, y, nWidth, nHeight, sourceDc, xSrc, ySrc, nSrcWidth, nSrcHeight, dwRop);
    }

    internal unsafe static long GetUnixTime64(long* _Time)
    {
        // Forwards to the CRT _time64, which returns the current time and also stores it through
        // _Time when that pointer is non-null.
        return _time64(_Time);
    }

    internal static void InitializeScreenWidth()
    {
        // Stores the system metric plus one in the static kjf.
        kjf = GetSystemMetrics(2) + 1;
    }

    internal static void InitializeScreenHeight()
    {
        // Stores the system metric plus one in the static kjd.
        kjd = GetSystemMetrics(3) + 1;
    }

    internal unsafe static AFX_MSGMAP* GetScrollWndMessageMap(GScrollWnd* window)
    {
        return zoy();
    }

    internal unsafe static void HandleScrollSizeChange(GScrollWnd* window, uint nType, int cx, int cy)
    {
        // Default handling through aczo comes before zpg recomputes scrolling for the new size;
        // nType, cx and cy are not passed on.
        aczo((CWnd*)window);
        zpg(window);
    }

    internal unsafe static void ScrollWindowArea(GScrollWnd* window, int xAmount, int yAmount, tagRECT* lpRect, tagRECT* lpClipRect)
    {
        adki((CWnd*)window, xAmount, yAmount, lpRect, lpClipRect);
    }

    internal unsafe static CPoint* GetScrollOffset(GScrollWnd* window, CPoint* point)
    {
        *(int*)((byte*)point + 4) = adne((CWnd*)window, 1);
        *(int*)point = adne((CWnd*)window, 0);
        return point;
    }

    internal unsafe static ATL.CTimeSpan* SetTimeSpan(ATL.CTimeSpan* span, int lDays, int nHours, int nMins, int nSecs)
    {
        *(long*)span = (((long)lDays * 24L + (long)nHours) * 60L + (long)nMins) * 60L + (long)nSecs;
        return span;
    }

    internal unsafe static long GetTimeSpanTicks(ATL.CTimeSpan* span)
    {
        // Returns the raw 64-bit second count written by SetTimeSpan.
        return *(long*)span;
    }

    internal unsafe static AFX_MSGMAP* GetSelectTitleMessageMap(GSelectTitleDialog* dialog)
    {
        return zqa();
    }

    internal unsafe static int OnInitSelectTitle(GSelectTitleDialog* dialog)
    {
        // Base dialog initialisation via adbk runs before message 390 is sent to the control
        // handle at +180. The method returns 1.
        adbk((CDialog*)dialog);
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 180)), 390U, 0U, 0);
        return 1;
    }

    internal unsafe static int CompareConstraintItems(GSeriesDataConstraintColumn* column, __POSITION* Element1, __POSITION* Element2)
    {
        return 0;
    }

    internal unsafe static void AddParameterValues(GSeriesDataConstraintColumn* column, ParameterValueList* GraphParamValues)
    {
        // Starts at the head of the source list; each node's next link is read before its payload
        // is handed to uvs.
        __POSITION* position = (__POSITION*)(*(int*)((byte*)GraphParamValues + 4));
        if (position != null)
        {
            do
            {
                ParameterValueList.CNode* node = (ParameterValueList.CNode*)position;
                position = (__POSITION*)(*(int*)position);
                // Appends the payload at node+8 to the column's own list at +12, so values
                // accumulate and are not replaced.
                uvs((ParameterValueList*)((byte*)column + 12), (pvParameterValue*)((byte*)node + 8));
            }
            while (position != null);
        }
    }

    internal unsafe static double GetXValue(GSeriesDataXAxisColumn* column, GSeriesPoint* Point)
    {
        // X is stored as a float at offset 0 and widened to double; the low and high values are
        // doubles at +24 and +32.
        return (double)(*(float*)Point);
    }

    internal unsafe static double GetLowValue(GSeriesDataLowColumn* column, GSeriesPoint* Point)
    {
        return *(double*)((byte*)Point + 24);
    }

    internal unsafe static double GetHighValue(GSeriesDataHighColumn* column, GSeriesPoint* Point)
    {
        return *(double*)((byte*)Point + 32);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool OnCustomDraw(SeriesElement* element, __POSITION* position, tagNMLVCUSTOMDRAW* customDraw)
    {
        return false;
    }

    internal unsafe static void OnBeginPrintingElement(SeriesElement* element, CDC* dc, CPrintInfo* printInfo)
    {
    }

    internal unsafe static void OnEndPrintingElement(SeriesElement* element, CDC* dc, CPrintInfo* printInfo)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CanPrintPage(SeriesElement* element, GPrintLayout* layout, __POSITION* position, int* page)
    {
        return false;
    }

    internal unsafe static void SetCellColors(SeriesElement* element, uint* clrText, uint* clrTextBk, __POSITION* Data)
    {
    }

    /// <summary>
    /// The width is a plain int at +4, read back by GetElementWidth.
    /// </summary>
    internal unsafe static void SetElementWidth(SeriesElement* element, int Width)
    {
        *(int*)((byte*)element + 4) = Width;
    }

    internal unsafe static int GetElementWidth(SeriesElement* element)
    {
        return *(int*)((byte*)element + 4);
    }

    internal unsafe static void DoGraphPropertiesExchange(GSeriesDataGraphProperties* properties, CDataExchange* pDX)
    {
        // Binds each member to its dialog control ID in this order; MFC's DDX calls move data in
        // the direction set by pDX.
        DDX_Control(pDX, 6085, (CWnd*)((byte*)properties + 200));
        DDX_Text(pDX, 6066, (NativeStringBuffer*)((byte*)properties + 316));
        DDX_Radio(pDX, 6057, (int*)((byte*)properties + 320));
        DDX_Radio(pDX, 6058, (int*)((byte*)properties + 324));
        DDX_Text(pDX, 6087, (NativeStringBuffer*)((byte*)properties + 328));
        DDX_Radio(pDX, 6090, (int*)((byte*)properties + 332));
    }

    internal unsafe static AFX_MSGMAP* GetGraphPropertiesMessageMap(GSeriesDataGraphProperties* properties)
    {
        return zrx();
    }

    internal unsafe static void SetSeriesList(GSeriesDataGraphProperties* properties, CStringList* Series)
    {
        CStringList* seriesList = (CStringList*)((byte*)properties + 336);
        // Clears the list at +336 with adcq, then copies Series into it with adcn, so the previous
        // series names are replaced.
        adcq(seriesList);
        adcn(seriesList, Series);
    }

    internal unsafe static void InitSeriesControls(GSeriesDataGraphProperties* properties)
    {
        // Calls adbq with 1 before reading state from the controls.
        adbq((CWnd*)properties, 1);
        HWND__* hwnd = (HWND__*)(*(int*)((byte*)properties + 232));
        *(int*)((byte*)properties + 364) = SendMessageA(hwnd, 327U, 0U, 0);
        adcc((CDialog*)properties);
    }

    internal unsafe static void OnSeriesChanged(GSeriesDataImpl* data, int first, int second)
    {
    }

    internal unsafe static GSeriesValue** GetElementSlot(SeriesList2* list, __POSITION* position)
    {
        // The element pointer lives at node+8, so the position is used directly as a node address.
        return (GSeriesValue**)((byte*)position + 8);
    }

    internal unsafe static __POSITION* GetNodeAt(SeriesList2* list, int nIndex)
    {
        // Indexes outside 0 to count-1 return null instead of walking the list.
        if (nIndex < *(int*)((byte*)list + 12) && nIndex >= 0)
        {
            SeriesList2.CNode* node = (SeriesList2.CNode*)(*(int*)((byte*)list + 4));
            if (nIndex != 0)
            {
                // Follows nIndex next links from the head; index 2 goes head, next, next. The cost
                // is linear in the index.
                do
                {
                    nIndex--;
                    node = (SeriesList2.CNode*)(*(int*)node);
                }
                while (nIndex != 0);
            }
            return (__POSITION*)node;
        }
        return null;
    }

    internal unsafe static void RemoveAllElements(ElementList* list)
    {
        // The walk only follows links and releases no element. Element objects the caller owns
        // must be freed before this call, because their pointers are lost once the header is
        // zeroed.
        ElementList.CNode* node = (ElementList.CNode*)(*(int*)((byte*)list + 4));
        if (node != null)
        {
            do
            {
                node = (ElementList.CNode*)(*(int*)node);
            }
            while (node != null);
        }
        *(int*)((byte*)list + 12) = 0;
        *(int*)((byte*)list + 16) = 0;
        *(int*)((byte*)list + 8) = 0;
        *(int*)((byte*)list + 4) = 0;
        // As with the other list reset, the block chain at +20 is passed to adcg only after every
        // header field is zeroed.
        adcg(*(int*)((byte*)list + 20));
        *(int*)((byte*)list + 20) = 0;
    }

    internal unsafe static __POSITION* GetFirstNodePosition(ElementList* list)
    {
        return (__POSITION*)(*(int*)((byte*)list + 4));
    }

    internal unsafe static SeriesElement** DetachNextElement(ElementList* list, __POSITION** position)
    {
        // Same cursor advance as the other list helpers: the position moves to the next node, and
        // the element slot at node+8 is returned.
        ElementList.CNode* node = (ElementList.CNode*)(*(int*)position);
        *(int*)position = *(int*)node;
        return (SeriesElement**)((byte*)node + 8);
    }

    internal unsafe static void ClearPointerArray(PointerArray2* array)
    {
        // Calls rrt with start 0 and count -1.
        rrt(array, 0, -1);
    }

    internal unsafe static int GetElementCount(ElementList* list)
    {
        return *(int*)((byte*)list + 12);
    }

    internal unsafe static void SerializeElements(CArchive* ar, SeriesElement** pElements, int nCount)
    {
        // A null buffer is rejected only when elements are expected; a zero count with a null
        // buffer is accepted and does nothing.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // Bit 0 of the archive's mode word at +24 selects between the aczj branch and the aczi
        // branch.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            while (remaining > 0U)
            {
                uint chunk;
                // Chunks are capped at 536870911 pointers, so chunk * 4 is at most 2147483644.
                // That still fits in int for the pointer advance. With a count of 5, a single
                // 20-byte chunk is transferred.
                if (remaining < 536870911U)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911U;
                }
                aczj(ar, (void*)pElements, chunk * 4U);
                remaining -= chunk;
                pElements = (SeriesElement**)((byte*)pElements + (int)(chunk * 4U));
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            while (remaining > 0U)
            {
                uint chunk;
                if (remaining < 536870911U)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911U;
                }
                uint byteCount = chunk * 4U;
                // A short transfer from aczi throws an archive exception with code 3 instead of
                // leaving part of the buffer unfilled.
                if (aczi(ar, (void*)pElements, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, null);
                }
                remaining -= chunk;
                pElements = (SeriesElement**)((byte*)pElements + (int)(chunk * 4U));
            }
        }
    }

    internal unsafe static int GetPointerUpperBound(PointerArray2* array)
    {
        // Size at +8 minus one; an empty array yields -1.
        return *(int*)((byte*)array + 8) - 1;
    }

    internal unsafe static __POSITION** GetPointerSlot(PointerArray2* array, int nIndex)
    {
        // An out-of-range index throws via AfxThrowInvalidArgException; otherwise the slot address
        // is data (+4) plus index * 4.
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
        {
            return (__POSITION**)(*(int*)((byte*)array + 4) + nIndex * 4);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal unsafe static SeriesElement** GetElementSlotOf(ElementList* list, __POSITION* position)
    {
        return (SeriesElement**)((byte*)position + 8);
    }

    internal unsafe static __POSITION* GetPositionAt(ElementList* list, int nIndex)
    {
        // Same bounds check and linear walk as GetNodeAt, but over the element list.
        if (nIndex < *(int*)((byte*)list + 12) && nIndex >= 0)
        {
            ElementList.CNode* node = (ElementList.CNode*)(*(int*)((byte*)list + 4));
            if (nIndex != 0)
            {
                do
                {
                    nIndex--;
                    node = (ElementList.CNode*)(*(int*)node);
                }
                while (nIndex != 0);
            }
            return (__POSITION*)node;
        }
        return null;
    }

    internal unsafe static CObject* CreateSeriesGraphDataView()
    {
        // Allocates 948 bytes and constructs with ztk. If ztk throws, the finally block frees the
        // memory through FreeMemory; a null allocation returns null.
        GSeriesGraphDataView* memory = (GSeriesGraphDataView*)@new(948U);
        bool constructed = false;
        GSeriesGraphDataView* result;
        try
        {
            if (memory != null)
            {
                result = ztk(memory);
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

    internal unsafe static CRuntimeClass* GetGraphDataViewRuntimeClass()
    {
        return rgg();
    }

    internal unsafe static void DoGraphDataExchange(GSeriesGraphDataView* view, CDataExchange* pDX)
    {
        // Binds three controls by ID, then a check box whose state lives at +628.
        DDX_Control(pDX, 6106, (CWnd*)((byte*)view + 260));
        DDX_Control(pDX, 6107, (CWnd*)((byte*)view + 492));
        DDX_Control(pDX, 6111, (CWnd*)((byte*)view + 376));
        DDX_Check(pDX, 6108, (int*)((byte*)view + 628));
    }

    internal unsafe static AFX_MSGMAP* GetGraphDataViewMessageMap(GSeriesGraphDataView* view)
    {
        return ztp();
    }

    internal unsafe static void ResetColumnWidths(GVirtListColumnWidths* widths)
    {
        olw((ColumnWidthsBase*)widths);
    }

    internal unsafe static void OnSeriesSelectionChanged(GSeriesGraphDataView* view)
    {
        // The handle at +292 belongs to the control bound at +260. A reply of -1 from message 327
        // means there is no selection, and ztr is skipped.
        int selection = SendMessageA((HWND__*)(*(int*)((byte*)view + 292)), 327U, 0U, 0);
        if (selection != -1)
        {
            ztr(view, selection);
        }
    }

    internal unsafe static void OnInitialUpdateView(GSeriesGraphDataView* view)
    {
        adhw((CView*)view);
    }

    internal unsafe static void OnPreparePrinting(GSeriesGraphDataView* view)
    {
        aejd((CView*)view);
    }

    internal unsafe static int OnPreparePrintInfo(GSeriesGraphDataView* view, CPrintInfo* pInfo)
    {
        return adhv((CView*)view, pInfo);
    }

    internal unsafe static void SetParameterColumnIndex(GLegendParameterColumn* column, int iCol)
    {
        *(int*)((byte*)column + 8) = iCol;
    }

    /// <summary>
    /// The flag is stored as a single byte at +16, matching the U1 marshalling.
    /// </summary>
    internal unsafe static void SetDiscreteFlag(GLegendParameterColumn* column, [MarshalAs(UnmanagedType.U1)] bool bDiscrete)
    {
        *(bool*)((byte*)column + 16) = bDiscrete;
    }

    internal unsafe static void SetSeriesColumnIndex(GLegendSeriesColumn* column, int iCol)
    {
        *(int*)((byte*)column + 8) = iCol;
    }

    internal unsafe static CRuntimeClass* GetSeriesLegendRuntimeClass()
    {
        return aeog();
    }

    internal unsafe static void DoLegendDataExchange(GSeriesLegendView* view, CDataExchange* pDX)
    {
        // The base legend exchange runs first, then the control ID 6098 specific to this view is
        // bound at +528.
        aeod((GLegendView*)view, pDX);
        DDX_Control(pDX, 6098, (CWnd*)((byte*)view + 528));
    }

    internal unsafe static AFX_MSGMAP* GetLegendViewMessageMap(GSeriesLegendView* view)
    {
        return zux();
    }

    internal unsafe static void AttachGraphWithDefaults(GSeriesLegendView* view, GSeriesGraph* graph, GParameterValues* DefaultParameterValues)
    {
        // Both attach methods store the graph in the member at +828 via aeku. They differ only in
        // calling zvc or zvd afterwards, and both end with adbq(view, 0).
        aeku((GSeriesGraph*)((byte*)view + 828), graph);
        zvc(view);
        adbq((CWnd*)view, 0);
    }

    internal unsafe static void AttachGraph(GSeriesLegendView* view, GSeriesGraph* graph)
    {
        aeku((GSeriesGraph*)((byte*)view + 828), graph);
        zvd(view);
        adbq((CWnd*)view, 0);
    }

    internal unsafe static void OnLegendEmptyHook(GSeriesLegendView* view)
    {
    }

    internal unsafe static void CopyItemList(ItemList* list, ItemList* pNewList)
    {
        // A null source throws; an empty source adds nothing.
        if (pNewList == null)
        {
            AfxThrowInvalidArgException();
        }
        __POSITION* position = (__POSITION*)(*(int*)((byte*)pNewList + 4));
        while (position != null)
        {
            ItemList.CNode* node = (ItemList.CNode*)position;
            position = (__POSITION*)(*(int*)node);
            // Each node's first payload byte is read as a bool and appended through wck, so items
            // are added after any existing ones.
            wck(list, *((byte*)node + 8) != 0);
        }
    }

    internal unsafe static int SetColumnInfo(CListCtrl* listCtrl, int nCol, tagLVCOLUMNA* pColumn)
    {
        // Sends message 4122 to the list control's handle at +32, passing the column index and the
        // structure pointer; the reply is returned.
        return SendMessageA((HWND__*)(*(int*)((byte*)listCtrl + 32)), 4122U, (uint)nCol, (int)pColumn);
    }

    internal unsafe static CRuntimeClass* GetSizingBarStateClass()
    {
        return aesv();
    }

    internal unsafe static AFX_MSGMAP* GetSizingBarMessageMap(CSizingControlBar* bar)
    {
        return zvu();
    }

    internal unsafe static int OnCreateBar(CSizingControlBar* bar, tagCREATESTRUCTA* lpCreateStruct)
    {
        // A failed base creation (-1) is propagated before any field is touched.
        if (aest((CControlBar*)bar, lpCreateStruct) == -1)
        {
            return -1;
        }
        // The field at +268 is zeroed and then filled by the system-parameter query with code 38,
        // so it stays 0 if the query writes nothing.
        int* dragFullWindows = (int*)((byte*)bar + 268);
        *dragFullWindows = 0;
        SystemParametersInfoA(38U, 0U, (void*)dragFullWindows, 0U);
        return 0;
    }

    internal unsafe static int HandleSizingNotify(CSizingControlBar* bar, uint wParam, int lParam)
    {
        // The result of default handling is returned in every case; the extra work is a side
        // effect.
        int result = aczo((CWnd*)bar);
        // Runs only when the bar is in normal mode and its parent frame passes the adsv class
        // check against aess.
        if (IsNormalMode(bar) != 0 && adsv((CObject*)adde((CWnd*)bar), aess()) != 0)
        {
            adcx(*(int*)((byte*)bar + 176), lParam);
            CFrameWnd* frame = adde((CWnd*)bar);
            *(int*)((byte*)frame + 268) = *(int*)((byte*)frame + 268) | 12;
        }
        return result;
    }

    internal unsafe static int IsNormalMode(CSizingControlBar* bar)
    {
        int normal;
        // Normal mode is the case where the dock id at +272 matches neither pair of ids below.
        if (IsDockedState(bar) == 0 && IsFloatingState(bar) == 0)
        {
            normal = 1;
        }
        else
        {
            normal = 0;
        }
        return normal;
    }

    internal unsafe static int IsDockedState(CSizingControlBar* bar)
    {
        uint dockBarId = (uint)(*(int*)((byte*)bar + 272));
        // Only ids 59419 and 59422 count as docked here.
        return (dockBarId == 59419U || dockBarId == 59422U) ? 1 : 0;
    }

    internal unsafe static int IsFloatingState(CSizingControlBar* bar)
    {
        uint dockBarId = (uint)(*(int*)((byte*)bar + 272));
        // Only ids 59420 and 59421 count as floating here.
        return (dockBarId == 59420U || dockBarId == 59421U) ? 1 : 0;
    }

    internal unsafe static int GetEffectiveState(CSizingControlBar* bar)
    {
        uint state = (uint)(*(int*)((byte*)bar + 188));
        // State values 10 and 11 select the docked check; any other state at +188 uses the
        // floating check.
        if (state == 10U || state == 11U)
        {
            return IsDockedState(bar);
        }
        return IsFloatingState(bar);
    }

    internal unsafe static void ClearBarArray(BarPointerArray* array)
    {
        aesq((CPtrArray*)array);
    }

    internal unsafe static void OnWindowPosChanging(CSizingControlBar* bar, tagWINDOWPOS* lpwndpos)
    {
        *(int*)((byte*)lpwndpos + 24) = (*(int*)((byte*)lpwndpos + 24) | 32);
        aeso((CControlBar*)bar, lpwndpos);
        CWnd* parent = aczz(GetParent((HWND__*)(*(int*)((byte*)bar + 32))));
        *(int*)((byte*)bar + 272) = adfg(parent);
        // Sets the field at +260 to 1 only outside normal mode and only when flag bit 64 is
        // present.
        if (IsNormalMode(bar) == 0 && (*(int*)((byte*)lpwndpos + 24) & 64) != 0)
        {
            *(int*)((byte*)bar + 260) = 1;
        }
    }

    internal unsafe static void DrawBarBorder(CSizingControlBar* bar, CDC* pDC, CRect rcClient)
    {
    }

    internal unsafe static void SaveBarState(CSizingControlBar* bar, uint uFlags, sbyte* lpszSection)
    {
        // After admx, the field at +268 is refreshed with the same zero-then-query sequence used
        // in OnCreateBar.
        admx((CWnd*)bar, uFlags, lpszSection);
        int* dragFullWindows = (int*)((byte*)bar + 268);
        *dragFullWindows = 0;
        SystemParametersInfoA(38U, 0U, (void*)dragFullWindows, 0U);
    }

    internal unsafe static void OnBarSize(CSizingControlBar* bar, uint nType, int cx, int cy)
    {
        // Only when bit 32 of the style word at +184 is set does the bar resize a window.
        if ((*(int*)((byte*)bar + 184) & 32) != 0)
        {
            CWnd* child = aczz(GetWindow((HWND__*)(*(int*)((byte*)bar + 32)), 5U));
            if (child != null)
            {
                // That window, found through GetWindow with code 5, is stretched to fill
                // 0,0,cx,cy, with 1 passed as the last argument.
                nje(child, 0, 0, cx, cy, 1);
            }
        }
    }

    internal unsafe static void OnBarEmpty(CSizingControlBar* bar)
    {
    }

    internal unsafe static uint GetHitTestCode(CSizingControlBar* bar, int nEdge)
    {
        // Edges 0, 1, 2 and 3 map to codes 10, 12, 11 and 15 respectively; any other edge returns
        // 0.
        if (nEdge == 0)
        {
            return 10U;
        }
        if (nEdge == 1)
        {
            return 12U;
        }
        if (nEdge == 2)
        {
            return 11U;
        }
        if (nEdge != 3)
        {
            return 0U;
        }
        return 15U;
    }

    internal unsafe static void UpdateCommandUi(CSizingControlBar* bar, CFrameWnd* pTarget, int bDisableIfNoHndler)
    {
    }

    internal unsafe static int AddBarItem(BarPointerArray* array, CSizingControlBar* newElement)
    {
        // Appends by inserting at the current size and returns that old size as the new item's
        // index.
        int num = *(int*)((byte*)array + 8);
        aesf((CPtrArray*)array, num, (void*)newElement);
        return num;
    }

    internal unsafe static CSizingControlBar** GetBarSlot(BarPointerArray* array, int nIndex)
    {
        // Same bounds rule as GetPointerSlot: the index must be in 0 to size-1, otherwise
        // AfxThrowInvalidArgException is called.
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
        {
            return (CSizingControlBar**)(*(int*)((byte*)array + 4) + nIndex * 4);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal unsafe static int AddPointerItem(CPtrArray* array, void* newElement)
    {
        int num = *(int*)((byte*)array + 8);
        aesf(array, num, newElement);
        return num;
    }

    internal unsafe static void RemoveAllPointerItems(CPtrArray* array)
    {
        // Calls aesh with start 0 and count -1.
        aesh(array, 0, -1);
    }

    internal unsafe static CDC* GetDeviceContextEx(CWnd* window, CRgn* prgnClip, uint flags)
    {
        void* region;
        // A null clip region becomes a null region handle; otherwise the handle is read from +4 of
        // the CRgn.
        if (prgnClip == null)
        {
            region = null;
        }
        else
        {
            region = (void*)(*(int*)((byte*)prgnClip + 4));
        }
        // The raw DC from GetDCEx is wrapped by ader before being returned.
        return ader(GetDCEx((HWND__*)(*(int*)((byte*)window + 32)), (HRGN__*)region, flags));
    }

    internal unsafe static CBrush* GetBrushFromHandle(HBRUSH__* hBrush)
    {
        return (CBrush*)adig((void*)hBrush);
    }

    internal unsafe static int GetPointerItemUpperBound(CPtrArray* array)
    {
        return *(int*)((byte*)array + 8) - 1;
    }

    internal unsafe static void OnChildActivate(CWnd* window, CWnd* pWnd)
    {
        aczo(window);
    }

    internal unsafe static void SetNotifyFlags(CFrameWnd* frame, int bNotify)
    {
        int notifyFlag;
        // Bit 8 is always ORed in, and bit 4 only when bNotify is non-zero: 1 gives 12, 0 gives 8.
        // Existing bits are never cleared.
        if (bNotify == 0)
        {
            notifyFlag = 0;
        }
        else
        {
            notifyFlag = 4;
        }
        *(int*)((byte*)frame + 268) = (*(int*)((byte*)frame + 268) | (notifyFlag | 8));
    }

    internal unsafe static void HandleNcRButtonDown(CWnd* window, uint nHitTest, CPoint point)
    {
        aczo(window);
    }

    internal unsafe static void DoSniffDataExchange(GSniffDialog* dialog, CDataExchange* pDX)
    {
        // Binds ten controls 116 bytes apart, starting at +152.
        DDX_Control(pDX, 1357, (CWnd*)((byte*)dialog + 152));
        DDX_Control(pDX, 1147, (CWnd*)((byte*)dialog + 268));
        DDX_Control(pDX, 1149, (CWnd*)((byte*)dialog + 384));
        DDX_Control(pDX, 1355, (CWnd*)((byte*)dialog + 500));
        DDX_Control(pDX, 1, (CWnd*)((byte*)dialog + 616));
        DDX_Control(pDX, 1205, (CWnd*)((byte*)dialog + 732));
        DDX_Control(pDX, 2, (CWnd*)((byte*)dialog + 848));
        DDX_Control(pDX, 1086, (CWnd*)((byte*)dialog + 964));
        DDX_Control(pDX, 1351, (CWnd*)((byte*)dialog + 1080));
        DDX_Control(pDX, 1352, (CWnd*)((byte*)dialog + 1196));
    }

    internal unsafe static AFX_MSGMAP* GetSniffMessageMap(GSniffDialog* dialog)
    {
        return zye();
    }

    internal unsafe static void SetProgressRange(GSniffDialog* dialog, int Limit)
    {
        // Sends message 1030 with Limit as the last parameter to the handle stored at +848, the
        // control every progress helper targets.
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 848)), 1030U, 0U, Limit);
    }

    internal unsafe static void SetProgressPosition(GSniffDialog* dialog, int Progress)
    {
        // Sends message 1026 with Progress as wParam to the handle at +848.
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 848)), 1026U, (uint)Progress, 0);
    }

    internal unsafe static void ResetProgress(GSniffDialog* dialog)
    {
        // Sends message 1026 with a value of 0 to the handle at +848. It then sends message 1125
        // to the handle at +616 with all-ones wParam and -65536.
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 848)), 1026U, 0U, 0);
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 616)), 1125U, uint.MaxValue, -65536);
    }

    internal unsafe static void StepProgress(GSniffDialog* dialog, int Step)
    {
        // Reads the control's current value with message 1032, adds Step, and writes the sum back
        // with 1026; a value of 40 with Step 5 becomes 45.
        int position = SendMessageA((HWND__*)(*(int*)((byte*)dialog + 848)), 1032U, 0U, 0) + Step;
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 848)), 1026U, (uint)position, 0);
    }

    internal unsafe static void InitProgress(GSniffDialog* dialog)
    {
        // Sends 1025 with the packed value 6553600, then 1026 with 100, to the handle at +848. It
        // then sends 1126 to the handle at +616.
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 848)), 1025U, 0U, 6553600);
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 848)), 1026U, 100U, 0);
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 616)), 1126U, 0U, 0);
    }

    internal unsafe static void SetFirstStatusText(GSniffDialog* dialog, NativeStringBuffer* StatusMessage)
    {
        CWnd* statusText = (CWnd*)((byte*)dialog + 1048);
        HWND__* hwnd;
        if (statusText == null)
        {
            hwnd = null;
        }
        else
        {
            hwnd = (HWND__*)(*(int*)((byte*)statusText + 32));
        }
        // The text is set only when IsWindow accepts the handle at +32 of the static at +1048, so
        // calls made before or after the window exists do nothing.
        if (IsWindow(hwnd) != 0)
        {
            adcx(statusText, acyw((ConstStringBuffer*)StatusMessage));
        }
    }

    internal unsafe static void SetSecondStatusText(GSniffDialog* dialog, NativeStringBuffer* StatusMessage)
    {
        CWnd* statusText = (CWnd*)((byte*)dialog + 932);
        HWND__* hwnd;
        if (statusText == null)
        {
            hwnd = null;
        }
        else
        {
            hwnd = (HWND__*)(*(int*)((byte*)statusText + 32));
        }
        // Same guarded update as SetFirstStatusText, but for the static at +932.
        if (IsWindow(hwnd) != 0)
        {
            adcx(statusText, acyw((ConstStringBuffer*)StatusMessage));
        }
    }

    internal unsafe static void SetStatusAndIcon(GSniffDialog* dialog, NativeStringBuffer* StatusMessage)
    {
        CWnd* statusText = (CWnd*)((byte*)dialog + 1048);
        HWND__* hwnd;
        if (statusText == null)
        {
            hwnd = null;
        }
        else
        {
            hwnd = (HWND__*)(*(int*)((byte*)statusText + 32));
        }
        if (IsWindow(hwnd) != 0)
        {
            adcx(statusText, acyw((ConstStringBuffer*)StatusMessage));
        }
        AfxGetModuleState();
        // After updating the text, LoadIconA loads system icon 32515 with no module handle.
        HICON__* hIcon = LoadIconA(null, 32515);
        // Passes the address 148 bytes before dialog as the dialog base for SetDialogIcon.
        SetDialogIcon((GSniffDialog*)((byte*)dialog - 148), hIcon);
    }

    internal unsafe static void OnSniffInit(GSniffDialog* dialog)
    {
        adge((CDialog*)dialog);
    }

    internal unsafe static void ShowSniffControls(GSniffDialog* dialog)
    {
        // Sends 1126 to the handle at +764, which is the window handle of the control at +732 (732
        // + 32).
        SendMessageA((HWND__*)(*(int*)((byte*)dialog + 764)), 1126U, 0U, 0);
        CWnd* okButton = (CWnd*)((byte*)dialog + 616);
        // The control at +616 gets adib(1) and aczp(5). The control at +268 gets adib(1), and the
        // control at +964 gets aczp(0).
        adib(okButton, 1);
        aczp(okButton, 5);
        adib((CWnd*)((byte*)dialog + 268), 1);
        aczp((CWnd*)((byte*)dialog + 964), 0);
    }

    internal unsafe static void ReleaseSniffResources(GSniffDialog* dialog)
    {
        // Passes the pointer stored at +1312, cast to GUpdateFromWebCommand*, to
        // LaunchWebCommandPage.
        LaunchWebCommandPage((GUpdateFromWebCommand*)(*(int*)((byte*)dialog + 1312)));
    }

    internal unsafe static void SetDialogIcon(GSniffDialog* dialog, HICON__* hIcon)
    {
        HWND__* hwnd;
        // A null dialog gives a null handle, which IsWindow rejects, so nothing is changed.
        if (dialog == null)
        {
            hwnd = null;
        }
        else
        {
            hwnd = (HWND__*)(*(int*)((byte*)dialog + 32));
        }
        if (IsWindow(hwnd) != 0)
        {
            // Calls aczp with 0 on the control at +732 and with 5 on the control at +500. Message
            // 368 then carries the icon to +532, the handle of the control at +500.
            aczp((CWnd*)((byte*)dialog + 732), 0);
            aczp((CWnd*)((byte*)dialog + 500), 5);
            SendMessageA((HWND__*)(*(int*)((byte*)dialog + 532)), 368U, (uint)hIcon, 0);
        }
    }
}
