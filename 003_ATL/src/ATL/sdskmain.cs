/*
 * Implements the per-class handlers for several MFC dialogs, an upload setup wizard page and its
 * sheet, a progress dialog, and some list, map and archive helpers. Each handler reaches object
 * fields through fixed byte offsets from the this pointer. Most dialog classes pair a
 * DoDataExchange routine, which binds control IDs to embedded control objects and string members,
 * with a getter that returns a static message map. The upload page enables and disables its combo
 * box and two other controls as a group and records that state in a flag byte at 528. The progress
 * dialog drives its bar and labels by sending Win32 messages to stored window handles. The archive
 * helpers split element arrays into chunks so that no single read or write reaches 2^31 bytes.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    internal static unsafe AFX_MSGMAP* GetLaunchMessageMap(GWebLaunchStatic* a)
    {
        return GetLaunchThisMessageMap();
    }

    internal static unsafe int OnSetHandCursor(GWebLaunchStatic* a, CWnd* pWnd, uint nHitTest, uint message)
    {
        // The hand cursor handle is cached at offset 140 and loaded only on the first call. If
        // loading returns 0, the cache stays 0, so every later call tries again.
        int* handCursor = (int*)((byte*)a + 140);
        if (*handCursor == 0)
            *handCursor = LoadHandCursor();
        // Returning 1 tells Windows the cursor has been set. When no cursor could be loaded, the
        // message falls through to default processing, which picks the class cursor.
        if (*handCursor != 0)
        {
            SetCursor((uint)*handCursor);
            return 1;
        }
        return DefaultWindowProc((CWnd*)a);
    }

    internal static unsafe void DoDataExchangeResponse(GWeblinksServerResponseDialog* a, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1116, (ATL.NativeStringBuffer*)((byte*)a + 148));
        DDX_Text(pDX, 1261, (ATL.NativeStringBuffer*)((byte*)a + 152));
    }

    internal static unsafe AFX_MSGMAP* GetResponseMessageMap(GWeblinksServerResponseDialog* a)
    {
        return GetResponseThisMessageMap();
    }

    internal static unsafe int OnInitResponseDialog(GWeblinksServerResponseDialog* a)
    {
        // Returns 0 because focus is moved to control 1 explicitly. An OnInitDialog that returned
        // nonzero would let the dialog manager choose the focus instead.
        DialogOnInitDialog((CDialog*)a);
        SetWindowFocus(GetDialogItem((CWnd*)a, 1));
        return 0;
    }

    internal static unsafe CObject* CreateUploadSetupPage()
    {
        // The page object is 540 bytes. The allocation is released only when the constructor
        // throws; the finally block then frees it before the exception propagates, so no
        // half-built page leaks. Returns null if the allocation itself fails.
        GWeblinksServerUploadSetupPage* page = (GWeblinksServerUploadSetupPage*)OperatorNew(540u);
        if (page == null)
            return null;
        GWeblinksServerUploadSetupPage* result;
        bool constructed = false;
        try
        {
            result = ConstructUploadSetupPage(page);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                FreeMemory(page);
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetUploadSetupPageClass()
    {
        return GetUploadSetupPageStaticClass();
    }

    internal static unsafe void DoDataExchangeUploadSetup(GWeblinksServerUploadSetupPage* a, CDataExchange* pDX)
    {
        // Control 1393 is bound here as a window at 168 and again below as a check value at 520.
        // The same holds for 1391, bound at 284 and checked into 516.
        DDX_Control(pDX, 1393, (CWnd*)((byte*)a + 168));
        DDX_Control(pDX, 1391, (CWnd*)((byte*)a + 284));
        CComboBox* serverCombo = (CComboBox*)((byte*)a + 400);
        DDX_Control(pDX, 1377, (CWnd*)serverCombo);
        DDX_Check(pDX, 1393, (int*)((byte*)a + 520));
        DDX_Check(pDX, 1391, (int*)((byte*)a + 516));
        ATL.NativeStringBuffer* serverName = (ATL.NativeStringBuffer*)((byte*)a + 524);
        DDX_CBString(pDX, 1377, serverName);
        // The first field of CDataExchange is nonzero when saving. Only in that direction is the
        // server name replaced with the text of the selected list item. The handle at 432 belongs
        // to the combo object at 400, and a selection of -1 leaves the DDX_CBString result in
        // place.
        if (*(int*)pDX != 0)
        {
            // CB_GETCURSEL
            int selection = SendMessageA(*(HWND__**)((byte*)a + 432), 327u, 0u, 0);
            if (selection != -1)
                ComboGetLBText(serverCombo, selection, serverName);
        }
    }

    internal static unsafe AFX_MSGMAP* GetUploadSetupMessageMap(GWeblinksServerUploadSetupPage* a)
    {
        return GetUploadSetupThisMessageMap();
    }

    /// <summary>
    /// The control at 284 is enabled only when the combo has at least one item. The combo itself is
    /// enabled only if that control, whose handle is at 316, is also checked. The control at 168 is
    /// always enabled, and the byte at 528 records the enabled state.
    /// </summary>
    internal static unsafe void EnableUploadControls(GWeblinksServerUploadSetupPage* a)
    {
        // CB_GETCOUNT
        if (SendMessageA(*(HWND__**)((byte*)a + 432), 326u, 0u, 0) != 0)
        {
            EnableWnd((CWnd*)((byte*)a + 284), 1);
            // BM_GETCHECK
            if (SendMessageA(*(HWND__**)((byte*)a + 316), 240u, 0u, 0) != 0)
                EnableWnd((CWnd*)((byte*)a + 400), 1);
        }
        EnableWnd((CWnd*)((byte*)a + 168), 1);
        *((byte*)a + 528) = 1;
    }

    /// <summary>
    /// Disables all three controls without checking combo contents, and clears the state byte that
    /// EnableUploadControls sets.
    /// </summary>
    internal static unsafe void DisableUploadControls(GWeblinksServerUploadSetupPage* a)
    {
        EnableWnd((CWnd*)((byte*)a + 284), 0);
        EnableWnd((CWnd*)((byte*)a + 400), 0);
        EnableWnd((CWnd*)((byte*)a + 168), 0);
        *((byte*)a + 528) = 0;
    }

    internal static unsafe void UpdateUploadEnableState(GWeblinksServerUploadSetupPage* a)
    {
        // The BM_GETCHECK result is passed straight through as the enable flag: an unchecked box
        // (0) disables the combo, and a checked box (1) enables it.
        HWND__* checkBox = *(HWND__**)((byte*)a + 316);
        // BM_GETCHECK
        EnableWnd((CWnd*)((byte*)a + 400), SendMessageA(checkBox, 240u, 0u, 0));
    }

    internal static unsafe int OnSetActiveUploadPage(GWeblinksServerUploadSetupPage* a)
    {
        // Refreshes data with direction 1 before the base page activation runs.
        UpdateWindowData((CWnd*)a, 1);
        return PropertyPageOnSetActive((CPropertyPage*)a);
    }

    /// <summary>
    /// This handler and the wizard, apply and reset handlers that follow defer entirely to the
    /// CPropertyPage base behaviour.
    /// </summary>
    internal static unsafe int OnQueryCancelUploadPage(GWeblinksServerUploadSetupPage* a)
    {
        return PropertyPageOnQueryCancel((CPropertyPage*)a);
    }

    internal static unsafe void OnWizardBackUpload(GWeblinksServerUploadSetupPage* a)
    {
        PropertyPageOnWizardBack((CPropertyPage*)a);
    }

    internal static unsafe int OnWizardNextUpload(GWeblinksServerUploadSetupPage* a)
    {
        return PropertyPageOnWizardNext((CPropertyPage*)a);
    }

    internal static unsafe void OnWizardFinishUpload(GWeblinksServerUploadSetupPage* a)
    {
        PropertyPageOnWizardFinish((CPropertyPage*)a);
    }

    internal static unsafe int OnKillActiveUpload(GWeblinksServerUploadSetupPage* a)
    {
        return PropertyPageOnKillActive((CPropertyPage*)a);
    }

    internal static unsafe int OnApplyUpload(GWeblinksServerUploadSetupPage* a)
    {
        return PropertyPageOnApply((CPropertyPage*)a);
    }

    internal static unsafe void OnResetUpload(GWeblinksServerUploadSetupPage* a)
    {
        PropertyPageOnReset((CPropertyPage*)a);
    }

    internal static unsafe CRuntimeClass* GetUploadPageRuntimeClass()
    {
        return GetUploadPageBaseClass();
    }

    internal static unsafe void InitUploadWizard(GWeblinksServerUploadSetupWizard* a)
    {
        // Adds the page embedded at offset 204 as the sheet's page. The wizard style bit in the
        // flags at 120 must be set before the sheet window is created to take effect.
        PropertySheetAddPage((CPropertySheet*)a, (CPropertyPage*)((byte*)a + 204));
        // PSH_WIZARD
        *(int*)((byte*)a + 120) = *(int*)((byte*)a + 120) | 32;
    }

    internal static unsafe AFX_MSGMAP* GetUploadWizardMessageMap(GWeblinksServerUploadSetupWizard* a)
    {
        return GetUploadWizardThisMessageMap();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsUploadWizardReady(GWeblinksServerUploadSetupWizard* a)
    {
        // The byte at 732 gates both this check and GetUploadWizardText. While it is 0, the wizard
        // reports not ready regardless of the value at 724.
        if (*((byte*)a + 732) == 0)
            return false;
        return *(int*)((byte*)a + 724) != 0;
    }

    internal static unsafe sbyte* GetUploadWizardText(GWeblinksServerUploadSetupWizard* a)
    {
        // Returns null unless both the gate byte at 732 and the int at 720 are nonzero. Otherwise
        // it returns the character data of the string at 728, which stays owned by the wizard.
        if (*((byte*)a + 732) == 0)
            return null;
        if (*(int*)((byte*)a + 720) == 0)
            return null;
        return GetStringData((ATL.ConstStringBuffer*)((byte*)a + 728));
    }

    internal static unsafe int IsSocketOptionSet(CAsyncSocket* a, int nOptionName, void* lpOptionValue, int* lpOptionLen, int nLevel)
    {
        // The socket handle sits at offset 4. The result is 1 whenever getsockopt succeeds,
        // whatever option value it wrote to the caller's buffer, and 0 only when it returns -1
        // (SOCKET_ERROR).
        if (-1 == getsockopt((uint)*(int*)((byte*)a + 4), nLevel, nOptionName, (sbyte*)lpOptionValue, lpOptionLen))
            return 0;
        return 1;
    }

    internal static unsafe void ApplyUpdateServerStep(GWeblinksUpdateServerCommand* a, int b)
    {
    }

    internal static unsafe void ApplyUpdateServerState(GWeblinksUpdateServerCommand* a, int b)
    {
    }

    internal static void OnLParamMessage(int lParam)
    {
        HandleLParamMessage(lParam);
    }

    internal static unsafe GTableLink** GetTableLinkSlot(LinkMapList* a, __POSITION* position)
    {
        // The list object is not read. The element slot lies 8 bytes into the node that the
        // position points to.
        return (GTableLink**)((byte*)position + 8);
    }

    internal static unsafe __POSITION* GetListHead(LinkList* a)
    {
        return *(__POSITION**)((byte*)a + 4);
    }

    internal static unsafe GLinkInfo* RemoveListHead(LinkList* a, __POSITION** rPosition)
    {
        // The node's first field is its next link. *rPosition advances to it, becoming null after
        // the last node, and the element 8 bytes into the current node is returned.
        LinkList.CNode* node = (LinkList.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return (GLinkInfo*)((byte*)node + 8);
    }

    internal static unsafe __POSITION* GetStartPosition(KeyValueMap* a)
    {
        // With a nonzero count at offset 12, returns -1, which MFC maps use as the before-start
        // position so that the first GetNext yields the first entry. An empty map returns null.
        if (*(int*)((byte*)a + 12) != 0)
            return (__POSITION*)(-1);
        return null;
    }

    internal static unsafe void SerializeElementPointers(CArchive* ar, ElementPointer** pElements, int nCount)
    {
        // A null array is accepted only when nCount is 0, in which case the loop does nothing.
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        bool isLoading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        while (remaining > 0u)
        {
            // Each chunk holds at most 536870911 four-byte pointers, which is 2147483644 bytes and
            // fits in a signed int. For example, 600000000 pointers are sent as 536870911 and then
            // 63129089.
            uint chunk = remaining < 536870911u ? remaining : 536870911u;
            uint byteCount = chunk * 4u;
            if (isLoading)
            {
                // A short read means the archive ended early, which is reported as an archive
                // end-of-file exception.
                if (ArchiveRead(ar, current, byteCount) != byteCount)
                {
                    // end of file
                    AfxThrowArchiveException(3, null);
                    return;
                }
            }
            else
            {
                ArchiveWrite(ar, current, byteCount);
            }
            remaining -= chunk;
            current += byteCount;
        }
    }

    internal static unsafe void DestructAssocEntry(KeyValueMap.CAssoc* a)
    {
        DestructString((ATL.NativeStringBuffer*)a);
    }

    internal static unsafe void DestructPairEntry(KeyValueMap.CPair* a)
    {
        DestructString((ATL.NativeStringBuffer*)a);
    }

    internal static unsafe KeyValueMap.CAssoc* InitAssocKey(KeyValueMap.CAssoc* a, sbyte* key)
    {
        // The key string sits at the start of the entry, at the same spot that DestructAssocEntry
        // releases.
        ConstructString((ATL.NativeStringBuffer*)a, key);
        return a;
    }

    internal static unsafe KeyValueMap.CPair* InitPairKeyValue(KeyValueMap.CPair* a, sbyte* keyval)
    {
        ConstructString((ATL.NativeStringBuffer*)a, keyval);
        return a;
    }

    internal static unsafe void SerializeLinkInfos(CArchive* ar, GLinkInfo* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        bool isLoading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        while (remaining > 0u)
        {
            // GLinkInfo records are 40 bytes, so 53687091 of them make 2147483640 bytes per chunk,
            // just below the signed int limit.
            uint chunk = remaining < 53687091u ? remaining : 53687091u;
            uint byteCount = chunk * 40u;
            if (isLoading)
            {
                if (ArchiveRead(ar, current, byteCount) != byteCount)
                {
                    // end of file
                    AfxThrowArchiveException(3, null);
                    return;
                }
            }
            else
            {
                ArchiveWrite(ar, current, byteCount);
            }
            remaining -= chunk;
            current += byteCount;
        }
    }

    internal static unsafe GLinkInfo* DestructLinkInfo(GLinkInfo* a)
    {
        // The two records begin at offsets 0 and 16, and they are torn down in that order.
        DestructRecord((GRecord*)a);
        DestructRecord((GRecord*)((byte*)a + 16));
        return a;
    }

    internal static unsafe GLinkInfo* CopyLinkInfo(GLinkInfo* a, GLinkInfo* b)
    {
        int* target = (int*)a;
        int* source = (int*)b;
        // Copies ints 1-3 and 5-7, bytes 32-33 and int 9 field by field. The ints at 0 and 16,
        // where the two records begin, are left as they are, and so are bytes 34-35.
        target[1] = source[1];
        target[2] = source[2];
        target[3] = source[3];
        target[5] = source[5];
        target[6] = source[6];
        target[7] = source[7];
        ((byte*)a)[32] = ((byte*)b)[32];
        ((byte*)a)[33] = ((byte*)b)[33];
        target[9] = source[9];
        return a;
    }

    internal static unsafe void ResetLinkList(LinkList* a)
    {
        *(int*)((byte*)a + 12) = 0;
        *(int*)((byte*)a + 16) = 0;
        *(int*)((byte*)a + 8) = 0;
        *(int*)((byte*)a + 4) = 0;
        // Clears the head (4), tail (8), count (12) and free list (16) before releasing the block
        // chain at 20, then nulls the chain pointer so it is not freed twice.
        FreePlexChain(*(CPlex**)((byte*)a + 20));
        *(int*)((byte*)a + 20) = 0;
    }

    internal static unsafe void DoDataExchangeProgress(GWebProgressDialog* a, CDataExchange* pDX)
    {
        // Four controls are bound to embedded objects 116 bytes apart, starting at offset 152.
        DDX_Control(pDX, 1205, (CWnd*)((byte*)a + 152));
        DDX_Control(pDX, 1352, (CWnd*)((byte*)a + 268));
        DDX_Control(pDX, 1351, (CWnd*)((byte*)a + 384));
        DDX_Control(pDX, 1086, (CWnd*)((byte*)a + 500));
    }

    internal static unsafe AFX_MSGMAP* GetProgressMessageMap(GWebProgressDialog* a)
    {
        return GetProgressThisMessageMap();
    }

    internal static unsafe void SetProgressRange(GWebProgressDialog* a, int Limit)
    {
        // PBM_SETRANGE32
        SendMessageA(*(HWND__**)((byte*)a + 384), 1030u, 0u, Limit);
    }

    internal static unsafe void SetProgressPosition(GWebProgressDialog* a, int Progress)
    {
        // PBM_SETPOS
        SendMessageA(*(HWND__**)((byte*)a + 384), 1026u, (uint)Progress, 0);
    }

    internal static unsafe void ResetProgress(GWebProgressDialog* a)
    {
        // PBM_SETPOS
        SendMessageA(*(HWND__**)((byte*)a + 384), 1026u, 0u, 0);
        SendMessageA(*(HWND__**)((byte*)a + 36), 1125u, uint.MaxValue, -65536);
    }

    internal static unsafe void StepProgress(GWebProgressDialog* a, int Step)
    {
        // PBM_GETPOS, then PBM_SETPOS
        int position = SendMessageA(*(HWND__**)((byte*)a + 384), 1032u, 0u, 0) + Step;
        SendMessageA(*(HWND__**)((byte*)a + 384), 1026u, (uint)position, 0);
    }

    internal static unsafe void PostCancelToParent(GWebProgressDialog* a)
    {
        // The owning window object lies 148 bytes before this pointer. Its handle at owner+32 is
        // the same slot as a-116, so the post goes to the handle just checked with IsWindow.
        CWnd* owner = (CWnd*)((byte*)a - 148);
        HWND__* ownerHandle = owner == null ? null : *(HWND__**)((byte*)owner + 32);
        if (IsWindow(ownerHandle) != 0)
        {
            // WM_COMMAND, IDOK
            PostMessageA(*(HWND__**)((byte*)a - 116), 273u, 1u, 0);
        }
    }

    internal static unsafe void SetProgressStatusTextPrimary(GWebProgressDialog* a, ATL.NativeStringBuffer* MessageString)
    {
        // Reads the label's handle at object+32 and skips the update while that window does not
        // exist, so calls made before creation or after destruction do nothing.
        CWnd* statusText = (CWnd*)((byte*)a + 120);
        HWND__* statusHandle = statusText == null ? null : *(HWND__**)((byte*)statusText + 32);
        if (IsWindow(statusHandle) != 0)
            SetWndText(statusText, GetStringData((ATL.ConstStringBuffer*)MessageString));
    }

    internal static unsafe void SetProgressStatusTextSecondary(GWebProgressDialog* a, ATL.NativeStringBuffer* MessageString)
    {
        // Does the same as the primary setter, but for the label at offset 236.
        CWnd* statusText = (CWnd*)((byte*)a + 236);
        HWND__* statusHandle = statusText == null ? null : *(HWND__**)((byte*)statusText + 32);
        if (IsWindow(statusHandle) != 0)
            SetWndText(statusText, GetStringData((ATL.ConstStringBuffer*)MessageString));
    }

    internal static unsafe CWnd* GetDesktopWnd()
    {
        return WndFromHandle(GetDesktopWindow());
    }

    internal static unsafe void DoDataExchangeYesToAll(GYesToAllDialog* a, CDataExchange* pDX)
    {
        // Binds control 6026 as a window and copies two strings to and from 6027 and 6045.
        DDX_Control(pDX, 6026, (CWnd*)((byte*)a + 148));
        DDX_Text(pDX, 6027, (ATL.NativeStringBuffer*)((byte*)a + 264));
        DDX_Text(pDX, 6045, (ATL.NativeStringBuffer*)((byte*)a + 268));
    }

    internal static unsafe AFX_MSGMAP* GetYesToAllMessageMap(GYesToAllDialog* a)
    {
        return GetYesToAllThisMessageMap();
    }

    internal static unsafe void OnYesToAll(GYesToAllDialog* a)
    {
        // Each button ends the dialog with a different code, 7, 6 or 6025, so the caller can tell
        // the three choices apart.
        EndDialogWith((CDialog*)a, 7);
    }

    internal static unsafe void OnNoToAll(GYesToAllDialog* a)
    {
        EndDialogWith((CDialog*)a, 6);
    }

    internal static unsafe void OnCancelYesToAll(GYesToAllDialog* a)
    {
        EndDialogWith((CDialog*)a, 6025);
    }
}

namespace ATL
{
    /// <summary>
    /// Wraps a single 4-byte native string handle. Copying builds a new string from the source, and
    /// Destruct releases the one held, so each copy owns its own string.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
    internal struct NativeStringBuffer {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(NativeStringBuffer* a, NativeStringBuffer* b)
        {
            Module1.ConstructString(a, b);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Destruct(NativeStringBuffer* a)
        {
            Module1.DestructString(a);
        }
    }
}
