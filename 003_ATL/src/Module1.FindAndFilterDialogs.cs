/*
 * Thin native-interop helpers behind the tree, progress, edit, combo, list and dialog windows used
 * to find and filter records. Most take an object pointer, read fields at fixed byte offsets and,
 * for window work, send a Win32 message to the handle kept at offset 32. Several groups share
 * state through those offsets. The field edit's flags from CreateFieldEdit and
 * OnFieldEditLButtonDown steer TranslateFieldEditKey, the fake progress range and rate feed
 * StepFakeProgress, and the find-name page's slot at offset 200 is written both by
 * SetFindNameDataset and by the selection helpers. The archive serializers move elements in chunks
 * so that each byte count fits in a signed 32-bit int.
 */
using ATL;
using Melrezo.CES;
using System;
using System.Windows.Forms;

internal partial class Module1
{
    internal unsafe static _TREEITEM* InsertTreeItem(CTreeCtrl* treeCtrl, sbyte* lpszItem, int nImage, int nSelectedImage, _TREEITEM* hParent, _TREEITEM* hInsertAfter)
    {
        // Forwards to the full overload with a fixed mask of 35, zero state and state mask, and
        // zero lParam, so only text, image, selected image, parent and insert position vary.
        return InsertTreeItem(treeCtrl, 35u, lpszItem, nImage, nSelectedImage, 0u, 0u, 0, hParent, hInsertAfter);
    }
    internal unsafe static int GetTreeNextItem(CTreeCtrl* treeCtrl, _TREEITEM* hItem)
    {
        // Offset 32 holds the control's window handle, as in every wrapper here; hItem travels in
        // lParam and the return value is passed back unchanged.
        return SendMessageA(*(int*)((nint)treeCtrl + 32), 4371u, 0u, hItem);
    }
    /// <summary>
    /// Returns a non-null sentinel when the map holds entries, so callers can test it like a start
    /// position without walking the map.
    /// </summary>
    internal unsafe static __POSITION* HasMapEntries(CMapStringToPtr* map)
    {
        int position = 0;
        if (*(int*)((nint)map + 12) != 0)
        {
            // Flipping zero gives ~0, which is -1 as a pointer: any count other than zero at
            // offset 12 yields a non-null result, and an empty map yields null.
            position = ~position;
        }
        return (__POSITION*)position;
    }
    internal unsafe static _TREEITEM* GetTreeRootItem(CTreeCtrl* treeCtrl)
    {
        // With wParam and lParam both zero, the tree returns an item handle, which is cast
        // straight to the item pointer type.
        return (_TREEITEM*)SendMessageA(*(int*)((nint)treeCtrl + 32), 4362u, 0u, 0);
    }
    internal unsafe static AFX_MSGMAP* GetFakeProgressMessageMap(GFakeProgressCtrl* progress)
    {
        return GetFakeProgressThisMessageMap();
    }
    internal unsafe static void SetFakeProgressRange(GFakeProgressCtrl* progress, int start, int end)
    {
        *(int*)((nint)progress + 144) = start;
        *(int*)((nint)progress + 148) = end;
    }
    internal unsafe static void SetFakeProgressRate(GFakeProgressCtrl* progress, float percent, float time)
    {
        *(float*)((nint)progress + 140) = (float)((double)(float)System.Math.Log(1.0 - (double)percent / 100.0) / (double)time);
        *(float*)((nint)progress + 136) = 0f;
    }
    internal unsafe static void StepFakeProgress(GFakeProgressCtrl* progress)
    {
        int start = *(int*)((nint)progress + 144);
        // The position is start + (1 - exp(rate*step)) * (end - start). With range 0..100 and rate
        // -0.230, step 0 sends 0, step 3 sends about 50 and step 10 sends about 90, so the bar
        // keeps slowing down and never reaches the end.
        SendMessageA(*(int*)((nint)progress + 32), 1026u, (uint)((1.0 - (float)System.Math.Exp((double)((float)((double)(*(float*)((nint)progress + 140)) * (double)(*(float*)((nint)progress + 136)))))) * (double)(*(int*)((nint)progress + 148) - start)) + (uint)start, 0);
        *(float*)((nint)progress + 136) = *(float*)((nint)progress + 136) + 1f;
    }
    internal unsafe static void TickFakeProgress(GFakeProgressCtrl* progress)
    {
        // The incoming pointer addresses a part placed 116 bytes into the control, so subtracting
        // 116 recovers the control itself before stepping.
        StepFakeProgress((GFakeProgressCtrl*)((nint)progress - 116));
    }
    internal unsafe static int SetProgressPosition(CProgressCtrl* progressCtrl, int nPos)
    {
        return SendMessageA(*(int*)((nint)progressCtrl + 32), 1026u, (uint)nPos, 0);
    }
    internal static float expf(float _X)
    {
        return (float)System.Math.Exp(_X);
    }
    internal static float exp(float _X)
    {
        return (float)System.Math.Exp(_X);
    }
    internal unsafe static AFX_MSGMAP* GetFieldEditMessageMap(GFieldEdit* fieldEdit)
    {
        return GetFieldEditThisMessageMap();
    }
    internal unsafe static int CreateFieldEdit(GFieldEdit* fieldEdit, uint dwStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, int MaxChars, int triggerEdit)
    {
        *(int*)((nint)fieldEdit + 120) = MaxChars;
        *(int*)((nint)fieldEdit + 128) = triggerEdit;
        // Bit 256 is forced on in the style, whatever the caller passes.
        int result = CreateEdit((CEdit*)fieldEdit, dwStyle | 256u, rect, pParentWnd, nID);
        // The limit message goes out only for a positive MaxChars and only after creation, once
        // offset 32 holds a handle; zero or a negative value leaves the control's default limit in
        // place.
        if (MaxChars > 0)
        {
            SendMessageA(*(int*)((nint)fieldEdit + 32), 197u, (uint)MaxChars, 0);
        }
        return result;
    }
    internal unsafe static void OnFieldEditKeyDown(GFieldEdit* fieldEdit, uint nChar, uint nRepCnt, uint nFlags)
    {
        // When the trigger flag stored by CreateFieldEdit is set, every key-down fires the trigger
        // before the edit's own handling.
        if (*(int*)((nint)fieldEdit + 128) != 0)
        {
            TriggerFieldEdit(fieldEdit);
        }
        CallDefaultWindowProc((CWnd*)fieldEdit);
    }
    /// <summary>
    /// Decides which key codes the edit hands to its owner instead of handling them itself. It
    /// returns true only after it has forwarded the key, so the caller can stop further processing.
    /// </summary>
    internal unsafe static bool TranslateFieldEditKey(GFieldEdit* fieldEdit, uint nChar, uint nRepCnt, uint nFlags)
    {
        // Subtracting 9 turns the accepted codes into small case labels. For example, nChar 13
        // lands in case 4, and codes 33, 34, 38 and 40 land in 24, 25, 29 and 31.
        switch ((int)nChar - 9)
        {
            case 0:
            case 24:
            case 25:
            case 29:
            case 31:
                break;
            // Code 13 is rewritten according to the byte at offset 116. When
            // OnFieldEditLButtonDown has cleared it, 39 is forwarded; otherwise 13 is forwarded
            // unchanged.
            case 4:
                {
                    int replacement;
                    if (*(byte*)((nint)fieldEdit + 116) == 0)
                    {
                        replacement = 39;
                    }
                    else
                    {
                        replacement = 13;
                    }
                    nChar = (uint)replacement;
                    break;
                }
            case 26:
            case 27:
            case 28:
            case 30:
                {
                    // Codes 35, 36, 37 and 39 are forwarded only while the byte at offset 116 is
                    // set; after a mouse click clears it, they stay with the edit.
                    if (*(byte*)((nint)fieldEdit + 116) == 0)
                    {
                        return false;
                    }
                    break;
                }
            default:
                return false;
        }
        if (nChar == 0u)
        {
            return false;
        }
        // Offset 84 holds an owner handle. When it is zero, the window's parent receives the key
        // instead, the same lookup that GetOwnerOrParentWnd performs.
        uint ownerHandle = (uint)(*(int*)((nint)fieldEdit + 84));
        CWnd* pParentFrame;
        if (ownerHandle != 0u)
        {
            pParentFrame = WindowFromHandle(ownerHandle);
        }
        else
        {
            pParentFrame = WindowFromHandle(GetParent(*(int*)((nint)fieldEdit + 32)));
        }
        // lParam packs the flags in the high 16 bits and the repeat count in the low 16. For
        // example, repeat 1 with flags 0x1C gives 0x001C0001.
        SendMessageA(*(int*)((nint)pParentFrame + 32), 256u, nChar, (ushort)nFlags << 16 | (ushort)nRepCnt);
        return true;
    }
    internal unsafe static void OnFieldEditLButtonDown(GFieldEdit* fieldEdit, uint nFlags, CPoint point)
    {
        *(sbyte*)((nint)fieldEdit + 116) = 0;
        CallDefaultWindowProc((CWnd*)fieldEdit);
    }
    internal unsafe static int GetEditLine(CEdit* edit, int nIndex, sbyte* lpszBuffer, int nMaxLength)
    {
        *(short*)lpszBuffer = (short)nMaxLength;
        // Before sending, the first two bytes of the buffer are overwritten with nMaxLength, so
        // the buffer needs at least two bytes and lengths above 32767 wrap when cast to short.
        return SendMessageA(*(int*)((nint)edit + 32), 196u, (uint)nIndex, lpszBuffer);
    }
    internal unsafe static void OnFieldEditSetFocus(CWnd* window, uint nChar, uint nRepCnt, uint nFlags)
    {
        CallDefaultWindowProc(window);
    }
    internal unsafe static void SetEditLimitText(CEdit* edit, int nChars)
    {
        SendMessageA(*(int*)((nint)edit + 32), 197u, (uint)nChars, 0);
    }
    internal unsafe static void OnFieldEditKillFocus(CWnd* window, uint nChar, uint nRepCnt, uint nFlags)
    {
        CallDefaultWindowProc(window);
    }
    internal unsafe static CWnd* GetOwnerOrParentWnd(CWnd* window)
    {
        // Prefers the owner handle stored at offset 84 and falls back to the window's parent when
        // that field is zero.
        uint ownerHandle = (uint)(*(int*)((nint)window + 84));
        CWnd* result;
        if (ownerHandle != 0u)
        {
            result = WindowFromHandle(ownerHandle);
        }
        else
        {
            result = WindowFromHandle(GetParent(*(int*)((nint)window + 32)));
        }
        return result;
    }
    internal unsafe static int GetEditLineIndex(CEdit* edit, int nLine)
    {
        return SendMessageA(*(int*)((nint)edit + 32), 187u, (uint)nLine, 0);
    }
    internal unsafe static int GetEditLineLength(CEdit* edit, int nLine)
    {
        return SendMessageA(*(int*)((nint)edit + 32), 193u, (uint)nLine, 0);
    }
    internal unsafe static int GetEditLineCount(CEdit* edit)
    {
        return SendMessageA(*(int*)((nint)edit + 32), 186u, 0u, 0);
    }
    internal unsafe static uint GetEditSelection(CEdit* edit)
    {
        return (uint)SendMessageA(*(int*)((nint)edit + 32), 176u, 0u, 0);
    }
    internal unsafe static NativeStringBuffer* GetStringListNodeData(CStringList* list, __POSITION* position)
    {
        // A null position throws before the node is touched, so callers must stop iterating once
        // the position comes back null.
        if (position == null)
        {
            AfxThrowInvalidArgException();
        }
        // The string sits 8 bytes into the node, after its two link words.
        return (NativeStringBuffer*)((nint)position + 8);
    }
    internal unsafe static void SetFileManagerTitle(GFileManager* fileManager, sbyte* lpszTitle)
    {
        // The title is written into the same field that GetFileManagerNameField returns, at offset
        // 4.
        AssignString((NativeStringBuffer*)((nint)fileManager + 4), lpszTitle);
    }
    internal unsafe static NativeStringBuffer* GetFileManagerNameField(GFileManager* fileManager)
    {
        return (NativeStringBuffer*)((nint)fileManager + 4);
    }
    internal unsafe static NativeStringBuffer* GetFileManagerPathField(GFileManager* fileManager)
    {
        return (NativeStringBuffer*)((nint)fileManager + 8);
    }
    internal unsafe static bool ResetFileManager(GFileManager* fileManager)
    {
        // Only the path field at offset 8 is cleared. The name at offset 4 is kept, and the method
        // returns true whatever the state.
        EmptyString((ConstStringBuffer*)((nint)fileManager + 8));
        return true;
    }
    internal unsafe static bool FileExists(NativeStringBuffer* Filename)
    {
        int result;
        // GetFileAttributesA returns 0xFFFFFFFF when it cannot read the path, so any other value,
        // for a file or a directory alike, counts as existing.
        if (GetFileAttributesA(GetStringChars((ConstStringBuffer*)Filename)) == uint.MaxValue)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }
    internal unsafe static uint GetCurrentDirectory(uint nBufferLength, sbyte* lpBuffer)
    {
        return GetCurrentDirectoryA(nBufferLength, lpBuffer);
    }
    internal unsafe static void RefreshFilterBarCombos(GFilterBar* filterBar)
    {
        // The same message, with zero arguments, goes to the two combo boxes whose handles sit at
        // offsets 368 and 604.
        SendMessageA(*(int*)((nint)filterBar + 368), 331u, 0u, 0);
        SendMessageA(*(int*)((nint)filterBar + 604), 331u, 0u, 0);
    }
    internal unsafe static AFX_MSGMAP* GetFilterBarMessageMap(GFilterBar* filterBar)
    {
        return GetFilterBarThisMessageMap();
    }
    internal unsafe static NativeStringBuffer* GetStringArrayElement(CStringArray* array, int nIndex)
    {
        // The count is at offset 8 and the element buffer at offset 4, with 4-byte elements. For
        // example, index 2 of a 3-element array resolves to buffer + 8, while index 3 or -1
        // throws.
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return (NativeStringBuffer*)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        // AfxThrowInvalidArgException does not return, so the null after it is never handed back
        // for an out-of-range index.
        AfxThrowInvalidArgException();
        return null;
    }
    internal unsafe static NativeStringBuffer* GetStringArrayElementRef(CStringArray* array, int nIndex)
    {
        // The checks and address arithmetic are the same as in GetStringArrayElement, so
        // out-of-range indexes throw here as well.
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return (NativeStringBuffer*)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal unsafe static int GetStringArraySize(CStringArray* array)
    {
        return *(int*)((nint)array + 8);
    }
    internal unsafe static int GetComboCount(CComboBox* comboBox)
    {
        return SendMessageA(*(int*)((nint)comboBox + 32), 343u, 0u, 0);
    }
    internal unsafe static GFilterLeaves* ResetFilterLeaves(GFilterLeaves* leaves)
    {
        // Runs the base leaves initialisation on the same object and returns it, so the call can
        // be chained.
        InitTreeLeaves((GLeaves*)leaves);
        return leaves;
    }
    internal unsafe static void InitFilterLeaves(GFilterLeaves* leaves, GTablePart* TablePart, GTreeCursor* Root)
    {
        InitTreeLeavesWithRoot((GLeaves*)leaves, TablePart, Root);
        // The base leaves must be bound to the table part and root before BuildFilterLeaves fills
        // them in.
        BuildFilterLeaves(leaves);
    }
    internal unsafe static void SetFilterLeavesPart(GFilterLeaves* leaves, GFilterPart* pFilter)
    {
        // Offset 40 of the filter part is the same string that SerializeFilterPart writes after
        // the filter.
        SetLeavesFilter((GLeaves*)leaves, (NativeStringBuffer*)((nint)pFilter + 40));
    }
    internal unsafe static AFX_MSGMAP* GetFilterPartMessageMap(GFilterPart* filterPart)
    {
        return GetFilterPartThisMessageMap();
    }
    internal unsafe static void UpdateFilterPart(GFilterPart* filterPart)
    {
        // Goes from the filter handle at offset 44 to its dataset, then to the dataset's document,
        // and asks that document to update its view of this part.
        UpdatePartView(GetDatasetDocument(GetFilterDataset(*(int*)((nint)filterPart + 44))), filterPart);
    }
    internal unsafe static void SerializeFilterPart(GFilterPart* filterPart, CArchive* ar)
    {
        // The filter at offset 44 is written first and the string at offset 40 after it, so a
        // reader must take them back in that order.
        SerializeFilter(*(int*)((nint)filterPart + 44), ar, false);
        WriteArchiveString(ar, (NativeStringBuffer*)((nint)filterPart + 40));
    }
    internal unsafe static void RefreshFilterPart(GFilterPart* filterPart)
    {
        ApplyFilterPart(filterPart);
    }
    internal unsafe static bool ApplyFilterPart(GFilterPart* filterPart)
    {
        // Creates a data source with the flag false and, only if that succeeds, puts it on the
        // clipboard. The bool result tells the caller whether anything was copied.
        COleDataSource* dataSource = CreateFilterDataSource(filterPart, false);
        if (dataSource != null)
        {
            CopyDataSourceToClipboard(dataSource);
            return true;
        }
        return false;
    }
    internal unsafe static GCommand* CreateFilterCommand(GFilterPart* filterPart, uint nID)
    {
        // Command 32802 gets its own 16-byte null command; every other ID goes to the base part's
        // command factory.
        if (nID == 32802u)
        {
            GNullCommand* command = (GNullCommand*)@new(16u);
            bool constructed = false;
            GNullCommand* result;
            try
            {
                if (command != null)
                {
                    result = ConstructNullCommand(command, 32802u);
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
                // `constructed` stays false only when ConstructNullCommand throws, so the raw
                // allocation is released on that path alone. On success, the caller owns the
                // command.
                if (!constructed)
                {
                    delete((void*)command);
                }
            }
            return (GCommand*)result;
        }
        // The filter part sits 36 bytes into its containing part, so subtracting 36 passes the
        // base object both as the part and as the command target.
        return CreateBaseCommand((GPart*)((nint)filterPart - 36), (CCmdTarget*)((nint)filterPart - 36), nID, false);
    }
    internal unsafe static CArchive* WriteArchiveString(CArchive* archive, NativeStringBuffer* str)
    {
        // Writes a length prefix and then the raw characters, with no terminator, so a reader must
        // read the length first.
        AfxWriteStringLength(archive, (uint)GetStringLength((ConstStringBuffer*)str), 0);
        WriteArchive(archive, (void*)GetStringChars((ConstStringBuffer*)str), (uint)GetStringLength((ConstStringBuffer*)str));
        return archive;
    }
    internal unsafe static AFX_MSGMAP* GetFiltersCollectionMessageMap(GFiltersCollectionPart* collectionPart)
    {
        return GetFiltersCollectionThisMessageMap();
    }
    internal unsafe static void BindFindNameControls(GFindNamePage* page, CDataExchange* pDX)
    {
        // Control ID 6074 binds to the member at offset 208, the edit whose text
        // UpdateFindNameSelection reads, and 6075 binds to the member at offset 324.
        DDX_Control(pDX, 6074, (CWnd*)((nint)page + 208));
        DDX_Control(pDX, 6075, (CWnd*)((nint)page + 324));
    }
    internal unsafe static AFX_MSGMAP* GetFindNamePageMessageMap(GFindNamePage* page)
    {
        return GetFindNamePageThisMessageMap();
    }
    internal unsafe static void SetFindNameDataset(GFindNamePage* page, GDataset* pDataset)
    {
        *(int*)((nint)page + 200) = (int)pDataset;
        RefreshFindNamePage(page);
    }
    internal unsafe static void UpdateFindNameSelection(GFindNamePage* page)
    {
        // The string field at offset 204 receives the edit's text. It is typed as a page pointer,
        // but only ever used as a string buffer.
        GFindNamePage* text = (GFindNamePage*)((nint)page + 204);
        GetWindowTextString((CWnd*)((nint)page + 208), (NativeStringBuffer*)text);
        if (!IsStringEmpty((ConstStringBuffer*)text))
        {
            // Searches the whole combo at offset 240, starting from index -1, and adds the text
            // only when the search returns -1, so repeated searches don't create duplicate
            // entries; empty text is never added.
            if (SendMessageA(*(int*)((nint)page + 240), 344u, uint.MaxValue, GetStringChars((ConstStringBuffer*)text)) == -1)
            {
                SendMessageA(*(int*)((nint)page + 240), 330u, 0u, GetStringChars((ConstStringBuffer*)text));
            }
        }
        // The current selection index of the combo at offset 356 is then used to fetch that item's
        // data into offset 200. This is the same step that SyncFindNameSelection performs on its
        // own.
        int selection = SendMessageA(*(int*)((nint)page + 356), 327u, 0u, 0);
        *(int*)((nint)page + 200) = SendMessageA(*(int*)((nint)page + 356), 336u, (uint)selection, 0);
    }
    internal unsafe static void DisableFindNameControls(GFindNamePage* page)
    {
        // Enables or disables the two controls bound in BindFindNameControls as a pair, with
        // EnableFindNameControls as the counterpart.
        EnableControl((CWnd*)((nint)page + 208), 0);
        EnableControl((CWnd*)((nint)page + 324), 0);
    }
    internal unsafe static void EnableFindNameControls(GFindNamePage* page)
    {
        EnableControl((CWnd*)((nint)page + 208), 1);
        EnableControl((CWnd*)((nint)page + 324), 1);
    }
    internal unsafe static void SyncFindNameSelection(GFindNamePage* page)
    {
        int selection = SendMessageA(*(int*)((nint)page + 356), 327u, 0u, 0);
        *(int*)((nint)page + 200) = SendMessageA(*(int*)((nint)page + 356), 336u, (uint)selection, 0);
    }
    internal unsafe static int FindComboString(CComboBox* comboBox, int nStartAfter, sbyte* lpszString)
    {
        return SendMessageA(*(int*)((nint)comboBox + 32), 333u, (uint)nStartAfter, lpszString);
    }
    internal unsafe static void BindFindRecordControls(GFindRecordDlg* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 6080, (CWnd*)((nint)dialog + 200));
        DDX_Control(pDX, 6077, (CWnd*)((nint)dialog + 492));
        DDX_Control(pDX, 6078, (CWnd*)((nint)dialog + 608));
        DDX_Control(pDX, 6076, (CWnd*)((nint)dialog + 724));
        DDX_Control(pDX, 6075, (CWnd*)((nint)dialog + 840));
    }
    internal unsafe static AFX_MSGMAP* GetFindRecordDialogMessageMap(GFindRecordDlg* dialog)
    {
        return GetFindRecordDialogThisMessageMap();
    }
    internal unsafe static void OnFindRecordItemChanged(GFindRecordDlg* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        // The control at offset 1072 is shown only when the list at offset 872 answers this
        // message with zero. Other answers leave it unchanged, and pResult is always set to 0.
        if (SendMessageA(*(int*)((nint)dialog + 872), 4875u, 0u, 0) == 0)
        {
            ShowControl((CWnd*)((nint)dialog + 1072), 5);
        }
        *pResult = 0;
    }
    internal unsafe static void OnFindRecordGetMinMaxInfo(GFindRecordDlg* dialog, tagMINMAXINFO* lpMMI)
    {
        // The base dialog fills in its limits first, and the values below then override part of
        // them.
        OnGetMinMaxDialog((GDialog*)dialog, lpMMI);
        // A value of -1 at offset 1532 switches the override off and leaves the base limits alone.
        if (*(int*)((nint)dialog + 1532) != -1)
        {
            *(int*)((nint)lpMMI + 24) = *(int*)((nint)dialog + 1528);
            // When the byte at offset 1516 is zero, the minimum and maximum heights are both set
            // to offset 1532, which fixes the height. Otherwise only the minimum height changes,
            // taken from offset 1536, and the dialog may grow.
            if (*(byte*)((nint)dialog + 1516) == 0)
            {
                *(int*)((nint)lpMMI + 28) = *(int*)((nint)dialog + 1532);
                *(int*)((nint)lpMMI + 36) = *(int*)((nint)dialog + 1532);
            }
            else
            {
                *(int*)((nint)lpMMI + 28) = *(int*)((nint)dialog + 1536);
            }
        }
    }
    internal unsafe static void OnFindRecordTimer(GFindRecordDlg* dialog, uint nIDEvent)
    {
        // Timer ticks skip the refresh while a search is busy, whereas OnFindRecordIdle refreshes
        // unconditionally.
        if (!IsFindRecordBusy(dialog))
        {
            UpdateFindRecordResults(dialog);
        }
        CallDefaultWindowProc((CWnd*)dialog);
    }
    internal unsafe static void OnFindRecordIdle(GFindRecordDlg* dialog)
    {
        UpdateFindRecordResults(dialog);
    }
    internal unsafe static void OnFindRecordItemClick(GFindRecordDlg* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        // A single click and a double click run the same handler, and both report 0 through
        // pResult.
        ShowSelectedFindRecord(dialog);
        *pResult = 0;
    }
    internal unsafe static void OnFindRecordItemDoubleClick(GFindRecordDlg* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        ShowSelectedFindRecord(dialog);
        *pResult = 0;
    }
    internal unsafe static HWND__* GetFindRecordOwnerWindow(GFindRecordDlg* dialog)
    {
        // Modeless windows are turned off before the owner is looked up. RestoreFindRecordOwner
        // turns them back on, so the two calls must come in pairs.
        EnableAppModeless(*(int*)((nint)AfxGetModuleState() + 4), 0);
        // The owner lookup stores a handle at offset 140, which RestoreFindRecordOwner re-enables
        // later. The returned value is the owner's own handle, or null when there is no owner.
        CWnd* ownerWnd = GetSafeOwnerWindow(*(int*)((nint)dialog + 136), (HWND__**)((nint)dialog + 140));
        int result;
        if (ownerWnd == null)
        {
            result = 0;
        }
        else
        {
            result = *(int*)((nint)ownerWnd + 32);
        }
        return (HWND__*)result;
    }
    internal unsafe static void RestoreFindRecordOwner(GFindRecordDlg* dialog)
    {
        // The stored handle is re-enabled only if it still names a live window, and is then
        // cleared so that a second call does nothing to it.
        if (IsWindow(*(int*)((nint)dialog + 140)) != 0)
        {
            EnableWindow(*(int*)((nint)dialog + 140), 1);
        }
        *(int*)((nint)dialog + 140) = 0;
        EnableAppModeless(*(int*)((nint)AfxGetModuleState() + 4), 1);
    }
    internal unsafe static int DispatchFindRecordMessage(GFindRecordDlg* dialog, uint message, uint wParam, int lParam)
    {
        // Message 1024 is answered with a fixed value without reaching the base procedure; every
        // other message goes through BaseWindowProc.
        if (message == 1024u)
        {
            return 1397430204;
        }
        return BaseWindowProc((CWnd*)dialog, message, wParam, lParam);
    }
    internal unsafe static void ClearPropertyList(PropertyList* list)
    {
        // Each node's first word is its link to the next node, and the walk stops at a null link.
        PropertyList.CNode* node = (PropertyList.CNode*)*(int*)((nint)list + 4);
        if (node != null)
        {
            do
            {
                node = (PropertyList.CNode*)*(int*)node;
            }
            while (node != null);
        }
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        // After the list fields are zeroed, the block chain at offset 20 is freed and its pointer
        // cleared, so calling this again frees nothing twice.
        FreePlexChain(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }
    internal unsafe static __POSITION* GetPropertyListHead(PropertyList* list)
    {
        return (__POSITION*)*(int*)((nint)list + 4);
    }
    internal unsafe static GTextualProperty** GetNextTextualProperty(PropertyList* list, __POSITION** rPosition)
    {
        // Advances the caller's position to the node's link word before returning, so the returned
        // item's position is no longer available to the caller. A null position is not checked.
        PropertyList.CNode* node = (PropertyList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        // The stored item lies 8 bytes into the node, after the link words.
        return (GTextualProperty**)((nint)node + 8);
    }
    internal unsafe static void SerializeTextualProperties(CArchive* ar, GTextualProperty** pElements, int nCount)
    {
        // A null buffer is allowed only when nCount is zero; in that case neither branch reads or
        // writes anything.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // Bit 1 of the archive flags at offset 24 selects the direction: clear means the elements
        // are written, set means they are read into the buffer.
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            GTextualProperty** current = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    // The chunk is capped at 536870911 elements, so chunk*4 is at most 2147483644
                    // and still fits in a signed int for the pointer step.
                    if (remaining < 536870911u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    WriteArchive(ar, (void*)current, chunk * 4u);
                    remaining -= chunk;
                    current = (GTextualProperty**)((int)(chunk * 4u) + (nint)current);
                }
                while (remaining > 0u);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            GTextualProperty** current = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    if (remaining < 536870911u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    uint byteCount = chunk * 4u;
                    // A short read throws an archive exception, so a truncated stream never leaves
                    // a partly filled buffer behind silently.
                    if (ReadArchive(ar, (void*)current, byteCount) != byteCount)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (GTextualProperty**)((int)(chunk * 4u) + (nint)current);
                }
                while (remaining > 0u);
            }
        }
    }
    internal unsafe static CWnd* GetNextDialogControl(CWnd* window, CWnd* pWndCtl, int bPrevious)
    {
        HWND__* hWndCtl;
        // A null control becomes a null handle, which makes the tab search start from the
        // beginning instead of from a given control.
        if (pWndCtl == null)
        {
            hWndCtl = null;
        }
        else
        {
            hWndCtl = (HWND__*)*(int*)((nint)pWndCtl + 32);
        }
        return WindowFromHandle(GetNextDlgTabItem(*(int*)((nint)window + 32), hWndCtl, bPrevious));
    }
    internal unsafe static int SetStatusBarSimple(CStatusBarCtrl* statusBar, int bSimple)
    {
        return SendMessageA(*(int*)((nint)statusBar + 32), 1033u, (uint)bSimple, 0);
    }
    internal unsafe static int KillWindowTimer(CWnd* window, uint nIDEvent)
    {
        return KillTimer(*(int*)((nint)window + 32), nIDEvent);
    }
    internal unsafe static int SetStatusBarText(CStatusBarCtrl* statusBar, sbyte* lpszText, int nPane, int nType)
    {
        // The pane index and the drawing type are combined with OR into one wParam, so the two
        // must not use the same bits.
        return SendMessageA(*(int*)((nint)statusBar + 32), 1025u, (uint)(nPane | nType), lpszText);
    }
    internal unsafe static void OnWindowTimer(CWnd* window, uint nIDEvent)
    {
        CallDefaultWindowProc(window);
    }
    internal unsafe static HICON__* LoadAppIcon(CWinApp* app, uint nIDResource)
    {
        // The resource ID is truncated to 16 bits and used both to find the resource module and to
        // load the icon from it.
        ushort hResource = (ushort)nIDResource;
        return LoadIconW(AfxFindResourceHandle(hResource, 14), hResource);
    }
    internal unsafe static void OnWindowContextMenu(CWnd* window, CWnd* pWnd, CPoint pos)
    {
        CallDefaultWindowProc(window);
    }
    internal unsafe static void InitFindRecordListImpl(GFindRecordListImpl* impl)
    {
    }
    internal unsafe static AFX_MSGMAP* GetFindRecordListMessageMap(GFindRecordListCtrl* listCtrl)
    {
        return GetFindRecordListThisMessageMap();
    }
    internal unsafe static void InitFindRecordListCtrl(GFindRecordListCtrl* listCtrl)
    {
        SyncHeaderFont((GVirtualListCtrl*)listCtrl);
        // Reads the current extended style and ORs 3840 into it, so styles that are already set
        // are kept.
        int style = SendMessageA(*(int*)((nint)listCtrl + 32), 4106u, 0u, 0) | 3840;
        SendMessageA(*(int*)((nint)listCtrl + 32), 4107u, (uint)style, 0);
        // A device context is borrowed only while the image list is created and is released right
        // after, before the list is attached.
        CDC* dc = DeviceContextFromHandle(GetDC(*(int*)((nint)listCtrl + 32)));
        // The record image list is embedded at offset 272, the same field that
        // GetRecordImageListField returns.
        GFindRecordListCtrl* imageList = (GFindRecordListCtrl*)((nint)listCtrl + 272);
        CreateRecordImageList((GRecordImageList*)imageList, dc);
        ReleaseDC(*(int*)((nint)listCtrl + 32), *(int*)((nint)dc + 4));
        _IMAGELIST* lParam;
        if (imageList == null)
        {
            lParam = null;
        }
        else
        {
            lParam = (_IMAGELIST*)*(int*)((nint)imageList + 4);
        }
        // Offset 4 of the image list holds its native handle, which is attached to the list view
        // with wParam 1.
        ImageListFromHandle(SendMessageA(*(int*)((nint)listCtrl + 32), 4099u, 1u, lParam));
    }
    internal unsafe static GRecordImageList* GetRecordImageListField(GFindRecordListCtrl* listCtrl)
    {
        return (GRecordImageList*)((nint)listCtrl + 272);
    }
    internal unsafe static void ClearFindRecordListImpl(GFindRecordListImpl* impl)
    {
        // The list control's virtual item count is cleared together with the backing store at
        // offset 8, so the view never asks for rows that have been removed.
        SetVirtualItemCount((GVirtualListCtrl*)*(int*)((nint)impl + 4), 0);
        SetListSize((ListStore*)((nint)impl + 8), 0, -1);
    }
    internal unsafe static int GetListCount(ListStore* list)
    {
        return *(int*)((nint)list + 8);
    }
    internal unsafe static void ClearList(ListStore* list)
    {
        SetListSize(list, 0, -1);
    }
    internal unsafe static int AddListItem(ListStore* list, FINDRECORDLISTDATA* newElement)
    {
        // Appending writes at index `count`, which makes SetListItemAt grow the store by one. For
        // example, a list of 3 receives the new item at index 3.
        int index = *(int*)((nint)list + 8);
        SetListItemAt(list, index, newElement);
        return index;
    }
    internal unsafe static void SerializeList(ListStore* list, CArchive* archive)
    {
        if ((*(int*)((nint)archive + 24) & 1) == 0)
        {
            // On store only the count is written; on load the store is first resized to the count
            // read. Either way the items follow through SerializeFindRecordItems.
            WriteArchiveCount(archive, (uint)(*(int*)((nint)list + 8)));
        }
        else
        {
            uint count = ReadArchiveCount(archive);
            SetListSize(list, (int)count, -1);
        }
        SerializeFindRecordItems(archive, (FINDRECORDLISTDATA*)*(int*)((nint)list + 4), *(int*)((nint)list + 8));
    }
    internal unsafe static int GetLastListIndex(ListStore* list)
    {
        // An empty list yields -1.
        return *(int*)((nint)list + 8) - 1;
    }
    internal unsafe static FINDRECORDLISTDATA* GetListItemAt(ListStore* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)list + 8))
        {
            // Elements are 36 bytes apart: index 2 is at buffer + 72. Indexes outside 0..count-1
            // throw.
            return (FINDRECORDLISTDATA*)(nIndex * 36 + *(int*)((nint)list + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal unsafe static void SetListItemAt(ListStore* list, int nIndex, FINDRECORDLISTDATA* newElement)
    {
        if (nIndex < 0)
        {
            AfxThrowInvalidArgException();
        }
        // An index past the end grows the store to nIndex + 1 before the copy, so gaps are filled
        // by the resize. Only negative indexes throw.
        if (nIndex >= *(int*)((nint)list + 8))
        {
            SetListSize(list, nIndex + 1, -1);
        }
        CopyFindRecordListData((FINDRECORDLISTDATA*)(nIndex * 36 + *(int*)((nint)list + 4)), newElement);
    }
    internal unsafe static void SerializeFindRecordItems(CArchive* ar, FINDRECORDLISTDATA* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            FINDRECORDLISTDATA* current = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    // The chunk is capped at 59652323 elements because 59652323*36 = 2147483628 is
                    // the largest such byte count that still fits in a signed int.
                    if (remaining < 59652323u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 59652323u;
                    }
                    uint byteCount = chunk * 36u;
                    WriteArchive(ar, (void*)current, byteCount);
                    remaining -= chunk;
                    current = (FINDRECORDLISTDATA*)((int)byteCount + (nint)current);
                }
                while (remaining > 0u);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            FINDRECORDLISTDATA* current = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    if (remaining < 59652323u)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 59652323u;
                    }
                    uint byteCount = chunk * 36u;
                    // When fewer bytes arrive than requested, an archive exception is thrown and
                    // nothing beyond the short chunk is filled.
                    if (ReadArchive(ar, (void*)current, byteCount) != byteCount)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (FINDRECORDLISTDATA*)((int)byteCount + (nint)current);
                }
                while (remaining > 0u);
            }
        }
    }
    internal unsafe static FINDRECORDLISTDATA* CopyFindRecordListData(FINDRECORDLISTDATA* target, FINDRECORDLISTDATA* source)
    {
        *(int*)((nint)target + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)target + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)target + 12) = *(int*)((nint)source + 12);
        AssignString((NativeStringBuffer*)((nint)target + 16), (NativeStringBuffer*)((nint)source + 16));
        AssignString((NativeStringBuffer*)((nint)target + 20), (NativeStringBuffer*)((nint)source + 20));
        AssignString((NativeStringBuffer*)((nint)target + 24), (NativeStringBuffer*)((nint)source + 24));
        *(int*)((nint)target + 28) = *(int*)((nint)source + 28);
        *(int*)((nint)target + 32) = *(int*)((nint)source + 32);
        return target;
    }
    internal unsafe static int GetListViewItemRange(CListCtrl* listCtrl, int nFirst, int nLast)
    {
        return SendMessageA(*(int*)((nint)listCtrl + 32), 4117u, (uint)nFirst, nLast);
    }
    internal unsafe static int GetListColumnWidth(CListCtrl* listCtrl, int nCol)
    {
        return SendMessageA(*(int*)((nint)listCtrl + 32), 4124u, (uint)nCol, 0);
    }
    internal unsafe static int GetHeaderItemCount(CHeaderCtrl* headerCtrl)
    {
        return SendMessageA(*(int*)((nint)headerCtrl + 32), 4608u, 0u, 0);
    }
    internal unsafe static uint GetListExtendedStyle(CListCtrl* listCtrl)
    {
        return (uint)SendMessageA(*(int*)((nint)listCtrl + 32), 4106u, 0u, 0);
    }
    internal unsafe static int SetListExtendedStyle(CListCtrl* listCtrl, uint nMask)
    {
        return SendMessageA(*(int*)((nint)listCtrl + 32), 4107u, nMask, 0);
    }
    internal unsafe static void DoFixedParametersDataExchange(GFixedParametersDialog* dialog, CDataExchange* pDX)
    {
        GFixedParametersDialog* grid = (GFixedParametersDialog*)((nint)dialog + 200);
        // The parameter grid at offset 200 is bound before the text field and is then reused for
        // the value exchange.
        DDX_Control(pDX, 6053, (CWnd*)grid);
        DDX_Text(pDX, 6066, (NativeStringBuffer*)((nint)dialog + 1040));
        // The flag at offset 1044 picks which value set the grid exchanges with: offset 1076 when
        // it is set, offset 1048 when it is zero.
        if (*(int*)((nint)dialog + 1044) != 0)
        {
            ExchangeParameterGrid((GParameterGrid*)grid, pDX, (GParameterValues*)((nint)dialog + 1076));
            return;
        }
        ExchangeParameterGrid((GParameterGrid*)grid, pDX, (GParameterValues*)((nint)dialog + 1048));
    }
    internal unsafe static AFX_MSGMAP* GetFixedParametersMessageMap(GFixedParametersDialog* dialog)
    {
        return GetFixedParametersThisMessageMap();
    }
    internal unsafe static void ResetFixedParametersGrid(GFixedParametersDialog* dialog)
    {
        // The grid is reset before the dialog is closed.
        ResetParameterGrid((GParameterGrid*)((nint)dialog + 200));
        CloseDialog((CDialog*)dialog);
    }
    internal unsafe static int ConvertPixelsToTwips(CDC* pDC, int pixels, int direction)
    {
        // There are 1440 twips per inch, so twips = pixels * 1440 / device units per inch. For
        // example, 96 pixels at 96 per inch gives 1440. `direction` selects the GetDeviceCaps
        // axis, and the result is truncated toward zero.
        return (int)((double)pixels * 1440.0 / GetDeviceCaps(*(int*)((nint)pDC + 8), direction));
    }
    internal unsafe static int ConvertTwipsToPixels(CDC* pDC, int twips, int direction)
    {
        // The inverse conversion: 1440 twips at 96 per inch gives 96 pixels, and 10 twips gives 0
        // after truncation.
        return (int)((double)GetDeviceCaps(*(int*)((nint)pDC + 8), direction) * (double)twips / 1440.0);
    }
    internal unsafe static int CreateSolidColorBrush(CBrush* brush, uint crColor)
    {
        return AttachGdiObject((CGdiObject*)brush, (void*)CreateSolidBrush(crColor));
    }
    internal unsafe static int FormatRichEditRange(CRichEditCtrl* richEdit, _formatrange* pfr, int bDisplay)
    {
        return SendMessageA(*(int*)((nint)richEdit + 32), 1081u, (uint)bDisplay, pfr);
    }
    internal unsafe static void OnStaticTargetDraw(GStaticTgt* target, CDC* dc, CRect* rect)
    {
    }
    internal unsafe static int GetHeadingTextTargetValue(GHeadingTextTgt* target)
    {
        return 0;
    }
    internal static void InitFiddleFactor()
    {
        // The layout factor is computed once and stored in a static for later use.
        fFiddleFactor = CalculateLayoutFiddle();
    }
    internal unsafe static StdString2* AssignStdString(StdString2* target, StdString2* _Right)
    {
        AssignStdVector((StdVector*)target, (StdVector*)_Right);
        return target;
    }
    internal unsafe static AtlString* InitAtlStringFromWide(AtlString* str, char* psz)
    {
        *(int*)str = (int)((nint)str + 4);
        SetAtlStringFromWide(str, psz, 3u);
        return str;
    }
    internal unsafe static void FreeAtlString(AtlString* str)
    {
        sbyte* buffer = (sbyte*)*(int*)str;
        // Only a buffer that has moved off the inline storage was allocated, so only that case is
        // freed.
        if ((nint)buffer != (nint)str + 4)
        {
            free(buffer);
        }
    }
    internal unsafe static sbyte* GetAtlStringBuffer(AtlString* str)
    {
        return (sbyte*)*(int*)str;
    }
    internal unsafe static StdStringCopy* MoveStdStringTo(StdString2* source, StdStringCopy* copy)
    {
        *(int*)copy = *(int*)source;
        *(int*)((nint)copy + 4) = 0;
        return copy;
    }
    internal unsafe static StdStringCopy* CopyStdStringWithCapacity(StdString2* source, StdStringCopy* copy)
    {
        *(int*)copy = *(int*)source;
        *(int*)((nint)copy + 4) = 0;
        uint capacity = (uint)(*(int*)((nint)source + 16));
        // Capacity is reserved only when the source's field at offset 16 is positive, so a zero
        // capacity leaves the copy without a buffer.
        if (0u < capacity)
        {
            ReserveStdBuffer((StdBufferBase*)copy, (int)capacity);
        }
        return copy;
    }
    internal unsafe static void ResetStdVector(StdVector* vector)
    {
        // The iterators are orphaned and the storage deleted only when a buffer exists. All three
        // pointers are then zeroed, so a second reset is harmless.
        if (*(int*)vector != 0)
        {
            OrphanStdIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }
    internal unsafe static StdIterator* GetStdIteratorSelf(StdIterator* iterator)
    {
        return iterator;
    }
    internal unsafe static StdIterator* AssignStdIterator(StdIterator* iterator, StdIterator* other)
    {
        return iterator;
    }
    internal unsafe static void ResetStdList(StdList* list)
    {
        // Follows the same steps as ResetStdVector, on the list's first three words.
        if (*(int*)list != 0)
        {
            OrphanStdIterators((std._Container_base0*)list);
            delete((void*)*(int*)list);
        }
        *(int*)list = 0;
        *(int*)((nint)list + 4) = 0;
        *(int*)((nint)list + 8) = 0;
    }
    internal unsafe static void SetAtlStringFromWide(AtlString* str, char* psz, uint nConvertCodePage)
    {
        // Null input stores a null buffer pointer and converts nothing.
        if (psz == null)
        {
            *(int*)str = 0;
            return;
        }
        // The length includes the terminator, and the first buffer allows 4 bytes per wide
        // character. For example, "abc" gives length 4 and a 16-byte buffer, taken from the
        // 128-byte inline space when it fits.
        int length = lstrlenW(psz) + 1;
        int bufferSize = length << 2;
        AllocateConversionBuffer((sbyte**)str, bufferSize, (sbyte*)((nint)str + 4), 128);
        if (0 != WideCharToMultiByte(nConvertCodePage, 0u, psz, length, *(int*)str, bufferSize, 0, 0))
        {
            return;
        }
        // On error 122, passing a zero-sized output asks WideCharToMultiByte for the exact size,
        // and the conversion is tried again once with a buffer of that size.
        if (GetLastError() == 122u)
        {
            bufferSize = WideCharToMultiByte(nConvertCodePage, 0u, psz, length, 0, 0, 0, 0);
            AllocateConversionBuffer((sbyte**)str, bufferSize, (sbyte*)((nint)str + 4), 128);
            if (0 != WideCharToMultiByte(nConvertCodePage, 0u, psz, length, *(int*)str, bufferSize, 0, 0))
            {
                return;
            }
        }
        // Any other failure, or a second failure after the retry, ends in
        // ThrowLastConversionError.
        ThrowLastConversionError();
    }
    internal unsafe static uint* GetStdBitsetData(StdBitset* bitset)
    {
        return (uint*)*(int*)bitset;
    }
    internal unsafe static uint GetStdBitMask(StdBitset* bitset)
    {
        // The bit index at offset 4 becomes a mask: index 5 gives 32. Indexes of 32 or more wrap,
        // because C# masks shift counts for uint to the low 5 bits.
        return 1u << *(int*)((nint)bitset + 4);
    }
}
