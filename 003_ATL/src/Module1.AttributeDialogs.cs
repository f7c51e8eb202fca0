/*
 * Collects small helpers that work on raw native memory for a set of dialogs, lists, archives and
 * views. Data exchange binds dialog control IDs to string or int fields at fixed byte offsets.
 * Linked-list helpers walk nodes through the node's first word, which holds the next pointer, and
 * array helpers check indexes before touching 4-byte slots. Chunked binary serialization covers
 * pointer, double and record arrays, alongside numeric and base-64 bit helpers. Each method takes
 * its object as a raw pointer and reads fields by name or by fixed offset, so those offsets must
 * match each type's native layout.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the first 4 bytes of the handle and returns the same pointer, so the call can be
    /// chained, for example into LoadLibraryInto.
    /// </summary>
    internal static unsafe LibraryHandle* ResetLibraryHandle(LibraryHandle* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Stores the result of LoadLibraryA for the NUL-terminated name in the first 4 bytes of the
    /// handle; a failed load stores 0, the same value ResetLibraryHandle writes.
    /// </summary>
    internal static unsafe void LoadLibraryInto(LibraryHandle* a, sbyte* name)
    {
        *(int*)a = (int)LoadLibraryA(name);
    }

    /// <summary>
    /// Returns the message map from nqe; the dialog pointer is not read.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetAboutDlgMessageMap(GAboutDlg* a)
    {
        return nqe();
    }

    /// <summary>
    /// Binds ten controls to text buffers laid out back to back, 4 bytes apart from offset 148 to
    /// offset 184. The copy direction follows pDX, so the same call both fills the controls and
    /// reads them back.
    /// </summary>
    internal static unsafe void ExchangeAboutDlgData(GAboutDlg* a, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1201, (ATL.NativeStringBuffer*)((long)a + 148L));
        DDX_Text(pDX, 1200, (ATL.NativeStringBuffer*)((long)a + 152L));
        DDX_Text(pDX, 1199, (ATL.NativeStringBuffer*)((long)a + 156L));
        DDX_Text(pDX, 1198, (ATL.NativeStringBuffer*)((long)a + 160L));
        DDX_Text(pDX, 1196, (ATL.NativeStringBuffer*)((long)a + 164L));
        DDX_Text(pDX, 1006, (ATL.NativeStringBuffer*)((long)a + 168L));
        DDX_Text(pDX, 1004, (ATL.NativeStringBuffer*)((long)a + 172L));
        DDX_Text(pDX, 1003, (ATL.NativeStringBuffer*)((long)a + 176L));
        DDX_Text(pDX, 1007, (ATL.NativeStringBuffer*)((long)a + 180L));
        DDX_Text(pDX, 1202, (ATL.NativeStringBuffer*)((long)a + 184L));
    }

    /// <summary>
    /// For message 256, wParam goes to nql before the message is passed on to adbp, so nql sees it
    /// whatever adbp then does; the return value is adbp's.
    /// </summary>
    internal static unsafe int HandleAboutDlgKeyMessage(GAboutDlg* a, tagMSG* pMsg)
    {
        if (pMsg->message == 256u)
        {
            nql(a, (uint)pMsg->wParam);
        }
        return adbp((CDialog*)a, pMsg);
    }

    internal static unsafe void GetWindowClientRect(CWnd* a, tagRECT* lpRect)
    {
        GetClientRect(a->m_hWnd, lpRect);
    }

    /// <summary>
    /// Width is right minus left: left 10 and right 110 give 100, and a rectangle with right below
    /// left gives a negative width.
    /// </summary>
    internal static unsafe int GetRectWidth(CRect* a)
    {
        return a->right - a->left;
    }

    /// <summary>
    /// Sends message 48 to the window with the font's object handle as wParam and bRedraw as
    /// lParam; a null font sends a null handle.
    /// </summary>
    internal static unsafe void SetWindowFont(CWnd* a, CFont* pFont, int bRedraw)
    {
        void* m_hObject;
        if (pFont == null)
        {
            m_hObject = null;
        }
        else
        {
            m_hObject = pFont->m_hObject;
        }
        SendMessageA(a->m_hWnd, 48u, m_hObject, bRedraw);
    }

    /// <summary>
    /// Creates the font with CreateFontA from the given metrics, attaches the new handle to the
    /// CFont through adaw, and returns adaw's result.
    /// </summary>
    internal static unsafe int CreateFontObject(CFont* a, int nHeight, int nWidth, int nEscapement, int nOrientation, int nWeight, byte bItalic, byte bUnderline, byte cStrikeOut, byte nCharSet, byte nOutPrecision, byte nClipPrecision, byte nQuality, byte nPitchAndFamily, sbyte* lpszFacename)
    {
        return adaw((CGdiObject*)a, (void*)CreateFontA(nHeight, nWidth, nEscapement, nOrientation, nWeight, bItalic, bUnderline, cStrikeOut, nCharSet, nOutPrecision, nClipPrecision, nQuality, nPitchAndFamily, lpszFacename));
    }

    internal static unsafe void OnDrawDialogEmpty(GDialog* a, CDC* b)
    {
    }

    /// <summary>
    /// Reports no data map by returning null.
    /// </summary>
    internal static unsafe uint* GetDialogDataMap(GDialog* a)
    {
        return null;
    }

    /// <summary>
    /// Calls nsh with mask 1, the row index and the text, and zero for every other field;
    /// InsertListItem does the same for a plain CListCtrl.
    /// </summary>
    internal static unsafe int SetListItemText(GListCtrl* a, int nItem, sbyte* lpszItem)
    {
        return nsh((CListCtrl*)a, 1u, nItem, lpszItem, 0u, 0u, 0, 0);
    }

    /// <summary>
    /// Ties control 1345 to the list control member at offset 200, the control that
    /// ReloadSelectedParameters reads rows from.
    /// </summary>
    internal static unsafe void ExchangeListControl(GAttribParamsDialog* a, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1345, (CWnd*)((long)a + 200L));
    }

    internal static unsafe AFX_MSGMAP* GetAttribParamsMessageMap(GAttribParamsDialog* a)
    {
        return nrk();
    }

    /// <summary>
    /// Every parameter goes into the full list at offset 484. Only those passed with Selected true
    /// also go into the selected list at 512, so one pointer can sit in both lists.
    /// </summary>
    internal static unsafe void AddParameter(GAttribParamsDialog* a, GParameter* pParameter, [MarshalAs(UnmanagedType.U1)] bool Selected)
    {
        nse((ObjectList*)((long)a + 484L), pParameter);
        if (Selected)
        {
            nse((ObjectList*)((long)a + 512L), pParameter);
        }
    }

    /// <summary>
    /// Rebuilds the selected list from the list control's current rows rather than adding to it, so
    /// rows no longer marked since the last call drop out.
    /// </summary>
    internal static unsafe void ReloadSelectedParameters(GAttribParamsDialog* a)
    {
        GAttribParamsDialog* ptr = (GAttribParamsDialog*)((long)a + 512L);
        // Emptying the list first keeps rows that were already selected on an earlier call from
        // being added twice.
        ClearParameterList((ObjectList*)ptr);
        // Message 4100 sent to the window handle stored at offset 232 gives the row count, the
        // same query that GetListItemCount makes.
        int num = SendMessageA(*(int*)((long)a + 232L), 4100u, 0u, 0);
        int num2 = 0;
        // With zero rows the loop is skipped and the selected list stays empty.
        if (0 < num)
        {
            do
            {
                // Reads the state of row num2 under mask 61440 and keeps the row only when bit
                // 8192 is set; adcd then supplies the parameter stored for that row.
                if ((SendMessageA(*(int*)((long)a + 232L), 4140u, (uint)num2, 61440) & 8192) != 0)
                {
                    nse((ObjectList*)ptr, adcd((CListCtrl*)((long)a + 200L), num2));
                }
                num2++;
            }
            while (num2 < num);
        }
        // adcc runs only after the selected list has been rebuilt, so it sees the new contents.
        adcc((CDialog*)a);
    }

    /// <summary>
    /// True when nrs finds the pointer in the selected list at offset 512, searching from the
    /// list's start; the full list at 484 is not searched.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ContainsParameter(GAttribParamsDialog* a, GParameter* pParameter)
    {
        int num;
        if (nrs((ObjectList*)((long)a + 512L), pParameter, 0) == null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// The head node pointer serves as the first position; an empty list gives null, which ends an
    /// iteration loop at once.
    /// </summary>
    internal static unsafe __POSITION* GetListHeadPosition(ObjectList* a)
    {
        return (__POSITION*)a->m_pNodeHead;
    }

    /// <summary>
    /// Reads the node at the current position, moves the position to that node's first word (its
    /// next pointer) and returns the address of the node's data. The position must be non-null on
    /// entry, so callers stop once it becomes null.
    /// </summary>
    internal static unsafe GParameter** GetNextParameter(ObjectList* a, __POSITION** rPosition)
    {
        ObjectList.CNode* pNode = (ObjectList.CNode*)(*(int*)rPosition);
        *(int*)rPosition = *(int*)pNode;
        return &pNode->data;
    }

    /// <summary>
    /// Returns 1 when both slots hold the same pointer and 0 otherwise, so this is an equality test
    /// rather than an ordering; a null slot address throws.
    /// </summary>
    internal static unsafe int CompareParameters(GParameter** pElement1, GParameter** pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }
        return (*pElement1 == *pElement2) ? 1 : 0;
    }

    /// <summary>
    /// Sends message 4140 with the row and the mask and returns the state bits, the same query
    /// ReloadSelectedParameters makes inline.
    /// </summary>
    internal static unsafe uint GetListItemState(CListCtrl* a, int nItem, uint nMask)
    {
        return (uint)SendMessageA(a->m_hWnd, 4140u, (uint)nItem, (int)nMask);
    }

    internal static unsafe int GetListItemCount(CListCtrl* a)
    {
        return SendMessageA(a->m_hWnd, 4100u, 0u, 0);
    }

    /// <summary>
    /// Passes mask 4 to xbc with dwData as the last argument and zero for the remaining fields.
    /// </summary>
    internal static unsafe int SetListItemData(CListCtrl* a, int nItem, uint dwData)
    {
        return xbc(a, nItem, 0, 4u, 0, 0, 0u, 0u, (int)dwData);
    }

    /// <summary>
    /// Leaves the list empty: count, head, tail and free list are cleared, and the block chain is
    /// handed to adcg before m_pBlocks is set to null.
    /// </summary>
    internal static unsafe void ClearParameterList(ObjectList* a)
    {
        ObjectList.CNode* ptr = (ObjectList.CNode*)(a->m_pNodeHead);
        if (ptr != null)
        {
            while (true)
            {
                ObjectList.CNode* pNext = (ObjectList.CNode*)(ptr->pNext);
                ptr = (ObjectList.CNode*)(pNext);
                if (pNext == null)
                {
                    break;
                }
            }
        }
        a->m_nCount = 0;
        a->m_pNodeHead = null;
        a->m_pNodeTail = null;
        a->m_pNodeFree = null;
        adcg(a->m_pBlocks);
        a->m_pBlocks = null;
    }

    /// <summary>
    /// Stores or loads nCount 4-byte slots as raw bytes. Bit 0 of m_nMode picks the direction:
    /// clear means store through aczj, set means load through aczi.
    /// </summary>
    internal static unsafe void SerializeParameterElements(CArchive* ar, GParameter** pElements, int nCount)
    {
        // A null array is accepted only when nCount is 0, and then both loops do nothing.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint num;
        if ((ar->m_nMode & 1u) == 0u)
        {
            uint num2 = (uint)nCount;
            for (GParameter** ptr = pElements; num2 > 0u; num2 -= (uint)num, ptr = (GParameter**)((long)(int)(num * 4u) + (long)ptr))
            {
                // Chunks are capped at 536870911 elements, so the byte count num * 4 is at most
                // 2147483644, below 2^31, and the (int) cast in the pointer step stays positive.
                // For nCount 3 there is a single chunk of 12 bytes.
                if (num2 < 536870911u)
                {
                    num = num2;
                }
                else
                {
                    num = 536870911u;
                }
                aczj(ar, ptr, num * 4u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            for (GParameter** ptr2 = pElements; num3 > 0u; num3 -= (uint)num, ptr2 = (GParameter**)((long)(int)(num * 4u) + (long)ptr2))
            {
                if (num3 < 536870911u)
                {
                    num = num3;
                }
                else
                {
                    num = 536870911u;
                }
                uint num4 = num * 4u;
                // When aczi returns fewer bytes than requested, an archive exception with code 3
                // is thrown rather than leaving part of the array unfilled.
                if (aczi(ar, ptr2, num4) != num4)
                {
                    AfxThrowArchiveException(3, null);
                }
            }
        }
    }

    /// <summary>
    /// The payload starts right after the block header, at the address of the data field.
    /// </summary>
    internal static unsafe void* GetPlexData(CPlex* a)
    {
        return &a->data;
    }

    internal static unsafe int InsertListItem(CListCtrl* a, int nItem, sbyte* lpszItem)
    {
        return nsh(a, 1u, nItem, lpszItem, 0u, 0u, 0, 0);
    }

    /// <summary>
    /// Performs the same reset as ClearParameterList, applied to the table property list.
    /// </summary>
    internal static unsafe void ClearTableProperties(TablePropertyList* a)
    {
        TablePropertyList.CNode* ptr = (TablePropertyList.CNode*)(a->m_pNodeHead);
        if (ptr != null)
        {
            while (true)
            {
                TablePropertyList.CNode* pNext = (TablePropertyList.CNode*)(ptr->pNext);
                ptr = (TablePropertyList.CNode*)(pNext);
                if (pNext == null)
                {
                    break;
                }
            }
        }
        a->m_nCount = 0;
        a->m_pNodeHead = null;
        a->m_pNodeTail = null;
        a->m_pNodeFree = null;
        adcg(a->m_pBlocks);
        a->m_pBlocks = null;
    }

    internal static unsafe __POSITION* GetTableHeadPosition(TablePropertyList* a)
    {
        return (__POSITION*)a->m_pNodeHead;
    }

    /// <summary>
    /// Works the same way as GetNextParameter: the position moves to the node's first word and the
    /// address of the data slot is returned.
    /// </summary>
    internal static unsafe GTableProperty** GetNextTableProperty(TablePropertyList* a, __POSITION** rPosition)
    {
        TablePropertyList.CNode* pNode = (TablePropertyList.CNode*)(*(int*)rPosition);
        *(int*)rPosition = *(int*)pNode;
        return &pNode->data;
    }

    /// <summary>
    /// Performs the same reset as ClearParameterList, applied to a list of doubles.
    /// </summary>
    internal static unsafe void ClearDoubleList(DoubleList* a)
    {
        DoubleList.CNode* ptr = (DoubleList.CNode*)(a->m_pNodeHead);
        if (ptr != null)
        {
            while (true)
            {
                DoubleList.CNode* pNext = (DoubleList.CNode*)(ptr->pNext);
                ptr = (DoubleList.CNode*)(pNext);
                if (pNext == null)
                {
                    break;
                }
            }
        }
        a->m_nCount = 0;
        a->m_pNodeHead = null;
        a->m_pNodeTail = null;
        a->m_pNodeFree = null;
        adcg(a->m_pBlocks);
        a->m_pBlocks = null;
    }

    /// <summary>
    /// Works the same way as GetNextParameter, returning the address of the double held in the
    /// node.
    /// </summary>
    internal static unsafe double* GetNextDouble(DoubleList* a, __POSITION** rPosition)
    {
        DoubleList.CNode* pNode = (DoubleList.CNode*)(*(int*)rPosition);
        *(int*)rPosition = *(int*)pNode;
        return &pNode->data;
    }

    /// <summary>
    /// Walks nIndex next links from the head, so index 2 returns head-&gt;next-&gt;next. An index
    /// outside 0 to m_nCount - 1, which covers every index on an empty list, returns null without
    /// walking.
    /// </summary>
    internal static unsafe __POSITION* GetDoublePositionAt(DoubleList* a, int nIndex)
    {
        if (nIndex < a->m_nCount && nIndex >= 0)
        {
            DoubleList.CNode* ptr = (DoubleList.CNode*)(a->m_pNodeHead);
            if (nIndex != 0)
            {
                do
                {
                    nIndex--;
                    ptr = (DoubleList.CNode*)(ptr->pNext);
                }
                while (nIndex != 0);
            }
            return (__POSITION*)ptr;
        }
        return null;
    }

    /// <summary>
    /// Performs the same reset as ClearParameterList, applied to this node list.
    /// </summary>
    internal static unsafe void ClearNodeList(ObjectList2* a)
    {
        ObjectList2.CNode* ptr = (ObjectList2.CNode*)(a->m_pNodeHead);
        if (ptr != null)
        {
            while (true)
            {
                ObjectList2.CNode* pNext = (ObjectList2.CNode*)(ptr->pNext);
                ptr = (ObjectList2.CNode*)(pNext);
                if (pNext == null)
                {
                    break;
                }
            }
        }
        a->m_nCount = 0;
        a->m_pNodeHead = null;
        a->m_pNodeTail = null;
        a->m_pNodeFree = null;
        adcg(a->m_pBlocks);
        a->m_pBlocks = null;
    }

    internal static unsafe int GetElementCount(ElementArray* a)
    {
        return a->nSize;
    }

    /// <summary>
    /// Writes at index nSize, past the last element, and returns that index. With 3 elements the
    /// new one lands at index 3, after SetElementAt asks nuc for size 4.
    /// </summary>
    internal static unsafe int AddElement(ElementArray* a, sbyte* newElement)
    {
        int nSize = a->nSize;
        SetElementAt(a, nSize, newElement);
        return nSize;
    }

    /// <summary>
    /// Slots are 4 bytes wide; an index below 0, or at or past nSize, throws instead of yielding an
    /// address.
    /// </summary>
    internal static unsafe ATL.NativeStringBuffer* GetElementAt(ElementArray* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < a->nSize)
        {
            return (ATL.NativeStringBuffer*)((long)a->pData + nIndex * 4);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// An empty map starts at null, which ends iteration at once; a nonempty map starts at the
    /// all-ones value, which is a marker rather than an entry address.
    /// </summary>
    internal static unsafe __POSITION* GetMapStartPosition(AssociationMap* a)
    {
        int num = 0;
        if (a->m_nCount != 0)
        {
            num = ~num;
        }
        return (__POSITION*)num;
    }

    /// <summary>
    /// Runs aczc on the buffer and also frees its memory only when bit 0 of b is set; a is returned
    /// in both cases.
    /// </summary>
    internal static unsafe void* DestroyElement(ATL.NativeStringBuffer* a, uint b)
    {
        aczc(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Uses the same chunked store and load as SerializeParameterElements, over 4-byte table
    /// property pointers.
    /// </summary>
    internal static unsafe void SerializeTableProperties(CArchive* ar, GTableProperty** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint num;
        if ((ar->m_nMode & 1u) == 0u)
        {
            uint num2 = (uint)nCount;
            for (GTableProperty** ptr = pElements; num2 > 0u; num2 -= (uint)num, ptr = (GTableProperty**)((long)(int)(num * 4u) + (long)ptr))
            {
                if (num2 < 536870911u)
                {
                    num = num2;
                }
                else
                {
                    num = 536870911u;
                }
                aczj(ar, ptr, num * 4u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            for (GTableProperty** ptr2 = pElements; num3 > 0u; num3 -= (uint)num, ptr2 = (GTableProperty**)((long)(int)(num * 4u) + (long)ptr2))
            {
                if (num3 < 536870911u)
                {
                    num = num3;
                }
                else
                {
                    num = 536870911u;
                }
                uint num4 = num * 4u;
                if (aczi(ar, ptr2, num4) != num4)
                {
                    AfxThrowArchiveException(3, null);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same scheme with 8-byte elements, so the chunk cap drops to 268435455 elements and
    /// num * 8 stays at most 2147483640, below 2^31.
    /// </summary>
    internal static unsafe void SerializeUnmatchedAttributes(CArchive* ar, GAttributeMatch.UnmatchedAttribute* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint num;
        if ((ar->m_nMode & 1u) == 0u)
        {
            uint num2 = (uint)nCount;
            for (GAttributeMatch.UnmatchedAttribute* ptr = pElements; num2 > 0u; num2 -= (uint)num, ptr = (GAttributeMatch.UnmatchedAttribute*)((long)(int)(num * 8u) + (long)ptr))
            {
                if (num2 < 268435455u)
                {
                    num = num2;
                }
                else
                {
                    num = 268435455u;
                }
                aczj(ar, ptr, num * 8u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            for (GAttributeMatch.UnmatchedAttribute* ptr2 = pElements; num3 > 0u; num3 -= (uint)num, ptr2 = (GAttributeMatch.UnmatchedAttribute*)((long)(int)(num * 8u) + (long)ptr2))
            {
                if (num3 < 268435455u)
                {
                    num = num3;
                }
                else
                {
                    num = 268435455u;
                }
                uint num4 = num * 8u;
                if (aczi(ar, ptr2, num4) != num4)
                {
                    AfxThrowArchiveException(3, null);
                }
            }
        }
    }

    /// <summary>
    /// Performs the same checked lookup as GetElementAt: 4-byte slots, and a throw for any index
    /// outside 0 to nSize - 1.
    /// </summary>
    internal static unsafe ATL.NativeStringBuffer* GetElementPointer(ElementArray* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < a->nSize)
        {
            return (ATL.NativeStringBuffer*)((long)a->pData + nIndex * 4);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// A negative index throws. An index at or past nSize first asks nuc for size nIndex + 1, and
    /// then adae copies the text into that slot.
    /// </summary>
    internal static unsafe void SetElementAt(ElementArray* a, int nIndex, sbyte* newElement)
    {
        if (nIndex < 0)
        {
            AfxThrowInvalidArgException();
        }
        if (nIndex >= a->nSize)
        {
            nuc(a, nIndex + 1, -1);
        }
        adae((ATL.NativeStringBuffer*)((long)a->pData + nIndex * 4), newElement);
    }

    /// <summary>
    /// Uses the same chunked scheme with 4-byte reason values.
    /// </summary>
    internal static unsafe void SerializeMatchReasons(CArchive* ar, GAttributeMatch.Reasons* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint num;
        if ((ar->m_nMode & 1u) == 0u)
        {
            uint num2 = (uint)nCount;
            for (GAttributeMatch.Reasons* ptr = pElements; num2 > 0u; num2 -= (uint)num, ptr = (GAttributeMatch.Reasons*)((long)(int)(num * 4u) + (long)ptr))
            {
                if (num2 < 536870911u)
                {
                    num = num2;
                }
                else
                {
                    num = 536870911u;
                }
                aczj(ar, ptr, num * 4u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            for (GAttributeMatch.Reasons* ptr2 = pElements; num3 > 0u; num3 -= (uint)num, ptr2 = (GAttributeMatch.Reasons*)((long)(int)(num * 4u) + (long)ptr2))
            {
                if (num3 < 536870911u)
                {
                    num = num3;
                }
                else
                {
                    num = 536870911u;
                }
                uint num4 = num * 4u;
                if (aczi(ar, ptr2, num4) != num4)
                {
                    AfxThrowArchiveException(3, null);
                }
            }
        }
    }

    /// <summary>
    /// Runs aczc on the string buffer at the start of the association, the buffer that
    /// InitAssociation sets up with acyy.
    /// </summary>
    internal static unsafe void DestroyAssociation(AssociationMap.CAssoc* a)
    {
        aczc((ATL.NativeStringBuffer*)a);
    }

    /// <summary>
    /// Runs aczc on the string buffer at the start of the pair, the buffer that InitPair sets up.
    /// </summary>
    internal static unsafe void DestroyPair(AssociationMap.CPair* a)
    {
        aczc((ATL.NativeStringBuffer*)a);
    }

    /// <summary>
    /// Builds the key string in place at the start of the association with acyy and returns the
    /// same pointer.
    /// </summary>
    internal static unsafe AssociationMap.CAssoc* InitAssociation(AssociationMap.CAssoc* a, sbyte* key)
    {
        acyy((ATL.NativeStringBuffer*)a, key);
        return a;
    }

    internal static unsafe AssociationMap.CPair* InitPair(AssociationMap.CPair* a, sbyte* keyval)
    {
        acyy((ATL.NativeStringBuffer*)a, keyval);
        return a;
    }

    /// <summary>
    /// True exactly when adcj reports 0 for the two strings.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreStringsEqual(ATL.NativeStringBuffer* str1, sbyte* psz2)
    {
        return (byte)((adcj(str1, psz2) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns 1 when adcj reports a match and 0 otherwise. The second argument is a pointer to the
    /// C string pointer and is dereferenced only after the null checks.
    /// </summary>
    internal static unsafe int CompareStringElements(ATL.NativeStringBuffer* pElement1, sbyte** pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }
        sbyte* ptr = *pElement2;
        return (adcj(pElement1, ptr) == 0) ? 1 : 0;
    }

    internal static unsafe void delete(void* a, void* b)
    {
    }

    /// <summary>
    /// Compares the ints the two pointers point at, so 7 and 7 give 1; a null pointer throws.
    /// </summary>
    internal static unsafe int CompareIntPointers(int* pElement1, int* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }
        return (*pElement1 == *pElement2) ? 1 : 0;
    }

    /// <summary>
    /// Uses the same chunked scheme with 8-byte doubles, capped at 268435455 per chunk.
    /// </summary>
    internal static unsafe void SerializeDoubles(CArchive* ar, double* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint num;
        if ((ar->m_nMode & 1u) == 0u)
        {
            uint num2 = (uint)nCount;
            for (double* ptr = pElements; num2 > 0u; num2 -= (uint)num, ptr = (double*)((long)(int)(num * 8u) + (long)ptr))
            {
                if (num2 < 268435455u)
                {
                    num = num2;
                }
                else
                {
                    num = 268435455u;
                }
                aczj(ar, ptr, num * 8u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            for (double* ptr2 = pElements; num3 > 0u; num3 -= (uint)num, ptr2 = (double*)((long)(int)(num * 8u) + (long)ptr2))
            {
                if (num3 < 268435455u)
                {
                    num = num3;
                }
                else
                {
                    num = 268435455u;
                }
                uint num4 = num * 8u;
                if (aczi(ar, ptr2, num4) != num4)
                {
                    AfxThrowArchiveException(3, null);
                }
            }
        }
    }

    /// <summary>
    /// A null position throws before the node is read; otherwise the position moves to the node's
    /// first word and the address of the string is returned.
    /// </summary>
    internal static unsafe ATL.NativeStringBuffer* GetNextString(CStringList* a, __POSITION** rPosition)
    {
        CStringList.CNode* ptr = *(CStringList.CNode**)rPosition;
        if (ptr == null)
        {
            AfxThrowInvalidArgException();
        }
        *(int*)rPosition = *(int*)ptr;
        return &ptr->data;
    }

    /// <summary>
    /// Returns the int stored at offset 112 of the property.
    /// </summary>
    internal static unsafe int GetDiscreteValue(GDiscreteProperty* a)
    {
        return *(int*)((long)a + 112L);
    }

    internal static unsafe void ExchangeNotesData(GAttributeNotesDialog* a, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* GetAttributeNotesMessageMap(GAttributeNotesDialog* a)
    {
        return nvi();
    }

    /// <summary>
    /// Command 1 updates id 45012 and command 2 updates id 45011, both through message 1025
    /// carrying only the low 16 bits of bEnable; any other command is ignored.
    /// </summary>
    internal static unsafe void SetNotesButtonState(GAttributeNotesDialog* a, int nCommand, int bEnable)
    {
        if (nCommand == 1)
        {
            SendMessageA(a->m_hWnd, 1025u, 45012u, (int)((ushort)bEnable));
            return;
        }
        if (nCommand != 2)
        {
            return;
        }
        SendMessageA(a->m_hWnd, 1025u, 45011u, (int)((ushort)bEnable));
    }

    /// <summary>
    /// This method and RefreshHtmlControl both act on the embedded object at offset 392, treating
    /// it as a view here and as a control there.
    /// </summary>
    internal static unsafe void UpdateHtmlView(GAttributeNotesDialog* a)
    {
        adcw((CHtmlView*)((long)a + 392L));
    }

    internal static unsafe void RefreshHtmlControl(GAttributeNotesDialog* a)
    {
        adcv((HtmlControl*)((long)a + 392L));
    }

    /// <summary>
    /// Runs acwe on the placement data at offset 152 first, then adcu on the window itself.
    /// </summary>
    internal static unsafe void ReleasePlacementAndUpdate(GAttributeNotesDialog* a)
    {
        acwe((GWindowPlacement*)((long)a + 152L));
        adcu((CWnd*)a);
    }

    internal static unsafe ATL.ObjectHandle* GetObjectHandle(ATL.ObjectHandleHolder* a)
    {
        return (ATL.ObjectHandle*)a->ptr;
    }

    internal static unsafe GDataset* GetTableDataset(GTablePart* a)
    {
        return a->mDataset;
    }

    /// <summary>
    /// Equal when zhi reports the two records equal and both parts point at the same table property
    /// object; separate property objects never match here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAttributePartsEqual(GAttributePart* a, GAttributePart* Other)
    {
        int num;
        if (zhi(a->mRecord, Other->mRecord) && a->mTableProperty == Other->mTableProperty)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return (byte)num != 0;
    }

    internal static unsafe GTableProperty* GetAttributeTableProperty(GAttributePart* a)
    {
        return a->mTableProperty;
    }

    /// <summary>
    /// The data string sits at the fixed offset 48 inside the part.
    /// </summary>
    internal static unsafe ATL.NativeStringBuffer* GetAttributeData(GAttributePart* a)
    {
        return (ATL.NativeStringBuffer*)((long)a + 48L);
    }

    internal static unsafe GRecordPart* GetAttributeRecordPart(GAttributePart* a)
    {
        return a->mRecord;
    }

    /// <summary>
    /// Obtains the table from the part's record through zfx.
    /// </summary>
    internal static unsafe GTablePart* GetAttributeTablePart(GAttributePart* a)
    {
        return zfx((GRecordPart*)a->mRecord);
    }

    /// <summary>
    /// The part object begins 36 bytes before a. That address is passed both as the part and as the
    /// command target, with false as the last argument to ywn.
    /// </summary>
    internal static unsafe GCommand* GetAttributeCommand(GAttributePart* a, uint nID)
    {
        return ywn((GPart*)((long)a - 36L), (CCmdTarget*)((long)a - 36L), nID, false);
    }

    /// <summary>
    /// Stores the pointer and calls ywo only when the part is non-null, so assigning null just
    /// clears the handle.
    /// </summary>
    internal static unsafe NullableHandle* AssignRecordPart(NullableHandle* a, GRecordPart* lp)
    {
        a->ptr = lp;
        if (lp != null)
        {
            ywo((GPart*)lp);
        }
        return a;
    }

    /// <summary>
    /// Copies the other handle's pointer and calls ywo on it when it is non-null, leaving both
    /// handles holding the same part.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NullableHandle* AssignRecordPart(NullableHandle* a, NullableHandle* lp)
    {
        GRecordPart* num = lp->ptr;
        a->ptr = num;
        if (num != null)
        {
            ywo((GPart*)num);
        }
        return a;
    }

    /// <summary>
    /// Calls ywp with the pointer value when it is non-zero; the field itself keeps its value.
    /// </summary>
    internal static unsafe void ReleaseRecordPart(NullableHandle* a)
    {
        uint num = (uint)a->ptr;
        if (num != 0u)
        {
            ywp(num);
        }
    }

    internal static unsafe GRecordPart* GetRecordPartPointer(NullableHandle* a)
    {
        return a->ptr;
    }

    internal static unsafe GRecordPart* GetRecordPartHandle(NullableHandle* a)
    {
        return a->ptr;
    }

    internal static unsafe CDocTemplate* GetDocumentTemplate(CDocument* a)
    {
        return a->m_pDocTemplate;
    }

    internal static unsafe int IsWindowIconic(CWnd* a)
    {
        return IsIconic(a->m_hWnd);
    }

    /// <summary>
    /// Returns the midpoint of the two bounds stored at offsets 0 and 8, so 2 and 8 give 5.
    /// </summary>
    internal static unsafe double ArithmeticMean(GRangeD* range)
    {
        return (*(double*)((long)range + 8L) + *(double*)range) * 0.5;
    }

    /// <summary>
    /// Returns the square root of the product when both bounds are positive, so 2 and 8 give 4.
    /// When both are negative it negates the root, so -2 and -8 give -4. A zero bound, or a
    /// negative first bound with a positive second one, gives the midpoint instead, so -2 with 8
    /// gives 3.
    /// </summary>
    internal static unsafe double GeometricMean(GRangeD* range)
    {
        if (*(double*)((long)range + 8L) != 0.0 && *(double*)range != 0.0)
        {
            if (!(*(double*)((long)range + 8L) > 0.0) || !(*(double*)range < 0.0))
            {
                if (*(double*)((long)range + 8L) < 0.0)
                {
                    return -System.Math.Sqrt(*(double*)range * *(double*)((long)range + 8L));
                }
                return System.Math.Sqrt(*(double*)range * *(double*)((long)range + 8L));
            }
        }
        return (*(double*)range + *(double*)((long)range + 8L)) * 0.5;
    }

    /// <summary>
    /// True when f1 is strictly greater than f2, or when Equals(f1, f2, sf) holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GreaterThanOrEquals(double f1, double f2, int sf)
    {
        return f1 > f2 || Equals(f1, f2, sf);
    }

    internal static int AbsoluteValue(int _X)
    {
        return System.Math.Abs(_X);
    }

    /// <summary>
    /// Uses square-and-multiply over the bits of the exponent's magnitude. For 2 to the 5th, 5 is
    /// 101 in binary, so the result takes 2, skips 4 and takes 16, giving 32; an exponent of 0
    /// leaves the result at 1.
    /// </summary>
    internal static unsafe double PowerByRepeatedSquaring(double _X, int _Y)
    {
        uint num;
        if (_Y >= 0)
        {
            num = (uint)_Y;
        }
        else
        {
            // Negating through uint keeps int.MinValue from overflowing: -2147483648 becomes
            // 2147483648.
            num = (uint)(-(uint)_Y);
        }
        double num2 = 1.0;
        for (;;)
        {
            if ((num & 1u) != 0u)
            {
                num2 *= _X;
            }
            num >>= 1;
            if (num == 0u)
            {
                break;
            }
            // Squaring stops after the last set bit, so _X is never squared more times than
            // needed.
            _X *= _X;
        }
        double result;
        // A negative exponent returns the reciprocal, so 2 to the -3 gives 1/8 = 0.125.
        if (_Y < 0)
        {
            result = 1.0 / num2;
        }
        else
        {
            result = num2;
        }
        return result;
    }

    internal static double Power(double _X, int _Y)
    {
        return PowerByRepeatedSquaring(_X, _Y);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LessThanOrEquals(double f1, double f2, int sf)
    {
        return f1 < f2 || Equals(f1, f2, sf);
    }

    internal static unsafe void* AllocateMemory(uint nSize)
    {
        return @new(nSize);
    }

    internal static unsafe void FreeMemory(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Ties the radio group at control 1435 to the int at offset 148, which holds the chosen
    /// button's index.
    /// </summary>
    internal static unsafe void ExchangeRadioButton(GAverageDlg* a, CDataExchange* pDX)
    {
        DDX_Radio(pDX, 1435, (int*)((long)a + 148L));
    }

    internal static unsafe AFX_MSGMAP* GetAverageMessageMap(GAverageDlg* a)
    {
        return nxh();
    }

    /// <summary>
    /// Runs adbk first, then passes the string at offset 152 to adcx for this window, and returns
    /// 1.
    /// </summary>
    internal static unsafe int InitAverageDialog(GAverageDlg* a)
    {
        adbk((CDialog*)a);
        adcx((CWnd*)a, acyw((ATL.ConstStringBuffer*)((long)a + 152L)));
        return 1;
    }

    internal static unsafe sbyte* GetBase64Text(Base64Coder* a)
    {
        return a->EncodedMessageArray;
    }

    internal static unsafe sbyte* GetPlainText(Base64Coder* a)
    {
        return a->DecodedMessageArray;
    }

    /// <summary>
    /// Counts the bytes up to the terminating NUL and hands the message and that count to nxt. A
    /// null message does nothing, and an empty one passes size 0.
    /// </summary>
    internal static unsafe void EncodeString(Base64Coder* a, sbyte* sMessage)
    {
        if (sMessage != null)
        {
            sbyte* ptr = sMessage;
            if (*sMessage != 0)
            {
                do
                {
                    ptr = ptr + 1;
                }
                while (*ptr != 0);
            }
            uint size = (uint)((int)ptr - (int)sMessage);
            nxt(a, (byte*)sMessage, size);
        }
    }

    /// <summary>
    /// Measures the input the same way as EncodeString, then hands it to nxu.
    /// </summary>
    internal static unsafe void DecodeString(Base64Coder* a, sbyte* sMessage)
    {
        if (sMessage != null)
        {
            sbyte* ptr = sMessage;
            if (*sMessage != 0)
            {
                do
                {
                    ptr = ptr + 1;
                }
                while (*ptr != 0);
            }
            uint size = (uint)((int)ptr - (int)sMessage);
            nxu(a, (byte*)sMessage, size);
        }
    }

    /// <summary>
    /// Packs four 6-bit values from c into three bytes of b, each byte taking the rest of one value
    /// and the top bits of the next. For example, 19, 22, 5 and 46 give 77, 97 and 110.
    /// </summary>
    internal static unsafe void SplitIntoSextets(Base64Coder* a, Base64Coder.TempBucket* b, Base64Coder.TempBucket* c)
    {
        // Each output byte is written in two steps: the shifted bits of the current value first,
        // then OR-ed with bits taken from the next value.
        byte value = (byte)(*(byte*)c << 2);
        *(byte*)b = value;
        *(sbyte*)b = (sbyte)((byte)(*(byte*)((long)c + 1L) & 48) >> 4 | value);
        byte value2 = (byte)(*(byte*)((long)c + 1L) << 4);
        *(byte*)((long)b + 1L) = value2;
        *(sbyte*)((long)b + 1L) = (sbyte)((byte)(*(byte*)((long)c + 2L) & 60) >> 2 | value2);
        byte value3 = (byte)(*(byte*)((long)c + 2L) << 6);
        *(byte*)((long)b + 2L) = value3;
        *(sbyte*)((long)b + 2L) = (sbyte)((int)(*(byte*)((long)c + 3L) & 63) | (int)value3);
    }

    /// <summary>
    /// Splits the three bytes of c into four 6-bit values in b, masking with 63 to drop bits
    /// shifted in from the neighbouring byte. For example, 77, 97 and 110 give 19, 22, 5 and 46,
    /// the inverse of SplitIntoSextets.
    /// </summary>
    internal static unsafe void JoinSextets(Base64Coder* a, Base64Coder.TempBucket* b, Base64Coder.TempBucket* c)
    {
        *(sbyte*)b = (sbyte)(*(byte*)c >> 2);
        byte value = (byte)(*(byte*)c << 4);
        *(byte*)((long)b + 1L) = value;
        *(sbyte*)((long)b + 1L) = (sbyte)((int)(*(byte*)((long)c + 1L) >> 4 | value) & 63);
        byte value2 = (byte)(*(byte*)((long)c + 1L) << 2);
        *(byte*)((long)b + 2L) = value2;
        *(sbyte*)((long)b + 2L) = (sbyte)((int)(*(byte*)((long)c + 2L) >> 6 | value2) & 63);
        *(sbyte*)((long)b + 3L) = (sbyte)(*(byte*)((long)c + 2L) & 63);
    }

    /// <summary>
    /// Byte values 7 through 13, and 32, count as whitespace; 0 to 6, 14 to 31 and everything above
    /// 32 do not.
    /// </summary>
    internal static unsafe int IsWhitespace(Base64Coder* a, byte b)
    {
        int num = (int)b;
        if (num >= 7 && (num <= 13 || num == 32))
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Returns the last status stored in the image and resets it to 0, so each stored status is
    /// reported only once.
    /// </summary>
    internal static unsafe Gdiplus.Status DetachNativeImage(Gdiplus.Image* a)
    {
        int result = a->lastResult;
        a->lastResult = 0;
        return (Gdiplus.Status)result;
    }

    internal static unsafe void* AllocateGdiMemory(uint in_size)
    {
        return GdipAlloc(in_size);
    }

    internal static unsafe void FreeGdiMemory(void* in_pVoid)
    {
        GdipFree(in_pVoid);
    }

    internal static unsafe void SetNativeImage(Gdiplus.Image* a, Gdiplus.GpImage* nativeImage)
    {
        a->nativeImage = nativeImage;
    }

    /// <summary>
    /// Allocates 292 bytes and runs nyv on them, and flag is set only after nyv returns. If nyv
    /// throws, the finally block frees the raw block through FreeMemory; a null allocation returns
    /// null without running nyv.
    /// </summary>
    internal static unsafe CObject* CreateWeblinksFrame()
    {
        GBustWeblinksFrame* ptr = (GBustWeblinksFrame*)@new(292u);
        bool flag = false;
        GBustWeblinksFrame* result;
        try
        {
            if (ptr != null)
            {
                result = nyv(ptr);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), ptr);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWeblinksFrameClass()
    {
        return yap();
    }

    internal static unsafe AFX_MSGMAP* GetWeblinksFrameMessageMap(GBustWeblinksFrame* a)
    {
        return nza();
    }

    internal static unsafe void OnRecordListMouseDownHandler(GRecordListView* a, CWnd* b, CPoint* c)
    {
    }

    internal static unsafe void OnRecordListMouseUpHandler(GRecordListView* a, CWnd* b, CPoint* c)
    {
    }

    /// <summary>
    /// Follows the same allocate-then-construct pattern with 268 bytes and nzm, freeing the block
    /// only if nzm throws.
    /// </summary>
    internal static unsafe CObject* CreateWeblinksView()
    {
        GBustWeblinksView* ptr = (GBustWeblinksView*)@new(268u);
        bool flag = false;
        GBustWeblinksView* result;
        try
        {
            if (ptr != null)
            {
                result = nzm(ptr);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), ptr);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWeblinksViewClass()
    {
        return zey();
    }

    internal static unsafe AFX_MSGMAP* GetWeblinksViewMessageMap(GBustWeblinksView* a)
    {
        return nzq();
    }

    /// <summary>
    /// Forwards the update to the handler object at offset 160, passing this view as the sender
    /// rather than pSender.
    /// </summary>
    internal static unsafe void OnUpdateWeblinksView(GBustWeblinksView* a, CView* pSender, int lHint, CObject* pHint)
    {
        abwu((GUpdateHandler*)((long)a + 160L), (CView*)a, lHint, pHint);
    }

    /// <summary>
    /// Walks nodes starting at mTablePartsPosition, where each node's first word is the next node
    /// and the part pointer sits at offset 8; a match is by pointer identity.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ContainsTablePart(GBustWeblinksView* a, GTablePart* TablePart)
    {
        __POSITION* ptr = a->mTablePartsPosition;
        while (ptr != null)
        {
            __POSITION* v = ptr;
            ptr = *(__POSITION**)ptr;
            if (*(GTablePart**)((long)v + 8L) == TablePart)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Searches the rows starting at the static cursor bvj and wrapping around the end. With 5 rows
    /// and bvj at 3, the rows are tried in the order 3, 4, 0, 1, 2.
    /// </summary>
    internal static unsafe int FindRecordIndex(GBustWeblinksView* a, GRecord* Record)
    {
        int num = SendMessageA(a->m_hWnd, 4100u, 0u, 0);
        // An empty list returns -1 before bvj is touched.
        if (num == 0)
        {
            return -1;
        }
        // A cursor left at or past the end, as after rows were removed, restarts at 0.
        if (bvj >= num)
        {
            bvj = 0;
        }
        int i = bvj;
        // oah gives the record shown in row i, and addz tests it against Record.
        while (!addz(oah(a, i), Record))
        {
            i++;
            if (i == num)
            {
                i = 0;
            }
            // Coming back to the starting row means every row was tried without a match.
            if (i == bvj)
            {
                return -1;
            }
        }
        // A hit becomes the starting row for the next call, so a repeated lookup matches on its
        // first try.
        bvj = i;
        return i;
    }
}
