internal unsafe partial class Module1 {
    /// <summary>
    /// Copies only the first 4-byte word of _Val into the slot _Ptr points at, and does nothing
    /// when _Ptr is null. The try/finally frees the target only if an exception escapes before the
    /// copy is marked done.
    /// </summary>
    internal static void AssignTableProperty(GTableProperty** _Ptr, GTableProperty** _Val) {
        GTableProperty** target;
        void* memory = (void*)_Ptr;
        target = _Ptr;
        bool assigned = false;
        try {
            // When _Ptr is null the copy is skipped, but assigned is still set, so the finally
            // block frees nothing.
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)_Val;
            }
            assigned = true;
        } finally {
            if (!assigned) {
                delete((void*)target, memory);
            }
        }
    }

    /// <summary>
    /// Reads the builder's type from the int at offset 2904. IsExpressionBuilderFlagSet reads the
    /// byte right after it, at 2908.
    /// </summary>
    internal static GExpression.Type GetExpressionBuilderType(GCESExpressionBuilder* builder) {
        return (GExpression.Type)(*(int*)((nint)builder + 2904));
    }

    /// <summary>
    /// Any nonzero byte counts as set, not only 1.
    /// </summary>
    internal static bool IsExpressionBuilderFlagSet(GCESExpressionBuilder* builder) {
        return (*(byte*)((nint)builder + 2908)) != 0;
    }

    internal static CRuntimeClass* GetExpressionBuilderClass() {
        return acxg();
    }

    /// <summary>
    /// Copies a 41-byte record field by field and returns target so calls can be chained. The ints
    /// at 0, 8, 12 and 16 and the byte at 40 are copied directly. The six words at 4, 20, 24, 28,
    /// 32 and 36 go through acca instead of a plain copy.
    /// </summary>
    internal static GFunctionObjective* CopyFunctionObjective(GFunctionObjective* target, GFunctionObjective* source) {
        *(int*)target = *(int*)source;
        // acca handles this word and the five from 20 to 36; the plain int copies cover the rest.
        acca((ATL.ChangeInfo*)((nint)target + 4), (ATL.ChangeInfo*)((nint)source + 4));
        *(int*)((nint)target + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)target + 12) = *(int*)((nint)source + 12);
        *(int*)((nint)target + 16) = *(int*)((nint)source + 16);
        acca((ATL.ChangeInfo*)((nint)target + 20), (ATL.ChangeInfo*)((nint)source + 20));
        acca((ATL.ChangeInfo*)((nint)target + 24), (ATL.ChangeInfo*)((nint)source + 24));
        acca((ATL.ChangeInfo*)((nint)target + 28), (ATL.ChangeInfo*)((nint)source + 28));
        acca((ATL.ChangeInfo*)((nint)target + 32), (ATL.ChangeInfo*)((nint)source + 32));
        acca((ATL.ChangeInfo*)((nint)target + 36), (ATL.ChangeInfo*)((nint)source + 36));
        *(byte*)((nint)target + 40) = *(byte*)((nint)source + 40);
        return target;
    }

    /// <summary>
    /// The int at +824 is also the first of the two tests in IsAxisPropertyAutoMode, so a type
    /// value of 1 is needed for auto mode.
    /// </summary>
    internal static GExpression.Type GetAxisPropertyType(GAxisPropertyCtrl* control) {
        return (GExpression.Type)(*(int*)((nint)control + 824));
    }

    /// <summary>
    /// Reports the opposite of the int at +772: it returns 1 when that int is 0 and 0 for any
    /// nonzero value. For example, 5 gives 0.
    /// </summary>
    internal static int GetAxisPropertyInvertedFlag(GAxisPropertyCtrl* control) {
        return *(int*)((nint)control + 772) == 0 ? 1 : 0;
    }

    /// <summary>
    /// Returns 1 only when the type at +824 is exactly 1 and the int at +776 is 0. A type of 2
    /// gives 0 whatever +776 holds.
    /// </summary>
    internal static int IsAxisPropertyAutoMode(GAxisPropertyCtrl* control) {
        if (*(int*)((nint)control + 824) == 1 && *(int*)((nint)control + 776) == 0) {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// True for any nonzero int at +796. The intermediate int only normalises the value to 0 or 1.
    /// </summary>
    internal static bool HasAxisPropertyValue(GAxisPropertyCtrl* control) {
        int hasValue;
        if (*(int*)((nint)control + 796) == 0) {
            hasValue = 0;
        } else {
            hasValue = 1;
        }
        bool result = hasValue != 0;
        return result;
    }

    /// <summary>
    /// True when the int at +784 is 0. Any nonzero value reads as locked.
    /// </summary>
    internal static bool IsAxisPropertyUnlocked(GAxisPropertyCtrl* control) {
        return (byte)(*(int*)((nint)control + 784) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Hands acex the caller's parameter block and the parameter values embedded in the control at
    /// offset 836.
    /// </summary>
    internal static void CopyAxisParameterValues(GAxisPropertyCtrl* control, GParameterValues* Parameters) {
        acex(Parameters, (GParameterValues*)((nint)control + 836));
    }

    internal static MessageMap* GetAxisPropertyMessageMap(GAxisPropertyCtrl* control) {
        return spb();
    }

    internal static void RefreshAxisPropertyState(GAxisPropertyCtrl* control) {
        spk(control, true);
    }

    /// <summary>
    /// Same body as ResetAxisCheckStates: both just recompute the dependent controls from the
    /// current check state.
    /// </summary>
    internal static void UpdateAxisCheckStates(GAxisPropertyCtrl* control) {
        UpdateAxisRadioButtons(control);
    }

    /// <summary>
    /// Reads the state of child control 1080 and passes it on as a 0/1 flag to the two dependent
    /// children.
    /// </summary>
    internal static void UpdateAxisRadioButtons(GAxisPropertyCtrl* control) {
        // The child's window handle sits at offset 32 of the object acbt returns. Only a result of
        // exactly 1 sets the flag; any other state gives 0.
        int isChecked = SendMessageA(*(int*)((nint)acbt((WindowBase*)control, 1080) + 32), 240u, 0u, 0) == 1 ? 1 : 0;
        // Controls 1081 and 1082 always receive the same flag, so they follow the 1080 control
        // together.
        acew(acbt((WindowBase*)control, 1081), isChecked);
        acew(acbt((WindowBase*)control, 1082), isChecked);
    }

    internal static void ResetAxisCheckStates(GAxisPropertyCtrl* control) {
        UpdateAxisRadioButtons(control);
    }

    /// <summary>
    /// Runs spu with false, then spt, then acje with 1 on the window. ApplyAxisPropertyChecked runs
    /// the same steps with true.
    /// </summary>
    internal static void ApplyAxisPropertyUnchecked(GAxisPropertyCtrl* control) {
        spu(control, false);
        spt(control);
        acje((WindowBase*)control, 1);
    }

    internal static void ApplyAxisPropertyChecked(GAxisPropertyCtrl* control) {
        spu(control, true);
        spt(control);
        acje((WindowBase*)control, 1);
    }

    internal static void InvalidateAxisPropertyWindow(GAxisPropertyCtrl* control) {
        acje((WindowBase*)control, 1);
    }

    /// <summary>
    /// These two handlers have empty bodies, so idle and notify messages cause no action here.
    /// </summary>
    internal static void OnAxisPropertyIdle(GAxisPropertyCtrl* control) {
    }

    internal static void OnAxisPropertyNotify(GAxisPropertyCtrl* control, tagNMHDR* pNMHDR, int* pResult) {
    }

    /// <summary>
    /// Fills a two-field holder: a byte saying whether it owns a pointer, then the pointer itself
    /// at +4. A null _P gives byte 0 and pointer 0; any other value gives byte 1.
    /// </summary>
    internal static OwningPointer* InitOptionalFormContext(OwningPointer* holder, GFormContext* _P) {
        int owns;
        if (_P == null) {
            owns = 0;
        } else {
            owns = 1;
        }
        int flag = owns;
        *(sbyte*)holder = (sbyte)(flag);
        *(int*)((nint)holder + 4) = (int)_P;
        return holder;
    }

    /// <summary>
    /// Sends message 324 with the index to the combo box's window handle at offset 32 and returns
    /// the raw result.
    /// </summary>
    internal static int GetComboEntry(CComboBox* comboBox, uint nIndex) {
        return SendMessageA(*(int*)((nint)comboBox + 32), 324u, nIndex, 0);
    }

    /// <summary>
    /// Reads the single byte at +47 of the property; any nonzero value counts as set.
    /// </summary>
    internal static bool IsTablePropertyFlagSet(GTableProperty* property) {
        return (*(byte*)((nint)property + 47)) != 0;
    }

    /// <summary>
    /// Forwards the start index and the search string, as message 344, to the combo box window at
    /// offset 32 and returns what the window reports.
    /// </summary>
    internal static int FindComboStringExact(CComboBox* comboBox, int nIndexStart, sbyte* lpszFind) {
        return SendMessageA(*(int*)((nint)comboBox + 32), 344u, (uint)(nIndexStart), lpszFind);
    }

    /// <summary>
    /// Binds control id 1007 to the list box member at +172 and id 1 to the control at +288.
    /// UpdateExportDialogEnabled later toggles that +288 control.
    /// </summary>
    internal static void ExchangeExportDialogData(GCESExportUnitSystemDlg* dialog, CDataExchange* pDX) {
        DDX_Control(pDX, 1007, (WindowBase*)((nint)dialog + 172));
        DDX_Control(pDX, 1, (WindowBase*)((nint)dialog + 288));
    }

    internal static MessageMap* GetExportDialogMessageMap(GCESExportUnitSystemDlg* dialog) {
        return sqn();
    }

    /// <summary>
    /// The handle at +204 is the window handle of the list box member at +172, since list box
    /// handles live at offset 32 of the object. The current selection index and the string at +168
    /// go to adju, and then acvh runs on the dialog.
    /// </summary>
    internal static void RefreshExportUnitList(GCESExportUnitSystemDlg* dialog) {
        int selection = SendMessageA(*(int*)((nint)dialog + 204), 392u, 0u, 0);
        adju((CListBox*)((nint)dialog + 172), selection, (ATL.ChangeInfo*)((nint)dialog + 168));
        acvh((CDialog*)dialog);
    }

    /// <summary>
    /// Calls accq on the dialog first, then fills the list box from the string array embedded at
    /// +148, then sets the enabled state. It returns 1.
    /// </summary>
    internal static int OnExportDialogInitialize(GCESExportUnitSystemDlg* dialog) {
        accq((CDialog*)dialog);
        // The loop bound is the array count at +156, which is the same word (+148 + 8) the range
        // check reads. In normal runs the check therefore never fires.
        for (int index = 0; index < *(int*)((nint)dialog + 156); index = index + 1) {
            if (index < 0 || index >= *(int*)((nint)dialog + 148 + 8)) {
                AfxThrowInvalidArgException();
                break;
            }
            // Each array element is a 4-byte slot, so element 3 lies 12 bytes past the data
            // pointer stored at +152.
            sbyte* unitSystemName = acbq((ATL.ChangeInfo*)(index * 4 + *(int*)((nint)dialog + 148 + 4)));
            SendMessageA(*(int*)((nint)dialog + 204), 384u, 0u, unitSystemName);
        }
        // Runs after the list is filled so the button state matches the starting selection. With
        // nothing selected yet, the control at +288 gets 0.
        UpdateExportDialogEnabled(dialog);
        return 1;
    }

    internal static void UpdateExportDialogEnabled(GCESExportUnitSystemDlg* dialog) {
        int selected;
        // A reply of -1 means no selection; any other index, including 0, counts as a selection.
        if (SendMessageA(*(int*)((nint)dialog + 204), 392u, 0u, 0) == -1) {
            selected = 0;
        } else {
            selected = 1;
        }
        int hasSelection = selected;
        acew((WindowBase*)((nint)dialog + 288), hasSelection);
    }

    /// <summary>
    /// Returns the address of slot nIndex in a 4-byte-per-element array, using the data pointer at
    /// +4 and the count at +8. An out-of-range index, including any negative one, calls
    /// AfxThrowInvalidArgException.
    /// </summary>
    internal static ATL.ChangeInfo* GetStringArrayElement(CStringArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (ATL.ChangeInfo*)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Sends message 384 with the string to the list box window at offset 32 and returns the
    /// window's reply. OnExportDialogInitialize sends the same message directly.
    /// </summary>
    internal static int AddListBoxString(CListBox* listBox, sbyte* lpszItem) {
        return SendMessageA(*(int*)((nint)listBox + 32), 384u, 0u, lpszItem);
    }

    /// <summary>
    /// Reads the element count at +8, the same word GetStringArrayElement uses as its upper bound.
    /// </summary>
    internal static int GetStringArraySize(CStringArray* array) {
        return *(int*)((nint)array + 8);
    }

    internal static int GetListBoxCount(CListBox* listBox) {
        return SendMessageA(*(int*)((nint)listBox + 32), 395u, 0u, 0);
    }

    /// <summary>
    /// Calls ngt on the constraint list embedded at +12 but never frees data itself, which
    /// DeleteLegendListData can do.
    /// </summary>
    internal static LEGENDLISTDATA* DestroyLegendListData(LEGENDLISTDATA* data) {
        ngt((ConstraintList2*)((nint)data + 12));
        return data;
    }

    internal static void OnLegendListInitialize(GLegendListImpl* implementation) {
    }

    /// <summary>
    /// Walks the parameter set's node chain from its first node and adds each node's value to the
    /// column's own set at +20.
    /// </summary>
    internal static void CopyParameterValuesToColumn(GLegendParameterColumn* column, GraphParamSet* GraphParamValues) {
        // The first node pointer is at +4 of the set. A null pointer means an empty set, and the
        // loop is skipped entirely.
        __POSITION* position = (__POSITION*)*(int*)((nint)GraphParamValues + 4);
        if (position != null) {
            GraphParamSet.CNode* node;
            GLegendParameterColumn* values = (GLegendParameterColumn*)((nint)column + 20);
            do {
                node = (GraphParamSet.CNode*)position;
                // The next link is read before the node's value is used, and each node's payload
                // starts 8 bytes in.
                position = (__POSITION*)*(int*)position;
                nhb((GraphParamSet*)values, (pvParameterValue*)((nint)node + 8));
            } while (position != null);
        }
    }

    /// <summary>
    /// Orders legend entries by the int at +4. The sign of the result gives the order: values 3 and
    /// 7 give -4, so the first sorts before the second. Equal values give 0.
    /// </summary>
    internal static int CompareLegendListData(GLegendSeriesColumn* column, LEGENDLISTDATA* Element1, LEGENDLISTDATA* Element2) {
        return *(int*)((nint)Element1 + 4) - *(int*)((nint)Element2 + 4);
    }

    /// <summary>
    /// Flips the byte flag at +8 of the legend entry at iItem. An index at or above the count at
    /// +16 is ignored silently.
    /// </summary>
    internal static void ToggleLegendItem(GLegendListImpl* implementation, int iItem) {
        // Offset 16 is the same word as the array's count (+8 + 8), so this test drops too-large
        // indexes without throwing.
        if (iItem < *(int*)((nint)implementation + 16)) {
            // This leaves only negative indexes to reach the throw, since too-large ones already
            // returned.
            if (iItem >= 0 && iItem < *(int*)((nint)implementation + 8 + 8)) {
                // Legend entries are 32 bytes apart, so entry 2 lies 64 bytes past the data
                // pointer at +12.
                LEGENDLISTDATA* item = (LEGENDLISTDATA*)(iItem * 32 + *(int*)((nint)implementation + 8 + 4));
                // Any nonzero flag becomes 0, and 0 becomes 1.
                int toggled = *(byte*)((nint)item + 8) == 0 ? 1 : 0;
                *(sbyte*)((nint)item + 8) = (sbyte)(toggled);
            } else {
                AfxThrowInvalidArgException();
            }
        }
    }

    internal static MessageMap* GetLegendListMessageMap(GLegendListCtrl* listCtrl) {
        return ssd();
    }

    /// <summary>
    /// Key code 32 goes to ssi only while bit 4 of the message-4151 reply is set. Every other key,
    /// and code 32 without that bit, goes to the base list control's handler.
    /// </summary>
    internal static void OnLegendListKeyDown(GLegendListCtrl* listCtrl, uint nChar, uint nRepCnt, uint nFlags) {
        if ((SendMessageA(*(int*)((nint)listCtrl + 32), 4151u, 0u, 0) & 4) != 0 && nChar == 32u) {
            ssi(listCtrl);
        } else {
            abtb((GVirtListCtrl*)listCtrl, nChar, nRepCnt, nFlags);
        }
    }

    /// <summary>
    /// When the hit item lacks state bit 2, every item found by message 4108 first has that bit
    /// cleared. Then the hit item gets value 3 under mask 3.
    /// </summary>
    internal static void SelectLegendHitItem(GLegendListCtrl* listCtrl, int Hititem) {
        // When the hit item already has bit 2, the clearing loop is skipped, so other items keep
        // their state.
        if ((SendMessageA(*(int*)((nint)listCtrl + 32), 4140u, (uint)(Hititem), 2) & 2) == 0) {
            // The search starts from index -1 (uint.MaxValue) and moves on from each found index
            // until the window returns a negative number.
            int selected = SendMessageA(*(int*)((nint)listCtrl + 32), 4108u, uint.MaxValue, 2);
            if (selected >= 0) {
                do {
                    // Clears bit 2 on this item. The next search then continues from the same
                    // index.
                    adkd((CListCtrl*)listCtrl, selected, 0u, 2u);
                    selected = SendMessageA(*(int*)((nint)listCtrl + 32), 4108u, (uint)(selected), 2);
                } while (selected >= 0);
            }
        }
        // Runs in both branches, so the hit item always ends up with bits 1 and 2 set.
        adkd((CListCtrl*)listCtrl, Hititem, 3u, 3u);
    }

    /// <summary>
    /// Stores the implementation pointer at +212 before handing it to the base virtual list
    /// control. Code reading +212 therefore sees it by the time absm runs.
    /// </summary>
    internal static void SetLegendListImplementation(GLegendListCtrl* listCtrl, GLegendListImpl* pImplementation) {
        *(int*)((nint)listCtrl + 212) = (int)pImplementation;
        absm((GVirtListCtrl*)listCtrl, (GVirtListImplBase*)pImplementation);
    }

    /// <summary>
    /// The print callbacks here do nothing: custom draw and layout return false, and the begin, end
    /// and colour hooks have empty bodies.
    /// </summary>
    internal static bool OnPrintCustomDraw(PrintingSurface* surface, LEGENDLISTDATA* data, tagNMLVCUSTOMDRAW* customDraw) {
        return false;
    }

    internal static void OnPrintBeginPrinting(PrintingSurface* surface, DeviceContext* pDC, CPrintInfo* pInfo) {
    }

    internal static void OnPrintEndPrinting(PrintingSurface* surface, DeviceContext* pDC, CPrintInfo* pInfo) {
    }

    internal static bool OnPrintLayoutPage(PrintingSurface* surface, GPrintLayout* layout, LEGENDLISTDATA* data, int* value) {
        return false;
    }

    /// <summary>
    /// Bounds-checked access to 24-byte constraint records. Index 2 maps to data + 48. A negative
    /// or too-large index calls AfxThrowInvalidArgException. GetSeriesConstraintElement has the
    /// same body.
    /// </summary>
    internal static GSeriesConstraint* GetSeriesConstraintAt(ConstraintList2* list, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)list + 8)) {
            return (GSeriesConstraint*)(nIndex * 24 + *(int*)((nint)list + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static void OnPrintGetTextColors(PrintingSurface* surface, uint* clrText, uint* clrTextBk, LEGENDLISTDATA* Data) {
    }

    /// <summary>
    /// SetPrintWidth and GetPrintWidth share the int at +4, so a value stored by one is read back
    /// unchanged by the other.
    /// </summary>
    internal static void SetPrintWidth(PrintingSurface* surface, int Width) {
        *(int*)((nint)surface + 4) = Width;
    }

    internal static int GetPrintWidth(PrintingSurface* surface) {
        return *(int*)((nint)surface + 4);
    }

    /// <summary>
    /// Returns the count at +8; GetLegendListLastIndex derives its result from the same word.
    /// </summary>
    internal static int GetLegendArrayCount(LegendListArray* array) {
        return *(int*)((nint)array + 8);
    }

    /// <summary>
    /// Calls stw with a new size of 0 and -1, the same call SetLegendListDataAt uses to grow the
    /// array.
    /// </summary>
    internal static void RemoveAllLegendItems(LegendListArray* array) {
        stw(array, 0, -1);
    }

    /// <summary>
    /// Appends by writing at index == count. SetLegendListDataAt then grows the array by one. With
    /// 3 entries, the new entry lands at index 3, the count becomes 4, and 3 is returned.
    /// </summary>
    internal static int AppendLegendListData(LegendListArray* array, LEGENDLISTDATA* newElement) {
        // The count is read before the write, so the returned index is the new entry's slot.
        int index = *(int*)((nint)array + 8);
        SetLegendListDataAt(array, index, newElement);
        return index;
    }

    /// <summary>
    /// Same bounds rule and 32-byte stride as GetLegendListDataPointer and GetLegendListItemAt.
    /// Index 3 maps to data + 96.
    /// </summary>
    internal static LEGENDLISTDATA* GetLegendListDataAt(LegendListArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (LEGENDLISTDATA*)(nIndex * 32 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// One routine serves both directions, chosen by bit 1 of the archive's word at +24. With the
    /// bit clear it writes the count; with it set it reads the count and resizes the array to
    /// match.
    /// </summary>
    internal static void SerializeLegendListData(LegendListArray* array, CArchive* archive) {
        if ((*(int*)((nint)archive + 24) & 1) == 0) {
            acck(archive, (uint)(*(int*)((nint)array + 8)));
        } else {
            // The array is resized to the stored count before any records are read, so the data
            // pointer and count passed below already describe enough room.
            uint count = accl(archive);
            stw(array, (int)(count), -1);
        }
        // Both directions reuse the array's current data pointer and count, which after a load are
        // those of the resized array.
        WriteLegendListData(archive, (LEGENDLISTDATA*)*(int*)((nint)array + 4), *(int*)((nint)array + 8));
    }

    /// <summary>
    /// Resets the list to empty by zeroing the words at +4, +8, +12 and +16 and passing the block
    /// pointer at +20 to accp before clearing it.
    /// </summary>
    internal static void RemoveAllElements(ElementList2* list) {
        ElementList2.CNode* node = (ElementList2.CNode*)*(int*)((nint)list + 4);
        if (node != null) {
            do {
                node = (ElementList2.CNode*)*(int*)node;
            } while (node != null);
        }
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        // The block is handed to accp before its pointer is cleared, so the value at +20 is not
        // lost first.
        accp(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Returns the node pointer at +8. GetElementListHead returns the one at +4 instead.
    /// </summary>
    internal static __POSITION* GetElementListHeadPosition(ElementList2* list) {
        return (__POSITION*)*(int*)((nint)list + 8);
    }

    /// <summary>
    /// Moves rPosition along each node's link at +4, while GetNextElement follows the link at +0.
    /// It returns the address of the payload slot 8 bytes into the node.
    /// </summary>
    internal static PrintingSurface** TakeNextElement(ElementList2* list, __POSITION** rPosition) {
        // rPosition must hold a node; a null position is dereferenced here.
        ElementList2.CNode* node = (ElementList2.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)((nint)node + 4);
        return (PrintingSurface**)((nint)node + 8);
    }

    /// <summary>
    /// Calls ngy on the constraint list at +12. It frees the record itself only when bit 0 of flags
    /// is set, and returns the pointer either way.
    /// </summary>
    internal static void* DeleteLegendListData(LEGENDLISTDATA* data, uint flags) {
        ngy((ConstraintList2*)((nint)data + 12));
        if ((flags & 1u) != 0u) {
            delete((void*)data);
        }
        return (void*)data;
    }

    /// <summary>
    /// Identical to GetSeriesConstraintAt: 24-byte stride, with the count at +8 as the upper bound.
    /// </summary>
    internal static GSeriesConstraint* GetSeriesConstraintElement(ConstraintList2* list, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)list + 8)) {
            return (GSeriesConstraint*)(nIndex * 24 + *(int*)((nint)list + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static LEGENDLISTDATA* GetLegendListDataPointer(LegendListArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (LEGENDLISTDATA*)(nIndex * 32 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// A negative index throws. An index at or beyond the count grows the array to index + 1, so
    /// writing index 5 into a 3-entry array leaves 6 entries. sqx then copies newElement into slot
    /// nIndex.
    /// </summary>
    internal static void SetLegendListDataAt(LegendListArray* array, int nIndex, LEGENDLISTDATA* newElement) {
        if (nIndex < 0) {
            AfxThrowInvalidArgException();
        }
        // Growth happens before the slot address is computed, because stw may change the data
        // pointer at +4.
        if (nIndex >= *(int*)((nint)array + 8)) {
            stw(array, nIndex + 1, -1);
        }
        // Slots are 32 bytes apart, so index 5 is written at data + 160.
        sqx((LEGENDLISTDATA*)(nIndex * 32 + *(int*)((nint)array + 4)), newElement);
    }

    /// <summary>
    /// Moves the raw 32-byte records to or from the archive in chunks. Bit 1 of the archive word at
    /// +24 chooses reading; clear means writing.
    /// </summary>
    internal static void WriteLegendListData(CArchive* ar, LEGENDLISTDATA* pElements, int nCount) {
        // A null buffer is accepted only when the count is 0.
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        // Both branches cap each chunk at 67,108,863 records, so chunk × 32 is at most
        // 2,147,483,616 bytes and fits the int cast used to advance the pointer.
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            uint remaining = (uint)(nCount);
            LEGENDLISTDATA* current = pElements;
            while (remaining > 0u) {
                uint chunk;
                // For example, 70,000,000 records are sent as 67,108,863 and then 2,891,137.
                if (remaining < 67108863u) {
                    chunk = remaining;
                } else {
                    chunk = 67108863u;
                }
                uint byteCount = chunk * 32u;
                accm(ar, (void*)current, byteCount);
                remaining = remaining - chunk;
                // Advances by the bytes just moved, so the next chunk starts where this one ended.
                current = (LEGENDLISTDATA*)((int)(byteCount) + (nint)current);
            }
        } else {
            // Reading mirrors the write loop, but checks each chunk's byte count.
            uint remaining = (uint)(nCount);
            LEGENDLISTDATA* current = pElements;
            while (remaining > 0u) {
                uint chunk;
                if (remaining < 67108863u) {
                    chunk = remaining;
                } else {
                    chunk = 67108863u;
                }
                uint byteCount = chunk * 32u;
                // A short read raises an archive exception with code 3. The break only applies if
                // that call returns.
                if (accn(ar, (void*)current, byteCount) != byteCount) {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                current = (LEGENDLISTDATA*)((int)(byteCount) + (nint)current);
            }
        }
    }

    /// <summary>
    /// The count lives at +12, the same word FindElementPosition checks its index against.
    /// </summary>
    internal static int GetElementListCount(ElementList2* list) {
        return *(int*)((nint)list + 12);
    }

    internal static __POSITION* GetElementListHead(ElementList2* list) {
        return (__POSITION*)*(int*)((nint)list + 4);
    }

    /// <summary>
    /// Steps forward along the link in the node's first word, unlike TakeNextElement. It returns
    /// the payload address at node + 8. rPosition must not be null.
    /// </summary>
    internal static PrintingSurface** GetNextElement(ElementList2* list, __POSITION** rPosition) {
        ElementList2.CNode* node = (ElementList2.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (PrintingSurface**)((nint)node + 8);
    }

    /// <summary>
    /// Same chunked scheme as WriteLegendListData, but for 4-byte pointers. Each chunk is capped at
    /// 536,870,911 entries so that chunk × 4 (2,147,483,644 bytes) stays within int range.
    /// </summary>
    internal static void WriteElementPointers(CArchive* ar, PrintingSurface** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        // With bit 1 clear the pointers are written; with it set they are read into the buffer.
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            uint remaining = (uint)(nCount);
            PrintingSurface** current = pElements;
            while (remaining > 0u) {
                uint chunk;
                if (remaining < 536870911u) {
                    chunk = remaining;
                } else {
                    chunk = 536870911u;
                }
                accm(ar, (void*)current, chunk * 4u);
                remaining = remaining - chunk;
                current = (PrintingSurface**)((int)(chunk * 4u) + (nint)current);
            }
        } else {
            uint remaining = (uint)(nCount);
            PrintingSurface** current = pElements;
            while (remaining > 0u) {
                uint chunk;
                if (remaining < 536870911u) {
                    chunk = remaining;
                } else {
                    chunk = 536870911u;
                }
                uint byteCount = chunk * 4u;
                // A chunk that comes back short raises an archive exception with code 3.
                if (accn(ar, (void*)current, byteCount) != byteCount) {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                current = (PrintingSurface**)((int)(chunk * 4u) + (nint)current);
            }
        }
    }

    /// <summary>
    /// Returns count - 1, so an empty array gives -1.
    /// </summary>
    internal static int GetLegendListLastIndex(LegendListArray* array) {
        return *(int*)((nint)array + 8) - 1;
    }

    /// <summary>
    /// The same bounds check and 32-byte stride as GetLegendListDataAt.
    /// </summary>
    internal static LEGENDLISTDATA* GetLegendListItemAt(LegendListArray* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (LEGENDLISTDATA*)(nIndex * 32 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Returns the payload address 8 bytes into the node, with no check on the position or the
    /// list.
    /// </summary>
    internal static PrintingSurface** GetElementAtPosition(ElementList2* list, __POSITION* position) {
        return (PrintingSurface**)((nint)position + 8);
    }

    /// <summary>
    /// Walks nIndex links from the head at +4 along each node's first word. Index 2 takes two hops.
    /// An index outside 0 to count - 1 returns null instead of throwing.
    /// </summary>
    internal static __POSITION* FindElementPosition(ElementList2* list, int nIndex) {
        if (nIndex < *(int*)((nint)list + 12) && nIndex >= 0) {
            ElementList2.CNode* node = (ElementList2.CNode*)*(int*)((nint)list + 4);
            // Index 0 skips the loop and returns the head node itself.
            if (nIndex != 0) {
                do {
                    nIndex = nIndex - 1;
                    node = (ElementList2.CNode*)*(int*)node;
                } while (nIndex != 0);
            }
            return (__POSITION*)node;
        }
        return null;
    }

    /// <summary>
    /// Sends message 4140 with the item index and mask to the list window at offset 32. The same
    /// message is the test in SelectLegendHitItem.
    /// </summary>
    internal static uint GetListItemState(CListCtrl* listCtrl, int nItem, uint nMask) {
        return (uint)SendMessageA(*(int*)((nint)listCtrl + 32), 4140u, (uint)(nItem), (int)(nMask));
    }

    /// <summary>
    /// Sends message 4146 to the list window and returns the reply as a count.
    /// </summary>
    internal static uint GetListSelectedCount(CListCtrl* listCtrl) {
        return (uint)SendMessageA(*(int*)((nint)listCtrl + 32), 4146u, 0u, 0);
    }

    /// <summary>
    /// Runs acdk on the page with 1 whenever the axes page becomes active.
    /// </summary>
    internal static void OnAxesPageSetActive(GGraphAxesPage* page) {
        acdk((CPropertyPage*)page, 1);
    }

    /// <summary>
    /// These graph control handlers have empty bodies, so the messages are consumed with no effect.
    /// The set-cursor handler returns false and the mouse-activate handler returns 0.
    /// </summary>
    internal static void OnGraphControlInitialize(GGraphCtrl* control) {
    }

    internal static void OnGraphControlDraw(GGraphCtrl* control, DeviceContext* pDC) {
    }

    internal static bool OnGraphControlSetCursor(GGraphCtrl* control, CPoint point) {
        return false;
    }

    internal static void OnGraphControlTimer(GGraphCtrl* control, int nIDEvent) {
    }

    internal static void OnGraphControlSize(GGraphCtrl* control) {
    }

    internal static void OnGraphControlDestroy(GGraphCtrl* control) {
    }

    internal static void OnGraphControlLButtonDown(GGraphCtrl* control, uint nFlags, CPoint point) {
    }

    internal static void OnGraphControlLButtonUp(GGraphCtrl* control, uint nFlags, CPoint point) {
    }

    internal static void OnGraphControlRButtonDown(GGraphCtrl* control, uint nFlags, CPoint point) {
    }

    internal static void OnGraphControlRButtonUp(GGraphCtrl* control, uint nFlags, CPoint point) {
    }

    internal static void OnGraphControlMouseMove(GGraphCtrl* control, uint nFlags, CPoint point) {
    }

    internal static void OnGraphControlContextMenu(GGraphCtrl* control, WindowBase* pWnd, CPoint point) {
    }

    internal static int OnGraphControlMouseActivate(GGraphCtrl* control, WindowBase* pDesktopWnd, uint nHitTest, uint message) {
        return 0;
    }

    internal static void OnGraphControlKeyDown(GGraphCtrl* control, uint nChar, uint nRepCnt, uint nFlags) {
    }

    internal static void OnGraphControlKeyUp(GGraphCtrl* control, uint nChar, uint nRepCnt, uint nFlags) {
    }

    internal static MessageMap* GetGraphControlMessageMap(GGraphCtrl* control) {
        return svk();
    }

    /// <summary>
    /// Passes the word at +32 and the control to tzd. DetachGraphControlWindow treats that same
    /// word as a GGraphView pointer to release capture from.
    /// </summary>
    internal static void AttachGraphControlWindow(GGraphCtrl* control) {
        tzd(*(int*)((nint)control + 32), control);
    }

    internal static void DetachGraphControlWindow(GGraphCtrl* control) {
        ReleaseGraphViewCapture((GGraphView*)*(int*)((nint)control + 32));
    }

    /// <summary>
    /// Returns true regardless of the view's state.
    /// </summary>
    internal static bool IsGridDataViewReady(GGridDataView* view) {
        return true;
    }

    /// <summary>
    /// Allocates 732 bytes and constructs the view in place with svz. If the allocation returns
    /// null, the result is null and no constructor runs.
    /// </summary>
    internal static CObject* CreateGraphDataView() {
        GGraphDataView* memory = (GGraphDataView*)@new(732u);
        bool constructed = false;
        GGraphDataView* view;
        try {
            if (memory != null) {
                view = svz(memory);
            } else {
                view = null;
            }
            constructed = true;
        } finally {
            // When the constructor throws, constructed is still false, so the raw block is
            // released through FreeMemory before the exception continues.
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)view;
    }

    internal static CRuntimeClass* GetGraphDataViewRuntimeClass() {
        return sgc();
    }

    /// <summary>
    /// Binds the controls at +264 and +400 to ids 6095 and 6111, and exchanges check box 6108
    /// through the int at +516.
    /// </summary>
    internal static void ExchangeGraphDataViewData(GGraphDataView* view, CDataExchange* pDX) {
        DDX_Control(pDX, 6095, (WindowBase*)((nint)view + 264));
        DDX_Control(pDX, 6111, (WindowBase*)((nint)view + 400));
        DDX_Check(pDX, 6108, (int*)((nint)view + 516));
    }

    internal static MessageMap* GetGraphDataViewMessageMap(GGraphDataView* view) {
        return swe();
    }

    internal static int OnGraphDataViewCreate(GGraphDataView* view, tagCREATESTRUCTA* cs) {
        // The base create runs first and sees the original words. Afterwards bit 0x200 of the word
        // at +44 is cleared (mask -513); all other bits are kept.
        int result = ackg((CView*)view, cs);
        *(int*)((nint)cs + 44) = *(int*)((nint)cs + 44) & -513;
        return result;
    }

    /// <summary>
    /// These three view handlers pass straight to the base routines adkh, adkg and adar, with no
    /// extra work.
    /// </summary>
    internal static void OnGraphDataViewInitialUpdate(GGraphDataView* view) {
        adkh((CView*)view);
    }

    internal static void OnGraphDataViewUpdate(GGraphDataView* view) {
        adkg((CView*)view);
    }

    internal static int OnGraphDataViewPrepare(GGraphDataView* view, CPrintInfo* pInfo) {
        return adar((CView*)view, pInfo);
    }

    /// <summary>
    /// Sends the new style with message 4150 to the list window and returns the reply.
    /// </summary>
    internal static uint SetListExtendedStyle(CListCtrl* listCtrl, uint dwNewStyle) {
        return (uint)SendMessageA(*(int*)((nint)listCtrl + 32), 4150u, 0u, (int)(dwNewStyle));
    }

    internal static CRuntimeClass* GetGraphDataViewClass() {
        return adko();
    }

    /// <summary>
    /// Empty body: the constraint finder dialog binds no controls through data exchange.
    /// </summary>
    internal static void ExchangeConstraintFinderData(GConstraintFinderDialog* dialog, CDataExchange* pDX) {
    }

    internal static MessageMap* GetConstraintFinderMessageMap(GConstraintFinderDialog* dialog) {
        return sxh();
    }

    /// <summary>
    /// Resizes the hosted page to cx by cy only when qyx reports content in the host at +204. aceo
    /// runs afterwards in every case.
    /// </summary>
    internal static void OnConstraintFinderSize(GConstraintFinderDialog* dialog, uint nType, int cx, int cy) {
        DatabaseChildHost* host = (DatabaseChildHost*)((nint)dialog + 204);
        // The null test keeps size messages that arrive before the content exists from reaching
        // qyy.
        if (qyx(host) != null) {
            qyy(host).Resize(cx, cy);
        }
        aceo((WindowBase*)dialog);
    }

    internal static void OnConstraintFinderClose(GConstraintFinderDialog* dialog) {
        acei((WindowBase*)dialog);
    }

    /// <summary>
    /// Same pattern as the size handler: forwards the move to the hosted content if it exists, then
    /// always calls aceo.
    /// </summary>
    internal static void OnConstraintFinderMove(GConstraintFinderDialog* dialog, int x, int y) {
        DatabaseChildHost* host = (DatabaseChildHost*)((nint)dialog + 204);
        if (qyx(host) != null) {
            qyy(host).OnMove();
        }
        aceo((WindowBase*)dialog);
    }

    internal static void OnReadyForPositioning(GConstraintFinderDialog* dialog, NReadyForPositioning* Notification) {
        // The pointer received here points 188 bytes into the dialog. So dialog - 188 is the
        // dialog itself, dialog - 156 is the dialog's word at +32, and dialog + 16 is the host at
        // +204.
        uint sender = (uint)(*(int*)((nint)Notification + 4));
        // Acts only when the sender is nonzero and is this very dialog, so notifications from
        // other senders are ignored.
        if (sender != 0u && (nint)(nuint)sender == (nint)dialog - 188) {
            // The parent handle is read from the dialog's word at +32 and passed to the host's
            // Create.
            nint parentWindow = new System.IntPtr(*(int*)((nint)dialog - 156));
            qyy((DatabaseChildHost*)((nint)dialog + 16)).Create(parentWindow);
        }
    }

    /// <summary>
    /// Called by the dialog's constructor (native), which makes its handle at +204 (the one the
    /// size and move handlers read, and the positioning handler at +16 from the sub-object at
    /// +188) before the window's first WM_SIZE: the constraint finder page over the project
    /// database's unit system, served at the application's service port and opened in a browser
    /// that the positioning handler puts into the dialog. The constructor also hands over its
    /// delegate map, whose offset no managed line fixes (the 12 bytes between the positioning
    /// base at +188 and +204 leave room for it and one 4-byte member, in either order). The
    /// page's help request (its topic) reaches the dialog through its delegate proxy.
    /// </summary>
    internal static void CreateConstraintFinderContent(GConstraintFinderDialog* dialog, msclr.delegate_map.@internal.ProxyHandleHolder* delegateMap) {
        // The unit system name is read from the project database of the running application when
        // the page is created. Its value at that moment is the one the service receives.
        Melrezo.CES.Services.ConstraintFinderService service = new Melrezo.CES.Services.ConstraintFinderService(new string(GetUnitSystemName(GetProjectDatabase((CCESApp*)GetApp()))));
        // The proxy is created on first use, so the help handler has a live managed target that
        // points back to this dialog.
        service.OpenHelp += new Melrezo.CES.Services.OpenHelpHandler(GetOrCreateDelegateProxy(delegateMap, dialog).OnOpenHelp);
        // Hosting comes last, after the help event is already wired.
        HostServicePage((DatabaseChildHost*)((nint)dialog + 204), service, "ConstraintFinder");
    }

    /// <summary>
    /// Replaces the managed object held by the GCHandle whose value is stored in the handle's first
    /// word. The handle must already be allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static StringHandle* SetStringHandleTarget(StringHandle* handle, string t) {
        // The stored int is turned back into a GCHandle; a zero value means no handle has been
        // allocated yet.
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        gcHandle.Target = (object)(t);
        return handle;
    }

    /// <summary>
    /// Returns the dialog's delegate proxy and creates it on first call. The GCHandle in the word
    /// at holder + 4 must already be allocated, and later calls return the same proxy object.
    /// </summary>
    internal static GConstraintFinderDialog.delegate_proxy_type GetOrCreateDelegateProxy(msclr.delegate_map.@internal.ProxyHandleHolder* holder, GConstraintFinderDialog* pNativeTarget) {
        msclr.delegate_map.@internal.ProxyHandleHolder* proxyHandle = (msclr.delegate_map.@internal.ProxyHandleHolder*)((nint)holder + 4);
        // The target stays null until the first call, since AllocateProxyHandle allocates the
        // handle with a null target.
        if (GetProxyHandleTarget((ProxyHandle*)proxyHandle) == null) {
            SetProxyHandleTarget((ProxyHandle*)proxyHandle, new GConstraintFinderDialog.delegate_proxy_type(pNativeTarget));
        }
        // Reads the handle again, so the caller gets the stored proxy whether it was new or not.
        return GetProxyHandleTarget((ProxyHandle*)proxyHandle);
    }

    /// <summary>
    /// Allocates a GCHandle with a null target and stores its value in the handle's first word.
    /// SetProxyHandleTarget later fills in the target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static ProxyHandle* AllocateProxyHandle(ProxyHandle* handle) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)handle = (int)pointer.ToPointer();
        return handle;
    }

    /// <summary>
    /// Frees the GCHandle and zeroes the stored word. The handle must not be read or freed again
    /// unless reallocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeProxyHandle(ProxyHandle* handle) {
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        gcHandle.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Sets the proxy as the target of the already-allocated GCHandle and returns the same handle
    /// for chaining.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static ProxyHandle* SetProxyHandleTarget(ProxyHandle* handle, GConstraintFinderDialog.delegate_proxy_type t) {
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        gcHandle.Target = (object)(t);
        return handle;
    }

    /// <summary>
    /// GetProxyHandleTarget and ReadProxyHandleTarget have the same body: both cast the handle's
    /// target to the dialog proxy type, so a null target comes back as null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static GConstraintFinderDialog.delegate_proxy_type GetProxyHandleTarget(ProxyHandle* handle) {
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        return (GConstraintFinderDialog.delegate_proxy_type)(gcHandle.Target);
    }

    [System.Security.SecuritySafeCritical]
    internal static GConstraintFinderDialog.delegate_proxy_type ReadProxyHandleTarget(ProxyHandle* handle) {
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        return (GConstraintFinderDialog.delegate_proxy_type)(gcHandle.Target);
    }

    /// <summary>
    /// Calls aceo on the window; the x and y arguments are ignored.
    /// </summary>
    internal static void ForwardWindowSize(WindowBase* window, int x, int y) {
        aceo(window);
    }

    /// <summary>
    /// Same allocate-then-construct pattern as CreateGraphDataView, with a 156-byte block and sye
    /// as the constructor. The memory is freed if sye throws.
    /// </summary>
    internal static CObject* CreateGenerateReportView() {
        GGenerateReportViewWPF* memory = (GGenerateReportViewWPF*)@new(156u);
        bool constructed = false;
        GGenerateReportViewWPF* view;
        try {
            if (memory != null) {
                view = sye(memory);
            } else {
                view = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)view;
    }

    internal static CRuntimeClass* GetGenerateReportViewRuntimeClass() {
        return abpv();
    }

    internal static MessageMap* GetGenerateReportMessageMap(GGenerateReportViewWPF* view) {
        return syi();
    }

    /// <summary>
    /// Turns off both report buttons when the project closes. This needs CreateReportButtons to
    /// have stored the buttons in the handle first, or the target read here is null.
    /// </summary>
    internal static void OnProjectClosed(GGenerateReportViewWPF* view, NProjectClosed* Notification) {
        // The buttons handle sits at +12 of the view.
        SelectionReportButtonsHandle* buttons = (SelectionReportButtonsHandle*)((nint)view + 12);
        GetSelectionHandleTarget(buttons).CompareReportButtonEnabled = false;
        GetSelectionHandleTarget(buttons).SelectionReportButtonEnabled = false;
    }

    /// <summary>
    /// GGenerateReportViewWPF's OnCreate, with its buttons' handle (the one OnProjectClosed reads)
    /// and its delegate map: the report buttons, shown in a child window of the view, their clicks
    /// handed to the view through its delegate proxy.
    /// </summary>
    internal static void CreateReportButtons(GGenerateReportViewWPF* view, SelectionReportButtonsHandle* buttons, msclr.delegate_map.@internal.ReportProxyHandleHolder* delegateMap) {
        // The managed buttons object is stored in the handle before any events are wired, so
        // OnProjectClosed can reach it once creation finishes.
        Melrezo.CES.Windows.SelectionReportButtons reportButtons = new Melrezo.CES.Windows.SelectionReportButtons();
        SetSelectionHandleTarget(buttons, reportButtons);
        // One proxy serves both click handlers, and both forward to the same native view.
        GGenerateReportViewWPF.delegate_proxy_type proxy = GetOrCreateReportDelegateProxy(delegateMap, view);
        // Compare clicks and selection-report clicks go to separate proxy methods.
        reportButtons.CompareButton.Click += new System.Windows.RoutedEventHandler(proxy.OnGenerateCompareTableClicked);
        reportButtons.SelectionReportButton.Click += new System.Windows.RoutedEventHandler(proxy.OnGenerateSelectionReportClicked);
        // The child window is created after the click events are hooked up.
        CreateChildWindowSource(view, "GenerateReportView", reportButtons, null);
    }

    internal static void OnGenerateReportPrint(GGenerateReportViewWPF* view, DeviceContext* pDC) {
    }

    /// <summary>
    /// The base handler (aceo) runs first. The two ints at +8 and +12 are then set to 100 and 30,
    /// so these values replace whatever the base call left there.
    /// </summary>
    internal static void OnGenerateReportGetMinMaxInfo(GGenerateReportViewWPF* view, tagMINMAXINFO* lpMMI) {
        aceo((WindowBase*)view);
        *(int*)((nint)lpMMI + 8) = 100;
        *(int*)((nint)lpMMI + 12) = 30;
    }

    /// <summary>
    /// Returns 1 without drawing anything.
    /// </summary>
    internal static int OnGenerateReportEraseBackground(GGenerateReportViewWPF* view, DeviceContext* pDC) {
        return 1;
    }

    /// <summary>
    /// Same allocation scheme as AllocateProxyHandle, but for the buttons handle, and the target
    /// starts null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static SelectionReportButtonsHandle* AllocateSelectionHandle(SelectionReportButtonsHandle* handle) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)handle = (int)pointer.ToPointer();
        return handle;
    }

    /// <summary>
    /// Frees the buttons GCHandle and zeroes the stored word, as FreeProxyHandle does for the proxy
    /// handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeSelectionHandle(SelectionReportButtonsHandle* handle) {
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        gcHandle.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Stores the buttons object as the handle's target. CreateReportButtons calls it before wiring
    /// events.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static SelectionReportButtonsHandle* SetSelectionHandleTarget(SelectionReportButtonsHandle* handle, Melrezo.CES.Windows.SelectionReportButtons t) {
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        gcHandle.Target = (object)(t);
        return handle;
    }

    /// <summary>
    /// ReadSelectionHandleTarget and GetSelectionHandleTarget share one body: each returns the
    /// buttons object, or null if none has been stored.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.SelectionReportButtons ReadSelectionHandleTarget(SelectionReportButtonsHandle* handle) {
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        return (Melrezo.CES.Windows.SelectionReportButtons)(gcHandle.Target);
    }

    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.SelectionReportButtons GetSelectionHandleTarget(SelectionReportButtonsHandle* handle) {
        nint pointer = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)(pointer);
        return (Melrezo.CES.Windows.SelectionReportButtons)(gcHandle.Target);
    }

    /// <summary>
    /// Mirrors GetOrCreateDelegateProxy for the report view. The GCHandle at holder + 4 gets a
    /// proxy bound to pNativeTarget on first use, and later calls return that same proxy.
    /// </summary>
    internal static GGenerateReportViewWPF.delegate_proxy_type GetOrCreateReportDelegateProxy(msclr.delegate_map.@internal.ReportProxyHandleHolder* holder, GGenerateReportViewWPF* pNativeTarget) {
        msclr.delegate_map.@internal.ReportProxyHandleHolder* proxyHandle = (msclr.delegate_map.@internal.ReportProxyHandleHolder*)((nint)holder + 4);
        // A null target means the proxy has not been created yet; the handle itself must already
        // be allocated.
        if (GetGcHandleTarget((GcHandlePointer*)proxyHandle) == null) {
            SetGcHandleTarget((GcHandlePointer*)proxyHandle, new GGenerateReportViewWPF.delegate_proxy_type(pNativeTarget));
        }
        return GetGcHandleTarget((GcHandlePointer*)proxyHandle);
    }

    /// <summary>
    /// Allocates the GCHandle for the report view's proxy with a null target and stores it in the
    /// first word.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static GcHandlePointer* AllocateReportProxyHandle(GcHandlePointer* handle) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)handle = (int)pointer.ToPointer();
        return handle;
    }
}
