/*
 * Static helpers that carry out message handling, data exchange, settings updates and small list
 * and holder routines for the new-record and new-table wizards, the options sheet, the parameter
 * grids and several commands. Each helper takes the native object pointer as its first argument
 * and reaches fields by fixed byte offsets. Throughout, the word at offset 32 of a window object
 * is read as its window handle for SendMessageA or PostMessageA, so a control embedded at offset N
 * of a page is messaged through offset N+32. Wizard pages find their sheet by turning the parent
 * handle back into an object with aczz, and option pages copy their bound fields into shared
 * settings on apply. Command holders pair an ownership byte with a command pointer, and the list
 * and archive routines follow node chains or pass pointer arrays in bounded chunks.
 */
using ATL;
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Empties the table. The word at offset 4 starts a chain whose nodes link through their first
    /// word, and that chain is followed to null. The words at offsets 4, 8, 12 and 16 are then set
    /// to 0.
    /// </summary>
    internal static void RemoveAllEntries(HashTable* table)
    {
        HashTable.CNode* node = (HashTable.CNode*)*(int*)((nint)table + 4);
        if (node != null)
        {
            do
            {
                node = (HashTable.CNode*)*(int*)node;
            } while (node != null);
        }
        *(int*)((nint)table + 12) = 0;
        *(int*)((nint)table + 16) = 0;
        *(int*)((nint)table + 8) = 0;
        *(int*)((nint)table + 4) = 0;
        // The value at offset 20 must reach adcg before the next line clears it; swapping the two
        // lines would pass 0 instead.
        adcg(*(int*)((nint)table + 20));
        *(int*)((nint)table + 20) = 0;
    }

    /// <summary>
    /// Hands nCount pointer-sized slots of 4 bytes each to the archive in bounded chunks. Bit 1 of
    /// the word at offset 24 of the archive picks the path: when it is clear each chunk goes to
    /// aczj, and when it is set each chunk goes to aczi. A null array is rejected only when nCount
    /// is non-zero, so (null, 0) returns without touching the archive.
    /// </summary>
    internal unsafe static void SerializeTableProperties(CArchive* ar, ITableProperty** pElements, int
        nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            ITableProperty** pbElements = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint chunk = remaining;
                    // The cap of 536870911 elements keeps chunk * 4 at 2147483644 or less, which
                    // fits both the uint byte count and the int cast used to advance the pointer.
                    // For nCount 600000000 the loop runs twice, first with 536870911 elements and
                    // then with 63129089.
                    if (remaining >= 536870911U)
                    {
                        chunk = 536870911U;
                    }
                    aczj(ar, (void*)pbElements, chunk * 4U);
                    remaining -= chunk;
                    // Advances past the bytes just handled, so the next chunk starts right after
                    // them.
                    pbElements = (ITableProperty**)((int)(chunk * 4U) + (nint)pbElements);
                } while (remaining > 0U);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            ITableProperty** pbElements = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint chunk = remaining;
                    if (remaining >= 536870911U)
                    {
                        chunk = 536870911U;
                    }
                    uint byteCount = chunk * 4U;
                    // Any count from aczi other than byteCount throws an archive exception with
                    // cause 3, so the remaining elements are left unfilled.
                    if (aczi(ar, (void*)pbElements, byteCount) != byteCount)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    remaining -= chunk;
                    pbElements = (ITableProperty**)((int)(chunk * 4U) + (nint)pbElements);
                } while (remaining > 0U);
            }
        }
    }

    /// <summary>
    /// Returns the map from yjv; the page argument is not read, as in every GetMessageMap overload
    /// here.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(GNewRecordFilterPage* page)
    {
        return yjv();
    }

    /// <summary>
    /// Reacts to a list notification only while the byte at offset 304 is set. XOR of the state
    /// words at offsets 24 and 20 keeps only the bits that differ, so 0x1000 in one word and 0 in
    /// the other passes the 4096 test, while 0x1000 in both gives 0 and nothing happens. On a
    /// change it calls adnm with 1 and sets the byte at offset 305. pResult is set to 0 on every
    /// path.
    /// </summary>
    internal unsafe static void OnListItemChanged(GNewRecordFilterPage* page, tagNMHDR* pNMHDR, int* pResult)
    {
        if (*(byte*)((nint)page + 304) != 0)
        {
            if (((*(int*)((nint)pNMHDR + 24) ^ *(int*)((nint)pNMHDR + 20)) &
                4096) != 0)
            {
                adnm((CPropertyPage*)page, 1);
                *(sbyte*)((nint)page + 305) = 1;
            }
        }
        *pResult = 0;
    }

    /// <summary>
    /// Posts message 1136 with lParam 5 to the window of the owning sheet, found by turning the
    /// page's parent handle into an object with aczz. It then returns the result of adjf for the
    /// page. PostMessageA only queues the message, so the message is handled after this call
    /// returns.
    /// </summary>
    internal unsafe static int OnSetActive(GNewRecordFilterPage* page)
    {
        PostMessageA(*(int*)((nint)aczz(GetParent(*(int*)((nint)page + 32))) + 32),
            1136u, 0u, 5);
        return adjf((CPropertyPage*)page);
    }

    /// <summary>
    /// Returns 0 without calling aeqf when adbq(page, 1) gives 0; otherwise aeqf supplies the
    /// result. The new-record page below uses the same gate.
    /// </summary>
    internal unsafe static int OnWizardNext(GNewRecordFilterPage* page)
    {
        if (adbq((CWnd*)page, 1) == 0)
        {
            return 0;
        }
        return aeqf((CPropertyPage*)page);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GNewRecordPage* page)
    {
        return yki();
    }

    /// <summary>
    /// Leaves the byte at offset 669 as 0 in every case; the test only skips the write when the
    /// byte is already 0.
    /// </summary>
    internal unsafe static void ClearChangedFlag(GNewRecordPage* page)
    {
        if (*(byte*)((nint)page + 669) != 0)
        {
            *(sbyte*)((nint)page + 669) = 0;
        }
    }

    /// <summary>
    /// Refreshes the icon embedded at offset 540 through abkl, then posts message 1136 to the sheet
    /// with an lParam chosen by position. When aeqh for this page plus one equals aeqg, lParam 4 is
    /// posted; for example aeqh 2 with aeqg 3 selects 4. With aeqh 0 and aeqg 3 it posts 2 instead
    /// and also passes 0 to aczp for child control 1264.
    /// </summary>
    internal unsafe static int OnSetActive(GNewRecordPage* page)
    {
        byte isSet = *(byte*)((nint)page + 668);
        // isClear is 1 exactly when isSet is 0, so the two leading flags given to abkl are always
        // opposite.
        byte isClear = (byte)(((isSet == 0) ? 1 : 0) != 0 ? 1 : 0);
        abkl((GTreeNodeIcon*)((nint)page + 540), *(int*)((nint)page + 536), isSet != 0, isClear != 0, false, false, false
            , false);
        GNewRecordSheet* sheet = (GNewRecordSheet*)aczz(GetParent(*(int*)((nint)page + 32)));
        if ((byte)(aeqh((CPropertySheet*)sheet, (CPropertyPage*)page) + 1 == aeqg((CPropertySheet*)sheet) ? 1 : 0) != 0)
        {
            PostMessageA(*(int*)((nint)sheet + 32), 1136u, 0u,
                4);
        }
        else
        {
            PostMessageA(*(int*)((nint)sheet + 32), 1136u, 0u,
                2);
            aczp(acyz((CWnd*)page, 1264), 0);
        }
        return adjf((CPropertyPage*)page);
    }

    internal unsafe static int OnWizardNext(GNewRecordPage* page)
    {
        if (adbq((CWnd*)page, 1) == 0)
        {
            return 0;
        }
        return aeqf((CPropertyPage*)page);
    }

    /// <summary>
    /// Returns adjw(), the same value the new-table wizard and options sheet helpers return.
    /// </summary>
    internal static unsafe CRuntimeClass* GetNewRecordSheetBaseClass()
    {
        return adjw();
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GNewRecordSheet* sheet)
    {
        return ykx();
    }

    /// <summary>
    /// Returns the address of the font object embedded at offset 1208, so the font belongs to the
    /// sheet and lasts as long as it does.
    /// </summary>
    internal static unsafe CFont* GetHeadingFont(GNewRecordSheet* sheet)
    {
        return (CFont*)((nint)sheet + 1208);
    }

    /// <summary>
    /// Address of the record embedded at offset 1184; writes through it change the sheet's own
    /// record.
    /// </summary>
    internal static unsafe GRecord* GetRecord(GNewRecordSheet* sheet)
    {
        return (GRecord*)((nint)sheet + 1184);
    }

    /// <summary>
    /// Tests a different int depending on aeqg: when aeqg returns 2 it tests offset 1160, otherwise
    /// offset 736. The result is true only when that int equals 1, so a value of 0 or 2 gives
    /// false.
    /// </summary>
    internal unsafe static bool IsOptionOneSelected(GNewRecordSheet* sheet)
    {
        bool result;
        if (aeqg((CPropertySheet*)sheet) == 2)
        {
            result = (byte)(*(int*)((nint)sheet + 1160) == 1 ? 1 : 0) != 0;
        }
        else
        {
            result = (byte)(*(int*)((nint)sheet + 736) == 1 ? 1 : 0) != 0;
        }
        return result;
    }

    /// <summary>
    /// True when the pointer at offset 20 is non-null. GetTablePart returns that same pointer, so
    /// test this first wherever a null would matter.
    /// </summary>
    internal unsafe static bool HasTablePart(GNewTableCommand* command)
    {
        bool result;
        if (*(int*)((nint)command + 20) == 0)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    internal static unsafe GTablePart* GetTablePart(GNewTableCommand* command)
    {
        return (GTablePart*)*(int*)((nint)command + 20);
    }

    /// <summary>
    /// Allocates 92 bytes, builds a copy of EditableProperty in them with aeip, and passes the copy
    /// to ygu together with the queue embedded at offset 16. If aeip throws, constructed stays
    /// false and the finally block deletes the raw memory. If the allocation returns null, the null
    /// copy is still passed to ygu. The caller's own object is never handed over, only the copy.
    /// </summary>
    internal unsafe static void AddEditableProperty(GNewAttributesCommand* command, GEditableProperty* EditableProperty)
    {
        GEditableProperty* pObject = (GEditableProperty*)@new(92u);
        bool constructed = false;
        GEditableProperty* copy;
        try
        {
            if (pObject != null)
            {
                copy = aeip(pObject, EditableProperty);
                constructed = true;
            }
            else
            {
                copy = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)pObject);
            }
        }
        ygu((CommandQueue*)((nint)command + 16), copy);
    }

    /// <summary>
    /// Binds control 1029 to the window object at offset 168. It also binds the radio group
    /// starting at 1360 to the int at 284, which holds the zero-based index of the checked button.
    /// </summary>
    internal unsafe static void DoDataExchange(GNewTableTemplatePage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1029, (CWnd*)((nint)page + 168));
        DDX_Radio(pDX, 1360, (int*)((nint)page + 284));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GNewTableTemplatePage* page)
    {
        return ylu();
    }

    /// <summary>
    /// Passes the word at offset 288 to yox with 0 before aelx runs for the page.
    /// </summary>
    internal unsafe static void OnDestroy(GNewTableTemplatePage* page)
    {
        yox(*(int*)((nint)page + 288), 0);
        aelx((CPropertyPage*)page);
    }

    /// <summary>
    /// Exchanges no controls.
    /// </summary>
    internal unsafe static void DoDataExchange(GNewTableCheckingPage* page, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GNewTableCheckingPage* page)
    {
        return yme();
    }

    /// <summary>
    /// Passes the word at offset 168, the same wizard pointer OnInitDialog reads, to yox with 0,
    /// and then calls aelx.
    /// </summary>
    internal unsafe static void OnDestroy(GNewTableCheckingPage* page)
    {
        yox(*(int*)((nint)page + 168), 0);
        aelx((CPropertyPage*)page);
    }

    /// <summary>
    /// After adbk, fetches child 1192 and sends it message 48 carrying the handle of the wizard's
    /// heading font, then returns 1. The wizard pointer is read from offset 168 of the page. The
    /// handle is the word at offset 4 of the font object, and a null font sends a null handle.
    /// </summary>
    internal unsafe static int OnInitDialog(GNewTableCheckingPage* page)
    {
        adbk((CDialog*)page);
        CWnd* heading = acyz((CWnd*)page, 1192);
        void* fontHandle;
        CFont* font = GetHeadingFont((GNewTableWizard*)*(int*)((nint)page + 168));
        if (font == null)
        {
            fontHandle = null;
        }
        else
        {
            fontHandle = (void*)*(int*)((nint)font + 4);
        }
        SendMessageA(*(int*)((nint)heading + 32), 48u, fontHandle, 0);
        return 1;
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GNewTableNamePage* page)
    {
        return ymm();
    }

    /// <summary>
    /// Same as the checking page's setup, except that the wizard pointer comes from offset 288, the
    /// word OnDestroy later passes to yox.
    /// </summary>
    internal unsafe static int OnInitDialog(GNewTableNamePage* page)
    {
        adbk((CDialog*)page);
        CWnd* heading = acyz((CWnd*)page, 1192);
        void* fontHandle;
        CFont* font = GetHeadingFont((GNewTableWizard*)*(int*)((nint)page + 288));
        if (font == null)
        {
            fontHandle = null;
        }
        else
        {
            fontHandle = (void*)*(int*)((nint)font + 4);
        }
        SendMessageA(*(int*)((nint)heading + 32), 48u, fontHandle, 0);
        return 1;
    }

    internal static unsafe void OnDestroy(GNewTableNamePage* page)
    {
        yox(*(int*)((nint)page + 288), 0);
        aelx((CPropertyPage*)page);
    }

    /// <summary>
    /// Sends message 240 to button 1362 and passes the reply to adib for the control at offset 168,
    /// whose handle sits at offset 200. It then sends message 392 to that control, and only a reply
    /// of -1 is followed by message 390 with wParam 0.
    /// </summary>
    internal static unsafe void OnTemplateOptionClicked(GNewTableTemplatePage* page)
    {
        HWND__* buttonWindow = (HWND__*)*(int*)((nint)acyz((CWnd*)page, 1362) + 32);
        adib((CWnd*)((nint)page + 168),
            SendMessageA(buttonWindow, 240u, 0u, 0));
        if (SendMessageA(*(int*)((nint)page + 200), 392u, 0u, 0) == -1)
        {
            SendMessageA(*(int*)((nint)page + 200), 390u, 0u, 0);
        }
    }

    /// <summary>
    /// Performs only the first step of OnTemplateOptionClicked, with no 392 or 390 messages.
    /// </summary>
    internal unsafe static void UpdateTemplateListState(GNewTableTemplatePage* page)
    {
        HWND__* buttonWindow = (HWND__*)*(int*)((nint)acyz((CWnd*)page, 1362) + 32);
        adib((CWnd*)((nint)page + 168),
            SendMessageA(buttonWindow, 240u, 0u, 0));
    }

    /// <summary>
    /// Stores the command pointer at offset 4 and sets the byte at offset 0 to 1 for a non-null
    /// command, or 0 for null. ReleaseHeldCommand clears that byte and returns the pointer, while
    /// GetHeldCommand and AccessHeldCommand return it with the byte unchanged. Every holder type in
    /// this file uses this same layout.
    /// </summary>
    internal unsafe static NewTableCommandHolder* InitializeHolder(NewTableCommandHolder* holder, GNewTableCommand* command)
    {
        int owns;
        if ((nint)command == 0)
        {
            owns = 0;
        }
        else
        {
            owns = 1;
        }
        *(sbyte*)holder = (sbyte)owns;
        *(int*)((nint)holder + 4) = (int)command;
        return holder;
    }

    internal unsafe static GNewTableCommand* GetHeldCommand(NewTableCommandHolder* holder)
    {
        return (GNewTableCommand*)*(int*)((nint)holder + 4);
    }

    /// <summary>
    /// Clearing the byte marks the holder as no longer owning the command. The pointer stays at
    /// offset 4, so GetHeldCommand still returns it afterwards.
    /// </summary>
    internal static unsafe GNewTableCommand* ReleaseHeldCommand(NewTableCommandHolder* holder)
    {
        *(sbyte*)holder = 0;
        return (GNewTableCommand*)*(int*)((nint)holder + 4);
    }

    internal unsafe static NewAttributesCommandHolder* InitializeHolder(NewAttributesCommandHolder* holder, GNewAttributesCommand* command)
    {
        int owns;
        if ((nint)command == 0)
        {
            owns = 0;
        }
        else
        {
            owns = 1;
        }
        *(sbyte*)holder = (sbyte)owns;
        *(int*)((nint)holder + 4) = (int)command;
        return holder;
    }

    internal unsafe static GNewAttributesCommand* GetHeldCommand(NewAttributesCommandHolder* holder)
    {
        return (GNewAttributesCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewAttributesCommand* ReleaseHeldCommand(NewAttributesCommandHolder* holder)
    {
        *(sbyte*)holder = 0;
        return (GNewAttributesCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe uint GetCount(SizeHolder* holder)
    {
        return (uint)(*(int*)((nint)holder + 8));
    }

    internal unsafe static NewDiscreteTypeCommandHolder* InitializeHolder(NewDiscreteTypeCommandHolder* holder, GNewDiscreteTypeCommand* command)
    {
        int owns;
        if ((nint)command == 0)
        {
            owns = 0;
        }
        else
        {
            owns = 1;
        }
        *(sbyte*)holder = (sbyte)owns;
        *(int*)((nint)holder + 4) = (int)command;
        return holder;
    }

    internal unsafe static GNewDiscreteTypeCommand* GetHeldCommand(NewDiscreteTypeCommandHolder* holder)
    {
        return (GNewDiscreteTypeCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewDiscreteTypeCommand* ReleaseHeldCommand(NewDiscreteTypeCommandHolder* holder)
    {
        *(sbyte*)holder = 0;
        return (GNewDiscreteTypeCommand*)*(int*)((nint)holder + 4);
    }

    internal unsafe static NewDiscreteValueCommandHolder* InitializeHolder(NewDiscreteValueCommandHolder* holder, GNewDiscreteValueCommand* command)
    {
        int owns;
        if ((nint)command == 0)
        {
            owns = 0;
        }
        else
        {
            owns = 1;
        }
        *(sbyte*)holder = (sbyte)owns;
        *(int*)((nint)holder + 4) = (int)command;
        return holder;
    }

    internal unsafe static GNewDiscreteValueCommand* GetHeldCommand(NewDiscreteValueCommandHolder* holder)
    {
        return (GNewDiscreteValueCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewDiscreteValueCommand* ReleaseHeldCommand(NewDiscreteValueCommandHolder* holder)
    {
        *(sbyte*)holder = 0;
        return (GNewDiscreteValueCommand*)*(int*)((nint)holder + 4);
    }

    internal unsafe static RenameTableCommandHolder* InitializeHolder(RenameTableCommandHolder* holder, GRenameTableCommand* command)
    {
        int owns;
        if ((nint)command == 0)
        {
            owns = 0;
        }
        else
        {
            owns = 1;
        }
        *(sbyte*)holder = (sbyte)owns;
        *(int*)((nint)holder + 4) = (int)command;
        return holder;
    }

    internal unsafe static GRenameTableCommand* GetHeldCommand(RenameTableCommandHolder* holder)
    {
        return (GRenameTableCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GRenameTableCommand* ReleaseHeldCommand(RenameTableCommandHolder* holder)
    {
        *(sbyte*)holder = 0;
        return (GRenameTableCommand*)*(int*)((nint)holder + 4);
    }

    internal unsafe static NewUnitCommandHolder* InitializeHolder(NewUnitCommandHolder* holder, GNewUnitCommand* command)
    {
        int owns;
        if ((nint)command == 0)
        {
            owns = 0;
        }
        else
        {
            owns = 1;
        }
        *(sbyte*)holder = (sbyte)owns;
        *(int*)((nint)holder + 4) = (int)command;
        return holder;
    }

    internal unsafe static GNewUnitCommand* GetHeldCommand(NewUnitCommandHolder* holder)
    {
        return (GNewUnitCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewUnitCommand* ReleaseHeldCommand(NewUnitCommandHolder* holder)
    {
        *(sbyte*)holder = 0;
        return (GNewUnitCommand*)*(int*)((nint)holder + 4);
    }

    internal unsafe static NewFormCommandHolder* InitializeHolder(NewFormCommandHolder* holder, GNewFormCommand* command)
    {
        int owns;
        if ((nint)command == 0)
        {
            owns = 0;
        }
        else
        {
            owns = 1;
        }
        *(sbyte*)holder = (sbyte)owns;
        *(int*)((nint)holder + 4) = (int)command;
        return holder;
    }

    internal unsafe static GNewFormCommand* GetHeldCommand(NewFormCommandHolder* holder)
    {
        return (GNewFormCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewFormCommand* ReleaseHeldCommand(NewFormCommandHolder* holder)
    {
        *(sbyte*)holder = 0;
        return (GNewFormCommand*)*(int*)((nint)holder + 4);
    }

    internal unsafe static NewFilterCommandHolder* InitializeHolder(NewFilterCommandHolder* holder, GNewFilterCommand* command)
    {
        int owns;
        if ((nint)command == 0)
        {
            owns = 0;
        }
        else
        {
            owns = 1;
        }
        *(sbyte*)holder = (sbyte)owns;
        *(int*)((nint)holder + 4) = (int)command;
        return holder;
    }

    internal unsafe static GNewFilterCommand* GetHeldCommand(NewFilterCommandHolder* holder)
    {
        return (GNewFilterCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewFilterCommand* ReleaseHeldCommand(NewFilterCommandHolder* holder)
    {
        *(sbyte*)holder = 0;
        return (GNewFilterCommand*)*(int*)((nint)holder + 4);
    }

    /// <summary>
    /// Same read as GetHeldCommand: the pointer at offset 4, with the ownership byte left as it is.
    /// </summary>
    internal static unsafe GNewTableCommand* AccessHeldCommand(NewTableCommandHolder* holder)
    {
        return (GNewTableCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewAttributesCommand* AccessHeldCommand(NewAttributesCommandHolder* holder)
    {
        return (GNewAttributesCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewDiscreteTypeCommand* AccessHeldCommand(NewDiscreteTypeCommandHolder* holder)
    {
        return (GNewDiscreteTypeCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewDiscreteValueCommand* AccessHeldCommand(NewDiscreteValueCommandHolder* holder)
    {
        return (GNewDiscreteValueCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GRenameTableCommand* AccessHeldCommand(RenameTableCommandHolder* holder)
    {
        return (GRenameTableCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewUnitCommand* AccessHeldCommand(NewUnitCommandHolder* holder)
    {
        return (GNewUnitCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewFormCommand* AccessHeldCommand(NewFormCommandHolder* holder)
    {
        return (GNewFormCommand*)*(int*)((nint)holder + 4);
    }

    internal static unsafe GNewFilterCommand* AccessHeldCommand(NewFilterCommandHolder* holder)
    {
        return (GNewFilterCommand*)*(int*)((nint)holder + 4);
    }

    /// <summary>
    /// Returns the word at offset 8 as the position. After RemoveAllNodes that word is 0, so the
    /// result is null.
    /// </summary>
    internal static unsafe __POSITION* GetTailPosition(NodeList* list)
    {
        return (__POSITION*)*(int*)((nint)list + 8);
    }

    internal static unsafe CRuntimeClass* GetNewTableWizardBaseClass()
    {
        return adjw();
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GNewTableWizard* wizard)
    {
        return you();
    }

    /// <summary>
    /// The heading and secondary fonts are embedded 8 bytes apart, at offsets 1008 and 1016. Both
    /// getters return addresses, so the wizard keeps ownership of the fonts the pages use.
    /// </summary>
    internal static unsafe CFont* GetHeadingFont(GNewTableWizard* wizard)
    {
        return (CFont*)((nint)wizard + 1008);
    }

    internal static unsafe CFont* GetSecondaryFont(GNewTableWizard* wizard)
    {
        return (CFont*)((nint)wizard + 1016);
    }

    /// <summary>
    /// Takes the node that *rPosition holds, moves *rPosition to the link at offset 4 of that node,
    /// and returns the address of the element at offset 8. The position must be non-null because it
    /// is read directly. When the link is 0, *rPosition becomes null, which ends a walk started
    /// from GetTailPosition.
    /// </summary>
    internal static unsafe GCommand** GetPrev(NodeList* list, __POSITION** rPosition)
    {
        NodeList.CNode* node = (NodeList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)((nint)node + 4);
        return (GCommand**)((nint)node + 8);
    }

    /// <summary>
    /// Same reset as RemoveAllEntries with the same offsets. Offset 4 is the head, offset 8 the
    /// word GetTailPosition returns, offset 12 the count FreeNode lowers, offset 16 the free chain,
    /// and the word at 20 goes to adcg before it is zeroed.
    /// </summary>
    internal unsafe static void RemoveAllNodes(NodeList* list)
    {
        NodeList.CNode* node = (NodeList.CNode*)*(int*)((nint)list + 4);
        if (node != null)
        {
            do
            {
                node = (NodeList.CNode*)*(int*)node;
            } while (node != null);
        }
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        adcg(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Pushes the node onto the chain at offset 16 by storing the old head in the node's first
    /// word, then lowers the count at offset 12. When the count reaches 0, for example when the
    /// last remaining node is freed, RemoveAllNodes resets the whole list. No position taken
    /// earlier may be used after that.
    /// </summary>
    internal unsafe static void FreeNode(NodeList* list, NodeList.CNode* node)
    {
        *(int*)node = *(int*)((nint)list + 16);
        *(int*)((nint)list + 16) = (int)node;
        *(int*)((nint)list + 12) = *(int*)((nint)list + 12) + -1;
        if (*(int*)((nint)list + 12) == 0)
        {
            RemoveAllNodes(list);
        }
    }

    /// <summary>
    /// Same chunked transfer as SerializeTableProperties, applied to a GCommand pointer array. Each
    /// call handles at most 536870911 slots, the bit at offset 24 of the archive picks aczj or
    /// aczi, and a short aczi count throws cause 3.
    /// </summary>
    internal unsafe static void SerializeCommands(CArchive* ar, GCommand** pElements, int
        nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            GCommand** pbElements = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint chunk = remaining;
                    if (remaining >= 536870911U)
                    {
                        chunk = 536870911U;
                    }
                    aczj(ar, (void*)pbElements, chunk * 4U);
                    remaining -= chunk;
                    pbElements = (GCommand**)((int)(chunk * 4U) + (nint)pbElements);
                } while (remaining > 0U);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            GCommand** pbElements = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint chunk = remaining;
                    if (remaining >= 536870911U)
                    {
                        chunk = 536870911U;
                    }
                    uint byteCount = chunk * 4U;
                    if (aczi(ar, (void*)pbElements, byteCount) != byteCount)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    remaining -= chunk;
                    pbElements = (GCommand**)((int)(chunk * 4U) + (nint)pbElements);
                } while (remaining > 0U);
            }
        }
    }

    /// <summary>
    /// True when the pointer at offset 4 is non-null; Undo passes that same word to ContainsUnit.
    /// </summary>
    internal unsafe static bool HasUnit(GNewUnitCommand* command)
    {
        bool result;
        if (*(int*)((nint)command + 4) == 0)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Gets units through adgw(qom(word at offset 28)). It stores at offset 16 what aecc returns
    /// when given the strings embedded at offsets 20 and 24 and false. Undo later feeds offset 16
    /// to qom, so Execute must run before Undo. Always returns true.
    /// </summary>
    internal unsafe static bool Execute(GNewUnitCommand* command)
    {
        GUnits* units = adgw(qom(*(int*)((nint)command + 28)));
        *(int*)((nint)command + 16) =
            aecc(units, (NativeStringBuffer*)((nint)command + 20),
            (NativeStringBuffer*)((nint)command + 24), false);
        return true;
    }

    /// <summary>
    /// Finds units through qom on the value Execute saved at offset 16, not the word at 28. It then
    /// calls ContainsUnit with the string pointer at offset 4, ignoring the result, and ends with
    /// adrt on the same units.
    /// </summary>
    internal unsafe static void Undo(GNewUnitCommand* command)
    {
        GUnits* units = adgw(qom(*(int*)((nint)command + 16)));
        ContainsUnit(units, (ATL.NativeStringBuffer*)(*(int*)((nint)command + 4)));
        adrt(units);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GNoProgressCtrl* control)
    {
        return yps();
    }

    /// <summary>
    /// Both colours are stored at offsets 144 and 148 first, so they are kept even when ypu returns
    /// false and the method returns false without repainting. On success, InvalidateRect with a
    /// null rectangle and erase flag 1 marks the whole client area, and UpdateWindow repaints it at
    /// once.
    /// </summary>
    internal unsafe static bool SetColours(GNoProgressCtrl* control, uint ColourOne, uint ColourTwo)
    {
        *(int*)((nint)control + 144) = (int)ColourOne;
        *(int*)((nint)control + 148) = (int)ColourTwo;
        if (!ypu(control))
        {
            return false;
        }
        InvalidateRect(*(int*)((nint)control + 32), default, 1);
        UpdateWindow(*(int*)((nint)control + 32));
        return true;
    }

    /// <summary>
    /// Reports false and does nothing. CanUndo also returns false, and InvokeBase is the only
    /// member here that reaches base behaviour, through pma.
    /// </summary>
    internal static unsafe bool Execute(GNullCommand* command)
    {
        return false;
    }

    internal unsafe static int InvokeBase(GNullCommand* command)
    {
        return pma((GCommand*)command);
    }

    internal static unsafe bool CanUndo(GNullCommand* command)
    {
        return false;
    }

    /// <summary>
    /// Allocates 176 bytes and constructs the page with yqk. If yqk throws, the finally block frees
    /// the memory through ___CxxCallUnwindDelDtor with FreeMemory. A null allocation yields a null
    /// result rather than an exception.
    /// </summary>
    internal unsafe static CObject* CreateOptionsFilesPage()
    {
        GOptionsFilesPage* pObject = (GOptionsFilesPage*)@new(176u);
        bool constructed = false;
        GOptionsFilesPage* page;
        try
        {
            if (pObject != null)
            {
                page = yqk(pObject);
                constructed = true;
            }
            else
            {
                page = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)pObject);
            }
        }
        return (CObject*)page;
    }

    /// <summary>
    /// Returns adji(), the same value the general page helper returns.
    /// </summary>
    internal unsafe static CRuntimeClass* GetOptionsFilesPageBaseClass()
    {
        return adji();
    }

    /// <summary>
    /// Binds text control 1157 to the string at offset 168 and 1158 to the string at 172.
    /// </summary>
    internal unsafe static void DoDataExchange(GOptionsFilesPage* page, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1157, (NativeStringBuffer*)((nint)page + 168));
        DDX_Text(pDX, 1158, (NativeStringBuffer*)((nint)page + 172));
    }

    internal unsafe static AFX_MSGMAP* GetMessageMap(GOptionsFilesPage* page)
    {
        return yqp();
    }

    internal unsafe static void OnFileNameChanged(GOptionsFilesPage* page)
    {
        adnm((CPropertyPage*)page, 1);
    }

    /// <summary>
    /// Passes the string at offset 88 and the new value to adae. SetSystem does the same for offset
    /// 92, and SetAbsoluteUnits writes its int directly to offset 96.
    /// </summary>
    internal unsafe static void SetCurrency(GCESConstSettings* settings, NativeStringBuffer* Currency)
    {
        adae((NativeStringBuffer*)((nint)settings + 88),
            Currency);
    }

    internal unsafe static void SetSystem(GCESConstSettings* settings, NativeStringBuffer* Systeme)
    {
        adae((NativeStringBuffer*)((nint)settings + 92),
            Systeme);
    }

    internal unsafe static void SetAbsoluteUnits(GCESConstSettings* settings, int AbsoluteUnits)
    {
        *(int*)((nint)settings + 96) = AbsoluteUnits;
    }

    /// <summary>
    /// Same guarded construction as the files page, using 420 bytes and yrb.
    /// </summary>
    internal unsafe static CObject* CreateOptionsGeneralPage()
    {
        GOptionsGeneralPage* pObject = (GOptionsGeneralPage*)@new(420u);
        bool constructed = false;
        GOptionsGeneralPage* page;
        try
        {
            if (pObject != null)
            {
                page = yrb(pObject);
                constructed = true;
            }
            else
            {
                page = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)pObject);
            }
        }
        return (CObject*)page;
    }

    internal unsafe static CRuntimeClass* GetOptionsGeneralPageBaseClass()
    {
        return adji();
    }

    internal unsafe static AFX_MSGMAP* GetMessageMap(GOptionsGeneralPage* page)
    {
        return yrg();
    }

    /// <summary>
    /// Both general-page change handlers do nothing but call adnm with 1.
    /// </summary>
    internal unsafe static void OnGeneralOptionChanged(GOptionsGeneralPage* page)
    {
        adnm((CPropertyPage*)page, 1);
    }

    internal unsafe static void OnGeneralEditChanged(GOptionsGeneralPage* page)
    {
        adnm((CPropertyPage*)page, 1);
    }

    /// <summary>
    /// Binds seven controls embedded 116 bytes apart, from offset 168 to 864, then binds their
    /// values. Check boxes 1346, 1347 and 1369 go to the ints at 984, 992 and 996, and control 1348
    /// goes to the int at 988. Text controls 1349, 1380 and 1379 go to the strings at 980, 1000 and
    /// 1004. OnApply copies exactly these fields.
    /// </summary>
    internal unsafe static void DoDataExchange(GOptionsInternetPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1379, (CWnd*)((nint)page + 168));
        DDX_Control(pDX, 1380, (CWnd*)((nint)page + 284));
        DDX_Control(pDX, 1369, (CWnd*)((nint)page + 400));
        DDX_Control(pDX, 1348, (CWnd*)((nint)page + 516));
        DDX_Control(pDX, 1349, (CWnd*)((nint)page + 632));
        DDX_Control(pDX, 1346, (CWnd*)((nint)page + 748));
        DDX_Control(pDX, 1347, (CWnd*)((nint)page + 864));
        DDX_Text(pDX, 1349, (NativeStringBuffer*)((nint)page + 980));
        DDX_Check(pDX, 1346, (int*)((nint)page + 984));
        DDX_Text(pDX, 1348, (int*)((nint)page + 988));
        DDX_Check(pDX, 1347, (int*)((nint)page + 992));
        DDX_Check(pDX, 1369, (int*)((nint)page + 996));
        DDX_Text(pDX, 1380, (NativeStringBuffer*)((nint)page + 1000));
        DDX_Text(pDX, 1379, (NativeStringBuffer*)((nint)page + 1004));
    }

    internal unsafe static AFX_MSGMAP* GetMessageMap(GOptionsInternetPage* page)
    {
        return yrr();
    }

    /// <summary>
    /// Reads the low bit of message 242 from control 1346 (object at 748, handle at 780) and from
    /// control 1347 (object at 864, handle at 896). Control 1347 and the controls at 168 and 400
    /// follow the first box, while those at 632, 516 and 284 need both boxes. For example, 1346 set
    /// and 1347 clear give 1 for 864, 168 and 400 and 0 for the rest. The method ends with
    /// adnm(page, 1).
    /// </summary>
    internal unsafe static void UpdateControlStates(GOptionsInternetPage* page)
    {
        int primaryChecked = SendMessageA(*(int*)((nint)page + 780), 242u, 0u, 0) & 1;
        int secondaryChecked = SendMessageA(*(int*)((nint)page + 896), 242u, 0u, 0) & 1;
        adib((CWnd*)((nint)page + 864), primaryChecked);
        int thirdEnabled, secondEnabled, firstEnabled;
        if (primaryChecked != 0 && secondaryChecked != 0)
        {
            firstEnabled = 1;
        }
        else
        {
            firstEnabled = 0;
        }
        adib((CWnd*)((nint)page + 632), firstEnabled);
        if (primaryChecked != 0 && secondaryChecked != 0)
        {
            secondEnabled = 1;
        }
        else
        {
            secondEnabled = 0;
        }
        adib((CWnd*)((nint)page + 516), secondEnabled);
        if (primaryChecked != 0 && secondaryChecked != 0)
        {
            thirdEnabled = 1;
        }
        else
        {
            thirdEnabled = 0;
        }
        adib((CWnd*)((nint)page + 284), thirdEnabled);
        adib((CWnd*)((nint)page + 168), primaryChecked);
        adib((CWnd*)((nint)page + 400), primaryChecked);
        adnm((CPropertyPage*)page, 1);
    }

    /// <summary>
    /// Calls adbk before UpdateControlStates messages the controls through the handles at 780 and
    /// 896, then returns 1.
    /// </summary>
    internal unsafe static int OnInitDialog(GOptionsInternetPage* page)
    {
        adbk((CDialog*)page);
        UpdateControlStates(page);
        return 1;
    }

    /// <summary>
    /// Copies the bound fields into the settings from GetSettings. The strings at 980, 1000 and
    /// 1004 go through adae into offsets 32, 36 and 56. The ints at 984, 988, 992 and 996 are
    /// written to 40, 44, 48 and 52. The method returns what adop gives after the copy.
    /// </summary>
    internal unsafe static int OnApply(GOptionsInternetPage* page)
    {
        GCESConstSettings* settings = GetSettings();
        adae((NativeStringBuffer*)((nint)settings + 32), (NativeStringBuffer*)((nint)page + 980));
        *(int*)((nint)settings + 40) =
            *(int*)((nint)page + 984);
        *(int*)((nint)settings + 44) = *(int*)((nint)page + 988);
        *(int*)((nint)settings + 48) = *(int*)((nint)page + 992);
        adae((NativeStringBuffer*)((nint)settings + 36), (NativeStringBuffer*)((nint)page + 1000));
        *(int*)((nint)settings + 52) =
            *(int*)((nint)page + 996);
        adae((NativeStringBuffer*)((nint)settings + 56), (NativeStringBuffer*)((nint)page + 1004));
        return adop((CPropertyPage*)page);
    }

    /// <summary>
    /// Only calls aczo on the page.
    /// </summary>
    internal unsafe static void Destruct(GOptionsInternetPage* page)
    {
        aczo((CWnd*)page);
    }

    /// <summary>
    /// Returns the raw reply to message 242 as uint, without the &amp; 1 mask that
    /// UpdateControlStates applies.
    /// </summary>
    internal unsafe static uint GetCheck(CButton* button)
    {
        return (uint)SendMessageA(*(int*)((nint)button + 32), 242u, 0u, 0);
    }

    /// <summary>
    /// Writes to offset 4 of the object from GetSharedSettings; the settings argument is not read.
    /// SetNumberDisplayType writes offset 8 in the same way.
    /// </summary>
    internal unsafe static void SetSignificantFigures(GCESConstSettings* settings, int SigFigs)
    {
        *(int*)((nint)GetSharedSettings() + 4) = SigFigs;
    }

    internal unsafe static void SetNumberDisplayType(GCESConstSettings* settings, int NumberDisplayType)
    {
        *(int*)((nint)GetSharedSettings() + 8) = NumberDisplayType;
    }

    /// <summary>
    /// Binds control 1323 at offset 168, binds text 1320 to the int at 284 and limits it to 1
    /// through 6, and binds radio 1316 to the int at 288. DDV_MinMaxInt runs right after the text
    /// exchange, so an entry such as 7 fails validation before OnApply sees it.
    /// </summary>
    internal unsafe static void DoDataExchange(GOptionsNumbersPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1323, (CWnd*)((nint)page + 168));
        GOptionsNumbersPage* sigFigsField =
            (GOptionsNumbersPage*)((nint)page + 284);
        DDX_Text(pDX, 1320, (int*)sigFigsField);
        DDV_MinMaxInt(pDX, *(int*)sigFigsField, 1, 6);
        DDX_Radio(pDX, 1316, (int*)((nint)page + 288));
    }

    internal unsafe static AFX_MSGMAP* GetMessageMap(GOptionsNumbersPage* page)
    {
        return yse();
    }

    /// <summary>
    /// Compares the figure count at 284 with orw and the display type at 288 with orx, and writes
    /// only the values that differ into offsets 4 and 8 of the shared settings. The database part
    /// is read from offset 2100 of the owning window object. qzp(qok(part), 0, 155, 0) is called
    /// only when that pointer is non-null and something changed, so applying 3 when 3 is already
    /// stored sends nothing.
    /// </summary>
    internal unsafe static int OnApply(GOptionsNumbersPage* page)
    {
        bool changed = false;
        GDatabasePart* databasePart;
        int sigFigs = *(int*)((nint)page + 284);
        if (sigFigs != orw(GetSettings()))
        {
            int newSigFigs = sigFigs;
            GetSettings();
            *(int*)((nint)GetSharedSettings() + 4) = newSigFigs;
            changed = true;
        }
        if (*(int*)((nint)page + 288) != orx(GetSettings()))
        {
            int displayType = *(int*)((nint)page + 288);
            GetSettings();
            *(int*)((nint)GetSharedSettings() + 8) = displayType;
            changed = true;
        }
        databasePart = (GDatabasePart*)*(int*)((nint)aczz(GetParent(*(int*)((nint)page + 32))) + 2100);
        if (databasePart != null ? changed : false)
        {
            qzp(qok(databasePart), 0, 155, 0);
        }
        return adop((CPropertyPage*)page);
    }

    internal unsafe static void OnSignificantFiguresChanged(GOptionsNumbersPage* page)
    {
        adnm((CPropertyPage*)page, 1);
    }

    internal unsafe static void OnDisplayTypeChanged(GOptionsNumbersPage* page)
    {
        adnm((CPropertyPage*)page, 1);
    }

    /// <summary>
    /// lParam 65542 is 0x10006, the packing SetRange builds for nLower 1 and nUpper 6. This matches
    /// the spin control at offset 168 (handle at 200) to the 1 to 6 check in DoDataExchange.
    /// </summary>
    internal unsafe static int OnInitDialog(GOptionsNumbersPage* page)
    {
        adbk((CDialog*)page);
        SendMessageA(*(int*)((nint)page + 200), 1125u, 0u, 65542);
        return 1;
    }

    /// <summary>
    /// Packs nLower into the high 16 bits and nUpper into the low 16 bits. The ushort casts stop a
    /// negative value from spreading sign bits, so nLower -1 puts 0xFFFF in the high word only.
    /// </summary>
    internal unsafe static void SetRange(CSpinButtonCtrl* spin, short nLower, short nUpper)
    {
        SendMessageA(*(int*)((nint)spin + 32), 1125u, 0u,
            (ushort)(nLower) << 16 | (ushort)nUpper);
    }

    internal unsafe static CRuntimeClass* GetOptionsSheetBaseClass()
    {
        return adjw();
    }

    internal unsafe static AFX_MSGMAP* GetMessageMap(GOptionsSheet* sheet)
    {
        return yst();
    }

    /// <summary>
    /// Each Destruct here passes the object to the routine matching its kind: adxm for the combo,
    /// adxt for static labels and adxr for the button.
    /// </summary>
    internal unsafe static void Destruct(GParameterGrid.GParameterValueCombo* combo)
    {
        adxm((GComboTgt*)combo);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GParameterGrid* grid)
    {
        return ytf();
    }

    /// <summary>
    /// Returns the address of the values embedded at offset 812 of the grid.
    /// </summary>
    internal unsafe static GParameterValues* GetParameterValues(GParameterGrid* grid)
    {
        return (GParameterValues*)((nint)grid + 812);
    }

    internal unsafe static void Destruct(GParameterGrid.GParameterGridNameStatic* label)
    {
        adxt((GStaticTextTgt*)label);
    }

    internal unsafe static void Destruct(GParameterGrid.GParameterGridValueStatic* label)
    {
        adxt((GStaticTextTgt*)label);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GLegendParameterGrid* grid)
    {
        return yul();
    }

    /// <summary>
    /// Runs ytq for the grid first, then sets the two columns given by the ints at offsets 792 and
    /// 796 to width 115 each.
    /// </summary>
    internal unsafe static void InitializeGrid(GLegendParameterGrid* grid)
    {
        ytq((GParameterGrid*)grid);
        SetGridColumnWidth((GGridControl*)grid,
            *(int*)((nint)grid + 792), 115);
        SetGridColumnWidth((GGridControl*)grid,
            *(int*)((nint)grid + 796), 115);
    }

    /// <summary>
    /// Calls ytl and returns true whatever ytl did.
    /// </summary>
    internal unsafe static bool UpdateGrid(GLegendParameterGrid* grid)
    {
        ytl((GParameterGrid*)grid);
        return true;
    }

    internal unsafe static void Destruct(GLegendParameterGrid.GParameterGridNameButton* button)
    {
        adxr((GButtonTgt*)button);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(GMathsLegendParameterGrid* grid)
    {
        return yuy();
    }

    internal unsafe static void Destruct(GMathsLegendParameterGrid.GParameterGridLimitStatic* label)
    {
        adxt((GStaticTextTgt*)label);
    }

    /// <summary>
    /// The position is the node address and the element sits at offset 8, the same layout GetPrev
    /// uses. This overload returns a pointer to the stored pointer, while the series overload types
    /// that same address as the constraint itself.
    /// </summary>
    internal unsafe static GNamedParameterValue** GetAt(NamedParameterValueList* list, __POSITION* position)
    {
        return (GNamedParameterValue**)((nint)position + 8);
    }

    internal unsafe static GSeriesConstraint* GetAt(SeriesConstraintList* list, __POSITION* position)
    {
        return (GSeriesConstraint*)((nint)position + 8);
    }

    /// <summary>
    /// Controls are embedded 116 bytes apart from offset 260; control 1530 at 724 is the list
    /// EditSelectedLabel messages through its handle at 756. Text controls 1529 and 1533 bind the
    /// strings at 1008 and 1012, and checks 1531 and 1534 bind the ints at 1016 and 1020.
    /// </summary>
    internal unsafe static void DoDataExchange(GParameterValuesDlg* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1531, (CWnd*)((nint)dialog + 260));
        DDX_Control(pDX, 1533, (CWnd*)((nint)dialog + 376));
        DDX_Control(pDX, 1532, (CWnd*)((nint)dialog + 492));
        DDX_Control(pDX, 1148, (CWnd*)((nint)dialog + 608));
        DDX_Control(pDX, 1530, (CWnd*)((nint)dialog + 724));
        DDX_Text(pDX, 1529, (NativeStringBuffer*)((nint)dialog + 1008));
        DDX_Text(pDX, 1533, (NativeStringBuffer*)((nint)dialog + 1012));
        DDX_Check(pDX, 1531, (int*)((nint)dialog + 1016));
        DDX_Check(pDX, 1534, (int*)((nint)dialog + 1020));
    }

    internal unsafe static AFX_MSGMAP* GetMessageMap(GParameterValuesDlg* dialog)
    {
        return yvr();
    }

    /// <summary>
    /// Sends message 4108 to list 1530 with uint.MaxValue and 2; a reply of -1 means no item, and
    /// the method then does nothing. Otherwise it sends message 40 to the dialog with the list
    /// handle and lParam 1. It then sends message 4119 to the list with that item index and passes
    /// the reply to aczz.
    /// </summary>
    internal unsafe static void EditSelectedLabel(GParameterValuesDlg* dialog)
    {
        int selectedItem = SendMessageA(*(int*)((nint)dialog + 756), 4108u, uint.MaxValue, 2);
        if (selectedItem != -1)
        {
            SendMessageA(*(int*)((nint)dialog + 32), 40u,
                (uint)(*(int*)((nint)dialog + 756)),
                1);
            aczz(SendMessageA(*(int*)((nint)dialog + 756), 4119u, (uint)selectedItem, 0));
        }
    }

    /// <summary>
    /// Always returns false and leaves phGlobal unwritten, so callers get no handle from this part.
    /// </summary>
    internal unsafe static bool RenderGlobalData(GPart* part, void** phGlobal)
    {
        return false;
    }
}
