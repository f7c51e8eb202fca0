// Native types of the selection application (Synthesizer) that the decompiled code uses and the tree lacks:
// MFC, Win32, GDI+, ATL, STL and the application's own classes, as the managed code sees them: opaque blocks
// of their native (32-bit) size as far as the code reaches into them, with fields only where the code reads
// them by name.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Gives managed code a fixed byte layout for every native object it touches through pointers, so
/// that sizeof, pointer arithmetic and by-value embedding all agree with the native block lengths.
/// Most declarations are sequential structs with no fields, and for those the StructLayout Size
/// value alone sets the length. The explicit-layout structs name single fields at fixed byte
/// offsets and leave the bytes between them unnamed, so those bytes can be reached only by raw byte
/// arithmetic. Nested CNode, _Node, CAssoc and CPair types give list nodes and map entries their
/// own sizes, separate from the header block of the type that encloses them. Pointer fields are
/// spaced 4 bytes apart, so those offsets hold only when pointers are 4 bytes wide. Named enum
/// members take implicit values counting up from 0, and enums with no members still accept any int
/// by cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AFX_CMDHANDLERINFO
{
}
/// <summary>
/// As with every 4-byte block here, sizeof returns 4, so advancing a pointer to this type by one
/// step moves 4 bytes and an array of 5 of them spans 20 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AFX_EXCEPTION_LINK
{
}
/// <summary>
/// The enum declares no members, so only its default value 0 exists, and it has no name. Any other
/// value has to come in as a cast from int, and C# keeps that value without checking its range.
/// </summary>
internal enum AFX_HELP_TYPE
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct Allocator2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AllocatorBase2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AllocatorInfo
{
}
/// <summary>
/// Sizing the block at 36 bytes lets a value of this type sit inline in another struct, or on the
/// stack, with exactly the native length.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct Annotation
{
}
/// <summary>
/// At 8 bytes, sizeof gives 8, and an array of these advances in 8-byte steps.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct AnnotationSharedBase
{
}
/// <summary>
/// The map header is 16 bytes, while each nested entry type is 20 bytes. Three entries laid end to
/// end would therefore take 60 bytes, apart from the header.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct AssocMap
{
  /// <summary>
  /// Each entry block is 20 bytes, so element i of a contiguous run of these starts 20*i bytes in;
  /// for i = 2 that is byte 40.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 20)]
  internal unsafe struct CAssoc
  {
  }
  /// <summary>
  /// Declared with the same 20-byte size as the entry block beside it, so a pointer to either type
  /// steps by the same amount.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 20)]
  internal unsafe struct CPair
  {
  }
}
/// <summary>
/// The nested type names repeat those of AssocMap, but these are separate types with other sizes:
/// AssocMap2.CAssoc is 12 bytes and AssocMap.CAssoc is 20. Any use has to qualify the name with the
/// enclosing struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct AssocMap2
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CAssoc
  {
  }
  /// <summary>
  /// Only 4 bytes, so sizeof here is a fifth of AssocMap.CPair's 20.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CPair
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AxisDefinition
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct AxisDefinitionHandle
{
}
/// <summary>
/// The list header takes 24 bytes, while its node type is only 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct AxisList
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct BARPLACEMENT
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct BarBoxSelectionTool
{
}
/// <summary>
/// The 24-byte header and 12-byte node pattern recurs in many lists below. Two nodes together match
/// one header in size: 2 × 12 = 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct BoolList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct BoxSelectionHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct BoxSelectionTool
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct BoxViewModelHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ButtonPositionList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// 188 bytes, so an embedded copy occupies exactly that much space in any struct that holds one by
/// value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 188)]
internal unsafe struct CAboutDlg
{
}
/// <summary>
/// Explicit layout names only the one field that the using code reads. Bytes 0–23 carry no names
/// and can be read only through byte arithmetic on a CArchive pointer.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct CArchive
{
  /// <summary>
  /// The 4-byte int spans bytes 24–27, which are the last four bytes of the 28-byte block. Reading
  /// it is the same as reading *(int*)((byte*)p + 24).
  /// </summary>
  [FieldOffset(24)] internal int m_nMode;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CBitmap
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CBrush
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CButton
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CByteArray
{
}
/// <summary>
/// 276 bytes, which is 100 more than the CWinApp block declared further down (176).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 276)]
internal unsafe struct CCESApp
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CClientDC
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CCmdUI
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CComCtlWrapper
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_Draw_Type
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_GetIcon_Type
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_ReplaceIcon_Type
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ImageList_SetOverlayImage_Type
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CComboBox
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
internal unsafe struct CDataExchange
{
}
/// <summary>
/// The 120-byte dialog block is 80 bytes shorter than the GDialog block (200) declared later.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal unsafe struct CDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CDialogBar
{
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
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CFile
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CFont
{
}
[StructLayout(LayoutKind.Sequential, Size = 140)]
internal unsafe struct CFontCombo
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CFormView
{
}
/// <summary>
/// At 272 bytes this is 4 bytes shorter than the CMDIFrameWnd block (276).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 272)]
internal unsafe struct CFrameWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CGdiObject
{
}
/// <summary>
/// Only the window handle is named; the rest of the 64 bytes stays unnamed. GListCtrl embeds this
/// type by value, so its full 64-byte size governs where the later fields of GListCtrl begin.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 64)]
internal unsafe struct CHeaderCtrl
{
  /// <summary>
  /// The handle is kept as a 4-byte int at offset 32. CStatusBarCtrl, WindowBase and GListCtrl use
  /// the same offset, so code holding a pointer to any of them finds the handle at byte 32.
  /// </summary>
  [FieldOffset(32)] internal int m_hWnd;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CHtmlView
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CImageList
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CListBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CMDIChildWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 276)]
internal unsafe struct CMDIFrameWnd
{
}
/// <summary>
/// At 2956 bytes this is the largest block in the file; the next largest, GCESExpressionBuilder, is
/// 2912.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2956)]
internal unsafe struct CMainFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CMapStringToPtr
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CMapStringToString
{
}
/// <summary>
/// This 8-byte block names only its second four bytes. Bytes 0–3 have no name.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal unsafe struct CMenu
{
  /// <summary>
  /// The menu handle is the 4-byte int at bytes 4–7, which closes the 8-byte block.
  /// </summary>
  [FieldOffset(4)] internal int m_hMenu;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CMetaFileDC
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct COleControlSite
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct COleDataObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct COleDispatchDriver
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct COleVariant
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CPen
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CPlex
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CPoint
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CPrintInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct CProgressCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CPropertySheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CPtrArray
{
}
/// <summary>
/// The list header is 8 bytes, and each node is a separate 12-byte block reached by following
/// links, not by stepping a pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CPtrList
{
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    /// <summary>
    /// The link sits at offset 0 of the 12-byte node, so a walk reads node-&gt;pNext to reach the
    /// next node. Bytes 4–11 of each node carry content that has no name here.
    /// </summary>
    [FieldOffset(0)] internal CPtrList.CNode* pNext;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CRecentFileList
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CRect
{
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
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CSCBButton
{
}
/// <summary>
/// 784 bytes; a by-value copy of this block inside another struct takes all of them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 784)]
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
/// <summary>
/// The 36-byte block ends with its handle: m_hWnd fills bytes 32–35, so nothing follows it.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
internal unsafe struct CStatusBarCtrl
{
  /// <summary>
  /// Same offset and width as WindowBase.m_hWnd, so a CStatusBarCtrl* and a WindowBase* pointing at
  /// the same memory read the same handle.
  /// </summary>
  [FieldOffset(32)] internal int m_hWnd;
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CStringArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CStringList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CTabCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CTimeSpan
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
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CVariantBoolPair
{
}
/// <summary>
/// Declared public rather than internal, so this type can appear in signatures that are visible
/// outside the assembly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public unsafe struct CView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CWaitCursor
{
}
/// <summary>
/// 176 bytes; the CCESApp block above is 100 bytes longer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 176)]
internal unsafe struct CWinApp
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CWinFormsView
{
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
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CdbConnections
{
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
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CdbWorkspaces
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CheckedSeriesAllocator
{
}
/// <summary>
/// A 12-byte base beside a 16-byte vector block: the vector is 4 bytes larger than this base.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct CheckedSeriesAllocatorBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CheckedSeriesConstIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CheckedSeriesIterator
{
}
/// <summary>
/// sizeof is 16, so a pointer to this type advances in 16-byte steps.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CheckedSeriesVector
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ChildWindowSlot
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ClientDcBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ClipboardFormatArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ClipboardFormatList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ClsidList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct ColourEnvelopeBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ColumnWidthState
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct CombinedRecordList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ComboPositionList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CompareHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CompareOptionsHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CompareViewHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ConstElementIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ConstForwardIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ConstraintList
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ConstraintList2
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ConstraintList3
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ControlBlock
{
}
/// <summary>
/// 52 bytes, a length that is a multiple of 4 but not of 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 52)]
internal unsafe struct ControlTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct CountedList
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CounterPair
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct CtrlPositionList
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
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct DBInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DatabaseChildHost
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DatabaseMementoHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct DbInfoList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DelegateHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DelegateHandle2
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct DelegateMapEntry
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DelegateMapHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct DelegateMapHost
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct DelegateMapSlot2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DelegateProxyHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct DeviceContext
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DeviceContextBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct DialogResourceHelper
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DiscreteValueData
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct DiscreteValueList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DiscreteValueList2
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct DisplayLineTool
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DragLabelBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DragLabelMatchBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct DragPickSlot
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct Element
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ElementArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ElementIterator2
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ElementList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ElementList2
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct ElementList3
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct EntryList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct EntryPointer
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct FactoryHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct FixedValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct FixedVariableHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct FormIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ForwardIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct FreeListRef
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct FreeVariableHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct FunctionTypeHandle
{
}
/// <summary>
/// The 84-byte results block is 20 bytes shorter than GResultsImpl (104), which is declared later.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal unsafe struct GAllResultsImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 264)]
internal unsafe struct GAttributeInfoParameterPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GAttributeInfoSheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 108)]
internal unsafe struct GAttributeNameTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 396)]
internal unsafe struct GAttributeNotesDialog
{
}
/// <summary>
/// 1204 bytes; GAxisPropertyCtrl, declared next, is 840.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1204)]
internal unsafe struct GAxisParametersDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 840)]
internal unsafe struct GAxisPropertyCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBarBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBarBoxSelection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBarGraphStage
{
}
[StructLayout(LayoutKind.Sequential, Size = 284)]
internal unsafe struct GBarStageView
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
internal unsafe struct GBitmap
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBoxSelection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBrowseFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 560)]
internal unsafe struct GBrowseView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBubbleBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GBubbleGraphStage
{
}
[StructLayout(LayoutKind.Sequential, Size = 284)]
internal unsafe struct GBubbleStageView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GButtonTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 292)]
internal unsafe struct GCESExportUnitSystemDlg
{
}
/// <summary>
/// 2912 bytes, second only to CMainFrame's 2956 in this file.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2912)]
internal unsafe struct GCESExpressionBuilder
{
}
[StructLayout(LayoutKind.Sequential, Size = 1144)]
internal unsafe struct GCESFunctionalGraphFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCESGridGraphView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCESSettings
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GChart
{
}
[StructLayout(LayoutKind.Sequential, Size = 208)]
internal unsafe struct GChooseReferenceRecord
{
}
[StructLayout(LayoutKind.Sequential, Size = 124)]
internal unsafe struct GClientFrame
{
}
/// <summary>
/// The outer clipboard block is 4 bytes, while its nested format types range from 4 to 16 bytes.
/// </summary>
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
  /// <summary>
  /// The picture and RTF format blocks share a 16-byte size, so pointers to either step 16 bytes.
  /// </summary>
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
/// <summary>
/// The combo block is 36 bytes, and each nested colour item is 12; three items would fill exactly
/// the 36 bytes of one combo.
/// </summary>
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
internal unsafe struct GComboBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GComboTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 500)]
internal unsafe struct GCompareFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GCompareItemFactory
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GComparePropertyFilter
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GComparePropertyNameFactory
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCompareTableSettings
{
}
[StructLayout(LayoutKind.Sequential, Size = 200)]
internal unsafe struct GCompareView
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GConstraint
{
}
[StructLayout(LayoutKind.Sequential, Size = 208)]
internal unsafe partial struct GConstraintFinderDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct GConstraintManager
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCountData
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCountGraphStage
{
}
[StructLayout(LayoutKind.Sequential, Size = 284)]
internal unsafe struct GCountStageView
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GCtrlCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 236)]
internal unsafe struct GCtrlScrollView
{
}
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal unsafe struct GDBGridGraph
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
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GDBRange
{
}
[StructLayout(LayoutKind.Sequential, Size = 200)]
internal unsafe struct GDatabase
{
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe partial struct GDatabaseDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 176)]
internal unsafe struct GDatabaseException
{
}
/// <summary>
/// At 1784 bytes this is the largest block in the file that is not a window, frame or dialog class.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1784)]
internal unsafe struct GDataset
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDatasets
{
}
[StructLayout(LayoutKind.Sequential, Size = 240)]
internal unsafe struct GDatasheetToolbar
{
}
[StructLayout(LayoutKind.Sequential, Size = 264)]
internal unsafe struct GDefaultParameterValues
{
}
[StructLayout(LayoutKind.Sequential, Size = 200)]
internal unsafe struct GDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDiscreteProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDiscretes
{
}
[StructLayout(LayoutKind.Sequential, Size = 108)]
internal unsafe struct GDragBarBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe partial struct GDragBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 108)]
internal unsafe struct GDragBubbleBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDragLabelSelection
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe partial struct GDragLine
{
}
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal unsafe struct GDragPick
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDragZoom
{
}
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal unsafe struct GEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEditTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEnvelopeData
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GExpression
{
  /// <summary>
  /// With no members, values of this nested enum exist only as casts from int.
  /// </summary>
  internal enum Type
  {
  }
}
/// <summary>
/// The page is 716 bytes, and its nested sort entry is 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 716)]
internal unsafe struct GExpressionAttributesPage
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct SortListStruct
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 208)]
internal unsafe struct GExpressionBuilder
{
}
[StructLayout(LayoutKind.Sequential, Size = 712)]
internal unsafe struct GExpressionConstantsPage
{
  /// <summary>
  /// An 8-byte nested entry; an array of these steps in 8-byte strides.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ArseListStruct
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GExpressionReplace
{
}
[StructLayout(LayoutKind.Sequential, Size = 872)]
internal unsafe struct GExpressionTreePage
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GFileManager
{
}
[StructLayout(LayoutKind.Sequential, Size = 232)]
internal unsafe struct GFindSimilarDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFindSimilarListData
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFormContext
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GFormHeading
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFormHeadings
{
}
[StructLayout(LayoutKind.Sequential, Size = 260)]
internal unsafe struct GFormView
{
}
[StructLayout(LayoutKind.Sequential, Size = 288)]
internal unsafe struct GFrameBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GFrameButton
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFrameWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GFunctionObjective
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionalGraphEvaluator
{
}
/// <summary>
/// 1148 bytes, 4 more than GCESFunctionalGraphFrame's 1144.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1148)]
internal unsafe struct GFunctionalGraphFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionalProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGraphAxesPage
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
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGraphParameterValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGraphStage
{
}
[StructLayout(LayoutKind.Sequential, Size = 108)]
internal unsafe struct GGraphStageResultImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 428)]
internal unsafe struct GGraphStageView
{
}
[StructLayout(LayoutKind.Sequential, Size = 260)]
internal unsafe struct GGraphStageWizard
{
}
[StructLayout(LayoutKind.Sequential, Size = 156)]
internal unsafe struct GGraphView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGraphViewFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridConstraint
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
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
internal unsafe struct GGridDataImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GGridDataParameterColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridDataView
{
}
/// <summary>
/// The view is 804 bytes, while its nested series type is a 4-byte block.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 804)]
internal unsafe struct GGridGraphView
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CheckedSeries
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridLegendView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridParent
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGuideLineDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GHeaderBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal unsafe struct GHeaderCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GHeaderFooter
{
}
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal unsafe struct GHeadingTextTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GHtmlCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GHyperlinkProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GImage
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GImageBytes
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe partial struct GIndexFinder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GInfoSource
{
}
/// <summary>
/// 788 bytes, which fits 4 short of the 792 that an 8-byte multiple would need.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 788)]
internal unsafe struct GLabelProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 184)]
internal unsafe struct GLabelPropertiesSample
{
}
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal unsafe struct GLegendButton
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLegendCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 516)]
internal unsafe struct GLegendFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 216)]
internal unsafe struct GLegendListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GLegendListImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GLegendParameterColumn
{
}
/// <summary>
/// The grid is 800 bytes, and its nested name button is 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 800)]
internal unsafe struct GLegendParameterGrid
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GParameterGridNameButton
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLegendSeriesColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 160)]
internal unsafe partial struct GLifeCycleWpfView
{
}
[StructLayout(LayoutKind.Sequential, Size = 296)]
internal unsafe struct GLifecycleFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 216)]
internal unsafe struct GLifecycleHeaderBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe struct GLimitBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLimitFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLimitStage
{
}
[StructLayout(LayoutKind.Sequential, Size = 108)]
internal unsafe struct GLimitStageResultImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 196)]
internal unsafe struct GLimitStageTab
{
}
[StructLayout(LayoutKind.Sequential, Size = 472)]
internal unsafe struct GLimitStageView
{
}
[StructLayout(LayoutKind.Sequential, Size = 256)]
internal unsafe struct GLimitStageWizard
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GLimitViewEditableDateElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct GLimitViewEditableDiscreteElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GLimitViewEditableElement
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GLimitButtonTgt
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GLimitViewEditableHeadingElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLimitViewEditableNumericElement
{
  [StructLayout(LayoutKind.Sequential, Size = 128)]
  internal unsafe struct GLimitGuidanceButtonTgt
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLimitViewMinMaxHeadingElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLimitViewTextElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLimitWndCtrlTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 124)]
internal unsafe struct GLimitWndCtrlTgtListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal unsafe struct GLimitWndListCtrlCtrlTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLine
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GLineSelection
{
}
[StructLayout(LayoutKind.Sequential, Size = 280)]
internal unsafe struct GLineSelectionDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe struct GLineSelectionPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 868)]
internal unsafe struct GLinkFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkGroup
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkStage
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GLinkStageBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 124)]
internal unsafe struct GLinkStageButtonTgt
{
}
/// <summary>
/// At 1596 bytes, this dialog block is the largest dialog class here apart from the 2912-byte
/// GCESExpressionBuilder.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1596)]
internal unsafe struct GLinkStageExpressionDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkStageFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 108)]
internal unsafe struct GLinkStageResultImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 836)]
internal unsafe struct GLinkStageView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkViewItem
{
}
/// <summary>
/// The named fields fill the block exactly. The handle sits at 32, an embedded 64-byte header
/// control takes bytes 64–127, three ints take 128–139, and eight one-byte flags take 140–147,
/// which ends at the declared 148 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 148)]
internal unsafe struct GListCtrl
{
  /// <summary>
  /// Same offset as WindowBase.m_hWnd and CHeaderCtrl.m_hWnd, so casting a GListCtrl* to either
  /// type still reads this handle.
  /// </summary>
  [FieldOffset(32)] internal int m_hWnd;
  /// <summary>
  /// The header control is held by value, not by pointer, so its own m_hWnd lies 64 + 32 = 96 bytes
  /// from the start of GListCtrl.
  /// </summary>
  [FieldOffset(64)] internal CHeaderCtrl m_Header;
  /// <summary>
  /// The first int after the embedded header, at bytes 128–131, just past that header's last byte
  /// at 127.
  /// </summary>
  [FieldOffset(128)] internal int m_nSortColumn;
  /// <summary>
  /// An int at bytes 132–135.
  /// </summary>
  [FieldOffset(132)] internal int m_nSortBufferLength;
  /// <summary>
  /// An int at bytes 136–139; the flag bytes start immediately after it.
  /// </summary>
  [FieldOffset(136)] internal int m_nEditColumn;
  /// <summary>
  /// The first of eight flags, each one byte wide in this explicit layout. Native byte 0 reads as
  /// false.
  /// </summary>
  [FieldOffset(140)] internal bool m_bAutoSize;
  [FieldOffset(141)] internal bool m_bBlankAsBox;
  [FieldOffset(142)] internal bool m_bFix;
  [FieldOffset(143)] internal bool m_bFocusGained;
  /// <summary>
  /// The flag at 144 begins the second group of four. Like the others it spans exactly one byte, so
  /// it never overlaps its neighbours.
  /// </summary>
  [FieldOffset(144)] internal bool m_bFocusLost;
  [FieldOffset(145)] internal bool m_bHighlight;
  [FieldOffset(146)] internal bool m_bSelectionGained;
  /// <summary>
  /// The last flag occupies byte 147, the final byte of the 148-byte block.
  /// </summary>
  [FieldOffset(147)] internal bool m_bSelectionLost;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLog
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GMDIChildWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe struct GMDITabBar
{
}
/// <summary>
/// The outer tab control block is 4 bytes; each nested tab item is 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GMDITabCtrl
{
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct TABITEM
  {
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
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNamedParameterValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNearCombo
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GNearList
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct NEARDATA
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNearnessDataProvider
{
}
[StructLayout(LayoutKind.Sequential, Size = 272)]
internal unsafe struct GOptionSheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GOptionsAttributesPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GOptionsGraphPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 908)]
internal unsafe struct GOptionsLabelsPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 172)]
internal unsafe struct GOptionsLanguagePage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GOptionsNumbersPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 176)]
internal unsafe struct GOptionsSelectionPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GOptionsUnitsPage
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
internal unsafe struct GParameterValues
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPerformanceIndexListColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPickSelection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPicture
{
}
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal unsafe struct GPictureStatic
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GPointD
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPopupMenu
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPrintLayout
{
}
/// <summary>
/// The 8-byte block names only its upper four bytes; bytes 0–3 have no name.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal unsafe struct GProject
{
  /// <summary>
  /// The key is a 4-byte int read at offset 4, i.e. *(int*)((byte*)p + 4).
  /// </summary>
  [FieldOffset(4)] internal int projectKey;
}
/// <summary>
/// Public, like CView, so it may appear in public signatures.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public unsafe struct GProjectDatabase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GProjectSettingSheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal unsafe struct GProjectTabListBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 356)]
internal unsafe struct GProjectToolbar
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GPropFunctionalProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPropHeadingProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPropHyperlinkProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GPropLinkProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPropRecordPathProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPropViewElement
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GPropViewFonts
{
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct GPropViewStaticText
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPropertyForm
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPropertyGridGraphView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPropertyMathsGraphView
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
[StructLayout(LayoutKind.Sequential, Size = 616)]
internal unsafe struct GPropertyView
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
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct GRecordInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct GRecordListSettings
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordPFStageListColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GRecordTargetListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordTargetTreeCtrl
{
}
/// <summary>
/// Public as well, which lets it appear outside the assembly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public unsafe struct GRecordTree
{
}
/// <summary>
/// The tree control block is 204 bytes; its nested DisplayMode enum has no members.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal unsafe struct GRecordTreeCtrl
{
  internal enum DisplayMode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordTreeCursor
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRecordView
{
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct GRectD
{
}
[StructLayout(LayoutKind.Sequential, Size = 104)]
internal unsafe struct GResultsImpl
{
}
[StructLayout(LayoutKind.Sequential, Size = 748)]
internal unsafe struct GResultsView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRichEditCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal unsafe struct GRichTextFile
{
}
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal unsafe struct GRichTextTgt
{
}
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal unsafe struct GRolloutButton
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GRolloutConstraint
{
}
[StructLayout(LayoutKind.Sequential, Size = 148)]
internal unsafe struct GRolloutContainer
{
}
[StructLayout(LayoutKind.Sequential, Size = 292)]
internal unsafe struct GRolloutCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GScrollWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSearchFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSelectFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSelection
{
}
[StructLayout(LayoutKind.Sequential, Size = 208)]
internal unsafe partial struct GSelectionProjectHeaderBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSelectionReportFrame
{
}
[StructLayout(LayoutKind.Sequential, Size = 132)]
internal unsafe partial struct GSelectionReportView
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GSelectionResultsListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesAttributeInfoParameterPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GSeriesConstraint
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GSeriesDataConstraintColumn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesDataHighColumn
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
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GSeriesGraph
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesLegendView
{
}
[StructLayout(LayoutKind.Sequential, Size = 844)]
internal unsafe struct GSeriesParameterGrid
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
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSettingsView
{
}
[StructLayout(LayoutKind.Sequential, Size = 436)]
internal unsafe struct GSettingsViewEduPack
{
}
[StructLayout(LayoutKind.Sequential, Size = 712)]
internal unsafe struct GSettingsViewSelector
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSplashWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStage
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStageContext
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStageData
{
}
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal unsafe struct GStageDragLabel
{
}
[StructLayout(LayoutKind.Sequential, Size = 132)]
internal unsafe struct GStageDragLabelEdit
{
}
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal unsafe struct GStageDragLabelList
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStageLabel
{
}
[StructLayout(LayoutKind.Sequential, Size = 216)]
internal unsafe struct GStageTab
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GStageTarget
{
}
/// <summary>
/// 1520 bytes, 76 fewer than GLinkStageExpressionDlg's 1596.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1520)]
internal unsafe struct GStageWizardAxis
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStaticGroupHeader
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
[StructLayout(LayoutKind.Sequential, Size = 224)]
internal unsafe struct GStatusBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GStatusBarUpdate
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GStatusUpdate
{
}
[StructLayout(LayoutKind.Sequential, Size = 188)]
internal unsafe struct GSummaryTab
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSupportingInformation
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTableLink
{
}
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal unsafe struct GTableProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTableTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTemplateCombo
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GTimer
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GToolBar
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
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GToolTipCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GToolTipCtrlX
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTreeCombinedPropertyRecord
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTreeNodeIcon
{
}
/// <summary>
/// 128 bytes, the same size as GHeadingTextTgt, GPictureStatic and GRolloutButton.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal unsafe struct GTwoPointLine
{
}
[StructLayout(LayoutKind.Sequential, Size = 268)]
internal unsafe struct GUnexpectedErrorDlg
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GUnit
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUnits
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUpdateDialog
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
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GView
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GViewDialogBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 1116)]
internal unsafe struct GViewFrame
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
[StructLayout(LayoutKind.Sequential, Size = 180)]
internal unsafe struct GVirtRecordListCtrl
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
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GWindowPlacement
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandleBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandleBox2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandleCell
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandlePointer
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandleRef
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandleRef2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandleSlot
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandleSlot2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GcHandleSlot3
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GdiPen
{
}
/// <summary>
/// The set's header is 24 bytes, and its nested node is 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GraphParamSet
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GraphStageAxisCreateParams
{
}
[StructLayout(LayoutKind.Sequential, Size = 252)]
internal unsafe struct GraphStageCreateParams
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GridControlBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct GridElementList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GroupBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GroupCollection
{
}
/// <summary>
/// The Win32 handle types from here through HWND__ are each 4 bytes, so a pointer to any of them
/// steps 4 bytes.
/// </summary>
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
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HWND__
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct HandleArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HandleSlot
{
}
/// <summary>
/// The map header is only 4 bytes, while its entry types are 16 and 8, so an entry is larger than
/// the header that refers to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HashMap
{
  /// <summary>
  /// The 16-byte entry names only its key. Bytes 0–7 and 12–15 have no name.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  internal unsafe struct CAssoc
  {
    /// <summary>
    /// The int key is read at offset 8, bytes 8–11, in the middle of the entry.
    /// </summary>
    [FieldOffset(8)] internal int Key;
  }
  /// <summary>
  /// This 8-byte pair carries its key first.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct CPair
  {
    /// <summary>
    /// Key at offset 0, so a CPair* and an int* to the same address read the same value. Bytes 4–7
    /// follow without a name.
    /// </summary>
    [FieldOffset(0)] internal int Key;
  }
}
/// <summary>
/// The header is 24 bytes and its node 12, so nodes can be counted directly in header-sized units:
/// two nodes per header.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct HeaderInfo
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct HwndSourceHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IBoxSelection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IDBRecord
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IDispatch
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IGCESSettings
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct INearnessScores
{
}
/// <summary>
/// The interface block is 4 bytes, and its nested TablePropertyType enum has no named values.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ITableProperty
{
  internal enum TablePropertyType
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IUnknown
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IWebBrowser2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IndexFinderControlHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IndexSearcherHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IndexSettingsHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IndexWriterHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct InsertCursor
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IteratorBase2
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct KeyedStore
{
}
/// <summary>
/// A 16-byte block, stepped in 16-byte strides.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct LEGENDLISTDATA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LabelConstIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LabelIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct LabelTool
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct LabelVector
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct LegendListArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LegendParams
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LimitingConstraintHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LineFormatHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LineSelectionTool
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LineSettingsHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct LinkGroupList
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct LinkItem
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct LinkItemList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct ListControl
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ListHead
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ManagedListHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct MessageMap
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct MiniDumper
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NAppClosing
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NAttributeViewSettingsChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NBrowseFilterFormChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NCompareTableRecordsChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NDatabaseChanging
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NDatabaseOpened
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct NDisplayCompareTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NFavouriteRecords
{
}
/// <summary>
/// At 68 bytes this is the largest of the notification blocks that begin with N; the rest are 4 to
/// 20 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 68)]
internal unsafe struct NFilterChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NFilterExpanded
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct NFunctionalGraphDisplayed
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NGetBrowseDataset
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NGetBrowseFilter
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NLegendChecked
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NLinkGroup
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NLinksDisplayed
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NNearnessSettingsChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NNumberSettingsChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NParameterValuesChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NProjectClosed
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NProjectOpened
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NReadyForPositioning
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NRecordChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NRecordColourChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct NRecordDisplayed
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NReferenceMaterial
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NRemoveLabelSelection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NRemoveSearchHighlight
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct NResultsChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NSaveWindowPosition
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NSelectionReportDisplayed
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NSelectionSettingsChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct NSeriesGraphChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NShowRangeAsPointOptionChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NShowRangeAsPointOptionChanged2
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct NStageAdded
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct NStageChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NStageDeleted
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NStageDeleting
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct NStageDisplayed
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NSystemSettingChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NUnitCurrencyChanged
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NUnitCurrencyChanging
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NVirtualRecords
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NamedValueList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NearnessDataPointerBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NearnessPropertiesHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NearnessScoresPointerBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct NoToolSelected
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NodeAllocator2
{
}
/// <summary>
/// Explicit layout names the count and the free-list head, at the same offsets NodePool uses (12
/// and 16). Code written against one of the two types therefore reads the same bytes in the other.
/// Bytes 0–11 and 20–27 have no name.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct NodeCache
{
  /// <summary>
  /// A 4-byte int count at bytes 12–15.
  /// </summary>
  [FieldOffset(12)] internal int Count;
  /// <summary>
  /// The head of a chain of free 12-byte nodes. Each node links to the next through CNode.Next at
  /// offset 0.
  /// </summary>
  [FieldOffset(16)] internal NodeCache.CNode* NodeFree;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    /// <summary>
    /// The link is the first field of the 12-byte node, so the free chain is followed by reading
    /// offset 0 of each node in turn.
    /// </summary>
    [FieldOffset(0)] internal NodeCache.CNode* Next;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NodeLink
{
}
/// <summary>
/// The header is 24 bytes and its _Node is 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct NodeList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct _Node
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct NodeList2
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct NodeList3
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// Only the head pointer is named, at offset 4. Bytes 0–3 and 8–27 of the 28-byte block carry no
/// names.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct NodeList4
{
  /// <summary>
  /// The head pointer occupies bytes 4–7, which assumes a 4-byte pointer. A walk starts here and
  /// follows each node's Next field.
  /// </summary>
  [FieldOffset(4)] internal NodeList4.CNode* Head;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    /// <summary>
    /// The link to the following node, at offset 0 of each 12-byte node.
    /// </summary>
    [FieldOffset(0)] internal NodeList4.CNode* Next;
    /// <summary>
    /// The record pointer is at offset 8, which leaves bytes 4–7 of the node unnamed between Next
    /// and Data.
    /// </summary>
    [FieldOffset(8)] internal GRecordInfo* Data;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct NodeListHead
{
}
/// <summary>
/// The pool names five consecutive 4-byte fields, from 4 to 23. Offset 0 and bytes 24–27 carry no
/// names. All of these offsets assume pointers are 4 bytes wide; with wider pointers, neighbouring
/// fields would overlap.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct NodePool
{
  /// <summary>
  /// The first node of the chain in use, at bytes 4–7.
  /// </summary>
  [FieldOffset(4)] internal NodePool.CNode* NodeHead;
  /// <summary>
  /// The last node of that chain, at bytes 8–11, directly after the head.
  /// </summary>
  [FieldOffset(8)] internal NodePool.CNode* NodeTail;
  /// <summary>
  /// The count, at bytes 12–15; NodeCache.Count uses the same offset.
  /// </summary>
  [FieldOffset(12)] internal int Count;
  /// <summary>
  /// The first free node, at bytes 16–19; NodeCache.NodeFree uses the same offset.
  /// </summary>
  [FieldOffset(16)] internal NodePool.CNode* NodeFree;
  /// <summary>
  /// A pointer to 8-byte CPlex blocks, at bytes 20–23.
  /// </summary>
  [FieldOffset(20)] internal CPlex* Blocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    /// <summary>
    /// Nodes, used or free, link through offset 0 of the 12-byte node.
    /// </summary>
    [FieldOffset(0)] internal NodePool.CNode* Next;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ObjectHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ObjectList
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ObjectPointerBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct OptimizeHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct OwnedFlag
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PDLL
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PROPERTYORIGIN
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ParameterAllocator
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ParameterAllocatorBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ParameterConstIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ParameterIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct ParameterVector
{
}
/// <summary>
/// A 16-byte header and a 12-byte node, unlike the 24/12 pairing common above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct ParamsPositionList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct PickPair
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct PickTool
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct PickToolSlot
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PointBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct PointerArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PointerListHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PointerListIterator
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PopupMenuDeleter
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct PopupMenuFilterer
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PopupMenuHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct PopupMenuPtr
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct PositionList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct PrintingSurface
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ProductViewHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ProjectHeaderHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ProjectMementoHandle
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
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ProxyHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct RangeList
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct RecordArray
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct RecordCountBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct RecordInfoHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct RecordList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct RecordListBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct RecordTreeList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct ReferenceCountBlock
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct RestoreColourBinding
{
}
/// <summary>
/// The nodes here are 16 bytes, not 12, so each node step covers 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct RolloutConstraintList
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct RowServiceHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct STAGELABELFORMAT
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SearchViewHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SearchViewModelHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SelectedLabelsBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SelectionReportButtonsHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct SeriesConstraintList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct SeriesValueList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SharedDragLabel
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SharedHandleBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SharedHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SharedLabelPtr2
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SharedLabelPtrBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SharedPair
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct SizedCollection
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SortEntryReference
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SortListHeader
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StageAxisDefinition
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct StageColumnList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StageHeaderHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct StageLabelList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StageMementoRoot
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StageSelectionProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct StageTool
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StartupTableHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct StateFlagHolder
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StringHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct StyledSelectionHandle
{
}
/// <summary>
/// 120 bytes, the same size as CDialog, GEdit and GHeaderCtrl.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal unsafe struct SubCefBrowser
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SummaryViewModelHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct SummaryWindowHandle
{
}
/// <summary>
/// A 32-byte Win32 toolbar info block; sizeof gives 32.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct TBBUTTONINFOA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TFontObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct THEMESIZE
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TREEINFO
{
}
/// <summary>
/// The header is 24 bytes but the node only 4, so four nodes fit in 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct TableLinkList
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct TargetList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TemplateItem
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TextBuffer
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TipFormatBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TreeBase
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct _Node
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct TreeBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct TreeColourBinding
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ViewElementList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ViewModelHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct VirtualListImplementation
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct WeakPair
{
}
/// <summary>
/// The 36-byte block names only the handle in its last four bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
internal unsafe struct WindowBase
{
  /// <summary>
  /// Bytes 32–35 hold the handle as an int; CStatusBarCtrl and GListCtrl use the same offset.
  /// </summary>
  [FieldOffset(32)] internal int m_hWnd;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct WindowHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal unsafe struct WndControlTarget
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ZoomInTool
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct _AFX_CONTROLPOS
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _DAODBEngine
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _GHDITEM
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct _GUID
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct _HD_HITTESTINFO
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct _HD_ITEMA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _IMAGELIST
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _INTLIST
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct _MARGINS
{
}
/// <summary>
/// 24 bytes, so a by-value copy inside another struct takes the full native length.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct _RTL_CRITICAL_SECTION
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _Ref_count_base
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct _TBBUTTON
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _TREEITEM
{
}
/// <summary>
/// The position block is 20 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct __POSITION
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _bstr_t
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct Data_t
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct _com_error
{
}
/// <summary>
/// 156 bytes, the same size as tagENUMLOGFONTA.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 156)]
internal unsafe struct _devicemodeA
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct _formatrange
{
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct _iobuf
{
}
/// <summary>
/// 16 bytes, the same size as tagVARIANT, COleVariant and ATL.CComVariant, so pointers to any of
/// these step alike.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct _variant_t
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct aed
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct aee
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct age
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct agg
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct axe
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct axn
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct be
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct bfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct bfv
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct bgo
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct bst
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct bsu
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct bsw
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct go
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct gp
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ji
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct mj
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct ml
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct po
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct pvParameterValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct sg
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct so
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ss
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct tagBITMAP
{
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct tagCOMPAREITEMSTRUCT
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct tagCREATESTRUCTA
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct tagDELETEITEMSTRUCT
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct tagDRAWITEMSTRUCT
{
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct tagDRAWTEXTPARAMS
{
}
/// <summary>
/// 156 bytes, which is 96 more than the 60-byte tagLOGFONTA declared next.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 156)]
internal unsafe struct tagENUMLOGFONTA
{
}
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal unsafe struct tagLOGFONTA
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct tagLOGPEN
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct tagLVCOLUMNA
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct tagLVHITTESTINFO
{
}
[StructLayout(LayoutKind.Sequential, Size = 52)]
internal unsafe struct tagLVITEMA
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct tagMEASUREITEMSTRUCT
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct tagMINMAXINFO
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct tagMSG
{
}
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal unsafe struct tagNEWTEXTMETRICA
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct tagNMHDR
{
}
/// <summary>
/// Explicit layout names five 4-byte fields, covering bytes 12–31. Bytes 0–11 and 32–43 of the
/// 44-byte block have no name.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
internal unsafe struct tagNMLISTVIEW
{
  /// <summary>
  /// The item index, at bytes 12–15.
  /// </summary>
  [FieldOffset(12)] internal int iItem;
  /// <summary>
  /// The sub-item index, at bytes 16–19, directly after iItem.
  /// </summary>
  [FieldOffset(16)] internal int iSubItem;
  /// <summary>
  /// New state bits as an unsigned int. XOR with uOldState shows which bits flipped: new 2 with old
  /// 0 gives 2, one bit switched on.
  /// </summary>
  [FieldOffset(20)] internal uint uNewState;
  /// <summary>
  /// The old state bits, at bytes 24–27.
  /// </summary>
  [FieldOffset(24)] internal uint uOldState;
  /// <summary>
  /// The changed mask, at bytes 28–31, the last named field.
  /// </summary>
  [FieldOffset(28)] internal uint uChanged;
}
[StructLayout(LayoutKind.Sequential, Size = 96)]
internal unsafe struct tagNMLVCUSTOMDRAW
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct tagPOINT
{
}
/// <summary>
/// The four ints fill the whole 16 bytes, in order. Width is right − left and height is bottom −
/// top; left 10 and right 110 give a width of 100.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal unsafe struct tagRECT
{
  /// <summary>
  /// The left edge, at bytes 0–3.
  /// </summary>
  [FieldOffset(0)] internal int left;
  /// <summary>
  /// The top edge, at bytes 4–7.
  /// </summary>
  [FieldOffset(4)] internal int top;
  /// <summary>
  /// The right edge, at bytes 8–11; subtract left from it to get the width.
  /// </summary>
  [FieldOffset(8)] internal int right;
  /// <summary>
  /// The bottom edge, at bytes 12–15; subtract top from it to get the height.
  /// </summary>
  [FieldOffset(12)] internal int bottom;
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct tagSAFEARRAY
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct tagSIZE
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct tagTCHITTESTINFO
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct tagTCITEMA
{
}
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal unsafe struct tagTEXTMETRICA
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct tagTOOLINFOA
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct tagTVHITTESTINFO
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct tagTVINSERTSTRUCTA
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct tagTVITEMA
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct tagVARIANT
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct tagWINDOWPLACEMENT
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
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct xy
{
}

namespace ATL
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct BrowserPointer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CAtlReleaseManagedClassFactories
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CComBSTR
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CComCriticalSection
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct CComVariant
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CFileTimeSpan
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CHandle
  {
  }
  /// <summary>
  /// The block is 12 bytes, and its nested enum carries implicit values.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct COleDateTime
  {
    internal enum DateTimeStatus
    {
      valid,
      invalid,
      /// <summary>
      /// The @ prefix lets the C# keyword null serve as a member name; its value is 2.
      /// </summary>
      @null,
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CRegKey
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct CTime
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ChangeInfo
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CharBuffer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ConvertibleString
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct IAtlStringMgr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ia
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ib
  {
  }
}

namespace ATL._ATL_SAFE_ALLOCA_IMPL
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SafeAllocaBuffer
  {
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe struct CAtlSafeAllocBufferNode
    {
    }
  }
}

namespace Gdiplus
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct Bitmap
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct Brush
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct Color
  {
  }
  internal enum ColorAdjustType
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ColorMatrix
  {
  }
  internal enum ColorMatrixFlags
  {
  }
  internal enum CompositingMode
  {
  }
  /// <summary>
  /// Implicit values: FillModeAlternate is 0 and FillModeWinding is 1.
  /// </summary>
  internal enum FillMode
  {
    FillModeAlternate,
    FillModeWinding,
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct Font
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FontCollection
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FontFamily
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpBrush
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpFont
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpFontCollection
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpFontFamily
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
  internal unsafe struct GpImageAttributes
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct GpPath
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
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct GraphicsPath
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct Image
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ImageAttributes
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct Point
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct PointF
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct Rect
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct RectF
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct Size
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SizeF
  {
  }
  /// <summary>
  /// Only Ok is named, with value 0. Any nonzero status arrives as a cast with no name, so testing
  /// against Ok separates success from everything else.
  /// </summary>
  internal enum Status
  {
    /// <summary>
    /// Ok takes value 0 because it is the first and only member.
    /// </summary>
    Ok,
  }
  internal enum StringAlignment
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct StringFormat
  {
  }
  internal enum TextRenderingHint
  {
  }
}

namespace Microsoft.VisualC.MFC
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CWinFormsControlSite
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct WinFormsControlHost
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aud
  {
  }
}

namespace Native
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct NativeFlagAsm
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct NativeFlagAsn
  {
  }
}

namespace Results
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct RankComboFacade
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct RankComboHelper
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct RankComboInterface
  {
  }
}

namespace Support
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct IteratorWrapper
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct MapNode
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct MapTree
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ViewWrapper
  {
  }
}

namespace Synthesizer.aa
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct RecordTreeWrapper
  {
  }
}

namespace d
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct acw
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct bp
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct bs
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct bu
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct bx
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ch
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct cq
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct de
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ol
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct vg
  {
  }
}

namespace k
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aen
  {
  }
}

namespace msclr.delegate_map.@internal
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct DelegateMap
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct DelegateMapSlot
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ProjectHeaderDelegateMap
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ProxyHandleHolder
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ReportProxyHandleHolder
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SearchViewDelegateMap
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct lt
  {
  }
}

namespace msclr.interop.details
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct HandleBuffer
  {
  }
}

namespace nowide.conv
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct conversion_error
  {
  }
}

namespace std
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct Allocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct Allocator3
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct Allocator4
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct AllocatorBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct AllocatorHandle
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct AllocatorHolder
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct BaseReference
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct BitIteratorBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct BitReference
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct BitVector
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct BlockAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CharConverter
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ColumnAutoPtr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ColumnAutoPtrAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ColumnAutoPtrRef
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct ColumnAutoPtrVector
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ConstTreeIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct ContainerBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct DerivedReference
  {
  }
  /// <summary>
  /// The iterator is one pointer into a run of SharedPtr blocks, each 8 bytes. Ptr + 3 therefore
  /// points 24 bytes past Ptr.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal unsafe struct ElementIterator
  {
    /// <summary>
    /// A 4-byte pointer at offset 0 fills the whole block.
    /// </summary>
    [FieldOffset(0)] internal std.tr1.SharedPtr* Ptr;
  }
  /// <summary>
  /// The buffer block is 88 bytes, and its nested enum has three members.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 88)]
  internal unsafe struct FileStreamBuffer
  {
    /// <summary>
    /// Implicit values: _Newfl is 0, _Openfl is 1 and _Closefl is 2.
    /// </summary>
    internal enum _Initfl
    {
      _Newfl,
      _Openfl,
      _Closefl,
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FormCursor
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FormListContext
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FormNodeAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FormNodeIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct FormNodeList
  {
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ForwardCursor
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ForwardedArgument
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct HeadingListHandle
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct HeadingListIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct HeadingsHandle
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct HelperDeleter
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct HelperHolder
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct HelperPair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct IntAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct IntConstIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct IntIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct IntPointerPair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct IntStringPair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct IntVector
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct IntVectorValue
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct IteratorBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct IteratorBase3
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct IteratorOwner
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct IteratorTagSource
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct KeyCompareHolder
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct LabelContainer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ListDataDeleter
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ListDataPointer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ListDataPointerBase
  {
  }
  /// <summary>
  /// Public, like CView and GRecordTree, so it may appear in public signatures.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  public unsafe struct NativeTree
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct NodeAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct NodeIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct NullAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct PointerArray
  {
  }
  /// <summary>
  /// Same layout as std.ElementIterator: one pointer to 8-byte SharedPtr blocks at offset 0.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal unsafe struct PointerIterator
  {
    /// <summary>
    /// Stepping this pointer by one moves 8 bytes, the size of SharedPtr.
    /// </summary>
    [FieldOffset(0)] internal std.tr1.SharedPtr* Ptr;
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct PointerIterator2
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct PointerVector
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct RebindAllocator
  {
  }
  /// <summary>
  /// At 1 byte, this is the smallest block in the file. RecordVector embeds it at offset 12.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal unsafe struct RecordAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct RecordInfoAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct RecordInfoConstIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct RecordInfoIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct RecordInfoVector
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct RecordInfoVectorValue
  {
  }
  /// <summary>
  /// The three pointers are typed as GRecordInfo*, which is 48 bytes. Subtracting two of them gives
  /// a count of records, not of bytes: a Last that lies 144 bytes past First makes Last − First
  /// equal 3.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  internal unsafe struct RecordVector
  {
    /// <summary>
    /// The first of three 4-byte pointers, at bytes 0–3.
    /// </summary>
    [FieldOffset(0)] internal GRecordInfo* First;
    /// <summary>
    /// At bytes 4–7. Last − First gives the number of 48-byte records between the two.
    /// </summary>
    [FieldOffset(4)] internal GRecordInfo* Last;
    /// <summary>
    /// At bytes 8–11. End − Last counts records, in the same 48-byte units.
    /// </summary>
    [FieldOffset(8)] internal GRecordInfo* End;
    /// <summary>
    /// The one-byte allocator sits at byte 12. Bytes 13–15 stay unused up to the declared 16.
    /// </summary>
    [FieldOffset(12)] internal std.RecordAllocator Allocator;
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SelectionAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SelectionList
  {
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SelectionListAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SelectionListIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SelectionListNodeSlot
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SharedAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StageToolAutoPtr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StageToolAutoPtrRef
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct StdString
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct StdWString
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StreamBufferBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  internal unsafe struct StringBuffer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StringConstIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StringIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct StringLess
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TableCursor
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TableListContext
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TableNodeAllocator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TableNodeIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TableNodeList
  {
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TreeContainer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TreeIterator
  {
  }
  /// <summary>
  /// The map header is 20 bytes; its entry types repeat the HashMap pattern of key at 8 in 16 bytes
  /// and key at 0 in 8 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 20)]
  internal unsafe struct TreeMap
  {
    /// <summary>
    /// Same shape as HashMap.CAssoc: 16 bytes with the key at offset 8.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal unsafe struct CAssoc
    {
      /// <summary>
      /// An int key at bytes 8–11.
      /// </summary>
      [FieldOffset(8)] internal int Key;
    }
    /// <summary>
    /// Same shape as HashMap.CPair: 8 bytes with the key first.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe struct CPair
    {
      /// <summary>
      /// Key at offset 0; bytes 4–7 have no name.
      /// </summary>
      [FieldOffset(0)] internal int Key;
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TreeNodeTraits
  {
    /// <summary>
    /// At 76 bytes, this nested node is the largest of the node types here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 76)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct TrivialValue
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ValuePair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 32)]
  internal unsafe struct ValuePointer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct VectorBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct VectorHolder
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct VectorIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct VectorStorage
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct _Bool_struct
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
  internal unsafe struct _Iterator_base0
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
  internal unsafe struct _Scalar_ptr_iterator_tag
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aep
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aez
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct afa
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aso
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct asp
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct asq
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct ass
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct ast
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct asv
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct asw
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct asx
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct asy
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct asz
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ata
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct atc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct ate
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct atf
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct atg
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct ath
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct atj
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct atl
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct bidirectional_iterator_tag
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct codecvt_base
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct exception
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct forward_iterator_tag
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct im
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
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct ir
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct iy
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct iz
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ja
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jd
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jn
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jo
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct js
  {
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jx
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jy
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jz
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct locale
  {
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct facet
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct logic_error
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct random_access_iterator_tag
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
  internal unsafe struct yj
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct yk
  {
  }
}

namespace std.tr1
{
  /// <summary>
  /// The block is one untyped pointer at offset 0; a reader must cast Value to the pointer type it
  /// expects.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal unsafe struct AllocatedBlock
  {
    /// <summary>
    /// void* cannot be dereferenced directly, so any read goes through a cast.
    /// </summary>
    [FieldOffset(0)] internal void* Value;
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct BarSelectionPtrBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct BarSelectionRefCount
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct BarSelectionSharedPtr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct DeleterRefCount
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct DragBoxPtrBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct DragBoxRefCount
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct DragBoxSharedPtr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ElementHandle
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct ElementIterator
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct ElementPointer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct FacadeReferenceBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct FacadeReferenceCount
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct FindSimilarPointerBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct FindSimilarSharedPointer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct LabelBlock
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct MapNodeBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct MapTreeBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct MovedCounterPair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct MovedPickPair
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct NearnessDataPointerBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct NearnessScoresPointerBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct NoToolBlock
  {
  }
  /// <summary>
  /// A single pointer to a GLinkViewItem, at offset 0.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal unsafe struct OwnedItemHolder
  {
    [FieldOffset(0)] internal GLinkViewItem* Item;
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct PickSelectionPtrBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct PickSelectionRefCount
  {
  }
  /// <summary>
  /// Same layout as AllocatedBlock: one untyped pointer at offset 0.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal unsafe struct RebindBlock
  {
    [FieldOffset(0)] internal void* Value;
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SelectionPtrBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SettingsPtrBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SettingsSharedPtr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedComboReference
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedComboReferenceBase
  {
  }
  /// <summary>
  /// The 8 bytes hold an item pointer and a reference-count pointer, the same layout as SharedPtr.
  /// Casting between pointers to the two types therefore reads the same fields.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct SharedControl
  {
    /// <summary>
    /// The item pointer, at bytes 0–3.
    /// </summary>
    [FieldOffset(0)] internal GLinkViewItem* Ptr;
    /// <summary>
    /// The count-block pointer, at bytes 4–7.
    /// </summary>
    [FieldOffset(4)] internal std.tr1._Ref_count_base* Rep;
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedCore
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedHandle
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SharedHandleBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedLabelHandle
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedLabelPtr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedNoToolHandle
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedPickSelection
  {
  }
  /// <summary>
  /// The pair fills 8 bytes, object pointer first and count block second. This is the element type
  /// that std.ElementIterator and std.PointerIterator step over.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal unsafe struct SharedPtr
  {
    /// <summary>
    /// The object pointer is at offset 0, so reading an iterator's Ptr-&gt;Ptr gives the item
    /// directly.
    /// </summary>
    [FieldOffset(0)] internal GLinkViewItem* Ptr;
    /// <summary>
    /// The count-block pointer, at offset 4; with 4-byte pointers it closes the 8-byte block.
    /// </summary>
    [FieldOffset(4)] internal std.tr1._Ref_count_base* Rep;
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SharedSelectionBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedSettingsBase
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedSettingsPtr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedZoomHandle
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct SharedZoomPtr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SimilarDialogPointer
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct SimilarDialogReference
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct WeakFacadeReference
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct ZoomInBlock
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct _Ref_count_base
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct ady
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct adz
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct aec
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct aef
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct aeg
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct asu
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 20)]
  internal unsafe struct ati
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct atn
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct bad_weak_ptr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jl
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct jm
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ju
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jv
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct jw
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct lu
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct lv
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct lw
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct lx
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ly
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct lz
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ma
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct mc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct md
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct me
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct mf
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct mg
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct mh
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct mi
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct mm
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct mn
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 20)]
  internal unsafe struct mo
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 20)]
  internal unsafe struct mp
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 20)]
  internal unsafe struct mq
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 20)]
  internal unsafe struct mr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct ms
  {
  }
}

// The database home page (CreateDatabaseHomepageContent): the page's settings that 004's
// DatabaseHomepageInitializationSettingsFactory makes, as 004 declares them.
namespace Melrezo.HomepageSettings
{
  /// <summary>
  /// A 24-byte settings block; sizeof gives 24, so a by-value copy takes exactly that many bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  internal unsafe struct DatabaseHomepageInitializationSettings
  {
  }
}
