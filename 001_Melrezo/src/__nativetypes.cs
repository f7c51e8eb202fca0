/*
 * Each native type gets a fixed size and no fields. Managed code can then hold pointers to it,
 * reach into it by byte offsets, and pass it by value with the same stack footprint as C++. Only
 * the sizes carry meaning. A Size that disagreed with the native type would shift every offset
 * computed past it and misalign by-value arguments such as the CRect values given to ti. The
 * groups follow their origin: Win32 handles and records, rich-edit and COM types, MFC, this
 * program's own classes, and standard-library types.
 */
using System.Runtime.InteropServices;

// Native types of this part's C++ code, as the managed code sees them: opaque blocks of their
// native size (32-bit layout), used only through pointers and offsets.

[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HWND__ { }
/// <summary>
/// Each handle type is a single 4-byte pointer, so these sizes hold only in a 32-bit process, since
/// a handle is 8 bytes in a 64-bit one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HDC__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HMENU__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HINSTANCE__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HICON__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HRSRC__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HMONITOR__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HHOOK__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HBITMAP__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HBRUSH__ { }

/// <summary>
/// RECT holds four 32-bit coordinates (left, top, right and bottom), 4 × 4 = 16 bytes. POINT and
/// SIZE below hold two each, 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct tagRECT { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tagPOINT { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tagSIZE { }
/// <summary>
/// Twelve 4-byte fields: 12 × 4 = 48 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct tagCREATESTRUCTA { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct tagMENUINFO { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct tagMENUITEMINFOA { }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct tagTEXTMETRICA { }
[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct tagMONITORINFO { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct tagOIFI { }
/// <summary>
/// 148 bytes: five 4-byte fields (20) plus a 128-character narrow version string.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 148)] internal struct _OSVERSIONINFOA { }
/// <summary>
/// Six 4-byte fields in a 32-bit process: 24 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _RTL_CRITICAL_SECTION { }
/// <summary>
/// A GUID is 4 + 2 + 2 + 8 = 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
/// <summary>
/// Two pointers, to the exception record and the context record: 2 × 4 = 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 60)] internal struct _charformat { }
/// <summary>
/// 84 bytes: CHARFORMAT's 60 plus the fields CHARFORMAT2 appends. PARAFORMAT2 likewise extends
/// PARAFORMAT, from 156 to 188.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 84)] internal struct CHARFORMAT2A { }
/// <summary>
/// Two 32-bit character positions, start and end.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _charrange { }
[StructLayout(LayoutKind.Sequential, Size = 156)] internal struct _paraformat { }
[StructLayout(LayoutKind.Sequential, Size = 188)] internal struct PARAFORMAT2 { }
/// <summary>
/// Three 4-byte fields: the cookie, the error and the callback pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _editstream { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct _findtextexa { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _formatrange { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _punctuation { }
/// <summary>
/// An enum with no members still has int as its underlying type, so it passes as 4 bytes and any
/// value can be cast into it.
/// </summary>
internal enum _undonameid { }

/// <summary>
/// A COM interface pointer points at an object whose first 4 bytes are its vtable pointer, and that
/// is all this size covers. These types are reached only through pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IStorage { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IOleObject { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IDataObject { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IOleInPlaceFrame { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IOleInPlaceUIWindow { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IRichEditOleCallback { }

// MFC
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CObject { }
/// <summary>
/// Public, like CmdTargetNode, so public members may expose pointers to it. C# rejects a public
/// member whose signature uses a less accessible type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)] public struct CCmdTarget { }
[StructLayout(LayoutKind.Sequential, Size = 84)] internal struct CWnd { }
[StructLayout(LayoutKind.Sequential, Size = 84)] internal struct CComboBox { }
[StructLayout(LayoutKind.Sequential, Size = 180)] internal struct CPropertySheet { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CPropertyPage { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CDC { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct CClientDC { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CGdiObject { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CFont { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CBitmap { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CMenu { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CArchive { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct CByteArray { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CDataExchange { }
[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct CCmdUI { }
/// <summary>
/// CRect derives from RECT with no data of its own, so it keeps RECT's 16 bytes, and ti takes three
/// of them by value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CRect { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CPoint { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CPlex { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CRuntimeClass { }
/// <summary>
/// Two pointers in MFC: the function that returns the base class's map, and the entry table.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct AFX_MSGMAP { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct AFX_MODULE_STATE { }
/// <summary>
/// Passed only as null by the shown callers, so managed code never reads its contents.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct AFX_CMDHANDLERINFO { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CWinThread { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CWinApp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CDumpContext { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CSystemLocale { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CInvariantLocale { }

// This part's controls and helpers
[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct GComboBox { }
[StructLayout(LayoutKind.Sequential, Size = 168)] internal struct GCheckComboBox { }
[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct GRichEditCtrl { }
[StructLayout(LayoutKind.Sequential, Size = 180)] internal struct GBasePropertySheet { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GPopupMenu { }
/// <summary>
/// Size 1 is the smallest size C++ gives any object. PostRawDllMain, aq, bp and the empty std types
/// use it too.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct GMessageBoxLocalizer { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GWPFDialog { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ICheckComboBoxDrawer { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CheckComboBoxDrawer { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ReferenceCheckComboBoxDrawer { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct IExRichEditOleCallback { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PostDllMain { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct PostRawDllMain { }
// shared_ptr<CCmdTarget> (pointer, then reference-count block) and its _Ptr_base
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct CmdTargetNode { }
/// <summary>
/// Same 8 bytes as CmdTargetNode. tu and tv take it as their this pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CmdTargetImpl { }

// Compiler-named instantiations: strings, vectors, allocators, iterators, gcroots, buffers
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct i { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ah { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct am { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct an { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ao { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ap { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct aq { }
[StructLayout(LayoutKind.Sequential, Size = 260)] internal struct be { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bl { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bm { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bn { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bo { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct bp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ca { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dx { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dz { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ea { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eb { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ec { }

namespace ATL
{
  [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IAtlStringMgr { }
}

namespace std
{
  [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
  /// <summary>
  /// An empty tag type that vx and ws take by value as their last argument, where under Cdecl it
  /// still fills a 4-byte stack slot.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
}

namespace std.tr1
{
  /// <summary>
  /// 12 bytes in MSVC: a vtable pointer and two 4-byte counts, one of owners and one of weak
  /// references.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Ref_count_base { }
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bf { }
}
