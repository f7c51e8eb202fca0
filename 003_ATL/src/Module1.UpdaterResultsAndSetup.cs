// Module1
using System.Runtime.InteropServices;
using ATL;

internal partial class Module1
{
    /// <summary>
    /// Fills a tree-view item (TVITEMA layout: mask at 0, state at 8, stateMask at 12, pszText at
    /// 16, cchTextMax at 20, images at 24 and 28, lParam at 36) from a record. The text is always
    /// copied. Images and overlay are filled only when the control asked for an image (TVIF_IMAGE,
    /// bit 2 of the mask). The three record-tree item handlers below call this first and then add
    /// their own state image.
    /// </summary>
    internal static unsafe void FillTreeItemDisplay(GUpdaterRecordTreeImpl* tree, tagTVITEMA* tvItem, GExternalRecordInfo* Data)
    {
        byte* item = (byte*)tvItem;
        byte* info = (byte*)Data;
        // lstrcpynA copies at most cchTextMax characters including the terminator, so a long
        // record name is cut off to fit the control's buffer rather than overrunning it.
        lstrcpynA(*(sbyte**)(item + 16), acyw((ConstStringBuffer*)Data), *(int*)(item + 20));
        if ((*(int*)item & 2) != 0)
        {
            // Bit 0x20 of the item state is TVIS_EXPANDED; the image chooser gets it so an open
            // node can get a different picture from a closed one.
            bool expanded = ((*(int*)(item + 8) >> 5) & 1) != 0;
            // The record fields at offsets 12, 16 and 17 choose the image. The same index goes to
            // both the normal and the selected image, so selecting an item does not change its
            // picture.
            int image = aded(*(int*)(info + 12), info[16] != 0, info[17] != 0, false, false, expanded, false, 0u);
            *(int*)(item + 24) = image;
            *(int*)(item + 28) = image;
            *(int*)item |= 8;
            *(int*)(item + 12) |= 0x0F00;
            // The overlay index is placed in bits 8 to 11 (TVIS_OVERLAYMASK). For example, overlay
            // 2 becomes 0x200 after the other state bits in that range are cleared. TVIF_STATE and
            // the 0x0F00 stateMask bit are set above so the control reads it.
            int overlay = adee(info[16] != 0, info[17] != 0, false, false);
            *(int*)(item + 8) = (*(int*)(item + 8) & ~0x0F00) | (overlay << 8);
        }
    }

    /// <summary>
    /// Picks the state image (bits 12 to 15 of the item state, for example 4 becomes 0x4000) for
    /// the update tree. It uses 0 when the record's int at offset 8 is zero. When the flag at
    /// offset 28 is set, it uses 2 or 4 depending on the value acdx reports for the item's
    /// position. Otherwise it uses 1.
    /// </summary>
    internal static unsafe void ApplyRecordTreeItemState(GUpdaterRecordTreeUpdateImpl* tree, tagTVITEMA* tvItem, GExternalRecordInfo* Data)
    {
        // The shared fill must run first; the state image written afterwards is merged into the
        // state word it leaves, and the previous state-image bits are masked out.
        FillTreeItemDisplay((GUpdaterRecordTreeImpl*)tree, tvItem, Data);
        byte* item = (byte*)tvItem;
        byte* info = (byte*)Data;
        int stateImage = 0;
        if (*(int*)(info + 8) != 0)
        {
            if (info[28] != 0)
            {
                // lParam at item offset 36 holds the item's __POSITION, which is how the tree item
                // is tied back to its node for the acdx query.
                uint childState = acdx((GUpdaterRecordTreeImpl*)tree, *(__POSITION**)(item + 36));
                // acdx results 0 and 3 both map to image 2; any other result, such as 1 or 2, maps
                // to 4.
                stateImage = (childState == 0u || childState == 3u) ? 2 : 4;
            }
            else
            {
                stateImage = 1;
            }
        }
        *(int*)item |= 8;
        *(int*)(item + 12) |= 0xF000;
        *(int*)(item + 8) = (*(int*)(item + 8) & ~0xF000) | (stateImage << 12);
    }

    /// <summary>
    /// Overrides the text colour only when it is not COLOR_HIGHLIGHTTEXT (system colour 14). This
    /// leaves a highlighted row readable. Records whose byte at offset 30 is zero are drawn with
    /// COLORREF 0xFF0000, which is blue because COLORREF stores blue in its high byte.
    /// </summary>
    internal static unsafe void SetRecordTextColor(GUpdaterRecordTreeUpdateImpl* tree, uint* clrText, uint* clrTextBk, GExternalRecordInfo* Data)
    {
        if (*clrText != GetSysColor(14) && ((byte*)Data)[30] == 0)
        {
            *clrText = 0xFF0000u;
        }
    }

    /// <summary>
    /// Flips the flag at offset 28 of records whose byte at offset 29 is set, and returns true to
    /// report the click was handled. Records without that byte are left alone and false is
    /// returned. Switching the flag on also calls acdv(true) after acdw(true). Switching it off
    /// only calls acdw(false).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ToggleRecordExpansion(GUpdaterRecordTreeUpdateImpl* tree, __POSITION* pos, GExternalRecordInfo* Data)
    {
        byte* info = (byte*)Data;
        if (info[29] != 0)
        {
            if (info[28] != 0)
            {
                info[28] = 0;
                acdw((GUpdaterRecordTreeImpl*)tree, pos, false);
            }
            else
            {
                info[28] = 1;
                acdw((GUpdaterRecordTreeImpl*)tree, pos, true);
                acdv((GUpdaterRecordTreeImpl*)tree, pos, true);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same pattern as the update-tree state image, but both branches consult acdx. With the
    /// offset-28 flag set, results 0 or 3 give image 2, else 4. With it clear, results 2 or 3 give
    /// image 3, else 1. Records whose int at offset 8 is zero get image 0.
    /// </summary>
    internal static unsafe void ApplyDeleteTreeItemState(GUpdaterRecordTreeDeleteImpl* tree, tagTVITEMA* tvItem, GExternalRecordInfo* Data)
    {
        FillTreeItemDisplay((GUpdaterRecordTreeImpl*)tree, tvItem, Data);
        byte* item = (byte*)tvItem;
        byte* info = (byte*)Data;
        int stateImage = 0;
        if (*(int*)(info + 8) != 0)
        {
            if (info[28] != 0)
            {
                uint childState = acdx((GUpdaterRecordTreeImpl*)tree, *(__POSITION**)(item + 36));
                stateImage = (childState == 0u || childState == 3u) ? 2 : 4;
            }
            else
            {
                uint childState = acdx((GUpdaterRecordTreeImpl*)tree, *(__POSITION**)(item + 36));
                stateImage = (childState == 2u || childState == 3u) ? 3 : 1;
            }
        }
        *(int*)item |= 8;
        *(int*)(item + 12) |= 0xF000;
        *(int*)(item + 8) = (*(int*)(item + 8) & ~0xF000) | (stateImage << 12);
    }

    /// <summary>
    /// Same guard as the update tree on the highlight colour, but this one tests the byte at offset
    /// 29. Matching records are drawn in COLOR_GRAYTEXT (system colour 17) rather than a fixed
    /// colour.
    /// </summary>
    internal static unsafe void SetDeleteTextColor(GUpdaterRecordTreeDeleteImpl* tree, uint* clrText, uint* clrTextBk, GExternalRecordInfo* Data)
    {
        if (*clrText != GetSysColor(14) && ((byte*)Data)[29] == 0)
        {
            *clrText = GetSysColor(17);
        }
    }

    /// <summary>
    /// Mirror of ToggleRecordExpansion for the delete tree. Here acdv(false) is called when the
    /// flag at offset 28 is switched off, and only acdw(true) when it is switched on.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ToggleDeleteTreeExpansion(GUpdaterRecordTreeDeleteImpl* tree, __POSITION* pos, GExternalRecordInfo* Data)
    {
        byte* info = (byte*)Data;
        if (info[29] != 0)
        {
            if (info[28] != 0)
            {
                info[28] = 0;
                acdw((GUpdaterRecordTreeImpl*)tree, pos, false);
                acdv((GUpdaterRecordTreeImpl*)tree, pos, false);
            }
            else
            {
                info[28] = 1;
                acdw((GUpdaterRecordTreeImpl*)tree, pos, true);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// The flag is stored at offset 8 of the tree, the same byte ShouldShowResultItem reads to
    /// filter rows. It is written before the source is attached.
    /// </summary>
    internal static unsafe void InitResultTree(GUpdaterRecordTreeResultImpl* tree, GExternalRecordTree* pTree, [MarshalAs(UnmanagedType.U1)] bool ShowFailedOnly)
    {
        *(bool*)((byte*)tree + 8) = ShowFailedOnly;
        SetRecordTreeSource((GUpdaterRecordTreeImpl*)tree, pTree);
    }

    /// <summary>
    /// State image for the result tree. Records with a zero int at offset 8 get 0. With the
    /// offset-28 flag clear, byte 57 decides: clear gives 3, set gives 0. With it set and byte 56
    /// set, byte 57 set gives 1, else 3. With the flag set and byte 56 clear, the image is 2.
    /// </summary>
    internal static unsafe void ApplyResultTreeItemState(GUpdaterRecordTreeResultImpl* tree, tagTVITEMA* tvItem, GExternalRecordInfo* Data)
    {
        FillTreeItemDisplay((GUpdaterRecordTreeImpl*)tree, tvItem, Data);
        byte* item = (byte*)tvItem;
        byte* info = (byte*)Data;
        int stateImage = 0;
        if (*(int*)(info + 8) != 0)
        {
            if (info[28] == 0)
            {
                stateImage = info[57] == 0 ? 3 : 0;
            }
            else if (info[56] != 0)
            {
                stateImage = info[57] != 0 ? 1 : 3;
            }
            else
            {
                stateImage = 2;
            }
        }
        *(int*)item |= 8;
        *(int*)(item + 12) |= 0xF000;
        *(int*)(item + 8) = (*(int*)(item + 8) & ~0xF000) | (stateImage << 12);
    }

    /// <summary>
    /// The record is read from offset 16 of the list node, not passed in. Records with the
    /// offset-28 flag clear are hidden when acdx reports 0 or 1 for the node. The filter flag
    /// stored by InitResultTree then hides records whose offset-8 int, byte 56 and byte 57 are all
    /// nonzero. Every other case is shown.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ShouldShowResultItem(GUpdaterRecordTreeResultImpl* tree, __POSITION* pos)
    {
        byte* info = *(byte**)((byte*)pos + 16);
        if (info[28] == 0)
        {
            uint childState = acdx((GUpdaterRecordTreeImpl*)tree, pos);
            if (childState == 0u || childState == 1u)
            {
                return false;
            }
        }
        if (((byte*)tree)[8] != 0)
        {
            if (*(int*)(info + 8) != 0 && info[56] != 0 && info[57] != 0)
            {
                return false;
            }
            return true;
        }
        return true;
    }

    /// <summary>
    /// Leaves both colours as the control set them.
    /// </summary>
    internal static unsafe void ResultTextColorNoop(GUpdaterRecordTreeResultImpl* tree, uint* clrText, uint* clrTextBk, GExternalRecordInfo* Data)
    {
    }

    internal static unsafe void ItemSinkTextColorNoop(ItemSink* sink, uint* clrText, uint* clrTextBk, GExternalRecordInfo* Data)
    {
    }

    /// <summary>
    /// Always returns false, so clicks on sink items are never reported as handled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverSelectSinkItem(ItemSink* sink, __POSITION* pos, GExternalRecordInfo* Data)
    {
        return false;
    }

    /// <summary>
    /// Checks the two 32-bit values at offsets 0 and 4. A zero value counts as valid. A nonzero one
    /// must pass sld(value, 0), and the first failure returns false without testing the second.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreUpdateTreeHandlesValid(UpdateTreeStruct* handles)
    {
        uint first = *(uint*)handles;
        if (first != 0u && !sld(first, 0))
        {
            return false;
        }
        uint second = *(uint*)((byte*)handles + 4);
        if (second != 0u && !sld(second, 0))
        {
            return false;
        }
        return true;
    }

    internal static unsafe void DestroyDataResult(GUpdaterDataResult* result)
    {
        aceq((GUpdaterResult*)result);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDataResultItems(GUpdaterDataResult* result)
    {
        // Delegates to acen on the data structure held at offset 8 of the result.
        return acen(*(UpdateDataStruct**)((byte*)result + 8));
    }

    /// <summary>
    /// The command code at offset 4 decides which pages are added. Command 0 adds three list pages,
    /// created with ids 222, 223 and 224. Command 1 adds only the page with id 223. Any other
    /// command adds nothing. Each page is allocated at 392 bytes, constructed by accc, bound to one
    /// map by acci, and then handed to the sheet with adgk.
    /// </summary>
    internal static unsafe void AddResultPages(GUpdaterDataResult* result, CPropertySheet* pSheet, [MarshalAs(UnmanagedType.U1)] bool FailedOnly)
    {
        int command = *(int*)((byte*)result + 4);
        if (command == 0)
        {
            GUpdaterListResultsPage* firstPage = (GUpdaterListResultsPage*)@new(392u);
            firstPage = firstPage != null ? accc(firstPage, 222u) : null;
            GUpdaterListResultsPage* secondPage = (GUpdaterListResultsPage*)@new(392u);
            secondPage = secondPage != null ? accc(secondPage, 223u) : null;
            GUpdaterListResultsPage* thirdPage = (GUpdaterListResultsPage*)@new(392u);
            thirdPage = thirdPage != null ? accc(thirdPage, 224u) : null;
            // The three maps sit at offsets 0, 28 and 56 of the data block. The second page is
            // bound to offset 56 and the third to offset 28, so page order does not follow map
            // order.
            byte* data = *(byte**)((byte*)result + 8);
            acci(firstPage, (AssocMap*)data, FailedOnly);
            acci(secondPage, (AssocMap*)(data + 56), FailedOnly);
            acci(thirdPage, (AssocMap*)(data + 28), FailedOnly);
            adgk(pSheet, (CPropertyPage*)firstPage);
            adgk(pSheet, (CPropertyPage*)secondPage);
            adgk(pSheet, (CPropertyPage*)thirdPage);
        }
        else if (command == 1)
        {
            GUpdaterListResultsPage* page = (GUpdaterListResultsPage*)@new(392u);
            page = page != null ? accc(page, 223u) : null;
            byte* data = *(byte**)((byte*)result + 8);
            // This is the same map (offset 56) and page id as the second page of command 0.
            acci(page, (AssocMap*)(data + 56), FailedOnly);
            adgk(pSheet, (CPropertyPage*)page);
        }
    }

    internal static unsafe void ReleaseTreeResult(GUpdaterTreeResult* result)
    {
        aceq((GUpdaterResult*)result);
    }

    /// <summary>
    /// Performs the same two-value check as AreUpdateTreeHandlesValid, but on the structure pointed
    /// to from offset 8 of the tree result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTreeResultValid(GUpdaterTreeResult* result)
    {
        UpdateTreeStruct* handles = *(UpdateTreeStruct**)((byte*)result + 8);
        bool valid;
        uint first = *(uint*)handles;
        if (first != 0u && !sld(first, 0))
        {
            valid = false;
        }
        else
        {
            uint second = *(uint*)((byte*)handles + 4);
            valid = !(second != 0u && !sld(second, 0));
        }
        return valid;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReportResultComplete(GUpdaterReportResult* report)
    {
        // Looks up key 1 in the report's map at offset 8 and reads the entry it points to. The
        // report is incomplete only when byte 8 of that entry is set and byte 36 is clear; every
        // other combination counts as complete.
        byte* item = *(byte**)srr((AssocMap*)((byte*)report + 8), 1);
        if (item[8] != 0 && item[36] == 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Builds a single list page with id 229 over the report's own map at offset 8. Unlike
    /// AddResultPages, there is no command switch.
    /// </summary>
    internal static unsafe void AddReportResultPage(GUpdaterReportResult* report, CPropertySheet* pSheet, [MarshalAs(UnmanagedType.U1)] bool FailedOnly)
    {
        GUpdaterListResultsPage* page = (GUpdaterListResultsPage*)@new(392u);
        page = page != null ? accc(page, 229u) : null;
        acci(page, (AssocMap*)((byte*)report + 8), FailedOnly);
        adgk(pSheet, (CPropertyPage*)page);
    }

    internal static unsafe GExternalUpdateCommand* GetUpdateCommand(GUpdaterWizard* wizard)
    {
        // Returns the address of a structure embedded at offset 15676 inside the wizard object, so
        // writes through it change the wizard itself.
        return (GExternalUpdateCommand*)((byte*)wizard + 15676);
    }

    internal static unsafe void ResultsPageDoDataExchange(GUpdaterResultsPage* page, CDataExchange* pDX)
    {
        // Control 1473 is bound to the tree object embedded at offset 260, and check box 1484 is
        // bound to the int at offset 392.
        DDX_Control(pDX, 1473, (CWnd*)((byte*)page + 260));
        DDX_Check(pDX, 1484, (int*)((byte*)page + 392));
    }

    internal static unsafe AFX_MSGMAP* GetResultsPageMessageMap(GUpdaterResultsPage* page)
    {
        return acfm();
    }

    internal static unsafe void SetResultsPageWizard(GUpdaterResultsPage* page, GUpdaterWizard* pWizard)
    {
        *(GUpdaterWizard**)((byte*)page + 644) = pWizard;
    }

    internal static unsafe void ResultsPageOnSetActive(GUpdaterResultsPage* page)
    {
        // adbq is called with 1 on the page window before the stored tree item at offset 824 is
        // shown through acfo.
        adbq((CWnd*)page, 1);
        acfo(page, *(_TREEITEM**)((byte*)page + 824));
    }

    /// <summary>
    /// Walks hItem and each of its following siblings (TVM_GETNEXTITEM 4362 with TVGN_NEXT) and
    /// recurses into every item that has a child (TVGN_CHILD, code 4). Parents get state image 0
    /// and normal and selected images 1 or 0 (mask 34 is TVIF_IMAGE plus TVIF_SELECTEDIMAGE),
    /// chosen by bit 0x20 of the value aedg returns. Leaves get state image 2 and lose state bit
    /// 0x10. A null start returns at once.
    /// </summary>
    internal static unsafe void UpdateResultTreeCheckStates(GUpdaterResultsPage* page, _TREEITEM* hItem)
    {
        if (hItem != null)
        {
            GUpdaterResultsTree* tree = (GUpdaterResultsTree*)((byte*)page + 260);
            do
            {
                _TREEITEM* child = (_TREEITEM*)SendMessageA(*(HWND__**)((byte*)page + 292), 4362u, 4u, (int)hItem);
                if (child != null)
                {
                    SetTreeItemImage(tree, hItem, 0);
                    if ((aedg((CTreeCtrl*)tree, hItem, 32u) & 32u) != 0u)
                    {
                        qyp((CTreeCtrl*)tree, hItem, 34u, null, 1, 1, 0u, 0u, 0);
                    }
                    else
                    {
                        qyp((CTreeCtrl*)tree, hItem, 34u, null, 0, 0, 0u, 0u, 0);
                    }
                    UpdateResultTreeCheckStates(page, child);
                }
                else
                {
                    SetTreeItemImage(tree, hItem, 2);
                    qyp((CTreeCtrl*)tree, hItem, 8u, null, 0, 0, 0u, 16u, 0);
                }
                hItem = (_TREEITEM*)SendMessageA(*(HWND__**)((byte*)page + 292), 4362u, 1u, (int)hItem);
            } while (hItem != null);
        }
    }

    /// <summary>
    /// itemNew.hItem sits at offset 60 of NMTREEVIEW. When the newly selected item has a first
    /// child, that child is passed to acfo instead of the item itself. For example, selecting a
    /// group shows its first entry, and selecting a leaf shows the leaf.
    /// </summary>
    internal static unsafe void OnResultTreeSelChanged(GUpdaterResultsPage* page, tagNMHDR* pNMHDR, int* pResult)
    {
        _TREEITEM* selected = *(_TREEITEM**)((byte*)pNMHDR + 60);
        if (SendMessageA(*(HWND__**)((byte*)page + 292), 4362u, 4u, (int)selected) != 0)
        {
            _TREEITEM* item = *(_TREEITEM**)((byte*)pNMHDR + 60);
            _TREEITEM* child = (_TREEITEM*)SendMessageA(*(HWND__**)((byte*)page + 292), 4362u, 4u, (int)item);
            acfo(page, child);
        }
        else
        {
            acfo(page, *(_TREEITEM**)((byte*)pNMHDR + 60));
        }
        *pResult = 0;
    }

    internal static unsafe __POSITION* GetFirstDataPosition(UpdateDataList* list)
    {
        return *(__POSITION**)((byte*)list + 4);
    }

    /// <summary>
    /// Nodes store the next pointer in their first field and the element at offset 8. The cursor is
    /// advanced before the element address is returned, so the caller's position is null after the
    /// last node.
    /// </summary>
    internal static unsafe UpdateDataStruct** GetNextDataElement(UpdateDataList* list, __POSITION** rPosition)
    {
        UpdateDataList.CNode* node = (UpdateDataList.CNode*)(*rPosition);
        *rPosition = *(__POSITION**)node;
        return (UpdateDataStruct**)((byte*)node + 8);
    }

    /// <summary>
    /// Zeroes the head, tail, count and free-list fields. It then frees the block chain at offset
    /// 20 with adcg and clears that pointer, so later inserts start from a new block.
    /// </summary>
    internal static unsafe void ClearResultList(UpdateResultList* list)
    {
        byte* data = (byte*)list;
        *(int*)(data + 12) = 0;
        *(int*)(data + 16) = 0;
        *(int*)(data + 8) = 0;
        *(int*)(data + 4) = 0;
        adcg(*(CPlex**)(data + 20));
        *(int*)(data + 20) = 0;
    }

    internal static unsafe __POSITION* GetFirstResultPosition(UpdateResultList* list)
    {
        return *(__POSITION**)((byte*)list + 4);
    }

    internal static unsafe GUpdaterResult** GetNextResultElement(UpdateResultList* list, __POSITION** rPosition)
    {
        UpdateResultList.CNode* node = (UpdateResultList.CNode*)(*rPosition);
        *rPosition = *(__POSITION**)node;
        return (GUpdaterResult**)((byte*)node + 8);
    }

    /// <summary>
    /// Transfers nCount 4-byte entries in one direction decided by bit 1 of the archive mode at
    /// offset 24. When the bit is clear the archive stores and writes with aczj. When it is set the
    /// archive loads and reads with aczi. A null array is rejected only when nCount is nonzero, so
    /// (null, 0) does nothing.
    /// </summary>
    internal static unsafe void SerializeDataEntries(CArchive* ar, UpdateDataStruct** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // Chunks are capped at 536870911 entries so that chunk * 4 stays inside 32 bits.
                // For example, 536870911 * 4 = 2147483644, while one more entry would overflow.
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                aczj(ar, cursor, chunk * 4u);
                remaining -= chunk;
                cursor += chunk * 4u;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint size = chunk * 4u;
                // A short read means the stream ended early. The call raises a CArchiveException
                // with cause 3 (endOfFile). The break only matters if that call were to return.
                if (aczi(ar, cursor, size) != size)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                cursor += size;
            }
        }
    }

    /// <summary>
    /// Same as SerializeDataEntries, but for 20-byte table entries.
    /// </summary>
    internal static unsafe void SerializeTableEntries(CArchive* ar, UpdateTableStruct* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // The cap here is 107374182 entries, because 107374182 * 20 = 2147483640 is the
                // largest such size below 2^31.
                uint chunk = remaining < 107374182u ? remaining : 107374182u;
                uint size = chunk * 20u;
                aczj(ar, cursor, size);
                remaining -= chunk;
                cursor += size;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 107374182u ? remaining : 107374182u;
                uint size = chunk * 20u;
                if (aczi(ar, cursor, size) != size)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                cursor += size;
            }
        }
    }

    /// <summary>
    /// Same transfer and read check as the other two serializers, applied to arrays of result
    /// pointers. Pointer values are written or read as raw 4-byte values.
    /// </summary>
    internal static unsafe void SerializeResultEntries(CArchive* ar, GUpdaterResult** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                aczj(ar, cursor, chunk * 4u);
                remaining -= chunk;
                cursor += chunk * 4u;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint size = chunk * 4u;
                if (aczi(ar, cursor, size) != size)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                cursor += size;
            }
        }
    }

    internal static unsafe AFX_MSGMAP* GetResultsTreeMessageMap(GUpdaterResultsTree* tree)
    {
        return acgy();
    }

    /// <summary>
    /// Writes nImage into the state-image bits (mask 0xF000 = 61440) with TVIF_STATE (8). For
    /// example, 2 becomes 0x2000, and the other state bits are untouched.
    /// </summary>
    internal static unsafe void SetTreeItemImage(GUpdaterResultsTree* tree, _TREEITEM* hItem, int nImage)
    {
        qyp((CTreeCtrl*)tree, hItem, 8u, null, 0, 0, (uint)(nImage << 12), 61440u, 0);
    }

    /// <summary>
    /// Loads two image lists into the lists at offsets 116 and 124 and installs them with
    /// TVM_SETIMAGELIST (4361): the first as the normal list (0) and the second as the state list
    /// (2). The handle is read from offset 4 of each list object. adab receives the list the
    /// control returns.
    /// </summary>
    internal static unsafe void InitTreeImageLists(GUpdaterResultsTree* tree)
    {
        CImageList* normalImages = (CImageList*)((byte*)tree + 116);
        adaa(normalImages, 365u, 16, 0, 8421376u);
        _IMAGELIST* normalHandle = normalImages == null ? null : *(_IMAGELIST**)((byte*)normalImages + 4);
        adab((_IMAGELIST*)SendMessageA(*(HWND__**)((byte*)tree + 32), 4361u, 0u, (int)normalHandle));
        CImageList* stateImages = (CImageList*)((byte*)tree + 124);
        adaa(stateImages, 368u, 16, 0, 8421376u);
        _IMAGELIST* stateHandle = stateImages == null ? null : *(_IMAGELIST**)((byte*)stateImages + 4);
        adab((_IMAGELIST*)SendMessageA(*(HWND__**)((byte*)tree + 32), 4361u, 2u, (int)stateHandle));
        // Reads the indent (TVM_GETINDENT), sets it to 5 pixels (TVM_SETINDENT), and reads it
        // again; the result values are not used.
        SendMessageA(*(HWND__**)((byte*)tree + 32), 4358u, 0u, 0);
        SendMessageA(*(HWND__**)((byte*)tree + 32), 4359u, 5u, 0);
        SendMessageA(*(HWND__**)((byte*)tree + 32), 4358u, 0u, 0);
        aeiq((CWnd*)tree);
    }

    /// <summary>
    /// Chooses image 1 for both normal and selected images when the action at offset 12 of
    /// NMTREEVIEW has bit 2 (TVE_EXPAND) set, and image 0 otherwise.
    /// </summary>
    internal static unsafe void OnTreeItemClick(GUpdaterResultsTree* tree, tagNMHDR* pNMHDR, int* pResult)
    {
        _TREEITEM* item = *(_TREEITEM**)((byte*)pNMHDR + 60);
        if ((*(int*)((byte*)pNMHDR + 12) & 2) != 0)
        {
            qyp((CTreeCtrl*)tree, item, 34u, null, 1, 1, 0u, 0u, 0);
        }
        else
        {
            qyp((CTreeCtrl*)tree, item, 34u, null, 0, 0, 0u, 0u, 0);
        }
        *pResult = 0;
    }

    /// <summary>
    /// Handles only the prepaint stage (1) and the item prepaint stage (65537 = 0x10001). Items
    /// that have a parent (TVGN_PARENT, code 3) are drawn with the DC origin moved left by the
    /// current indent. Root items get the origin reset to 0. This reset is needed because the DC
    /// origin carries over from one item to the next.
    /// </summary>
    internal static unsafe void AdjustTreeScrollOffset(GUpdaterResultsTree* tree, tagNMHDR* pNMHDR, int* pResult)
    {
        uint drawStage = *(uint*)((byte*)pNMHDR + 12);
        if (drawStage == 65537u || drawStage == 1u)
        {
            // dwItemSpec at offset 36 of NMCUSTOMDRAW is the tree item handle; hdc is at offset
            // 16.
            _TREEITEM* item = *(_TREEITEM**)((byte*)pNMHDR + 36);
            if (SendMessageA(*(HWND__**)((byte*)tree + 32), 4362u, 3u, (int)item) != 0)
            {
                int indent = SendMessageA(*(HWND__**)((byte*)tree + 32), 4358u, 0u, 0);
                SetViewportOrgEx(*(HDC__**)((byte*)pNMHDR + 16), -indent, 0, null);
            }
            else
            {
                SetViewportOrgEx(*(HDC__**)((byte*)pNMHDR + 16), 0, 0, null);
            }
            *pResult = 32;
        }
    }

    internal static unsafe void SetTreeIndent(CTreeCtrl* treeCtrl, uint nIndent)
    {
        SendMessageA(*(HWND__**)((byte*)treeCtrl + 32), 4359u, nIndent, 0);
    }

    internal static unsafe uint GetTreeIndent(CTreeCtrl* treeCtrl)
    {
        return (uint)SendMessageA(*(HWND__**)((byte*)treeCtrl + 32), 4358u, 0u, 0);
    }

    internal static unsafe CObject* CreateSelectDBPage()
    {
        // The page is allocated at 192 bytes and constructed with achk. The object is returned as
        // CObject*, so the runtime class and the dynamic-creation path can use it.
        GUpdaterSelectDBPage* page = (GUpdaterSelectDBPage*)@new(192u);
        return (CObject*)(page != null ? achk(page) : null);
    }

    internal static unsafe CRuntimeClass* GetSelectDBPageRuntimeClass()
    {
        return adji();
    }

    internal static unsafe void SelectDBPageDoDataExchange(GUpdaterSelectDBPage* page, CDataExchange* pDX)
    {
        // Radio group 1470 is stored as a zero-based index in the int at offset 168. Text fields
        // 1469 and 6032 go to the strings at offsets 172 and 176. Check box 1505 goes to the int
        // at offset 184.
        DDX_Radio(pDX, 1470, (int*)((byte*)page + 168));
        DDX_Text(pDX, 1469, (NativeStringBuffer*)((byte*)page + 172));
        DDX_Text(pDX, 6032, (NativeStringBuffer*)((byte*)page + 176));
        DDX_Check(pDX, 1505, (int*)((byte*)page + 184));
    }

    internal static unsafe AFX_MSGMAP* GetSelectDBPageMessageMap(GUpdaterSelectDBPage* page)
    {
        return achp();
    }

    internal static unsafe void SetSelectDBPageWizard(GUpdaterSelectDBPage* page, GUpdaterWizard* pWizard)
    {
        *(GUpdaterWizard**)((byte*)page + 188) = pWizard;
    }

    /// <summary>
    /// When achr rejects the page, -1 is returned, which in an MFC wizard keeps the current page
    /// active instead of moving on.
    /// </summary>
    internal static unsafe int SelectDBPageNext(GUpdaterSelectDBPage* page)
    {
        if (achr(page))
        {
            return aemh((CPropertyPage*)page);
        }
        return -1;
    }

    internal static unsafe int SelectDBPageBack(GUpdaterSelectDBPage* page)
    {
        if (achr(page))
        {
            return aeqf((CPropertyPage*)page);
        }
        return -1;
    }

    /// <summary>
    /// Finish does not run the achr check that Next and Back use. It passes flag value 10 to the
    /// wizard stored at offset 188 before the base finish handler runs.
    /// </summary>
    internal static unsafe int SelectDBPageFinish(GUpdaterSelectDBPage* page)
    {
        SetWizardUpdateFlags(*(GUpdaterWizard**)((byte*)page + 188), 10u);
        return adjf((CPropertyPage*)page);
    }

    internal static unsafe void SetupPageDoDataExchange(GUpdaterSetupPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1473, (CWnd*)((byte*)page + 260));
    }

    internal static unsafe AFX_MSGMAP* GetSetupPageMessageMap(GUpdaterSetupPage* page)
    {
        return acic();
    }

    internal static unsafe void SetSetupPageWizard(GUpdaterSetupPage* page, GUpdaterWizard* pWizard)
    {
        *(GUpdaterWizard**)((byte*)page + 640) = pWizard;
    }

    internal static unsafe AFX_MSGMAP* GetDBSetupPageMessageMap(GUpdaterDBSetupPage* page)
    {
        return acik();
    }

    /// <summary>
    /// The base setup runs first through acif. Three pages embedded in this object, 684 bytes apart
    /// at offsets 648, 1332 and 2016, are then added to the sheet at offset 384. The sheet must
    /// hold them before acie runs. Returns 1.
    /// </summary>
    internal static unsafe int DBSetupPageInitialize(GUpdaterDBSetupPage* page)
    {
        acif((GUpdaterSetupPage*)page);
        CPropertySheet* sheet = (CPropertySheet*)((byte*)page + 384);
        adgk(sheet, (CPropertyPage*)((byte*)page + 648));
        adgk(sheet, (CPropertyPage*)((byte*)page + 1332));
        adgk(sheet, (CPropertyPage*)((byte*)page + 2016));
        acie((GUpdaterSetupPage*)page);
        return 1;
    }

    internal static unsafe AFX_MSGMAP* GetTableSetupPageMessageMap(GUpdaterTableSetupPage* page)
    {
        return aciu();
    }

    /// <summary>
    /// Moves the highlight to the field the page's position points at. The tree holds tables as
    /// roots and fields as their children. The table is found by counting list nodes from the head
    /// at offset 672 to the target at offset 700. The field index comes from the int at offset 696.
    /// </summary>
    internal static unsafe void PopulateTableSetupTree(GUpdaterTableSetupPage* page)
    {
        byte* data = (byte*)page;
        CTreeCtrl* tree = (CTreeCtrl*)(data + 260);
        _TREEITEM* current = *(_TREEITEM**)(data + 644);
        if (current != null)
        {
            // The item highlighted before, kept at offset 644, first loses bold (0x10) and its
            // state image (0xF000), so only one item stays marked.
            qyp(tree, current, 8u, null, 0, 0, 0u, 16u, 0);
            qyp(tree, *(_TREEITEM**)(data + 644), 8u, null, 0, 0, 0u, 61440u, 0);
        }
        int tableIndex = 0;
        __POSITION* pos = *(__POSITION**)(data + 672);
        __POSITION* target = *(__POSITION**)(data + 700);
        // Counts hops along the next pointers. For example, a target that is the third node gives
        // tableIndex 2.
        while (pos != target)
        {
            tableIndex++;
            pos = *(__POSITION**)pos;
        }
        *(_TREEITEM**)(data + 644) = (_TREEITEM*)SendMessageA(*(HWND__**)(data + 292), 4362u, 0u, 0);
        // From the first root (TVGN_ROOT) the code takes tableIndex TVGN_NEXT steps, then moves to
        // that table's first child.
        for (int i = 0; i < tableIndex; i++)
        {
            *(_TREEITEM**)(data + 644) = (_TREEITEM*)SendMessageA(*(HWND__**)(data + 292), 4362u, 1u, (int)*(_TREEITEM**)(data + 644));
        }
        *(_TREEITEM**)(data + 644) = (_TREEITEM*)SendMessageA(*(HWND__**)(data + 292), 4362u, 4u, (int)*(_TREEITEM**)(data + 644));
        // Each step moves one field forward. A field index of 0 stays on the first child.
        for (int fieldIndex = 0; fieldIndex < *(int*)(data + 696); fieldIndex++)
        {
            *(_TREEITEM**)(data + 644) = (_TREEITEM*)SendMessageA(*(HWND__**)(data + 292), 4362u, 1u, (int)*(_TREEITEM**)(data + 644));
        }
        // The chosen item is made bold and given state image 1 (4096 = 1 << 12). It is then
        // selected (TVM_SELECTITEM 4363 with TVGN_CARET 9) and scrolled into view
        // (TVM_ENSUREVISIBLE 4372) before acix runs.
        qyp(tree, *(_TREEITEM**)(data + 644), 8u, null, 0, 0, 16u, 16u, 0);
        qyp(tree, *(_TREEITEM**)(data + 644), 8u, null, 0, 0, 4096u, 61440u, 0);
        SendMessageA(*(HWND__**)(data + 292), 4363u, 9u, (int)*(_TREEITEM**)(data + 644));
        SendMessageA(*(HWND__**)(data + 292), 4372u, 0u, (int)*(_TREEITEM**)(data + 644));
        acix(page);
    }
}
