// Native types of ATL (the database editing application's MFC screens) that the decompiled code uses
// and the tree lacks. Opaque structs with the size the code reaches into; fields only where the
// code reads them by name.

// CWnd stands under a second name in the decompiled code.
global using WindowBase = CWnd;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// AFX_CMDHANDLERINFO has four bytes and no named field. Code can hold, pass and cast a pointer to
/// it but reads nothing through it by name. sizeof(AFX_CMDHANDLERINFO) is 4 because Size fixes the
/// managed size whatever fields are declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AFX_CMDHANDLERINFO
{
}
/// <summary>
/// With explicit layout each named field is pinned to a byte offset and the rest stays unnamed.
/// Bytes 0 to 3 carry no field here, and the three pointers fill bytes 4 to 15 of the 16. That
/// spacing fits only a process with four-byte pointers.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal unsafe struct AFX_MODULE_STATE
{
  /// <summary>
  /// Pointer to the CWinApp of the module this state describes, read at byte 4.
  /// </summary>
  [FieldOffset(4)] internal CWinApp* m_pCurrentWinApp;
  /// <summary>
  /// Handle of the module's own executable image, at byte 8.
  /// </summary>
  [FieldOffset(8)] internal HINSTANCE__* m_hCurrentInstanceHandle;
  /// <summary>
  /// MFC loads dialogs, strings and other resources through this handle at byte 12. It can name a
  /// different module from the instance handle at byte 8, so resource loading should take this one.
  /// </summary>
  [FieldOffset(12)] internal HINSTANCE__* m_hCurrentResourceHandle;
}
/// <summary>
/// Four bytes with no named field. Pointers to it can be passed along or cast, but nothing is read
/// from it by name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AFX_MSGMAP
{
}
/// <summary>
/// The nested CAssoc (12 bytes) and CPair (4 bytes) are type names only. Nesting adds none of their
/// bytes to the enclosing map, which stays 20 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct AssocMap
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
/// <summary>
/// AssocTable has the same sizes as AssocMap: 20 bytes, with a 12-byte CAssoc and a 4-byte CPair.
/// They are still distinct types, so reading one as the other needs an explicit pointer cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct AssocTable
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
/// <summary>
/// Only the entry count is named, at byte 12 of 16. Bytes 0 to 11 and the map's storage are not
/// reachable by name.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal unsafe struct AssociationMap
{
  /// <summary>
  /// Number of entries in the map, readable without walking its storage. Zero means the map is
  /// empty.
  /// </summary>
  [FieldOffset(12)] internal int m_nCount;
  /// <summary>
  /// CAssoc here is 4 bytes, unlike the 12-byte one in AssocMap. Nested names belong to their map,
  /// so AssociationMap.CAssoc and AssocMap.CAssoc are unrelated types.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
/// <summary>
/// Eight bytes with no named field. sizeof gives 8, so embedding it in a sequential struct advances
/// later fields by 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct AtlString
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AttributeHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct BARPLACEMENT
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct BarPointerArray
{
}
/// <summary>
/// The eight bytes are exactly the two pointers below, in declaration order, with four-byte
/// pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct Base64Coder
{
  /// <summary>
  /// Encoded text as a narrow, signed-byte buffer, at byte 0.
  /// </summary>
  internal sbyte* EncodedMessageArray;
  /// <summary>
  /// Decoded bytes, at byte 4, directly after EncodedMessageArray in the sequential layout.
  /// </summary>
  internal sbyte* DecodedMessageArray;
  /// <summary>
  /// TempBucket is only a nested type name and adds nothing to the coder's eight bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TempBucket
  {
  }
}
/// <summary>
/// A 36-byte control whose window handle is the last four bytes, at 32. That is the same offset
/// CWnd uses, so the handle of a CAnimateCtrl* reads the same way as a window's.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
internal unsafe struct CAnimateCtrl
{
  /// <summary>
  /// The handle Win32 calls on the control take. It is the same field CWnd declares at byte 32.
  /// </summary>
  [FieldOffset(32)] internal HWND__* m_hWnd;
}
/// <summary>
/// Only the mode is named, at byte 24 of 28.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct CArchive
{
  /// <summary>
  /// Mode flags of the archive. In MFC, bit 0 is CArchive::load, so (m_nMode &amp; 1) != 0 means
  /// the archive is reading and a clear bit means it is writing. A mode of 1 loads; a mode of 0
  /// stores.
  /// </summary>
  [FieldOffset(24)] internal uint m_nMode;
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CArchiveException
{
  /// <summary>
  /// The cause code MFC sets when a read runs past the end of the file. A const adds no bytes, so
  /// the struct stays 12 bytes.
  /// </summary>
  internal const int endOfFile = 3;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CAsyncSocket
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CBitmap
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CBrush
{
}
/// <summary>
/// Same shape as CAnimateCtrl: 36 bytes with m_hWnd at byte 32. CDialog, CListCtrl and
/// CProgressCtrl below repeat it.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
internal unsafe struct CButton
{
  /// <summary>
  /// The button's window handle, at the CWnd offset.
  /// </summary>
  [FieldOffset(32)] internal HWND__* m_hWnd;
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CByteArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CCheckListBox
{
}
/// <summary>
/// The five nested _Type structs are four bytes each and have no fields. They exist only as types
/// inside CComCtlWrapper and add nothing to its own four bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CComCtlWrapper
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_AddMasked_Type
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_Draw_Type
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_GetImageInfo_Type
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_ReplaceIcon_Type
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_SetBkColor_Type
  {
  }
}
/// <summary>
/// 36 bytes like the button and list structs, but no field is named. Nothing inside a CComboBox is
/// read by name here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CComboBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CComboBoxEx
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CControlBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CCreateContext
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CCtrlView
{
}
/// <summary>
/// A device context object of 16 bytes with no named field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CDC
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CDataExchange
{
}
/// <summary>
/// The dialog base again puts its window handle at byte 32 of 36.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
internal unsafe struct CDialog
{
  /// <summary>
  /// Window handle of the dialog. Win32 calls made for the dialog take this value.
  /// </summary>
  [FieldOffset(32)] internal HWND__* m_hWnd;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CDllIsolationWrapperBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CDocTemplate
{
}
/// <summary>
/// A 44-byte document whose only named field is its last four bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
internal unsafe struct CDocument
{
  /// <summary>
  /// The document's template, at byte 40.
  /// </summary>
  [FieldOffset(40)] internal CDocTemplate* m_pDocTemplate;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CDumpContext
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CException
{
}
/// <summary>
/// Only the file name is named, at byte 12 of 20.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
internal unsafe struct CFile
{
  /// <summary>
  /// The file name as a native string, embedded by value rather than through a pointer. Its bytes
  /// therefore lie inside the 20-byte CFile.
  /// </summary>
  [FieldOffset(12)] internal ATL.NativeStringBuffer m_strFileName;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CFileDialog
{
}
/// <summary>
/// Eight bytes: four unnamed, then the GDI handle.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal unsafe struct CFont
{
  /// <summary>
  /// GDI handle of the font at byte 4. Null means no font object is attached.
  /// </summary>
  [FieldOffset(4)] internal void* m_hObject;
}
/// <summary>
/// 272 bytes. A CFrameWnd embedded in a sequential struct moves every later field by that amount.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 272)]
internal unsafe struct CFrameWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CGdiObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CHeaderCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CHtmlView
{
}
/// <summary>
/// Same shape as CFont and CMenu: eight bytes with the handle at byte 4.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal unsafe struct CImageList
{
  /// <summary>
  /// The image-list handle at byte 4. Image-list API calls take it directly.
  /// </summary>
  [FieldOffset(4)] internal _IMAGELIST* m_hImageList;
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CListBox
{
}
/// <summary>
/// A list control of 36 bytes with its window handle at byte 32, as CWnd has.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
internal unsafe struct CListCtrl
{
  /// <summary>
  /// Window handle of the list control. List-view messages are sent to it.
  /// </summary>
  [FieldOffset(32)] internal HWND__* m_hWnd;
}
/// <summary>
/// 276 bytes, four more than CFrameWnd's 272.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 276)]
internal unsafe struct CMDIFrameWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CMapStringToPtr
{
}
/// <summary>
/// Eight bytes, with the menu handle at byte 4 after four unnamed bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal unsafe struct CMenu
{
  /// <summary>
  /// Menu handle the Win32 menu calls take. Null means no menu is attached.
  /// </summary>
  [FieldOffset(4)] internal HMENU__* m_hMenu;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CMetaFileDC
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CMonthCalCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CMultiDocTemplate
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct COleDataObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct COleDataSource
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct COleDispatchDriver
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct COleDropTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct COleVariant
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CPen
{
}
/// <summary>
/// A link in a chain of memory blocks that the list structs below draw their nodes from. Following
/// pNext from a list's m_pBlocks visits each block once and stops at null.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal unsafe struct CPlex
{
  /// <summary>
  /// Next block at byte 0. It is null on the last block of the chain.
  /// </summary>
  [FieldOffset(0)] internal CPlex* pNext;
  /// <summary>
  /// Read as a pointer at byte 4, right after the link.
  /// </summary>
  [FieldOffset(4)] internal void* data;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CPoint
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CPrintDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CPrintInfo
{
}
/// <summary>
/// GStatusBar embeds one of these at its start, so this layout also fixes where the status bar's
/// progress handle sits.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
internal unsafe struct CProgressCtrl
{
  /// <summary>
  /// Window handle of the progress control. GStatusBar places this at byte 32 of its own layout
  /// too.
  /// </summary>
  [FieldOffset(32)] internal HWND__* m_hWnd;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 100)]
internal unsafe struct CPropertySheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CPtrArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CPtrList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// The same four ints at the same offsets as tagRECT, so a CRect* and a tagRECT* can be cast to
/// each other and read alike.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal unsafe struct CRect
{
  /// <summary>
  /// Width is right minus left, and height is bottom minus top. Left 10, top 20, right 110 and
  /// bottom 70 give a 100 by 50 rectangle. Right at or below left gives a width of zero or less.
  /// </summary>
  [FieldOffset(0)] internal int left;
  [FieldOffset(4)] internal int top;
  [FieldOffset(8)] internal int right;
  /// <summary>
  /// Bottom edge at byte 12, the last of the 16 bytes. In window coordinates y grows downward, so
  /// bottom is normally at least top.
  /// </summary>
  [FieldOffset(12)] internal int bottom;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CRgn
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CRichEditCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CRuntimeClass
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CSCBButton
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CScrollBar
{
}
/// <summary>
/// 4488 bytes, among the larger blocks here. Holding one by value copies all of them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4488)]
internal unsafe struct CScrollCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CScrollView
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CSize
{
}
[StructLayout(LayoutKind.Sequential, Size = 276)]
internal unsafe struct CSizingControlBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CSizingControlBarCF
{
}
[StructLayout(LayoutKind.Sequential, Size = 176)]
internal unsafe struct CSizingControlBarG
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CSpinButtonCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CStatic
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CStatusBarCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CStdioFile
{
}
/// <summary>
/// Only the element pointer and count are named, at bytes 4 and 8 of 20. The other twelve bytes
/// have no field.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
internal unsafe struct CStringArray
{
  /// <summary>
  /// Points at the first of m_nSize strings laid out back to back. Element i is m_pData[i] for i
  /// from 0 to m_nSize - 1. With m_nSize at 0, nothing may be read through it.
  /// </summary>
  [FieldOffset(4)] internal ATL.NativeStringBuffer* m_pData;
  /// <summary>
  /// Count of elements in use. MFC reallocates the buffer when the array grows, so take m_pData and
  /// m_nSize at the same moment.
  /// </summary>
  [FieldOffset(8)] internal int m_nSize;
}
/// <summary>
/// The list itself is 12 bytes without names. Its nodes are reached through the nested CNode
/// layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CStringList
{
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    /// <summary>
    /// The node's string, at byte 8 of the 12-byte node. Bytes 0 to 7 are unnamed here.
    /// </summary>
    [FieldOffset(8)] internal ATL.NativeStringBuffer data;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CTabCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CToolBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CToolBarCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CToolTipCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CTreeCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CTreeView
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CVariantBoolPair
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CWaitCursor
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CWinApp
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CWinThread
{
}
/// <summary>
/// The base window struct, 88 bytes, also named WindowBase. Its handle at byte 32 is the offset
/// every control struct in this file repeats, so the handle of any of them reads the same way.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 88)]
internal unsafe struct CWnd
{
  /// <summary>
  /// Window handle attached to the object. Win32 calls on the window take this value.
  /// </summary>
  [FieldOffset(32)] internal HWND__* m_hWnd;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbBSTR
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbBookmark
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbCollection
{
}
/// <summary>
/// The struct is exactly one pointer: the workspace these connections belong to.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbConnections
{
  /// <summary>
  /// Parent workspace at byte 0, filling all four bytes.
  /// </summary>
  internal DAOWorkspace* _pParent;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbContainers
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbDBEngine
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbDatabases
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbDocuments
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbDynamicCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbErrors
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbFields
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbGroups
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbIndexFields
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbIndexes
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbLastOLEError
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CdbObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CdbOleObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbParameters
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbQueryDefs
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbRecordset
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbRecordsets
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbRelations
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbStaticCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbTableDefs
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbUsers
{
}
/// <summary>
/// Two pointers fill the eight bytes: the engine first, then the workspace.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CdbWorkspaces
{
  /// <summary>
  /// Database engine pointer at byte 0.
  /// </summary>
  internal _DAODBEngine* _engine;
  /// <summary>
  /// Workspace pointer at byte 4, directly after _engine.
  /// </summary>
  internal DAOWorkspace* _workspace;
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ColumnArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ColumnEntry
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ColumnList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ColumnPointerArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ColumnWidthsBase
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ComObjectPtr
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CommandQueue
{
}
/// <summary>
/// Two four-byte fields fill the struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CompactString
{
  /// <summary>
  /// A GPropertyForm pointer at byte 0, under the field name int_.
  /// </summary>
  internal GPropertyForm* int_;
  /// <summary>
  /// An int at byte 4, directly after int_.
  /// </summary>
  internal int intPresent_;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct ConstantsListHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ConstraintArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ConstraintList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ConstraintList2
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// 76 bytes. A WndControlTarget further down is 80, four bytes more.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 76)]
internal unsafe struct ControlTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct CountedMap
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CurrentUICultureSubscriber
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DAOWorkspace
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DatabasePartHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DelegateHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct DelegateSlot
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct DialogResourceHelper
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DiscreteCache
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DiscreteMap
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct DiscreteValueData
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct DiscreteValueMap
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct DoubleArray
{
}
/// <summary>
/// An MFC-style doubly linked list of doubles. Bytes 4 to 23 hold the head, tail, count, free chain
/// and block chain. Bytes 0 to 3 and 24 to 27 stay unnamed.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct DoubleList
{
  /// <summary>
  /// First node, or null when m_nCount is 0. Following pNext from here visits the nodes front to
  /// back.
  /// </summary>
  [FieldOffset(4)] internal DoubleList.CNode* m_pNodeHead;
  /// <summary>
  /// Last node, or null for an empty list. Following pPrev from here walks back to m_pNodeHead.
  /// </summary>
  [FieldOffset(8)] internal DoubleList.CNode* m_pNodeTail;
  /// <summary>
  /// Number of nodes in use. Nodes waiting on the free chain are not counted.
  /// </summary>
  [FieldOffset(12)] internal int m_nCount;
  /// <summary>
  /// Spare nodes kept for reuse, linked through pNext. Their data carries no live value.
  /// </summary>
  [FieldOffset(16)] internal DoubleList.CNode* m_pNodeFree;
  /// <summary>
  /// Chain of CPlex blocks the nodes are allocated from, starting at the most recent block.
  /// </summary>
  [FieldOffset(20)] internal CPlex* m_pBlocks;
  /// <summary>
  /// Sixteen bytes: two four-byte links, then an eight-byte double (4 + 4 + 8).
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  internal unsafe struct CNode
  {
    /// <summary>
    /// Next node toward the tail. It is null on the last node.
    /// </summary>
    [FieldOffset(0)] internal DoubleList.CNode* pNext;
    /// <summary>
    /// Previous node toward the head. It is null on the first node.
    /// </summary>
    [FieldOffset(4)] internal DoubleList.CNode* pPrev;
    /// <summary>
    /// The stored value at byte 8. That is an eight-byte boundary, so the double needs no padding
    /// before it.
    /// </summary>
    [FieldOffset(8)] internal double data;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct DoubleMap
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct EdgePool
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct EditViewElementList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct EditorControl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct EditorControlBase
{
}
/// <summary>
/// Each slot has two names. m_pData and pData both read bytes 4 to 7, and m_nSize and nSize both
/// read bytes 8 to 11, so a write through one name is seen through the other.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
internal unsafe struct ElementArray
{
  /// <summary>
  /// Start of the element storage. pData below reads the same four bytes.
  /// </summary>
  [FieldOffset(4)] internal void* m_pData;
  [FieldOffset(4)] internal void* pData;
  /// <summary>
  /// Element count at byte 8, also visible as nSize.
  /// </summary>
  [FieldOffset(8)] internal int m_nSize;
  [FieldOffset(8)] internal int nSize;
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ElementList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct ElementList2
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ElementList3
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ElementMap
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ElementPointer
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct ElementTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct FINDRECORDLISTDATA
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct FileImporterList
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct FlagArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct FormContextHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct FreeListPoolAlt
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct FunctionSeries
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 188)]
internal unsafe struct GAboutDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GAddParameter
{
}
[StructLayout(LayoutKind.Sequential, Size = 516)]
internal unsafe struct GAttribParamsDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GAttributeMatch
{
  /// <summary>
  /// An enum with no members. Every value it carries comes from a cast, its default is 0, and
  /// printing it shows only the number.
  /// </summary>
  internal enum Reasons
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct UnmatchedAttribute
  {
  }
}
/// <summary>
/// A 396-byte dialog that still keeps its handle at byte 32, as CWnd does.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 396)]
internal unsafe struct GAttributeNotesDialog
{
  /// <summary>
  /// Window handle of the notes dialog.
  /// </summary>
  [FieldOffset(32)] internal HWND__* m_hWnd;
}
/// <summary>
/// In this sequential layout, mRecord sits at byte 0 and mTableProperty right after it. The other
/// 44 of the 52 bytes have no name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 52)]
internal unsafe struct GAttributePart
{
  /// <summary>
  /// Record part the attribute belongs to, at byte 0.
  /// </summary>
  internal GRecordPart* mRecord;
  /// <summary>
  /// The attribute's table property, read directly after mRecord.
  /// </summary>
  internal GTableProperty* mTableProperty;
}
[StructLayout(LayoutKind.Sequential, Size = 156)]
internal unsafe struct GAverageDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal unsafe struct GBaseComboTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBasePropertySheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBustWeblinksFrame
{
}
/// <summary>
/// A 168-byte view with two named fields: the window handle at 32 and a list position in the last
/// four bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 168)]
internal unsafe struct GBustWeblinksView
{
  [FieldOffset(32)] internal HWND__* m_hWnd;
  /// <summary>
  /// A cursor into a list of table parts, at byte 164. In MFC a null POSITION marks the end of an
  /// iteration.
  /// </summary>
  [FieldOffset(164)] internal __POSITION* mTablePartsPosition;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GButtonTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 100)]
internal unsafe struct GCESConstSettings
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GCachedStatusUpdate
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GChecking
{
  /// <summary>
  /// Values run from 0 to 4 in the order listed, so default(CheckResult) is Undefined. A stored 2
  /// reads as Passed and a 3 as Failed. Adding a member anywhere but the end shifts every later
  /// value.
  /// </summary>
  internal enum CheckResult
  {
    /// <summary>
    /// 0, the value a zeroed field reads as.
    /// </summary>
    Undefined,
    NotChecked,
    Passed,
    Failed,
    /// <summary>
    /// 4, the highest defined value.
    /// </summary>
    NoChange,
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GClientFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GClipboard
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GBitmapClipboardFormat
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct GClipboardFormat
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GEnhMetafileClipboardFormat
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GMetafileClipboardFormat
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct GPictureClipboardFormat
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct GRTFClipboardFormat
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GTextClipboardFormat
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GColourCombo
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct ColourItem
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GColouredTreeCursor
{
}
[StructLayout(LayoutKind.Sequential, Size = 168)]
internal unsafe struct GColumnControl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GColumnControlItem
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCombinedUnit
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCombo
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GComboTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GConstant
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GConstants
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GConstraint
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct GConstraintManager
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GContentDecoder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GControlClient
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GControlFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCopyDownBranch
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCopyRecordAcrossTablesCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GCopyRecordCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCopyTablesSyncDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GCtrlCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCtrlScrollView
{
}
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal unsafe struct GDBGridGraph
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDBGridGraphPlus
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GDBLogical
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GDBPicture
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDBRange
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDataDocument
{
}
[StructLayout(LayoutKind.Sequential, Size = 416)]
internal unsafe struct GDataGraphView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDatabase
{
}
[StructLayout(LayoutKind.Sequential, Size = 792)]
internal unsafe struct GDatabaseConstantsPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 1416)]
internal unsafe struct GDatabaseDiscretesPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDatabaseException
{
  /// <summary>
  /// An int used as a Win32 BOOL flag. Any nonzero value counts as true, not just 1.
  /// </summary>
  internal int m_bCommError;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDatabasePart
{
}
[StructLayout(LayoutKind.Sequential, Size = 1784)]
internal unsafe struct GDataset
{
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe struct GDatePickerDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDelayedWaitCursor
{
}
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal unsafe struct GDelayedWaitCursorThread
{
}
[StructLayout(LayoutKind.Sequential, Size = 200)]
internal unsafe struct GDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDiscrete
{
}
[StructLayout(LayoutKind.Sequential, Size = 116)]
internal unsafe struct GDiscreteProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GDiscretes
{
}
[StructLayout(LayoutKind.Sequential, Size = 180)]
internal unsafe struct GDocTemplate
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDocument
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDragDropTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 52)]
internal unsafe struct GEdge
{
}
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal unsafe struct GEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 504)]
internal unsafe struct GEditDataGridDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEditDialogBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEditFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEditFunctionalDataProperty
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GFunctionalEditTgt
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 1296)]
internal unsafe struct GEditGridDataView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEditHeadingProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 264)]
internal unsafe struct GEditLinkProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 564)]
internal unsafe struct GEditMathsDataView
{
}
[StructLayout(LayoutKind.Sequential, Size = 200)]
internal unsafe struct GEditNumericProperty
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GCheckButtonTgt
  {
    /// <summary>
    /// NotChecked is 0 and the default, Passed is 1, RangeFailed 2 and EquationFailed 3. Its full
    /// name is GEditNumericProperty.GCheckButtonTgt.ButtonFace.
    /// </summary>
    internal enum ButtonFace
    {
      NotChecked,
      Passed,
      RangeFailed,
      EquationFailed,
    }
  }
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe struct GEditPointProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 132)]
internal unsafe struct GEditProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 212)]
internal unsafe struct GEditRangeProperty
{
  /// <summary>
  /// The nested 104-byte target is a type only and adds nothing to the 212 bytes of
  /// GEditRangeProperty.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 104)]
  internal unsafe struct GEstimatedButtonTgt
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEditTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 496)]
internal unsafe struct GEditView
{
}
/// <summary>
/// Declared as 4 bytes, the size of m_pEditView alone. The nested targets are separate types, and
/// GPropertyButtonTgt is 124 bytes with its combo pointer first.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEditViewElement
{
  /// <summary>
  /// The edit view this element belongs to, at byte 0.
  /// </summary>
  internal GEditView* m_pEditView;
  [StructLayout(LayoutKind.Sequential, Size = 124)]
  internal unsafe struct GPropertyButtonTgt
  {
    /// <summary>
    /// Combo list read at byte 0 of the 124-byte button target.
    /// </summary>
    internal GCombo* m_pComboList;
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GPropertyTgt
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 300)]
internal unsafe struct GEditableListControl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEditableProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal unsafe struct GEquation
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GErrorDialog
{
  /// <summary>
  /// The dialog's message text, embedded by value at byte 0.
  /// </summary>
  internal ATL.NativeStringBuffer m_message;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GErrorLog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GExpatParser
{
  /// <summary>
  /// Handle from the expat XML parser, whose API names it XML_Parser. The four-byte struct is
  /// exactly this pointer.
  /// </summary>
  internal XML_ParserStruct* m_parser;
}
/// <summary>
/// Sequential layout places these fields from byte 0 in order. With four-byte pointers, m_pBuilder
/// is at 0, m_itemSortIndex at 4 and m_bSortOrder at 8. Three bytes of padding follow, then
/// m_pPrimaryDataset at 12 and m_FormName at 16. The rest of the 548 bytes is unnamed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 548)]
internal unsafe struct GExpressionAttributesPage
{
  internal GExpressionBuilder* m_pBuilder;
  internal int m_itemSortIndex;
  /// <summary>
  /// A single byte, so read it as a byte. Reading it as an int would also take in the three padding
  /// bytes after it.
  /// </summary>
  internal byte m_bSortOrder;
  /// <summary>
  /// Dataset pointer, aligned up to byte 12 past the padding that follows m_bSortOrder.
  /// </summary>
  internal GDataset* m_pPrimaryDataset;
  internal ATL.NativeStringBuffer m_FormName;
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct SortListStruct
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 208)]
internal unsafe struct GExpressionBuilder
{
}
/// <summary>
/// It begins with the same three fields as GExpressionAttributesPage, in the same order, so the
/// sort index and sort order sit at bytes 4 and 8 in both pages. m_pDatabase follows at 12 and the
/// two handles at 16 and 20.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 380)]
internal unsafe struct GExpressionConstantsPage
{
  internal GExpressionBuilder* m_pBuilder;
  internal int m_itemSortIndex;
  internal byte m_bSortOrder;
  internal GDatabase* m_pDatabase;
  /// <summary>
  /// A raw window handle held directly rather than through a CWnd, so it goes to Win32 calls as it
  /// is.
  /// </summary>
  internal HWND__* m_primaryButton;
  /// <summary>
  /// Second raw handle, at byte 20, directly after m_primaryButton.
  /// </summary>
  internal HWND__* m_constantListCtrl;
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ArseListStruct
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GExternalRecordCreateTree
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GExternalRecordDeleteTree
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GExternalRecordInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GExternalRecordTree
{
}
[StructLayout(LayoutKind.Sequential, Size = 1236)]
internal unsafe struct GExternalUpdateCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal unsafe struct GExternalUpdateReportTreeDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal unsafe struct GFakeProgressCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 132)]
internal unsafe struct GFieldEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GFileManager
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFileMemErrorLog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFilter
{
}
[StructLayout(LayoutKind.Sequential, Size = 608)]
internal unsafe struct GFilterBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 172)]
internal unsafe struct GFilterHeaderCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFilterLeaves
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct GFilterPart
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GFilters
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFiltersCollectionPart
{
}
[StructLayout(LayoutKind.Sequential, Size = 360)]
internal unsafe struct GFindNamePage
{
}
[StructLayout(LayoutKind.Sequential, Size = 1540)]
internal unsafe struct GFindRecordDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 276)]
internal unsafe struct GFindRecordListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GFindRecordListImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 1080)]
internal unsafe struct GFixedParametersDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFormContext
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFormEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFormLeaves
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFormPart
{
}
[StructLayout(LayoutKind.Sequential, Size = 252)]
internal unsafe struct GFormView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFormsCollectionPart
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFrameBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFrameButton
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFrameWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionalAttributePart
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionalExpressionBuilder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionalGraphFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionalGraphProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionalGraphView
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FunctionPoint
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionalProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 936)]
internal unsafe struct GGalleryDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 588)]
internal unsafe struct GGalleryDialogC
{
}
[StructLayout(LayoutKind.Sequential, Size = 496)]
internal unsafe struct GGalleryGroupsDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GGalleryListCtrl
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct Data
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 464)]
internal unsafe struct GGalleryPictureProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGalleryPreview
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGraphAxesPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGraphBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GGraphCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 520)]
internal unsafe struct GGraphDataView
{
}
[StructLayout(LayoutKind.Sequential, Size = 1064)]
internal unsafe struct GGraphNamedParametersDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GGraphParameterValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 156)]
internal unsafe struct GGraphView
{
}
[StructLayout(LayoutKind.Sequential, Size = 784)]
internal unsafe struct GGridControl
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GGridControlDataExchange
{
}
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal unsafe struct GGridCtrlCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridDataView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridGraphPoint
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridParent
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GHeaderCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GHeadingTextTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GHint
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GHtmlDecoder
{
}
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal unsafe struct GHttpSniff
{
}
[StructLayout(LayoutKind.Sequential, Size = 680)]
internal unsafe struct GHyperlinkPropertiesDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GIDWInterpolator
{
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  internal unsafe struct IDWWeights
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GImage
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GImageBytes
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GImportCombinedUnit
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct Token
  {
  }
}
/// <summary>
/// Nested twice: ImportParameters is 64 bytes and holds the 48-byte AttributeDetails type. Both are
/// types only, so neither adds to the four bytes of GImportCommand.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GImportCommand
{
  [StructLayout(LayoutKind.Sequential, Size = 64)]
  internal unsafe struct ImportParameters
  {
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct AttributeDetails
    {
    }
  }
}
[StructLayout(LayoutKind.Sequential, Size = 1076)]
internal unsafe struct GImportGDBAttributesPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 636)]
internal unsafe struct GImportGDBLocatePage
{
}
[StructLayout(LayoutKind.Sequential, Size = 280)]
internal unsafe struct GImportGDBSelectPage
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FileImporter
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe struct GImportGDBTablesPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 524)]
internal unsafe struct GImportGDBWizard
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GInfoSource
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GLeaves
{
}
[StructLayout(LayoutKind.Sequential, Size = 516)]
internal unsafe struct GLegendFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GLegendParameterColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 800)]
internal unsafe struct GLegendParameterGrid
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GParameterGridNameButton
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GLegendSeriesColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLegendView
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GLinearInterpolator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkClient
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkGroup
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GLinkInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GListControlColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GListControlCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GListControlNumber
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GListControlStatic
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GListControlStaticNumber
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLog
{
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe struct GMDITabBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GMDITabButton
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GMDITabCtrl
{
  /// <summary>
  /// Each tab item is eight bytes, with its window pointer in the second half.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct TABITEM
  {
    /// <summary>
    /// The tab's window as a WindowBase, which is CWnd under another name. Its HWND is that CWnd's
    /// m_hWnd at byte 32.
    /// </summary>
    [FieldOffset(4)] internal WindowBase* hwnd;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GMathsLegendParameterGrid
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GParameterGridLimitStatic
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 676)]
internal unsafe struct GMathsParameterLimits
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GMemErrorLog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNamedParameterGrid
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNamedParameterValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GNewAttributesCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNewDiscreteTypeCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNewDiscreteValueCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNewFilterCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNewFormCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 308)]
internal unsafe struct GNewRecordFilterPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 672)]
internal unsafe struct GNewRecordPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 1212)]
internal unsafe struct GNewRecordSheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 172)]
internal unsafe struct GNewTableCheckingPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GNewTableCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 292)]
internal unsafe struct GNewTableNamePage
{
}
[StructLayout(LayoutKind.Sequential, Size = 292)]
internal unsafe struct GNewTableTemplatePage
{
}
[StructLayout(LayoutKind.Sequential, Size = 1020)]
internal unsafe struct GNewTableWizard
{
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct GNewUnitCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal unsafe struct GNoProgressCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNullCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNumericProperty
{
  internal enum ConversionType
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GOleDropTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 176)]
internal unsafe struct GOptionsFilesPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GOptionsGeneralPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 1008)]
internal unsafe struct GOptionsInternetPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 292)]
internal unsafe struct GOptionsNumbersPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GOptionsSheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 1276)]
internal unsafe struct GParamConstraintsDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GParamConstraintsLC
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct GParamConstraintsLCEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GParameter
{
}
[StructLayout(LayoutKind.Sequential, Size = 816)]
internal unsafe struct GParameterGrid
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GParameterGridNameStatic
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GParameterGridValueStatic
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GParameterValueCombo
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GParameterValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GParameterValueList
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GParameterValues
{
}
[StructLayout(LayoutKind.Sequential, Size = 1024)]
internal unsafe struct GParameterValuesDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GParameters
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPart
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPartCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPicture
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GPictureGallery
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPictureItem
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPrintLayout
{
}
[StructLayout(LayoutKind.Sequential, Size = 612)]
internal unsafe struct GPropertyForm
{
}
[StructLayout(LayoutKind.Sequential, Size = 260)]
internal unsafe struct GPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPropertySheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPublisher
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GRangeD
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GRecord
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordImageList
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordListView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordPart
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordPropertySheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordTreeView
{
}
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal unsafe struct GRecordsCollectionPart
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRenameTableCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal unsafe struct GRichTextFile
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GScrollWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 184)]
internal unsafe struct GSelectTitleDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesConstraint
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GSeriesDataConstraintColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 368)]
internal unsafe struct GSeriesDataGraphProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesDataHighColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesDataImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesDataLowColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesDataXAxisColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesGraph
{
}
[StructLayout(LayoutKind.Sequential, Size = 632)]
internal unsafe struct GSeriesGraphDataView
{
}
[StructLayout(LayoutKind.Sequential, Size = 832)]
internal unsafe struct GSeriesLegendView
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GSeriesPoint
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 1316)]
internal unsafe struct GSniffDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSocketWatcher
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSplashWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStaticTextTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStaticTgt
{
}
/// <summary>
/// A 64-byte status bar that begins with its progress control.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal unsafe struct GStatusBar
{
  /// <summary>
  /// As the first field of a sequential struct, the control occupies bytes 0 to 35. Its m_hWnd
  /// therefore lies at byte 32 of the GStatusBar.
  /// </summary>
  internal CProgressCtrl progress;
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GStatusBarUI
{
}
/// <summary>
/// pStatus comes first, then Limit. The remaining 8 of the 16 bytes are unnamed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GStatusBarUpdate
{
  /// <summary>
  /// The status bar being updated, at byte 0.
  /// </summary>
  internal GStatusBar* pStatus;
  /// <summary>
  /// An int read directly after pStatus, at byte 4 with four-byte pointers.
  /// </summary>
  internal int Limit;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStatusUpdate
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTableLink
{
}
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal unsafe struct GTablePart
{
  /// <summary>
  /// The table part's dataset, the first field, at byte 0 of 84.
  /// </summary>
  internal GDataset* mDataset;
}
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal unsafe struct GTableProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTextualProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GThread
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GToolBarCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GToolBarData
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTransportSniff
{
  /// <summary>
  /// Member values count from 0 in listed order and are not HTTP status numbers. Unknown is 0,
  /// Http200 is 1, Http404 is 18 and Http505 is 35, with 36 members in all. Turning a member into a
  /// status number has to go by its name. A code with no member here, such as 207, has no value of
  /// its own.
  /// </summary>
  internal enum StatusCode
  {
    /// <summary>
    /// 0, and so the value of a zeroed field.
    /// </summary>
    Unknown,
    Http200,
    Http201,
    Http202,
    Http203,
    Http204,
    Http205,
    Http206,
    Http300,
    Http301,
    Http302,
    Http303,
    Http304,
    Http305,
    Http400,
    Http401,
    Http402,
    Http403,
    Http404,
    Http405,
    Http406,
    Http407,
    Http408,
    Http409,
    Http410,
    Http411,
    Http412,
    Http413,
    Http414,
    Http415,
    Http500,
    Http501,
    Http502,
    Http503,
    Http504,
    /// <summary>
    /// 35, the last and highest member. A member added after it would take 36.
    /// </summary>
    Http505,
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTreeCursor
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTreeEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTreeNodeIcon
{
}
[StructLayout(LayoutKind.Sequential, Size = 404)]
internal unsafe struct GTreeView
{
}
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal unsafe struct GTriangle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTriangleInterpolator
{
}
[StructLayout(LayoutKind.Sequential, Size = 124)]
internal unsafe struct GURLEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUndoable
{
}
[StructLayout(LayoutKind.Sequential, Size = 268)]
internal unsafe struct GUnexpectedErrorDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 76)]
internal unsafe struct GUnit
{
}
[StructLayout(LayoutKind.Sequential, Size = 436)]
internal unsafe struct GUnitBuilderDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 564)]
internal unsafe struct GUnitConversionsDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 604)]
internal unsafe struct GUnitEquivalenceDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GUnitMatch
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GUnitMatchAcrossDatabases
{
}
[StructLayout(LayoutKind.Sequential, Size = 560)]
internal unsafe struct GUnitSettingsDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUnitSystem
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GUnitSystems
{
}
[StructLayout(LayoutKind.Sequential, Size = 468)]
internal unsafe struct GUnitSystemsDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 420)]
internal unsafe struct GUnits
{
}
[StructLayout(LayoutKind.Sequential, Size = 408)]
internal unsafe struct GUpdateAllWeblinksActionPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 992)]
internal unsafe struct GUpdateAllWeblinksSetupPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 1752)]
internal unsafe struct GUpdateAllWeblinksWizard
{
}
[StructLayout(LayoutKind.Sequential, Size = 692)]
internal unsafe struct GUpdateDatabase
{
}
[StructLayout(LayoutKind.Sequential, Size = 68)]
internal unsafe struct GUpdateFromWebCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdateHandler
{
}
[StructLayout(LayoutKind.Sequential, Size = 100)]
internal unsafe struct GUpdateInfoColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdateInfoListImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdateMatchedInfoColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdateMatchedInfoListImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GUpdateReportInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 772)]
internal unsafe partial struct GUpdateSearchIndex
{
}
/// <summary>
/// 24 bytes with no named field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GUpdateSearchIndexThread
{
}
[StructLayout(LayoutKind.Sequential, Size = 852)]
internal unsafe struct GUpdateWeblinksMessageDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 2020)]
internal unsafe struct GUpdaterDBSetupPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GUpdaterDataResult
{
}
[StructLayout(LayoutKind.Sequential, Size = 1136)]
internal unsafe struct GUpdaterEditMatchedItemsDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 572)]
internal unsafe struct GUpdaterItemListPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 264)]
internal unsafe struct GUpdaterItemTreePage
{
}
[StructLayout(LayoutKind.Sequential, Size = 264)]
internal unsafe struct GUpdaterListResultsPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 148)]
internal unsafe struct GUpdaterMatchedListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 656)]
internal unsafe struct GUpdaterProgressDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdaterRecordTreeDeleteImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GUpdaterRecordTreeImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GUpdaterRecordTreeResultImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdaterRecordTreeUpdateImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GUpdaterReportResult
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdaterResult
{
}
[StructLayout(LayoutKind.Sequential, Size = 828)]
internal unsafe struct GUpdaterResultsPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal unsafe struct GUpdaterResultsTree
{
}
[StructLayout(LayoutKind.Sequential, Size = 192)]
internal unsafe struct GUpdaterSelectDBPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 644)]
internal unsafe struct GUpdaterSetupPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdaterSetupTree
{
}
[StructLayout(LayoutKind.Sequential, Size = 668)]
internal unsafe struct GUpdaterTableSetupPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GUpdaterTreeResult
{
}
[StructLayout(LayoutKind.Sequential, Size = 432)]
internal unsafe struct GUpdaterTreeResultsPage
{
}
/// <summary>
/// The largest struct here, at 15680 bytes. Holding one by value copies all of them, while passing
/// a pointer moves four bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 15680)]
internal unsafe struct GUpdaterWizard
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GValidatingDataExchange
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GValidatingPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GVersionNumber
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GVertex
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GVirtListColumnWidths
{
}
[StructLayout(LayoutKind.Sequential, Size = 136)]
internal unsafe struct GVirtListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GVirtListImplBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GVirtTreeCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GVirtTreeImplBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 132)]
internal unsafe struct GVirtualListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GVirtualListCtrlBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GWaitDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 144)]
internal unsafe struct GWebLaunchStatic
{
}
[StructLayout(LayoutKind.Sequential, Size = 504)]
internal unsafe struct GWebProgressDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 156)]
internal unsafe struct GWeblinksServerResponseDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 532)]
internal unsafe struct GWeblinksServerUploadSetupPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 736)]
internal unsafe struct GWeblinksServerUploadSetupWizard
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GWeblinksUpdateServerCommand
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GWindowPlacement
{
}
[StructLayout(LayoutKind.Sequential, Size = 272)]
internal unsafe struct GYesToAllDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GridConstraint
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GridControlList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GridParameter
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GridParameterArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GuidList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HACCEL__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HBITMAP__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HBRUSH__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HDC__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HDROP__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HENHMETAFILE__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HFONT__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HICON__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HINSTANCE__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HKEY__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HMENU__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HPEN__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HRGN__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HRSRC__
{
}
/// <summary>
/// A handle type. Code passes HWND__* values as window handles, and since the struct has no field,
/// nothing is read from what they point to.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HWND__
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HandleWrapper
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct HashTable
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HtmlControl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IDPosPair
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IDataObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ITableProperty
{
  /// <summary>
  /// Ten members from tpNumber at 0 to tpSingleOptionList at 9, in the listed order, not
  /// alphabetical. Any value written out as a number depends on this order, so a new type belongs
  /// at the end.
  /// </summary>
  internal enum TablePropertyType
  {
    tpNumber,
    tpString,
    tpBoolean,
    tpDate,
    tpLongText,
    tpMultiOptionList,
    tpNumbersAndText,
    tpOrderedMultiOptionList,
    tpReference,
    tpSingleOptionList,
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IUnknown
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct IconArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct IdPosMap
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct ImportRangeDataMatch
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IntMap
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ItemArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ItemArray2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ItemCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct ItemList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ItemList2
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ItemListBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ItemSink
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct KeyValueMap
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct KeyValueMap2
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LCItem
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LibraryHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LinkGroupList
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct LinkList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LinkMapList
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct ListControlMap
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct ListItemElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ListStore
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct LookupMap
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NFunctionalGraphDisplayed
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NamedParameterValueList
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NativeModuleState
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NewAttributesCommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NewDiscreteTypeCommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NewDiscreteValueCommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NewFilterCommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NewFormCommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NewTableCommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NewUnitCommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct NodeList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct NodeList2
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Explicit, Size = 4)]
internal unsafe struct NullableHandle
{
  /// <summary>
  /// The struct is this one pointer at byte 0, so a NullableHandle and a GRecordPart* hold the same
  /// four bytes. ptr may be null, and the struct has nothing else to test.
  /// </summary>
  [FieldOffset(0)] internal GRecordPart* ptr;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NumberTextBuffer
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct NumericPropertyList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// Same list layout as DoubleList, but each node carries a GParameter pointer. That gives 12-byte
/// nodes instead of 16.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct ObjectList
{
  [FieldOffset(4)] internal ObjectList.CNode* m_pNodeHead;
  [FieldOffset(8)] internal ObjectList.CNode* m_pNodeTail;
  /// <summary>
  /// Live node count. Nodes on m_pNodeFree are not included.
  /// </summary>
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal ObjectList.CNode* m_pNodeFree;
  [FieldOffset(20)] internal CPlex* m_pBlocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal ObjectList.CNode* pNext;
    [FieldOffset(4)] internal ObjectList.CNode* pPrev;
    /// <summary>
    /// The parameter the node points at, at byte 8, right after the two links.
    /// </summary>
    [FieldOffset(8)] internal GParameter* data;
  }
}
/// <summary>
/// Same list header as ObjectList, with head, tail, count, free chain and blocks at bytes 4 to 20.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct ObjectList2
{
  [FieldOffset(4)] internal ObjectList2.CNode* m_pNodeHead;
  [FieldOffset(8)] internal ObjectList2.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal ObjectList2.CNode* m_pNodeFree;
  [FieldOffset(20)] internal CPlex* m_pBlocks;
  /// <summary>
  /// Nodes are 12 bytes, but only the two links are named. The element in bytes 8 to 11 is not read
  /// by name.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal ObjectList2.CNode* pNext;
    [FieldOffset(4)] internal ObjectList2.CNode* pPrev;
  }
}
/// <summary>
/// Same header and node shape as ObjectList2. They are still separate types, so pointers to one
/// need a cast to be read as the other.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct ObjectList3
{
  [FieldOffset(4)] internal ObjectList3.CNode* m_pNodeHead;
  [FieldOffset(8)] internal ObjectList3.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal ObjectList3.CNode* m_pNodeFree;
  [FieldOffset(20)] internal CPlex* m_pBlocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal ObjectList3.CNode* pNext;
    [FieldOffset(4)] internal ObjectList3.CNode* pPrev;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ObjectList4
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct OldDiscrete
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ParameterGridOptions
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ParameterList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct ParameterValueList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PartHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct PlainMap
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct PointList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct PointerArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct PointerArray2
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct PointerArray3
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct PointerList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct PointerList2
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct PropertyFormHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct PropertyList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// A 20-byte record list whose nodes carry external record info at byte 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct RecordNode
{
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    /// <summary>
    /// The record info pointer, in the node's last four bytes.
    /// </summary>
    [FieldOffset(8)] internal GExternalRecordInfo* m_value;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct RecordPartList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct RenameTableCommandHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ReportArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ResettableBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SearchIndexHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SeriesConstraintList
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SeriesElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SeriesList
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct SeriesList2
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SharedHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SharedStringMap
{
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SimpleMap
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct SizeHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SortListHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StdAllocator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StdAllocatorBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct StdBitset
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StdBufferBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StdComparable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StdCopyAssignable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StdCopyable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StdIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct StdList
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StdPair
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct StdString2
{
}
/// <summary>
/// Layout of an MSVC standard wide string in 28 bytes: four unnamed bytes, a 16-byte
/// buffer-or-pointer at 4, the length at 20 and the capacity at 24.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct StdStringBuffer
{
  /// <summary>
  /// The small-string store. Short text lives inside _Bx itself, and longer text lives on the heap
  /// behind _Ptr.
  /// </summary>
  [FieldOffset(4)] internal StdStringBuffer._Bxty _Bx;
  /// <summary>
  /// Characters in use, not counting the terminator. An empty string has 0.
  /// </summary>
  [FieldOffset(20)] internal uint _Mysize;
  /// <summary>
  /// Capacity in characters, terminator excluded. In the MSVC library the text stays in _Buf while
  /// this is below 8 and sits behind _Ptr from 8 up. A 7-character string therefore stays inline,
  /// using all eight slots with its terminator.
  /// </summary>
  [FieldOffset(24)] internal uint _Myres;
  /// <summary>
  /// A union: _Buf and _Ptr both start at byte 0, so only one of them is meaningful at a time.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  internal unsafe struct _Bxty
  {
    /// <summary>
    /// Eight C# chars of two bytes each fill all 16 bytes of the union.
    /// </summary>
    [FieldOffset(0)] internal fixed char _Buf[8];
    /// <summary>
    /// Meaningful only once the string has outgrown _Buf. Until then these bytes belong to the
    /// inline text.
    /// </summary>
    [FieldOffset(0)] internal char* _Ptr;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct StdStringCopy
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct StdVector
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StringBuffer
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct StructArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StructElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TBBUTTONINFOA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TableLinkMap
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct TableMap
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TablePartHandle
{
}
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct TablePropertyList
{
  [FieldOffset(4)] internal TablePropertyList.CNode* m_pNodeHead;
  [FieldOffset(8)] internal TablePropertyList.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal TablePropertyList.CNode* m_pNodeFree;
  [FieldOffset(20)] internal CPlex* m_pBlocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal TablePropertyList.CNode* pNext;
    [FieldOffset(4)] internal TablePropertyList.CNode* pPrev;
    [FieldOffset(8)] internal GTableProperty* data;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct TokenList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct TrianglePool
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct UPDATEMAP_ENTRY
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct UpdateDataList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct UpdateDataMap
{
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal unsafe struct UpdateDataStruct
{
}
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal unsafe struct UpdateItem
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct UpdateResultList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct UpdateTableStruct
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct UpdateTreeStruct
{
}
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal unsafe struct WndControlTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct XML_ParserStruct
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _DAODBEngine
{
}
/// <summary>
/// Sixteen bytes, the size of a GUID.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct _GUID
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _IMAGELIST
{
}
/// <summary>
/// 24 bytes. CComCriticalSection embeds exactly this at byte 0, which fills that struct completely.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct _RTL_CRITICAL_SECTION
{
}
/// <summary>
/// Sixteen bytes, the size of the Win32 SYSTEMTIME with its eight 16-bit fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct _SYSTEMTIME
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _TBBUTTON
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _TREEITEM
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct __POSITION
{
}
[StructLayout(LayoutKind.Explicit, Size = 4)]
internal unsafe struct _bstr_t
{
  /// <summary>
  /// The whole _bstr_t is this one pointer. Copies can share a single Data_t, whose m_RefCount
  /// counts them.
  /// </summary>
  [FieldOffset(0)] internal _bstr_t.Data_t* m_Data;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct Data_t
  {
    /// <summary>
    /// The wide BSTR text, at byte 0 of the shared data.
    /// </summary>
    [FieldOffset(0)] internal char* m_wstr;
    /// <summary>
    /// A narrow form of the same text, at byte 4.
    /// </summary>
    [FieldOffset(4)] internal sbyte* m_str;
    /// <summary>
    /// Number of _bstr_t values sharing this block, at byte 8.
    /// </summary>
    [FieldOffset(8)] internal uint m_RefCount;
  }
}
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal unsafe struct _com_error
{
  /// <summary>
  /// The HRESULT of the error, at byte 4. A failure code has its top bit set, so it reads as a
  /// negative int here.
  /// </summary>
  [FieldOffset(4)] internal int m_hresult;
}
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal unsafe struct _devicemodeA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _formatrange
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct _variant_t
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ne
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAssoc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct pvParameterValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagBITMAP
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct tagCOMPAREITEMSTRUCT
{
}
[StructLayout(LayoutKind.Explicit, Size = 48)]
internal unsafe struct tagCREATESTRUCTA
{
  /// <summary>
  /// Extended window style, the last four bytes of the 48. Code reads it to see the extended styles
  /// a window is being created with.
  /// </summary>
  [FieldOffset(44)] internal uint dwExStyle;
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct tagDELETEITEMSTRUCT
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagDRAWITEMSTRUCT
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagENUMLOGFONTA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagLVCOLUMNA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagLVFINDINFOA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagLVITEMA
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct tagMEASUREITEMSTRUCT
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct tagMINMAXINFO
{
}
/// <summary>
/// Only the first four fields of the 28-byte message are named. The message time and cursor point
/// in bytes 16 to 27 are not.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct tagMSG
{
  /// <summary>
  /// The window the message is addressed to, at byte 0.
  /// </summary>
  [FieldOffset(0)] internal HWND__* hwnd;
  /// <summary>
  /// Message identifier at byte 4, compared against WM_ values.
  /// </summary>
  [FieldOffset(4)] internal uint message;
  /// <summary>
  /// The first message parameter, read unsigned. Packed values come apart with masks and shifts.
  /// </summary>
  [FieldOffset(8)] internal uint wParam;
  /// <summary>
  /// The second parameter, read signed. Negative values, such as packed screen coordinates left of
  /// the origin, stay negative when split.
  /// </summary>
  [FieldOffset(12)] internal int lParam;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagNEWTEXTMETRICA
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct tagNMHDR
{
}
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal unsafe struct tagNMLVCUSTOMDRAW
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct tagPOINT
{
}
/// <summary>
/// Same offsets as CRect: left, top, right and bottom at 0, 4, 8 and 12.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal unsafe struct tagRECT
{
  [FieldOffset(0)] internal int left;
  [FieldOffset(4)] internal int top;
  [FieldOffset(8)] internal int right;
  [FieldOffset(12)] internal int bottom;
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct tagSAFEARRAY
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagTCHITTESTINFO
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagTCITEMA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagTOOLINFOA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagTVITEMA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct tagVARIANT
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct tagWINDOWPOS
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct type_info
{
}

namespace ATL
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAtlReleaseManagedClassFactories
  {
  }
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal unsafe struct CComBSTR
  {
    /// <summary>
    /// The BSTR text pointer, which is all four bytes of CComBSTR. A BSTR keeps its byte length in
    /// the four bytes before the first character, and a null m_str reads as an empty string.
    /// </summary>
    [FieldOffset(0)] internal char* m_str;
  }
  [StructLayout(LayoutKind.Explicit, Size = 24)]
  internal unsafe struct CComCriticalSection
  {
    /// <summary>
    /// The critical section, filling all 24 bytes of the wrapper at offset 0.
    /// </summary>
    [FieldOffset(0)] internal _RTL_CRITICAL_SECTION m_sec;
  }
  /// <summary>
  /// Sixteen bytes, matching COleVariant and _variant_t.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct CComVariant
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CFileTimeSpan
  {
  }
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal unsafe struct CHandle
  {
    /// <summary>
    /// The raw Win32 handle, the wrapper's only four bytes.
    /// </summary>
    [FieldOffset(0)] internal void* m_h;
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct COleDateTime
  {
    /// <summary>
    /// valid is 0 and so the default, invalid is 1 and null is 2. The @ lets the C# keyword null
    /// serve as a member name.
    /// </summary>
    internal enum DateTimeStatus
    {
      valid,
      invalid,
      @null,
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct COleDateTimeSpan
  {
  }
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CRegKey
  {
    /// <summary>
    /// Registry key handle at byte 0. The other eight of the 12 bytes are unnamed.
    /// </summary>
    [FieldOffset(0)] internal HKEY__* m_hKey;
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CTime
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CTimeSpan
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ConstStringBuffer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct IAtlStringMgr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ObjectHandle
  {
  }
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal unsafe struct ObjectHandleHolder
  {
    /// <summary>
    /// The held pointer, the struct's only four bytes.
    /// </summary>
    [FieldOffset(0)] internal void* ptr;
  }
}

namespace Gdiplus
{
  /// <summary>
  /// Same offsets as Image below, so a Bitmap* can be read as an Image* for its native image.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  internal unsafe struct Bitmap
  {
    [FieldOffset(4)] internal Gdiplus.GpImage* nativeImage;
    /// <summary>
    /// Typed Status here but int in Image: the same four bytes at offset 8 either way. 0 is Ok.
    /// </summary>
    [FieldOffset(8)] internal Gdiplus.Status lastResult;
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct Brush
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct Color
  {
  }
  /// <summary>
  /// FillModeAlternate is 0 and FillModeWinding 1, the two fill rules GDI+ offers for paths.
  /// </summary>
  internal enum FillMode
  {
    FillModeAlternate,
    FillModeWinding,
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpBrush
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpGraphics
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpImage
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpPath
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpPen
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpStringFormat
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct Graphics
  {
  }
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct GraphicsPath
  {
    /// <summary>
    /// Native path pointer at byte 4, the same spot as nativeImage in Image and Bitmap.
    /// </summary>
    [FieldOffset(4)] internal Gdiplus.GpPath* nativePath;
    [FieldOffset(8)] internal Gdiplus.Status lastResult;
  }
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  internal unsafe struct Image
  {
    [FieldOffset(4)] internal Gdiplus.GpImage* nativeImage;
    /// <summary>
    /// Last GDI+ status as a plain int. 0 matches Status.Ok.
    /// </summary>
    [FieldOffset(8)] internal int lastResult;
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct Pen
  {
  }
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct Point
  {
    /// <summary>
    /// X at byte 0 and Y at byte 4, in whole units. Point (3, 4) holds 3 then 4.
    /// </summary>
    [FieldOffset(0)] internal int X;
    [FieldOffset(4)] internal int Y;
  }
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct PointF
  {
    /// <summary>
    /// The float form of Point, with the same offsets. (1.5, 2.5) holds 1.5 at byte 0 and 2.5 at
    /// byte 4.
    /// </summary>
    [FieldOffset(0)] internal float X;
    [FieldOffset(4)] internal float Y;
  }
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct Size
  {
    [FieldOffset(0)] internal int Width;
    [FieldOffset(4)] internal int Height;
  }
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct SizeF
  {
    [FieldOffset(0)] internal float Width;
    [FieldOffset(4)] internal float Height;
  }
  /// <summary>
  /// An enum with no members. Values reach it only by cast, and its default is 0.
  /// </summary>
  internal enum SmoothingMode
  {
  }
  /// <summary>
  /// Only Ok is named, and it is 0. Any other value of lastResult or lastError is a failure with no
  /// member name here, so checks compare against Ok.
  /// </summary>
  internal enum Status
  {
    Ok,
  }
  /// <summary>
  /// Unlike Image and GraphicsPath, the native pointer here sits at byte 0 and the error at 4, with
  /// no leading unnamed bytes.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct StringFormat
  {
    [FieldOffset(0)] internal Gdiplus.GpStringFormat* nativeFormat;
    [FieldOffset(4)] internal Gdiplus.Status lastError;
  }
}

namespace nowide
{
  namespace conv
  {
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct conversion_error
    {
    }
  }
}

namespace std
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct AllocatorReference
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ConstIntStringPair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct IntStringEntry
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct IntStringPair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct MutableIntStringPair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct PairAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct PairArgument
  {
  }
  /// <summary>
  /// 28 bytes, the same size as StdStringBuffer, though no field is named.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 28)]
  internal unsafe struct StdString
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StringAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StringCursor
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StringIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct StringVector
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StringVectorIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct _Container_base0
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct _Container_base12
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct _Exception_ptr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct _Iterator_base12
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct _Nonscalar_ptr_iterator_tag
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct afd
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct afe
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aff
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct afh
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aft
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct afu
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct afv
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct afw
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct afx
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct afy
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aga
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct exception
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct invalid_argument
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ios_base
  {
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct failure
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct locale
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct logic_error
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct runtime_error
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct system_error
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct vx
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct vy
  {
  }
  namespace tr1
  {
    /// <summary>
    /// Distinct from the global four-byte StdPair. This one in std.tr1 is eight bytes, and the
    /// namespace decides which type a name resolves to.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe struct StdPair
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct _Ref_count_base
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct tc
    {
    }
  }
}

// Namespaces that only using directives name.
namespace basewin { }
namespace Charting { }
