/*
 * Implements member functions for several MFC dialogs, wizard pages and list and tree controls,
 * plus the managed bridge that builds a search index on a worker thread. Most methods reach into
 * native objects through fixed byte offsets and forward to native helpers, so every offset must
 * match the native layout of the type it is cast from. The wizard and table-setup code allocate or
 * embed property pages and add them to a property sheet, and the order of adding is the page
 * order. StartSearchIndexUpdate stores a SearchIndexCreator and the database path in GCHandle
 * slots of the thread object, and RunSearchIndexUpdate reads them back through the same slots. The
 * wide-string helpers keep a 128-character inline buffer and use the heap only for longer text.
 */
using ATL;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

internal unsafe partial class Module1 {
  #region Member functions

  #region File GUpdaterTableSetupPage.cpp

  internal static void InitTableItemLists(GUpdaterTableSetupPage* a, UpdateDataStruct* pUpdateData) {
    GUpdaterItemListPage* sourceMemory = (GUpdaterItemListPage*)@new(684u);
    GUpdaterItemListPage* sourcePage = null;
    bool sourceConstructed = false;
    try {
      if (sourceMemory != null) {
        // The three ids passed per page differ for each page. Only this first page gets true as
        // the last argument.
        sourcePage = ConstructItemListPage(sourceMemory, 207u, 208u, 209u, true);
      }
      sourceConstructed = true;
    }
    finally {
      // sourceConstructed is still false only when ConstructItemListPage threw, so the unwinder
      // frees the block with FreeMemory instead of leaking it. On success the page owns the
      // memory.
      if (!sourceConstructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)sourceMemory);
    }
    *(GUpdaterItemListPage**)((byte*)a + 648) = sourcePage;
    GUpdaterItemListPage* targetMemory = (GUpdaterItemListPage*)@new(684u);
    GUpdaterItemListPage* targetPage = null;
    bool targetConstructed = false;
    try {
      if (targetMemory != null) {
        targetPage = ConstructItemListPage(targetMemory, 210u, 211u, 212u, false);
      }
      targetConstructed = true;
    }
    finally {
      if (!targetConstructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)targetMemory);
    }
    *(GUpdaterItemListPage**)((byte*)a + 652) = targetPage;
    GUpdaterItemListPage* thirdMemory = (GUpdaterItemListPage*)@new(684u);
    GUpdaterItemListPage* thirdPage = null;
    bool thirdConstructed = false;
    try {
      if (thirdMemory != null) {
        thirdPage = ConstructItemListPage(thirdMemory, 213u, 214u, 215u, false);
      }
      thirdConstructed = true;
    }
    finally {
      if (!thirdConstructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)thirdMemory);
    }
    *(GUpdaterItemListPage**)((byte*)a + 656) = thirdPage;
    // The string list at offset 84 is shared by all three pages. Each page gets its own map:
    // offset 0 for the page at 648, offset 56 for the page at 652, and offset 28 for the page at
    // 656.
    CStringList* stringList = (CStringList*)((byte*)pUpdateData + 84);
    InitItemListPage(*(GUpdaterItemListPage**)((byte*)a + 648), pUpdateData, (AssocMap*)pUpdateData, stringList, null);
    InitItemListPage(*(GUpdaterItemListPage**)((byte*)a + 652), pUpdateData, (AssocMap*)((byte*)pUpdateData + 56), stringList, null);
    InitItemListPage(*(GUpdaterItemListPage**)((byte*)a + 656), pUpdateData, (AssocMap*)((byte*)pUpdateData + 28), stringList, null);
    // The property sheet is embedded at offset 384 of the setup page. Adding the pages after
    // InitItemListPage means each page already has its data when the sheet receives it.
    CPropertySheet* sheet = (CPropertySheet*)((byte*)a + 384);
    CPropertySheet__AddPage(sheet, (CPropertyPage*)*(GUpdaterItemListPage**)((byte*)a + 648));
    CPropertySheet__AddPage(sheet, (CPropertyPage*)*(GUpdaterItemListPage**)((byte*)a + 652));
    CPropertySheet__AddPage(sheet, (CPropertyPage*)*(GUpdaterItemListPage**)((byte*)a + 656));
  }

  /// <summary>
  /// Same allocate-and-construct pattern as InitTableItemLists, for two 444-byte tree pages stored
  /// at offsets 660 and 664. The first page gets the pointer-sized value at offset 0 of pUpdateData
  /// and true. The second page gets the value at offset 4 and false. Both pages are then added to
  /// the sheet at offset 384.
  /// </summary>
  internal static void InitTreeItemLists(GUpdaterTableSetupPage* a, UpdateTreeStruct* pUpdateData) {
    GUpdaterItemTreePage* sourceMemory = (GUpdaterItemTreePage*)@new(444u);
    GUpdaterItemTreePage* sourcePage = null;
    bool sourceConstructed = false;
    try {
      if (sourceMemory != null) {
        sourcePage = ConstructItemTreePage(sourceMemory, 216u, 217u, 218u, 225u);
      }
      sourceConstructed = true;
    }
    finally {
      if (!sourceConstructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)sourceMemory);
    }
    *(GUpdaterItemTreePage**)((byte*)a + 660) = sourcePage;
    GUpdaterItemTreePage* targetMemory = (GUpdaterItemTreePage*)@new(444u);
    GUpdaterItemTreePage* targetPage = null;
    bool targetConstructed = false;
    try {
      if (targetMemory != null) {
        targetPage = ConstructItemTreePage(targetMemory, 219u, 220u, 221u, 226u);
      }
      targetConstructed = true;
    }
    finally {
      if (!targetConstructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)targetMemory);
    }
    *(GUpdaterItemTreePage**)((byte*)a + 664) = targetPage;
    GUpdaterItemTreePage__SetData(*(GUpdaterItemTreePage**)((byte*)a + 660), pUpdateData, *(nint*)pUpdateData, true);
    GUpdaterItemTreePage__SetData(*(GUpdaterItemTreePage**)((byte*)a + 664), pUpdateData, *(nint*)((byte*)pUpdateData + 4), false);
    CPropertySheet* sheet = (CPropertySheet*)((byte*)a + 384);
    CPropertySheet__AddPage(sheet, (CPropertyPage*)*(GUpdaterItemTreePage**)((byte*)a + 660));
    CPropertySheet__AddPage(sheet, (CPropertyPage*)*(GUpdaterItemTreePage**)((byte*)a + 664));
  }

  /// <summary>
  /// Runs the base setup-page initialization and returns 1. A nonzero OnInitDialog result lets
  /// Windows set the default focus.
  /// </summary>
  internal static int OnTableSetupActivate(GUpdaterTableSetupPage* a) {
    GUpdaterSetupPage__OnInitDialog((GUpdaterSetupPage*)a);
    return 1;
  }

  #endregion //file GUpdaterTableSetupPage.cpp

  #region File MAPROW.HPP

  /// <summary>
  /// Reads the list's starting position from offset 8. A null result means there is nothing to
  /// walk.
  /// </summary>
  internal static __POSITION* GetListHeadPosition(UpdateDataList* a) {
    return *(__POSITION**)((byte*)a + 8);
  }

  /// <summary>
  /// Iteration step. The caller's position is treated as a node, the position is moved to the
  /// pointer at node offset 4, and the address of the data slot at node offset 8 is returned. When
  /// the stored pointer is null, the caller's loop ends after this item.
  /// </summary>
  internal static UpdateDataStruct** GetNextUpdateData(UpdateDataList* a, __POSITION** rPosition) {
    UpdateDataList.CNode* node = (UpdateDataList.CNode*)*rPosition;
    *rPosition = *(__POSITION**)((byte*)node + 4);
    return (UpdateDataStruct**)((byte*)node + 8);
  }

  /// <summary>
  /// Returns the data slot of the given node without moving any position. It reads offset 8 exactly
  /// as GetNextUpdateData does.
  /// </summary>
  internal static UpdateDataStruct** GetUpdateDataAt(UpdateDataList* a, __POSITION* position) {
    return (UpdateDataStruct**)((byte*)position + 8);
  }

  #endregion

  #region File MAPROW.HPP

  /// <summary>
  /// Same walk as the update-data list: the head position is read from offset 8 of the map.
  /// </summary>
  internal static __POSITION* GetTableListHeadPosition(TableMap* a) {
    return *(__POSITION**)((byte*)a + 8);
  }

  /// <summary>
  /// Moves rPosition to node offset 4 and returns the table record embedded at node offset 8.
  /// </summary>
  internal static UpdateTableStruct* GetNextTable(TableMap* a, __POSITION** rPosition) {
    TableMap.CNode* node = (TableMap.CNode*)*rPosition;
    *rPosition = *(__POSITION**)((byte*)node + 4);
    return (UpdateTableStruct*)((byte*)node + 8);
  }

  #endregion

  #region File GUpdaterSetupTree.cpp

  internal static AFX_MSGMAP* GetSetupTreeMessageMap(GUpdaterSetupTree* a) {
    return GUpdaterSetupTree__GetThisMessageMap();
  }

  /// <summary>
  /// Custom-draw handler. At the prepaint stage (1) it answers 32 to request a notification for
  /// each item. At the item-prepaint stage (65537) it picks the colors. Any other stage leaves
  /// *pResult unchanged.
  /// </summary>
  internal static void OnTreeCustomDraw(GUpdaterSetupTree* a, tagNMHDR* pNMHDR, int* pResult) {
    uint drawStage = (uint)*(int*)((byte*)pNMHDR + 12);
    if (1U == drawStage) {
      *pResult = 32;
    } else if (65537U == drawStage) {
      // If state bit 16 is set, the text background is COLOR_WINDOW and the text is
      // COLOR_WINDOWTEXT. Otherwise the text is COLOR_GRAYTEXT on the same background. The values
      // are written into the text and background color fields at offsets 48 and 52 of the
      // custom-draw structure.
      if ((CTreeCtrl__GetItemState((CTreeCtrl*)a, *(_TREEITEM**)((byte*)pNMHDR + 36), 16u) & 16u) != 0u) {
        *(int*)((byte*)pNMHDR + 52) = (int)GetSysColor(5);
        *(int*)((byte*)pNMHDR + 48) = (int)GetSysColor(8);
      } else {
        *(int*)((byte*)pNMHDR + 52) = (int)GetSysColor(5);
        *(int*)((byte*)pNMHDR + 48) = (int)GetSysColor(17);
      }
      *(int*)((byte*)pNMHDR + 40) = *(int*)((byte*)pNMHDR + 40) & ~16;
      *pResult = 0;
    }
  }

  /// <summary>
  /// Empty handler: a left-button press does nothing beyond reaching this method.
  /// </summary>
  internal static void OnTreeLButtonDown(GUpdaterSetupTree* a, uint nFlags, CPoint point) {
  }

  internal static void OnTreeLButtonUp(GUpdaterSetupTree* a, uint nFlags, CPoint point) {
  }

  internal static void OnTreeKeyDown(GUpdaterSetupTree* a, uint nChar, uint nRepCnt, uint nFlags) {
  }

  #endregion //file GUpdaterSetupTree.cpp

  #region File GUpdaterRecordTreeResultImpl.cpp

  internal static void ClearRecordTreeResults(GUpdaterRecordTreeResultImpl* a) {
    GUpdaterRecordTreeImpl__DeleteContents((GUpdaterRecordTreeImpl*)a);
  }

  #endregion //file GUpdaterRecordTreeResultImpl.cpp

  #region File GUpdaterTreeResultsPage.cpp

  /// <summary>
  /// Binds control 1499 to the control object at offset 260 and exchanges the text of control 1500
  /// with the string buffer at offset 380.
  /// </summary>
  internal static void DoTreeResultsDataExchange(GUpdaterTreeResultsPage* a, CDataExchange* pDX) {
    DDX_Control(pDX, 1499, (CWnd*)((byte*)a + 260));
    DDX_Text(pDX, 1500, (NativeStringBuffer*)((byte*)a + 380));
  }

  internal static AFX_MSGMAP* GetTreeResultsMessageMap(GUpdaterTreeResultsPage* a) {
    return GUpdaterTreeResultsPage__GetThisMessageMap();
  }

  /// <summary>
  /// Stores the record tree and the failed-only flag. It then edits the page's PROPSHEETPAGE before
  /// the page is created: it ORs 4 into dwFlags at offset 4 and writes a resource id at offset 16.
  /// That id is 370 when GetNumRecord(…, 0) returns true, otherwise 371.
  /// </summary>
  internal static void SetResultsSource(GUpdaterTreeResultsPage* a, GExternalRecordTree* pData, [MarshalAs(UnmanagedType.U1)] bool FailedOnly) {
    *(GExternalRecordTree**)((byte*)a + 384) = pData;
    *(bool*)((byte*)a + 428) = FailedOnly;
    int* pageFlags = (int*)((byte*)CPropertyPage__GetPSP((CPropertyPage*)a) + 4);
    *pageFlags = *pageFlags | 4;
    if (GExternalRecordTree__GetNumRecord(*(GExternalRecordTree**)((byte*)a + 384), 0)) {
      *(int*)((byte*)CPropertyPage__GetPSP((CPropertyPage*)a) + 16) = 370;
    } else {
      *(int*)((byte*)CPropertyPage__GetPSP((CPropertyPage*)a) + 16) = 371;
    }
  }

  #endregion //file GUpdaterTreeResultsPage.cpp

  #region File GUpdaterWizard.cpp

  /// <summary>
  /// Binds the standard wizard buttons (next 12324, back 12323, finish 12325), IDCANCEL (2) and
  /// IDHELP (9) to control objects embedded in the wizard at 116-byte intervals from offset 248.
  /// </summary>
  internal static void DoWizardDataExchange(GUpdaterWizard* a, CDataExchange* pDX) {
    DDX_Control(pDX, 12324, (CWnd*)((byte*)a + 248));
    DDX_Control(pDX, 12323, (CWnd*)((byte*)a + 364));
    DDX_Control(pDX, 12325, (CWnd*)((byte*)a + 480));
    DDX_Control(pDX, 2, (CWnd*)((byte*)a + 596));
    DDX_Control(pDX, 9, (CWnd*)((byte*)a + 712));
  }

  /// <summary>
  /// The four pages are members embedded in the wizard object, not heap allocations. Each is told
  /// its owning wizard before it is added, and the add order (select database, two setup pages,
  /// results) is the order the wizard shows them.
  /// </summary>
  internal static void CreateWizardPages(GUpdaterWizard* a) {
    GUpdaterSelectDBPage* selectDbPage = (GUpdaterSelectDBPage*)((byte*)a + 828);
    SetSelectDBPageWizard(selectDbPage, a);
    CPropertySheet__AddPage((CPropertySheet*)a, (CPropertyPage*)selectDbPage);
    GUpdaterSetupPage* sourceSetupPage = (GUpdaterSetupPage*)((byte*)a + 1020);
    SetSetupPageWizard(sourceSetupPage, a);
    CPropertySheet__AddPage((CPropertySheet*)a, (CPropertyPage*)sourceSetupPage);
    GUpdaterSetupPage* targetSetupPage = (GUpdaterSetupPage*)((byte*)a + 3752);
    SetSetupPageWizard(targetSetupPage, a);
    CPropertySheet__AddPage((CPropertySheet*)a, (CPropertyPage*)targetSetupPage);
    GUpdaterResultsPage* resultsPage = (GUpdaterResultsPage*)((byte*)a + 4460);
    SetResultsPageWizard(resultsPage, a);
    CPropertySheet__AddPage((CPropertySheet*)a, (CPropertyPage*)resultsPage);
    *(int*)((byte*)a + 120) = *(int*)((byte*)a + 120) | 32;
  }

  /// <summary>
  /// Shows the sheet modally and returns DoModal's result.
  /// </summary>
  internal static int RunWizard(GUpdaterWizard* a) {
    return CPropertySheet__DoModal((CPropertySheet*)a);
  }

  internal static AFX_MSGMAP* GetWizardMessageMap(GUpdaterWizard* a) {
    return GUpdaterWizard__GetThisMessageMap();
  }

  /// <summary>
  /// Returns false and leaves the rest undone when InitUpdate fails. RemoveSubsumedEntities runs
  /// only after a successful InitUpdate.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool TryFinishWizard(GUpdaterWizard* a) {
    if (!GUpdaterWizard__InitUpdate(a)) {
      return false;
    }
    GUpdaterWizard__RemoveSubsumedEntities(a);
    return true;
  }

  /// <summary>
  /// The flags are always stored at offset 15672. The update is started only if the handle at
  /// offset 744 is still a live window. Otherwise the call only records the flags.
  /// </summary>
  internal static void SetWizardUpdateFlags(GUpdaterWizard* a, uint dwFlags) {
    *(uint*)((byte*)a + 15672) = dwFlags;
    if (IsWindow(*(HWND__**)((byte*)a + 744)) != 0) {
      GUpdaterWizard__StartUpdate(a);
    }
  }

  /// <summary>
  /// Does nothing if InitUpdate fails. The update command at offset 15676 is reinitialized unless
  /// the active page is the one at offset 3752. After removing subsumed entities, the sheet jumps
  /// straight to the results page at offset 4460.
  /// </summary>
  internal static void CommitWizardSelection(GUpdaterWizard* a) {
    if (GUpdaterWizard__InitUpdate(a)) {
      if ((byte*)CPropertySheet__GetActivePage((CPropertySheet*)a) != (byte*)a + 3752) {
        GExternalUpdateCommand__Init((GExternalUpdateCommand*)((byte*)a + 15676));
      }
      GUpdaterWizard__RemoveSubsumedEntities(a);
      CPropertySheet__SetActivePage((CPropertySheet*)a, (CPropertyPage*)((byte*)a + 4460));
    }
  }

  #endregion //file GUpdaterWizard.cpp

  #region File GUpdateSearchIndex.cpp

  /// <summary>
  /// Scans a table of 12-byte entries that ends with an entry whose first int is 0. It returns the
  /// first entry whose first int equals nHint and whose second int equals nType, or null. For
  /// example, entries (5,1),(5,2),(0,…) with nHint 5 and nType 2 return the second entry.
  /// </summary>
  internal static UPDATEMAP_ENTRY* FindUpdateEntry(UPDATEMAP_ENTRY* lpEntry, uint nHint, uint nType) {
    uint hint = (uint)*(int*)lpEntry;
    while (hint != 0u) {
      if (hint == nHint && *(int*)((byte*)lpEntry + 4) == (int)nType) {
        return lpEntry;
      }
      lpEntry = (UPDATEMAP_ENTRY*)((byte*)lpEntry + 12);
      hint = (uint)*(int*)lpEntry;
    }
    return null;
  }

  internal static CRuntimeClass* GetSetupTreeRuntimeClass() {
    return GUpdaterSetupTree__GetThisClass();
  }

  /// <summary>
  /// Binds five controls to objects embedded at 116-byte intervals from offset 156. Id 2 is
  /// IDCANCEL.
  /// </summary>
  internal static void DoSearchIndexDataExchange(GUpdateSearchIndex* a, CDataExchange* pDX) {
    DDX_Control(pDX, 1116, (CWnd*)((byte*)a + 156));
    DDX_Control(pDX, 1569, (CWnd*)((byte*)a + 272));
    DDX_Control(pDX, 1568, (CWnd*)((byte*)a + 388));
    DDX_Control(pDX, 2, (CWnd*)((byte*)a + 504));
    DDX_Control(pDX, 1229, (CWnd*)((byte*)a + 620));
  }

  internal static AFX_MSGMAP* GetSearchIndexMessageMap(GUpdateSearchIndex* a) {
    return GUpdateSearchIndex__GetThisMessageMap();
  }

  /// <summary>
  /// Returns count dots, for example 3 gives "...". The guard makes zero or a negative count return
  /// an empty string. Without it the do-while would run before testing the count.
  /// </summary>
  internal static string BuildDotString(GUpdateSearchIndex* a, int count) {
    StringBuilder dots = new StringBuilder();
    if (0 < count) {
      int remaining = count;
      do {
        dots.Append(".");
      } while ((uint)(--remaining) > 0);
    }
    return dots.ToString();
  }

  /// <summary>
  /// Copies the preset text at offset 736 into the control at offset 156 only when that text is
  /// non-empty. The control keeps its dialog-template text otherwise.
  /// </summary>
  internal static int OnSearchIndexInitDialog(GUpdateSearchIndex* a) {
    CDialog__OnInitDialog((CDialog*)a);
    ConstStringBuffer* initialText = (ConstStringBuffer*)((byte*)a + 736);
    if (!ConstStringBuffer__IsEmpty(initialText)) {
      CWnd__SetWindowTextA((CWnd*)((byte*)a + 156), ConstStringBuffer__GetString(initialText));
    }
    return 1;
  }

  /// <summary>
  /// Called by the dialog's native StartUpdate (GUpdateSearchIndex::StartUpdate) once
  /// OnInitDialog has put up its window. Creates the SearchIndexCreator for the dialog's database
  /// over the records of all its tables, read here on the dialog's thread so the worker never
  /// touches the database. Joins the creator's Progress to the delegate proxy of the map at offset
  /// 740, and starts the thread at offset 748, which keeps the creator and the database path at
  /// its offsets 16 and 20 for RunSearchIndexUpdate.
  /// </summary>
  internal static CWinThread* StartSearchIndexUpdate(GUpdateSearchIndex* a) {
    // Everything from the database is copied into managed strings before the worker starts, so the
    // records list owns its own data.
    GDatabase* database = GUpdateSearchIndex__GetDatabase(a);
    string dbPath = new string(GDatabase__GetPathName(database));
    var records = new System.Collections.Generic.List<CESSearch.IndexRecord>();
    int datasetCount = GDatabase__GetDatasetCount(database);
    for (int d = 0; d < datasetCount; d++) {
      GDataset* dataset = GDatabase__GetDataset(database, d);
      string tableName = new string(GDataset__GetName(dataset));
      int recordCount = GDataset__GetRecordCount(dataset);
      int attributeCount = GDataset__GetAttributeCount(dataset);
      for (int r = 0; r < recordCount; r++) {
        GRecord record;
        // GetRecord fills a stack GRecord, which must be released with DestructRecord once its
        // strings have been copied.
        GDataset__GetRecord(dataset, r, &record);
        // Only the attributes the record has a value for are indexed.
        var data = new System.Collections.Generic.List<Tuple<string, string>>();
        for (int i = 0; i < attributeCount; i++) {
          sbyte* text = GRecord__GetAttributeText(&record, i);
          if (text != null) {
            data.Add(Tuple.Create(new string(GDataset__GetAttributeName(dataset, i)), new string(text)));
          }
        }
        // The IndexRecord gets the table name, identity, long name, path and the non-null
        // attribute pairs. A record with no attribute text is still added, with an empty data
        // list.
        records.Add(new CESSearch.IndexRecord(tableName, GRecord__GetIdentity(&record), new string(GRecord__GetLongName(&record)), new string(GRecord__GetPath(&record)), data));
        DestructRecord(&record);
      }
    }
    // The path passed to the supplier lambda is ignored. It always returns the records list
    // captured above, so IndexDatabase sees exactly what was read here.
    var indexCreator = new CESSearch.SearchIndexCreator(dbPath, (LuceneSearch.DatabaseLanguage)GDatabase__GetLanguage(database), path => records);
    // The proxy is created on first use and then reused, so calling this again adds the same
    // proxy's OnProgress another time rather than a new object.
    indexCreator.Progress += GetOrCreateDelegateProxy((DelegateSlot*)((byte*)a + 740), a).OnProgress;
    return StartSearchIndexThread((GUpdateSearchIndexThread*)((byte*)a + 748), indexCreator, dbPath);
  }

  #endregion //file GUpdateSearchIndex.cpp

  #region File GUpdateSearchIndex.h

  /// <summary>
  /// Allocates a normal GCHandle with no target and writes its IntPtr into the native slot. The
  /// slot must be freed with FreeSearchIndexHandle or the handle leaks.
  /// </summary>
  [SecuritySafeCritical]
  [DebuggerStepThrough]
  internal static SearchIndexHandle* AllocSearchIndexHandle(SearchIndexHandle* a) {
    IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
    *(void**)a = handle.ToPointer();
    return a;
  }

  /// <summary>
  /// Frees the GCHandle and nulls the slot. Calling it twice would cast a null pointer back into a
  /// GCHandle.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void FreeSearchIndexHandle(SearchIndexHandle* a) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    gch.Free();
    *(void**)a = null;
  }

  /// <summary>
  /// Replaces the handle's target, which keeps the creator reachable by the GC for as long as the
  /// handle lives.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static SearchIndexHandle* SetSearchIndexCreator(SearchIndexHandle* a, CESSearch.SearchIndexCreator t) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    gch.Target = (object)t;
    return a;
  }

  /// <summary>
  /// GetSearchIndexCreator and ReadSearchIndexCreator have identical bodies: both cast the slot
  /// back to a GCHandle and return its target.
  /// </summary>
  [SecuritySafeCritical]
  internal static CESSearch.SearchIndexCreator GetSearchIndexCreator(SearchIndexHandle* a) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    return (CESSearch.SearchIndexCreator)gch.Target;
  }

  [SecuritySafeCritical]
  internal static CESSearch.SearchIndexCreator ReadSearchIndexCreator(SearchIndexHandle* a) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    return (CESSearch.SearchIndexCreator)gch.Target;
  }

  /// <summary>
  /// Same handle allocation as AllocSearchIndexHandle, used here for the slot that later holds the
  /// database path string.
  /// </summary>
  [SecuritySafeCritical]
  [DebuggerStepThrough]
  internal static NativeModuleState* AllocStringHandle(NativeModuleState* a) {
    IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
    *(void**)a = handle.ToPointer();
    return a;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void FreeStringHandle(NativeModuleState* a) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    gch.Free();
    *(void**)a = null;
  }

  /// <summary>
  /// Lazily creates the delegate proxy in the handle at offset 4 of the slot, bound to
  /// pNativeTarget. Later calls return the existing proxy even if a different target is passed.
  /// </summary>
  internal static GUpdateSearchIndex.delegate_proxy_type GetOrCreateDelegateProxy(DelegateSlot* a, GUpdateSearchIndex* pNativeTarget) {
    DelegateHandle* proxyHandle = (DelegateHandle*)((byte*)a + 4);
    if (GetDelegateProxy(proxyHandle) == null) {
      SetDelegateProxy(proxyHandle, new GUpdateSearchIndex.delegate_proxy_type(pNativeTarget));
    }
    return GetDelegateProxy(proxyHandle);
  }

  /// <summary>
  /// Allocates the empty GCHandle that SetDelegateProxy and GetDelegateProxy later use.
  /// </summary>
  [SecuritySafeCritical]
  [DebuggerStepThrough]
  internal static DelegateHandle* AllocDelegateHandle(DelegateHandle* a) {
    IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
    *(void**)a = handle.ToPointer();
    return a;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void FreeDelegateHandle(DelegateHandle* a) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    gch.Free();
    *(void**)a = null;
  }

  /// <summary>
  /// Stores the proxy as the handle's target. GetDelegateProxy returns null until this runs.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static DelegateHandle* SetDelegateProxy(DelegateHandle* a, GUpdateSearchIndex.delegate_proxy_type t) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    gch.Target = (object)t;
    return a;
  }

  /// <summary>
  /// Returns null while no proxy has been set, which is the test GetOrCreateDelegateProxy relies
  /// on.
  /// </summary>
  [SecuritySafeCritical]
  internal static GUpdateSearchIndex.delegate_proxy_type GetDelegateProxy(DelegateHandle* a) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    return (GUpdateSearchIndex.delegate_proxy_type)gch.Target;
  }

  [SecuritySafeCritical]
  internal static GUpdateSearchIndex.delegate_proxy_type ReadDelegateProxy(DelegateHandle* a) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    return (GUpdateSearchIndex.delegate_proxy_type)gch.Target;
  }

  #endregion

  #region File GUpdateSearchIndexThread.cpp

  /// <summary>
  /// Both handles at offsets 16 and 20 must already be allocated. The creator and path are stored
  /// before GThread__Create so the thread sees them when it starts.
  /// </summary>
  internal static CWinThread* StartSearchIndexThread(GUpdateSearchIndexThread* a, CESSearch.SearchIndexCreator indexCreator, string dbPath) {
    SetSearchIndexCreator((SearchIndexHandle*)((byte*)a + 16), indexCreator);
    SetStringHandleValue((NativeModuleState*)((byte*)a + 20), dbPath);
    return GThread__Create((GThread*)a, 0);
  }

  /// <summary>
  /// The steps run in order and each one runs only if the creator has no error, so a failure in
  /// BeginUpdate skips both IndexDatabase and EndUpdate. The return value is 1 regardless of any
  /// error.
  /// </summary>
  internal static uint RunSearchIndexUpdate(GUpdateSearchIndexThread* a) {
    SearchIndexHandle* creatorHandle = (SearchIndexHandle*)((byte*)a + 16);
    ReadSearchIndexCreator(creatorHandle).BeginUpdate(true);
    if (!ReadSearchIndexCreator(creatorHandle).HasError) {
      ReadSearchIndexCreator(creatorHandle).IndexDatabase(GetStringHandleValue((NativeModuleState*)((byte*)a + 20)));
    }
    if (!ReadSearchIndexCreator(creatorHandle).HasError) {
      ReadSearchIndexCreator(creatorHandle).EndUpdate();
    }
    return 1u;
  }

  /// <summary>
  /// Stores the string as the target of the GCHandle at the given slot, which GetStringHandleValue
  /// reads back.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static NativeModuleState* SetStringHandleValue(NativeModuleState* a, string t) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    gch.Target = (object)t;
    return a;
  }

  [SecuritySafeCritical]
  internal static string GetStringHandleValue(NativeModuleState* a) {
    GCHandle gch = (GCHandle)new IntPtr(*(void**)a);
    return (string)gch.Target;
  }

  #endregion //file GUpdateSearchIndexThread.cpp

  #region File GUpdateWeblinksMessageDlg.cpp

  /// <summary>
  /// Binds the standard IDYES (6), IDOK (1), IDNO (7) and IDCANCEL (2) buttons and two more
  /// controls at 116-byte intervals, and exchanges text for control 1261 with the buffer at offset
  /// 844.
  /// </summary>
  internal static void DoWeblinksDataExchange(GUpdateWeblinksMessageDlg* a, CDataExchange* pDX) {
    DDX_Control(pDX, 6, (CWnd*)((byte*)a + 148));
    DDX_Control(pDX, 1, (CWnd*)((byte*)a + 264));
    DDX_Control(pDX, 7, (CWnd*)((byte*)a + 380));
    DDX_Control(pDX, 2, (CWnd*)((byte*)a + 496));
    DDX_Control(pDX, 1130, (CWnd*)((byte*)a + 612));
    DDX_Control(pDX, 1394, (CWnd*)((byte*)a + 728));
    DDX_Text(pDX, 1261, (NativeStringBuffer*)((byte*)a + 844));
  }

  internal static AFX_MSGMAP* GetWeblinksMessageMap(GUpdateWeblinksMessageDlg* a) {
    return GUpdateWeblinksMessageDlg__GetThisMessageMap();
  }

  /// <summary>
  /// The OK handler closes the dialog with IDYES (6), not IDOK.
  /// </summary>
  internal static void OnWeblinksOkClicked(GUpdateWeblinksMessageDlg* a) {
    CDialog__EndDialog((CDialog*)a, 6);
  }

  /// <summary>
  /// The cancel handler closes the dialog with IDNO (7).
  /// </summary>
  internal static void OnWeblinksCancelClicked(GUpdateWeblinksMessageDlg* a) {
    CDialog__EndDialog((CDialog*)a, 7);
  }

  /// <summary>
  /// The value at offset 848 chooses the buttons. For 1, the IDCANCEL button is shown. For 4, IDOK
  /// and IDCANCEL are hidden and IDYES and IDNO are shown. Any other value keeps the template's
  /// layout.
  /// </summary>
  internal static int OnWeblinksInitDialog(GUpdateWeblinksMessageDlg* a) {
    CDialog__OnInitDialog((CDialog*)a);
    switch (*(int*)((byte*)a + 848)) {
      case 1:
        CWnd__ShowWindow((CWnd*)((byte*)a + 496), 1);
        break;
      case 4:
        CWnd__ShowWindow((CWnd*)((byte*)a + 264), 0);
        CWnd__ShowWindow((CWnd*)((byte*)a + 496), 0);
        CWnd__ShowWindow((CWnd*)((byte*)a + 148), 1);
        CWnd__ShowWindow((CWnd*)((byte*)a + 380), 1);
        break;
    }
    return 1;
  }

  #endregion

  #region File GURLEdit.cpp

  internal static AFX_MSGMAP* GetUrlEditMessageMap(GURLEdit* a) {
    return GURLEdit__GetThisMessageMap();
  }

  /// <summary>
  /// Returns 2 when the dragged data can become a hyperlink (a non-negative HRESULT) or when
  /// CF_TEXT (1) is available. It returns 0 otherwise, which refuses the drop.
  /// </summary>
  internal static uint OnUrlEditDragOver(GURLEdit* a, CWnd* pWnd, COleDataObject* pDataObject, uint dwKeyState, CPoint point) {
    if (HlinkQueryCreateFromData(COleDataObject__GetIDataObject(pDataObject, 0)) >= 0) {
      return 2;
    } else if (COleDataObject__IsDataAvailable(pDataObject, 1, null) != 0) {
      return 2;
    } else {
      return 0;
    }
  }

  /// <summary>
  /// Registers the drop target embedded at offset 120 for this control, then repaints.
  /// </summary>
  internal static void RegisterUrlEditDropTarget(GURLEdit* a) {
    COleDropTarget__Register((COleDropTarget*)((byte*)a + 120), (CWnd*)a);
    CWnd__Invalidate((CWnd*)a);
  }

  #endregion //file GURLEdit.cpp

  #region File GUpdateWeblinksMessageDlg.h

  /// <summary>
  /// Points the buffer at its inline storage at offset 4 before converting, so ReallocWideBuffer
  /// treats the buffer as inline rather than freeing a garbage pointer. Code page 3 is
  /// CP_THREAD_ACP.
  /// </summary>
  internal static StringBuffer* InitStringBuffer(StringBuffer* a, sbyte* psz) {
    *(char**)a = (char*)((byte*)a + 4);
    ConvertAnsiToWide(a, psz, 3u);
    return a;
  }

  /// <summary>
  /// Frees only heap storage. The inline buffer belongs to the object itself.
  /// </summary>
  internal static void FreeStringBuffer(StringBuffer* a) {
    char* buffer = *(char**)a;
    if (buffer != (char*)((byte*)a + 4)) {
      free((void*)buffer);
    }
  }

  internal static char* GetStringBufferPointer(StringBuffer* a) {
    return *(char**)a;
  }

  /// <summary>
  /// A null input leaves a null pointer without throwing. nLength counts the terminator, so "abc"
  /// gives 4 characters. If the first conversion fails with ERROR_INSUFFICIENT_BUFFER (122), the
  /// required size is queried, the buffer regrown and the conversion retried. Any other failure, or
  /// a failed retry, throws.
  /// </summary>
  internal static void ConvertAnsiToWide(StringBuffer* a, sbyte* psz, uint nCodePage) {
    if (psz == null) {
      *(char**)a = null;
    } else {
      int nLength = lstrlenA(psz) + 1;
      char* fixedBuffer = (char*)((byte*)a + 4);
      ReallocWideBuffer((char**)a, nLength, fixedBuffer, 128);
      if (0 == MultiByteToWideChar(nCodePage, 0u, psz, nLength, *(char**)a, nLength)) {
        if (122U == GetLastError()) {
          int nActualLength = MultiByteToWideChar(nCodePage, 0u, psz, nLength, null, 0);
          ReallocWideBuffer((char**)a, nActualLength, fixedBuffer, 128);
          if (0 != MultiByteToWideChar(nCodePage, 0u, psz, nLength, *(char**)a, nActualLength)) {
            return;
          }
        }
        AtlThrowLastWin32();
      }
    }
  }

  internal static void FreeWideBuffer(char* pBuff, char* pszFixedBuffer, int nFixedBufferLength) {
    if (pBuff != pszFixedBuffer) {
      free((void*)pBuff);
    }
  }

  /// <summary>
  /// Invalid arguments throw E_INVALIDARG. Lengths above the inline size use the heap. For example,
  /// inline storage with nLength 200 gets calloc(200, 2), while heap storage with nLength 50 is
  /// freed and the pointer returns to the inline buffer.
  /// </summary>
  internal static void ReallocWideBuffer(char** ppBuff, int nLength, char* pszFixedBuffer, int nFixedBufferLength) {
    if (ppBuff == null) {
      AtlThrow(unchecked((int)0x80070057));
    }
    if (nLength < 0) {
      AtlThrow(unchecked((int)0x80070057));
    }
    if (pszFixedBuffer == null) {
      AtlThrow(unchecked((int)0x80070057));
    }

    char* currentBuffer = *ppBuff;

    if (currentBuffer != pszFixedBuffer) {
      if (nLength > nFixedBufferLength) {
        // _recalloc keeps the existing heap characters and zero-fills any growth. A null result
        // throws E_OUTOFMEMORY before the old pointer is overwritten.
        char* pBuff = (char*)_recalloc((void*)currentBuffer, (uint)nLength, 2u);
        if (pBuff == null) {
          AtlThrow(unchecked((int)0x8007000E));
        }
        *ppBuff = pBuff;
      } else {
        free((void*)currentBuffer);
        *ppBuff = pszFixedBuffer;
      }
    } else if (nLength > nFixedBufferLength) {
      *ppBuff = (char*)calloc((uint)nLength, 2u);
    } else {
      *ppBuff = pszFixedBuffer;
    }
    // Catches a failed calloc on the inline-to-heap path.
    if (*ppBuff == null) {
      AtlThrow(unchecked((int)0x8007000E));
    }
  }

  #endregion //file GUpdateWeblinksMessageDlg.h

  #region File GVersionNumber.h

  /// <summary>
  /// Compares four ints in order and lets the first field that differs decide. For example,
  /// (1,2,9,9) against (1,3,0,0) is decided by the second field and returns true. Equal versions
  /// return false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsVersionLessThan(GVersionNumber* a, GVersionNumber* Other) {
    if (*(int*)a != *(int*)Other) {
      return *(int*)a < *(int*)Other;
    }
    if (*(int*)((byte*)a + 4) != *(int*)((byte*)Other + 4)) {
      return *(int*)((byte*)a + 4) < *(int*)((byte*)Other + 4);
    }
    if (*(int*)((byte*)a + 8) != *(int*)((byte*)Other + 8)) {
      return *(int*)((byte*)a + 8) < *(int*)((byte*)Other + 8);
    }
    return *(int*)((byte*)a + 12) < *(int*)((byte*)Other + 12);
  }

  #endregion //file GVersionNumber.h

  #region File GView.cpp

  /// <summary>
  /// Factory that allocates and constructs a 124-byte view. It returns null if allocation fails and
  /// frees the memory if the constructor throws.
  /// </summary>
  internal static CObject* CreateViewWindow() {
    GView* viewMemory = (GView*)@new(124u);
    GView* view = null;
    bool constructed = false;
    try {
      if (viewMemory != null) {
        view = ConstructView(viewMemory);
      }
      constructed = true;
    }
    finally {
      if (!constructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)viewMemory);
    }
    return (CObject*)view;
  }

  internal static CRuntimeClass* GetViewRuntimeClass() {
    return GView__GetThisClass();
  }

  internal static AFX_MSGMAP* GetViewMessageMap(GView* a) {
    return GView__GetThisMessageMap();
  }

  /// <summary>
  /// Empty: drawing adds nothing.
  /// </summary>
  internal static void OnViewDraw(GView* a, CDC* pDC) {
  }

  /// <summary>
  /// Counts the frame's position among its parent's children from the bottom of the z-order. It
  /// takes the first child (GW_CHILD), jumps to the last sibling (GW_HWNDLAST) and walks back with
  /// GW_HWNDPREV. With siblings A, B, C and the frame at B, C is 0 and B is 1, so it returns 1. It
  /// returns -1 if there are no children or the frame is not found.
  /// </summary>
  internal static int GetChildWindowIndex(GView* a) {
    CWnd* fWnd;
    int i = 0;
    CWnd* rWnd;
    CFrameWnd* wndFrame = CWnd__GetParentFrame((CWnd*)a);
    CWnd* parentWnd = CWnd__FromHandle(GetParent(*(HWND__**)((byte*)wndFrame + 32)));
    rWnd = CWnd__FromHandle(GetWindow(*(HWND__**)((byte*)parentWnd + 32), 5u));
    if (rWnd != null) {
      fWnd = CWnd__FromHandle(GetWindow(*(HWND__**)((byte*)rWnd + 32), 1u));
      while (fWnd != null) {
        if (fWnd == (CWnd*)wndFrame) {
          return i;
        }
        fWnd = CWnd__FromHandle(GetWindow(*(HWND__**)((byte*)fWnd + 32), 3u));
        i = i + 1;
      }
    }
    return -1;
  }

  #endregion //file GView.cpp

  #region File GVirtListCtrl.cpp

  /// <summary>
  /// Initializes the column-width base with 10 and returns the same object for chaining.
  /// </summary>
  internal static GVirtListColumnWidths* CreateColumnWidths(GVirtListColumnWidths* a) {
    InitColumnWidthsBase((ColumnWidthsBase*)a, 10);
    return a;
  }

  internal static AFX_MSGMAP* GetVirtListMessageMap(GVirtListCtrl* a) {
    return GVirtListCtrl__GetThisMessageMap();
  }

  /// <summary>
  /// Creates the header wrapper at offset 128 only once. A newly constructed wrapper with no window
  /// handle (offset 32) is subclassed onto the list's real header, if that header exists.
  /// </summary>
  internal static void EnsureHeaderCtrl(GVirtListCtrl* a) {
    if (*(GHeaderCtrl**)((byte*)a + 128) == null) {
      GHeaderCtrl* headerMemory = (GHeaderCtrl*)@new(144u);
      GHeaderCtrl* headerCtrl = null;
      bool constructed = false;
      try {
        if (headerMemory != null) {
          headerCtrl = ConstructHeaderCtrl(headerMemory);
        }
        constructed = true;
      }
      finally {
        if (!constructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)headerMemory);
      }
      *(GHeaderCtrl**)((byte*)a + 128) = headerCtrl;
      if (*(HWND__**)((byte*)headerCtrl + 32) == null) {
        CHeaderCtrl* pLclHeaderCtrl = CListCtrl__GetHeaderCtrl((CListCtrl*)a);
        if (pLclHeaderCtrl != null) {
          CWnd__SubclassWindow(*(CWnd**)((byte*)a + 128), *(HWND__**)((byte*)pLclHeaderCtrl + 32));
        }
      }
    }
  }

  internal static void InvalidateVirtList(GVirtListCtrl* a) {
    CWnd__Invalidate((CWnd*)a);
  }

  /// <summary>
  /// The flag at offset 132 only records the choice. This method does not act on it.
  /// </summary>
  internal static void SetWantEnterKey(GVirtListCtrl* a, [MarshalAs(UnmanagedType.U1)] bool WantEnter) {
    *(bool*)((byte*)a + 132) = WantEnter;
  }

  /// <summary>
  /// LVM_SETITEMCOUNT (4143) sets the number of items in the virtual list.
  /// </summary>
  internal static void SetVirtListItemCount(GVirtListCtrl* a, int size) {
    SendMessageA(*(HWND__**)((byte*)a + 32), 4143u, (uint)size, 0);
  }

  internal static void OnVirtListNotifyDefault(GVirtListCtrl* a, tagNMHDR* pNMHDR, int* pResult) {
    *pResult = 0;
  }

  internal static void SetListCtrlItemCount(CListCtrl* a, int nItems) {
    SendMessageA(*(HWND__**)((byte*)a + 32), 4143u, (uint)nItems, 0);
  }

  internal static AFX_MSGMAP* GetVirtTreeMessageMap(GVirtTreeCtrl* a) {
    return GVirtTreeCtrl__GetThisMessageMap();
  }

  internal static void OnVirtTreeKeyDown(GVirtTreeCtrl* a, uint nChar, uint nRepCnt, uint nFlags) {
    CWnd__Default((CWnd*)a);
  }

  /// <summary>
  /// When bit 1 of the field at offset 12 is set, the children of the item read from offset 60 are
  /// deleted one by one. Each next sibling is fetched before its predecessor is deleted, so the
  /// walk does not depend on a deleted handle. *pResult is always 0.
  /// </summary>
  internal static void OnVirtTreeDeleteItem(GVirtTreeCtrl* a, tagNMHDR* pNMHDR, int* pResult) {
    if ((*(int*)((byte*)pNMHDR + 12) & 1) != 0) {
      HWND__* treeWnd = *(HWND__**)((byte*)a + 32);
      _TREEITEM* pItem = *(_TREEITEM**)((byte*)pNMHDR + 60);
      _TREEITEM* hChildItem = (_TREEITEM*)SendMessageA(treeWnd, 4362u, 4u, (int)pItem);
      if (hChildItem != null) {
        _TREEITEM* hSiblingItem;
        do {
          hSiblingItem = (_TREEITEM*)SendMessageA(treeWnd, 4362u, 1u, (int)hChildItem);
          SendMessageA(treeWnd, 4353u, 0u, (int)hChildItem);
          hChildItem = hSiblingItem;
        } while (hSiblingItem != null);
      }
    }
    *pResult = 0;
  }

  /// <summary>
  /// Stores the list control the implementation works against, at offset 4.
  /// </summary>
  internal static void SetListControl(GVirtualListCtrlBase* a, GVirtualListCtrl* pListCtrl) {
    *(GVirtualListCtrl**)((byte*)a + 4) = pListCtrl;
  }

  internal static AFX_MSGMAP* GetVirtualListMessageMap(GVirtualListCtrl* a) {
    return GVirtualListCtrl__GetThisMessageMap();
  }

  /// <summary>
  /// Subclasses the member at offset 128 onto the list's current header window.
  /// </summary>
  internal static void SyncHeaderFont(GVirtualListCtrl* a) {
    CWnd__SubclassWindow((CWnd*)((byte*)a + 128), *(HWND__**)((byte*)CListCtrl__GetHeaderCtrl((CListCtrl*)a) + 32));
  }

  internal static void SetVirtualItemCount(GVirtualListCtrl* a, int size) {
    SendMessageA(*(HWND__**)((byte*)a + 32), 4143u, (uint)size, 0);
  }

  /// <summary>
  /// After storing the implementation, it checks the saved sort column at offset 116 against the
  /// last header index. With 3 columns the last index is 2, so a saved column of 5 resets to column
  /// 0 with the value at 120 set to 1. It then always re-sorts.
  /// </summary>
  internal static void SetImplementation(GVirtualListCtrl* a, GVirtualListCtrlBase* pImplementation) {
    *(GVirtualListCtrlBase**)((byte*)a + 124) = pImplementation;
    int nlast = SendMessageA(*(HWND__**)((byte*)CListCtrl__GetHeaderCtrl((CListCtrl*)a) + 32), 4608u, 0u, 0) - 1;
    if (*(int*)((byte*)a + 116) > nlast) {
      *(int*)((byte*)a + 116) = 0;
      *(int*)((byte*)a + 120) = 1;
    }
    GVirtualListCtrl__Sort(a, *(int*)((byte*)a + 116), *(int*)((byte*)a + 120));
  }

  /// <summary>
  /// Redraw is turned off (WM_SETREDRAW) while each column is sized to the larger of its content
  /// width (LVSCW_AUTOSIZE) and header width (LVSCW_AUTOSIZE_USEHEADER), but never below minwidth.
  /// For example, content 40 and header 65 with minwidth 50 gives 65, while 30 and 20 gives 50.
  /// </summary>
  internal static void AutoSizeColumns(GVirtualListCtrl* a, int minwidth) {
    SendMessageA(*(HWND__**)((byte*)a + 32), 11u, 0u, 0);
    int i = 0;
    int w5;
    int w6;
    HWND__* hWnd;
    CHeaderCtrl* pLclHeaderCtrl = CListCtrl__GetHeaderCtrl((CListCtrl*)a);
    hWnd = *(HWND__**)((byte*)pLclHeaderCtrl + 32);
    // The header count is read again on each pass, and a list with no columns skips the loop.
    if (0 < SendMessageA(hWnd, 4608u, 0u, 0)) {
      do {
        SendMessageA(*(HWND__**)((byte*)a + 32), 4126u, (uint)i, 65535);
        w6 = SendMessageA(*(HWND__**)((byte*)a + 32), 4125u, (uint)i, 0);
        SendMessageA(*(HWND__**)((byte*)a + 32), 4126u, (uint)i, 65534);
        w5 = SendMessageA(*(HWND__**)((byte*)a + 32), 4125u, (uint)i, 0);
        int w;
        int w7;
        if (w6 > w5) {
          w7 = w6;
        } else {
          w7 = w5;
        }
        w = ((minwidth > w7) ? minwidth : ((w6 > w5 ? w6 : w5)));
        SendMessageA(*(HWND__**)((byte*)a + 32), 4126u, (uint)i, (ushort)w);
        i = i+1;
        pLclHeaderCtrl = CListCtrl__GetHeaderCtrl((CListCtrl*)a);
        hWnd = *(HWND__**)((byte*)pLclHeaderCtrl + 32);
      } while (i < SendMessageA(hWnd, 4608u, 0u, 0));
    }
    // Redraw is turned back on and the whole control is invalidated with erase, so the new widths
    // paint once.
    SendMessageA(*(HWND__**)((byte*)a + 32), 11u, 1u, 0);
    InvalidateRect(*(HWND__**)((byte*)a + 32), null, 1);
  }

  /// <summary>
  /// Sorts by the clicked column taken from offset 16 of the notification, always passing 0 as the
  /// second argument.
  /// </summary>
  internal static void OnColumnClick(GVirtualListCtrl* a, tagNMHDR* pNMHDR, int* pResult) {
    GVirtualListCtrl__Sort(a, *(int*)((byte*)pNMHDR + 16), 0);
    *pResult = 0;
  }

  /// <summary>
  /// Handles the two custom-draw stages like OnTreeCustomDraw without changing colors: 1 asks for
  /// item notifications (32) and 65537 gives default drawing. Other stages leave *pResult
  /// unchanged.
  /// </summary>
  internal static void OnVirtualListNotifyResult(GVirtualListCtrl* a, tagNMHDR* pNMHDR, int* pResult) {
    if (*(int*)((byte*)pNMHDR + 12) == 1) {
      *pResult = 32;
    }
    if (*(int*)((byte*)pNMHDR + 12) == 65537) {
      *pResult = 0;
    }
  }

  #endregion //file GVirtListCtrl.cpp

  #region File GWaitDialog.cpp

  /// <summary>
  /// Empty: the dialog exchanges no control data.
  /// </summary>
  internal static void DoWaitDialogDataExchange(GWaitDialog* a, CDataExchange* pDX) {
  }

  internal static AFX_MSGMAP* GetWaitDialogMessageMap(GWaitDialog* a) {
    return GWaitDialog__GetThisMessageMap();
  }

  internal static CRuntimeClass* GetWaitDialogRuntimeClass() {
    return GWaitDialog__GetThisClass();
  }

  #endregion //file GWaitDialog.cpp

  #endregion //Member functions
}
