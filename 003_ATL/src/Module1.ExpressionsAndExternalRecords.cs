/*
 * Gathers small native helpers for an MFC-style expression builder dialog, reference-counted BSTR
 * data blocks, and linked record lists and trees addressed by raw byte offsets. The expression
 * attributes and constants pages bind their controls through DDX. Each page stores a sort column
 * and direction, then sends a sort message whose comparers read that state back from the page
 * pointer. The BSTR helpers create a data block with a reference count of 1, convert it to ANSI
 * only when asked, and free both strings when the count reaches zero. The record helpers walk
 * nodes whose first word links to the next sibling, and they serialize raw element bytes in
 * bounded chunks.
 */
using ATL;
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal unsafe static int DeleteMenuItem(CMenu* a, uint nPosition, uint nFlags)
    {
        return DeleteMenu(a->m_hMenu, nPosition, nFlags);
    }
    /// <summary>
    /// Returns null for a null font and otherwise reinterprets m_hObject as the font handle, so
    /// callers can pass an absent font without a check.
    /// </summary>
    internal unsafe static HFONT__* GetFontHandle(CFont* a)
    {
        HFONT__* handle;
        if (a == null)
        {
            handle = null;
        }
        else
        {
            handle = (HFONT__*)a->m_hObject;
        }
        return handle;
    }
    internal unsafe static void ResetEditTarget(GEditTgt* a)
    {
    }
    internal unsafe static GEditView* GetEditView(GEditViewElement* a)
    {
        return a->m_pEditView;
    }
    /// <summary>
    /// Runs adxq on the object viewed as its button base first, then passes the part at byte offset
    /// 120 to sel together with the combo list and the button itself. The order is kept from the
    /// code.
    /// </summary>
    internal unsafe static void InitPropertyButton(GEditViewElement.GPropertyButtonTgt* a)
    {
        adxq((GButtonTgt*)a);
        sel((GEditViewElement.GPropertyTgt*)((byte*)a + 120), a->m_pComboList, (ControlTarget*)a);
    }
    internal unsafe static void ExchangeErrorText(GErrorDialog* a, CDataExchange* pDX)
    {
        // Binds control ID 1550 to m_message, in the direction given by pDX.
        DDX_Text(pDX, 1550, (NativeStringBuffer*)&a->m_message);
    }
    internal unsafe static AFX_MSGMAP* GetErrorMessageMap(GErrorDialog* a)
    {
        return sft();
    }
    internal unsafe static int CanLogMessage(GLog* a, NativeStringBuffer* MessageString)
    {
        return 1;
    }
    internal unsafe static int LogMemoryError(GMemErrorLog* a, NativeStringBuffer* MessageString)
    {
        return adxx((GErrorLog*)a, MessageString);
    }
    /// <summary>
    /// A null name raises the invalid-argument exception, and no state changes. Otherwise the shown
    /// code only hands the name to adae along with m_strFileName.
    /// </summary>
    internal unsafe static void RenameFile(CFile* a, sbyte* lpszNewName)
    {
        if (lpszNewName != null)
        {
            adae((NativeStringBuffer*)&a->m_strFileName, lpszNewName);
        }
        else
        {
            AfxThrowInvalidArgException();
        }
    }
    internal unsafe static void* AllocateMemory2(uint sz)
    {
        return @new(sz);
    }
    /// <summary>
    /// Builds a data block in place with a reference count of 1 and no cached ANSI string. With
    /// fCopy set and a non-null bstr, the string is duplicated by its byte length, so embedded
    /// nulls survive. A failed duplicate raises a COM error. Otherwise the block takes bstr itself,
    /// which may be null.
    /// </summary>
    internal unsafe static _bstr_t.Data_t* InitBstrData(_bstr_t.Data_t* a, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
    {
        a->m_str = null;
        a->m_RefCount = 1;
        if (fCopy && bstr != null)
        {
            a->m_wstr = SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
            if (a->m_wstr == null)
            {
                _com_issue_error(-2147024882);
            }
        }
        else
        {
            a->m_wstr = bstr;
        }
        return a;
    }
    /// <summary>
    /// Does the same setup as InitBstrData, but on a freshly allocated 12-byte block that is then
    /// stored in a-&gt;m_Data. The constructed flag stays false if the copy throws, so the finally
    /// block deletes the half-built block. If allocation returns null, m_Data is set to null and a
    /// COM error is raised after that.
    /// </summary>
    internal unsafe static _bstr_t* CreateBstrData(_bstr_t* a, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
    {
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
        bool constructed = false;
        _bstr_t.Data_t* result;
        try
        {
            if (data != null)
            {
                data->m_str = null;
                data->m_RefCount = 1;
                if (fCopy && bstr != null)
                {
                    data->m_wstr = SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
                    if (data->m_wstr == null)
                    {
                        _com_issue_error(-2147024882);
                    }
                }
                else
                {
                    data->m_wstr = bstr;
                }
                result = data;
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
                delete((void*)data);
            }
        }
        a->m_Data = result;
        if (result == null)
        {
            _com_issue_error(-2147024882);
        }
        return a;
    }
    /// <summary>
    /// Frees the wide string with SysFreeString and the cached ANSI string through adap. Each is
    /// freed only when present, and the block itself is kept.
    /// </summary>
    internal unsafe static void ReleaseBstrData(_bstr_t.Data_t* a)
    {
        uint wide = (uint)a->m_wstr;
        if (wide != 0U)
        {
            SysFreeString(wide);
        }
        uint ansi = (uint)a->m_str;
        if (ansi != 0U)
        {
            adap(ansi);
        }
    }
    internal unsafe static void ReleaseBstrCopy(_bstr_t.Data_t* a)
    {
        ReleaseBstrData(a);
    }
    /// <summary>
    /// Frees both strings like ReleaseBstrData. When bit 0 of b is set, it also deletes the block.
    /// It returns the block pointer either way.
    /// </summary>
    internal unsafe static void* DestroyBstrData(_bstr_t.Data_t* a, uint b)
    {
        uint wide = (uint)a->m_wstr;
        if (wide != 0U)
        {
            SysFreeString(wide);
        }
        uint ansi = (uint)a->m_str;
        if (ansi != 0U)
        {
            adap(ansi);
        }
        if ((b & 1U) != 0U)
        {
            delete((void*)a);
        }
        return (void*)a;
    }
    /// <summary>
    /// Decrements the count atomically, so the same block can be shared. When the count reaches 0,
    /// it frees both strings and the block. The return value is the new count, so 0 means the block
    /// is gone and must not be used.
    /// </summary>
    internal unsafe static uint ReleaseBstrRef(_bstr_t.Data_t* a)
    {
        uint refCount = (uint)InterlockedDecrement((int*)&a->m_RefCount);
        if (refCount == 0U && a != null)
        {
            uint wide = (uint)a->m_wstr;
            if (wide != 0U)
            {
                SysFreeString(wide);
            }
            uint ansi = (uint)a->m_str;
            if (ansi != 0U)
            {
                adap(ansi);
            }
            delete((void*)a);
        }
        return refCount;
    }
    /// <summary>
    /// Releases this object's reference and nulls m_Data, so a second call does nothing instead of
    /// releasing the block twice.
    /// </summary>
    internal unsafe static void ClearBstr(_bstr_t* a)
    {
        _bstr_t.Data_t* data = a->m_Data;
        if (data != null)
        {
            ReleaseBstrRef(data);
            a->m_Data = null;
        }
    }
    /// <summary>
    /// Same steps as ClearBstr: release one reference, then null m_Data.
    /// </summary>
    internal unsafe static void ClearBstrValue(_bstr_t* a)
    {
        _bstr_t.Data_t* data = a->m_Data;
        if (data != null)
        {
            ReleaseBstrRef(data);
            a->m_Data = null;
        }
    }
    /// <summary>
    /// Converts the wide string through adxy on first use and caches the result in m_str. Later
    /// calls return the cached pointer, and the release helpers free it.
    /// </summary>
    internal unsafe static sbyte* GetBstrAnsi(_bstr_t.Data_t* a)
    {
        if (a->m_str == null)
        {
            a->m_str = adxy(a->m_wstr);
        }
        return a->m_str;
    }
    /// <summary>
    /// Returns null when there is no data block. Otherwise it converts lazily and caches, like
    /// GetBstrAnsi.
    /// </summary>
    internal unsafe static sbyte* GetBstrAnsiPointer(_bstr_t* a)
    {
        sbyte* result;
        _bstr_t.Data_t* data = a->m_Data;
        if (data != null)
        {
            if (data->m_str == null)
            {
                data->m_str = adxy(data->m_wstr);
            }
            result = data->m_str;
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, sbyte* lpBuffer, uint nSize, sbyte** Arguments)
    {
        return FormatMessageA(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }
    /// <summary>
    /// Adding 2147220992 and casting to uint folds both range checks into one compare. For example,
    /// hr = -2147220987 gives 5, which is returned. hr = -2147220993 gives -1, which becomes
    /// 4294967295 as uint, so the result is 0. Any result in 0..65023 fits in a ushort.
    /// </summary>
    internal static ushort GetHResultCode(int hr)
    {
        ushort code;
        if ((uint)(hr + 2147220992) <= 65023U)
        {
            code = (ushort)(hr + 2147220992);
        }
        else
        {
            code = 0;
        }
        return code;
    }
    /// <summary>
    /// Applies the same offset-and-range rule as GetHResultCode to the stored m_hresult.
    /// </summary>
    internal unsafe static ushort GetComErrorCode(_com_error* a)
    {
        ushort code;
        int hresult = a->m_hresult;
        if ((uint)(hresult + 2147220992) <= 65023U)
        {
            code = (ushort)(hresult + 2147220992);
        }
        else
        {
            code = 0;
        }
        return code;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetDatabaseExceptionFlag(GDatabaseException * a)
    {
        return a->m_bCommError != 0;
    }
    internal unsafe static void OnExpatCharacterData(GExpatParser* a, sbyte* name, sbyte** attributes)
    {
    }
    internal unsafe static void OnExpatNotation(GExpatParser* a, sbyte* name)
    {
    }
    internal unsafe static void OnExpatUnparsed(GExpatParser* a, sbyte* text, int length)
    {
    }
    /// <summary>
    /// Passes one chunk to expat. Pass a nonzero isFinal only with the last chunk, so the parser
    /// can finish the document.
    /// </summary>
    internal unsafe static int ParseXmlChunk(GExpatParser* a, sbyte* s, int len, int isFinal)
    {
        return XML_Parse(a->m_parser, s, len, isFinal);
    }
    internal unsafe static void ExchangeExpressionControls(GExpressionAttributesPage* a, CDataExchange* pDX)
    {
        // Binds dialog IDs 6070 and 6071 to the control members at byte offsets 260 and 544 of the
        // page.
        DDX_Control(pDX, 6070, (WindowBase*)((byte*)a + 260));
        DDX_Control(pDX, 6071, (WindowBase*)((byte*)a + 544));
    }
    internal unsafe static AFX_MSGMAP* GetExpressionAttributesMessageMap(GExpressionAttributesPage* a)
    {
        return shp();
    }
    /// <summary>
    /// Stores the builder and primary dataset pointers without taking ownership, and hands the form
    /// name to adae along with m_FormName.
    /// </summary>
    internal unsafe static void InitExpressionAttributes(GExpressionAttributesPage* a, GExpressionBuilder* pBuilder, GDataset* pPrimaryDataset, NativeStringBuffer* FormName)
    {
        a->m_pBuilder = pBuilder;
        a->m_pPrimaryDataset = pPrimaryDataset;
        adae(&a->m_FormName, FormName);
    }
    internal unsafe static void OnSortItemsNotify(GExpressionAttributesPage* a, tagNMHDR* pNMHDR, int* pResult)
    {
        shx(a);
        *pResult = 0;
    }
    /// <summary>
    /// Sort callback form: lParamSort carries the page and the two lParams carry the row structs,
    /// so the page's sort state decides the order.
    /// </summary>
    internal unsafe static int CompareSortItems(int lParam1, int lParam2, int lParamSort)
    {
        return CompareSortStructs((GExpressionAttributesPage*)lParamSort, (GExpressionAttributesPage.SortListStruct*)lParam1, (GExpressionAttributesPage.SortListStruct*)lParam2);
    }
    /// <summary>
    /// Column 0 compares the int at offset 0. Columns 1 and 2 compare the strings at offsets 4 and
    /// 8. Descending order swaps the operands instead of negating the result. Any other column
    /// returns 0, so all rows compare equal.
    /// </summary>
    internal unsafe static int CompareSortStructs(GExpressionAttributesPage* a, GExpressionAttributesPage.SortListStruct* pArse1, GExpressionAttributesPage.SortListStruct* pArse2)
    {
        sbyte* left;
        sbyte* right;
        switch (a->m_itemSortIndex)
        {
        case 0:
            if (a->m_bSortOrder != 0)
            {
                return *(int*)pArse1 > *(int*)pArse2 ? 1 : (*(int*)pArse1 < *(int*)pArse2 ? -1 : 0);
            }
            return *(int*)pArse1 < *(int*)pArse2 ? 1 : (*(int*)pArse1 > *(int*)pArse2 ? -1 : 0);
        case 1:
            if (a->m_bSortOrder != 0)
            {
                left = acyw((ConstStringBuffer*)((byte*)pArse1 + 4));
                right = acyw((ConstStringBuffer*)((byte*)pArse2 + 4));
            }
            else
            {
                left = acyw((ConstStringBuffer*)((byte*)pArse2 + 4));
                right = acyw((ConstStringBuffer*)((byte*)pArse1 + 4));
            }
            break;
        case 2:
            if (a->m_bSortOrder != 0)
            {
                left = acyw((ConstStringBuffer*)((byte*)pArse1 + 8));
                right = acyw((ConstStringBuffer*)((byte*)pArse2 + 8));
            }
            else
            {
                left = acyw((ConstStringBuffer*)((byte*)pArse2 + 8));
                right = acyw((ConstStringBuffer*)((byte*)pArse1 + 8));
            }
            break;
        default:
            return 0;
        }
        // Compares byte by byte as signed sbyte until a mismatch or the terminator. For example,
        // "ab" against "ac" stops at index 1 and returns -1. Bytes at or above 0x80 are negative,
        // so they sort before ASCII.
        while (*left == *right && *left != 0)
        {
            left++;
            right++;
        }
        if (*left > *right)
        {
            return 1;
        }
        if (*left < *right)
        {
            return -1;
        }
        return 0;
    }
    internal unsafe static void OnColumnClickNotify(GExpressionAttributesPage* a, tagNMHDR* pNMHDR, int* pResult)
    {
        // Reads the clicked column index from offset 16 of the notification. Clicking the current
        // column flips the order. A new column always starts with m_bSortOrder set to 1.
        int column = *(int*)((byte*)pNMHDR + 16);
        bool ascending = true;
        if (column == a->m_itemSortIndex)
        {
            ascending = a->m_bSortOrder == 0;
        }
        SetSortState(a, ascending, column);
        *pResult = 0;
    }
    /// <summary>
    /// The column and order are stored before the message is sent, because the comparers read them
    /// from the page during the sort.
    /// </summary>
    internal unsafe static void SetSortState(GExpressionAttributesPage* a, [MarshalAs(UnmanagedType.U1)] bool SortOrder, int SortSubItem)
    {
        a->m_bSortOrder = (byte)(SortOrder ? 1 : 0);
        a->m_itemSortIndex = SortSubItem;
        // Sends message 4144 to the window handle at offset 292, with the page as wParam and fdk
        // as lParam.
        SendMessageA(*(HWND__**)((byte*)a + 292), 4144u, a, fdk);
    }
    /// <summary>
    /// Throws on an empty list. Otherwise it returns the element stored 8 bytes into the head node,
    /// after its link words.
    /// </summary>
    internal unsafe static GExpressionAttributesPage.SortListStruct* GetSortListData(SortListHolder* a)
    {
        byte* head = *(byte**)((byte*)a + 4);
        if (head == null)
        {
            AfxThrowInvalidArgException();
        }
        return (GExpressionAttributesPage.SortListStruct*)(head + 8);
    }
    /// <summary>
    /// The struct is 12 bytes: an int and two string buffers at offsets 4 and 8. The strings go
    /// through adae rather than a raw copy. It returns a so calls can be chained.
    /// </summary>
    internal unsafe static GExpressionAttributesPage.SortListStruct* CopySortListStruct(GExpressionAttributesPage.SortListStruct* a, GExpressionAttributesPage.SortListStruct* b)
    {
        *(int*)a = *(int*)b;
        adae((NativeStringBuffer*)((byte*)a + 4), (NativeStringBuffer*)((byte*)b + 4));
        adae((NativeStringBuffer*)((byte*)a + 8), (NativeStringBuffer*)((byte*)b + 8));
        return a;
    }
    /// <summary>
    /// Bit 0 of m_nMode clear means the data is written with aczj; set means it is read with aczi.
    /// Chunks are capped at 178956970 elements, so chunk * 12 stays at or below 2147483640. A short
    /// read raises an end-of-file archive exception.
    /// </summary>
    internal unsafe static void SerializeSortList(CArchive* ar, GExpressionAttributesPage.SortListStruct* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        GExpressionAttributesPage.SortListStruct* current = pElements;
        if ((ar->m_nMode & 1) == 0)
        {
            while (remaining > 0U)
            {
                uint chunk = remaining < 178956970U ? remaining : 178956970U;
                uint bytes = chunk * 12U;
                aczj(ar, (void*)current, bytes);
                remaining -= chunk;
                current = (GExpressionAttributesPage.SortListStruct*)((byte*)current + bytes);
            }
        }
        else
        {
            while (remaining > 0U)
            {
                uint chunk = remaining < 178956970U ? remaining : 178956970U;
                uint bytes = chunk * 12U;
                if (aczi(ar, (void*)current, bytes) != bytes)
                {
                    AfxThrowArchiveException((int)CArchiveException.endOfFile, null);
                    break;
                }
                remaining -= chunk;
                current = (GExpressionAttributesPage.SortListStruct*)((byte*)current + bytes);
            }
        }
    }
    /// <summary>
    /// Positions are 1-based, so a null position (0) can end iteration. The current index is pos -
    /// 1, and the next position is the message result + 1. A result of -1 becomes 0, which stops
    /// the loop.
    /// </summary>
    internal unsafe static int GetNextListPosition(CListCtrl* a, __POSITION** pos)
    {
        uint index = (uint)((int)*pos - 1);
        *pos = (__POSITION*)(SendMessageA(a->m_hWnd, 4108u, index, 2) + 1);
        return (int)index;
    }
    internal unsafe static __POSITION* GetFirstListPosition(CListCtrl* a)
    {
        // Starts the search at index uint.MaxValue, which is -1 to the control, and applies the
        // same +1 shift as GetNextListPosition.
        return (__POSITION*)(SendMessageA(a->m_hWnd, 4108u, uint.MaxValue, 2) + 1);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSimpleTableProperty(ITableProperty.TablePropertyType Type)
    {
        int value = (int)Type;
        // Accepts only type values 0 through 3. Negative or larger values return false.
        return value >= 0 && value <= 3;
    }
    internal unsafe static ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }
    internal unsafe static void ExchangeExpressionBuilderControls(GExpressionBuilder* a, CDataExchange* pDX)
    {
        // Binds control ID 6067 to the member at byte offset 204 of the builder.
        DDX_Control(pDX, 6067, (WindowBase*)((byte*)a + 204));
    }
    internal unsafe static AFX_MSGMAP* GetExpressionBuilderMessageMap(GExpressionBuilder* a)
    {
        return sjb();
    }
    /// <summary>
    /// Finds the child control with acyz and sends it message 244 with wParam 0 and lParam 1, the
    /// same message SetButtonStyle sends.
    /// </summary>
    internal unsafe static void SetCtrlButtonStyle(GExpressionBuilder* a, int id)
    {
        SendMessageA(acyz((WindowBase*)a, id)->m_hWnd, 244u, 0u, 1);
    }
    /// <summary>
    /// Runs acwe on the placement member at offset 148 before SaveDialogPlacement. The order is
    /// kept from the code.
    /// </summary>
    internal unsafe static void ReleaseWindowPlacement(GExpressionBuilder* a)
    {
        acwe((GWindowPlacement*)((byte*)a + 148));
        SaveDialogPlacement((GDialog*)a);
    }
    internal unsafe static void SetButtonStyle(CButton* a, uint nStyle, int bRedraw)
    {
        SendMessageA(a->m_hWnd, 244u, nStyle, bRedraw);
    }
    internal unsafe static void ExchangeConstantsControls(GExpressionConstantsPage* a, CDataExchange* pDX)
    {
        // Binds IDs 6072 and 6073 to the members at offsets 260 and 376 of the constants page.
        DDX_Control(pDX, 6072, (WindowBase*)((byte*)a + 260));
        DDX_Control(pDX, 6073, (WindowBase*)((byte*)a + 376));
    }
    internal unsafe static AFX_MSGMAP* GetConstantsMessageMap(GExpressionConstantsPage* a)
    {
        return sju();
    }
    /// <summary>
    /// Stores the builder and database pointers only, without taking ownership.
    /// </summary>
    internal unsafe static void InitConstantsPage(GExpressionConstantsPage* a, GExpressionBuilder* pBuilder, GDatabase* pDatabase)
    {
        a->m_pBuilder = pBuilder;
        a->m_pDatabase = pDatabase;
    }
    /// <summary>
    /// Sends message 334 with index 0 to m_primaryButton, then fills the view through sjz.
    /// RefreshConstantsSort pairs index 0 with sjz in the same way.
    /// </summary>
    internal unsafe static void ShowConstantsUserTab(GExpressionConstantsPage* a)
    {
        SendMessageA(a->m_primaryButton, 334u, 0u, 0);
        sjz(a);
    }
    /// <summary>
    /// Uses index 1 with ska, matching the second branch of RefreshConstantsSort.
    /// </summary>
    internal unsafe static void ShowConstantsSystemTab(GExpressionConstantsPage* a)
    {
        SendMessageA(a->m_primaryButton, 334u, 1u, 0);
        ska(a);
    }
    internal unsafe static void OnConstantsNotify(GExpressionConstantsPage* a, tagNMHDR* pNMHDR, int* pResult)
    {
        skd(a);
        *pResult = 0;
    }
    /// <summary>
    /// Reads the current index with message 327. Index 0 runs sjz, 1 runs ska, and any other value
    /// refills nothing. In every case it then resets sorting to column 1 ascending.
    /// </summary>
    internal unsafe static void RefreshConstantsSort(GExpressionConstantsPage* a)
    {
        int selection = SendMessageA(a->m_primaryButton, 327u, 0u, 0);
        if (selection == 0)
        {
            sjz(a);
        }
        else if (selection == 1)
        {
            ska(a);
        }
        SetConstantsSortState(a, true, 1);
    }
    internal unsafe static int CompareConstantsItems(int lParam1, int lParam2, int lParamSort)
    {
        return CompareConstantsStructs((GExpressionConstantsPage*)lParamSort, (GExpressionConstantsPage.ArseListStruct*)lParam1, (GExpressionConstantsPage.ArseListStruct*)lParam2);
    }
    /// <summary>
    /// Unlike the attributes page, this struct has no numeric column. Column 1 is the string at
    /// offset 0 and column 2 the string at offset 4. Column 0 and any other index return 0.
    /// </summary>
    internal unsafe static int CompareConstantsStructs(GExpressionConstantsPage* a, GExpressionConstantsPage.ArseListStruct* pArse1, GExpressionConstantsPage.ArseListStruct* pArse2)
    {
        sbyte* left;
        sbyte* right;
        switch (a->m_itemSortIndex)
        {
        case 1:
            if (a->m_bSortOrder != 0)
            {
                left = acyw((ConstStringBuffer*)pArse1);
                right = acyw((ConstStringBuffer*)pArse2);
            }
            else
            {
                left = acyw((ConstStringBuffer*)pArse2);
                right = acyw((ConstStringBuffer*)pArse1);
            }
            break;
        case 2:
            if (a->m_bSortOrder != 0)
            {
                left = acyw((ConstStringBuffer*)((byte*)pArse1 + 4));
                right = acyw((ConstStringBuffer*)((byte*)pArse2 + 4));
            }
            else
            {
                left = acyw((ConstStringBuffer*)((byte*)pArse2 + 4));
                right = acyw((ConstStringBuffer*)((byte*)pArse1 + 4));
            }
            break;
        default:
            return 0;
        }
        // Uses the same signed byte-wise comparison as CompareSortStructs.
        while (*left == *right && *left != 0)
        {
            left++;
            right++;
        }
        if (*left > *right)
        {
            return 1;
        }
        if (*left < *right)
        {
            return -1;
        }
        return 0;
    }
    /// <summary>
    /// Same toggle rule as OnColumnClickNotify: clicking the current column flips the order, and a
    /// new column starts ascending.
    /// </summary>
    internal unsafe static void OnConstantsColumnClick(GExpressionConstantsPage* a, tagNMHDR* pNMHDR, int* pResult)
    {
        int column = *(int*)((byte*)pNMHDR + 16);
        bool ascending = true;
        if (column == a->m_itemSortIndex)
        {
            ascending = a->m_bSortOrder == 0;
        }
        SetConstantsSortState(a, ascending, column);
        *pResult = 0;
    }
    internal unsafe static void SetConstantsSortState(GExpressionConstantsPage* a, [MarshalAs(UnmanagedType.U1)] bool SortOrder, int SortSubItem)
    {
        a->m_bSortOrder = (byte)(SortOrder ? 1 : 0);
        a->m_itemSortIndex = SortSubItem;
        // Sends message 4144 with the page as wParam and ffa as lParam to m_constantListCtrl,
        // after the sort state has been stored.
        SendMessageA(a->m_constantListCtrl, 4144u, a, ffa);
    }
    internal unsafe static GExpressionConstantsPage.ArseListStruct* GetConstantsSortListData(ConstantsListHolder* a)
    {
        byte* head = *(byte**)((byte*)a + 4);
        if (head == null)
        {
            AfxThrowInvalidArgException();
        }
        return (GExpressionConstantsPage.ArseListStruct*)(head + 8);
    }
    /// <summary>
    /// The node's first word is the next-sibling link. The position moves to that link, and the
    /// current node's value is returned, so a null position ends a walk.
    /// </summary>
    internal unsafe static GExternalRecordInfo* GetNextRecordInfo(GExternalRecordTree* a, __POSITION** rPosition)
    {
        RecordNode.CNode* node = (RecordNode.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return node->m_value;
    }
    internal unsafe static GExternalRecordInfo* GetRecordInfoAt(GExternalRecordTree* a, __POSITION* position)
    {
        return ((RecordNode.CNode*)position)->m_value;
    }
    /// <summary>
    /// Clears this tree first so old nodes do not mix with the copy, then fills it through skw from
    /// Src. It returns a for assignment chaining.
    /// </summary>
    internal unsafe static GExternalRecordTree* CopyExternalRecordTree(GExternalRecordTree* a, GExternalRecordTree* Src)
    {
        ResetExternalRecordTree(a);
        skw(a, Src, 0, 0);
        return a;
    }
    /// <summary>
    /// Runs sla with 0 before clearing the node list at offset 4. RemoveAllExternalRecords drops
    /// every node at once.
    /// </summary>
    internal unsafe static void ResetExternalRecordTree(GExternalRecordTree* a)
    {
        sla(a, 0);
        RemoveAllExternalRecords((RecordNode*)((byte*)a + 4));
    }
    /// <summary>
    /// Runs slc on the object. When bit 0 of b is set it also deletes the memory, and it returns
    /// the pointer either way.
    /// </summary>
    internal unsafe static void* DeleteExternalRecordInfo(GExternalRecordInfo* a, uint b)
    {
        slc(a);
        if ((b & 1U) != 0U)
        {
            delete((void*)a);
        }
        return (void*)a;
    }
    /// <summary>
    /// The create and delete trees share slf. Create passes the external dataset first and true;
    /// delete swaps the datasets and passes false.
    /// </summary>
    internal unsafe static void InitCreateExternalRecords(GExternalRecordCreateTree* a, GDataset* pInternalDataset, GDataset* pExternalDataset)
    {
        slf((GExternalRecordTree*)a, pExternalDataset, pInternalDataset, true);
    }
    internal unsafe static void CopyExternalRecordFlag(GExternalRecordCreateTree* a, __POSITION* pos)
    {
        // Copies the raw byte at offset 29 into offset 31 of the record info.
        GExternalRecordInfo* info = ((RecordNode.CNode*)pos)->m_value;
        *((byte*)info + 31) = *((byte*)info + 29);
    }
    internal unsafe static void InitDeleteExternalRecords(GExternalRecordDeleteTree* a, GDataset* pInternalDataset, GDataset* pExternalDataset)
    {
        slf((GExternalRecordTree*)a, pInternalDataset, pExternalDataset, false);
    }
    /// <summary>
    /// Unlike the create tree, this normalizes the byte at offset 29 into a strict 0 or 1 at offset
    /// 31.
    /// </summary>
    internal unsafe static void SetDeleteExternalRecordFlag(GExternalRecordDeleteTree* a, __POSITION* pos)
    {
        GExternalRecordInfo* info = ((RecordNode.CNode*)pos)->m_value;
        if (*((byte*)info + 29) != 0)
        {
            *((sbyte*)info + 31) = 1;
        }
        else
        {
            *((sbyte*)info + 31) = 0;
        }
    }
    internal unsafe static __POSITION* GetRecordListHeadPosition(LookupMap* a)
    {
        return *(__POSITION**)((byte*)a + 4);
    }
    /// <summary>
    /// The record is stored inline 8 bytes into the node, so the returned pointer lives only as
    /// long as the node.
    /// </summary>
    internal unsafe static GRecord* GetNextRecord(LookupMap* a, __POSITION** rPosition)
    {
        LookupMap.CNode* node = (LookupMap.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return (GRecord*)((byte*)node + 8);
    }
    /// <summary>
    /// The list header keeps its head at offset 4, the count at 8, the free-node chain at 12 and
    /// the allocation blocks at 16.
    /// </summary>
    internal unsafe static int GetExternalRecordCount(RecordNode* a)
    {
        return *(int*)((byte*)a + 8);
    }
    internal unsafe static int IsExternalRecordListEmpty(RecordNode* a)
    {
        return *(int*)((byte*)a + 8) == 0 ? 1 : 0;
    }
    /// <summary>
    /// Ignores a and reports whether the node at pos has a first child, whose pointer is at offset
    /// 8.
    /// </summary>
    internal unsafe static int HasNodeAt(RecordNode* a, __POSITION* pos)
    {
        return *(int*)((byte*)pos + 8) != 0 ? 1 : 0;
    }
    /// <summary>
    /// Walks the top-level sibling chain to its end, so each append costs time proportional to the
    /// list length. snc builds the node with a null parent and the last sibling, and the node is
    /// linked either after that sibling or as the new head.
    /// </summary>
    internal unsafe static __POSITION* AddTailExternalRecord(RecordNode* a, GExternalRecordInfo* newElement)
    {
        RecordNode.CNode* last = *(RecordNode.CNode**)((byte*)a + 4);
        if (last != null)
        {
            while (*(RecordNode.CNode**)last != null)
            {
                last = *(RecordNode.CNode**)last;
            }
        }
        RecordNode.CNode* node = snc(a, null, last, 0);
        node->m_value = newElement;
        if (last != null)
        {
            *(RecordNode.CNode**)last = node;
        }
        else
        {
            *(RecordNode.CNode**)((byte*)a + 4) = node;
        }
        return (__POSITION*)node;
    }
    /// <summary>
    /// A null position appends at the top level. Otherwise the element becomes the last child of
    /// position, reached through the child chain at offset 8, not the next sibling.
    /// </summary>
    internal unsafe static __POSITION* InsertExternalRecordAfter(RecordNode* a, __POSITION* position, GExternalRecordInfo* newElement)
    {
        if (position == null)
        {
            return AddTailExternalRecord(a, newElement);
        }
        RecordNode.CNode* last = *(RecordNode.CNode**)((byte*)position + 8);
        if (last != null)
        {
            while (*(RecordNode.CNode**)last != null)
            {
                last = *(RecordNode.CNode**)last;
            }
        }
        RecordNode.CNode* node = snc(a, (RecordNode.CNode*)position, last, 0);
        node->m_value = newElement;
        if (last != null)
        {
            *(RecordNode.CNode**)last = node;
        }
        else
        {
            *(RecordNode.CNode**)((byte*)position + 8) = node;
        }
        return (__POSITION*)node;
    }
    /// <summary>
    /// Resets the count, free chain and head, then frees all allocation blocks through adcg. Any
    /// node pointer taken earlier is invalid afterwards.
    /// </summary>
    internal unsafe static void RemoveAllExternalRecords(RecordNode* a)
    {
        *(int*)((byte*)a + 8) = 0;
        *(RecordNode.CNode**)((byte*)a + 12) = null;
        *(RecordNode.CNode**)((byte*)a + 4) = null;
        adcg(*(CPlex**)((byte*)a + 16));
        *(CPlex**)((byte*)a + 16) = null;
    }
    internal unsafe static __POSITION* GetExternalRecordHeadPosition(RecordNode* a)
    {
        return *(__POSITION**)((byte*)a + 4);
    }
    internal unsafe static GExternalRecordInfo* GetNextExternalRecordInfo(RecordNode* a, __POSITION** rPosition)
    {
        RecordNode.CNode* node = (RecordNode.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return node->m_value;
    }
    /// <summary>
    /// Returns the address of the value slot, so callers can replace the stored pointer in place
    /// while advancing.
    /// </summary>
    internal unsafe static GExternalRecordInfo** GetNextExternalRecordInfoRef(RecordNode* a, __POSITION** rPosition)
    {
        RecordNode.CNode* node = (RecordNode.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return &node->m_value;
    }
    internal unsafe static GExternalRecordInfo* GetExternalRecordInfoAt(RecordNode* a, __POSITION* position)
    {
        return ((RecordNode.CNode*)position)->m_value;
    }
    internal unsafe static GExternalRecordInfo** GetExternalRecordInfoRefAt(RecordNode* a, __POSITION* position)
    {
        // The value slot sits at offset 16 of a node, the same slot that m_value names.
        return (GExternalRecordInfo**)((byte*)position + 16);
    }
    /// <summary>
    /// snh returns the slot for key, and the new element map pointer is written into it.
    /// </summary>
    internal unsafe static void SetRecordMapValue(KeyValueMap2* a, int key, ElementMap* newValue)
    {
        *(ElementMap**)snh(a, key) = newValue;
    }
    internal unsafe static int IsRecordValueMapEmpty(ElementMap* a)
    {
        return *(int*)((byte*)a + 12) == 0 ? 1 : 0;
    }
    internal unsafe static __POSITION* GetRecordValueMapStart(ElementMap* a)
    {
        return *(__POSITION**)((byte*)a + 4);
    }
    /// <summary>
    /// Returns the slot 8 bytes into the map node, so the caller can read or overwrite the value.
    /// </summary>
    internal unsafe static GExternalRecordInfo** GetNextRecordValueRef(ElementMap* a, __POSITION** rPosition)
    {
        ElementMap.CNode* node = (ElementMap.CNode*)*rPosition;
        *rPosition = *(__POSITION**)node;
        return (GExternalRecordInfo**)((byte*)node + 8);
    }
    /// <summary>
    /// Pushes the node onto the free chain for reuse and decrements the count. When the count
    /// reaches 0, every block is released through RemoveAllExternalRecords.
    /// </summary>
    internal unsafe static void FreeExternalRecordNode(RecordNode* a, RecordNode.CNode* b)
    {
        *(RecordNode.CNode**)b = *(RecordNode.CNode**)((byte*)a + 12);
        *(RecordNode.CNode**)((byte*)a + 12) = b;
        *(int*)((byte*)a + 8) = *(int*)((byte*)a + 8) - 1;
        if (*(int*)((byte*)a + 8) == 0)
        {
            RemoveAllExternalRecords(a);
        }
    }
    /// <summary>
    /// Starts from the first child at offset 8 and recurses into each child before following that
    /// child's next-sibling link.
    /// </summary>
    internal unsafe static void RemoveNodeSubtree(RecordNode* a, RecordNode.CNode* b)
    {
        RecordNode.CNode* child = *(RecordNode.CNode**)((byte*)b + 8);
        while (child != null)
        {
            RemoveNodeSubtree(a, child);
            child = *(RecordNode.CNode**)child;
        }
    }
    /// <summary>
    /// Writes or reads in pre-order: the node's own value first, then each child subtree in sibling
    /// order.
    /// </summary>
    internal unsafe static void SerializeExternalRecordNodes(RecordNode* a, CArchive* ar, RecordNode.CNode* node)
    {
        SerializeExternalRecordInfos(ar, &node->m_value, 1);
        RecordNode.CNode* child = *(RecordNode.CNode**)((byte*)node + 8);
        while (child != null)
        {
            SerializeExternalRecordNodes(a, ar, child);
            child = *(RecordNode.CNode**)child;
        }
    }
    /// <summary>
    /// Moves the raw pointer values 4 bytes each, in the direction set by bit 0 of m_nMode. Chunks
    /// are capped at 536870911 elements, so chunk * 4 stays at or below 2147483644. A short read
    /// raises an end-of-file archive exception.
    /// </summary>
    internal unsafe static void SerializeExternalRecordInfos(CArchive* ar, GExternalRecordInfo** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        GExternalRecordInfo** current = pElements;
        if ((ar->m_nMode & 1) == 0)
        {
            while (remaining > 0U)
            {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                aczj(ar, (void*)current, chunk * 4U);
                remaining -= chunk;
                current = (GExternalRecordInfo**)((byte*)current + chunk * 4U);
            }
        }
        else
        {
            while (remaining > 0U)
            {
                uint chunk = remaining < 536870911U ? remaining : 536870911U;
                uint bytes = chunk * 4U;
                if (aczi(ar, (void*)current, bytes) != bytes)
                {
                    AfxThrowArchiveException((int)CArchiveException.endOfFile, null);
                    break;
                }
                remaining -= chunk;
                current = (GExternalRecordInfo**)((byte*)current + bytes);
            }
        }
    }
}
