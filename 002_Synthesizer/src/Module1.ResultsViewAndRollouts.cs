/*
 * Gives the results view, the rollout panels and the rich-text writer their low-level behaviour by
 * reading and writing fields at fixed byte offsets inside native objects. Three serializers copy
 * arrays to or from an archive in size-capped batches, and linked-list helpers walk, drain and
 * reset node chains whose head, count, free list and block chain sit at fixed offsets. The
 * results-view handlers map each notification back to the view, refresh the results and restore
 * the first visible row. The rollout code keeps a list of rollout/weight constraints that drives
 * height and weight totals and layout. The shared, weak and owning pointer helpers manage a
 * rank-combo helper and facade.
 */
using System;

unsafe internal partial class Module1
{
    /// <summary>
    /// Byte offset of the archive's mode word; bit 0 of that word (ArchiveLoad) set means the
    /// archive is loading, clear means storing.
    /// </summary>
    private const int ArchiveModeOffset = 24;
    private const int ArchiveLoad = 1;

    private const uint TreeCursorSize = 12u;
    /// <summary>
    /// Largest element count whose byte size still fits in an int: int.MaxValue / 12 = 178956970,
    /// and 178956970 * 12 = 2147483640 bytes per batch.
    /// </summary>
    private const uint MaxTreeCursorBatch = (uint)(int.MaxValue / TreeCursorSize);
    private const uint StageColumnPointerSize = 4u;
    /// <summary>
    /// Each stage column is stored as one 4-byte pointer slot, so a batch may hold int.MaxValue / 4
    /// = 536870911 slots.
    /// </summary>
    private const uint MaxStageColumnBatch = (uint)(int.MaxValue / StageColumnPointerSize);
    private const uint RolloutConstraintSize = 8u;
    /// <summary>
    /// Each rollout constraint is 8 bytes: the rollout pointer followed by a float weight, matching
    /// node offsets +8 and +12 used below.
    /// </summary>
    private const uint MaxRolloutConstraintBatch = (uint)(int.MaxValue / RolloutConstraintSize);

    /// <summary>
    /// Flag passed as the mask argument to SetTreeItem so that only the item's state is changed.
    /// </summary>
    private const uint TreeViewItemState = 0x0008u;
    /// <summary>
    /// Extended-window-style bit removed in OnCreate so the view is created without a sunken client
    /// edge.
    /// </summary>
    private const int WsExClientEdge = 0x0200;
    private const uint ListViewGetItemCount = 0x1004u;
    private const uint ListItemSelected = 0x0002u;
    private const int ShowWindowShow = 5;
    private const int ShowWindowHide = 0;
    /// <summary>
    /// Bit 0 of a rollout's flag word at +288; set means the body is shown.
    /// </summary>
    private const int RolloutExpanded = 1;

    /// <summary>
    /// Copies nCount 12-byte cursors as raw bytes in both directions, splitting the work into
    /// batches so each byte count fits in an int; for example nCount = 5 gives one call of 60
    /// bytes.
    /// </summary>
    internal static void SerializeTreeCursors(CArchive* ar, GRecordTreeCursor* pElements, int nCount)
    {
        // A null array is accepted only when there is nothing to copy; any other null is rejected
        // before the archive is touched.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        // The mode bit picks the branch: clear stores from pElements, set loads into pElements.
        if ((*(int*)((nint)ar + ArchiveModeOffset) & ArchiveLoad) == 0)
        {
            uint records = (uint)nCount;
            GRecordTreeCursor* elementBatch = pElements;
            if (records > 0u)
            {
                do
                {
                    // The batch is the smaller of what is left and the cap, so only counts above
                    // 178956970 take more than one pass.
                    uint batchSize = Math.Min(records, MaxTreeCursorBatch);
                    uint nWriteBytes = batchSize * TreeCursorSize;
                    ArchiveWrite(ar, (void*)elementBatch, nWriteBytes);
                    records -= batchSize;
                    // Advance by the bytes just written so the next batch starts at the first
                    // element not yet copied.
                    elementBatch = (GRecordTreeCursor*)((nint)elementBatch + (int)nWriteBytes);
                } while (records > 0u);
            }
        }
        else
        {
            uint records = (uint)nCount;
            GRecordTreeCursor* elementBatch = pElements;
            if (records > 0u)
            {
                do
                {
                    uint batchSize = Math.Min(records, MaxTreeCursorBatch);

                    uint nReadBytes = batchSize * TreeCursorSize;
                    // A short read means the archive ended before nCount elements arrived, which
                    // is reported as an end-of-file archive exception.
                    if (ArchiveRead(ar, (void*)elementBatch, nReadBytes) != nReadBytes)
                    {
                        AfxThrowArchiveException(ArchiveEndOfFile, null);
                        return;
                    }
                    records -= batchSize;
                    elementBatch = (GRecordTreeCursor*)((nint)elementBatch + (int)nReadBytes);
                } while (records > 0u);
            }
        }
    }

    /// <summary>
    /// Changes only the bits of nState that nStateMask selects on hItem; returns whatever
    /// SetTreeItem returns.
    /// </summary>
    internal static int SetTreeItemState(CTreeCtrl* aTreeCtrl, _TREEITEM* hItem, uint nState, uint nStateMask)
    {
        return SetTreeItem(aTreeCtrl, hItem, TreeViewItemState, null, 0, 0, nState, nStateMask, 0);
    }

    /// <summary>
    /// Applies a sort to the virtual list and mirrors it on the attached list control when one
    /// exists.
    /// </summary>
    internal static void ApplySortOrder(GResultsImpl* results, int column, int order)
    {
        // A column that is not in the current show order cannot be sorted on, so the sort falls
        // back to column 0 with order 0.
        if (FindColumnInShowOrder((VirtualListImplementation*)results, column) == null)
        {
            column = 0;
            order = 0;
        }
        SetSortOrder((VirtualListImplementation*)results, column, order);

        // The list-control field at +100 may be zero before the control exists; in that case only
        // the stored sort state is updated.
        uint listCtrlPtr = *(uint*)((nint)results + 100);
        if (listCtrlPtr != 0u)
        {
            SetSortColumn(listCtrlPtr, column);
            SetSortDirection(*(int*)((nint)results + 100), order);
        }
    }

    internal static void RefreshAllResults(GAllResultsImpl* allResults)
    {
        RefreshResults((GResultsImpl*)allResults);
    }

    internal static void ClearAllResultsCache(GAllResultsImpl* allResults)
    {
        // Resets the element list at +28, passing the element stored at +80 as the second
        // argument.
        ResetElementList((ElementList3*)((nint)allResults + 28), (Element*)((nint)allResults + 80));
    }

    internal static __POSITION* GetListHead(StageColumnList* list)
    {
        // The list head pointer is the field at +4; a null head means the list is empty.
        return *(__POSITION**)((nint)list + 4);
    }

    /// <summary>
    /// Despite its name this only advances: it returns the element slot (+8) of the node at
    /// rPosition and moves rPosition to that node's next pointer, leaving the node in the list.
    /// </summary>
    internal static GRecordPFStageListColumn** RemoveNextColumn(StageColumnList* list, __POSITION** rPosition)
    {
        StageColumnList.CNode* node = *(StageColumnList.CNode**)rPosition;
        *rPosition = *(__POSITION**)node;
        return (GRecordPFStageListColumn**)((nint)node + 8);
    }

    /// <summary>
    /// Pushes node onto the free chain at +16, then decrements the count at +12.
    /// </summary>
    internal static void ReturnNodeToPool(ElementList3* list, ElementList3.CNode* node)
    {
        *(ElementList3.CNode**)node = *(ElementList3.CNode**)((nint)list + 16);
        *(ElementList3.CNode**)((nint)list + 16) = node;
        *(int*)((nint)list + 12) = *(int*)((nint)list + 12) - 1;

        // When the last node has been returned the whole list is reset, which also releases its
        // block chain.
        if (*(int*)((nint)list + 12) == 0)
        {
            RemoveAllElements(list);
        }
    }

    /// <summary>
    /// Compares the two element pointers that the arguments point at; returns 1 when both refer to
    /// the same element and 0 otherwise.
    /// </summary>
    internal static int AreSameElement(Element** pElement1, Element** pElement2)
    {
        // Both arguments are dereferenced, so either being null raises an invalid-argument
        // exception.
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }
        return (*pElement1 == *pElement2) ? 1 : 0;
    }

    /// <summary>
    /// Empties the list by zeroing head (+4), tail (+8), count (+12) and free list (+16), then
    /// frees every block the nodes came from.
    /// </summary>
    internal static void ClearNodeList(StageColumnList* list)
    {
        *(int*)((nint)list + 4) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;

        // The block chain pointer is read before being zeroed; zeroing it afterwards keeps a
        // second clear from freeing the same blocks again.
        FreeDataChain(*(CPlex**)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Same batched copy as SerializeTreeCursors, but the elements are 4-byte pointer slots, so
    /// their pointer values themselves are written or read.
    /// </summary>
    internal static void SerializeStageColumns(CArchive* ar, GRecordPFStageListColumn** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        // Bit 0 of the mode word clear means storing; set means loading into the caller's array.
        if ((*(int*)((nint)ar + ArchiveModeOffset) & ArchiveLoad) == 0)
        {
            uint records = (uint)nCount;
            GRecordPFStageListColumn** elementBatch = pElements;
            if (records > 0u)
            {
                do
                {
                    // With 4-byte slots only counts above 536870911 need more than one batch.
                    uint batchSize = Math.Min(records, MaxStageColumnBatch);
                    uint nWriteBytes = batchSize * StageColumnPointerSize;
                    ArchiveWrite(ar, (void*)elementBatch, nWriteBytes);
                    records -= batchSize;
                    elementBatch = (GRecordPFStageListColumn**)((nint)elementBatch + (int)nWriteBytes);
                } while (records > 0u);
            }
        }
        else
        {
            uint records = (uint)nCount;
            GRecordPFStageListColumn** elementBatch = pElements;
            if (records > 0u)
            {
                do
                {
                    uint batchSize = Math.Min(records, MaxStageColumnBatch);

                    uint nReadBytes = batchSize * StageColumnPointerSize;
                    // Fewer bytes than requested means the stream ended early; an end-of-file
                    // archive exception is raised.
                    if (ArchiveRead(ar, (void*)elementBatch, nReadBytes) != nReadBytes)
                    {
                        AfxThrowArchiveException(ArchiveEndOfFile, null);
                        return;
                    }
                    records -= batchSize;
                    elementBatch = (GRecordPFStageListColumn**)((nint)elementBatch + (int)nReadBytes);
                } while (records > 0u);
            }
        }
    }

    internal static GGraphStage* GetGraphStage(GGraphStageResultImpl* stageResult)
    {
        // Returns the stage pointer held at +104 of the stage result without checking it.
        return *(GGraphStage**)((nint)stageResult + 104);
    }

    /// <summary>
    /// Allocates 748 bytes and constructs a results view in place; returns null when allocation
    /// returns null.
    /// </summary>
    internal static CObject* CreateResultsView()
    {
        GResultsView* memory = (GResultsView*)@new(748u);
        // Stays false if the constructor throws, so the finally block frees the raw memory and the
        // exception continues upward.
        bool constructed = false;
        GResultsView* view;
        try
        {
            view = memory != null ? ConstructResultsView(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                FreeMemory((void*)memory);
            }
        }
        return (CObject*)view;
    }

    internal static CRuntimeClass* GetResultsViewRuntimeClass()
    {
        return GetResultsViewClass();
    }

    internal static void DoDataExchange(GResultsView* aResView, CDataExchange* pDX)
    {
        // Binds three dialog control ids to the control members at +324, +440 and +620 so they are
        // attached to their child windows.
        DDX_Control(pDX, 1281, (WindowBase*)((nint)aResView + 324));
        DDX_Control(pDX, 1020, (WindowBase*)((nint)aResView + 440));
        DDX_Control(pDX, 1023, (WindowBase*)((nint)aResView + 620));
    }

    internal static MessageMap* GetMessageMap(GResultsView* aResView)
    {
        return GetResultsViewThisMessageMap();
    }

    /// <summary>
    /// Returning nonzero tells Windows the background is already erased, so no default erase is
    /// done.
    /// </summary>
    internal static int OnEraseBackground(GResultsView* aResView, DeviceContext* pDC)
    {
        return 1;
    }

    /// <summary>
    /// The view part notified sits 272 bytes into the view, so subtracting 272 gives the view
    /// start.
    /// </summary>
    internal static void OnFilterChanged(GResultsView* aResView, NFilterChanged* Notification)
    {
        GResultsView* apView = (GResultsView*)((nint)aResView - 272);
        // 272 + 284 = 556: this and every sibling refresh handler read the same first-visible-row
        // field at view offset 556, so the row can be restored after the list is rebuilt.
        int nFirstVisibleItem = *(int*)((nint)aResView + 284);
        int updateResult = UpdateResults(apView, false, 0);
        RestoreFirstVisibleItem(apView, nFirstVisibleItem, updateResult);
    }

    /// <summary>
    /// Deleting a stage clears selection and sort column before refreshing, then updates the colour
    /// column; the view starts 276 bytes before the notified part (276 + 280 = 556).
    /// </summary>
    internal static void OnStageDeleted(GResultsView* aResView, NStageDeleted* Notification)
    {
        GResultsView* apView = (GResultsView*)((nint)aResView - 276);
        ResetViewState(apView);
        int nFirstVisibleItem = *(int*)((nint)aResView + 280);
        int updateResult = UpdateResults(apView, false, 0);
        RestoreFirstVisibleItem(apView, nFirstVisibleItem, updateResult);
        UpdateColourColumn(apView);
    }

    internal static void OnStageChanged(GResultsView* aResView, NStageChanged* Notification)
    {
        GResultsView* apView = (GResultsView*)((nint)aResView - 280);
        ResetViewState(apView);
        // Only refreshes the rows when the byte at +17 of the notification is set; selection and
        // sort are reset either way.
        if (*(byte*)((nint)Notification + 17) != 0) {
            int nFirstVisibleItem = *(int*)((nint)aResView + 276);
            int updateResult = UpdateResults(apView, false, 0);
            RestoreFirstVisibleItem(apView, nFirstVisibleItem, updateResult);
        }
    }

    /// <summary>
    /// As for stage changes, but the refresh flag is the byte at +8 of the notification and the
    /// view starts 284 bytes back.
    /// </summary>
    internal static void OnStageAdded(GResultsView* aResView, NStageAdded* Notification)
    {
        GResultsView* apView = (GResultsView*)((nint)aResView - 284);
        ResetViewState(apView);

        if (*(byte*)((nint)Notification + 8) != 0) {
            int nFirstVisibleItem = *(int*)((nint)aResView + 272);
            int updateResult = UpdateResults(apView, false, 0);
            RestoreFirstVisibleItem(apView, nFirstVisibleItem, updateResult);
        }
    }

    /// <summary>
    /// Unlike its siblings this passes the notification's flag byte (+12) and value (+8) on to
    /// UpdateResults instead of false and 0.
    /// </summary>
    internal static void OnResultsChanged(GResultsView* aResView, NResultsChanged * Notification)
    {
        GResultsView* apView = (GResultsView*)((nint)aResView - 288);
        int nFirstVisibleItem = *(int*)((nint)aResView + 268);
        int updateResult = UpdateResults(apView, *(byte*)((nint)Notification + 12) != 0, *(int*)((nint)Notification + 8));
        RestoreFirstVisibleItem(apView, nFirstVisibleItem, updateResult);
    }

    internal static void OnUnitCurrencyChanged(GResultsView* aResView, NUnitCurrencyChanged * Notification)
    {
        GResultsView* apView = (GResultsView*)((nint)aResView - 292);
        int nFirstVisibleItem = *(int*)((nint)aResView + 264);
        int updateResult = UpdateResults(apView, false, 0);
        RestoreFirstVisibleItem(apView, nFirstVisibleItem, updateResult);
    }

    internal static void OnShowRangeAsPointOptionChanged(GResultsView* aResView, NShowRangeAsPointOptionChanged2 * Notification)
    {
        GResultsView* apView = (GResultsView*)((nint)aResView - 304);
        int nFirstVisibleItem = *(int*)((nint)aResView + 252);
        int updateResult = UpdateResults(apView, false, 0);
        RestoreFirstVisibleItem(apView, nFirstVisibleItem, updateResult);
    }

    /// <summary>
    /// Repaints the whole client area of the window at +176 without erasing; the rows themselves
    /// are not rebuilt.
    /// </summary>
    internal static void OnRecordColourChanged(GResultsView* aResView, NRecordColourChanged* Notification)
    {
        InvalidateRect(*(HWND__**)((nint)aResView + 176), (tagRECT*)null, 0);
    }

    internal static void OnFavouriteRecordsChanged(GResultsView* aResView, NFavouriteRecords* Notification)
    {
        InvalidateRect(*(HWND__**)((nint)aResView + 172), (tagRECT*)null, 0);
    }

    internal static void OnCompareTableRecordsChanged(GResultsView* aResView, NCompareTableRecordsChanged* Notification)
    {
        // The project database is read from the application object at +240.
        GProjectDatabase* apProjDB = *(GProjectDatabase**)((nint)GetApp() + 240);
        // Repaints only when the table id in the notification equals the project's current compare
        // table id.
        if ((nint)(uint)(*(int*)((nint)Notification + 4)) == (nint)GetCompareTableId(apProjDB))
        {
            InvalidateRect(*(HWND__**)((nint)aResView + 156), (tagRECT*)null, 0);
        }
    }

    internal static void OnNearnessSettingsChanged(GResultsView* aResView, NNearnessSettingsChanged* Notification)
    {
        GResultsView* apView = (GResultsView*)((nint)aResView - 320);
        int nFirstVisibleItem = *(int*)((nint)aResView + 236);
        int updateResult = UpdateResults(apView, false, 0);
        RestoreFirstVisibleItem(apView, nFirstVisibleItem, updateResult);
    }

    /// <summary>
    /// Runs the base pre-create step first, then clears the client-edge bit from the extended style
    /// at +44 of the create structure, so the base cannot put it back.
    /// </summary>
    internal static int OnCreate(GResultsView* aResView, tagCREATESTRUCTA * cs)
    {
        int returnValue = PreCreateViewWindow((CView*)aResView, cs);
        *(int*)((nint)cs + 44) &= ~WsExClientEdge;

        return returnValue;
    }

    internal static void ResetListControl(GResultsView* aResView)
    {
        // Rebuilds the virtual list control held at +440.
        RefreshVirtualList((GVirtListCtrl*)((nint)aResView + 440));
    }

    /// <summary>
    /// Selects every row by setting the selected state bit on each index from 0 up to the current
    /// item count.
    /// </summary>
    internal static void SelectAllResultItems(GResultsView* aResView)
    {
        int i = 0;
        HWND__* listWnd = *(HWND__**)((nint)aResView + 472);

        // The count is asked for before the first pass, so an empty list is left alone.
        if (0 < SendMessageA(listWnd, ListViewGetItemCount, 0u, 0))
        {
            CListCtrl* listCtrl = (CListCtrl*)((nint)aResView + 440);
            do
            {
                SetListItemState(listCtrl, i, ListItemSelected, ListItemSelected);
                i = i + 1;
                // The window handle and item count are read again on each pass, so the loop
                // follows the count as it is when each test is made.
                listWnd = *(HWND__**)((nint)aResView + 472);
            } while (i < SendMessageA(listWnd, ListViewGetItemCount, 0u, 0));
        }
    }

    internal static int PreTranslateMessage(GResultsView* aResView, tagMSG* pMsg)
    {
        return FormViewPreTranslateMessage((CFormView*)aResView, pMsg);
    }

    internal static int OnPreparePrinting(GResultsView* aResView, CPrintInfo* pInfo)
    {
        return DoPreparePrinting((CView*)aResView, pInfo);
    }

    internal static void OnInitialUpdate(GResultsView* aResView)
    {
        BaseOnInitialUpdate((CView*)aResView);
    }

    internal static void OnActivateView(GResultsView* aResView)
    {
        BaseOnActivateView((CView*)aResView);
    }

    /// <summary>
    /// Releases the ranking helper at +744 before the base view teardown runs.
    /// </summary>
    internal static void ReleaseResultsView(GResultsView* aResView)
    {
        ReleaseRankingHelper(*(int*)((nint)aResView + 744));
        DestroyViewBase((CView*)aResView);
    }

    internal static void ResetViewState(GResultsView* aResView)
    {
        // Deselects all rows before dropping the sort column; stage handlers call this before they
        // refresh.
        DeselectAll(aResView);
        ResetSortColumn(aResView);
    }

    /// <summary>
    /// Builds an empty shared reference, then takes a share of _Other only if it has a count block
    /// and TryIncrementReference succeeds; otherwise the result stays empty (both fields 0).
    /// </summary>
    internal static std.tr1.SharedComboReference* CopySharedReference(std.tr1.SharedComboReference* reference, std.tr1.SharedComboReference* _Other)
    {
        *(int*)reference = 0;
        *(int*)((nint)reference + 4) = 0;

        std.tr1._Ref_count_base* _Rx = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        Results.RankComboInterface* _Px = *(Results.RankComboInterface**)_Other;
        // The count block is checked before the interface pointer is used, so a null block never
        // has its count raised.
        if (_Rx != null && TryIncrementReference(_Rx))
        {
            ResetSharedReference((std.tr1.SharedComboReferenceBase*)reference, _Px, _Rx);
        }

        return reference;
    }

    internal static void ReleaseSharedReference(std.tr1.SharedComboReference* reference)
    {
        DestroySharedReference((std.tr1.SharedComboReferenceBase*)reference);
    }

    /// <summary>
    /// An empty holder owns nothing, so a later destroy or reset frees nothing.
    /// </summary>
    internal static std.HelperHolder* InitializeEmptyHolder(std.HelperHolder* holder)
    {
        *(Results.RankComboHelper**)holder = null;
        return holder;
    }

    internal static std.HelperHolder* InitializeHolder(std.HelperHolder* holder, Results.RankComboHelper* _Ptr)
    {
        *(Results.RankComboHelper**)holder = _Ptr;
        return holder;
    }

    /// <summary>
    /// Transfers ownership from _Right to holder: _Right is nulled first, then holder's old helper
    /// is destroyed and freed unless it is the same object.
    /// </summary>
    internal static std.HelperHolder* AssignHolder(std.HelperHolder* holder, std.HelperHolder* _Right)
    {
        // Assigning a holder to itself does nothing, so its helper is not freed.
        if (holder != _Right)
        {
            Results.RankComboHelper* value = *(Results.RankComboHelper**)_Right;
            *(Results.RankComboHelper**)_Right = null;

            Results.RankComboHelper* ptr = *(Results.RankComboHelper**)holder;
            // When both held the same helper it is kept rather than freed, since holder still
            // refers to it.
            if (value != ptr)
            {
                if (ptr != null)
                {
                    DestroyRankComboHelper(ptr);
                    delete((void*)ptr);
                }

                *(Results.RankComboHelper**)holder = value;
            }
        }

        return holder;
    }

    /// <summary>
    /// Destroys and frees the owned helper; a null holder is a no-op.
    /// </summary>
    internal static void DestroyHolder(std.HelperHolder* holder)
    {
        Results.RankComboHelper* _Ptr = *(Results.RankComboHelper**)holder;
        if (_Ptr != null)
        {
            DestroyRankComboHelper(_Ptr);
            delete((void*)_Ptr);
        }
    }

    internal static Results.RankComboHelper* GetHolderPointer(std.HelperHolder* holder)
    {
        return *(Results.RankComboHelper**)holder;
    }

    internal static void DestroyFacadeReference(std.tr1.WeakFacadeReference* reference)
    {
        ResetReference((std.tr1.FacadeReferenceBase*)reference);
    }

    internal static std.tr1.SharedComboReferenceBase* InitializeSharedReference(std.tr1.SharedComboReferenceBase* reference)
    {
        *(int*)reference = 0;
        *(int*)((nint)reference + 4) = 0;
        return reference;
    }

    internal static Results.RankComboHelper* PeekHolderPointer(std.HelperHolder* holder)
    {
        return *(Results.RankComboHelper**)holder;
    }

    /// <summary>
    /// Hands the helper back to the caller and empties the holder, so the caller now owns it and
    /// must free it.
    /// </summary>
    internal static Results.RankComboHelper* ReleaseHolderPointer(std.HelperHolder* holder)
    {
        Results.RankComboHelper* pHelper = *(Results.RankComboHelper**)holder;
        *(Results.RankComboHelper**)holder = null;
        return pHelper;
    }

    /// <summary>
    /// Replaces the owned helper with _Ptr, destroying and freeing the old one; passing the current
    /// pointer changes nothing.
    /// </summary>
    internal static void ResetHolder(std.HelperHolder* holder, Results.RankComboHelper* _Ptr)
    {
        Results.RankComboHelper* pHelper = *(Results.RankComboHelper**)holder;
        if (_Ptr != pHelper)
        {
            if (pHelper != null)
            {
                DestroyRankComboHelper(pHelper);
                delete((void*)pHelper);
            }

            *(Results.RankComboHelper**)holder = _Ptr;
        }
    }

    internal static void DeleteHolder(std.HelperHolder* holder)
    {
        Results.RankComboHelper* pHelper = *(Results.RankComboHelper**)holder;
        if (pHelper != null)
        {
            DestroyRankComboHelper(pHelper);
            delete((void*)pHelper);
        }
    }

    internal static std.HelperDeleter* GetAllocatorReference(std.HelperDeleter* deleter)
    {
        return deleter;
    }

    /// <summary>
    /// Only the pointer is stored; the deleter argument carries no state and is not kept.
    /// </summary>
    internal static std.HelperPair* InitializeFromPointer(std.HelperPair* pair, Results.RankComboHelper* _Ptr, std.HelperDeleter _Dt)
    {
        *(Results.RankComboHelper**)pair = _Ptr;
        return pair;
    }

    internal static std.HelperDeleter* CastToAllocator(std.HelperPair* pair)
    {
        return (std.HelperDeleter*)pair;
    }

    /// <summary>
    /// Runs the helper's destructor and frees its memory; null is ignored.
    /// </summary>
    internal static void DeallocatePointer(std.HelperDeleter* deleter, Results.RankComboHelper* _Ptr)
    {
        if (_Ptr != null)
        {
            DestroyRankComboHelper(_Ptr);
            delete((void*)_Ptr);
        }
    }

    /// <summary>
    /// Always runs the destructor; bit 0 of __flags decides whether the memory is also freed, and
    /// the pointer is returned in both cases.
    /// </summary>
    internal static void* DeleteScalar(Results.RankComboHelper* helper, uint __flags)
    {
        DestroyRankComboHelper(helper);
        if ((__flags & 1u) != 0u)
        {
            delete((void*)helper);
        }
        return (void*)helper;
    }

    /// <summary>
    /// Makes a shared reference from a weak one: it is filled only while the count block exists and
    /// its count can still be raised, otherwise it is returned empty.
    /// </summary>
    internal static std.tr1.SharedComboReference* ConstructFromWeakReference(std.tr1.SharedComboReference* reference, std.tr1.WeakFacadeReference* _Other, void** tag)
    {
        *(int*)reference = 0;
        *(int*)((nint)reference + 4) = 0;

        std.tr1._Ref_count_base* _Rx = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        Results.RankComboInterface* _Px = *(Results.RankComboInterface**)_Other;
        if (_Rx != null && TryIncrementReference(_Rx))
        {
            ResetSharedReference((std.tr1.SharedComboReferenceBase*)reference, _Px, _Rx);
        }

        return reference;
    }

    /// <summary>
    /// On failure the target keeps whatever it held before; it is not cleared.
    /// </summary>
    internal static void AssignSharedReference(std.tr1.SharedComboReferenceBase* reference, std.tr1.SharedComboReferenceBase* _Other)
    {
        std.tr1._Ref_count_base* _Rx = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        Results.RankComboInterface* _Px = *(Results.RankComboInterface**)_Other;
        if (_Rx != null && TryIncrementReference(_Rx))
        {
            ResetSharedReference(reference, _Px, _Rx);
        }
    }

    internal static std.HelperDeleter* ForwardAllocator(std.HelperDeleter* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.WeakFacadeReference* InitializeWeakReference(std.tr1.WeakFacadeReference* reference)
    {
        *(int*)reference = 0;
        *(int*)((nint)reference + 4) = 0;
        return reference;
    }

    /// <summary>
    /// Move-constructs: reference is zeroed, then its fields are swapped with _Right's, so
    /// reference takes _Right's facade and count block and _Right is left empty.
    /// </summary>
    internal static std.tr1.WeakFacadeReference* MoveWeakReference(std.tr1.WeakFacadeReference* reference, std.tr1.WeakFacadeReference* _Right)
    {
        *(int*)reference = 0;
        *(int*)((nint)reference + 4) = 0;
        if (reference != _Right)
        {
            std.tr1._Ref_count_base* _Tmp = *(std.tr1._Ref_count_base**)((nint)reference + 4);
            *(std.tr1._Ref_count_base**)((nint)reference + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = _Tmp;

            Results.RankComboFacade* tmp = *(Results.RankComboFacade**)reference;
            *(Results.RankComboFacade**)reference = *(Results.RankComboFacade**)_Right;
            *(Results.RankComboFacade**)_Right = tmp;
        }

        return reference;
    }

    internal static Results.RankComboFacade* GetFacadePointer(std.tr1.FacadeReferenceCount* referenceCount)
    {
        // The facade lives inline, 12 bytes into its reference-count block, so its address is
        // computed rather than loaded.
        return (Results.RankComboFacade*)((nint)referenceCount + 12);
    }

    internal static void DestroyFacade(std.tr1.FacadeReferenceCount* referenceCount)
    {
        DestroyRankComboFacade((Results.RankComboFacade*)((nint)referenceCount + 12));
    }

    internal static std.tr1.FacadeReferenceBase* InitializeReference(std.tr1.FacadeReferenceBase* reference)
    {
        *(int*)reference = 0;
        *(int*)((nint)reference + 4) = 0;
        return reference;
    }

    /// <summary>
    /// Same move as MoveWeakReference for the base type: afterwards _Right holds zeros and
    /// reference holds its former contents.
    /// </summary>
    internal static std.tr1.FacadeReferenceBase* MoveReference(std.tr1.FacadeReferenceBase* reference, std.tr1.FacadeReferenceBase* _Right)
    {
        *(int*)reference = 0;
        *(int*)((nint)reference + 4) = 0;
        if (reference != _Right)
        {
            std.tr1._Ref_count_base* _Tmp = *(std.tr1._Ref_count_base**)((nint)reference + 4);
            *(std.tr1._Ref_count_base**)((nint)reference + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = _Tmp;

            Results.RankComboFacade* tmp = *(Results.RankComboFacade**)reference;
            *(Results.RankComboFacade**)reference = *(Results.RankComboFacade**)_Right;
            *(Results.RankComboFacade**)_Right = tmp;
        }

        return reference;
    }

    /// <summary>
    /// Swaps both the count block (+4) and the facade pointer (+0); the self check skips the work
    /// when both are the same object.
    /// </summary>
    internal static void SwapReferences(std.tr1.FacadeReferenceBase* reference, std.tr1.FacadeReferenceBase* _Right)
    {
        if (reference != _Right)
        {
            std.tr1._Ref_count_base* _Tmp = *(std.tr1._Ref_count_base**)((nint)reference + 4);
            *(std.tr1._Ref_count_base**)((nint)reference + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = _Tmp;

            Results.RankComboFacade* tmp = *(Results.RankComboFacade**)reference;
            *(Results.RankComboFacade**)reference = *(Results.RankComboFacade**)_Right;
            *(Results.RankComboFacade**)_Right = tmp;
        }
    }

    /// <summary>
    /// Swap without the self check; swapping an object with itself leaves it unchanged in any case.
    /// </summary>
    internal static void SwapReferencesUnchecked(std.tr1.FacadeReferenceBase* reference, std.tr1.FacadeReferenceBase* _Right)
    {
        std.tr1._Ref_count_base* _Tmp = *(std.tr1._Ref_count_base**)((nint)reference + 4);
        *(std.tr1._Ref_count_base**)((nint)reference + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
        *(std.tr1._Ref_count_base**)((nint)_Right + 4) = _Tmp;

        Results.RankComboFacade* tmp = *(Results.RankComboFacade**)reference;
        *(Results.RankComboFacade**)reference = *(Results.RankComboFacade**)_Right;
        *(Results.RankComboFacade**)_Right = tmp;
    }

    internal static CComboBox* GetComboBoxIdentity(CComboBox* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the facade and count block through the base reset.
    /// </summary>
    internal static void AssignFacadeAndCount(std.tr1.WeakFacadeReference* reference, Results.RankComboFacade* _Px, std.tr1._Ref_count_base* _Rx)
    {
        ResetFacadeReference((std.tr1.FacadeReferenceBase*)reference, _Px, _Rx);
    }

    /// <summary>
    /// Takes a share of a facade reference only if its count block is present and the count can be
    /// raised; otherwise the target is unchanged.
    /// </summary>
    internal static void AssignSharedFromReference(std.tr1.SharedComboReferenceBase* reference, std.tr1.FacadeReferenceBase* _Other)
    {
        std.tr1._Ref_count_base* _Rx = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        Results.RankComboInterface* _Px = *(Results.RankComboInterface**)_Other;
        if (_Rx != null && TryIncrementReference(_Rx))
        {
            ResetSharedReference(reference, _Px, _Rx);
        }
    }

    internal static std.tr1.WeakFacadeReference* GetWeakReferenceIdentity(std.tr1.WeakFacadeReference* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.FacadeReferenceBase* GetReferenceIdentity(std.tr1.FacadeReferenceBase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the two facade pointers; no counts change.
    /// </summary>
    internal static void SwapFacadePointers(Results.RankComboFacade** _Left, Results.RankComboFacade** _Right)
    {
        Results.RankComboFacade* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static Results.RankComboFacade** GetFacadeSlot(Results.RankComboFacade** _Arg)
    {
        return _Arg;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.ForwardedArgument* ForwardSelf(std.ForwardedArgument* value, std.ForwardedArgument* other)
    {
        return value;
    }

    /// <summary>
    /// The paragraph format is reset first so indents from an earlier paragraph do not carry over,
    /// then first-line, left and right indents are set in that order.
    /// </summary>
    internal static void SetParagraphIndents(GRichTextFile* richText, int firstlineindent, int leftindent, int rightindent)
    {
        ResetParagraphFormat(richText);
        SetFirstLineIndent(richText, firstlineindent);
        SetLeftIndent(richText, leftindent);
        SetRightIndent(richText, rightindent);
    }

    /// <summary>
    /// Only records face name, point size, bold and italic in the fields at +4 to +16; nothing is
    /// written until ApplyFontFormat is called.
    /// </summary>
    internal static void SetFontFormat(GRichTextFile* richText, ATL.ChangeInfo* facename, int ptsize, int bold, int italic)
    {
        AssignString((ATL.ChangeInfo*)((nint)richText + 4), facename);
        *(int*)((nint)richText + 8) = ptsize;
        *(int*)((nint)richText + 12) = bold;
        *(int*)((nint)richText + 16) = italic;
    }

    internal static void ApplyFontFormat(GRichTextFile* richText)
    {
        // Writes the font settings last stored by SetFontFormat.
        WriteFontFormat(richText, (ATL.ChangeInfo*)((nint)richText + 4), *(int*)((nint)richText + 8), *(int*)((nint)richText + 12), *(int*)((nint)richText + 16));
    }

    /// <summary>
    /// Returns the zero-based slot of facename in the font list, comparing without case, and
    /// appends it when no entry matches.
    /// </summary>
    internal static int FindOrAddFontFace(GRichTextFile* richText, ATL.ChangeInfo* facename)
    {
        __POSITION* pos;
        int slotNumber = 0;

        // The font list lives at +64; its head is at +68 and its count at +76.
        pos = *(__POSITION**)((nint)richText + 68);
        while (pos != null)
        {
            CStringList.CNode* pNode = (CStringList.CNode*)pos;
            // Step to the next node before comparing so the loop can break without losing
            // position.
            pos = *(__POSITION**)pos;

            // The name is held 8 bytes into each list node.
            if (CompareStringNoCase((ATL.ChangeInfo*)((nint)pNode + 8), GetStringBuffer((ATL.CharBuffer*)facename)) == 0)
            {
                break;
            }
            slotNumber = slotNumber + 1;
        }

        // The counter reaches the list count only when no entry matched: with faces A and B, "b"
        // returns 1, while C leaves slot = 2 = count, so C is appended and 2 is returned.
        if (slotNumber == *(int*)((nint)richText + 76))
        {
            AddStringTail((CStringList*)((nint)richText + 64), facename);
        }

        return slotNumber;
    }

    internal static MessageMap* GetRolloutContainerMessageMap(GRolloutContainer* container)
    {
        return GetRolloutContainerThisMessageMap();
    }

    internal static int CreateRolloutContainer(GRolloutContainer* container, uint dwStyle, tagRECT* rect, WindowBase* pParentWnd, uint nID)
    {
        // Creates the container as a child of pParentWnd with no class name or title.
        return CreateChildWindow((WindowBase*)container, null, null, dwStyle, rect, pParentWnd, nID, null);
    }

    internal static int GetRolloutSpacing(GRolloutContainer* container)
    {
        // The gap in pixels placed above, between and below rollouts.
        return *(int*)((nint)container + 144);
    }

    internal static void SetRolloutSpacing(GRolloutContainer* container, int nSpacing)
    {
        *(int*)((nint)container + 144) = nSpacing;
        // Changing the spacing moves every rollout, so layout is recalculated at once.
        RecalculateLayout(container);
    }

    /// <summary>
    /// Linear search of the constraint list, whose head is at +120, comparing each node's rollout
    /// pointer at +8.
    /// </summary>
    internal static bool ContainsRollout(GRolloutContainer* container, GRolloutCtrl* pRollout)
    {
        __POSITION* pos;

        pos = *(__POSITION**)((nint)container + 120);
        while (pos != null)
        {
            if (*(GRolloutCtrl**)((nint)pos + 8) == pRollout)
            {
                return true;
            }
            pos = *(__POSITION**)pos;
        }

        return false;
    }

    internal static void ClearRollouts(GRolloutContainer* container)
    {
        // Empties the constraint list at +116 and frees its nodes; the rollout windows themselves
        // are not destroyed here.
        ClearConstraintList((RolloutConstraintList*)((nint)container + 116));
    }

    internal static int PreTranslateRolloutMessage(GRolloutContainer* container, tagMSG* pMsg)
    {
        // Passes the message to dialog-style keyboard handling on the container's window; nonzero
        // means it was handled there.
        return IsDialogMessageA(*(HWND__**)((nint)container + 32), pMsg);
    }

    /// <summary>
    /// Adds one spacing before the first rollout and one after each: spacing 4 with heights 20 and
    /// 50 gives 4 + 20 + 4 + 50 + 4 = 82.
    /// </summary>
    internal static int GetTotalRolloutHeight(GRolloutContainer* container)
    {
        __POSITION* pos;

        int sizeY = *(int*)((nint)container + 144);

        pos = *(__POSITION**)((nint)container + 120);
        if (pos != null)
        {
            do
            {
                __POSITION* pOldPos = pos;
                pos = *(__POSITION**)pos;

                // A collapsed rollout adds only its header height, because GetRolloutHeight is
                // used.
                sizeY = GetRolloutHeight(*(GRolloutCtrl**)((nint)pOldPos + 8)) + *(int*)((nint)container + 144) + sizeY;
            } while (pos != null);
        }

        return sizeY;
    }

    /// <summary>
    /// Sums the weight at +12 of each node whose rollout is expanded; collapsed rollouts add
    /// nothing, and an empty list gives 0.
    /// </summary>
    internal static float GetExpandedWeightTotal(GRolloutContainer* container)
    {
        __POSITION* pos;
        float percentage = 0.0f;

        pos = *(__POSITION**)((nint)container + 120);
        if (pos != null)
        {
            do
            {
                RolloutConstraintList.CNode* pNode = (RolloutConstraintList.CNode*)pos;
                pos = *(__POSITION**)pos;

                if (IsExpanded(*(GRolloutCtrl**)((nint)pNode + 8)))
                {
                    percentage = *(float*)((nint)pNode + 12) + percentage;
                }
            } while (pos != null);
        }

        return percentage;
    }

    internal static void OnRolloutContainerSize(GRolloutContainer* container, uint nType, int cx, int cy)
    {
        // Any size change of the container re-runs the layout; the new width and height are not
        // used here.
        RecalculateLayout(container);
    }

    internal static int GetConstraintCount(RolloutConstraintList* list)
    {
        return *(int*)((nint)list + 12);
    }

    /// <summary>
    /// Empties the list by zeroing head, tail, count and free list, then frees the block chain read
    /// from +20 and clears that pointer.
    /// </summary>
    internal static void ClearConstraintList(RolloutConstraintList* list)
    {
        *(int*)((nint)list + 4) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;

        FreeDataChain(*(CPlex**)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    internal static __POSITION* GetConstraintListHead(RolloutConstraintList* list)
    {
        return *(__POSITION**)((nint)list + 4);
    }

    /// <summary>
    /// Returns the constraint stored in the node at rPosition and advances rPosition; the node is
    /// not unlinked.
    /// </summary>
    internal static GRolloutConstraint* RemoveNextConstraint(RolloutConstraintList* list, __POSITION** rPosition)
    {
        RolloutConstraintList.CNode* node = *(RolloutConstraintList.CNode**)rPosition;
        *rPosition = *(__POSITION**)node;
        return (GRolloutConstraint*)((nint)node + 8);
    }

    internal static GRolloutConstraint* GetConstraintAt(RolloutConstraintList* list, __POSITION* position)
    {
        // The constraint begins 8 bytes into its node, after the next and previous links.
        return (GRolloutConstraint*)((nint)position + 8);
    }

    /// <summary>
    /// Pushes the node onto the free chain at +16 and lowers the count; at zero the whole list is
    /// cleared and its blocks freed.
    /// </summary>
    internal static void ReturnConstraintNode(RolloutConstraintList* list, RolloutConstraintList.CNode* node)
    {
        *(RolloutConstraintList.CNode**)node = *(RolloutConstraintList.CNode**)((nint)list + 16);
        *(RolloutConstraintList.CNode**)((nint)list + 16) = node;
        *(int*)((nint)list + 12) = *(int*)((nint)list + 12) - 1;
        if (*(int*)((nint)list + 12) == 0)
        {
            ClearConstraintList(list);
        }
    }

    /// <summary>
    /// Batched raw copy of 8-byte constraints to or from the archive; nCount = 3 gives one call of
    /// 24 bytes.
    /// </summary>
    internal static void SerializeConstraints(CArchive* ar, GRolloutConstraint* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        // Bit 0 clear means storing from pElements; set means loading into it.
        if ((*(int*)((nint)ar + ArchiveModeOffset) & ArchiveLoad) == 0)
        {
            uint records = (uint)nCount;
            GRolloutConstraint* elementBatch = pElements;
            if (records > 0u)
            {
                do
                {
                    // Only counts above 268435455 are split into more than one batch.
                    uint batchSize = Math.Min(records, MaxRolloutConstraintBatch);
                    uint nWriteBytes = batchSize * RolloutConstraintSize;
                    ArchiveWrite(ar, (void*)elementBatch, nWriteBytes);
                    records -= batchSize;
                    elementBatch = (GRolloutConstraint*)((nint)elementBatch + (int)nWriteBytes);
                } while (records > 0u);
            }
        }
        else
        {
            uint records = (uint)nCount;
            GRolloutConstraint* elementBatch = pElements;
            if (records > 0u)
            {
                do
                {
                    uint batchSize = Math.Min(records, MaxRolloutConstraintBatch);
                    uint nReadBytes = batchSize * RolloutConstraintSize;
                    // A short read throws an end-of-file archive exception.
                    if (ArchiveRead(ar, (void*)elementBatch, nReadBytes) != nReadBytes)
                    {
                        AfxThrowArchiveException(ArchiveEndOfFile, null);
                        return;
                    }
                    records -= batchSize;
                    elementBatch = (GRolloutConstraint*)((nint)elementBatch + (int)nReadBytes);
                } while (records > 0u);
            }
        }
    }

    internal static MessageMap* GetRolloutButtonMessageMap(GRolloutButton* button)
    {
        return GetRolloutButtonThisMessageMap();
    }

    internal static int OnEraseRolloutButton(GRolloutButton* button, DeviceContext* pDC)
    {
        return 1;
    }

    /// <summary>
    /// Clears the flag byte at +124 and repaints the button with erasing, but only if it was set;
    /// always returns 0.
    /// </summary>
    internal static int OnRolloutButtonStateReset(GRolloutButton* button, uint wParam, int lParam)
    {
        if (*(byte*)((nint)button + 124) != 0)
        {
            *(byte*)((nint)button + 124) = 0;
            InvalidateRect(*(HWND__**)((nint)button + 32), (tagRECT*)null, 1);
        }

        return 0;
    }

    internal static MessageMap* GetRolloutCtrlMessageMap(GRolloutCtrl* rollout)
    {
        return GetRolloutCtrlThisMessageMap();
    }

    internal static bool IsExpanded(GRolloutCtrl* rollout)
    {
        // Tests the expanded bit of the flag word at +288.
        return (*(int*)((nint)rollout + 288) & RolloutExpanded) != 0;
    }

    /// <summary>
    /// Collapsed rollouts are just the header (+132); expanded ones add the body height (+128):
    /// header 20 and body 80 give 100.
    /// </summary>
    internal static int GetRolloutHeight(GRolloutCtrl* rollout)
    {
        if ((*(int*)((nint)rollout + 288) & RolloutExpanded) != 0)
        {
            return *(int*)((nint)rollout + 132) + *(int*)((nint)rollout + 128);
        }

        return *(int*)((nint)rollout + 132);
    }

    internal static void SetExpanded(GRolloutCtrl* rollout, bool fExpand)
    {
        // Sets bit 0 to fExpand and keeps the other bits: state 6 with true gives 6 ^ ((1 ^ 6) &
        // 1) = 7; state 7 with false gives 7 ^ ((0 ^ 7) & 1) = 6.
        int state = *(int*)((nint)rollout + 288);
        *(int*)((nint)rollout + 288) = state ^ ((fExpand ? 1 : 0) ^ state) & RolloutExpanded;
        // The content window at +116 is shown or hidden to match the new bit.
        if ((*(int*)((nint)rollout + 288) & RolloutExpanded) != 0)
        {
            ShowChildWindow(*(WindowBase**)((nint)rollout + 116), ShowWindowShow);
        }
        else
        {
            ShowChildWindow(*(WindowBase**)((nint)rollout + 116), ShowWindowHide);
        }
        *(byte*)((nint)rollout + 268) = (byte)(*(int*)((nint)rollout + 288) & RolloutExpanded);
    }

    internal static void ToggleExpanded(GRolloutCtrl* rollout)
    {
        // Flips the expanded state; the caller must still recalculate layout.
        if ((*(int*)((nint)rollout + 288) & RolloutExpanded) != 0)
        {
            SetExpanded(rollout, false);
        }
        else
        {
            SetExpanded(rollout, true);
        }
    }

    internal static int OnCreateRollout(GRolloutCtrl* rollout, tagCREATESTRUCTA* lpCreateStruct)
    {
        // The default window procedure returning -1 means creation failed, so -1 is passed on and
        // no style change is made.
        if (DefaultWindowProc((WindowBase*)rollout) == -1)
        {
            return -1;
        }

        // Adds the style bit 0x10000 and removes none.
        ModifyWindowStyle((WindowBase*)rollout, 0u, 0x10000u, 0u);

        return 0;
    }

    internal static int OnEraseRollout(GRolloutCtrl* rollout, DeviceContext* pDC)
    {
        return 1;
    }

    /// <summary>
    /// Lets default processing run, then lays out the children: content below the header and a
    /// small button in the top-right corner.
    /// </summary>
    internal static void OnSizeRollout(GRolloutCtrl* rollout, uint nType, int cx, int cy)
    {
        DefaultWindowProc((WindowBase*)rollout);
        WindowBase* content = *(WindowBase**)((nint)rollout + 116);
        if (content != null)
        {
            int headerHeight = *(int*)((nint)rollout + 132);
            // The content fills the area under the header: cx 200, cy 150 and header 20 give a
            // window at (0, 20) sized 200 by 130.
            SetWindowPosition(content, null, 0, headerHeight, cx, cy - headerHeight, 0u);
        }

        // The corner button is moved only when its window exists; at cx 200 it sits at x 186, y 2,
        // 12 by 12, leaving 2 pixels at the right.
        if (IsWindow(*(HWND__**)((nint)rollout + 184)) != 0)
        {
            SetWindowPosition((WindowBase*)((nint)rollout + 152), null, cx - 14, 2, 12, 12, 0u);
        }
    }

    internal static void OnRolloutHeaderClick(GRolloutCtrl* rollout)
    {
        ToggleExpanded(rollout);
        // After toggling, the owning container at +284 re-runs layout so rollouts below move to
        // fit the new height.
        RecalculateLayout(*(GRolloutContainer**)((nint)rollout + 284));
    }

    internal static WindowBase* GetRolloutFromPoint(tagPOINT point)
    {
        // Returns the wrapper for whatever window is at the screen point, which need not be a
        // rollout.
        return WindowFromHandle(WindowFromPoint(point));
    }

    /// <summary>
    /// Builds a closed outline clockwise from the top-left corner: four 90-degree corner arcs in
    /// boxes of size 2 * radius, joined by straight edges; radius should be at most half the width
    /// and height.
    /// </summary>
    internal static void AddRoundedRectangle(Gdiplus.GraphicsPath* path, int x, int y, int width, int height, int radius)
    {
        int bx = x + width;
        int by = y + height;
        int diameter = radius * 2;

        // x 0, y 0, width 100, height 40, radius 5: the arc box is (0, 0, 10, 10), then the top
        // edge runs from (5, 0) to (95, 0).
        AddPathArc(path, x, y, diameter, diameter, 180f, 90f);
        AddLineToPath(path, x + radius, y, bx - radius, y);
        AddPathArc(path, bx - diameter, y, diameter, diameter, 270f, 90f);
        AddLineToPath(path, bx, y + radius, bx, by - radius);
        AddPathArc(path, bx - diameter, by - diameter, diameter, diameter, 0f, 90f);
        AddLineToPath(path, bx - radius, by, x + radius, by);
        AddPathArc(path, x, by - diameter, diameter, diameter, 90f, 90f);
        AddLineToPath(path, x, by - radius, x, y + radius);
    }

    internal static void AddDefaultRoundedRectangle(Gdiplus.GraphicsPath* path, int x, int y, int width, int height)
    {
      // Uses a corner radius of 5.
      AddRoundedRectangle(path, x, y, width, height, 5);
    }

    internal static Gdiplus.Status AddLineToPath(Gdiplus.GraphicsPath* path, int x1, int y1, int x2, int y2)
    {
        // The native path handle is the first field of the wrapper.
        Gdiplus.Status status = GdipAddPathLineI(*(Gdiplus.GpPath**)path, x1, y1, x2, y2);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((nint)path + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }
}
