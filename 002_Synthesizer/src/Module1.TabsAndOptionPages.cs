/*
 * Thin helpers connect the program's native window and collection structures to Win32 messages,
 * the MFC archive and GDI+ images, reading each object's fields at fixed byte offsets. Tab-control
 * wrappers share WindowHandleOf, which takes the window handle from offset 32, and tab-bar calls
 * reach an embedded tab control 200 bytes into the bar. The list helpers keep a singly linked node
 * list with head, tail, count, free list and block chain, and free all blocks once the count falls
 * to zero. Picture loading stores a GDI+ Image behind a GCHandle held in a GcHandleBox. That
 * handle must be allocated before SetHandleTarget or GetHandleTarget and released by FreeGcHandle.
 * The remaining members forward option-page, grid, list, toolbar and property-view events to
 * shared routines.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Each window wrapper keeps its native handle at offset 32, so every tab, list and combo
    /// helper below gets its target handle here.
    /// </summary>
    private static unsafe HWND__* WindowHandleOf(void* window)
    {
        return *(HWND__**)((byte*)window + 32);
    }

    internal static unsafe WindowBase* GetTabWindow(GMDITabCtrl* tabs, int nItem)
    {
        // A null item pointer from GetTabItemData returns null rather than dereferencing;
        // otherwise the window pointer stored 4 bytes into the item is returned.
        GMDITabCtrl.TABITEM* item = GetTabItemData(tabs, nItem);
        if (item != null)
        {
            return *(WindowBase**)((byte*)item + 4);
        }

        return null;
    }

    internal static unsafe GMDITabCtrl.TABITEM* DestroyTabItemInPlace(GMDITabCtrl.TABITEM* item)
    {
        InitializeChangeInfo((ATL.ChangeInfo*)item);
        return item;
    }

    internal static unsafe bool RemoveTabForWindow(GMDITabCtrl* tabs, WindowBase* pWnd)
    {
        // Index -1 means no tab belongs to pWnd, so nothing is freed or sent and false is
        // returned.
        int index = FindTabIndex(tabs, pWnd);
        if (index == -1)
        {
            return false;
        }

        // The item's change info is destroyed and its memory deleted before the tab is removed,
        // because the item is fetched by index and that index would no longer match once the tab
        // is gone.
        GMDITabCtrl.TABITEM* item = GetTabItemData(tabs, index);
        if (item != null)
        {
            DestroyChangeInfo((ATL.ChangeInfo*)item);
            delete((void*)item);
        }

        // Sends the same delete-item message as DeleteTabAt, for the index found above.
        SendMessageA(WindowHandleOf(tabs), 0x1308u, (uint)index, 0);
        return true;
    }

    /// <summary>
    /// The change info is destroyed whatever the flags are. The memory is freed only when bit 0 is
    /// set; flags 1 frees it and flags 0 leaves it for the caller. The pointer is returned in both
    /// cases.
    /// </summary>
    internal static unsafe void* DeleteTabItem(GMDITabCtrl.TABITEM* item, uint flags)
    {
        DestroyChangeInfo((ATL.ChangeInfo*)item);
        if ((flags & 1u) != 0u)
        {
            delete((void*)item);
        }

        return (void*)item;
    }

    internal static unsafe void CleanUpTabItem(GMDITabCtrl.TABITEM* item)
    {
        DestroyChangeInfo((ATL.ChangeInfo*)item);
    }

    internal static unsafe void RemoveAllTabs(GMDITabCtrl* tabs)
    {
        // The count is fetched again on every pass, but no tab is removed inside the loop, so it
        // stays the same. For three tabs, items 0, 1 and 2 are each destroyed and deleted.
        for (int index = 0; index < SendMessageA(WindowHandleOf(tabs), 0x1304u, 0u, 0); index++)
        {
            GMDITabCtrl.TABITEM* item = GetTabItemData(tabs, index);
            if (item != null)
            {
                DestroyChangeInfo((ATL.ChangeInfo*)item);
                delete((void*)item);
            }
        }

        // Only after every item's data is freed is the remove-all message sent; sending it first
        // would lose the indexes used to reach that data.
        SendMessageA(WindowHandleOf(tabs), 0x1309u, 0u, 0);
    }

    internal static unsafe void DrawTabItem(GMDITabCtrl* tabs, tagDRAWITEMSTRUCT* lpDrawItemStruct)
    {
        DrawTabControlItem((CTabCtrl*)tabs, lpDrawItemStruct);
    }

    internal static unsafe void ExchangeTabControlData(GMDITabBar* bar, CDataExchange* pDX)
    {
        // Binds dialog control 6103 to the tab control embedded 200 bytes into the bar, the same
        // object the next helpers reach.
        DDX_Control(pDX, 6103, (WindowBase*)((byte*)bar + 200));
    }

    internal static unsafe void ClearTabControl(GMDITabBar* bar)
    {
        ResetTabs((GMDITabCtrl*)((byte*)bar + 200));
    }

    internal static unsafe MessageMap* GetTabBarMessageMap(GMDITabBar* bar)
    {
        return GetTabBarThisMessageMap();
    }

    internal static unsafe bool RemoveTabForWindowInBar(GMDITabBar* bar, WindowBase* pWnd)
    {
        return RemoveTabForWindow((GMDITabCtrl*)((byte*)bar + 200), pWnd);
    }

    internal static unsafe void DetachTabBarWindow(GMDITabBar* bar, WindowBase* pWnd)
    {
        DetachTabWindow((GMDITabCtrl*)((byte*)bar + 200), pWnd);
    }

    internal static unsafe int GetArrayCount(HandleArray* array)
    {
        return *(int*)((byte*)array + 8);
    }

    internal static unsafe int AddArrayElement(HandleArray* array, HICON__* newElement)
    {
        // The current count becomes the index of the new element: with 3 elements the icon goes to
        // index 3, and SetArrayElementAtGrow is relied on to grow the array to hold it.
        int index = *(int*)((byte*)array + 8);
        SetArrayElementAtGrow(array, index, newElement);
        return index;
    }

    internal static unsafe HICON__** GetArrayElementPointer(HandleArray* array, int nIndex)
    {
        // Valid indexes run from 0 to count minus 1 (count is at offset 8, element storage pointer
        // at offset 4); any other index throws through AfxThrowInvalidArgException, so the null
        // return is not reached normally.
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
        {
            return *(HICON__***)((byte*)array + 4) + nIndex;
        }

        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void SerializeHandleArray(HandleArray* array, CArchive* ar)
    {
        // Bit 0 of the archive mode at offset 24 marks loading; when it is clear the count is
        // written, otherwise it is read.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            WriteArchiveCount(ar, (uint)*(int*)((byte*)array + 8));
        }
        else
        {
            // When loading, the array is resized to the stored count before the elements are read,
            // so the element buffer and count read below already match the archived data.
            uint newCount = ReadArchiveCount(ar);
            SetArraySize(array, (int)newCount, -1);
        }

        // Count and storage pointer are read again after the resize, since SetArraySize may have
        // changed both.
        SerializeHandleElements(ar, *(HICON__***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    internal static unsafe HICON__** GetArrayElementAddress(HandleArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
        {
            return *(HICON__***)((byte*)array + 4) + nIndex;
        }

        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void SerializeHandleElements(CArchive* ar, HICON__** pElements, int nCount)
    {
        // A null buffer is accepted only when nCount is 0; then the loop below does not run.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        bool storing = (*(int*)((byte*)ar + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            // Each chunk holds at most 536870911 four-byte handles, so its byte count (at most
            // 2147483644) fits a signed 32-bit size. For 600000000 handles the loop runs twice:
            // 536870911, then 63129089.
            uint chunk = remaining < 536870911u ? remaining : 536870911u;
            uint bytes = chunk * 4u;
            if (storing)
            {
                WriteArchive(ar, (void*)cursor, bytes);
            }
            else if (ReadArchive(ar, (void*)cursor, bytes) != bytes)
            {
                // A short read raises an archive exception with code 3; the return only guards the
                // case where that call comes back.
                AfxThrowArchiveException(3, null);
                return;
            }

            remaining -= chunk;
            cursor += bytes;
        }
    }

    internal static unsafe int HitTestTab(CTabCtrl* tabs, tagTCHITTESTINFO* pHitTestInfo)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x130Du, 0u, (int)pHitTestInfo);
    }

    internal static unsafe void ActivateMdiChild(CMDIFrameWnd* frame, WindowBase* pWndActivate)
    {
        // The activation request goes to the handle stored at offset 272 of the frame, with the
        // child's own handle (offset 32) as wParam.
        SendMessageA(*(HWND__**)((byte*)frame + 272), 0x222u, (uint)*(int*)((byte*)pWndActivate + 32), 0);
    }

    internal static unsafe uint SetTabControlExtendedStyle(CTabCtrl* tabs, uint dwNewStyle, uint dwExMask)
    {
        return (uint)SendMessageA(WindowHandleOf(tabs), 0x1334u, dwExMask, (int)dwNewStyle);
    }

    internal static unsafe void ValidateWindowRect(WindowBase* window, tagRECT* lpRect)
    {
        ValidateRect(WindowHandleOf(window), lpRect);
    }

    internal static unsafe int GetTabRowCount(CTabCtrl* tabs)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x132Cu, 0u, 0);
    }

    internal static unsafe WindowBase* FindChildWindowByClass(HWND__* hwndParent, HWND__* hwndChildAfter, sbyte* lpszClass, sbyte* lpszWindow)
    {
        return WindowFromHandle(FindWindowExA(hwndParent, hwndChildAfter, lpszClass, lpszWindow));
    }

    internal static unsafe int GetCurrentTabIndex(CTabCtrl* tabs)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x130Bu, 0u, 0);
    }

    internal static unsafe int DeleteTabAt(CTabCtrl* tabs, int nItem)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x1308u, (uint)nItem, 0);
    }

    internal static unsafe int SetCurrentTabIndex(CTabCtrl* tabs, int nItem)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x130Cu, (uint)nItem, 0);
    }

    internal static unsafe int InsertTabItem(CTabCtrl* tabs, int nItem, tagTCITEMA* pTabCtrlItem)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x1307u, (uint)nItem, (int)pTabCtrlItem);
    }

    internal static unsafe CImageList* SetTabImageList(CTabCtrl* tabs, CImageList* pImageList)
    {
        // A null image list sends a null handle to the control; otherwise the native handle at
        // offset 4 of the wrapper is sent. The handle the control returns is wrapped for the
        // caller.
        _IMAGELIST* imageListHandle = pImageList == null ? null : *(_IMAGELIST**)((byte*)pImageList + 4);
        return ImageListFromHandle((_IMAGELIST*)SendMessageA(WindowHandleOf(tabs), 0x1303u, 0u, (int)imageListHandle));
    }

    internal static unsafe CImageList* GetTabImageList(CTabCtrl* tabs)
    {
        return ImageListFromHandle((_IMAGELIST*)SendMessageA(WindowHandleOf(tabs), 0x1302u, 0u, 0));
    }

    internal static unsafe int GetTabItemRect(CTabCtrl* tabs, int nItem, tagRECT* lpRect)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x130Au, (uint)nItem, (int)lpRect);
    }

    internal static unsafe int GetTabItem(CTabCtrl* tabs, int nItem, tagTCITEMA* pTabCtrlItem)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x1305u, (uint)nItem, (int)pTabCtrlItem);
    }

    internal static unsafe int SetTabItem(CTabCtrl* tabs, int nItem, tagTCITEMA* pTabCtrlItem)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x1306u, (uint)nItem, (int)pTabCtrlItem);
    }

    internal static unsafe int GetTabItemCount(CTabCtrl* tabs)
    {
        return SendMessageA(WindowHandleOf(tabs), 0x1304u, 0u, 0);
    }

    internal static unsafe bool IsNullImageListHandle(CComCtlWrapper.ImageList_ReplaceIcon_Type* function)
    {
        // True when the first 32-bit word of the function slot is zero.
        return *(int*)function == 0;
    }

    internal static unsafe HICON__* GetWindowIcon(WindowBase* window, int bBigIcon)
    {
        return (HICON__*)SendMessageA(WindowHandleOf(window), 0x7Fu, (uint)bBigIcon, 0);
    }

    internal static unsafe void ReleaseDumper(MiniDumper* dumper)
    {
        delete((void*)miniDumperInstance);
    }

    internal static unsafe int AppendToBuffer(TextBuffer* destination, sbyte* source)
    {
        // The destination is treated as a 260-byte buffer; strcat_s returns its error code instead
        // of writing past that size.
        return strcat_s((sbyte*)destination, 260u, source);
    }

    internal static unsafe int MessageBox(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
    {
        return MessageBoxA(hWnd, lpText, lpCaption, uType);
    }

    /// <summary>
    /// Both this and FindLastCharacter search multibyte text from the end and return null when the
    /// character is absent.
    /// </summary>
    internal static unsafe sbyte* _tcsrchr(sbyte* text, uint character)
    {
        return (sbyte*)_mbsrchr((byte*)text, character);
    }

    internal static unsafe sbyte* FindLastCharacter(sbyte* text, uint character)
    {
        return (sbyte*)_mbsrchr((byte*)text, character);
    }

    internal static unsafe int GetNearListCount(GNearList* list)
    {
        // The near list embeds a node list at offset 4, and that list keeps its count at its own
        // offset 12, giving 16 here.
        return *(int*)((byte*)list + 16);
    }

    internal static unsafe GStageData* GetNearListData(GNearList* list, int index)
    {
        // GetNodeAtIndex returns null for an out-of-range index, so the caller must pass a valid
        // one before the data at node offset 8 is read.
        return *(GStageData**)((byte*)GetNodeAtIndex((NodeList3*)((byte*)list + 4), index) + 8);
    }

    internal static unsafe void ClearNearList(GNearList* list)
    {
        FreeListNodes((NodeList3*)((byte*)list + 4));
    }

    internal static unsafe int GetListCount(NodeList3* list)
    {
        return *(int*)((byte*)list + 12);
    }

    internal static unsafe GNearList.NEARDATA* GetNodeDataPointer(NodeList3* list)
    {
        // Offset 8 holds the tail node; an empty list has no tail and throws instead of returning
        // a pointer into nothing.
        byte* tail = *(byte**)((byte*)list + 8);
        if (tail == null)
        {
            AfxThrowInvalidArgException();
        }

        return (GNearList.NEARDATA*)(tail + 8);
    }

    /// <summary>
    /// Head (4), tail (8), count (12) and free list (16) are cleared, then every allocation block
    /// on the chain at offset 20 is released; nodes handed out earlier are invalid afterwards.
    /// </summary>
    internal static unsafe void FreeListNodes(NodeList3* list)
    {
        *(int*)((byte*)list + 12) = 0;
        *(int*)((byte*)list + 16) = 0;
        *(int*)((byte*)list + 8) = 0;
        *(int*)((byte*)list + 4) = 0;
        FreePlexChain(*(CPlex**)((byte*)list + 20));
        *(int*)((byte*)list + 20) = 0;
    }

    internal static unsafe __POSITION* GetListHeadPosition(NodeList3* list)
    {
        return *(__POSITION**)((byte*)list + 4);
    }

    internal static unsafe GNearList.NEARDATA* GetNextListData(NodeList3* list, __POSITION** rPosition)
    {
        // The first word of each node links to the next one, so the caller's position moves to the
        // following node while the current node's data (offset 8) is returned. A null position
        // therefore marks the end.
        NodeList3.CNode* node = *(NodeList3.CNode**)rPosition;
        *rPosition = *(__POSITION**)node;
        return (GNearList.NEARDATA*)((byte*)node + 8);
    }

    internal static unsafe GNearList.NEARDATA* GetListDataAt(NodeList3* list, __POSITION* position)
    {
        return (GNearList.NEARDATA*)((byte*)position + 8);
    }

    internal static unsafe __POSITION* GetNodeAtIndex(NodeList3* list, int nIndex)
    {
        // Negative or too-large indexes return null. For index 2 the walk starts at the head and
        // follows the next link twice.
        if (nIndex < *(int*)((byte*)list + 12) && nIndex >= 0)
        {
            NodeList3.CNode* node = *(NodeList3.CNode**)((byte*)list + 4);
            while (nIndex != 0)
            {
                nIndex--;
                node = *(NodeList3.CNode**)node;
            }

            return (__POSITION*)node;
        }

        return null;
    }

    /// <summary>
    /// The node is pushed onto the free list for reuse rather than released.
    /// </summary>
    internal static unsafe void ReturnFreeNode(NodeList3* list, NodeList3.CNode* node)
    {
        *(NodeList3.CNode**)node = *(NodeList3.CNode**)((byte*)list + 16);
        *(NodeList3.CNode**)((byte*)list + 16) = node;
        *(int*)((byte*)list + 12) -= 1;
        // When the last node comes back, all blocks are released at once through FreeListNodes,
        // which also resets head, tail and free list.
        if (*(int*)((byte*)list + 12) == 0)
        {
            FreeListNodes(list);
        }
    }

    internal static unsafe void SerializeNearData(CArchive* ar, GNearList.NEARDATA* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        bool storing = (*(int*)((byte*)ar + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            // Each element is 8 bytes, so chunks are capped at 268435455 elements (2147483640
            // bytes); the loading and storing rules match SerializeHandleElements.
            uint chunk = remaining < 268435455u ? remaining : 268435455u;
            uint bytes = chunk * 8u;
            if (storing)
            {
                WriteArchive(ar, (void*)cursor, bytes);
            }
            else if (ReadArchive(ar, (void*)cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, null);
                return;
            }

            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Stores the flag at offset 136 of the combo without refreshing it.
    /// </summary>
    internal static unsafe void SetUseFontFlag(CFontCombo* combo, int bUseFont)
    {
        *(int*)((byte*)combo + 136) = bUseFont;
    }

    internal static unsafe void ActivateAttributesPage(GOptionsAttributesPage* page)
    {
        SetPageModified((CPropertyPage*)page, 1);
    }

    internal static unsafe std.StringBuffer* ConstructStringFromPointer(std.StringBuffer* buffer, sbyte* text)
    {
        // The text must not be null; an empty string gives length 0. The terminating zero is not
        // counted in the length passed on.
        sbyte* end = text;
        while (*end != 0)
        {
            end++;
        }

        int length = (int)(end - text);
        return AssignCharacters(buffer, text, (uint)length);
    }

    internal static unsafe void ActivateGraphPage(GOptionsGraphPage* page)
    {
        SetPageModified((CPropertyPage*)page, 1);
    }

    internal static unsafe MessageMap* GetOptionSheetMessageMap(GOptionSheet* sheet)
    {
        return GetOptionSheetThisMessageMap();
    }

    internal static unsafe void SetOptionSheetProject(GOptionSheet* sheet, GProject* pProject)
    {
        // The project goes to the object stored at offset 268 of the sheet, not to the sheet
        // itself.
        AttachProjectToOptions(*(void**)((byte*)sheet + 268), pProject);
    }

    internal static unsafe void ActivateLabelsPage(GOptionsLabelsPage* page)
    {
        SetPageModified((CPropertyPage*)page, 1);
    }

    internal static unsafe void DoLabelsDataExchange(GOptionsLabelsPage* page, CDataExchange* pDX)
    {
    }

    internal static unsafe MessageMap* GetLabelsPageMessageMap(GOptionsLabelsPage* page)
    {
        return GetLabelsPageThisMessageMap();
    }

    internal static unsafe int InitializeLabelsPage(GOptionsLabelsPage* page)
    {
        // The base dialog setup runs first so the dialog items exist before the samples are
        // subclassed to them.
        InitializeDialogBase((CDialog*)page);

        // Each sample control is paired with one stored format: 368 with 836, 568 with 904, 168
        // with 768. The Apply methods below reuse the same pairs, so changing one offset means
        // changing it in both places.
        WindowBase* firstSample = (WindowBase*)((byte*)page + 368);
        SubclassDialogItem(firstSample, 1178u, (WindowBase*)page);
        SetSampleFormat((GLabelPropertiesSample*)firstSample, (STAGELABELFORMAT*)((byte*)page + 836));

        WindowBase* secondSample = (WindowBase*)((byte*)page + 568);
        SubclassDialogItem(secondSample, 1184u, (WindowBase*)page);
        SetSampleFormat((GLabelPropertiesSample*)secondSample, (STAGELABELFORMAT*)((byte*)page + 904));

        WindowBase* thirdSample = (WindowBase*)((byte*)page + 168);
        SubclassDialogItem(thirdSample, 1181u, (WindowBase*)page);
        SetSampleFormat((GLabelPropertiesSample*)thirdSample, (STAGELABELFORMAT*)((byte*)page + 768));

        RefreshFirstLabelFormat(page);
        RefreshSecondLabelFormat(page);
        RefreshThirdLabelFormat(page);
        // Returns 1 after all three samples and their formats are set up.
        return 1;
    }

    internal static unsafe void ApplyFirstLabelFormat(GOptionsLabelsPage* page)
    {
        // The user edits the stored format in place; the sample then shows the edited format and
        // the related display is refreshed.
        STAGELABELFORMAT* format = (STAGELABELFORMAT*)((byte*)page + 836);
        EditLabelFormat(page, format);
        SetSampleFormat((GLabelPropertiesSample*)((byte*)page + 368), format);
        RefreshFirstLabelFormat(page);
    }

    internal static unsafe void ApplySecondLabelFormat(GOptionsLabelsPage* page)
    {
        STAGELABELFORMAT* format = (STAGELABELFORMAT*)((byte*)page + 904);
        EditLabelFormat(page, format);
        SetSampleFormat((GLabelPropertiesSample*)((byte*)page + 568), format);
        RefreshSecondLabelFormat(page);
    }

    internal static unsafe void ApplyThirdLabelFormat(GOptionsLabelsPage* page)
    {
        STAGELABELFORMAT* format = (STAGELABELFORMAT*)((byte*)page + 768);
        EditLabelFormat(page, format);
        SetSampleFormat((GLabelPropertiesSample*)((byte*)page + 168), format);
        RefreshThirdLabelFormat(page);
    }

    internal static unsafe void ActivateNumbersPage(GOptionsNumbersPage* page)
    {
        SetPageModified((CPropertyPage*)page, 1);
    }

    internal static unsafe void ActivateUnitsPage(GOptionsUnitsPage* page)
    {
        SetPageModified((CPropertyPage*)page, 1);
    }

    internal static unsafe void DestroyParameterValueCombo(GParameterGrid.GParameterValueCombo* combo)
    {
        DestroyComboTarget((GComboTgt*)combo);
    }

    internal static unsafe MessageMap* GetParameterGridMessageMap(GParameterGrid* grid)
    {
        return GetParameterGridThisMessageMap();
    }

    internal static unsafe GParameterValues* GetParameterValues(GParameterGrid* grid)
    {
        // Returns the address of the values stored inside the grid at offset 812, not a copy.
        return (GParameterValues*)((byte*)grid + 812);
    }

    internal static unsafe void DestroyParameterNameStatic(GParameterGrid.GParameterGridNameStatic* label)
    {
        DestroyStaticTextTarget((GStaticTextTgt*)label);
    }

    internal static unsafe void DestroyParameterValueStatic(GParameterGrid.GParameterGridValueStatic* label)
    {
        DestroyStaticTextTarget((GStaticTextTgt*)label);
    }

    internal static unsafe MessageMap* GetLegendGridMessageMap(GLegendParameterGrid* grid)
    {
        return GetLegendGridThisMessageMap();
    }

    internal static unsafe void InitializeLegendParameterGrid(GLegendParameterGrid* grid)
    {
        InitializeParameterGrid((GParameterGrid*)grid);
        // After the base grid is set up, the two columns whose indexes are stored at 792 and 796
        // are set to width 115.
        SetColumnWidth((GGridControl*)grid, *(int*)((byte*)grid + 792), 115);
        SetColumnWidth((GGridControl*)grid, *(int*)((byte*)grid + 796), 115);
    }

    internal static unsafe bool ValidateLegendParameterGrid(GLegendParameterGrid* grid)
    {
        // The base validation result is not used; this always reports success.
        ValidateParameterGrid((GParameterGrid*)grid);
        return true;
    }

    internal static unsafe void DestroyLegendNameButton(GLegendParameterGrid.GParameterGridNameButton* button)
    {
        DestroyButtonTarget((GButtonTgt*)button);
    }

    internal static unsafe MessageMap* GetMathsLegendMessageMap(GMathsLegendParameterGrid* grid)
    {
        return GetMathsLegendThisMessageMap();
    }

    internal static unsafe void DestroyMathsLimitStatic(GMathsLegendParameterGrid.GParameterGridLimitStatic* label)
    {
        DestroyStaticTextTarget((GStaticTextTgt*)label);
    }

    internal static unsafe GNamedParameterValue** GetNamedValuePosition(NamedValueList* list, __POSITION* position)
    {
        // A list position is a node address, and the stored element begins 8 bytes into the node;
        // the next helper uses the same layout.
        return (GNamedParameterValue**)((byte*)position + 8);
    }

    internal static unsafe GSeriesConstraint* GetSeriesConstraintPosition(SeriesConstraintList* list, __POSITION* position)
    {
        return (GSeriesConstraint*)((byte*)position + 8);
    }

    internal static unsafe void LoadPictureFromSafeArray(GPictureStatic* picture, tagSAFEARRAY* psa, int width, int height)
    {
        // The box at offset 116 must already hold an allocated GCHandle, because SetHandleTarget
        // only changes its target.
        GcHandleBox* imageBox = (GcHandleBox*)((byte*)picture + 116);
        // With no array the image is cleared and the method returns early, so the stored width and
        // height stay unchanged.
        if (psa == null)
        {
            SetHandleTarget(imageBox, null);
            return;
        }

        // Reads the byte length from offset 16 of the array descriptor and copies that many bytes
        // from the data address at offset 12 into managed memory.
        uint size = (uint)*(int*)((byte*)psa + 16);
        byte[] data = new byte[(int)size];
        Marshal.Copy(new IntPtr(*(int*)((byte*)psa + 12)), data, 0, (int)size);

        MemoryStream stream = null;
        try
        {
            try
            {
                stream = new MemoryStream(data);
                Image image = Image.FromStream(stream);
                // Setting stream to null once the image exists keeps the finally block from
                // closing a stream the image still uses.
                stream = null;
                SetHandleTarget(imageBox, image);
            }
            catch (Exception)
            {
                // Any decoding failure leaves the picture without an image instead of passing the
                // exception on; width and height are still stored below.
                SetHandleTarget(imageBox, null);
            }
        }
        finally
        {
            if (stream != null)
            {
                // The stream is closed only when no image was built: an image keeps reading
                // its stream for as long as it lives.
                stream.Close();
            }
        }

        *(int*)((byte*)picture + 120) = width;
        *(int*)((byte*)picture + 124) = height;
    }

    internal static unsafe MessageMap* GetPictureMessageMap(GPictureStatic* picture)
    {
        return GetPictureThisMessageMap();
    }

    internal static unsafe GcHandleBox* CreateHandleFromImage(GcHandleBox* box, Image image)
    {
        // Allocates a normal GCHandle so the image stays alive while only the native box refers to
        // it; FreeGcHandle must be called later to release it.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(image));
        *(void**)box = handle.ToPointer();
        return box;
    }

    internal static unsafe GcHandleBox* CopyGcHandle(GcHandleBox* box, GcHandleBox* other)
    {
        // A new handle is allocated to the same image, so each box owns its own handle and freeing
        // one leaves the other valid.
        GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(void**)other));
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target));
        *(void**)box = handle.ToPointer();
        return box;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandle(GcHandleBox* box)
    {
        // Frees the handle and clears the box; calling this a second time would try to rebuild a
        // handle from zero, which GCHandle rejects.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)box));
        handle.Free();
        *(void**)box = null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe GcHandleBox* SetHandleTarget(GcHandleBox* box, Image image)
    {
        // Retargets the existing handle instead of allocating a new one; a null image lets the
        // previous image be collected.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)box));
        handle.Target = image;
        return box;
    }

    [SecuritySafeCritical]
    internal static unsafe Image GetHandleTarget(GcHandleBox* box)
    {
        // Returns null when the handle currently has no target.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)box));
        return (Image)handle.Target;
    }

    internal static unsafe HDC__* GetDeviceContextHandle(DeviceContext* dc)
    {
        // A null wrapper gives a null handle; otherwise the handle is read from offset 4.
        if (dc == null)
        {
            return null;
        }

        return *(HDC__**)((byte*)dc + 4);
    }

    internal static unsafe MessageMap* GetProjectSettingMessageMap(GProjectSettingSheet* sheet)
    {
        return GetProjectSettingThisMessageMap();
    }

    internal static unsafe void RefreshTabListBox(GProjectTabListBox* list)
    {
        ResetTabListContent(list);
        InvalidateWindow((WindowBase*)list);
    }

    internal static unsafe void ResetTabListContent(GProjectTabListBox* list)
    {
        SendMessageA(WindowHandleOf(list), 0x1009u, 0u, 0);
    }

    internal static unsafe void SetTabListTabStops(GProjectTabListBox* list)
    {
        // The column message is sent with wParam 0 and lParam 65535; OnTabListSize sends it again
        // after each resize.
        SendMessageA(WindowHandleOf(list), 0x101Eu, 0u, 65535);
    }

    internal static unsafe MessageMap* GetTabListMessageMap(GProjectTabListBox* list)
    {
        return GetTabListThisMessageMap();
    }

    internal static unsafe int OnTabListEraseBackground(GProjectTabListBox* list, uint wParam, int lParam)
    {
        // Returning 0 leaves the background unerased here.
        return 0;
    }

    internal static unsafe void OnTabListKeyDown(GProjectTabListBox* list, uint nChar, uint nRepCnt, uint nFlags)
    {
        // Key code 13 opens the selected item and is not passed to the default procedure; every
        // other key is.
        if (nChar == 13u)
        {
            OpenSelectedTabListItem(list);
        }
        else
        {
            CallDefaultWindowProc((WindowBase*)list);
        }
    }

    internal static unsafe void InvalidateTabList(GProjectTabListBox* list)
    {
        InvalidateRect(WindowHandleOf(list), null, 1);
    }

    internal static unsafe void RebuildTabList(GProjectTabListBox* list)
    {
        BuildTabList(list);
    }

    internal static unsafe GStageContext* GetSelectedTabListItem(GProjectTabListBox* list)
    {
        // The search starts at uint.MaxValue, before the first item, with flag 2; a result of
        // uint.MaxValue means no item matched, so null is returned.
        uint selected = (uint)SendMessageA(WindowHandleOf(list), 0x100Cu, uint.MaxValue, 2);
        SendMessageA(WindowHandleOf(list), 0x100Cu, selected, 2);
        if (selected != uint.MaxValue)
        {
            return (GStageContext*)GetListItemData((CListCtrl*)list, (int)selected);
        }

        return null;
    }

    internal static unsafe void OnTabListLButtonDown(GProjectTabListBox* list, uint nFlags, CPoint point)
    {
        CallDefaultWindowProc((WindowBase*)list);
    }

    internal static unsafe void SetTabListProject(GProjectTabListBox* list, GProject* pProject)
    {
        *(GProject**)((byte*)list + 116) = pProject;
    }

    internal static unsafe void OnTabListSize(GProjectTabListBox* list, uint nType, int cx, int cy)
    {
        CallDefaultWindowProc((WindowBase*)list);
        // The default size handling runs first, then the column setting is applied again for the
        // new size.
        SetTabListTabStops(list);
    }

    internal static unsafe int SetMenuDefaultItemIndex(CMenu* menu, uint uItem, int fByPos)
    {
        return SetMenuDefaultItem(*(HMENU__**)((byte*)menu + 4), uItem, (uint)fByPos);
    }

    internal static unsafe void OnTabListKeyDownForward(WindowBase* window, uint nChar, uint nRepCnt, uint nFlags)
    {
        CallDefaultWindowProc(window);
    }

    internal static unsafe bool IsNullOverlayImageHandle(CComCtlWrapper.ImageList_SetOverlayImage_Type* function)
    {
        return *(int*)function == 0;
    }

    internal static unsafe MessageMap* GetProjectToolbarMessageMap(GProjectToolbar* toolbar)
    {
        return GetProjectToolbarThisMessageMap();
    }

    internal static unsafe void RefreshProjectToolbar(GProjectToolbar* toolbar)
    {
        ClearNodeChain((RecordList*)((byte*)toolbar + 352));
        // The record chain at offset 352 is cleared before the message is sent to the handle
        // stored at offset 268.
        SendMessageA(*(HWND__**)((byte*)toolbar + 268), 0x14Bu, 0u, 0);
    }

    internal static unsafe MessageMap* GetNearComboMessageMap(GNearCombo* combo)
    {
        return GetNearComboThisMessageMap();
    }

    internal static unsafe int PopUpNearCombo(GNearCombo* combo)
    {
        // The combo is prepared, shown, dropped down and painted before the modal loop starts, so
        // it is on screen while the loop runs.
        PrepareNearCombo(combo);
        ShowWindowState((WindowBase*)combo, 5);
        SendMessageA(WindowHandleOf(combo), 0x14Fu, 1u, 0);
        UpdateWindowNow((WindowBase*)combo);
        int result = RunModalLoop((WindowBase*)combo, 0u);
        // The combo is hidden again after the loop ends, whatever result the loop returned.
        ShowWindowState((WindowBase*)combo, 0);
        return result;
    }

    internal static unsafe int SetComboItemHeight(CComboBox* combo, int nIndex, uint cyItemHeight)
    {
        // The height is cut to 16 bits: 70000 becomes 4464.
        return SendMessageA(WindowHandleOf(combo), 0x153u, (uint)nIndex, (ushort)cyItemHeight);
    }

    internal static unsafe int LoadToolBarResource(CToolBar* toolBar, uint nIDResource)
    {
        // The numeric ID is passed as a resource-name pointer whose value is the ID's low 16 bits.
        return LoadToolBarResource(toolBar, (sbyte*)(ushort)nIDResource);
    }

    internal static unsafe uint GetToolBarExtendedStyle(CToolBarCtrl* toolBar)
    {
        return (uint)SendMessageA(WindowHandleOf(toolBar), 0x455u, 0u, 0);
    }

    internal static unsafe uint SetToolBarExtendedStyle(CToolBarCtrl* toolBar, uint dwExStyle)
    {
        return (uint)SendMessageA(WindowHandleOf(toolBar), 0x454u, 0u, (int)dwExStyle);
    }

    internal static unsafe MessageMap* GetGraphViewMessageMap(GPropertyGridGraphView* view)
    {
        return GetGraphViewThisMessageMap();
    }

    internal static unsafe int OnGraphViewMouseActivate(GPropertyGridGraphView* view, WindowBase* pDesktopWnd, uint nHitTest, uint message)
    {
        return CallDefaultWindowProc((WindowBase*)view);
    }

    internal static unsafe MessageMap* GetMathsGraphMessageMap(GPropertyMathsGraphView* view)
    {
        return GetMathsGraphThisMessageMap();
    }

    internal static unsafe int OnMathsGraphMouseActivate(GPropertyMathsGraphView* view, WindowBase* pDesktopWnd, uint nHitTest, uint message)
    {
        // Unlike the graph view, which uses the default procedure, this view returns a fixed 3.
        return 3;
    }

    internal static unsafe CFont* GetFontObject(GPropViewFonts* fonts)
    {
        return (CFont*)((byte*)fonts + 12);
    }

    internal static unsafe CObject* CreatePropertyView()
    {
        // 612 bytes are allocated and the view is constructed in place; a null allocation returns
        // null.
        GPropertyView* memory = (GPropertyView*)@new(612u);
        try
        {
            return memory != null ? (CObject*)ConstructPropertyView(memory) : null;
        }
        catch
        {
            // If the constructor throws, the raw memory is released and the exception is thrown
            // again, so nothing leaks.
            FreeMemory((void*)memory);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetPropertyViewRuntimeClass()
    {
        return GetPropertyViewClassInfo();
    }

    internal static unsafe void CopyRecordToView(GPropertyView* view, GRecord* record)
    {
        // Only the three words at offsets 4, 8 and 12 are copied into the view's record at 536;
        // the first word is left as it is.
        byte* viewRecord = (byte*)view + 536;
        *(int*)(viewRecord + 4) = *(int*)((byte*)record + 4);
        *(int*)(viewRecord + 8) = *(int*)((byte*)record + 8);
        *(int*)(viewRecord + 12) = *(int*)((byte*)record + 12);
        // The scroll collection inside the view is reset once the new record is in place.
        ResetScrollCollection((GCtrlScrollView*)((byte*)view + 124));
    }

    internal static unsafe GRecord* GetViewRecord(GPropertyView* view, GRecord* result)
    {
        // The record is copied into the caller's result, which is then returned.
        CopyRecord(result, (GRecord*)((byte*)view + 536));
        return result;
    }

    internal static unsafe bool AddHeadingElement(GPropertyView* view, ATL.ChangeInfo* label, ATL.ChangeInfo* popupNotes, ATL.ChangeInfo* notesUrl)
    {
        // The heading is built in 36 freshly allocated bytes; if its constructor throws, the
        // memory is freed and the exception passed on. Otherwise it joins the element list at
        // offset 552.
        GPropHeadingProperty* memory = (GPropHeadingProperty*)@new(36u);
        GPropHeadingProperty* heading;
        try
        {
            heading = memory != null ? ConstructHeadingProperty(memory, view, label, popupNotes, notesUrl) : null;
        }
        catch
        {
            FreeMemory((void*)memory);
            throw;
        }

        AddViewElement((ViewElementList*)((byte*)view + 552), (GPropViewElement*)heading);
        return true;
    }

    internal static unsafe bool AddHyperlinkElement(GPropertyView* view, GHyperlinkProperty* pProperty, bool isMeta)
    {
        // When the word at offset 596 is zero, the hyperlink is always added; otherwise an empty
        // one is skipped and false is returned.
        if (*(int*)((byte*)view + 596) == 0 || !IsHyperlinkEmpty(pProperty))
        {
            GPropHyperlinkProperty* memory = (GPropHyperlinkProperty*)@new(36u);
            GPropHyperlinkProperty* hyperlink;
            try
            {
                hyperlink = memory != null ? ConstructHyperlinkProperty(memory, view, pProperty, isMeta) : null;
            }
            catch
            {
                FreeMemory((void*)memory);
                throw;
            }

            AddViewElement((ViewElementList*)((byte*)view + 552), (GPropViewElement*)hyperlink);
            return true;
        }

        return false;
    }

    internal static unsafe MessageMap* GetPropertyViewMessageMap(GPropertyView* view)
    {
        return GetPropertyViewThisMessageMap();
    }

    internal static unsafe int OnPropertyViewNoOp(GPropertyView* view, uint wParam, int lParam)
    {
        return 0;
    }

    internal static unsafe void HandleRecordDisplayed(GPropertyView* view, NRecordDisplayed* notification)
    {
        // The notification is answered when its record (offset 8) equals the view's record at 144
        // or the byte at 216 is set. The object written into it starts 392 bytes before view.
        if (RecordsEqual((GRecord*)((byte*)notification + 8), (GRecord*)((byte*)view + 144)) || *((byte*)view + 216) != 0)
        {
            *(int*)((byte*)notification + 4) = (int)((byte*)view - 392);
        }
    }

    internal static unsafe void HandleRecordChanged(GPropertyView* view, NRecordChanged* notification)
    {
        // Only a change to the record at offset 140 rebuilds the elements, and the object rebuilt
        // starts 396 bytes before view.
        if (RecordsEqual((GRecord*)((byte*)notification + 4), (GRecord*)((byte*)view + 140)))
        {
            GPropertyView* owner = (GPropertyView*)((byte*)view - 396);
            ClearViewElements(owner);
            BuildViewElements(owner);
        }
    }

    internal static unsafe void HandleDatabaseOpened(GPropertyView* view, NDatabaseOpened* notification)
    {
        // The message goes to the parent frame of the object starting 404 bytes before view.
        SendMessageA(WindowHandleOf(GetParentFrameWindow((WindowBase*)((byte*)view - 404))), 0x10u, 0u, 0);
    }

    internal static unsafe void HandleProjectOpened(GPropertyView* view, NProjectOpened* notification)
    {
        // Any opened project clears and rebuilds the elements, with no record check; the object
        // used starts 400 bytes before view.
        GPropertyView* owner = (GPropertyView*)((byte*)view - 400);
        ClearViewElements(owner);
        BuildViewElements(owner);
    }

    internal static unsafe void HandleUnitCurrencyChanged(GPropertyView* view, NUnitCurrencyChanged* notification)
    {
        // A currency change clears and rebuilds the elements of the object that starts 408 bytes
        // before view.
        GPropertyView* owner = (GPropertyView*)((byte*)view - 408);
        ClearViewElements(owner);
        BuildViewElements(owner);
    }
}
