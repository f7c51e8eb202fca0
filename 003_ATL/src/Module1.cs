/*
 * Thin helpers over Win32 window, tab-control, toolbar, resource, archive and geometry calls,
 * working on raw 32-bit struct layouts through pointer offsets. Most window wrappers read the
 * window handle stored 32 bytes into the object and forward to SendMessageA or a user32 call,
 * returning the raw result. The tab-control helpers pair each control entry with a heap item that
 * holds a string buffer and a window pointer, so removing tabs means freeing that item before the
 * control entry goes. The icon-array helpers and SerializeElements share one layout: data pointer
 * at offset 4 and count at offset 8.
 */
using ATL;
using System.Runtime.InteropServices;

internal partial class Module1
{
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CVariantBoolPair* TransferAssign(CVariantBoolPair* self, CVariantBoolPair* rhs)
    {
        int owns;
        int* value = (int*)(*(int*)rhs);
        owns = *(int*)((int)rhs + 8);
        if (owns != 0)
        {
            *(int*)rhs = 0;
        }
        *(int*)self = (int)value;
        *(int*)((int)self + 4) = *(int*)((int)rhs + 4);
        *(int*)((int)self + 8) = owns;
        return self;
    }

    /// <summary>
    /// Returns the stored pointer. If the owns flag at offset 8 is set, it also clears the stored
    /// pointer, which hands ownership to the caller. A non-owning holder keeps its pointer
    /// unchanged.
    /// </summary>
    internal static unsafe int* Detach(CVariantBoolPair* self)
    {
        int value = *(int*)self;
        if (*(int*)((int)self + 8) != 0)
        {
            *(int*)self = 0;
        }
        return (int*)value;
    }

    /// <summary>
    /// Both fields are zeroed first, so a failure at any step leaves null where that step would
    /// have stored its result. Offset 4 holds the loaded resource handle and offset 0 the locked
    /// data pointer. The (ushort) cast turns the numeric ID into an integer resource name.
    /// </summary>
    internal static unsafe DialogResourceHelper* InitDialogResourceHelper(DialogResourceHelper* self, uint iResourceID)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        void* hResource;
        void* data;
        HINSTANCE__* hInstance = AfxGetModuleState()->m_hCurrentResourceHandle;
        HRSRC__* hResInfo = FindResourceA(hInstance, (sbyte*)(ushort)iResourceID, (sbyte*)5);
        if (hResInfo != null)
        {
            hResource = LoadResource(hInstance, hResInfo);
            *(int*)((int)self + 4) = (int)hResource;
            if (hResource != null)
            {
                data = LockResource(hResource);
                *(int*)self = (int)data;
                if (data != null)
                {
                    // Runs only once the resource is found, loaded and locked, so it always sees a
                    // non-null data pointer.
                    njc(self);
                }
            }
        }
        return self;
    }

    /// <summary>
    /// Frees only when both the locked data pointer and the resource handle are non-zero, so a
    /// helper whose lookup failed is skipped.
    /// </summary>
    internal static unsafe void FreeDialogResource(DialogResourceHelper* self)
    {
        if (*(int*)self != 0)
        {
            uint hResource = (uint)(*(int*)((int)self + 4));
            if (hResource != 0u)
            {
                FreeResource((void*)hResource);
            }
        }
    }

    /// <summary>
    /// Converts the rectangle's right and bottom edges into a width and height. For example, left
    /// 10, top 20, right 110 and bottom 70 become x 10, y 20, width 100 and height 50.
    /// </summary>
    internal static unsafe void MoveWindowToRect(WindowBase* self, tagRECT* lpRect, int bRepaint)
    {
        int left;
        int top = *(int*)((int)lpRect + 4);
        left = *(int*)lpRect;
        nje(self, left, top, *(int*)((int)lpRect + 8) - left, *(int*)((int)lpRect + 12) - top, bRepaint);
    }

    /// <summary>
    /// Tolerates a null object by returning a null handle instead of dereferencing it.
    /// </summary>
    internal static unsafe HWND__* GetSafeHwnd(WindowBase* self)
    {
        HWND__* m_hWnd;
        if (self == null)
        {
            m_hWnd = null;
        }
        else
        {
            m_hWnd = self->m_hWnd;
        }
        return m_hWnd;
    }

    /// <summary>
    /// Does no work and always reports 0, whatever handle it is given.
    /// </summary>
    internal static unsafe int UnlockResource(void* hResData)
    {
        return 0;
    }

    internal static unsafe HINSTANCE__* AfxGetResourceHandle()
    {
        return AfxGetModuleState()->m_hCurrentResourceHandle;
    }

    /// <summary>
    /// Sets the first word to 0, the word at offset 4 to 1 and the two words at offsets 8 and 12 to
    /// 0.
    /// </summary>
    internal static unsafe GMDITabButton* InitTabButton(GMDITabButton* self)
    {
        *(int*)((int)self + 8) = 0;
        *(int*)((int)self + 8 + 4) = 0;
        *(int*)((int)self + 4) = 1;
        *(int*)self = 0;
        return self;
    }

    internal static unsafe AFX_MSGMAP* GetTabCtrlMessageMap(GMDITabCtrl* self)
    {
        return njp();
    }

    /// <summary>
    /// Compares each tab item's stored window pointer with pWnd and returns the first matching
    /// index, or -1 if none matches or the control has no items. The count is asked again on every
    /// pass, so it follows items added or removed during the scan.
    /// </summary>
    internal static unsafe int FindTab(GMDITabCtrl* self, WindowBase* pWnd)
    {
        int index = 0;
        int result = -1;
        int count = SendMessageA(*(HWND__**)((int)self + 32), 4868u, 0u, 0);
        if (index < count)
        {
            do
            {
                if ((int)(njw(self, index)->hwnd) == (int)pWnd)
                {
                    result = index;
                    break;
                }
                index++;
                count = SendMessageA(*(HWND__**)((int)self + 32), 4868u, 0u, 0);
            }
            while (index < count);
        }
        return result;
    }

    internal static unsafe WindowBase* GetTabWindow(GMDITabCtrl* self, int nItem)
    {
        GMDITabCtrl.TABITEM* item = njw(self, nItem);
        if (item != null)
        {
            return item->hwnd;
        }
        return null;
    }

    internal static unsafe GMDITabCtrl.TABITEM* InitTabItem(GMDITabCtrl.TABITEM* self)
    {
        acyy((NativeStringBuffer*)self);
        return self;
    }

    /// <summary>
    /// The tab's item is looked up and freed before the control entry is deleted, because once the
    /// entry is gone that index no longer leads to the item. Returns false, with nothing changed,
    /// when pWnd has no tab.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RemoveTab(GMDITabCtrl* self, WindowBase* pWnd)
    {
        int index = FindTab(self, pWnd);
        if (index == -1)
        {
            return false;
        }
        GMDITabCtrl.TABITEM* tabItem = njw(self, index);
        if (tabItem != null)
        {
            // Releases the item's string buffer before deleting the item's memory.
            aczc((NativeStringBuffer*)tabItem);
            delete((void*)tabItem);
        }
        SendMessageA(*(HWND__**)((int)self + 32), 4872u, (uint)index, 0);
        return true;
    }

    /// <summary>
    /// Always releases the string buffer. Bit 0 of flags decides whether the item's memory is also
    /// freed, so a caller can clean up an item without deallocating it.
    /// </summary>
    internal static unsafe void* DeleteTabItem(GMDITabCtrl.TABITEM* self, uint flags)
    {
        aczc((NativeStringBuffer*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void DestroyTabItem(GMDITabCtrl.TABITEM* self)
    {
        aczc((NativeStringBuffer*)self);
    }

    /// <summary>
    /// Frees every heap item first and then sends one message that clears all control entries. This
    /// is the same message DeleteAllTabItems sends. Doing it in that order means each index still
    /// maps to its item while the loop reads it.
    /// </summary>
    internal static unsafe void RemoveAllTabs(GMDITabCtrl* self)
    {
        int index = 0;
        int count = SendMessageA(*(HWND__**)((int)self + 32), 4868u, 0u, 0);
        if (index < count)
        {
            do
            {
                GMDITabCtrl.TABITEM* tabItem;
                if ((tabItem = njw(self, index)) != null)
                {
                    aczc((NativeStringBuffer*)tabItem);
                    delete((void*)tabItem);
                }
                index++;
                count = SendMessageA(*(HWND__**)((int)self + 32), 4868u, 0u, 0);
            }
            while (index < count);
        }
        SendMessageA(*(HWND__**)((int)self + 32), 4873u, 0u, 0);
    }

    internal static unsafe void DrawTabItem(GMDITabCtrl* self, tagDRAWITEMSTRUCT* lpDrawItemStruct)
    {
        adak((CTabCtrl*)self, lpDrawItemStruct);
    }

    /// <summary>
    /// Binds control ID 6103 to the tab control embedded 200 bytes into the tab bar.
    /// TabBarForwardToTabCtrl, TabBarRemoveTab and TabBarHandleWindow use that same offset.
    /// </summary>
    internal static unsafe void TabBarDoDataExchange(GMDITabBar* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 6103, (WindowBase*)((int)self + 200));
    }

    internal static unsafe void TabBarForwardToTabCtrl(GMDITabBar* self)
    {
        njx((GMDITabCtrl*)((int)self + 200));
    }

    internal static unsafe AFX_MSGMAP* GetTabBarMessageMap(GMDITabBar* self)
    {
        return nks();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TabBarRemoveTab(GMDITabBar* self, WindowBase* pWnd)
    {
        return RemoveTab((GMDITabCtrl*)((int)self + 200), pWnd);
    }

    internal static unsafe void TabBarHandleWindow(GMDITabBar* self, WindowBase* pWnd)
    {
        nkd((GMDITabCtrl*)((int)self + 200), pWnd);
    }

    /// <summary>
    /// Reads the element count stored at offset 8.
    /// </summary>
    internal static unsafe int GetIconCount(IconArray* self)
    {
        return *(int*)((int)self + 8);
    }

    /// <summary>
    /// Passes the current count as the index, so the icon is appended at the end. For example, with
    /// 3 icons the new one lands at index 3, and 3 is returned.
    /// </summary>
    internal static unsafe int AddIcon(IconArray* self, HICON__* newElement)
    {
        int index = *(int*)((int)self + 8);
        nlj(self, index, newElement);
        return index;
    }

    /// <summary>
    /// Returns the address of the slot, which is data pointer plus 4 times the index, so the caller
    /// can read or overwrite it. Any index outside 0 to count minus 1 throws an invalid-argument
    /// exception. The null return is reached only if that call returns.
    /// </summary>
    internal static unsafe HICON__** GetIconAt(IconArray* self, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((int)self + 8))
        {
            return (HICON__**)(nIndex * 4 + *(int*)((int)self + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Bit 0 of the archive flags at offset 24 selects the direction; a clear bit means storing, as
    /// in IsStoring. When storing, the count is written before the elements. When loading, the
    /// count is read first and the array is resized with nlh so SerializeElements has room to fill.
    /// </summary>
    internal static unsafe void SerializeIcons(IconArray* self, CArchive* archive)
    {
        if ((*(uint*)((int)archive + 24) & 1u) == 0)
        {
            aczm(archive, (uint)(*(int*)((int)self + 8)));
        }
        else
        {
            uint count = aczl(archive);
            nlh(self, (int)count, -1);
        }
        SerializeElements(archive, *(HICON__***)((int)self + 4), *(int*)((int)self + 8));
    }

    internal static unsafe HICON__** GetIconRef(IconArray* self, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((int)self + 8))
        {
            return (HICON__**)(nIndex * 4 + *(int*)((int)self + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// A non-zero count with a null element pointer throws before any transfer. With a count of 0,
    /// neither branch moves any data.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, HICON__** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining;
        if ((*(uint*)((int)ar + 24) & 1u) == 0)
        {
            remaining = (uint)nCount;
            HICON__** ptr = pElements;
            if ((uint)nCount > 0u)
            {
                uint chunk;
                do
                {
                    // Each chunk is capped at 536870911 elements, so its byte count, 4 times that
                    // or 2147483644, stays just below the signed 32-bit limit. For example,
                    // 600000000 icons go as one chunk of 536870911 and one of 63129089.
                    if (remaining < 536870911u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    aczj(ar, ptr, chunk * 4u);
                    remaining -= chunk;
                    ptr = (HICON__**)((int)(chunk * 4u) + (int)ptr);
                }
                while (remaining > 0u);
            }
            return;
        }
        uint readChunk;
        remaining = (uint)nCount;
        HICON__** readPtr = pElements;
        if ((uint)nCount > 0u)
        {
            do
            {
                if (remaining < 536870911u)
                {
                    readChunk = remaining;
                }
                else
                {
                    readChunk = 536870911u;
                }
                uint byteCount = readChunk * 4u;
                // A short read means the archive ended early. It raises an archive exception with
                // code 3 instead of leaving the rest of the elements unfilled.
                if (aczi(ar, readPtr, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining -= readChunk;
                readPtr = (HICON__**)((int)(readChunk * 4u) + (int)readPtr);
            }
            while (remaining > 0u);
        }
    }

    /// <summary>
    /// Same short-read check as the chunked loader, for one buffer of nCount bytes.
    /// </summary>
    internal static unsafe void EnsureRead(CArchive* archive, void* lpBuf, uint nCount)
    {
        if (aczi(archive, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, 0);
        }
    }

    /// <summary>
    /// Maps a CRT error code to an MFC exception. Codes 0 and 80 pass through unchanged. Code 12
    /// throws a memory exception. Codes 22 and 34, and any other code, throw an invalid-argument
    /// exception.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error)
    {
        switch (error)
        {
            case 0:
            case 80:
                return error;
            case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                return error;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                return error;
            default:
                AfxThrowInvalidArgException();
                return 0;
        }
    }

    /// <summary>
    /// Copies with memcpy_s, then sorts its result with the same code mapping as AfxCrtErrorCheck.
    /// </summary>
    internal static unsafe void CheckedMemcpy(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        int result = memcpy_s(_S1, _S1max, _S2, _N);
        switch (result)
        {
            case 0:
            case 80:
                break;
            case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                AfxThrowInvalidArgException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                AfxThrowInvalidArgException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
    }

    /// <summary>
    /// Placement allocation ignores size and hands back the caller's buffer, so the object is built
    /// in memory the caller already owns.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Inverts bit 0 of the archive flags. Flags 0 gives 1 (storing) and flags 1 gives 0 (loading).
    /// </summary>
    internal static unsafe int IsStoring(CArchive* self)
    {
        return ~*(int*)((int)self + 24) & 1;
    }

    /// <summary>
    /// Bottom minus top. It comes out negative if the rectangle has not been normalized.
    /// </summary>
    internal static unsafe int RectHeight(CRect* self)
    {
        return *(int*)((int)self + 12) - *(int*)((int)self + 4);
    }

    internal static unsafe void GetWindowRectangle(WindowBase* self, tagRECT* lpRect)
    {
        GetWindowRect(*(HWND__**)((int)self + 32), lpRect);
    }

    internal static unsafe void OnSizeDefault(WindowBase* self, uint nType, int cx, int cy)
    {
        aczo(self);
    }

    internal static unsafe int TabHitTest(CTabCtrl* self, tagTCHITTESTINFO* pHitTestInfo)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4877u, 0u, (int)pHitTestInfo);
    }

    /// <summary>
    /// The low 16 bits, sign-extended, become x, and the arithmetic shift gives the sign-extended
    /// high 16 bits as y. For example, 0x0003FFFF gives x = -1 and y = 3, so coordinates left of or
    /// above the origin keep their sign.
    /// </summary>
    internal static unsafe CPoint* SetPointFromDword(CPoint* self, int dwPoint)
    {
        *(int*)self = (short)dwPoint;
        *(int*)((int)self + 4) = dwPoint >> 16;
        return self;
    }

    internal static unsafe CRect* SetRectangle(CRect* self, int l, int t, int r, int b)
    {
        *(int*)self = l;
        *(int*)((int)self + 4) = t;
        *(int*)((int)self + 8) = r;
        *(int*)((int)self + 12) = b;
        return self;
    }

    /// <summary>
    /// Reads the frame's handle at offset 272 rather than the usual 32 and passes the target
    /// window's own handle as wParam.
    /// </summary>
    internal static unsafe void MdiActivate(CMDIFrameWnd* self, WindowBase* pWndActivate)
    {
        SendMessageA(*(HWND__**)((int)self + 272), 546u, (uint)(*(int*)((int)pWndActivate + 32)), 0);
    }

    internal static unsafe int IsVisible(WindowBase* self)
    {
        return IsWindowVisible(*(HWND__**)((int)self + 32));
    }

    internal static unsafe CWinApp* AfxGetApp()
    {
        return AfxGetModuleState()->m_pCurrentWinApp;
    }

    internal static unsafe uint SetTabExtendedStyle(CTabCtrl* self, uint dwNewStyle, uint dwExMask)
    {
        return (uint)SendMessageA(*(HWND__**)((int)self + 32), 4916u, dwExMask, (int)dwNewStyle);
    }

    internal static unsafe int SendWindowMessage(WindowBase* self, uint message, uint wParam, int lParam)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), message, wParam, lParam);
    }

    internal static unsafe int SendWindowMessageDirect(WindowBase* self, uint message, uint wParam, int lParam)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), message, wParam, lParam);
    }

    internal static unsafe void ScreenToClientPoint(WindowBase* self, tagPOINT* lpPoint)
    {
        ScreenToClient(*(HWND__**)((int)self + 32), lpPoint);
    }

    internal static unsafe void ValidateRectangle(WindowBase* self, tagRECT* lpRect)
    {
        ValidateRect(*(HWND__**)((int)self + 32), lpRect);
    }

    internal static unsafe CPoint* SetPoint(CPoint* self, int initX, int initY)
    {
        *(int*)self = initX;
        *(int*)((int)self + 4) = initY;
        return self;
    }

    internal static unsafe int DeleteAllTabItems(CTabCtrl* self)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4873u, 0u, 0);
    }

    internal static unsafe int PostWindowMessage(WindowBase* self, uint message, uint wParam, int lParam)
    {
        return PostMessageA(*(HWND__**)((int)self + 32), message, wParam, lParam);
    }

    internal static unsafe WindowBase* FindChildWindow(HWND__* hwndParent, HWND__* hwndChildAfter, sbyte* lpszClass, sbyte* lpszWindow)
    {
        HWND__* hWnd = FindWindowExA(hwndParent, hwndChildAfter, lpszClass, lpszWindow);
        return aczz(hWnd);
    }

    internal static unsafe int GetCurSel(CTabCtrl* self)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4875u, 0u, 0);
    }

    internal static unsafe int DeleteTabItemAt(CTabCtrl* self, int nItem)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4872u, (uint)nItem, 0);
    }

    internal static unsafe int SetCurSel(CTabCtrl* self, int nItem)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4876u, (uint)nItem, 0);
    }

    internal static unsafe int InsertTabItem(CTabCtrl* self, int nItem, tagTCITEMA* pTabCtrlItem)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4871u, (uint)nItem, (int)pTabCtrlItem);
    }

    /// <summary>
    /// Returns null for a null wrapper instead of dereferencing it.
    /// </summary>
    internal static unsafe _IMAGELIST* GetSafeImageListHandle(CImageList* self)
    {
        _IMAGELIST* m_hImageList;
        if (self == null)
        {
            m_hImageList = null;
        }
        else
        {
            m_hImageList = self->m_hImageList;
        }
        return m_hImageList;
    }

    /// <summary>
    /// A null pImageList sends a null handle, which detaches the control's list. The returned
    /// previous handle is passed to adab.
    /// </summary>
    internal static unsafe CImageList* SetTabImageList(CTabCtrl* self, CImageList* pImageList)
    {
        _IMAGELIST* hImageList;
        if (pImageList == null)
        {
            hImageList = null;
        }
        else
        {
            hImageList = pImageList->m_hImageList;
        }
        return adab((_IMAGELIST*)SendMessageA(*(HWND__**)((int)self + 32), 4867u, 0u, (int)hImageList));
    }

    internal static unsafe CImageList* GetTabImageList(CTabCtrl* self)
    {
        return adab((_IMAGELIST*)SendMessageA(*(HWND__**)((int)self + 32), 4866u, 0u, 0));
    }

    internal static unsafe void InvalidateRectangle(WindowBase* self, tagRECT* lpRect, int bErase)
    {
        InvalidateRect(*(HWND__**)((int)self + 32), lpRect, bErase);
    }

    internal static unsafe int GetTabItemRect(CTabCtrl* self, int nItem, tagRECT* lpRect)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4874u, (uint)nItem, (int)lpRect);
    }

    internal static unsafe CRect* ZeroRectangle(CRect* self)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
        *(int*)((int)self + 12) = 0;
        return self;
    }

    internal static unsafe int SetTabItem(CTabCtrl* self, int nItem, tagTCITEMA* pTabCtrlItem)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4870u, (uint)nItem, (int)pTabCtrlItem);
    }

    internal static unsafe int GetTabItem(CTabCtrl* self, int nItem, tagTCITEMA* pTabCtrlItem)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4869u, (uint)nItem, (int)pTabCtrlItem);
    }

    internal static unsafe int GetTabItemCount(CTabCtrl* self)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 4868u, 0u, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReplaceIconUnavailable(CComCtlWrapper.ImageList_ReplaceIcon_Type* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// Resolves the module once and caches the handle at offset 4. Later calls return the cache
    /// without touching the loader. An already-loaded module is found by name, with the name buffer
    /// at offset 12. Otherwise the library is loaded, and the byte at offset 8 is set to 1 only
    /// when this call loaded it. If both lookups fail, the cache stays 0 and the next call tries
    /// again.
    /// </summary>
    internal static unsafe HINSTANCE__* GetIsolatedModule(CDllIsolationWrapperBase* self)
    {
        if (*(int*)((int)self + 4) == 0)
        {
            CDllIsolationWrapperBase* moduleName = (CDllIsolationWrapperBase*)((int)self + 12);
            HINSTANCE__* hInstance = GetModuleHandleA(adal((ConstStringBuffer*)moduleName));
            *(int*)((int)self + 4) = (int)hInstance;
            if (hInstance == null)
            {
                HINSTANCE__* hLoaded = LoadLibraryA(adal((ConstStringBuffer*)moduleName));
                *(int*)((int)self + 4) = (int)hLoaded;
                *(sbyte*)((int)self + 8) = (sbyte)(hLoaded != null ? 1 : 0);
            }
        }
        return *(HINSTANCE__**)((int)self + 4);
    }

    internal static unsafe HINSTANCE__* AfxGetInstanceHandle()
    {
        return AfxGetModuleState()->m_hCurrentInstanceHandle;
    }

    internal static unsafe int GetClassName(HWND__* hWnd, sbyte* lpClassName, int nMaxCount)
    {
        return GetClassNameA(hWnd, lpClassName, nMaxCount);
    }

    internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return SendMessageA(hWnd, Msg, wParam, lParam);
    }

    /// <summary>
    /// bBigIcon goes out as wParam and selects which of the window's icons comes back. A window
    /// with no icon of that kind yields null.
    /// </summary>
    internal static unsafe HICON__* GetWindowIcon(WindowBase* self, int bBigIcon)
    {
        return (HICON__*)SendMessageA(*(HWND__**)((int)self + 32), 127u, (uint)bBigIcon, 0);
    }

    internal static unsafe void EmptyDoDataExchange(WindowBase* self, CDataExchange* pDX)
    {
    }

    internal static unsafe void DisableWindowControl(WindowBase* self)
    {
        EnableWindow(*(HWND__**)((int)self + 32), 0);
    }

    internal static unsafe void EnableWindowControl(WindowBase* self)
    {
        EnableWindow(*(HWND__**)((int)self + 32), 1);
    }

    /// <summary>
    /// The device-context handle sits at offset 8 of the CDC, not at the window offset 32.
    /// </summary>
    internal static unsafe int GetDeviceCapability(CDC* self, int nIndex)
    {
        return GetDeviceCaps(*(HDC__**)((int)self + 8), nIndex);
    }

    /// <summary>
    /// Returns self unchanged. This and the four CObject helpers below do no work.
    /// </summary>
    internal static unsafe CObject* InitObject(CObject* self)
    {
        return self;
    }

    internal static unsafe void ObjectDestructor(CObject* self)
    {
    }

    internal static unsafe void SerializeObject(CObject* self, CArchive* ar)
    {
    }

    internal static unsafe void AssertValidObject(CObject* self)
    {
    }

    internal static unsafe void DumpObject(CObject* self, CDumpContext* dc)
    {
    }

    internal static unsafe tagRECT* ToRectPointer(CRect* self)
    {
        return (tagRECT*)self;
    }

    internal static unsafe uint GetDcTextColor(CDC* self)
    {
        return GetTextColor(*(HDC__**)((int)self + 8));
    }

    /// <summary>
    /// Treats the CRect as a plain RECT, which relies on its four edges being its first 16 bytes.
    /// </summary>
    internal static unsafe int PointInRectangle(CRect* self, tagPOINT point)
    {
        return PtInRect((tagRECT*)self, point);
    }

    internal static unsafe CPoint* ZeroPoint(CPoint* self)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        return self;
    }

    internal static unsafe CSize* SetSize(CSize* self, int initCX, int initCY)
    {
        *(int*)self = initCX;
        *(int*)((int)self + 4) = initCY;
        return self;
    }

    internal static unsafe AFX_MSGMAP* GetToolBarMessageMap(GToolBarCtrl* self)
    {
        return nnz();
    }

    internal static unsafe uint SetToolBarExtendedStyle(GToolBarCtrl* self, uint dwExStyle)
    {
        return (uint)SendMessageA(*(HWND__**)((int)self + 32), 1108u, 0u, (int)dwExStyle);
    }

    internal static unsafe uint GetToolBarExtendedStyle(GToolBarCtrl* self)
    {
        return (uint)SendMessageA(*(HWND__**)((int)self + 32), 1109u, 0u, 0);
    }

    internal static unsafe int GetButtonInfo(GToolBarCtrl* self, int nID, TBBUTTONINFOA* ptbbi)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1089u, (uint)nID, (int)ptbbi);
    }

    internal static unsafe int SetButtonInfo(GToolBarCtrl* self, int nID, TBBUTTONINFOA* ptbbi)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1090u, (uint)nID, (int)ptbbi);
    }

    internal static unsafe void GetButtonInfo(GToolBarCtrl* self, int nIndex, uint* nID, uint* nStyle, int* iImage)
    {
        adbh((CToolBar*)self, nIndex, nID, nStyle, iImage);
    }

    internal static unsafe void SetButtonInfo(GToolBarCtrl* self, int nIndex, uint nID, uint nStyle, int iImage)
    {
        adbg((CToolBar*)self, nIndex, nID, nStyle, iImage);
    }

    /// <summary>
    /// The item array starts right after an 8-byte header in the toolbar data block.
    /// </summary>
    internal static unsafe ushort* GetToolBarItems(GToolBarData* self)
    {
        return (ushort*)((int)self + 8);
    }

    internal static unsafe int LoadToolBar(GToolBarCtrl* self, uint nIDResource)
    {
        return nog(self, (sbyte*)(ushort)nIDResource);
    }

    /// <summary>
    /// A hot resource ID of 0 is passed as a null name, so only the normal bitmap is loaded. Any
    /// other value becomes an integer resource name, like the main ID.
    /// </summary>
    internal static unsafe int LoadToolBar(GToolBarCtrl* self, uint nIDResource, uint nIDHotResource)
    {
        sbyte* resourceName = (sbyte*)((ushort)nIDResource);
        sbyte* hotResourceName = null;
        if (nIDHotResource != 0u)
        {
            hotResourceName = (sbyte*)((ushort)nIDHotResource);
        }
        return nog(self, resourceName, hotResourceName);
    }

    /// <summary>
    /// The main image list is required. The hot and disabled lists are loaded only when their IDs
    /// are non-zero. The first failure returns 0 at once, so later lists are not attempted, and
    /// lists loaded before it stay in place.
    /// </summary>
    internal static unsafe int LoadToolBarImages(GToolBarCtrl* self, int nBtnWidth, uint uToolBar, uint uToolBarHot, uint uToolBarDisabled)
    {
        if (noi(self, 1072u, uToolBar, nBtnWidth) == 0)
        {
            return 0;
        }
        if (uToolBarHot != 0u && noi(self, 1076u, uToolBarHot, nBtnWidth) == 0)
        {
            return 0;
        }
        if (uToolBarDisabled != 0u && noi(self, 1078u, uToolBarDisabled, nBtnWidth) == 0)
        {
            return 0;
        }
        return 1;
    }

    internal static unsafe int AddButtons(CToolBarCtrl* self, int nNumButtons, _TBBUTTON* lpButtons)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1044u, (uint)nNumButtons, (int)lpButtons);
    }

    internal static unsafe int AddStrings(CToolBarCtrl* self, sbyte* lpszStrings)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1052u, 0u, (int)lpszStrings);
    }

    internal static unsafe int DeleteButton(CToolBarCtrl* self, int nIndex)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1046u, (uint)nIndex, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAddMaskedUnavailable(CComCtlWrapper.ImageList_AddMasked_Type* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// Null-tolerant, like GetSafeHwnd. The GDI handle is read from offset 4.
    /// </summary>
    internal static unsafe void* GetSafeObjectHandle(CGdiObject* self)
    {
        void* m_hObject;
        if (self == null)
        {
            m_hObject = null;
        }
        else
        {
            m_hObject = *(void**)((int)self + 4);
        }
        return m_hObject;
    }

    internal static unsafe int GetObject(void* h, int c, void* pv)
    {
        return GetObjectA(h, c, pv);
    }

    /// <summary>
    /// Asks GetObjectA for 24 bytes of the bitmap's description into pBitMap and returns the count
    /// it reports.
    /// </summary>
    internal static unsafe int GetBitmapInfo(CBitmap* self, tagBITMAP* pBitMap)
    {
        return GetObjectA(*(void**)((int)self + 4), 24, pBitMap);
    }

    /// <summary>
    /// Same null handling as SetTabImageList, applied to the toolbar's hot-image list.
    /// </summary>
    internal static unsafe CImageList* SetHotImageList(CToolBarCtrl* self, CImageList* pImageList)
    {
        _IMAGELIST* hImageList;
        if (pImageList == null)
        {
            hImageList = null;
        }
        else
        {
            hImageList = pImageList->m_hImageList;
        }
        return adab((_IMAGELIST*)SendMessageA(*(HWND__**)((int)self + 32), 1076u, 0u, (int)hImageList));
    }

    /// <summary>
    /// Writes the width (right minus left) and height (bottom minus top) into the caller's CSize
    /// and returns it for chaining.
    /// </summary>
    internal static unsafe CSize* GetRectSize(CRect* self, CSize* size)
    {
        *(int*)size = *(int*)((int)self + 8) - *(int*)self;
        *(int*)((int)size + 4) = *(int*)((int)self + 12) - *(int*)((int)self + 4);
        return size;
    }

    /// <summary>
    /// Swaps the edges so that left is at most right and top at most bottom. For example, (50, 0,
    /// 10, 8) becomes (10, 0, 50, 8).
    /// </summary>
    internal static unsafe void NormalizeRectangle(CRect* self)
    {
        int left = *(int*)self;
        int right = *(int*)((int)self + 8);
        if (left > right)
        {
            *(int*)self = right;
            *(int*)((int)self + 8) = left;
        }
        int top = *(int*)((int)self + 4);
        int bottom = *(int*)((int)self + 12);
        if (top > bottom)
        {
            *(int*)((int)self + 4) = bottom;
            *(int*)((int)self + 12) = top;
        }
    }

    internal static unsafe int GetItemRect(CToolBarCtrl* self, int nIndex, tagRECT* lpRect)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1053u, (uint)nIndex, (int)lpRect);
    }

    internal static unsafe int GetButton(CToolBarCtrl* self, int nIndex, _TBBUTTON* lpButton)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1047u, (uint)nIndex, (int)lpButton);
    }

    internal static unsafe int GetButtonCount(CToolBarCtrl* self)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1048u, 0u, 0);
    }

    internal static unsafe int SetButtonInfo(CToolBarCtrl* self, int nID, TBBUTTONINFOA* ptbbi)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1090u, (uint)nID, (int)ptbbi);
    }

    internal static unsafe int GetButtonInfo(CToolBarCtrl* self, int nID, TBBUTTONINFOA* ptbbi)
    {
        return SendMessageA(*(HWND__**)((int)self + 32), 1089u, (uint)nID, (int)ptbbi);
    }

    internal static unsafe uint GetToolBarExtendedStyle(CToolBarCtrl* self)
    {
        return (uint)SendMessageA(*(HWND__**)((int)self + 32), 1109u, 0u, 0);
    }

    /// <summary>
    /// Returns the same address with a different type, so the toolbar and its control share one
    /// object.
    /// </summary>
    internal static unsafe CToolBarCtrl* GetToolBarCtrl(CToolBar* self)
    {
        return (CToolBarCtrl*)self;
    }

    internal static unsafe uint SetToolBarExtendedStyle(CToolBarCtrl* self, uint dwExStyle)
    {
        return (uint)SendMessageA(*(HWND__**)((int)self + 32), 1108u, 0u, (int)dwExStyle);
    }

    /// <summary>
    /// Binds control 6084 to the member at offset 148 and exchanges the text of control 6031 with
    /// the string at offset 264.
    /// </summary>
    internal static unsafe void ErrorDlgDoDataExchange(GUnexpectedErrorDlg* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 6084, (WindowBase*)((int)self + 148));
        DDX_Text(pDX, 6031, (NativeStringBuffer*)((int)self + 264));
    }

    internal static unsafe AFX_MSGMAP* GetErrorDlgMessageMap(GUnexpectedErrorDlg* self)
    {
        return npq();
    }

    /// <summary>
    /// Runs the base dialog initialization first so that the member controls are attached. Then it
    /// puts a stock icon into the control whose handle sits at offset 180 and plays a beep. It
    /// returns 1 without setting focus itself.
    /// </summary>
    internal static unsafe int ErrorDlgInitDialog(GUnexpectedErrorDlg* self)
    {
        adbk((CDialog*)self);
        AfxGetModuleState();
        HICON__* hIcon = LoadIconA(null, (sbyte*)32513);
        SendMessageA(*(HWND__**)((int)self + 180), 368u, (uint)hIcon, 0);
        MessageBeep(16u);
        return 1;
    }

    /// <summary>
    /// Passes the template ID as an integer resource name, as the toolbar loaders do.
    /// </summary>
    internal static unsafe int CreateDialogFromId(CDialog* self, uint nIDTemplate, WindowBase* pParentWnd)
    {
        return nps(self, (sbyte*)(ushort)nIDTemplate, pParentWnd);
    }

    internal static unsafe HICON__* SetStaticIcon(CStatic* self, HICON__* hIcon)
    {
        return (HICON__*)SendMessageA(*(HWND__**)((int)self + 32), 368u, (uint)hIcon, 0);
    }

    /// <summary>
    /// Loads from the system with a null instance and ignores self, so only stock icons can be
    /// found this way.
    /// </summary>
    internal static unsafe HICON__* LoadStandardIcon(CWinApp* self, sbyte* lpszIconName)
    {
        return LoadIconA(null, lpszIconName);
    }
}
