/*
 * Declares value types with fixed byte sizes for the native objects that Module1's imports pass
 * around by pointer, such as Charting.Axis* and CRect* in vb, and for the few values passed by
 * copy. Each declared size decides what sizeof returns, how far pointer arithmetic steps and how
 * many bytes are copied when a struct crosses a call by value. The enums with no members carry
 * plain int values, and nested types only scope their names. The using directive supplies
 * StructLayout and LayoutKind for every declaration below.
 */
using System.Runtime.InteropServices;

// Native types the charting engine's code works on through pointers. Their fields stay opaque:
// the code reads them by offset, so each struct only reserves the native object's size.

[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HDC__ { }
/// <summary>
/// A Windows handle is pointer-sized, so these 4-byte handle structs, like the other 4-byte pointer
/// holders below, match only a 32-bit process.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HFONT__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HPEN__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HINSTANCE__ { }
/// <summary>
/// 16 bytes: one GUID value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _RTL_CRITICAL_SECTION { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }
/// <summary>
/// 16 bytes, four 32-bit coordinates; CRect below has the same size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct tagRECT { }
/// <summary>
/// 8 bytes, two 32-bit coordinates, the same size as CPoint and Gdiplus.Point.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tagPOINT { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tagSIZE { }
[StructLayout(LayoutKind.Sequential, Size = 60)] internal struct tagLOGFONTA { }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct tagTEXTMETRICA { }

// MFC
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CObject { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CArchive { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CDumpContext { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CRect { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CPoint { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CGdiObject { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CPen { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CBrush { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CDC { }
[StructLayout(LayoutKind.Sequential, Size = 176)] internal struct CWinApp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct AFX_MODULE_STATE { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct AFX_MAINTAIN_STATE2 { }

// MFC's start-up objects: PostDllMain holds the is-module-DLL flag and the instance handle.
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PostDllMain { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct PostRawDllMain { }

/// <summary>
/// The first member is 0, the default value of any field of this type, so
/// Module1.__native_startup_state starts out uninitialized without an initializer, which is the
/// case InitializeNative tests for.
/// </summary>
internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

// gcroot<String^>: the GCHandle of the C++ module's failure message.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ef { }

// The application's own native types
[StructLayout(LayoutKind.Sequential, Size = 188)] internal struct CChartingApp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CurrentUICultureSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GSettings { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct FONTFORMAT { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GRangeD { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct tagRANGED { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GPointD { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GRectD { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GdiGraphics { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IAxis { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GAxisAdapter { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct GAxis { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct GNumericAxis { }
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct GPaddedNumericAxis { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct GChart { }
[StructLayout(LayoutKind.Sequential, Size = 104)] internal struct AxisDefinition { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct AxisLabel { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct AxisScale { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct AxisScales { }
/// <summary>
/// With no members declared, these enums hold whatever int a native call gives them, and no value
/// is named.
/// </summary>
internal enum AXIS_TYPE { }
internal enum ConversionCulture { }

namespace Charting
{
    /// <summary>
    /// 168 bytes, the size of the object whose pointer vb receives as its this argument.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 168)] internal struct Axis { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct LineStyle { }
}

namespace ChartGraphics
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IChartGraphics { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GChartGraphics { }
}

namespace ATL
{
    // r: CStringT, u: CSimpleStringT; both hold one pointer to the string data.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct r { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct u { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IAtlStringMgr { }
}

namespace Gdiplus
{
    /// <summary>
    /// Ok is 0, the only named value; any other status is held as an unnamed int.
    /// </summary>
    internal enum Status { Ok }
    internal enum DashStyle { }
    internal enum SmoothingMode { }
    internal enum Unit { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GpGraphics { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GpPen { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GpBrush { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GpSolidFill { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GpFont { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GpStringFormat { }
    /// <summary>
    /// The wrapper types here are larger than the 4-byte Gp handles above, so a wrapper pointer and
    /// a handle pointer cannot stand in for each other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Graphics { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Pen { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Brush { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Font { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringFormat { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Point { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct RectF { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GdiplusStartupInput { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GdiplusStartupOutput { }
}

namespace nowide.conv
{
    /// <summary>
    /// The same 12-byte size as std.runtime_error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct conversion_error { }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct runtime_error { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_cast { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Bool_struct { }
    /// <summary>
    /// Empty, so its one byte carries no data; it fills the same slot as a one-byte C++ empty
    /// class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Fac_node { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct ios_base { }

    /// <summary>
    /// The nested types only scope their names; locale itself stays 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct id { }
        [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct _Locimp { }
    }

    // q: string, cl: wstring (28 bytes: 16 inline, size at 16, capacity at 20)
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct q { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct cl { }
    // bq: streambuf, bl: stringbuf (high-water mark at 60, mode at 64)
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct bq { }
    /// <summary>
    /// 68 bytes: bq's 60 plus the 4-byte fields at offsets 60 and 64.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 68)] internal struct bl { }
    // br: basic_ios, bn: istream, bs and bt: ostream, bh: istringstream, bj: ostringstream
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct br { }
    [StructLayout(LayoutKind.Sequential, Size = 88)] internal struct bn { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct bs { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct bt { }
    [StructLayout(LayoutKind.Sequential, Size = 160)] internal struct bh { }
    [StructLayout(LayoutKind.Sequential, Size = 168)] internal struct bj { }
    // cf: ctype<char>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct cf { }
    // bg: vector<string>, bk: vector<Gdiplus::Point>, cp: vector; allocators bo, bp at offset 12
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bg { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct cp { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct bo { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct bp { }
    // be: vector<Gdiplus::Point> iterator, bi: pair of an int and a string
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct be { }
    /// <summary>
    /// 32 bytes: a 4-byte int followed by a 28-byte string.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct bi { }
}
