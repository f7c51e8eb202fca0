internal partial class Module1
{
    /// <summary>
    /// Binds dialog controls and text to fields inside the view at fixed byte offsets. It must run
    /// with the same pDX on both the load and save passes, because the offsets are the only link
    /// between control IDs and storage.
    /// </summary>
    internal static unsafe void ExchangeBrowseControls(GBrowseView* view, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1013, (WindowBase*)((nint)view + 304));
        DDX_Control(pDX, 1003, (WindowBase*)((nint)view + 424));
        DDX_Text(pDX, 1280, (ATL.ChangeInfo*)((nint)view + 544));
        // The control ID here is not fixed: it is 1014 plus the int stored at offset 556. If that
        // int is 2, control 1016 is bound. The target passed is the int at offset 548, not an
        // address inside the view.
        DDX_Control(
            pDX,
            *(int*)((nint)view + 556) + 1014,
            *(int*)((nint)view + 548)
        );
    }

    internal static unsafe MessageMap* GetBrowseMessageMap(GBrowseView* view)
    {
        // The view argument is ignored; the map comes only from oga.
        return oga();
    }

    internal static unsafe int CreateBrowseWindow(GBrowseView* view, tagCREATESTRUCTA* cs)
    {
        // ackg runs first on the unchanged create struct. Only afterwards is bit 0x200 cleared in
        // the int at offset 44. In the 32-bit CREATESTRUCTA layout, offset 44 is dwExStyle. ackg's
        // return value is passed back unchanged.
        int result = ackg((CView*)view, cs);
        *(int*)((nint)cs + 44) = *(int*)((nint)cs + 44) & -513;
        return result;
    }

    internal static unsafe void HandleNotification(
        GBrowseView* view,
        NBrowseFilterFormChanged* Notification
    )
    {
        // The filter text sits 4 bytes into the notification and is treated as a string buffer.
        NBrowseFilterFormChanged* filterName =
            (NBrowseFilterFormChanged*)((nint)Notification + 4);
        sbyte* previousText;
        sbyte* requestedText = acbq((ATL.CharBuffer*)filterName);
        // Message 333 is CB_SELECTSTRING. The combo handle is the int at offset 68, and a wParam
        // of uint.MaxValue (-1) searches the whole list. A result of -1 means no item matched the
        // requested text.
        if (SendMessageA(*(int*)((nint)view + 68), 333u, uint.MaxValue, requestedText) == -1)
        {
            // On a miss, the combo is set back to the text last accepted, kept at offset 380. The
            // method then returns without changing that stored text.
            previousText = acbq((ATL.CharBuffer*)((nint)view + 380));
            SendMessageA(*(int*)((nint)view + 68), 333u, uint.MaxValue, previousText);
            return;
        }
        // Only on a match is the requested text copied into the stored filter at offset 380, so
        // that field always holds the last text the combo accepted.
        acca((ATL.ChangeInfo*)((nint)view + 380), (ATL.ChangeInfo*)filterName);
        // ogh receives the pointer moved back 268 bytes. So the view passed to this handler points
        // into a larger object rather than at its start.
        ogh((GBrowseView*)((nint)view - 268));
    }

    /// <summary>
    /// The int at 380 is passed through acjf and stored at 384 before any of the four calls below
    /// run, so they see the updated value.
    /// </summary>
    internal static unsafe void HandleNotification(GBrowseView* view, NProjectOpened* Notification)
    {
        *(int*)((nint)view + 384) = (int)acjf(*(int*)((nint)view + 380));
        // This handler moves the pointer back 272 bytes, not the 268 used by the filter handler.
        // Each handler is reached through a different interior pointer.
        GBrowseView* browseView = (GBrowseView*)((nint)view - 272);
        // The four calls run in a fixed order on the same adjusted pointer. ogp also runs at the
        // end of OnSizeView.
        ofw(browseView);
        ogd(browseView);
        oge(browseView);
        ogp(browseView);
    }

    internal static unsafe int OnEraseBackground(GBrowseView* view, uint message, int parameter)
    {
        // Performs no drawing and returns 0 whatever the message or parameter.
        return 0;
    }

    internal static unsafe void OnSizeView(GBrowseView* view, uint nType, int cx, int cy)
    {
        // The base sizing in rdg runs before ogp, so ogp runs after the new cx and cy have been
        // handled.
        rdg((GFormView*)view, nType, cx, cy);
        ogp(view);
    }

    internal static unsafe int PreTranslateBrowseMessage(GBrowseView* view, tagMSG* pMsg)
    {
        return acil((CFormView*)view, pMsg);
    }

    internal static unsafe void RefreshApplication(GBrowseView* view)
    {
        // Neither the view nor its state is used; only the application object from GetApp is
        // passed to oxi.
        oxi(GetApp());
    }

    internal static unsafe int AccessibleChildFromPoint(
        CFormView* form,
        int xLeft,
        int yTop,
        tagVARIANT* pvarChild
    )
    {
        // A thin forward to acig with the form cast to its window base; the coordinates and out
        // variant are unchanged.
        return acig((WindowBase*)form, xLeft, yTop, pvarChild);
    }

    internal static unsafe int AccessibleLocation(
        CFormView* form,
        int* pxLeft,
        int* pyTop,
        int* pcxWidth,
        int* pcyHeight,
        tagVARIANT varChild
    )
    {
        // The argument order changes: acih takes varChild before the four out pointers, while this
        // method takes it last.
        return acih((WindowBase*)form, varChild, pxLeft, pyTop, pcxWidth, pcyHeight);
    }

    internal static unsafe int AccessibleName(
        CFormView* form,
        tagVARIANT varChild,
        char** pszName
    )
    {
        // Forwards to acii with varChild passed by value and the name written through pszName.
        return acii((WindowBase*)form, varChild, pszName);
    }

    internal static unsafe int AccessibleChild(
        CFormView* form,
        tagVARIANT varChild,
        IDispatch** ppdispChild
    )
    {
        // Forwards to acij; any child dispatch pointer is written through ppdispChild.
        return acij((WindowBase*)form, varChild, ppdispChild);
    }

    /// <summary>
    /// The count from acik is written to the out pointer, and 0 is returned in every case.
    /// </summary>
    internal static unsafe int AccessibleChildCount(CFormView* form, int* pcountChildren)
    {
        *pcountChildren = acik((WindowBase*)form);
        return 0;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(
        global::System.Runtime.InteropServices.UnmanagedType.U1
    )]
    internal static unsafe bool StringEquals(ATL.ChangeInfo* str1, sbyte* psz2)
    {
        // acjo is used as a three-way compare, and only a result of 0 counts as equal.
        return acjo(str1, psz2) == 0;
    }

    internal static unsafe GDatasets* GetDatasets(GDatabase* database)
    {
        // Returns the address of a collection embedded at offset 196 of the database, not a
        // pointer loaded from there. Writes through it change the database itself.
        return (GDatasets*)((nint)database + 196);
    }

    internal static unsafe int GetDatasetRowCount(GDataset* dataset)
    {
        // Reads the row count directly from offset 1780; no call or bounds check is involved.
        return *(int*)((nint)dataset + 1780);
    }

    internal static unsafe int SetComboSelection(CComboBox* combo, int nSelect)
    {
        // Message 334 is CB_SETCURSEL. Each combo helper here sends to the window handle stored at
        // offset 32 of the combo.
        return SendMessageA(*(int*)((nint)combo + 32), 334u, (uint)nSelect, 0);
    }

    internal static unsafe int GetComboCount(CComboBox* combo)
    {
        // Message 326 is CB_GETCOUNT.
        return SendMessageA(*(int*)((nint)combo + 32), 326u, 0u, 0);
    }

    internal static unsafe int FindComboString(CComboBox* combo, int nStartAfter, sbyte* lpszString)
    {
        // Message 332 is CB_FINDSTRING. nStartAfter is cast to uint, so -1 becomes uint.MaxValue,
        // which searches from the start.
        return SendMessageA(*(int*)((nint)combo + 32), 332u, (uint)nStartAfter, lpszString);
    }

    internal static unsafe void ClearNodeChain(RecordList* list)
    {
        // The head node pointer is at offset 4. Each node's first word is taken as the next node.
        RecordList.CNode* node = *(RecordList.CNode**)((nint)list + 4);
        if (node != null)
        {
            do
            {
                node = *(RecordList.CNode**)node;
            }
            while (node != null);
        }
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        // After the list fields at offsets 4, 8, 12 and 16 are zeroed, the value at offset 20 is
        // handed to accp and then zeroed, so the list no longer refers to it.
        accp(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Copies nCount records of 16 bytes each between the archive and the caller's array, in
    /// chunks.
    /// </summary>
    internal static unsafe void SerializeRecords(CArchive* ar, GRecord* pElements, int nCount)
    {
        // A null array is rejected only when there is something to copy; nCount 0 with a null
        // pointer passes and copies nothing.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // The low bit of the int at offset 24 of the archive picks the direction. When it is
        // clear, chunks are passed to accm; when it is set, chunks are filled through accn.
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            GRecord* cursor = pElements;
            if (remaining > 0)
            {
                do
                {
                    uint chunk;
                    // Chunks are capped at 134217727 records, so chunk * 16 stays at or below
                    // 0x7FFFFFF0 and fits in both uint and int. For example, 300,000,000 records
                    // go out as 134217727, 134217727 and 31564546.
                    if (remaining >= 134217727)
                    {
                        chunk = 134217727u;
                    }
                    else
                    {
                        chunk = remaining;
                    }
                    uint byteCount = chunk * 16;
                    accm(ar, (void*)cursor, byteCount);
                    remaining -= chunk;
                    // The cursor advances by the bytes just handled; the int cast stays positive
                    // because of the chunk cap.
                    cursor = (GRecord*)((int)byteCount + (nint)cursor);
                }
                while (remaining > 0);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            GRecord* cursor = pElements;
            if (remaining <= 0)
            {
                return;
            }
            do
            {
                uint chunk;
                if (remaining >= 134217727)
                {
                    chunk = 134217727u;
                }
                else
                {
                    chunk = remaining;
                }
                // The expected byte count is recomputed for the comparison below. The read gets
                // the same cap as the write branch.
                uint bytesRead = accn(ar, (void*)cursor, chunk * 16);
                // Any short read stops the whole transfer. Records before the failing chunk stay
                // written into the array.
                if (bytesRead != chunk * 16)
                {
                    // Cause 3 is CArchiveException::endOfFile.
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining -= chunk;
                cursor = (GRecord*)((int)(chunk * 16) + (nint)cursor);
            }
            while (remaining > 0);
        }
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(
        global::System.Runtime.InteropServices.UnmanagedType.U1
    )]
    internal static unsafe bool StringEquals(ATL.ChangeInfo* str1, ATL.ChangeInfo* str2)
    {
        // The second string is turned into its raw character buffer first, then compared as in the
        // other overload.
        return acjo(str1, acbq((ATL.CharBuffer*)str2)) == 0;
    }

    internal static unsafe CWaitCursor* EnterWaitCursor(CWaitCursor* cursor)
    {
        // acjt gets the int at offset 4 of the module state. The cursor object itself is returned
        // without being written to.
        acjt(*(int*)((nint)AfxGetModuleState() + 4));
        return cursor;
    }

    internal static unsafe int GetComboSelection(CComboBox* combo)
    {
        // Message 327 is CB_GETCURSEL.
        return SendMessageA(*(int*)((nint)combo + 32), 327u, 0u, 0);
    }

    internal static unsafe uint GetComboItemTextLength(CComboBox* combo, int nIndex)
    {
        // Message 329 is CB_GETLBTEXTLEN. Its int result is cast to uint, so an error of -1
        // becomes uint.MaxValue.
        return (uint)SendMessageA(*(int*)((nint)combo + 32), 329u, (uint)nIndex, 0);
    }

    internal static unsafe void SetMapStringValue(CMapStringToString* map, sbyte* key, sbyte* newValue)
    {
        // acjv yields the value slot for key in the map, and acca assigns newValue into that slot.
        acca(acjv(map, key), newValue);
    }

    internal static unsafe void SetMapPointerValue(CMapStringToPtr* map, sbyte* key, void* newValue)
    {
        *(void**)acjw(map, key) = newValue;
    }

    /// <summary>
    /// Uses the same handle offset, 32, as the combo helpers.
    /// </summary>
    internal static unsafe void GetWindowRectangle(WindowBase* window, tagRECT* lpRect)
    {
        GetWindowRect(*(int*)((nint)window + 32), lpRect);
    }

    internal static unsafe ATL.ChangeInfo* GetStringAtPosition2(CStringList* list, __POSITION* position)
    {
        // A null position throws before anything is read. The list argument is not used, because a
        // position is the node address itself.
        if (position == null)
        {
            AfxThrowInvalidArgException();
        }
        // A node's string lies 8 bytes after the node start, after the next-link word.
        return (ATL.ChangeInfo*)((nint)position + 8);
    }

    internal static unsafe ATL.ChangeInfo* GetNextString2(CStringList* list, __POSITION** rPosition)
    {
        // The position is the current node; a null one throws instead of being dereferenced.
        CStringList.CNode* node = (CStringList.CNode*)*rPosition;
        if (node == null)
        {
            AfxThrowInvalidArgException();
        }
        *rPosition = *(__POSITION**)node;
        return (ATL.ChangeInfo*)((nint)node + 8);
    }

    internal static unsafe __POSITION* GetHeadPosition(CStringList* list)
    {
        // The head node of a string list is stored at offset 4, the same offset ClearNodeChain
        // reads.
        return *(__POSITION**)((nint)list + 4);
    }

    internal static unsafe int SetComboItemData(CComboBox* combo, int nIndex, uint dwItemData)
    {
        // Message 337 is CB_SETITEMDATA; the item data is cast to int for lParam.
        return SendMessageA(*(int*)((nint)combo + 32), 337u, (uint)nIndex, (int)dwItemData);
    }

    internal static unsafe int SelectComboString(CComboBox* combo, sbyte* lpszString)
    {
        // The same CB_SELECTSTRING call used by the filter handler, with -1 meaning search the
        // whole list.
        return SendMessageA(*(int*)((nint)combo + 32), 333u, uint.MaxValue, lpszString);
    }

    internal static unsafe void ResetComboContent(CComboBox* combo)
    {
        // Message 331 is CB_RESETCONTENT; its result is dropped.
        SendMessageA(*(int*)((nint)combo + 32), 331u, 0u, 0);
    }

    internal static unsafe __POSITION* GetStartPosition(CMapStringToPtr* map)
    {
        int position = 0;
        // The int at offset 12 of the map is only tested for zero. The returned position is never
        // a real node address.
        if (*(int*)((nint)map + 12) != 0)
        {
            // ~0 is -1, so a non-empty map yields a position with all bits set; an empty map
            // yields null.
            position = ~position;
        }
        return (__POSITION*)position;
    }

    internal static unsafe void ResetBubbleBox(GBubbleBox* box)
    {
        odo((GBox*)box);
    }

    internal static unsafe MessageMap* GetBubbleBoxMessageMap(GBubbleBox* box)
    {
        return oig();
    }

    internal static unsafe GBubbleGraphStage* GetStageGraph(GBubbleStageView* view)
    {
        // The stage graph pointer at offset 280 is the same word that SetSelectionState and
        // ReleaseStage read as an int.
        return *(GBubbleGraphStage**)((nint)view + 280);
    }

    internal static unsafe CObject* CreateBubbleStageView()
    {
        // Allocates 648 bytes, which sets how large the object oin builds may be.
        GBubbleStageView* view = (GBubbleStageView*)@new(648u);
        GBubbleStageView* result;
        try
        {
            if (view != null)
            {
                // Only a non-null block is passed to oin. A failed allocation returns null without
                // calling oin.
                result = oin(view);
                return (CObject*)result;
            }
            result = null;
            return (CObject*)result;
        }
        catch
        {
            // If oin throws, the raw block is freed before rethrowing, so a partly built view is
            // not left allocated.
            FreeMemory((void*)view);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetBubbleStageRuntimeClass()
    {
        return abpv();
    }

    internal static unsafe void SetSelectionState(
        GBubbleStageView* view,
        [global::System.Runtime.InteropServices.MarshalAs(
            global::System.Runtime.InteropServices.UnmanagedType.U1
        )]
            bool newSelection
    )
    {
        // The base state change in tlb always runs. ojg runs only when acgg accepts the stage word
        // at offset 280.
        tlb((GGraphStageView*)view, newSelection);
        if (acgg(*(int*)((nint)view + 280)))
        {
            ojg(view);
        }
    }

    internal static unsafe MessageMap* GetBubbleStageMessageMap(GBubbleStageView* view)
    {
        return oiz();
    }

    internal static unsafe void HandleStageNotification(
        GBubbleStageView* view,
        NStageChanged* Notification
    )
    {
        int stageChanged;
        // The int at offset 12 of the notification is compared with the view's int at offset 104
        // before tmc runs, so the result reflects the state before the base handler.
        if (*(int*)((nint)Notification + 12) == *(int*)((nint)view + 104))
        {
            stageChanged = 0;
        }
        else
        {
            stageChanged = 1;
        }
        tmc((GGraphStageView*)view, Notification);
        if (stageChanged != 0)
        {
            // ojg gets the view moved back 176 bytes. Each stage handler below uses its own
            // adjustment (184, 124) for its interior pointer.
            ojg((GBubbleStageView*)((nint)view - 176));
        }
    }

    internal static unsafe void HandleStageNotification(
        GBubbleStageView* view,
        NStageDeleted* Notification
    )
    {
        // Unlike the stage-changed handler, ojg runs before tmc here.
        ojg((GBubbleStageView*)((nint)view - 184));
        tmc((GGraphStageView*)view, Notification);
    }

    internal static unsafe void ReleaseStage(GBubbleStageView* view)
    {
        // The same word at offset 280 that GetStageGraph returns as a pointer is read here as a
        // uint, and acmg is skipped when it is zero.
        uint stage = (uint)(*(int*)((nint)view + 280));
        if (stage != 0)
        {
            acmg(stage);
        }
    }

    /// <summary>
    /// Returns the squared distance from point to the ellipse point at angle theta, with half-axes
    /// a and b. For example, theta 0, a 10, b 5 and point (7,0) gives dx 3, dy 0 and a result of 9.
    /// </summary>
    internal static unsafe double GetDistanceSq(
        double theta,
        double a,
        double b,
        CPoint* point
    )
    {
        // The point's x and y are ints at offsets 0 and 4.
        double dx =
            System.Math.Cos(theta) * a - (double)(*(int*)point);
        double dy =
            System.Math.Sin(theta) * b - (double)(*(int*)((nint)point + 4));
        return dy * dy + dx * dx;
    }

    /// <summary>
    /// Comparator for sorting by a float at offset 4 in ascending order, with ties broken by an int
    /// index at offset 8. For example, (2.5, 7) against (2.5, 3) returns 1.
    /// </summary>
    internal static unsafe int NearCompare(void* arg1, void* arg2)
    {
        float distance1 = *(float*)((nint)arg1 + 4);
        float distance2 = *(float*)((nint)arg2 + 4);
        // If either float is NaN, both tests are false and the order falls through to the index.
        if (distance1 < distance2)
        {
            return -1;
        }
        if (distance1 > distance2)
        {
            return 1;
        }
        int index1 = *(int*)((nint)arg1 + 8);
        int index2 = *(int*)((nint)arg2 + 8);
        if (index1 < index2)
        {
            return -1;
        }
        if (index1 > index2)
        {
            return 1;
        }
        return 0;
    }

    internal static unsafe void ResetStage(GBubbleStageView* view)
    {
        // The base reset in tpt runs before ojg, so ojg sees the reset state; ClearStage follows
        // the same order with tpr.
        tpt((GGraphStageView*)view);
        ojg(view);
    }

    internal static unsafe void ClearStage(GBubbleStageView* view)
    {
        tpr((GGraphStageView*)view);
        ojg(view);
    }

    internal static unsafe void OnStageDraw(GBubbleStageView* view, DeviceContext* pDC, int cx, int cy)
    {
        // The base chart is drawn first. ojg runs only when the int at offset 156 is nonzero, with
        // the view moved back 124 bytes.
        achb((GChart*)view, pDC, cx, cy);
        if (*(int*)((nint)view + 156) != 0)
        {
            ojg((GBubbleStageView*)((nint)view - 124));
        }
    }

    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ji* AllocHandle(ji* handle)
    {
        // Allocates a normal GCHandle whose target is null. The first word of handle receives its
        // pointer value.
        global::System.IntPtr handlePointer =
            (global::System.IntPtr)
                global::System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(void**)handle = handlePointer.ToPointer();
        return handle;
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandle(ji* handle)
    {
        // Reads the stored handle back as a 32-bit int. This must match a value written by
        // AllocHandle that has not been freed yet.
        global::System.IntPtr handlePointer = new global::System.IntPtr(*(int*)handle);
        global::System.Runtime.InteropServices.GCHandle gcHandle =
            (global::System.Runtime.InteropServices.GCHandle)handlePointer;
        // After Free, the stored word is zeroed so the handle no longer holds the freed value.
        gcHandle.Free();
        *(int*)handle = 0;
    }

    internal static unsafe void ReleaseSharedCount(std.tr1.lu* target)
    {
        // Each Release wrapper casts its argument to the matching base type and forwards to one
        // release routine.
        okx((std.tr1.mc*)target);
    }

    internal static unsafe void ReleaseSharedCountAlt(std.tr1.lv* target)
    {
        oky((std.tr1.md*)target);
    }

    internal static unsafe void ReleaseWeakCount(std.tr1.lw* target)
    {
        ola((std.tr1.me*)target);
    }

    internal static unsafe GLineSelection* GetSelectionPointer(std.tr1.lw* target)
    {
        // The first word of the shared reference is the stored object pointer; the Alt getter
        // reads the same word.
        return *(GLineSelection**)target;
    }

    internal static unsafe GLineSelection* GetSelectionPointerAlt(std.tr1.lw* target)
    {
        return *(GLineSelection**)target;
    }

    internal static unsafe void ReleaseSelectionCount(std.tr1.lx* target)
    {
        olc((std.tr1.mf*)target);
    }

    internal static unsafe GBoxSelection* GetBoxSelectionPointer(std.tr1.lx* target)
    {
        // Same read as GetSelectionPointer, for the box selection pointer.
        return *(GBoxSelection**)target;
    }

    internal static unsafe GBoxSelection* GetBoxSelectionPointerAlt(std.tr1.lx* target)
    {
        return *(GBoxSelection**)target;
    }

    internal static unsafe void ReleaseLineTool(std.tr1.ly* target)
    {
        old((std.tr1.mg*)target);
    }

    internal static unsafe void ReleaseDisplayTool(std.tr1.lz* target)
    {
        ole((std.tr1.mh*)target);
    }

    internal static unsafe void ReleaseBoxTool(std.tr1.ma* target)
    {
        olf((std.tr1.mi*)target);
    }

    internal static unsafe GLineSelection* GetLineSelectionPointer(std.tr1.me* target)
    {
        // For the base types, the stored pointer is likewise the first word.
        return *(GLineSelection**)target;
    }

    internal static unsafe GBoxSelection* GetBoxSelectionPointerFromShared(std.tr1.mf* target)
    {
        return *(GBoxSelection**)target;
    }

    internal static unsafe int GetEnvelopeCount(mj* list)
    {
        // The envelope list keeps its count at offset 12 and its head at offset 4, the same layout
        // as the string list.
        return *(int*)((nint)list + 12);
    }

    internal static unsafe __POSITION* GetEnvelopeHead(mj* list)
    {
        return *(__POSITION**)((nint)list + 4);
    }

    internal static unsafe GEnvelopeData** GetNextEnvelope(mj* list, __POSITION** rPosition)
    {
        // Unlike GetNextString2, there is no null check, so the caller must pass a valid position.
        mj.CNode* node = (mj.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        // Returns the address of the element slot 8 bytes into the node, so the caller can read or
        // replace the stored pointer.
        return (GEnvelopeData**)((nint)node + 8);
    }

    internal static unsafe GRecordInfo* GetRecordInfo(KeyedStore* store, GRecord* record)
    {
        // ooa looks the record up in the store. A null position means no entry, and the result is
        // null.
        __POSITION* position = ooa(store, record);
        if (position != null)
        {
            // The info pointer lives 16 bytes into the found position.
            return *(GRecordInfo**)((nint)position + 16);
        }
        return null;
    }

    internal static unsafe std.ElementIterator* ConvertDragLinePointer(
        std.ElementIterator* target,
        std.tr1.lu* _Other,
        void** unused
    )
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // The source is a pair: the stored pointer in word 0 and the counter in word 4. The target
        // is zeroed before either is read.
        std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        Annotation* stored = *(Annotation**)_Other;
        // The target is filled only when a counter exists and nsx accepts it. Otherwise it stays
        // an empty pair. The third parameter is never read.
        if (counter != null && nsx(counter))
        {
            // nst stores both the pointer and the counter into the target.
            nst((AnnotationSharedBase*)target, stored, counter);
        }
        return target;
    }

    internal static unsafe std.ElementIterator* ConvertDragBubbleBoxPointer(
        std.ElementIterator* target,
        std.tr1.lv* _Other,
        void** unused
    )
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        Annotation* stored = *(Annotation**)_Other;
        if (counter != null && nsx(counter))
        {
            // Same rule as the drag line conversion, for the bubble box reference.
            nst((AnnotationSharedBase*)target, stored, counter);
        }
        return target;
    }

    internal static unsafe std.tr1.SharedCore* ConvertLineSelectionPointer(
        std.tr1.SharedCore* target,
        std.tr1.lw* _Other,
        void** unused
    )
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same empty-then-fill rule as the drag conversions, but the result is built through nyy.
        std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        GSelection* stored = *(GSelection**)_Other;
        if (counter != null && nsx(counter))
        {
            nyy((std.tr1.ju*)target, stored, counter);
        }
        return target;
    }

    internal static unsafe std.tr1.SharedCore* ConvertBoxSelectionPointer(
        std.tr1.SharedCore* target,
        std.tr1.lx* _Other,
        void** unused
    )
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        GSelection* stored = *(GSelection**)_Other;
        if (counter != null && nsx(counter))
        {
            // The box selection form also fills the target through nyy, using the stored selection
            // pointer.
            nyy((std.tr1.ju*)target, stored, counter);
        }
        return target;
    }

    internal static unsafe int GetElementCount(ml* list)
    {
        // Reads the count at offset 12, the same offset as the envelope list.
        return *(int*)((nint)list + 12);
    }

    internal static unsafe std.tr1.lu* InitDragLineRef(std.tr1.lu* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.lu* InitDragLineRef(std.tr1.lu* target, std.tr1.lu* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // After zeroing, the target swaps both words with _Right, which moves _Right in. For
        // example, _Right {P, C} becomes target {P, C} and _Right {0, 0}. No count changes.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GDragLine* stored = *(GDragLine**)target;
            *(int*)target = *(int*)_Right;
            *(GDragLine**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.lv* InitDragBubbleBoxRef(std.tr1.lv* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.lv* InitDragBubbleBoxRef(std.tr1.lv* target, std.tr1.lv* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move as the drag line form: when the addresses match, only the zeroing runs.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GDragBubbleBox* stored = *(GDragBubbleBox**)target;
            *(int*)target = *(int*)_Right;
            *(GDragBubbleBox**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.lw* InitLineSelectionRef(std.tr1.lw* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.lw* MoveLineSelectionRef(std.tr1.lw* target, std.tr1.lw* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Move for the line selection reference: target takes _Right's pointer and counter, and
        // _Right is left empty.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GLineSelection* stored = *(GLineSelection**)target;
            *(int*)target = *(int*)_Right;
            *(GLineSelection**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.lx* InitBoxSelectionRef(std.tr1.lx* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.lx* MoveBoxSelectionRef(std.tr1.lx* target, std.tr1.lx* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the box selection reference.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GBoxSelection* stored = *(GBoxSelection**)target;
            *(int*)target = *(int*)_Right;
            *(GBoxSelection**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.ly* InitLineToolRef(std.tr1.ly* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.ly* InitLineToolRef(std.tr1.ly* target, std.tr1.ly* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the line tool reference.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            LineSelectionTool* stored = *(LineSelectionTool**)target;
            *(int*)target = *(int*)_Right;
            *(LineSelectionTool**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.lz* InitDisplayToolRef(std.tr1.lz* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.lz* InitDisplayToolRef(std.tr1.lz* target, std.tr1.lz* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the display tool reference.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            DisplayLineTool* stored = *(DisplayLineTool**)target;
            *(int*)target = *(int*)_Right;
            *(DisplayLineTool**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.ma* InitBoxToolRef(std.tr1.ma* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.ma* InitBoxToolRef(std.tr1.ma* target, std.tr1.ma* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the box tool reference.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            BoxSelectionTool* stored = *(BoxSelectionTool**)target;
            *(int*)target = *(int*)_Right;
            *(BoxSelectionTool**)_Right = stored;
        }
        return target;
    }

    internal static unsafe GDragLine* GetDragLine(std.tr1.mm* target)
    {
        // Returns the address 12 bytes into the combined block, where the drag line object lives.
        // The bubble box getter uses the same offset.
        return (GDragLine*)((nint)target + 12);
    }

    internal static unsafe GDragBubbleBox* GetDragBubbleBox(std.tr1.mn* target)
    {
        return (GDragBubbleBox*)((nint)target + 12);
    }

    internal static unsafe GLineSelection* GetLineSelection(std.tr1.mo* target)
    {
        // In these blocks the selection object starts at offset 16, not 12.
        return (GLineSelection*)((nint)target + 16);
    }

    internal static unsafe GBoxSelection* GetBoxSelection(std.tr1.mp* target)
    {
        return (GBoxSelection*)((nint)target + 16);
    }

    internal static unsafe LineSelectionTool* GetLineSelectionTool(std.tr1.mq* target)
    {
        // The line tool object likewise lives 16 bytes into its block.
        return (LineSelectionTool*)((nint)target + 16);
    }

    internal static unsafe void DisposeLineSelectionTool(std.tr1.mq* target)
    {
    }

    internal static unsafe DisplayLineTool* GetDisplayLineTool(std.tr1.mr* target)
    {
        return (DisplayLineTool*)((nint)target + 16);
    }

    internal static unsafe void DisposeDisplayLineTool(std.tr1.mr* target)
    {
    }

    internal static unsafe BoxSelectionTool* GetBoxSelectionTool(std.tr1.ms* target)
    {
        // The box tool block holds its object at offset 12, unlike the line and display tool
        // blocks.
        return (BoxSelectionTool*)((nint)target + 12);
    }

    internal static unsafe void DisposeBoxSelectionTool(std.tr1.ms* target)
    {
    }

    internal static unsafe std.tr1.mc* InitDragLineBase(std.tr1.mc* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.mc* InitDragLineBase(std.tr1.mc* target, std.tr1.mc* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // The base types move the same way as the derived reference types: zero the target, then
        // swap it with _Right.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GDragLine* stored = *(GDragLine**)target;
            *(int*)target = *(int*)_Right;
            *(GDragLine**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.md* InitDragBubbleBoxBase(std.tr1.md* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.md* InitDragBubbleBoxBase(std.tr1.md* target, std.tr1.md* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the bubble box base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GDragBubbleBox* stored = *(GDragBubbleBox**)target;
            *(int*)target = *(int*)_Right;
            *(GDragBubbleBox**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.me* InitLineSelectionBase(std.tr1.me* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.me* InitLineSelectionBase(std.tr1.me* target, std.tr1.me* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the line selection base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GLineSelection* stored = *(GLineSelection**)target;
            *(int*)target = *(int*)_Right;
            *(GLineSelection**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.mf* InitBoxSelectionBase(std.tr1.mf* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.mf* InitBoxSelectionBase(std.tr1.mf* target, std.tr1.mf* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the box selection base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GBoxSelection* stored = *(GBoxSelection**)target;
            *(int*)target = *(int*)_Right;
            *(GBoxSelection**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.mg* InitLineToolBase(std.tr1.mg* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.mg* InitLineToolBase(std.tr1.mg* target, std.tr1.mg* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the line tool base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            LineSelectionTool* stored = *(LineSelectionTool**)target;
            *(int*)target = *(int*)_Right;
            *(LineSelectionTool**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.mh* InitDisplayToolBase(std.tr1.mh* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.mh* InitDisplayToolBase(std.tr1.mh* target, std.tr1.mh* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the display tool base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            DisplayLineTool* stored = *(DisplayLineTool**)target;
            *(int*)target = *(int*)_Right;
            *(DisplayLineTool**)_Right = stored;
        }
        return target;
    }

    internal static unsafe std.tr1.mi* InitBoxToolBase(std.tr1.mi* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        return target;
    }

    internal static unsafe std.tr1.mi* InitBoxToolBase(std.tr1.mi* target, std.tr1.mi* _Right)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        // Same move for the box tool base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            BoxSelectionTool* stored = *(BoxSelectionTool**)target;
            *(int*)target = *(int*)_Right;
            *(BoxSelectionTool**)_Right = stored;
        }
        return target;
    }

    internal static unsafe void SwapDragLineBase(std.tr1.mc* target, std.tr1.mc* _Right)
    {
        // A plain swap of both words with no zeroing first, so each side keeps a full pair.
        // Neither reference count changes.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GDragLine* stored = *(GDragLine**)target;
            *(int*)target = *(int*)_Right;
            *(GDragLine**)_Right = stored;
        }
    }

    internal static unsafe void SwapDragBubbleBoxBase(std.tr1.md* target, std.tr1.md* _Right)
    {
        // Same swap for the bubble box base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GDragBubbleBox* stored = *(GDragBubbleBox**)target;
            *(int*)target = *(int*)_Right;
            *(GDragBubbleBox**)_Right = stored;
        }
    }

    internal static unsafe void SwapLineSelectionBase(std.tr1.me* target, std.tr1.me* _Right)
    {
        // Same swap for the line selection base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GLineSelection* stored = *(GLineSelection**)target;
            *(int*)target = *(int*)_Right;
            *(GLineSelection**)_Right = stored;
        }
    }

    internal static unsafe void SwapBoxSelectionBase(std.tr1.mf* target, std.tr1.mf* _Right)
    {
        // Same swap for the box selection base.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            GBoxSelection* stored = *(GBoxSelection**)target;
            *(int*)target = *(int*)_Right;
            *(GBoxSelection**)_Right = stored;
        }
    }

    internal static unsafe void SwapLineToolBase(std.tr1.mg* target, std.tr1.mg* _Right)
    {
        // Same swap for the line tool base; a self-swap is skipped by the address check.
        if ((nint)target != (nint)_Right)
        {
            std.tr1._Ref_count_base* counter = *(std.tr1._Ref_count_base**)((nint)target + 4);
            *(int*)((nint)target + 4) = *(int*)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = counter;
            LineSelectionTool* stored = *(LineSelectionTool**)target;
            *(int*)target = *(int*)_Right;
            *(LineSelectionTool**)_Right = stored;
        }
    }
}
