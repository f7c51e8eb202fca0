/*
 * Supports a graph stage view and the small value types around it, working on raw 32-bit memory
 * layouts. It covers three kinds of structure. Pointer pairs keep an object pointer at offset 0
 * and a counter pointer at offset 4; the copy and reset helpers pass them on only when the counter
 * is non-null and nsx accepts it. GCHandle slots let a native struct hold a managed context menu,
 * DateTime or chart converter. A point vector keeps begin, end and capacity words over 8-byte
 * points. The view handlers find the stage pointer at +280 and the window handle at +32. Stage
 * flags flipped by the toggle methods are read back when a record's chart category and colours are
 * chosen.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Reads the other pair's pointer (offset 0) and counter (offset 4). It hands both to nyy only
    /// when the counter is non-null and nsx returns true. Otherwise self is left exactly as it was;
    /// unlike ResetSharedPointer, it is not cleared first.
    /// </summary>
    unsafe internal static void ResetSelectionPointer(
        std.tr1.ju* self,
        std.tr1.adz* _Other)
    {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        GSelection* pointer = (GSelection*)*(int*)_Other;
        if ((refCount != null) && (nsx(refCount)))
        {
            nyy(self, pointer, refCount);
        }
    }

    /// <summary>
    /// Returns its argument unchanged. ForwardSharedArgument, ForwardSelectionPointer,
    /// ForwardPickSelection and ForwardPointVector behave the same way.
    /// </summary>
    unsafe internal static GCountStageView** ForwardCountStageView(GCountStageView** _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.tr1.ady* ForwardSharedArgument(std.tr1.ady* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.tr1.adz* ForwardSelectionPointer(std.tr1.adz* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the two 32-bit pointer slots through a temporary, so each slot ends up holding the
    /// other's original value.
    /// </summary>
    unsafe internal static void SwapPickSelections(
        GPickSelection** _Left,
        GPickSelection** _Right)
    {
        GPickSelection* temp = (GPickSelection*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)temp;
    }

    unsafe internal static GPickSelection** ForwardPickSelection(GPickSelection** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the record target in the first word and the project database in the second.
    /// DestroyPopupMenuFilterer is empty, so neither pointer is released when the filterer goes
    /// away.
    /// </summary>
    unsafe internal static PopupMenuFilterer* ConstructPopupMenuFilterer(PopupMenuFilterer* self, GRecordTarget* recordTarget, GProjectDatabase* pProjectDatabase)
    {
        *(int*)self = (int)recordTarget;
        *(int*)((nint)self + 4) = (int)pProjectDatabase;
        return self;
    }

    unsafe internal static void DestroyPopupMenuFilterer(
        PopupMenuFilterer* self)
    {
    }

    unsafe internal static void SetRichTextBounds(
        GRichTextTgt* self,
        CRect* rect)
    {
        // The base control bounds are set before the embedded rich edit window at +76 is moved, so
        // both end up with the same rectangle.
        qmc((ControlTarget*)self, rect);
        int left;
        // The rectangle is read as left, top, right, bottom words and converted to position plus
        // size. For example, (10, 20, 110, 70) gives a width of 100 and a height of 50.
        int top = *(int*)((nint)rect + 4);
        left = *(int*)rect;
        neu((WindowBase*)((nint)self + 76), left, top, *(int*)((nint)rect + 8) - left, *(int*)((nint)rect + 12) - top, 0);
    }

    unsafe internal static void DrawRichText(
        GRichTextTgt* self,
        DeviceContext* pDC, 
        CRect* rect)
    {
        // Drawing is handed to the same embedded control at +76 that SetRichTextBounds positions.
        adle((GRichEditCtrl*)((nint)self + 76), pDC, rect);
    }

    /// <summary>
    /// Both words of self are cleared first, so self is an empty pair whenever the other counter is
    /// null or nsx rejects it. When the counter passes, tit receives the list pointer and the
    /// counter.
    /// </summary>
    unsafe internal static std.tr1.SharedPointer* ResetSharedPointer(
      std.tr1.SharedPointer* self,
      std.tr1.SharedPointer* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        RecordList* pointer = (RecordList*)*(int*)_Other;
        if ((refCount != null) && (nsx(refCount)))
        {
            tit((std.tr1.SharedHandleBase*)self, pointer, refCount);
        }
        return self;
    }

    /// <summary>
    /// Hands the pair to tii through its base type; nothing here clears the words afterwards.
    /// </summary>
    unsafe internal static void ReleaseRecordTargetPointer(
        std.tr1.aec* self)
    {
        tii((std.tr1.aef*)self);
    }

    /// <summary>
    /// Returns the first word of the pair without checking it, so an empty pair yields null.
    /// GetRecordTarget does exactly the same.
    /// </summary>
    unsafe internal static GRecordTarget* DereferenceRecordTarget(
      std.tr1.aec* self)
    {
        return (GRecordTarget*)*(int*)self;
    }

    unsafe internal static GRecordTarget* GetRecordTarget(
        std.tr1.aec* self)
    {
        return (GRecordTarget*)*(int*)self;
    }

    /// <summary>
    /// Works the same way as ResetSharedPointer but for a CCmdTarget pointer passed to tiu: self is
    /// cleared first and filled only when the counter passes nsx.
    /// </summary>
    unsafe internal static std.tr1.ObjectSharedPointer* CopyObjectSharedPointer(
      std.tr1.ObjectSharedPointer* self,
      std.tr1.ObjectSharedPointer* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        CCmdTarget* pointer = (CCmdTarget*)*(int*)_Other;
        if ((refCount != null) && (nsx(refCount)))
        {
            tiu((std.tr1.aeg*)self, pointer, refCount);
        }
        return self;
    }

    unsafe internal static void ReleaseObjectSharedPointer(
        std.tr1.ObjectSharedPointer* self)
    {
        tik((std.tr1.aeg*)self);
    }

    /// <summary>
    /// Turns the stored 32-bit value back into a GCHandle and frees it. The slot is then zeroed, so
    /// InitContextMenuHandle must fill it again before GetContextMenu can be used.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeContextMenuHandle(
        aed* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Makes the slot a handle that holds the menu; FreeContextMenuHandle frees it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static aed* InitContextMenuHandle(
        aed* self,
        GCmdContextMenu menu)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(menu);
        *(int*)self = ptr.ToInt32();
        return self;
    }

    [System.Security.SecuritySafeCritical]
    unsafe internal static GCmdContextMenu GetContextMenu(
        aed* self)
    {
        // Rebuilds the handle from the slot and casts its target. This relies on
        // InitContextMenuHandle having stored a handle that still holds a GCmdContextMenu.
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        return (GCmdContextMenu)handle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeDateTimeHandle(
        aee* self)
    {
        // Frees the DateTime handle and zeroes the slot, in the same way as FreeContextMenuHandle.
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }

    [System.Security.SecuritySafeCritical]
    unsafe internal static System.DateTime GetDateTime(
        aee* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        // Unboxes the handle's target. A target that is not a boxed DateTime makes this cast throw
        // InvalidCastException.
        return (DateTime)handle.Target;
    }

    /// <summary>
    /// Produces an empty pair with a null pointer and a null counter. InitObjectPointerBase and
    /// InitRecordTargetPointerBase do the same for their own types.
    /// </summary>
    unsafe internal static std.tr1.SharedHandleBase* InitSharedHandleBase(
        std.tr1.SharedHandleBase* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    unsafe internal static GRecordTarget* GetRecordTargetFromBase(
        std.tr1.aef* self)
    {
        return (GRecordTarget*)*(int*)self;
    }

    unsafe internal static std.tr1.aeg* InitObjectPointerBase(
        std.tr1.aeg* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Self is cleared before tiv is called, so tiv always starts from an empty pair.
    /// </summary>
    unsafe internal static std.tr1.SharedPointer* ConstructRecordListPointer(
        std.tr1.SharedPointer* self,
        RecordList* _Px)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        tiv(self, _Px);
        return self;
    }

    unsafe internal static std.tr1.aec* ConstructRecordTargetPointer(
        std.tr1.aec* self,
        GRecordTarget* _Px)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        tiw(self, _Px);
        return self;
    }

    /// <summary>
    /// The record-target pair's first word is read as a CCmdTarget pointer and passed to tiu with
    /// the same counter. The third argument is never read.
    /// </summary>
    unsafe internal static std.tr1.ObjectSharedPointer* ConvertRecordTargetPointer(
        std.tr1.ObjectSharedPointer* self,
        std.tr1.aec* _Other,
        void** unused)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        CCmdTarget* pointer = (CCmdTarget*)*(int*)_Other;
        if ((refCount != null) && (nsx(refCount)))
        {
            tiu((std.tr1.aeg*)self, pointer, refCount);
        }
        return self;
    }

    /// <summary>
    /// Does not clear self. If the other counter is null or nsx rejects it, self keeps its previous
    /// pointer and counter. ResetObjectPointer and ResetObjectFromRecordTarget follow the same
    /// rule.
    /// </summary>
    unsafe internal static void ResetRecordListPointer(
        std.tr1.SharedHandleBase* self,
        std.tr1.SharedHandleBase* _Other)
    {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        RecordList* pointer = (RecordList*)*(int*)_Other;
        if ((refCount != null) && (nsx(refCount)))
        {
            tit(self, pointer, refCount);
        }
    }

    unsafe internal static void ResetObjectPointer(
        std.tr1.aeg* self,
        std.tr1.aeg* _Other)
    {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        CCmdTarget* pointer = (CCmdTarget*)*(int*)_Other;
        if ((refCount != null) && (nsx(refCount)))
        {
            tiu(self, pointer, refCount);
        }
    }

    unsafe internal static std.tr1.aef* InitRecordTargetPointerBase(
        std.tr1.aef* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    unsafe internal static void ResetObjectFromRecordTarget(
        std.tr1.aeg* self,
        std.tr1.aef* _Other)
    {
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        CCmdTarget* pointer = (CCmdTarget*)*(int*)_Other;
        if ((refCount != null) && (nsx(refCount)))
        {
            tiu(self, pointer, refCount);
        }
    }

    /// <summary>
    /// Passes the given pointer and counter straight to tit, without the nsx check that the copy
    /// helpers apply.
    /// </summary>
    unsafe internal static void ResetRecordListWithCounter(
        std.tr1.SharedPointer* self,
        RecordList* _Px,
        std.tr1._Ref_count_base* _Rx)
    {
        tit((std.tr1.SharedHandleBase*)self, _Px, _Rx);
    }

    unsafe internal static void ResetRecordTargetWithCounter(
        std.tr1.aec* self,
        GRecordTarget* _Px,
        std.tr1._Ref_count_base* _Rx)
    {
        tjk((std.tr1.aef*)self, _Px, _Rx);
    }

    /// <summary>
    /// AfxGetModuleState is called before loading a shared system cursor with a null instance. The
    /// cursor is set only if loading succeeded, yet the method returns true even when loading
    /// failed.
    /// </summary>
    unsafe internal static bool SetCrossCursor(
        LineSelectionTool* self)
    {
        AfxGetModuleState();
        HICON__* cursor = LoadCursorA(0, 32515);
        if (cursor != null)
        {
            SetCursor(cursor);
        }
        return true;
    }

    unsafe internal static void OnSelectionResultsInitialized(
        GSelectionResultsListCtrl* self)
    {
        OnTreeListInitialized((GRecordTargetListCtrl*)self);
        // Reads the list control's current extended style, ORs in the bits 1028 (0x404), and
        // writes the result back. For example, an existing value of 0x20 becomes 0x424. Bits
        // already set are kept.
        uint lParam = (uint)(SendMessageA(*(int*)((nint)self + 32), 4151u, 0u, 0) | 1028);
        SendMessageA(*(int*)((nint)self + 32), 4150u, 0u, (int)lParam);
    }

    unsafe internal static MessageMap* GetSelectionResultsMessageMap(
        GSelectionResultsListCtrl* self)
    {
        return tju();
    }

    unsafe internal static int HandleSelectionResultsMessage(
        GSelectionResultsListCtrl* self,
        uint wParam,
        int lParam)
    {
        // Ignores both parameters and always reports 0.
        return 0;
    }

    unsafe internal static RecordList* GetRecordList(
        std.tr1.SharedPointer* self)
    {
        return (RecordList*)*(int*)self;
    }

    unsafe internal static int HitTestListItem(
        CListCtrl* self,
        tagLVHITTESTINFO* pHitTestInfo)
    {
        // Sends the hit-test message to the control's window (the handle at +32) and returns its
        // result unchanged. The caller's structure is filled in place.
        return SendMessageA(*(int*)((nint)self + 32), 4114u, 0u, pHitTestInfo);
    }

    unsafe internal static void FocusPreviousControl(
        CDialog* self)
    {
        // The same message goes to the dialog window in both focus methods. A wParam of 1 is used
        // here and 0 in FocusNextControl, and that value is the only difference between them.
        SendMessageA(*(int*)((nint)self + 32), 40u, 1u, 0);
    }

    unsafe internal static void FocusNextControl(
        CDialog* self)
    {
        SendMessageA(*(int*)((nint)self + 32), 40u, 0u, 0);
    }

    unsafe internal static bool IsDragLabelActive(
        GStageDragLabel* self)
    {
        // A single byte at offset 61 is the flag; any non-zero value counts as active.
        return *(byte*)((nint)self + 61) != 0;
    }

    unsafe internal static GGraphStage* GetGraphStage(
        GGraphStageView* self)
    {
        // The stage pointer lives at +280; SetGraphStage writes it, and most view handlers below
        // read it.
        return (GGraphStage*)*(int*)((nint)self + 280);
    }

    unsafe internal static void IgnoreGraphStageEvent(
        GGraphStageView* self)
    {
    }

    unsafe internal static void IgnoreGraphStageUpdate(
        GGraphStageView* self)
    {
    }

    unsafe internal static void IgnoreRecordLabelChange(
        GGraphStageView* self,
        GRecord* pRecord,
        bool Label)
    {
    }

    /// <summary>
    /// Stores 2 raised to one third, about 1.2599 (the cube root of two), in gyh.
    /// </summary>
    internal static void InitializeCubeRootOfTwo()
    {
        gyh = System.Math.Pow(2.0, 0.33333333333333331);
    }

    unsafe internal static MessageMap* GetGraphStageViewMessageMap(
        GGraphStageView* self)
    {
        return tko();
    }

    unsafe internal static int HandleGraphStageViewMessage(
        GGraphStageView* self,
        uint wParam,
        int lParam)
    {
        return 0;
    }

    unsafe internal static void SetGraphStage(
        GGraphStageView* self,
        GGraphStage* pStage)
    {
        *(int*)((nint)self + 280) = (int)pStage;
    }

    /// <summary>
    /// The word at +284 acts as a stored placement reference. CloseGraphFrame zeroes it, after
    /// which this returns false without calling adns.
    /// </summary>
    unsafe internal static bool GetStoredPlacement(
        GGraphStageView* self,
        tagWINDOWPLACEMENT* wp)
    {
        uint hMetaFile = (uint)(*(int*)((nint)self + 284));
        if (hMetaFile != 0)
        {
            return adns(hMetaFile, wp);
        }
        return false;
    }

    unsafe internal static bool LineMatchesAxes(
        GGraphStageView* self,
        GLine* Line)
    {
        int result;
        // The axis from achk is compared with adnl(Line) and the axis from achh with adnk(Line).
        // Both must match for true. SetAxisRanges gives achk's axis the X range.
        if ((acga((AxisDefinition*)achk(*(int*)((nint)self + 280))) == adnl(Line)) && (acga((AxisDefinition*)achh(*(int*)((nint)self + 280))) == adnk(Line)))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    unsafe internal static bool RectContainsPoint(
        GGraphStageView* self,
        GRectD* rect,
        GPointD* pt)
    {
        int result;
        // Points are two doubles (x at 0, y at 8); rectangles are four doubles at 0, 8, 16 and 24.
        // Every edge is inclusive: for a rectangle from (0,0) to (10,5), the point (10,5) counts
        // as inside.
        if ((*(double*) pt >= *(double*) rect) && (*(double*) pt <= *(double*) ((nint)rect + 16)) && (*(double*)((nint)pt + 8) >= *(double*)((nint)rect + 8)) && (*(double*)((nint)pt + 8) <= *(double*)((nint)rect + 24)))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    unsafe internal static void DeactivateToolTip(
        GGraphStageView* self)
    {
        // Sends message 1025 with wParam 0 to the tooltip window kept at +424, the same window
        // PreTranslateMessage relays mouse messages to.
        SendMessageA(*(int*)((nint)self + 424), 1025u, 0u, 0);
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NStageDisplayed* Notification)
    {
        // In the notification handlers, self points into the view at an offset rather than at its
        // start. Here self+112 is the view's stage word (+280) and self-168 is the view's own
        // address. So a notification for this view's stage gets the view written into its second
        // word.
        if (*(int*)((nint)Notification + 8) == *(int*)((nint)self + 112))
        {
            *(int*)((nint)Notification + 4) = (int)((nint)self - 168);
        }
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NRecordColourChanged* Notification)
    {
        // self-212 is the window handle for this handler's view offset. Each handler below uses
        // its own negative offset to reach the same kind of field.
        InvalidateRect(*(int*)((nint)self - 212), 0, 0);
    }

    unsafe internal static void HandleNotification(GGraphStageView* self, NFavouriteRecords* Notification)
    {
        InvalidateRect(*(int*)((nint)self - 220), 0, 0);
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NVirtualRecords* Notification)
    {
        InvalidateRect(*(int*)((nint)self - 228), 0, 0);
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NStageDeleting* Notification)
    {
        // self+100 is the stage word at +280 for this handler's offset, and self-180 is the start
        // of the view. The frame closes only when the deleted stage is this view's stage.
        if (*(int*)((nint)Notification + 4) == *(int*)((nint)self + 100))
        {
            CloseGraphFrame((GGraphStageView*)((nint)self - 180));
        }
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NProjectClosed* Notification)
    {
        // The project value from the notification is compared, as an unsigned 32-bit number, with
        // acgd of the stage reached through self+92.
        if ((nint)(nuint)(uint)(*(int*)((nint)Notification + 4)) == (nint)acgd(*(int*)((nint)self + 92)))
        {
            CloseGraphFrame((GGraphStageView*)((nint)self - 188));
        }
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NFilterExpanded* Notification)
    {
        // With this handler's offset, self+76 is the stage and self-172 is the window handle. acgg
        // decides whether the background is erased during the repaint.
        int bErase = acgg(*(int*)((nint)self + 76)) ? 1 : 0;
        InvalidateRect(*(int*)((nint)self - 172), 0, bErase);
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NUnitCurrencyChanging* Notification)
    {
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NRemoveLabelSelection* Notification)
    {
        zyn((GStageDragLabelList*)((nint)self + 48));
    }

    unsafe internal static void HandleNotification(
        GGraphStageView* self,
        NNumberSettingsChanged* Notification)
    {
        // adnd is run on the stage (self+48) before a full repaint with erase is requested.
        adnd(*(int*)((nint)self + 48));
        InvalidateRect(*(int*)((nint)self - 200), 0, 1);
    }

    unsafe internal static void OnOtherViewUpdated(
        GGraphStageView* self,
        CView* pView)
    {
        // The view's own update is skipped. Other views trigger a repaint only when acge is true
        // for this view's stage, and acgg picks the erase flag.
        if ((((nint)pView != (nint)self) && (acge(*(int*)((nint)self + 280)))))
        {
            int bErase = acgg(*(int*)((nint)self + 280)) ? 1 : 0;
            InvalidateRect(*(int*)((nint)self + 32), 0, bErase);
        }
    }

    unsafe internal static void CloseGraphFrame(
        GGraphStageView* self)
    {
        *(int*)((nint)self + 284) = 0;
        // +284 is cleared first, so GetStoredPlacement reports nothing afterwards. Message 16 is
        // then sent to the window of the frame returned by aczw.
        SendMessageA(*(int*)((nint)aczw((WindowBase*)self) + 32), 16u, 0u, 0);
    }

    unsafe internal static void IgnoreGraphStageChange(
        GGraphStageView* self)
    {
    }

    /// <summary>
    /// Keeps the annotation pointer that MatchesAnnotation compares against.
    /// </summary>
    unsafe internal static k.aen* ConstructAnnotationMatcher(
        k.aen* self,
        Annotation** _PObject)
    {
        *(int*)self = *(int*)_PObject;
        return self;
    }

    unsafe internal static bool MatchesAnnotation(
        k.aen* self,
        std.ElementIterator* pAnnotation)
    {
        // Matching is by identity: only an element whose first word equals the stored pointer
        // matches.
        return (byte)(*(int*)pAnnotation == *(int*)self ? 1 : 0) != 0;
    }

    unsafe internal static bool IsAnnotationListEmpty(
        GGraphStageView* self)
    {
        // The annotation list's first and second words sit at +296 and +300. Equal words mean the
        // list is empty.
        return (byte)((*(int*)((nint)self + 296)) == *(int*)((nint)self + 296 + 4) ? 1 : 0) != 0;
    }

    unsafe internal static void SetAxisRanges(
        GGraphStageView* self,
        GRangeD XRange,
        GRangeD YRange)
    {
        adnb((AxisDefinition*)achk(*(int*)((nint)self + 280)), XRange);
        adnb((AxisDefinition*)achh(*(int*)((nint)self + 280)), YRange);
    }

    /// <summary>
    /// Each toggle reads a stage flag, writes its negation, runs its own tn helper, and starts a 50
    /// ms timer on the view window. A returns timer id 4 for the acgs flag, which
    /// GetRecordChartValueCategory treats as ShowReferenceRecord.
    /// </summary>
    unsafe internal static void ToggleStageOptionA(GGraphStageView* self)
    {
        byte enabled = (byte)(!acgs(*(int*)((nint)self + 280)) ? 1 : 0);
        admp(*(int*)((nint)self + 280),  enabled != 0);
        tna(self);
        SetTimer(*(int*)((nint)self + 32), 4, 50, 0);
    }

    /// <summary>
    /// Option B flips the acgu flag (ShowUserRecords in GetRecordChartValueCategory) and uses timer
    /// id 5.
    /// </summary>
    unsafe internal static void ToggleStageOptionB(GGraphStageView* self)
    {
        byte enabled = (byte)(!acgu(*(int*)((nint)self + 280)) ? 1 : 0);
        admo(*(int*)((nint)self + 280),  enabled != 0);
        tnb(self);
        SetTimer(*(int*)((nint)self + 32), 5, 50, 0);
    }

    /// <summary>
    /// Option C flips the acgt flag (ShowSynthesizedRecords) and uses timer id 3.
    /// </summary>
    unsafe internal static void ToggleStageOptionC(GGraphStageView* self)
    {
        byte enabled = (byte)(!acgt(*(int*)((nint)self + 280)) ? 1 : 0);
        admn(*(int*)((nint)self + 280),  enabled != 0);
        tnc(self);
        SetTimer(*(int*)((nint)self + 32), 3, 50, 0);
    }

    /// <summary>
    /// Option D flips the acgr flag (ShowFavourites) and uses timer id 2.
    /// </summary>
    unsafe internal static void ToggleStageOptionD(GGraphStageView* self)
    {
        byte enabled = (byte)(!acgr(*(int*)((nint)self + 280)) ? 1 : 0);
        admm(*(int*)((nint)self + 280),  enabled != 0);
        tnd(self);
        SetTimer(*(int*)((nint)self + 32), 2, 50, 0);
    }

    unsafe internal static bool HasDragLabelFor(
        GGraphStageView* self,
        GStageData* pData)
    {
        int result;
        // The drag label list lives at +316. Any non-null result from zye means a label exists for
        // pData.
        if ((nint)zye((GStageDragLabelList*)((nint)self + 316), pData) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        bool found = result != 0;
        return found;
    }

    unsafe internal static void ClearActiveDragLabel(
        GGraphStageView* self)
    {
        // A null active label is set on the list, and the word at +292 is also zeroed.
        // HandleTabKey checks that word, so key handling stops until a label is made active again.
        SetActiveDragLabel((GStageDragLabelList*)((nint)self + 316), (GStageDragLabel*)0);
        *(int*)((nint)self + 292) = 0;
    }

    unsafe internal static void EndMouseCapture(
        GGraphStageView* self)
    {
        *(sbyte*)((nint)self + 312) = 0;
        ReleaseCapture();
    }

    unsafe internal static void ForwardMouseEvent(
        GGraphStageView* self,
        uint nFlags,
        CPoint point)
    {
        ton(self, nFlags, point);
    }

    unsafe internal static void InvokeBaseViewCommand(
        GGraphStageView* self)
    {
        adkh((CView*)self);
    }

    unsafe internal static void InvokeBaseViewCommandAlternate(
        GGraphStageView* self)
    {
        adkg((CView*)self);
    }

    unsafe internal static int OnEraseBackground(
        GGraphStageView* self,
        DeviceContext* pDC)
    {
        // Returns non-zero without painting, which tells Windows the background has been handled.
        return 1;
    }

    unsafe internal static int HandleTabKey(
        GGraphStageView* self,
        tagMSG* lpMsg)
    {
        // Acts only on message 256, and only while +292 is non-zero. A set high byte from
        // GetKeyState(17) cancels handling. Otherwise wParam 9 goes to zzj on the drag label list
        // at +316, and any other key returns 0.
        if (((*(int*)((nint)lpMsg + 4)) == 256) && (*(int*)((nint)self + 292) != 0))
        {
            if ((byte)(GetKeyState(17) >>> 8) != 0)
            {
                return 0;
            }
            if (*(int*)((nint)lpMsg + 8) == 9)
            {
                return zzj((GStageDragLabelList*)((nint)self + 316)) ? 1 : 0;
            }
            return 0;
        }
        return 0;
    }

    unsafe internal static int PreTranslateMessage(
        GGraphStageView* self,
        tagMSG* pMsg)
    {
        // Mouse messages are relayed to the tooltip only when the tooltip window exists and the
        // message is addressed to this view's window (the MSG hwnd at offset 0).
        if ((IsWindow(*(int*)((nint)self + 424)) != 0) && (*(int*)pMsg == *(int*)((nint)self + 32)))
        {
            // The switch runs on the message id minus 512. Offsets 0, 1, 2, 4, 5, 7 and 8 are
            // relayed; for example, 515 (offset 3) and 518 (offset 6) are not.
            switch ((*(int*)((nint)pMsg + 4) - 512))
            {
                case 0:
                case 1:
                case 2:
                case 4:
                case 5:
                case 7:
                case 8:
                    SendMessageA(*(int*)((nint)self + 424), 1031u, 0u, pMsg);
                    break;
            }
        }
        // A key handled by HandleTabKey ends here with 1, so the base aczq never sees it.
        if (HandleTabKey(self, pMsg) != 0)
        {
            return 1;
        }
        return aczq((WindowBase*)self, pMsg);
    }

    unsafe internal static void OnSetFocus(
        GGraphStageView* self,
        WindowBase* pOldWnd)
    {
        adhq((WindowBase*)self, pOldWnd);
    }

    unsafe internal static void ToggleStageEnabledFlag(
        GGraphStageView* self)
    {
        // The enabled flag is the same acge flag that OnOtherViewUpdated checks. Flipping it
        // forces a full repaint with erase.
        byte enabled = (byte)(!acge(*(int*)((nint)self + 280)) ? 1 : 0);
        adaa(*(int*)((nint)self + 280),  enabled != 0);
        InvalidateRect(*(int*)((nint)self + 32), 0, 1);
    }

    unsafe internal static void ToggleStageEraseFlag(
        GGraphStageView* self)
    {
        // Flips the acgg flag, which chooses bErase in OnOtherViewUpdated and in the
        // NFilterExpanded handler, and then repaints with erase.
        int result = !acgg(*(int*)((nint)self + 280)) ? 1 : 0;
        admi(*(int*)((nint)self + 280), (byte)result != 0);
        InvalidateRect(*(int*)((nint)self + 32), 0, 1);
    }

    unsafe internal static void RefreshStageHelper(
        GGraphStageView* self)
    {
        // Passes the word at +288 to xmw.
        xmw(*(int*)((nint)self + 288));
    }

    [System.Security.SecuritySafeCritical]
    unsafe internal static Melrezo.Selection.ChartValueCategory.ChartValueCategoryConverter GetValueCategoryConverter(
        ji* self)
    {
        // The slot filled by CreateValueCategoryConverter is read back as a GCHandle, and its
        // target is cast to the converter type.
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        return (Melrezo.Selection.ChartValueCategory.ChartValueCategoryConverter)handle.Target;
    }

    /// <summary>
    /// Called by the chart view's constructor (native) with the view's converter handle, once
    /// AllocHandle has given it its empty GCHandle: the view's ChartValueCategoryConverter, which
    /// GetRecordChartValueCategory asks for each record's category. The native caller passes the
    /// handle, as no first-commit line fixes where the view keeps it.
    /// </summary>
    unsafe internal static void CreateValueCategoryConverter(
        ji* converter)
    {
        SetConverterHandle(converter, new Melrezo.Selection.ChartValueCategory.ChartValueCategoryConverter());
    }

    /// <summary>
    /// Called by the chart's drawing (native) for each record it plots, with the view's converter
    /// handle (the one CreateValueCategoryConverter filled) and whether the record passes the
    /// stage's selection. The bubble filters that are on are the stage's four show
    /// options (the stage at +280), taken as favourites, reference record, synthesized records and
    /// user records in the order of their flags (inferred from the four toggles beside them). The
    /// record's features and colour come from its record info.
    /// A passing record draws in its own colour, fill and outline alike. Returns the category
    /// (ChartValueCategoryEnum) and writes its fill and outline colours as COLORREFs (red in the
    /// low byte).
    /// </summary>
    unsafe internal static int GetRecordChartValueCategory(
        GGraphStageView* self,
        ji* converter,
        GRecordInfo* record,
        [MarshalAs(UnmanagedType.U1)] bool passing,
        uint* mainColour,
        uint* outlineColour)
    {
        int stage = *(int*)((nint)self + 280);
        // Each stage flag adds one filter bit. When all four flags are off, the state reaches the
        // converter with no filters.
        Melrezo.Selection.ChartValueCategory.BubbleFilterType filters = 0;
        if (acgr(stage))
        {
            filters |= Melrezo.Selection.ChartValueCategory.BubbleFilterType.ShowFavourites;
        }
        if (acgs(stage))
        {
            filters |= Melrezo.Selection.ChartValueCategory.BubbleFilterType.ShowReferenceRecord;
        }
        if (acgt(stage))
        {
            filters |= Melrezo.Selection.ChartValueCategory.BubbleFilterType.ShowSynthesizedRecords;
        }
        if (acgu(stage))
        {
            filters |= Melrezo.Selection.ChartValueCategory.BubbleFilterType.ShowUserRecords;
        }
        var state = new Melrezo.Selection.ChartValueCategory.ChartSelectionState { BubbleFiltersOn = filters, RecordIsPassingSelection = passing };

        var features = new Melrezo.Selection.ChartValueCategory.RecordFeatures();
        // Feature checks are independent, so a record can carry several features. They are added
        // in this order: favourite, reference, user, synthesized, source of synthesized.
        if (IsFavouriteRecord(record))
        {
            features.Features.Add(new Melrezo.Selection.ChartValueCategory.FavouriteRecordFeature());
        }
        if (IsReferenceRecord(record))
        {
            features.Features.Add(new Melrezo.Selection.ChartValueCategory.ReferenceRecordFeature());
        }
        if (IsUserDefinedRecord(record))
        {
            features.Features.Add(new Melrezo.Selection.ChartValueCategory.UserRecordFeature());
        }
        if (IsSynthesizedRecord(record))
        {
            features.Features.Add(new Melrezo.Selection.ChartValueCategory.SynthesizedRecordFeature());
        }
        if (IsSourceOfSynthesizedRecord(record))
        {
            features.Features.Add(new Melrezo.Selection.ChartValueCategory.SourceOfSynthesizedRecordFeature());
        }

        uint colour = GetRecordInfoColour(record);
        // The colour is read as a COLORREF with red in the low byte. For example, 0x00336699 gives
        // R=0x99, G=0x66, B=0x33. The same colour is passed as both halves of the RecordColor.
        System.Windows.Media.Color recordColour = System.Windows.Media.Color.FromRgb((byte)colour, (byte)(colour >> 8), (byte)(colour >> 16));
        Melrezo.Selection.ChartValueCategory.ChartValueCategory category = GetValueCategoryConverter(converter).GetChartValueCategory(state, features, new Melrezo.Selection.ChartValueCategory.RecordColor(recordColour, recordColour));
        System.Windows.Media.Color main = category.Color.MainColor;
        System.Windows.Media.Color outline = category.Color.OutlineColor;
        *mainColour = (uint)(main.R | (main.G << 8) | (main.B << 16));
        *outlineColour = (uint)(outline.R | (outline.G << 8) | (outline.B << 16));
        return (int)category.Category;
    }

    /// <summary>
    /// Sets the single word to null.
    /// </summary>
    unsafe internal static std.iz* InitEmptyPointer(
        std.iz* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Clears the three words. Begin and end are then equal, so IsLabelContainerEmpty returns true.
    /// </summary>
    unsafe internal static std.LabelContainer* InitLabelContainer(
        std.LabelContainer* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    unsafe internal static bool IsLabelContainerEmpty(
        std.LabelContainer* self)
    {
        // The container is empty when its first two words are equal.
        return (byte)(*(int*)self == *(int*)((nint)self + 4) ? 1 : 0) != 0;
    }

    unsafe internal static std.tr1.MovedCounterPair* InitMovedCounterPair(
        std.tr1.MovedCounterPair* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Returns the first word of the pair; GetPickTool does the same for the pick pair.
    /// </summary>
    unsafe internal static StageTool* GetCounterTool(
        std.tr1.MovedCounterPair* self)
    {
        return (StageTool*)*(int*)self;
    }

    unsafe internal static void ReleaseSharedHandle(
        std.tr1.SharedHandle* self)
    {
        tqs((std.tr1.SharedNoToolHandle*)self);
    }

    /// <summary>
    /// The point vector uses begin at +0, end at +4 and capacity end at +8, with the allocator at
    /// +12. Points are 8 bytes each. A new vector has all three words null.
    /// </summary>
    unsafe internal static std.ContainerBase* ConstructPointVector(
        std.ContainerBase* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Self starts empty and then takes over _Right's buffer through MovePointVector, which leaves
    /// _Right empty.
    /// </summary>
    unsafe internal static std.ContainerBase* ConstructPointVector(
        std.ContainerBase* self, 
        std.ContainerBase* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        MovePointVector(self, _Right);
        return self;
    }

    unsafe internal static void DestroyPointVector(
        std.ContainerBase* self)
    {
        // The buffer is freed only when begin is non-null. All three words are then zeroed, so
        // destroying an empty or already-cleared vector is harmless. ClearPointVector has the same
        // body.
        if (*(int*)self != 0)
        {
            acfe((std._Container_base0*)self);
            delete(*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    unsafe internal static uint GetPointCount(
        std.ContainerBase* self)
    {
        // The byte distance from begin to end is divided by 8. For example, begin 0x1000 and end
        // 0x1018 give 3 points.
        return (uint)((*(int*)((nint)self + 4)) - (*(int*)self) >> 3);
    }

    unsafe internal static Gdiplus.Point* GetPointAt(
        std.ContainerBase* self,
        uint _Pos)
    {
        // No range check is made, so _Pos must be below GetPointCount. Index 2 with begin 0x1000
        // gives 0x1010.
        return (Gdiplus.Point*)((int) (_Pos * 8u) +*(int*)self);
    }

    unsafe internal static Gdiplus.Point* GetFirstPoint(
        std.ContainerBase* self)
    {
        return (Gdiplus.Point*)*(int*)self;
    }

    unsafe internal static void AddPoint(
        std.ContainerBase* self,
        Gdiplus.Point* _Val)
    {
        uint end = (uint)(*(int*)((nint)self + 4));
        int result;
        // The value is tested to see whether it lies inside the vector's own storage, from begin
        // inclusive to end exclusive.
        if ((uint)(*(int*)self) > (nuint)_Val || (nuint)_Val >= end)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        if ((byte)result != 0)
        {
            // For a value taken from the vector itself, its index is taken before tqw runs. After
            // any growth, the source is found again from the new begin rather than from _Val.
            uint index = (uint)((nint)_Val - (*(int*)self) >> 3);
            // Growth happens only when end has reached the capacity word; tqw is asked for room
            // for one more point.
            if ((int)end == *(int*)((nint)self + 8))
            {
                tqw(self, 1u);
            }
            // The point is built at the current end from its re-derived source, and end then
            // advances by 8 bytes.
            ConstructPointAt((std.Allocator*)((nint)self + 12), (Gdiplus.Point*)*(int*)((nint)self + 4), (Gdiplus.Point*)((int)(index * 8u) +*(int*)self));
            *(int*)((nint)self + 4) = (int)(Gdiplus.Point*)((nint)(*(int*)((nint)self + 4)) + 8);
            return;
        }
        // A value from outside the vector is copied with CopyPointSafe after the same capacity
        // check.
        if ((int)end == *(int*)((nint)self + 8))
        {
            tqw(self, 1u);
        }
        CopyPointSafe((std.Allocator*)((nint)self + 12), (Gdiplus.Point*)*(int*)((nint)self + 4), _Val);
        *(int*)((nint)self + 4) = (int)(Gdiplus.Point*)((nint)(*(int*)((nint)self + 4)) + 8);
    }

    unsafe internal static void ReleaseSharedZoomHandle(
        std.tr1.SharedZoomHandle* self)
    {
        trc((std.tr1.SharedZoomPtr*)self);
    }

    unsafe internal static void ReleaseSharedLabelHandle(
        std.tr1.SharedLabelHandle* self)
    {
        trd((std.tr1.SharedLabelPtr*)self);
    }

    unsafe internal static std.ElementIterator* GetCursorElement(
        std.ForwardCursor* self)
    {
        return (std.ElementIterator*)*(int*)self;
    }

    unsafe internal static InsertCursor* ForwardInsertCursor(
        InsertCursor* self)
    {
        return self;
    }

    /// <summary>
    /// Returns the pick pair's first word as the tool pointer.
    /// </summary>
    unsafe internal static StageTool* GetPickTool(
        std.tr1.MovedPickPair* self)
    {
        return (StageTool*)*(int*)self;
    }

    unsafe internal static void MovePointVector(
        std.ContainerBase* self,
        std.ContainerBase* _Right)
    {
        // Moving a vector onto itself does nothing.
        if ((self != _Right))
        {
            if ((*(int*)self != 0))
            {
                acfe((std._Container_base0*)self);
                delete(*(int*)self);
            }
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
            // Self's old buffer is freed and self is emptied before admh and the takeover. Self
            // then takes _Right's three words, and _Right is zeroed so that only self owns the
            // buffer.
            admh((std._Container_base0*)self, (std._Container_base0*)_Right);
            *(int*)self = *(int*)_Right;
            *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
            *(int*)_Right = 0;
            *(int*)((nint)_Right + 4) = 0;
            *(int*)((nint)_Right + 8) = 0;
        }
    }

    /// <summary>
    /// Writes begin into the caller's iterator and returns that same iterator. GetPointsEnd does
    /// the same with end.
    /// </summary>
    unsafe internal static std.aez* GetPointsBegin(
        std.ContainerBase* self,
        std.aez* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    unsafe internal static bool IsInsidePointVector(
        std.ContainerBase* self,
        Gdiplus.Point* _Ptr)
    {
        int result;
        // The range is half-open: begin counts as inside, but end does not.
        if (((uint)(*(int*)self) <= (nuint)_Ptr) && ((nuint)_Ptr < (uint)(*(int*)((nint)self + 4)))) 
        { 
            result = 1; 
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    unsafe internal static void ClearPointVector(
        std.ContainerBase* self)
    {
        if ((*(int*)self != 0))
        {
            acfe((std._Container_base0*)self);
            delete(*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Has no body, so calling it leaves the vector unchanged; ReleasePointRange and
    /// DestroyPointBuffer are the same.
    /// </summary>
    unsafe internal static void DestroyPointRange(
        std.ContainerBase* self,
        Gdiplus.Point* first,
        Gdiplus.Point* last)
    {
    }

    /// <summary>
    /// The allocator argument is not used; the three words are simply cleared.
    /// </summary>
    unsafe internal static std.afa* ConstructPointBuffer(
        std.afa* self,
        std.Allocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    unsafe internal static void DestroyPointBuffer(
        std.afa* self)
    {
    }

    unsafe internal static std.Allocator* CopyAllocator(
        std.Allocator* self)
    {
        return self;
    }

    unsafe internal static std.Allocator* CopyAllocator(
        std.Allocator* self,
        std.Allocator* other)
    {
        return self;
    }

    unsafe internal static Gdiplus.Point* GetIteratorPoint(
        std.aez* self)
    {
        return (Gdiplus.Point*)*(int*)self;
    }

    unsafe internal static void AddPointChecked(
        std.ContainerBase* self,
        Gdiplus.Point* _Val)
    {
        uint end = (uint)(*(int*)((nint)self + 4));
        int result;
        if ((uint)(*(int*)self) > (nuint)_Val || (nuint)_Val >= end) 
        { 
            result = 0;
        }
        else
        {
            result = 1;
        }
        if ((byte)result != 0)
        {
            uint index = (uint)((nint)_Val - (*(int*)self) >> 3);
            if ((int)end == *(int*)((nint)self + 8))
            {
                tqw(self, 1u);
            }
            // Works the same way as AddPoint, except both branches build the new point with
            // CopyPointChecked.
            CopyPointChecked((std.Allocator*)((nint)self + 12), (Gdiplus.Point*)*(int*)((nint)self + 4), (Gdiplus.Point*)((int)(index * 8u) +*(int*)self));
            *(int*)((nint)self + 4) = (int)(Gdiplus.Point*)((nint)(*(int*)((nint)self + 4)) + 8);
            return;
        }
        if ((int)end == *(int*)((nint)self + 8))
        {
            tqw(self, 1u);
        }
        CopyPointChecked((std.Allocator*)((nint)self + 12), (Gdiplus.Point*)*(int*)((nint)self + 4), _Val);
        *(int*)((nint)self + 4) = (int)(Gdiplus.Point*)((nint)(*(int*)((nint)self + 4)) + 8);
    }

    unsafe internal static uint GetPointCapacity(
        std.ContainerBase* self)
    {
        // Capacity is measured in points: for example, 32 bytes between begin and the capacity end
        // gives 4.
        return (uint)((*(int*)((nint)self + 8)) - (*(int*)self) >> 3);
    }

    unsafe internal static std.aez* GetPointsEnd(
        std.ContainerBase* self,
        std.aez* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    unsafe internal static uint GetMaxPointCount(
        std.ContainerBase* self)
    {
        // Returns 536870911 (0x1fffffff), the same bound used by GrowPointCapacity and
        // GetAllocatorMaxCount.
        return 536870911u;
    }

    unsafe internal static std.Allocator* GetPointAllocator(
        std.ContainerBase* self,
        std.Allocator* result)
    {
        // Returns the caller's buffer without writing anything into it.
        return result;
    }

    unsafe internal static void ReleasePointRange(
        std.ContainerBase* self,
        Gdiplus.Point* _First,
        Gdiplus.Point* _Last)
    {
    }

    unsafe internal static uint GrowPointCapacity(
        std.ContainerBase* self,
        uint _Count)
    {
        uint result;
        // The proposed capacity is 1.5 times the current one, or 0 if adding the half would go
        // past 0x1fffffff. The larger of that and _Count is returned. For example, capacity 10
        // with _Count 1 gives 15, and an empty vector with _Count 1 gives 1.
        uint capacity = (uint)((*(int*)((nint)self + 8) - *(int*)self )>> 3);
        uint half = capacity >> 1;
        if ((uint)(0x1fffffff - half) < capacity)
        {
            result = 0u;
        }
        else
        {
            result = half + capacity;
        }
        uint newCapacity = result;
        if (result < _Count)
        {
            newCapacity = _Count;
        }
        return newCapacity;
    }

    unsafe internal static void DeallocatePoints(
        std.Allocator* self,
        Gdiplus.Point* _Ptr,
        uint unused)
    {
        // The count argument is ignored; the whole block is freed through the pointer alone.
        delete(_Ptr);
    }

    /// <summary>
    /// Stores only the element pointer; the vector argument is not kept.
    /// </summary>
    unsafe internal static std.aez* ConstructPointIterator(
        std.aez* self,
        Gdiplus.Point* _Parg,
        std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Steps forward one 8-byte point. AdvanceConstPointIterator does the same for the const
    /// iterator.
    /// </summary>
    unsafe internal static std.aez* AdvancePointIterator(
        std.aez* self)
    {
        *(int*)self = (int)(Gdiplus.Point*)((nint)(*(int*)self) + 8);
        return self;
    }

    unsafe internal static Gdiplus.Point* GetConstIteratorPoint(
        std.aep* self)
    {
        return (Gdiplus.Point*)*(int*)self;
    }

    unsafe internal static bool ConstIteratorsDiffer(
        std.aep* self,
        std.aep* _Right)
    {
        // Returns the negation of the word comparison made by ConstIteratorsEqual.
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    unsafe internal static Gdiplus.Point* AllocatePoints(
        std.Allocator* self,
        uint _Count)
    {
        // Requests _Count points from tsw with a second argument of 0.
        return tsw(_Count, 0);
    }

    unsafe internal static uint GetAllocatorMaxCount(
        std.Allocator* self)
    {
        return 536870911u;
    }

    unsafe internal static std.aep* ConstructConstPointIterator(
        std.aep* self,
        Gdiplus.Point* _Parg,
        std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    unsafe internal static std.aep* AdvanceConstPointIterator(
        std.aep* self)
    {
        *(int*)self = (int)(Gdiplus.Point*)((nint)(*(int*)self) + 8);
        return self;
    }

    unsafe internal static bool ConstIteratorsEqual(
        std.aep* self,
        std.aep* _Right)
    {
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }

    unsafe internal static void DestroyConstIterator(
        std.aep* self,
        std.aep* other)
    {
    }

    unsafe internal static std.ElementIterator* CopyElementRange(
        std.ElementIterator* _First,
        std.ElementIterator* _Last,
        std.ElementIterator* _Dest)
    {
        std.ElementIterator* source;
        std.ElementIterator* target = _Dest;
        // Walks both ranges in 8-byte steps, calling tvh for each element. It returns one past the
        // last slot written, which for an empty range is _Dest itself.
        for (source = _First; source != _Last; source = (std.ElementIterator*)((nint)source + 8))
        {
            tvh(target, source);
            target = (std.ElementIterator*)((nint)target + 8);
        }
        return target;
    }

    unsafe internal static std.ContainerBase* ForwardPointVector(
        std.ContainerBase* _Arg)
    {
        return _Arg;
    }

    unsafe internal static void ConstructPointAt(
        std.Allocator* _Alval,
        Gdiplus.Point* _Pdest,
        Gdiplus.Point* _Src)
    {
        Gdiplus.Point* original = _Pdest;
        bool constructed = false;
        try
        {
            // A null destination is treated as done and the flag is set, so nothing is copied or
            // freed.
            if ((_Pdest == null))
            {
                constructed = true;
                return;
            }
            *(int*)_Pdest = *(int*)_Src;
            *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
            // The flag is set on both normal paths, so the delete in the finally block runs only
            // if copying the two words raises an exception.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Pdest);
            }
        }
    }
}
