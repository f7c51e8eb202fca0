/*
 * Gives each native type a managed name and a fixed byte size, so sizeof, pointer steps and stack
 * copies in unsafe code match the native layout while the fields stay unreadable from C#. Every
 * struct here is empty, so its Size attribute alone sets its size. Managed code reaches the data
 * by casting an offset pointer, as ConvertPointsToLogical does with a CDC.
 */
using System.Runtime.InteropServices;

// Native types that d's pointer code uses. Sizes come from the largest offsets the code reads, or from the
// Windows/MFC/CRT headers where the code reads none; fields stay opaque. They stand in namespace d, where the
// code names them (a global LogManager would lose to log4net.LogManager).
namespace d
{
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GPointD { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GSizeD { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GRangeD { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GRectD { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct tagRECTD { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct HSB { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CRect { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CRectExtension { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CLocaleSettingsHelper { }
    [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct FONTFORMAT { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct FILEKEY { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct LVCOLUMNEX { }
    [StructLayout(LayoutKind.Sequential, Size = 140)] internal struct GLOBAL_DATA { }
    [StructLayout(LayoutKind.Sequential, Size = 148)] internal struct GSettings { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct GRegistry { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct GDirectorySearcher { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GNotificationSubscriber { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GBaseNotification { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GNotificationPublisher { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GPrintLayout
    {
        /// <summary>
        /// A nested type adds no field to its container, so GPrintLayout keeps its 4 bytes; nesting
        /// only gives ElementInfo the qualified name GPrintLayout.ElementInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct ElementInfo { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Logger { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct InternalLogger { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct LogManager { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bh { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dm { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct bj
    {
        /// <summary>
        /// bj, bk and bs each declare their own CNode: three distinct 12-byte types that cannot be
        /// passed for one another even though their sizes match.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct bk
    {
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct bs
    {
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct bt { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct bx { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct __POSITION { }

    // MFC
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CObject { }
    /// <summary>
    /// ConvertPointsToLogical reads a device-context handle at byte offset 8 of a CDC. That 4-byte
    /// read ends at byte 12, inside the 16 declared here. Copying a CDC or stepping a CDC pointer
    /// moves all 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CDC { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CGdiObject { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CBitmap { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CArchive { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CDumpContext { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CPlex { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CStringList { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct CStringArray { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CMapStringToString { }
    [StructLayout(LayoutKind.Sequential, Size = 68)] internal struct CWnd { }
    [StructLayout(LayoutKind.Sequential, Size = 112)] internal struct CWinApp { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct AFX_MODULE_STATE { }

    // Windows SDK and C runtime
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HDC__ { }
    /// <summary>
    /// The Windows headers declare each handle type as a struct with one int member, hence 4 bytes.
    /// An HWND or HDC is a pointer to such a struct, so the pointer value is the handle itself.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HWND__ { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HKEY__ { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HINSTANCE__ { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HBITMAP__ { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HICON__ { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HPEN__ { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HBRUSH__ { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HRSRC__ { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _IMAGELIST { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IStream { }
    /// <summary>
    /// Four 4-byte LONG edges make 16 bytes; tagPOINT below holds two LONGs, 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct tagRECT { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tagPOINT { }
    /// <summary>
    /// A 40-byte header followed by a single 4-byte colour entry gives 44.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct tagBITMAPINFO { }
    /// <summary>
    /// Five 4-byte fields make 20 bytes: a flag, two hotspot coordinates and two bitmap handles.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct _ICONINFO { }
    /// <summary>
    /// Five LONGs (20 bytes), eight BYTE fields (8) and a 32-byte face name make 60 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct tagLOGFONTA { }
    /// <summary>
    /// Three UINTs (12 bytes), two POINTs (16) and a RECT (16) make 44.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct tagWINDOWPLACEMENT { }
    /// <summary>
    /// Attributes, three FILETIMEs, the two size words and two reserved words take 44 bytes. Adding
    /// 260 and 14 name characters gives 318, rounded up to a 4-byte boundary: 320.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 320)] internal struct _WIN32_FIND_DATAA { }
    /// <summary>
    /// Length, descriptor pointer and inherit flag, at 4 bytes each in a 32-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _SECURITY_ATTRIBUTES { }
    /// <summary>
    /// Six 4-byte fields in a 32-bit process: a debug pointer, two counts, an owner, a semaphore
    /// and a spin count.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _RTL_CRITICAL_SECTION { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _FILETIME { }
    /// <summary>
    /// 4 + 2 + 2 + 8 bytes = 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _EXCEPTION_POINTERS { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct type_info { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct __type_info_node { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct lconv { }

    namespace std
    {
        [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct z { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bi { }
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Bool_struct { }
    }

    namespace ATL
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct aw { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ax { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IAtlStringMgr { }
    }

    namespace Gdiplus
    {
        /// <summary>
        /// Only Ok is named. Any other status the native side returns still fits this int-based
        /// enum and simply compares unequal to Ok.
        /// </summary>
        internal enum Status { Ok = 0 }
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Bitmap { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GpBitmap { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GpImage { }
        /// <summary>
        /// Width, Height, Stride, PixelFormat, Scan0 and Reserved: six 4-byte fields in a 32-bit
        /// process, 24 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct BitmapData { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Point { }
        /// <summary>
        /// X, Y, Width and Height as 4-byte INTs; Point above holds two of them, 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Rect { }
    }

    namespace msclr.interop.details
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bb { }
    }
}
