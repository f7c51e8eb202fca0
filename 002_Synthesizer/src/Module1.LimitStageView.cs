/*
 * Static helpers that work on native objects by reading and writing fields at fixed byte offsets,
 * with pointers held as 32-bit ints. A limit bar moves focus between its tab stops and catches Tab
 * and Shift+Tab at either end so that the frame can take over. Limit frame and stage view objects
 * are created through guarded factories. Stage view handlers step back from an embedded sub-object
 * to the view by fixed offsets and pass the event to the view or its frame. The file also holds a
 * linked element list with array archiving, overflow-checked arithmetic, an allocation list whose
 * nodes carry an 8-byte header, and a vector of 4-byte elements. That vector keeps begin, end and
 * capacity-end at offsets 0, 4 and 8, with its allocator at offset 12.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal static partial class Module1
{
    /// <summary>
    /// HRESULT returned by TryMultiplyInt and TryAddUnsigned on overflow, where success is 0.
    /// AddUnsignedOrFail and AllocNodeBuffer pass it to ThrowIfOleFailed.
    /// </summary>
    private const int IntSafeArithmeticOverflow = unchecked((int)0x80070216);

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores the handle value, cut to an int,
    /// in the slot's first 4 bytes. The other handle helpers rebuild the handle from those same 4
    /// bytes, so this must run before SetHandleTarget or GetHandleTarget. Each slot is later
    /// released by FreeHandleSlot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe GcHandleSlot* AllocHandleSlot(GcHandleSlot* slot)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = (int)handle.ToPointer();
        return slot;
    }

    /// <summary>
    /// Rebuilds the handle from the slot, frees it and sets the slot to 0. The slot then needs
    /// AllocHandleSlot again before any other handle helper may use it.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandleSlot(GcHandleSlot* slot)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)slot);
        gCHandle.Free();
        *(int*)slot = 0;
    }

    /// <summary>
    /// Replaces the handle's target with the delegate. While the normal handle holds it, the
    /// delegate stays reachable from the slot. Returns the same slot so calls can be chained.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe GcHandleSlot* SetHandleTarget(GcHandleSlot* slot, GLifeCycleWpfView.delegate_proxy_type _Target)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)slot);
        gCHandle.Target = _Target;
        return slot;
    }

    /// <summary>
    /// Returns the delegate stored in the slot's handle. This is null until SetHandleTarget runs,
    /// because AllocHandleSlot starts the target as null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe GLifeCycleWpfView.delegate_proxy_type GetHandleTarget(GcHandleSlot* slot)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)slot);
        return (GLifeCycleWpfView.delegate_proxy_type)gCHandle.Target;
    }

    /// <summary>
    /// Has the same body as GetHandleTarget and gives the same result for the same slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe GLifeCycleWpfView.delegate_proxy_type ReadHandleTarget(GcHandleSlot* slot)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)slot);
        return (GLifeCycleWpfView.delegate_proxy_type)gCHandle.Target;
    }

    internal static unsafe GUnit* GetFirstUnit(GUnits* _this)
    {
        return addf(_this);
    }

    /// <summary>
    /// Binds control 1325 to the window object embedded 200 bytes into the bar. InitLimitBar later
    /// passes that same control id to aces.
    /// </summary>
    internal static unsafe void ExchangeLimitControl(GLimitBar* _this, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1325, (WindowBase*)((byte*)_this + 200));
    }

    /// <summary>
    /// Keeps the result of adsi and returns it after acje is called on the bar with 0 and aces is
    /// called with 0 on controls 1344 and 1325.
    /// </summary>
    internal static unsafe int InitLimitBar(GLimitBar* _this, uint nFlags, int nLength)
    {
        int num = adsi((CDialogBar*)_this, nFlags, nLength);
        acje((WindowBase*)_this, 0);
        aces(acbt((WindowBase*)_this, 1344), 0);
        aces(acbt((WindowBase*)_this, 1325), 0);
        return num;
    }

    /// <summary>
    /// Starts from the bar's first child window (GetWindow 5, GW_CHILD) and walks next siblings
    /// (GW_HWNDNEXT) until adat returns nonzero. Returns null when the bar has no children or none
    /// qualifies.
    /// </summary>
    internal static unsafe WindowBase* GetFirstTabStop(GLimitBar* _this)
    {
        WindowBase* ptr = acwp(GetWindow(*(int*)((byte*)_this + 32), 5u));
        if (ptr != null)
        {
            while (adat(ptr) == 0)
            {
                ptr = acwp(GetWindow(*(int*)((byte*)ptr + 32), 2u));
                if (ptr == null)
                {
                    break;
                }
            }
        }
        return ptr;
    }

    /// <summary>
    /// Finds the first child, jumps to the last sibling (GW_HWNDLAST), then walks backwards
    /// (GW_HWNDPREV) until adat returns nonzero. This mirrors GetFirstTabStop from the other end
    /// and returns null if nothing qualifies.
    /// </summary>
    internal static unsafe WindowBase* GetLastTabStop(GLimitBar* _this)
    {
        WindowBase* ptr = acwp(GetWindow(*(int*)((byte*)_this + 32), 5u));
        if (ptr == null)
        {
            return null;
        }
        ptr = acwp(GetWindow(*(int*)((byte*)ptr + 32), 1u));
        if (ptr != null)
        {
            while (adat(ptr) == 0)
            {
                ptr = acwp(GetWindow(*(int*)((byte*)ptr + 32), 3u));
                if (ptr == null)
                {
                    break;
                }
            }
        }
        return ptr;
    }

    /// <summary>
    /// Calls adbg on the last tab stop when LastButton is set and one exists; otherwise it uses the
    /// first tab stop if there is one. Returns true even when neither exists.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FocusTabStop(GLimitBar* _this, [MarshalAs(UnmanagedType.U1)] bool LastButton)
    {
        WindowBase* ptr = Module1.GetFirstTabStop(_this);
        WindowBase* ptr2 = Module1.GetLastTabStop(_this);
        if (LastButton && ptr2 != null)
        {
            adbg(ptr2);
        }
        else if (ptr != null)
        {
            adbg(ptr);
        }
        return true;
    }

    /// <summary>
    /// Both tab stops are worked out for every message, even ones that are not Tab. A consumed Tab
    /// returns 1; every other message falls through to adsh.
    /// </summary>
    internal static unsafe int PreTranslateLimitBarMessage(GLimitBar* _this, tagMSG* pMsg)
    {
        WindowBase* ptr = Module1.GetFirstTabStop(_this);
        WindowBase* ptr2 = Module1.GetLastTabStop(_this);
        // In the 32-bit tagMSG layout the message is at offset 4 and wParam at offset 8. Only a
        // WM_KEYDOWN (256) of VK_TAB (9) is looked at.
        if (*(int*)((byte*)pMsg + 4) == 256 && *(int*)((byte*)pMsg + 8) == 9)
        {
            GLimitFrame* ptr3 = (GLimitFrame*)acwp(GetParent(*(int*)((byte*)_this + 32)));
            if (ptr3 != null)
            {
                // GetKeyState(VK_SHIFT) has a nonzero high byte while Shift is down. With Shift
                // up, Tab on the last stop goes to vje with a false third argument. With Shift
                // down, Tab on the first stop goes to vje with true. When vje returns false, the
                // key still reaches adsh.
                if ((byte)(GetKeyState(16) >> 8) == 0)
                {
                    if (ptr2 != null && ptr2 == acwp(GetFocus()) && vje(ptr3, false, false))
                    {
                        return 1;
                    }
                }
                else if (ptr != null && ptr == acwp(GetFocus()) && vje(ptr3, false, true))
                {
                    return 1;
                }
            }
        }
        return adsh((CControlBar*)_this, pMsg);
    }

    internal static unsafe MessageMap* GetLimitBarMessageMap(GLimitBar* _this)
    {
        return Module1.vil();
    }

    /// <summary>
    /// Ignores its arguments and always returns 0.
    /// </summary>
    internal static unsafe int HandleLimitBarNoop(GLimitBar* _this, uint wParam, int lParam)
    {
        return 0;
    }

    /// <summary>
    /// Allocates an 840-byte block and builds it with vir, so the result is null when the
    /// allocation fails.
    /// </summary>
    internal static unsafe CObject* CreateLimitFrame()
    {
        GLimitFrame* obj = (GLimitFrame*)@new(840u);
        bool constructed = false;
        GLimitFrame* result;
        try
        {
            if (obj != null)
            {
                result = Module1.vir(obj);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Runs only if vir threw before constructed was set. It releases the raw block
                // through FreeMemory, so a failed construction leaves no allocation behind.
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)obj);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetLimitFrameClass()
    {
        return xac();
    }

    internal static unsafe MessageMap* GetLimitFrameMessageMap(GLimitFrame* _this)
    {
        return Module1.viv();
    }

    /// <summary>
    /// Exchanges five text fields at offsets 168 to 184, each 4 bytes apart, a check state at 188
    /// and a combo index at 192 with their dialog controls. pDX decides which way the data moves.
    /// </summary>
    internal static unsafe void ExchangeStageTabData(GLimitStageTab* _this, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1092, (ATL.ChangeInfo*)((byte*)_this + 168));
        DDX_Text(pDX, 1339, (ATL.ChangeInfo*)((byte*)_this + 172));
        DDX_Text(pDX, 1095, (ATL.ChangeInfo*)((byte*)_this + 176));
        DDX_Text(pDX, 1094, (ATL.ChangeInfo*)((byte*)_this + 180));
        DDX_Text(pDX, 1093, (ATL.ChangeInfo*)((byte*)_this + 184));
        DDX_Check(pDX, 1084, (int*)((byte*)_this + 188));
        DDX_CBIndex(pDX, 1100, (int*)((byte*)_this + 192));
    }

    internal static unsafe MessageMap* GetStageTabMessageMap(GLimitStageTab* _this)
    {
        return Module1.vjn();
    }

    /// <summary>
    /// Calls acje with 1, where InitLimitBar calls it with 0.
    /// </summary>
    internal static unsafe void ActivateStageTab(GLimitStageTab* _this)
    {
        acje((WindowBase*)_this, 1);
    }

    /// <summary>
    /// Returns 1 when the int at offset 12 is zero and 0 for any other value.
    /// </summary>
    internal static unsafe int IsFlagClear(HeaderInfo* _this)
    {
        return (*(int*)((byte*)_this + 12) == 0) ? 1 : 0;
    }

    /// <summary>
    /// Stores nIDR bit-for-bit as an int at offset 116.
    /// </summary>
    internal static unsafe void SetDialogResourceId(CDialog* _this, uint nIDR)
    {
        *(int*)((byte*)_this + 116) = (int)nIDR;
    }

    /// <summary>
    /// Follows the same guarded pattern as CreateLimitFrame, with a 484-byte block built by vjy.
    /// The block is freed if vjy throws.
    /// </summary>
    internal static unsafe CObject* CreateStageView()
    {
        GLimitStageView* obj = (GLimitStageView*)@new(484u);
        bool constructed = false;
        GLimitStageView* result;
        try
        {
            if (obj != null)
            {
                result = Module1.vjy(obj);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)obj);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetStageViewClass()
    {
        return qht();
    }

    /// <summary>
    /// Runs the qjo base step first, then vli; OnStageViewSize also ends with vli.
    /// </summary>
    internal static unsafe void RefreshStageView(GLimitStageView* _this)
    {
        qjo((GCtrlScrollView*)_this);
        Module1.vli(_this);
    }

    /// <summary>
    /// Caches adnu of the field at 344 into the field at 340 before any notification, so later
    /// steps read the updated value.
    /// </summary>
    internal static unsafe void UpdateStageViewLayout(GLimitStageView* _this)
    {
        *(int*)((byte*)_this + 340) = adnu(*(int*)((byte*)_this + 344));
        // Here _this points 124 bytes into the stage view, and ptr is the view's own start for
        // calls that expect the whole view.
        GLimitStageView* ptr = (GLimitStageView*)((byte*)_this - 124);
        Module1.NotifyFrameOfStage(ptr);
        Module1.vkb(ptr);
        Module1.vkv(ptr);
        // Only when qno returns false is the frame found and vje called with true, false.
        if (!qno((GCtrlCollection*)_this, false, false))
        {
            GLimitFrame* ptr2 = (GLimitFrame*)aczw((WindowBase*)ptr);
            if (ptr2 != null)
            {
                Module1.vje(ptr2, true, false);
            }
        }
    }

    /// <summary>
    /// Reads the stage pointer stored as an int at offset 468. RefreshStageOnUpdate checks this
    /// same field for zero.
    /// </summary>
    internal static unsafe GLimitStage* GetStage(GLimitStageView* _this)
    {
        return (GLimitStage*)(*(int*)((byte*)_this + 468));
    }

    internal static unsafe MessageMap* GetStageViewMessageMap(GLimitStageView* _this)
    {
        return Module1.vki();
    }

    internal static unsafe void ReloadStageView(GLimitStageView* _this)
    {
        Module1.vkt(_this);
    }

    /// <summary>
    /// Empty handler; pResult is left as the caller set it.
    /// </summary>
    internal static unsafe void OnStageViewNotify(GLimitStageView* _this, tagNMHDR* pNMHDR, int* pResult)
    {
    }

    internal static unsafe void OnStageViewEmpty(GLimitStageView* _this)
    {
    }

    /// <summary>
    /// Asks acgl for the stage's data and aclb for the answer. The stage pointer from GetStage is
    /// used without a null check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanStageBeEdited(GLimitStageView* _this)
    {
        return aclb(acgl((GStage*)Module1.GetStage(_this)));
    }

    /// <summary>
    /// _this is a sub-object 392 bytes into the view. The stored value at _this+76 is compared with
    /// the one the notification carries at offset 4.
    /// </summary>
    internal static unsafe void OnStageDeleting(GLimitStageView* _this, NStageDeleting* Notification)
    {
        if (*(int*)((byte*)Notification + 4) == *(int*)((byte*)_this + 76))
        {
            *(int*)((byte*)_this + 76) = 0;
            // The field is zeroed first, so a later notification with the same nonzero value no
            // longer matches. Then the view's frame is sent WM_CLOSE.
            Module1.CloseStageWindow((GLimitStageView*)((byte*)_this - 392));
        }
    }

    /// <summary>
    /// Runs on every deletion with no filter; the sub-object sits 396 bytes into the view.
    /// </summary>
    internal static unsafe void OnStageDeleted(GLimitStageView* _this, NStageDeleted* Notification)
    {
        Module1.NotifyFrameOfStage((GLimitStageView*)((byte*)_this - 396));
    }

    internal static unsafe void OnStageChanged(GLimitStageView* _this, NStageChanged* Notification)
    {
        // The view reacts when its id at _this+68 equals either of the notification's two ids at
        // offsets 8 and 12.
        uint objectID = (uint)(*(int*)((byte*)_this + 68));
        if (*(int*)((byte*)Notification + 8) == (int)objectID || *(int*)((byte*)Notification + 12) == (int)objectID)
        {
            Module1.NotifyFrameOfStage((GLimitStageView*)((byte*)_this - 400));
        }
    }

    /// <summary>
    /// Answers by writing into the notification: when the value at offset 8 matches the one at
    /// _this+60, the view's address (_this-408) is stored at offset 4 for the sender.
    /// </summary>
    internal static unsafe void OnStageDisplayed(GLimitStageView* _this, NStageDisplayed* Notification)
    {
        if (*(int*)((byte*)Notification + 8) == *(int*)((byte*)_this + 60))
        {
            *(int*)((byte*)Notification + 4) = (int)((byte*)_this - 408);
        }
    }

    /// <summary>
    /// Sends WM_CLOSE (16) with SendMessageA to the window handle of the frame that aczw returns.
    /// The call is synchronous and returns once the frame has handled the message.
    /// </summary>
    internal static unsafe void CloseStageWindow(GLimitStageView* _this)
    {
        SendMessageA(*(int*)((byte*)aczw((WindowBase*)_this) + 32), 16u, 0u, 0);
    }

    /// <summary>
    /// A pending unit-currency change reloads the view with vkt. The matching Changed handler only
    /// calls vkf.
    /// </summary>
    internal static unsafe void OnUnitCurrencyChanging(GLimitStageView* _this, NUnitCurrencyChanging* Notification)
    {
        Module1.vkt((GLimitStageView*)((byte*)_this - 412));
    }

    /// <summary>
    /// The flag byte 228 bytes before _this decides whether a full vkt reload runs. vlg and then
    /// vkf run in either case.
    /// </summary>
    internal static unsafe void OnReferenceMaterialChanged(GLimitStageView* _this, NReferenceMaterial* Notification)
    {
        if (*((byte*)_this - 228) != 0)
        {
            Module1.vkt((GLimitStageView*)((byte*)_this - 428));
        }
        GLimitStageView* ptr = (GLimitStageView*)((byte*)_this - 428);
        Module1.vlg(ptr);
        Module1.vkf(ptr);
    }

    internal static unsafe void OnShowRangeOptionChanged(GLimitStageView* _this, NShowRangeAsPointOptionChanged* Notification)
    {
        Module1.vkf((GLimitStageView*)((byte*)_this - 432));
    }

    internal static unsafe void OnUnitCurrencyChanged(GLimitStageView* _this, NUnitCurrencyChanged* Notification)
    {
        Module1.vkf((GLimitStageView*)((byte*)_this - 416));
    }

    /// <summary>
    /// The frame's position among its siblings is handed to acrk along with the field at _this+44.
    /// A result of -1 skips the save.
    /// </summary>
    internal static unsafe void OnSaveWindowPosition(GLimitStageView* _this, NSaveWindowPosition* Notification)
    {
        int positionNumber = Module1.GetFrameIndexInSiblings((GView*)((byte*)_this - 420));
        if (positionNumber != -1)
        {
            acrk(*(int*)((byte*)_this + 44), positionNumber);
        }
    }

    /// <summary>
    /// (int*)_this minus 268/4 (67) ints is exactly 268 bytes before _this, which is offset 156 of
    /// the view at _this-424. It is cleared before vkc runs with the field at _this+44.
    /// </summary>
    internal static unsafe void OnProjectOpened(GLimitStageView* _this, NProjectOpened* Notification)
    {
        *((int*)_this - 268 / sizeof(int)) = 0;
        Module1.vkc((GLimitStageView*)((byte*)_this - 424), *(int*)((byte*)_this + 44));
    }

    /// <summary>
    /// Offset 464 holds a placement value that NotifyFrameOfStage also passes to the frame. When it
    /// is 0, false is returned and wp is left untouched.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetStageWindowPlacement(GLimitStageView* _this, tagWINDOWPLACEMENT* wp)
    {
        uint windowPlacementSet = (uint)(*(int*)((byte*)_this + 464));
        if (windowPlacementSet != 0u)
        {
            return adns(windowPlacementSet, wp);
        }
        return false;
    }

    internal static unsafe void PrepareStageView(GLimitStageView* _this)
    {
        adkh((CView*)_this);
    }

    internal static unsafe void ReleaseStageView(GLimitStageView* _this)
    {
        adkg((CView*)_this);
    }

    /// <summary>
    /// Work happens only when a stage pointer is set at 468: vku runs, then vkt if the byte at 200
    /// is set. qjx runs whether or not a stage is present.
    /// </summary>
    internal static unsafe void RefreshStageOnUpdate(GLimitStageView* _this)
    {
        if (*((int*)_this + 468 / sizeof(int)) != 0)
        {
            Module1.vku(_this);
            if (*((byte*)_this + 200) != 0)
            {
                Module1.vkt(_this);
            }
        }
        qjx((GCtrlScrollView*)_this);
    }

    /// <summary>
    /// Passes the value at offset 464 to the frame through viy. Nothing happens when aczw finds no
    /// frame.
    /// </summary>
    internal static unsafe void NotifyFrameOfStage(GLimitStageView* _this)
    {
        GLimitFrame* ptr = (GLimitFrame*)aczw((WindowBase*)_this);
        if (ptr != null)
        {
            Module1.viy(ptr, *(int*)((byte*)_this + 464));
        }
    }

    /// <summary>
    /// The size arguments are ignored; aceo runs first and then vli.
    /// </summary>
    internal static unsafe void OnStageViewSize(GLimitStageView* _this, uint nType, int cx, int cy)
    {
        aceo((WindowBase*)_this);
        Module1.vli(_this);
    }

    /// <summary>
    /// Walks the node chain from the head at offset 4 by following each node's first field. It then
    /// zeroes the fields at 12, 16, 8 and 4, passes the value at 20 to accp and zeroes that field
    /// too.
    /// </summary>
    internal static unsafe void ClearElementList(ElementList* _this)
    {
        ElementList.CNode* ptr = (ElementList.CNode*)(*(int*)((byte*)_this + 4));
        if (ptr != null)
        {
            do
            {
                ptr = (ElementList.CNode*)(*(int*)ptr);
            }
            while (ptr != null);
        }
        *(int*)((byte*)_this + 12) = 0;
        *(int*)((byte*)_this + 16) = 0;
        *(int*)((byte*)_this + 8) = 0;
        *(int*)((byte*)_this + 4) = 0;
        accp(*(int*)((byte*)_this + 20));
        *(int*)((byte*)_this + 20) = 0;
    }

    /// <summary>
    /// Returns the head node at offset 4 as the first position; a null result means the list is
    /// empty.
    /// </summary>
    internal static unsafe __POSITION* GetElementListHead(ElementList* _this)
    {
        return (__POSITION*)(*(int*)((byte*)_this + 4));
    }

    /// <summary>
    /// The position must be a valid node. It is moved on to that node's next link (its first
    /// field), and the address of the element pointer 8 bytes into the current node is returned.
    /// The position becomes null after the last node.
    /// </summary>
    internal static unsafe GLimitViewEditableElement** GetNextElement(ElementList* _this, __POSITION** rPosition)
    {
        ElementList.CNode* ptr = (ElementList.CNode*)(*(int*)rPosition);
        *(int*)rPosition = *(int*)ptr;
        return (GLimitViewEditableElement**)((byte*)ptr + 8);
    }

    /// <summary>
    /// A null array is rejected only when nCount is nonzero. With a count of 0 neither branch
    /// touches the buffer.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, GLimitViewEditableElement** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // Bit 0 of the archive's mode at offset 24 picks the direction. When it is clear (store in
        // MFC's CArchive) the pointers go to accm; when it is set (load) they are filled by accn.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            GLimitViewEditableElement** ptr = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint num2;
                    // Each pass handles at most 536870911 four-byte items, so the byte count of
                    // 2147483644 still fits in an int. For example, 600000000 items take two
                    // passes: 536870911, then 63129089.
                    if (num >= 536870911U)
                    {
                        num2 = 536870911U;
                    }
                    else
                    {
                        num2 = num;
                    }
                    accm(ar, (void*)ptr, num2 * 4U);
                    num -= num2;
                    ptr += (int)(num2 * 4U) / 4;
                }
                while (num > 0U);
            }
            return;
        }
        uint num3 = (uint)nCount;
        GLimitViewEditableElement** ptr2 = pElements;
        if ((uint)nCount > 0U)
        {
            do
            {
                uint num4;
                if (num3 >= 536870911U)
                {
                    num4 = 536870911U;
                }
                else
                {
                    num4 = num3;
                }
                uint num5 = num4 * 4U;
                // A short read, where accn returns fewer bytes than asked, raises an archive
                // exception instead of leaving part of the array unfilled.
                if (accn(ar, (void*)ptr2, num5) != num5)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                num3 -= num4;
                ptr2 += (int)(num4 * 4U) / 4;
            }
            while (num3 > 0U);
        }
    }

    internal static unsafe CRuntimeClass* GetElementClass()
    {
        return acdv();
    }

    internal static unsafe MessageMap* GetWizardMessageMap(GLimitStageWizard* _this)
    {
        return Module1.vmv();
    }

    /// <summary>
    /// acex receives the int stored at offset 248 plus 204, the address 204 bytes into the object
    /// that field points to.
    /// </summary>
    internal static unsafe void InitWizardParameters(GLimitStageWizard* _this, GParameterValues* Parameters)
    {
        acex(Parameters, *(int*)((byte*)_this + 248) + 204);
    }

    /// <summary>
    /// Stores the project at offset 252 and ORs bit 0x80 into the flags at 120 so the other bits
    /// are kept, then hands the stage to vnc.
    /// </summary>
    internal static unsafe void SetWizardContext(GLimitStageWizard* _this, GProject* pProject, GLimitStage* pLimitStage)
    {
        *(int*)((byte*)_this + 252) = (int)pProject;
        *(int*)((byte*)_this + 120) = *(int*)((byte*)_this + 120) | 128;
        Module1.vnc(_this, pLimitStage);
    }

    /// <summary>
    /// Only the pointer is stored, as an int at offset 40; the font object itself is neither copied
    /// nor released here.
    /// </summary>
    internal static unsafe void SetControlFont(ControlTarget* _this, CFont* pFont)
    {
        *(int*)((byte*)_this + 40) = (int)pFont;
    }

    /// <summary>
    /// The enabled state is the byte at offset 4, and any nonzero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsElementEnabled(GLimitViewEditableElement* _this)
    {
        return (*((byte*)_this + 4) != 0);
    }

    /// <summary>
    /// The status field at offset 8 is set to null first, so DateTime reads as null unless voe
    /// succeeds. GetHigh picks the field at 20 over the one at 16 as the source for DateText. adsx
    /// and adsw then process the text before voe parses it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetDateElementText(GLimitViewEditableDateElement* _this, ATL.COleDateTime* DateTime, ATL.ChangeInfo* DateText, [MarshalAs(UnmanagedType.U1)] bool GetHigh)
    {
        *(ATL.COleDateTime.DateTimeStatus*)((byte*)DateTime + 8) = ATL.COleDateTime.DateTimeStatus.@null;
        if (GetHigh)
        {
            adsy(*(int*)((byte*)_this + 20), DateText);
        }
        else
        {
            adsy(*(int*)((byte*)_this + 16), DateText);
        }
        adsx(DateText);
        adsw(DateText);
        return voe(DateTime, acbq((ATL.CharBuffer*)DateText), 2u, 1024u);
    }

    /// <summary>
    /// A zero head means an empty node list, which AllocNodeBuffer links new nodes onto.
    /// </summary>
    internal static unsafe ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaBuffer* InitSafeAllocaBuffer(ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaBuffer* _this)
    {
        *(int*)_this = 0;
        return _this;
    }

    internal static unsafe void FreeBuffer(void* pv)
    {
        free(pv);
    }

    /// <summary>
    /// Multiplies in 64 bits and accepts the product only if it lies in int's range; piResult is
    /// left untouched on overflow.
    /// </summary>
    internal static unsafe int TryMultiplyInt(int* piResult, int iLeft, int iRight)
    {
        long num = (long)iLeft * (long)iRight;
        // Adding 2^31 shifts int's range onto 0 to uint.MaxValue. For example, 65536*32768 = 2^31
        // becomes 2^32, which is too big, so it overflows. -65536*32768 = -2^31 becomes 0, which
        // is accepted.
        if ((ulong)(num + 2147483648L) <= uint.MaxValue)
        {
            *piResult = (int)num;
            return 0;
        }
        return IntSafeArithmeticOverflow;
    }

    internal static unsafe void* AllocBuffer(uint s)
    {
        return malloc(s);
    }

    /// <summary>
    /// Checks the headroom before adding so the sum cannot wrap. With tLeft 0xFFFFFFF0 and tRight
    /// 0x20 the headroom is 0xF, which is less than 0x20, so the overflow code is returned and
    /// ptResult is left unchanged.
    /// </summary>
    internal static unsafe int TryAddUnsigned(uint* ptResult, uint tLeft, uint tRight)
    {
        if (0xFFFFFFFFU - tLeft < tRight)
        {
            return IntSafeArithmeticOverflow;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    /// <summary>
    /// Uses the same headroom test as TryAddUnsigned. On overflow it calls ThrowIfOleFailed, and if
    /// that call returns, the result is 0.
    /// </summary>
    internal static uint AddUnsignedOrFail(uint tLeft, uint tRight)
    {
        uint num;
        if (0xFFFFFFFFU - tLeft >= tRight)
        {
            num = (tLeft + tRight);
        }
        else
        {
            Module1.ThrowIfOleFailed(IntSafeArithmeticOverflow);
            num = 0U;
        }
        return num;
    }

    /// <summary>
    /// Skips the 8-byte node header, matching the data address that AllocNodeBuffer returns.
    /// </summary>
    internal static unsafe void* GetNodeData(ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaBuffer.CAtlSafeAllocBufferNode* _this)
    {
        return (void*)((byte*)_this + 8);
    }

    /// <summary>
    /// Adds an 8-byte header to the requested size, with an overflow check, and allocates the node.
    /// For example, a request of 100 mallocs 108 bytes and returns node+8. If malloc fails, null is
    /// returned and the list is unchanged.
    /// </summary>
    internal static unsafe void* AllocNodeBuffer(ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaBuffer* _this, uint nRequestedSize)
    {
        ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaBuffer.CAtlSafeAllocBufferNode* node;
        uint size = 0U;
        if (0xFFFFFFFFU - nRequestedSize >= 8U)
        {
            size = nRequestedSize + 8U;
        }
        else
        {
            Module1.ThrowIfOleFailed(IntSafeArithmeticOverflow);
        }
        node = (ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaBuffer.CAtlSafeAllocBufferNode*)malloc(size);
        if (node == null)
        {
            return null;
        }
        *(int*)node = *(int*)_this;
        *(int*)_this = (int)node;
        return (void*)((byte*)node + 8);
    }

    internal static unsafe ATL.CTime* SetTimeValue(ATL.CTime* _this, long time)
    {
        *(long*)_this = time;
        return _this;
    }

    /// <summary>
    /// Reads the status at offset 8, the same field GetDateElementText resets to null.
    /// </summary>
    internal static unsafe ATL.COleDateTime.DateTimeStatus GetDateTimeStatus(ATL.COleDateTime* _this)
    {
        return (ATL.COleDateTime.DateTimeStatus)(*(int*)((byte*)_this + 8));
    }

    /// <summary>
    /// A zero pointer marks an empty string; FreeBstr passes the stored pointer to SysFreeString.
    /// </summary>
    internal static unsafe ATL.CComBSTR* InitBstr(ATL.CComBSTR* _this)
    {
        *(int*)_this = 0;
        return _this;
    }

    internal static unsafe void FreeBstr(ATL.CComBSTR* _this)
    {
        SysFreeString(*(int*)_this);
    }

    /// <summary>
    /// Returns the address of the stored pointer so a callee can write a new string pointer into
    /// the wrapper.
    /// </summary>
    internal static unsafe char** GetBstrPointerRef(ATL.CComBSTR* _this)
    {
        return (char**)_this;
    }

    internal static unsafe char* GetBstrPointer(ATL.CComBSTR* _this)
    {
        return (char*)(*(int*)_this);
    }

    /// <summary>
    /// Stores the flag as a single byte at offset 84.
    /// </summary>
    internal static unsafe void SetComboAutoSize(GBaseComboTgt* _this, [MarshalAs(UnmanagedType.U1)] bool autosize)
    {
        *(bool*)((byte*)_this + 84) = autosize;
    }

    /// <summary>
    /// Sets the byte at offset 28 to 1, and DisableDiscreteElement sets it to 0; the device context
    /// and print info are ignored.
    /// </summary>
    internal static unsafe void EnableDiscreteElement(GLimitViewEditableDiscreteElement* _this, DeviceContext* pDC, CPrintInfo* pInfo)
    {
        *(sbyte*)((byte*)_this + 28) = 1;
    }

    internal static unsafe void DisableDiscreteElement(GLimitViewEditableDiscreteElement* _this, DeviceContext* pDC, CPrintInfo* pInfo)
    {
        *(sbyte*)((byte*)_this + 28) = 0;
    }

    /// <summary>
    /// Zeroing begin, end and capacity-end gives an empty vector that FreeVector and GetVectorSize
    /// both handle, the size being 0.
    /// </summary>
    internal static unsafe std.VectorStorage* InitVectorStorage(std.VectorStorage* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    internal static unsafe void ClearVector(std.VectorStorage* _this)
    {
        Module1.FreeVector(_this);
    }

    /// <summary>
    /// Iterators are a single raw pointer: begin comes from offset 0, end from offset 4.
    /// </summary>
    internal static unsafe std.VectorIterator* GetBeginIterator(std.VectorStorage* _this, std.VectorIterator* __retval)
    {
        *(int*)__retval = *(int*)_this;
        return __retval;
    }

    internal static unsafe std.VectorIterator* GetEndIterator(std.VectorStorage* _this, std.VectorIterator* __retval)
    {
        *(int*)__retval = *(int*)((byte*)_this + 4);
        return __retval;
    }

    /// <summary>
    /// Storage must already have been set up so that begin, end and capacity-end are valid. Every
    /// append first checks whether end has reached capacity-end and calls vpm with 1 if so. The
    /// element is then copied into the slot at end, and end moves forward by 4.
    /// </summary>
    internal static unsafe void PushBackElement(std.VectorStorage* _this, ATL.ChangeInfo* _Val)
    {
        uint last = (uint)(*(int*)((byte*)_this + 4));
        bool inside = !((uint)_Val >= last) && !((uint)(*(int*)_this) > (uint)_Val);
        if (inside)
        {
            // A source lying inside the vector is saved as an index before vpm runs, so it is
            // found again from the current begin. For example, begin 0x1000 and _Val 0x1008 give
            // index 2, which is read back as begin+8 afterwards.
            uint index = (uint)(int)(((byte*)_Val - (byte*)(*(int*)_this)) >> 2);
            if ((int)last == *(int*)((byte*)_this + 8))
            {
                Module1.vpm(_this, 1U);
            }
            Module1.ConstructElementAt((std.AllocatorBase*)((byte*)_this + 12), (ATL.ChangeInfo*)(*(int*)((byte*)_this + 4)), (ATL.ChangeInfo*)((int)(index * 4U) + *(int*)_this));
            *(int*)((byte*)_this + 4) = *(int*)((byte*)_this + 4) + 4;
            return;
        }
        if ((int)last == *(int*)((byte*)_this + 8))
        {
            Module1.vpm(_this, 1U);
        }
        Module1.ConstructElementCopy((std.AllocatorBase*)((byte*)_this + 12), (ATL.ChangeInfo*)(*(int*)((byte*)_this + 4)), _Val);
        *(int*)((byte*)_this + 4) = *(int*)((byte*)_this + 4) + 4;
    }

    /// <summary>
    /// Compares only the stored pointers, so iterators over different vectors compare by address
    /// alone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.IteratorBase* _this, std.IteratorBase* _Right)
    {
        return (*(int*)_this != *(int*)_Right);
    }

    internal static unsafe std.IteratorBase* GetBeginConstIterator(std.VectorStorage* _this, std.IteratorBase* __retval)
    {
        *(int*)__retval = *(int*)_this;
        return __retval;
    }

    internal static unsafe std.IteratorBase* GetEndConstIterator(std.VectorStorage* _this, std.IteratorBase* __retval)
    {
        *(int*)__retval = *(int*)((byte*)_this + 4);
        return __retval;
    }

    /// <summary>
    /// Byte distance divided by 4: begin 0x1000 and end 0x1010 give 4 elements, and an empty vector
    /// gives 0.
    /// </summary>
    internal static unsafe uint GetVectorSize(std.VectorStorage* _this)
    {
        return (uint)(*(int*)((byte*)_this + 4) - *(int*)_this >> 2);
    }

    /// <summary>
    /// True only when begin &lt;= _Ptr &lt; end, compared as unsigned addresses, so the end address
    /// itself is outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorInRange(std.VectorStorage* _this, ATL.ChangeInfo* _Ptr)
    {
        return !((uint)_Ptr >= (uint)(*(int*)((byte*)_this + 4))) && !((uint)(*(int*)_this) > (uint)_Ptr);
    }

    /// <summary>
    /// With storage present, acfe runs and then each 4-byte slot from begin to end goes through
    /// ReleaseAllocatedNode before the block is deleted. The three pointers are zeroed even when
    /// storage was already empty, leaving the vector in InitVectorStorage's state.
    /// </summary>
    internal static unsafe void FreeVector(std.VectorStorage* _this)
    {
        if (*(int*)_this != 0)
        {
            acfe((std._Container_base0*)_this);
            ATL.ChangeInfo* ptr = (ATL.ChangeInfo*)(*(int*)((byte*)_this + 4));
            ATL.ChangeInfo* ptr2 = (ATL.ChangeInfo*)(*(int*)_this);
            if (ptr2 != ptr)
            {
                std.VectorStorage* pAlVec = (std.VectorStorage*)((byte*)_this + 12);
                do
                {
                    Module1.ReleaseAllocatedNode((std.AllocatorBase*)pAlVec, ptr2);
                    ptr2 = (ATL.ChangeInfo*)((byte*)ptr2 + 4);
                }
                while (ptr2 != ptr);
            }
            delete(*(int*)_this);
        }
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
    }

    internal static unsafe void OnVectorRangeEmpty(std.VectorStorage* _this, ATL.ChangeInfo* _Dest, ATL.ChangeInfo* _Source)
    {
    }

    /// <summary>
    /// Sets up the same empty three-pointer state; the allocator argument is ignored.
    /// </summary>
    internal static unsafe std.VectorBase* InitVectorBase(std.VectorBase* _this, std.AllocatorBase* _Al)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    internal static unsafe void ReleaseVectorBase(std.VectorBase* _this)
    {
    }

    /// <summary>
    /// Both allocator helpers return their first argument unchanged.
    /// </summary>
    internal static unsafe std.AllocatorBase* GetAllocatorRef(std.AllocatorBase* __retval)
    {
        return __retval;
    }

    [SpecialName]
    internal static unsafe std.AllocatorBase* SelectAllocator(std.AllocatorBase* __retval, std.AllocatorBase* __unnamed001)
    {
        return __retval;
    }

    /// <summary>
    /// Stores only the element pointer; the container argument is ignored.
    /// </summary>
    internal static unsafe std.VectorIterator* InitIteratorFromPtr(std.VectorIterator* _this, ATL.ChangeInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.IteratorBase* _this, std.IteratorBase* _Right)
    {
        return *(int*)_this == *(int*)_Right;
    }

    /// <summary>
    /// Uses capacity-end instead of end, so it is the number of slots reserved, not the number
    /// used.
    /// </summary>
    internal static unsafe uint GetVectorCapacity(std.VectorStorage* _this)
    {
        return (uint)(*(int*)((byte*)_this + 8) - *(int*)_this >> 2);
    }

    /// <summary>
    /// 1073741823 is uint.MaxValue divided by 4, the most 4-byte elements whose byte count still
    /// fits in a uint.
    /// </summary>
    internal static unsafe uint GetMaxVectorSize(std.VectorStorage* _this)
    {
        return 1073741823U;
    }

    /// <summary>
    /// Calls ReleaseAllocatedNode on each 4-byte slot of [_First, _Last) and adds nothing. _this
    /// supplies only the allocator at offset 12, and an empty range does nothing.
    /// </summary>
    internal static unsafe void AppendRange(std.VectorStorage* _this, ATL.ChangeInfo* _First, ATL.ChangeInfo* _Last)
    {
        ATL.ChangeInfo* ptr = _First;
        if (_First != _Last)
        {
            std.VectorStorage* pAlVec = (std.VectorStorage*)((byte*)_this + 12);
            do
            {
                Module1.ReleaseAllocatedNode((std.AllocatorBase*)pAlVec, ptr);
                ptr = (ATL.ChangeInfo*)((byte*)ptr + 4);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Proposes capacity plus half of it, or 0 if that would pass 1073741823, and then raises the
    /// result to _Count if needed. For example, capacity 10 gives 15, and with _Count 20 the answer
    /// is 20; capacity 0 with _Count 1 gives 1.
    /// </summary>
    internal static unsafe uint GetGrowthCapacity(std.VectorStorage* _this, uint _Count)
    {
        uint num = (uint)(*(int*)((byte*)_this + 8) - *(int*)_this >> 2);
        uint num2 = num >> 1;
        uint result;
        if (1073741823U - num2 >= num)
        {
            result = num2 + num;
        }
        else
        {
            result = 0U;
        }
        uint num3 = result;
        if (result < _Count)
        {
            num3 = _Count;
        }
        return num3;
    }

    /// <summary>
    /// Deletes the block and ignores the count; AllocateElements gets its storage from vqm with a
    /// second argument of 0.
    /// </summary>
    internal static unsafe void DeallocateElements(std.AllocatorBase* _this, ATL.ChangeInfo* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe ATL.ChangeInfo* AllocateElements(std.AllocatorBase* _this, uint _Count)
    {
        return Module1.vqm(_Count, 0);
    }

    internal static unsafe std.IteratorBase* InitRangeIterator(std.IteratorBase* _this, ATL.ChangeInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_this = (int)_Parg;
        return _this;
    }

    internal static unsafe void AssignIteratorNoop(std.IteratorBase* _this, std.IteratorBase* _iterator)
    {
    }

    internal static unsafe uint GetMaxAllocatorSize(std.AllocatorBase* _this)
    {
        return 1073741823U;
    }

    /// <summary>
    /// Copies the range into uninitialized slots at _Ptr through vrb, using the vector's allocator
    /// at offset 12.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* UninitializedCopyRange(std.VectorStorage* _this, std.IteratorBase _First, std.IteratorBase _Last, ATL.ChangeInfo* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return Module1.vrb(_First, _Last, _Ptr, (std.AllocatorBase*)((byte*)_this + 12), nonscalar_ptr_iterator_tag);
    }

    internal static unsafe ATL.ChangeInfo* IdentityPointer(ATL.ChangeInfo* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// A null destination skips construction but still counts as done. If acbs throws, constructed
    /// stays false and the finally block calls the two-argument delete with the destination before
    /// the exception goes on.
    /// </summary>
    internal static unsafe void ConstructElementAt(std.AllocatorBase* _Alval, ATL.ChangeInfo* _Pdest, ATL.ChangeInfo* _Src)
    {
        ATL.ChangeInfo* ptr = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                acbs(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Same guarded copy as ConstructElementAt.
    /// </summary>
    internal static unsafe void ConstructElementCopy(std.AllocatorBase* _Alval, ATL.ChangeInfo* _Pdest, ATL.ChangeInfo* _Src)
    {
        ATL.ChangeInfo* ptr = _Pdest;
        void* ptr2 = (void*)_Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                acbs(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, ptr2);
            }
        }
    }

    /// <summary>
    /// Same as UninitializedCopyRange but routed through vrd with an extra 0 argument.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* UninitializedCopyRangeAt(std.VectorStorage* _this, ATL.ChangeInfo* _First, ATL.ChangeInfo* _Last, ATL.ChangeInfo* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return Module1.vrd(_First, _Last, _Ptr, (std.AllocatorBase*)((byte*)_this + 12), 0, nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Calls ReleaseAllocatedNode on each 4-byte slot from _First up to but not including _Last;
    /// does nothing when the two are equal.
    /// </summary>
    internal static unsafe void DestroyRange(ATL.ChangeInfo* _First, ATL.ChangeInfo* _Last, std.AllocatorBase* _Al)
    {
        ATL.ChangeInfo* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                Module1.ReleaseAllocatedNode(_Al, ptr);
                ptr = (ATL.ChangeInfo*)((byte*)ptr + 4);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Same guarded copy as ConstructElementAt.
    /// </summary>
    internal static unsafe void ConstructAt(std.AllocatorBase* _Alval, ATL.ChangeInfo* _Ptr, ATL.ChangeInfo* _Val)
    {
        ATL.ChangeInfo* ptr = _Ptr;
        void* ptr2 = (void*)_Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                acbs(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, ptr2);
            }
        }
    }

    /// <summary>
    /// Linear search that stops at the first element for which acjo returns 0 against _Val's text.
    /// When nothing matches, or the range is empty, the result equals _Last.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* FindElement(ATL.ChangeInfo* _First, ATL.ChangeInfo* _Last, ATL.ChangeInfo* _Val)
    {
        if (_First != _Last)
        {
            while (acjo(_First, acbq((ATL.CharBuffer*)_Val)) != 0)
            {
                _First = (ATL.ChangeInfo*)((byte*)_First + 4);
                if (_First == _Last)
                {
                    break;
                }
            }
        }
        return _First;
    }

    /// <summary>
    /// Overwrites the iterator's single pointer and returns the iterator; AssignIteratorPtr does
    /// the same.
    /// </summary>
    internal static unsafe std.VectorIterator* SetIteratorPtr(std.VectorIterator* _this, ATL.ChangeInfo* _Right)
    {
        *(int*)_this = (int)_Right;
        return _this;
    }

    internal static unsafe ATL.ChangeInfo* UninitializedCopyRangeWithAlloc(std.IteratorBase _First, std.IteratorBase _Last, ATL.ChangeInfo* _Dest, std.AllocatorBase* _Al)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return Module1.vrb(_First, _Last, _Dest, _Al, nonscalar_ptr_iterator_tag);
    }

    internal static unsafe ATL.ChangeInfo* GetArgPointer(ATL.ChangeInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded copy as ConstructElementAt.
    /// </summary>
    internal static unsafe void ConstructElementSafe(std.AllocatorBase* _Alval, ATL.ChangeInfo* _Ptr, ATL.ChangeInfo* _Val)
    {
        ATL.ChangeInfo* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                acbs(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe ATL.ChangeInfo* GetArgPointerAlt(ATL.ChangeInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same vrd call as UninitializedCopyRangeAt, with the allocator passed in directly.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* CopyRangeToDest(ATL.ChangeInfo* _First, ATL.ChangeInfo* _Last, ATL.ChangeInfo* _Dest, std.AllocatorBase* _Al)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return Module1.vrd(_First, _Last, _Dest, _Al, 0, nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetIteratorTag(ATL.ChangeInfo* param1, ATL.ChangeInfo* param2)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return nonscalar_ptr_iterator_tag;
    }

    /// <summary>
    /// Same loop as DestroyRange; the tag argument only picks this overload.
    /// </summary>
    internal static unsafe void DestroyRangeTagged(ATL.ChangeInfo* _First, ATL.ChangeInfo* _Last, std.AllocatorBase* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                Module1.ReleaseAllocatedNode(_Al, _First);
                _First = (ATL.ChangeInfo*)((byte*)_First + 4);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Same guarded copy as ConstructElementAt, without an allocator argument.
    /// </summary>
    internal static unsafe void ConstructElementChecked(ATL.ChangeInfo* _Ptr, ATL.ChangeInfo* _Val)
    {
        ATL.ChangeInfo* ptr = _Ptr;
        void* ptr2 = (void*)_Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                acbs(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, ptr2);
            }
        }
    }

    internal static unsafe std.VectorIterator* AssignIteratorPtr(std.VectorIterator* _this, ATL.ChangeInfo* _Right)
    {
        *(int*)_this = (int)_Right;
        return _this;
    }

    /// <summary>
    /// Returns the raw element pointer the iterator holds.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* GetIteratorPtr(std.VectorIterator* _this)
    {
        return (ATL.ChangeInfo*)(*(int*)_this);
    }
}
