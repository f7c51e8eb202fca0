/*
 * Declares native entry points into the Windows API, the C runtime, MFC and GDI+, and implements
 * helpers that read and write native structures directly at fixed byte offsets: integer and double
 * rectangles, points, sizes, ranges, colours, font descriptions, short-buffer strings, lists and
 * archive-backed arrays. Further groups store settings in the registry or in profile files, build
 * and release cached GDI brushes and pens, forward log text to log4net, and drive module startup
 * and shutdown. The startup group shares the static progress fields, a reference-counted lock and
 * an exit list whose begin and end pointers are kept encoded. AcquireLockRef must succeed, through
 * _initatexit_m or _initatexit_app_domain, before _atexit_helper can append, because appending
 * needs the lock and decodes and re-encodes the stored pointers on every call.
 */
namespace d
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Threading;
    using log4net;

    internal partial class Module1
    {
        /// <summary>
        /// The FixedAddressValueType attribute keeps each of these statics at one address for the
        /// life of the domain. domainUnloadStarted is set to 1 through Interlocked.Exchange by the
        /// first DomainUnload that passes its check, so any later unload call sees 1 and does
        /// nothing; ResetDomainUnloadStarted sets it back to 0.
        /// </summary>
        [FixedAddressValueType]
        internal static int domainUnloadStarted;
        /// <summary>
        /// Restored to its default value by ResetInitState; no other method in this class reads or
        /// writes it.
        /// </summary>
        [FixedAddressValueType]
        internal static Progress.State initState;
        /// <summary>
        /// Cleared to false by ResetInitializedFlag; no method in this class sets it to true.
        /// </summary>
        [FixedAddressValueType]
        internal static bool initializedFlag;
        /// <summary>
        /// Restored to its default value by ResetProcessInitState.
        /// </summary>
        [FixedAddressValueType]
        internal static Progress.State processInitState;
        /// <summary>
        /// DomainUnload does its teardown only while this is nonzero; ResetDomainUnloadRegistered
        /// sets it to 0.
        /// </summary>
        [FixedAddressValueType]
        internal static int domainUnloadRegistered;
        /// <summary>
        /// Restored to its default value by ResetAppDomainInitState.
        /// </summary>
        [FixedAddressValueType]
        internal static Progress.State appDomainInitState;
        /// <summary>
        /// Restored to its default value by ResetVtableInitState.
        /// </summary>
        [FixedAddressValueType]
        internal static Progress.State vtableInitState;
        /// <summary>
        /// Slot count of the app-domain exit list. _initatexit_app_domain sets it to 32 for a
        /// 128-byte block, because every slot is handled as 4 bytes.
        /// </summary>
        [FixedAddressValueType]
        internal static uint __exit_list_size_app_domain;
        /// <summary>
        /// Start of the app-domain exit list, held in the form EncodePointer returns; it has to
        /// pass through DecodePointer before it can be used as an address.
        /// </summary>
        [FixedAddressValueType]
        internal static unsafe delegate*<void>* __onexitbegin_app_domain;
        /// <summary>
        /// End of the used part of the app-domain exit list, encoded the same way; it equals the
        /// start while the list is empty.
        /// </summary>
        [FixedAddressValueType]
        internal static unsafe delegate*<void>* __onexitend_app_domain;
        /// <summary>
        /// GetLockHandle turns a nonnull value here into a boxed GCHandle and returns null
        /// otherwise; CreateLock sets it to null before handing the new lock object to aer.
        /// </summary>
        [FixedAddressValueType]
        internal static unsafe void* lockHandle;
        /// <summary>
        /// Counts AddLockRef calls minus RemoveLockRef calls. AddLockRef resets it to 0 whenever it
        /// has to create a new lock, and RemoveLockRef calls aet once it falls back to 0.
        /// </summary>
        [FixedAddressValueType]
        internal static int lockRefCount;

        /// <summary>
        /// _atexit_helper passes the stored begin and end of an exit list through this before using
        /// them as addresses, since those slots hold encoded values.
        /// </summary>
        [DllImport("KERNEL32.dll")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SecurityCritical]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* DecodePointer(void* Ptr);

        [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SecurityCritical]
        [SuppressUnmanagedCodeSecurity]
        public unsafe static extern void* _encoded_null();

        /// <summary>
        /// Begin and end pointers are passed through this before they are stored, in _atexit_helper
        /// and in both exit-list initialisers, so the stored slots always hold encoded values.
        /// </summary>
        [DllImport("KERNEL32.dll")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SecurityCritical]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* EncodePointer(void* Ptr);

        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.CRT\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "get_?__current_exception_/BCAPAXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void CurrentException(sbyte* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "BitBlt", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int BitBlt(HDC__* p0, int p1, int p2, int p3, int p4, HDC__* p5, int p6, int p7, uint p8);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?DrawEdge@CDC@@QAEXPAUtagRECT@@II@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void DcDrawEdge(CDC* p0, tagRECT* p1, uint p2);
        /// <summary>
        /// SelectBitmap calls this with the DC handle read from offset 4 of the CDC and the bitmap
        /// handle, then casts the returned pointer to CBitmap*.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GetCurrentObject", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static CGdiObject* SelectGdiObject(HDC__* p0, void* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?SelectObject@CDC@@QAEPAVCGdiObject@@PAV2@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int DcSelectObject(CGdiObject* p0, void* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "CreateCompatibleBitmap", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HBITMAP__* CreateCompatibleBitmap(HDC__* p0, int p1, int p2);
        /// <summary>
        /// DcCreateCompatible hands it the DC returned by CreateCompatibleDC, and its int result
        /// becomes that method's result.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Attach@CDC@@QAEHPAUHDC__@@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int DcAttach(CDC* p0, HDC__* p1);
        /// <summary>
        /// DcCreateCompatible passes null here when it is given no source CDC.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "CreateCompatibleDC", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HDC__* CreateCompatibleDC(HDC__* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?DeleteObject@CGdiObject@@UAEHXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void DcDeleteObject(CDC* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?ReleaseOutputDC@CDC@@QAEPAV1@XZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static CDC* DcReleaseOutputDC(CDC* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "ImageList_Add", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int ImageList_Add(_IMAGELIST* p0, HBITMAP__* p1, HBITMAP__* p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "ImageList_Create", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static _IMAGELIST* ImageList_Create(int p0, int p1, uint p2, int p3, int p4);
        /// <summary>
        /// DeleteGDIObject calls this only for a nonnull handle and clears the slot afterwards.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "DeleteObject", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int DeleteObject(void* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "CreateIconIndirect", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HICON__* CreateIconIndirect(_ICONINFO* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "CreateBitmap", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HBITMAP__* CreateBitmap(int p0, int p1, uint p2, uint p3, void* p4);
        /// <summary>
        /// Each GetDC(null) in UpdateSysMetrics and ConvertLogicalToPoints is matched by one call
        /// here with a null window.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "ReleaseDC", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int ReleaseDC(HWND__* p0, HDC__* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "CreateDIBSection", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HBITMAP__* CreateDIBSection(HDC__* p0, tagBITMAPINFO* p1, uint p2, void** p3, void* p4, uint p5);
        /// <summary>
        /// Called with a null window to get a screen DC for reading device capabilities; the caller
        /// must release it with ReleaseDC.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GetDC", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HDC__* GetDC(HWND__* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipBitmapUnlockBits", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Status GdipBitmapUnlockBits(Gdiplus.GpBitmap* p0, Gdiplus.BitmapData* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipBitmapLockBits", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Status GdipBitmapLockBits(Gdiplus.GpBitmap* p0, Gdiplus.Rect* p1, uint p2, int p3, Gdiplus.BitmapData* p4);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipGetImageWidth", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Status GdipGetImageWidth(Gdiplus.GpImage* p0, uint* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipGetImageHeight", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Status GdipGetImageHeight(Gdiplus.GpImage* p0, uint* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GlobalFree", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* GlobalFree(void* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GlobalUnlock", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int GlobalUnlock(void* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipCloneImage", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Status GdipCloneImage(Gdiplus.GpImage* p0, Gdiplus.GpImage** p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipAlloc", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* GdipAlloc(uint p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipDisposeImage", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Status GdipDisposeImage(Gdiplus.GpImage* p0);
        /// <summary>
        /// Wrapped by GdipFreeMemory, which passes its pointer straight through.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipFree", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void GdipFree(void* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipCreateBitmapFromStreamICM", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Status GdipCreateBitmapFromStreamICM(IStream* p0, Gdiplus.GpBitmap** p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\GdiPlus.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GdipCreateBitmapFromStream", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Status GdipCreateBitmapFromStream(IStream* p0, Gdiplus.GpBitmap** p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "CreateStreamOnHGlobal", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int CreateStreamOnHGlobal(void* p0, int p1, IStream** p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GlobalLock", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* GlobalLock(void* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GlobalAlloc", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* GlobalAlloc(uint p0, uint p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "LoadResource", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "LockResource", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* LockResource(void* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "SizeofResource", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "FindResourceA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HRSRC__* FindResourceA(HINSTANCE__* p0, sbyte* p1, sbyte* p2);
        /// <summary>
        /// LoadBitmapResource reads the int stored 8 bytes into the block this returns.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "AfxGetModuleState", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static AFX_MODULE_STATE* AfxGetModuleState();
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AfxFormatString1@@YAXAAVCString@@IPBD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void AfxFormatString1(sbyte* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void __CxxUnregisterExceptionObject(void* p0, int p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "__CxxQueryExceptionSize", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static int __CxxQueryExceptionSize();
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "__CxxDetectRethrow", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int __CxxDetectRethrow(void* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int __CxxRegisterExceptionObject(void* p0, void* p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "__CxxExceptionFilter", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??2@YAPAXI@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* @new(uint p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??4exception@std@@QAEAAV01@ABV01@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static std.exception* ExceptionConstruct(std.exception* p0, std.exception* p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "_CxxThrowException", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
        /// <summary>
        /// NarrowStringMoveAssign copies inline text with this, passing the length plus one so the
        /// terminating zero is copied as well.
        /// </summary>
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "memmove", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* memmove(void* p0, void* p1, uint p2);
        /// <summary>
        /// Used with AllocateBuffer in WriteProfileBinary and EnumerateSubKeys to release their
        /// text buffers, and by MarshalContextFree on the first word of its argument.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AfxReThrowIfNeeded@@YAXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void FreeBuffer(void* p0);
        /// <summary>
        /// Called on the heap text of a string whose word at offset 20 is 16 or more, and on the
        /// logger object in DeleteLogger.
        /// </summary>
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??3@YAXPAX@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void delete(void* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??1exception@std@@UAE@XZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void ExceptionDestruct(std.exception* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??0exception@std@@QAE@ABQBD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static std.exception* ExceptionConstruct(std.exception* p0, sbyte** p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??Acatch@@QAE_NXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal extern unsafe static bool StringIsEmpty(ATL.ax* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??4CStringT@@QAEABV0@ABV0@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringCopy(ATL.aw* p0, ATL.ax* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??4CStringT@@QAEABV0@PBD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringAssignText(ATL.aw* p0, sbyte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Right@CStringT@@QBE?AV1@H@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringMid(ATL.aw* p0, ATL.aw* p1, int p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Mid@CStringT@@QBE?AV1@HH@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringMid(ATL.aw* p0, ATL.aw* p1, int p2, int p3);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Left@CStringT@@QBE?AV1@H@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringLeft(ATL.aw* p0, ATL.aw* p1, int p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AfxFormatStrings@@YAXAAVCString@@IPBII@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void AfxFormatStrings(ATL.ax* p0, sbyte* p1, int p2, sbyte* p3, int p4);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??0?$CStringT@DV?$StrTraitMFC_DLL@DV?$ChTraitsCRT@D@ATL@@@ATL@@@ATL@@QAE@PAVIAtlStringMgr@1@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringConstruct(ATL.aw* p0, ATL.IAtlStringMgr* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetStringManager@?$CStringT@DV?$StrTraitMFC_DLL@DV?$ChTraitsCRT@D@ATL@@@ATL@@@ATL@@QBEPAVIAtlStringMgr@2@XZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.IAtlStringMgr* StringGetManager(ATL.aw* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "strtol", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int strtol(sbyte* p0, sbyte** p1, int p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?_errno@@YAPAHXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int* _errno();
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?SetAtIndex@CSimpleStringT@@QAEXHD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void StringSetAt(ATL.ax* p0, int p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "strtod", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static double strtod(sbyte* p0, sbyte** p1);
        /// <summary>
        /// InitFileKey's copying form calls this to build the string at offset 8 from the other
        /// key's string.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??YCStringT@@QAEABV0@ABV0@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringConstruct(ATL.aw* p0, ATL.aw* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetString@CSimpleStringT@@QBEPBDXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static sbyte* StringGetString(ATL.ax* p0);
        /// <summary>
        /// AssignColumnEx and AssignFileKey call this for their string fields instead of copying
        /// the raw word, unlike the plain int fields around them.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Insert@CStringT@@QAEABV1@HABV1@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringAssign(ATL.aw* p0, ATL.aw* p1);
        /// <summary>
        /// The one-argument form sets up the string fields at offset 12 in InitColumnEx, 32 in
        /// InitElementInfo and 8 in InitFileKey.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??6?$CStringT@DV?$StrTraitMFC_DLL@DV?$ChTraitsCRT@D@ATL@@@ATL@@@ATL@@QAEABV01@H@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringConstruct(ATL.aw* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "setlocale", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static sbyte* setlocale(int p0, sbyte* p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "_isnan", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static int _isnan(double p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "_finite", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static int _finite(double p0);
        /// <summary>
        /// DestroyColumnEx and DestroyFileKey call this on the same string offsets that the
        /// matching init methods constructed.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Empty@CStringT@@QAEXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void StringDestruct(ATL.aw* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetLength@CSimpleStringT@@QBEHXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int StringGetLength(ATL.ax* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetBuffer@?$CStringT@DV?$StrTraitMFC_DLL@DV?$ChTraitsCRT@D@ATL@@@ATL@@@ATL@@QAEPADH@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static sbyte* StringGetBuffer(ATL.ax* p0, int p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "strlen", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int StringLength(sbyte* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??YCStringT@@QAEABV0@PBD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringAssign(ATL.aw* p0, sbyte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??HCStringT@@QBE?AV0@PBD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringConstruct(ATL.aw* p0, sbyte* p1);
        /// <summary>
        /// FontFormatToLogFont passes 32 as the size of the destination name buffer.
        /// </summary>
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "strcpy_s", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int strcpy_s(sbyte* p0, uint p1, sbyte* p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "WideCharToMultiByte", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);
        /// <summary>
        /// Callers in this class treat the result as a writable buffer of the requested byte count
        /// and release it with FreeBuffer once done.
        /// </summary>
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?wmemcpy@@YAPAGPAG0I@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* AllocateBuffer(uint p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "?LoadString@CString@@QAEHPAUHINSTANCE__@@I@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int StringLoadFromInstance(ATL.aw* p0, sbyte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "?LoadString@CString@@QAEHI@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int StringLoad(ATL.aw* p0, sbyte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "FindClose", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int FindClose(void* p0);
        /// <summary>
        /// GetFoundFiles empties the target list with this before appending, so the list ends up
        /// holding only the searcher's entries.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?RemoveAll@CStringList@@QAEXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void StringListRemoveAll(CStringList* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "FindNextFileA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);
        /// <summary>
        /// Appends a copy of a string object; GetFoundFiles passes a pointer 8 bytes into each
        /// node.
        /// </summary>
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AddTail@?$CList@VCString@@V1@@@QAEPAUCNode@?$CList@VCString@@V1@@@ABVCString@@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static __POSITION* StringListAddTail(CStringList* p0, ATL.aw* p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?InsertBefore@?$CList@VCString@@V1@@@QAEPAUCNode@?$CList@VCString@@V1@@@PAU2@ABVCString@@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static __POSITION* StringListInsertBefore(CStringList* p0, __POSITION* p1, ATL.aw* p2);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AfxThrowInvalidArgException@@YGXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static void AfxThrowInvalidArgException();
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "FindFirstFileA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\shlwapi.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "PathAppendA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int PathAppendA(sbyte* p0, sbyte* p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?RemoveHead@?$CList@VCString@@V1@@@QAE?AVCString@@XZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void StringListRemoveHead(CStringList* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?SetCount@?$CArray@HH@@QAEXHH@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static CStringList* StringListSetCount(CStringList* p0, int p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "DPtoLP", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int DPtoLP(HDC__* p0, tagPOINT* p1, int p2);
        /// <summary>
        /// ConvertLogicalToPoints scales with this, so the multiply and divide happen as one call
        /// rather than as two int operations.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "MulDiv", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static int MulDiv(int p0, int p1, int p2);
        /// <summary>
        /// UpdateSysMetrics and ConvertLogicalToPoints read device values from the screen DC or a
        /// given DC through this.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GetDeviceCaps", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int GetDeviceCaps(HDC__* p0, int p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GetSystemMetrics", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static int GetSystemMetrics(int p0);
        /// <summary>
        /// UpdateSysColors creates every pen with 0 for both of the first two arguments, so only
        /// the colour differs between them.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "CreatePen", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HPEN__* CreatePen(int p0, int p1, uint p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GetSysColor", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static uint GetSysColor(int p0);
        /// <summary>
        /// InitGlobalData makes two fixed-colour brushes with this and UpdateSysColors makes six
        /// from stored system colours.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "CreateSolidBrush", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HBRUSH__* CreateSolidBrush(uint p0);
        /// <summary>
        /// InitGlobalData splits the returned word into its low byte, second byte and top bit.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GetVersion", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static uint GetVersion();
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??YCStringT@@QAEABV0@PB_W@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringAssign(ATL.aw* p0, char* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Clone@CSimpleStringT@@QBE?AV1@XZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.ax* StringClone(ATL.ax* p0, ATL.IAtlStringMgr* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AfxGetStringManager@@YGPAVIAtlStringMgr@@XZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.IAtlStringMgr* AfxGetStringManager();
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Release@CSimpleStringT@@QAEXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void StringRelease(ATL.ax* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "localeconv", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static lconv* localeconv();
        /// <summary>
        /// The Serialize helpers compare the returned count with the bytes they asked for and throw
        /// an archive exception when fewer arrive.
        /// </summary>
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Read@CArchive@@QAEIPAXI@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static uint ArchiveRead(CArchive* p0, void* p1, uint p2);
        /// <summary>
        /// Called with 3 and a null second argument when an array read comes up short.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "AfxThrowArchiveException", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void AfxThrowArchiveException(int p0, sbyte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Write@CArchive@@QAEXPBXI@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void ArchiveWrite(CArchive* p0, void* p1, uint p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AfxAllocMemoryDebug@@YGPAUCPlex@@PAPAU1@II@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static CPlex* PlexCreate(CPlex** p0, uint p1, uint p2);
        /// <summary>
        /// FreeSubscriberNode and FreePositionNode pass the block pointer kept at offset 20 to this
        /// when a list's count drops to zero.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Detach@CHandleMap@@QAEXPAX@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void PlexFree(CPlex* p0);
        /// <summary>
        /// SerializeIntArray calls this in the loading direction and passes the result to xk before
        /// the elements are read.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Flush@CArchive@@QAEXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static uint ArchiveReadCount(CArchive* p0);
        /// <summary>
        /// SerializeIntArray writes the element count through this before writing the elements.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?SeekToEnd@CArchive@@QAEKXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void ArchiveWriteCount(CArchive* p0, uint p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "__RTtypeid", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* __RTtypeid(void* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??0__non_rtti_object@std@@QAE@ABV01@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static sbyte* TypeInfoName(type_info* p0, __type_info_node* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "OffsetRect", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int OffsetRect(tagRECT* p0, int p1, int p2);
        /// <summary>
        /// CopyMemorySafe turns the result of this call into either a quiet return or one of two
        /// MFC exceptions.
        /// </summary>
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "memcpy_s", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int memcpy_s(void* p0, uint p1, void* p2, uint p3);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AfxThrowMemoryException@@YGXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static void AfxThrowMemoryException();
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??BCStringT@@QBE?AV0@XZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringCopy(ATL.aw* p0, sbyte* p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetAllocLength@CSimpleStringT@@QBEHXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int StringGetAllocLength(ATL.aw* p0, sbyte* p1, int p2);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetString@?$CStringT@DV?$StrTraitMFC_DLL@DV?$ChTraitsCRT@D@ATL@@@ATL@@@ATL@@QBEPBDXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringAssignText(ATL.aw* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??BCStringT@@QBEPBDXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringToPointer(ATL.aw* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?Mid@CStringT@@QBE?AV1@H@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringMidFrom(ATL.aw* p0, ATL.aw* p1, int p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetBuffer@CSimpleStringT@@QAEPADH@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static sbyte* StringGetBufferSetLength(ATL.ax* p0, int p1);
        /// <summary>
        /// The length from this plus one is written, so the stored string value includes its
        /// terminating zero.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "lstrlenA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int lstrlenA(sbyte* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?RemoveKey@CMapStringToString@@QAE_NPBD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* MapRemoveKey(CMapStringToString* p0, sbyte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?RemoveAll@CMapStringToString@@QAEXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void MapRemoveAll(CMapStringToString* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?InsertAt@CStringArray@ATL@@QAEXHHH@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void StringArrayInsertAt(CStringArray* p0, int p1, int p2);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "atof", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static double atof(sbyte* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "atoi", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int atoi(sbyte* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?UpdateData@CWnd@@UAEHH@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void WndUpdateData(ATL.ax* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??A?$CStringT@DV?$StrTraitMFC_DLL@DV?$ChTraitsCRT@D@ATL@@@ATL@@@ATL@@QAEAADH@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static sbyte StringCharAt(ATL.ax* p0, int p1);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "??YCStringT@@QAEABV0@PBE@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringAssign(ATL.aw* p0, byte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetEnvironmentVariableA@CString@@SA_NABV1@PAD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static ATL.aw* StringGetEnvironmentVariable(ATL.aw* p0, ATL.aw* p1, sbyte* p2);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "atol", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int atol(sbyte* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?GetWindowPlacement@CWnd@@QBEHPAUtagWINDOWPLACEMENT@@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int WndGetWindowPlacement(CWnd* p0, tagWINDOWPLACEMENT* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?SetWindowPlacement@CWnd@@QAEHPBUtagWINDOWPLACEMENT@@@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int WndSetWindowPlacement(CWnd* p0, tagWINDOWPLACEMENT* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegEnumValueA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegEnumValueA(HKEY__* p0, uint p1, sbyte* p2, uint* p3, uint* p4, uint* p5, byte* p6, uint* p7);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegQueryInfoKeyA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegQueryInfoKeyA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, uint* p4, uint* p5, uint* p6, uint* p7, uint* p8, uint* p9, uint* p10, _FILETIME* p11);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?AddTail@?$CList@VCString@@V1@@@QAEPAUCNode@?$CList@VCString@@V1@@@PBD@Z", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static __POSITION* StringListAddTail(CStringList* p0, sbyte* p1);
        /// <summary>
        /// EnumerateSubKeys calls this with rising indexes and stops at the first nonzero return,
        /// using a 261-byte name buffer.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegEnumKeyA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegEnumKeyA(HKEY__* p0, uint p1, sbyte* p2, uint p3);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "GetPrivateProfileSectionA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static uint GetPrivateProfileSectionA(sbyte* p0, sbyte* p1, uint p2, sbyte* p3);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegDeleteValueA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegDeleteValueA(HKEY__* p0, sbyte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegDeleteKeyA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegDeleteKeyA(HKEY__* p0, sbyte* p1);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "WritePrivateProfileStringA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int WritePrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);
        /// <summary>
        /// WriteProfileString and WriteMachineProfileString store text with type 1 and the
        /// terminator included; WriteProfileBinary stores raw bytes with type 3.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegSetValueExA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegSetValueExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, byte* p4, uint p5);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "GetPrivateProfileStringA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static uint GetPrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "GetPrivateProfileIntA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static uint GetPrivateProfileIntA(sbyte* p0, sbyte* p1, int p2, sbyte* p3);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegQueryValueExA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegOpenKeyExA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);
        /// <summary>
        /// Every key opened in the registry methods below is closed with this before the method
        /// returns, whether the operation succeeded or not.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "RegCloseKey", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegCloseKey(HKEY__* p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false, EntryPoint = "RegCreateKeyExA", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RegCreateKeyExA(HKEY__* p0, sbyte* p1, uint p2, sbyte* p3, uint p4, uint p5, _SECURITY_ATTRIBUTES* p6, HKEY__** p7, uint* p8);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "DeleteCriticalSection", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
        /// <summary>
        /// PostDllMain calls this with reason 1 when it is set up and 0 when it is destroyed, but
        /// only when the stored flag is nonzero.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "_InternalDllMain@12", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "AfxIsModuleDll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static int AfxIsModuleDll();
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "AfxGetInstanceHandleHelper@@YGPAUHINSTANCE__@@XZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HINSTANCE__* AfxGetInstanceHandleHelper();
        /// <summary>
        /// Called with 1 by InitPostRawDllMain and RegisterRawDllMain and with 0 by
        /// RawDllMainDetach, always with a null instance.
        /// </summary>
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "_RawDllMain", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);
        [DllImport("C:\\Windows\\WinSxS\\x86_microsoft.vc90.crt_1fc8b3b9a1e18e3b_9.0.30729.9529_none_bb1f6b3b8f9d9e98\\MSVCR90.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "_getFiberPtrId", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void* _getFiberPtrId();
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "_amsg_exit", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static void _amsg_exit(int p0);
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "__security_init_cookie", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        internal extern static void __security_init_cookie();
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "Sleep", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static void Sleep(uint p0);
        /// <summary>
        /// ProcessExitCallback calls this only while oz is true.
        /// </summary>
        [DllImport("C:\\Program Files\\C++ Compilers\\Microsoft Visual Studio\\VC\\redist\\x86\\Microsoft.VC100.MFC\\mfc100u.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "_cexit", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static void _cexit();
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "__FrameUnwindFilter", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
        [DllImport("d:\\data\\ValtaLin\\Dev\\AE\\Main\\Source\\ThirdParty\\Microsoft\\SDK\\MSVCRuntimes\\2010\\x86\\msvcr100.dll", PreserveSig = true, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "?terminate@@YAXXZ", SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern static void terminate();

        /// <summary>
        /// Reads the int stored 8 bytes into the MFC module-state block and passes it, together
        /// with the resource id, to pm; the result is pm's pointer unchanged.
        /// </summary>
        internal unsafe static Gdiplus.Bitmap* LoadBitmapResource(uint id)
        {
            return pm(*(int*)((nint)AfxGetModuleState() + 8), id);
        }

        /// <summary>
        /// Fills the four doubles of an HSB block in place and returns the same pointer. Hue is
        /// clamped to 0..360 and the other three components to 0..1, so 400, -0.2, 0.5 and 2 are
        /// stored as 360, 0, 0.5 and 1.
        /// </summary>
        internal unsafe static HSB* InitHSB(HSB* l, double h, double s, double b, double a)
        {
            *(double*)l = (h > 360d) ? 360d : ((h < 0d) ? 0d : h);
            *(double*)((nint)l + 8) = (s > 1d) ? 1d : ((s < 0d) ? 0d : s);
            *(double*)((nint)l + 16) = (b > 1d) ? 1d : ((b < 0d) ? 0d : b);
            *(double*)((nint)l + 24) = (a > 1d) ? 1d : ((a < 0d) ? 0d : a);
            return l;
        }

        /// <summary>
        /// Converts 0..255 channel values to hue in degrees, saturation, brightness and alpha,
        /// writing them through InitHSB into the block at a. Red 255, green 128, blue 0 gives hue
        /// about 30.1, saturation 1 and brightness 1; mid-grey 128,128,128 gives hue 0, saturation
        /// 0 and brightness about 0.502.
        /// </summary>
        internal unsafe static HSB* RGBtoHSB(HSB* a, int red, int green, int blue, int alpha)
        {
            // Each channel is scaled to 0..1 first; channels outside 0..255 are not rejected, and
            // only InitHSB's clamping limits the result.
            double r = red / 255d;
            double g = green / 255d;
            double b = blue / 255d;
            double alphaValue = alpha / 255d;
            // Brightness is the largest scaled channel and min the smallest; their difference is
            // the divisor in every hue formula below.
            double maxGreenBlue = (g > b) ? g : b;
            double max = (r > maxGreenBlue) ? r : maxGreenBlue;
            double minGreenBlue = (g < b) ? g : b;
            double min = (r < minGreenBlue) ? r : minGreenBlue;
            // Hue stays 0 when no branch matches, which the branch order makes unreachable because
            // max always equals one of the three channels.
            double hue = 0d;
            // The red branches run first, so when red ties with green or blue for the maximum the
            // red formula is used. Here delta can be zero (pure grey), so it is checked before
            // dividing.
            if (max == r && g >= b)
            {
                double delta = max - min;
                hue = (delta == 0d) ? 0d : ((g - b) * 60d / delta);
            }
            else if (max == r && g < b)
            {
                // Reached when red is the maximum and blue exceeds green; max-min is then
                // positive, and adding 360 keeps the hue in 300..360, for example 255,0,128 gives
                // about 329.9.
                hue = (g - b) * 60d / (max - min) + 360d;
            }
            else if (max == g)
            {
                // Green maximum: pure green 0,255,0 gives (0-0)*60/1 + 120 = 120.
                hue = (b - r) * 60d / (max - min) + 120d;
            }
            else if (max == b)
            {
                // Blue maximum: pure blue 0,0,255 gives 240.
                hue = (r - g) * 60d / (max - min) + 240d;
            }
            // Black has max 0, so saturation is forced to 0 instead of dividing by zero; otherwise
            // saturation is 1 - min/max, for example max 1 and min 0.5 gives 0.5.
            double saturation = (max == 0d) ? 0d : (1d - min / max);
            // InitHSB clamps, so a hue computed at exactly 360 or values from out-of-range
            // channels are kept inside the stored ranges.
            InitHSB(a, hue, saturation, max, alphaValue);
            return a;
        }

        /// <summary>
        /// Reinterprets the CRect memory as a tagRECT with no copy, so writes through the result
        /// change the CRect.
        /// </summary>
        internal unsafe static tagRECT* RectToTagRect(CRect* a)
        {
            return (tagRECT*)a;
        }

        /// <summary>
        /// Writes left, top, right and bottom as four ints at offsets 0, 4, 8 and 12 and returns
        /// the same pointer.
        /// </summary>
        internal unsafe static CRect* InitRect(CRect* a, int l, int t, int r, int b)
        {
            *(int*)a = l;
            *(int*)((nint)a + 4) = t;
            *(int*)((nint)a + 8) = r;
            *(int*)((nint)a + 12) = b;
            return a;
        }

        /// <summary>
        /// Selects a bitmap into the DC held by a CDC. The CDC's handle is read from offset 4 and
        /// the bitmap's handle from offset 4 of the CBitmap.
        /// </summary>
        internal unsafe static CBitmap* SelectBitmap(CDC* a, CBitmap* pBitmap)
        {
            void* handle;
            // A null CBitmap is passed on as a null handle rather than dereferenced.
            if (pBitmap == null)
            {
                handle = null;
            }
            else
            {
                handle = *(void**)((nint)pBitmap + 4);
            }
            // The returned object pointer is cast to CBitmap* without any check on its type.
            return (CBitmap*)SelectGdiObject(*(HDC__**)((nint)a + 4), handle);
        }

        /// <summary>
        /// Creates a memory DC compatible with the given CDC's handle, or with a null handle when
        /// pDC is null, and attaches it to a; returns DcAttach's result.
        /// </summary>
        internal unsafe static int DcCreateCompatible(CDC* a, CDC* pDC)
        {
            HDC__* hdc;
            if (pDC == null)
            {
                hdc = null;
            }
            else
            {
                // The source DC handle sits at offset 4 of the CDC, the same offset SelectBitmap
                // uses.
                hdc = *(HDC__**)((nint)pDC + 4);
            }
            return DcAttach(a, CreateCompatibleDC(hdc));
        }

        /// <summary>
        /// Thin wrapper so callers in this class free GDI+ allocations through one method.
        /// </summary>
        internal unsafe static void GdipFreeMemory(void* in_pVoid)
        {
            GdipFree(in_pVoid);
        }

        /// <summary>
        /// Returns a unchanged and copies nothing from b.
        /// </summary>
        internal unsafe static CLocaleSettingsHelper* LocaleSettingsHelperAssign(CLocaleSettingsHelper* a, CLocaleSettingsHelper* b)
        {
            return a;
        }

        /// <summary>
        /// Copies left and top from rect into a and stores right+1 and bottom+1, so (0,0,9,9)
        /// becomes (0,0,10,10); a and rect may be the same block because each field is read before
        /// it is written.
        /// </summary>
        internal unsafe static CRect* OutputRect(CRect* a, CRect* rect)
        {
            *(int*)a = *(int*)rect;
            *(int*)((nint)a + 4) = *(int*)((nint)rect + 4);
            *(int*)((nint)a + 8) = *(int*)((nint)rect + 8) + 1;
            *(int*)((nint)a + 12) = *(int*)((nint)rect + 12) + 1;
            return a;
        }

        /// <summary>
        /// Raises _X to an integer power by repeated squaring, so the loop runs once per bit of
        /// |_Y|. 2 to the 5: bits 101 give 2, then 2*16 = 32.
        /// </summary>
        internal static double PowInt(double _X, int _Y)
        {
            // Works on the magnitude; for int.MinValue the negation stays int.MinValue in an
            // unchecked context and the uint cast yields 2147483648, the right magnitude.
            uint num = (_Y >= 0) ? ((uint)_Y) : ((uint)-_Y);
            // Accumulates the product of the squared bases whose bit is set; it stays 1.0 when _Y
            // is 0, so any base to the 0 gives 1.0, including 0.
            double num2 = 1.0;
            while (true)
            {
                // The low bit of the remaining exponent decides whether the current square is
                // multiplied in.
                if ((num & 1) != 0)
                {
                    num2 *= _X;
                }
                // The shift comes before squaring, so the base is not squared one extra time after
                // the last bit.
                if ((num >>= 1) == 0)
                {
                    break;
                }
                _X *= _X;
            }
            // A negative exponent returns the reciprocal: 2 to the -2 gives 1/4 = 0.25; a zero
            // base with a negative exponent gives positive infinity.
            return ((_Y < 0) ? (1.0 / num2) : num2);
        }

        /// <summary>
        /// Returns a unchanged and copies nothing from b.
        /// </summary>
        internal unsafe static CRectExtension* RectExtensionAssign(CRectExtension* a, CRectExtension* b)
        {
            return a;
        }

        /// <summary>
        /// Grows the integer rectangle symmetrically until it is at least cx wide and cy high; a
        /// rectangle already that large stays as it is.
        /// </summary>
        internal unsafe static void ExpandRectToSize(CRect* rect, int cx, int cy)
        {
            int left = *(int*)rect;
            int right = *(int*)((nint)rect + 8);
            // extraWidth is cx minus the current width: left 10, right 20 and cx 16 gives 6.
            int extraWidth = cx + (left - right);
            // A rectangle already at least cx wide gets no growth in that direction, never
            // shrinking.
            if (extraWidth <= 0)
            {
                extraWidth = 0;
            }
            int top = *(int*)((nint)rect + 4);
            int bottom = *(int*)((nint)rect + 12);
            // Same computation vertically: top 10, bottom 30 and cy 10 gives -10, which clamps to
            // 0.
            int extraHeight = cy + (top - bottom);
            // After the clamps, half the extra goes to left/top by integer division and the
            // rounded-up half to right/bottom: extra 6 gives left 7 and right 23; an odd extra 5
            // moves left by 2 and right by 3.
            if (extraHeight <= 0)
            {
                extraHeight = 0;
            }
            *(int*)rect = left - (extraWidth / 2);
            *(int*)((nint)rect + 4) = top - (extraHeight / 2);
            *(int*)((nint)rect + 8) = ((extraWidth + 1) / 2) + right;
            *(int*)((nint)rect + 12) = ((extraHeight + 1) / 2) + bottom;
        }

        /// <summary>
        /// Right minus left; negative when the rectangle is inverted, and the rectangle is not
        /// normalised first.
        /// </summary>
        internal unsafe static int RectWidth(CRect* a)
        {
            return *(int*)((nint)a + 8) - *(int*)a;
        }

        /// <summary>
        /// Returns a without writing it, so both doubles keep whatever was in memory before.
        /// </summary>
        internal unsafe static GSizeD* InitSizeD(GSizeD* a)
        {
            return a;
        }

        /// <summary>
        /// Stores cx at offset 0 and cy at offset 8.
        /// </summary>
        internal unsafe static GSizeD* InitSizeD(GSizeD* a, double initCX, double initCY)
        {
            *(double*)a = initCX;
            *(double*)((nint)a + 8) = initCY;
            return a;
        }

        /// <summary>
        /// Writes the negated size into b and leaves a untouched; a and b may be the same block
        /// because each field is read before it is overwritten.
        /// </summary>
        internal unsafe static GSizeD* NegateSizeD(GSizeD* a, GSizeD* b)
        {
            *(double*)b = -*(double*)a;
            *(double*)((nint)b + 8) = -*(double*)((nint)a + 8);
            return b;
        }

        /// <summary>
        /// Returns a without writing it, so the coordinates keep their previous contents.
        /// </summary>
        internal unsafe static GPointD* InitPointD(GPointD* a)
        {
            return a;
        }

        /// <summary>
        /// Stores x at offset 0 and y at offset 8.
        /// </summary>
        internal unsafe static GPointD* InitPointD(GPointD* a, double initX, double initY)
        {
            *(double*)a = initX;
            *(double*)((nint)a + 8) = initY;
            return a;
        }

        /// <summary>
        /// Moves the point in place: (1, 2) offset by (3, -1) becomes (4, 1).
        /// </summary>
        internal unsafe static void OffsetPointD(GPointD* a, double xOffset, double yOffset)
        {
            *(double*)a = *(double*)a + xOffset;
            *(double*)((nint)a + 8) = *(double*)((nint)a + 8) + yOffset;
        }

        /// <summary>
        /// Writes the negated point into b; a itself is not changed.
        /// </summary>
        internal unsafe static GPointD* NegatePointD(GPointD* a, GPointD* b)
        {
            *(double*)b = -*(double*)a;
            *(double*)((nint)b + 8) = -*(double*)((nint)a + 8);
            return b;
        }

        /// <summary>
        /// Converts with a plain cast, which truncates toward zero: 2.7 becomes 2 and -2.7 becomes
        /// -2.
        /// </summary>
        internal unsafe static Gdiplus.Point* PointDToPoint(GPointD* a, Gdiplus.Point* b)
        {
            *(int*)b = (int)(*(double*)a);
            *(int*)((nint)b + 4) = (int)(*(double*)((nint)a + 8));
            return b;
        }

        /// <summary>
        /// Returns a without writing it.
        /// </summary>
        internal unsafe static GRangeD* InitRangeD(GRangeD* a)
        {
            return a;
        }

        /// <summary>
        /// Low at offset 0 and high at offset 8; nothing enforces low &lt;= high.
        /// </summary>
        internal unsafe static GRangeD* InitRangeD(GRangeD* a, double initLow, double initHigh)
        {
            *(double*)a = initLow;
            *(double*)((nint)a + 8) = initHigh;
            return a;
        }

        /// <summary>
        /// Writes -low and -high into b in the same slots, so [1, 3] becomes [-1, -3], whose low is
        /// now above its high.
        /// </summary>
        internal unsafe static GRangeD* NegateRangeD(GRangeD* a, GRangeD* b)
        {
            *(double*)b = -*(double*)a;
            *(double*)((nint)b + 8) = -*(double*)((nint)a + 8);
            return b;
        }

        /// <summary>
        /// High minus low; negative for an inverted range.
        /// </summary>
        internal unsafe static double RangeLength(GRangeD* a)
        {
            return *(double*)((nint)a + 8) - *(double*)a;
        }

        /// <summary>
        /// Midpoint of the two bounds, for example [2, 6] gives 4.
        /// </summary>
        internal unsafe static double RangeCenter(GRangeD* a)
        {
            return (*(double*)((nint)a + 8) + *(double*)a) * 0.5;
        }

        /// <summary>
        /// A range is empty when high minus low is zero or less, so [3, 3] counts as empty.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RangeIsEmpty(GRangeD* a)
        {
            return *(double*)((nint)a + 8) - *(double*)a <= 0.0;
        }

        /// <summary>
        /// True only when both bounds are exactly 0.0; [0, 0] is both null and empty, while [5, 5]
        /// is empty but not null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RangeIsNull(GRangeD* a)
        {
            return *(double*)a == 0.0 && *(double*)((nint)a + 8) == 0.0;
        }

        /// <summary>
        /// Inclusive containment with tolerance: value passes a bound either by being strictly
        /// inside it or by Equals with 6 judging it equal to the bound.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RangeContains(GRangeD* a, double value)
        {
            double low = *(double*)a;
            // Fails early when value is below low and not Equals-equal to it, so high is only read
            // after the low test passes.
            if (!(value > low) && !Module1.Equals(value, low, 6))
            {
                return false;
            }
            double high = *(double*)((nint)a + 8);
            // The same test against high; a value Equals-equal to high counts as inside even if it
            // is slightly above.
            if (!(value < high) && !Module1.Equals(value, high, 6))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exclusive containment: value must be strictly between the bounds and not Equals-equal to
        /// either, so the tolerance excludes values near the ends rather than including them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RangeContainsStrictly(GRangeD* a, double value)
        {
            double low = *(double*)a;
            // The low bound is tested first and the high bound only read when it passes.
            if (!Module1.Equals(value, low, 6) && value > low)
            {
                double high = *(double*)((nint)a + 8);
                if (!Module1.Equals(value, high, 6) && value < high)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same midpoint as RangeCenter.
        /// </summary>
        internal unsafe static double RangeMean(GRangeD* range)
        {
            return (*(double*)((nint)range + 8) + *(double*)range) * 0.5;
        }

        /// <summary>
        /// Geometric mean of the bounds, with the arithmetic mean as fallback. [4, 9] gives 6, [-9,
        /// -4] gives -6, and [-2, 8] or any range with a zero bound gives the arithmetic mean, 3
        /// for [-2, 8].
        /// </summary>
        internal unsafe static double RangeGeometricMean(GRangeD* range)
        {
            double low = *(double*)range;
            double high = *(double*)((nint)range + 8);
            // A zero bound skips the square root and falls to the arithmetic mean below.
            if (high != 0.0 && low != 0.0)
            {
                // Only the case of a range crossing zero, high above 0 and low below 0, is left
                // out, because the product would be negative.
                if (!(high > 0.0) || !(low < 0.0))
                {
                    // For two negative bounds the product is positive, and the result is negated
                    // so it stays between them.
                    if (high < 0.0)
                    {
                        return -Math.Sqrt(low * high);
                    }
                    return Math.Sqrt(low * high);
                }
            }
            return (low + high) * 0.5;
        }

        /// <summary>
        /// Widens the range on both sides by percent of its length, measured in log10 space when
        /// bLogRange is set. [10, 20] with 0.1 becomes [9, 21].
        /// </summary>
        internal unsafe static void ExpandRange(GRangeD* a, double percent, [MarshalAs(UnmanagedType.U1)] bool bLogRange)
        {
            // In log mode both bounds are replaced by their log10 first, so they have to be
            // positive; Math.Log10 of 0 gives negative infinity and of a negative value NaN.
            if (bLogRange)
            {
                *(double*)a = Math.Log10(*(double*)a);
                *(double*)((nint)a + 8) = Math.Log10(*(double*)((nint)a + 8));
            }
            // delta is the length times percent, computed once so both sides move by the same
            // amount; a negative percent shrinks the range instead.
            double delta = (*(double*)((nint)a + 8) - *(double*)a) * percent;
            // Each new bound is written back right away; high is read after low has been updated,
            // but high's own slot has not changed yet.
            double low = *(double*)a - delta;
            *(double*)a = low;
            double high = delta + *(double*)((nint)a + 8);
            *(double*)((nint)a + 8) = high;
            // Converts back with 10 to the power: [10, 1000] in log mode becomes [1, 3], then
            // [0.8, 3.2], then about [6.31, 1584.9].
            if (bLogRange)
            {
                *(double*)a = Math.Pow(10.0, low);
                *(double*)((nint)a + 8) = Math.Pow(10.0, high);
            }
        }

        /// <summary>
        /// Returns a without writing it.
        /// </summary>
        internal unsafe static GRectD* InitRectD(GRectD* a)
        {
            return a;
        }

        /// <summary>
        /// Left, top, right and bottom as doubles at offsets 0, 8, 16 and 24, the layout every
        /// GRectD helper below uses.
        /// </summary>
        internal unsafe static GRectD* InitRectD(GRectD* a, double l, double t, double r, double b)
        {
            *(double*)a = l;
            *(double*)((nint)a + 8) = t;
            *(double*)((nint)a + 16) = r;
            *(double*)((nint)a + 24) = b;
            return a;
        }

        /// <summary>
        /// Field-by-field copy from a tagRECTD with the same four-double layout.
        /// </summary>
        internal unsafe static GRectD* InitRectD(GRectD* a, tagRECTD* srGRectD)
        {
            *(double*)a = *(double*)srGRectD;
            *(double*)((nint)a + 8) = *(double*)((nint)srGRectD + 8);
            *(double*)((nint)a + 16) = *(double*)((nint)srGRectD + 16);
            *(double*)((nint)a + 24) = *(double*)((nint)srGRectD + 24);
            return a;
        }

        /// <summary>
        /// Same copy as the tagRECTD init form, returning a so calls can be chained.
        /// </summary>
        internal unsafe static GRectD* RectDAssign(GRectD* a, tagRECTD* lpSrGRectD)
        {
            *(double*)a = *(double*)lpSrGRectD;
            *(double*)((nint)a + 8) = *(double*)((nint)lpSrGRectD + 8);
            *(double*)((nint)a + 16) = *(double*)((nint)lpSrGRectD + 16);
            *(double*)((nint)a + 24) = *(double*)((nint)lpSrGRectD + 24);
            return a;
        }

        /// <summary>
        /// Right minus left, negative when inverted.
        /// </summary>
        internal unsafe static double RectDWidth(GRectD* a)
        {
            return *(double*)((nint)a + 16) - *(double*)a;
        }

        /// <summary>
        /// Bottom minus top.
        /// </summary>
        internal unsafe static double RectDHeight(GRectD* a)
        {
            return *(double*)((nint)a + 24) - *(double*)((nint)a + 8);
        }

        /// <summary>
        /// Writes width and height into the size block b, for example (1,2,4,8) gives (3,6).
        /// </summary>
        internal unsafe static GSizeD* RectDSize(GRectD* a, GSizeD* b)
        {
            *(double*)b = *(double*)((nint)a + 16) - *(double*)a;
            *(double*)((nint)b + 8) = *(double*)((nint)a + 24) - *(double*)((nint)a + 8);
            return b;
        }

        /// <summary>
        /// Returns a pointer into the rectangle itself, not a copy, so writing through it moves
        /// left and top.
        /// </summary>
        internal unsafe static GPointD* RectDTopLeft(GRectD* a)
        {
            return (GPointD*)a;
        }

        /// <summary>
        /// Points at the right and bottom doubles 16 bytes in; writes through it change the
        /// rectangle.
        /// </summary>
        internal unsafe static GPointD* RectDBottomRight(GRectD* a)
        {
            return (GPointD*)((nint)a + 16);
        }

        /// <summary>
        /// Same pointer as RectDTopLeft.
        /// </summary>
        internal unsafe static GPointD* RectDTopLeftConst(GRectD* a)
        {
            return (GPointD*)a;
        }

        /// <summary>
        /// Same pointer as RectDBottomRight.
        /// </summary>
        internal unsafe static GPointD* RectDBottomRightConst(GRectD* a)
        {
            return (GPointD*)((nint)a + 16);
        }

        /// <summary>
        /// Midpoint of both axes written into b: (0,0,10,4) gives (5,2).
        /// </summary>
        internal unsafe static GPointD* RectDCenter(GRectD* a, GPointD* b)
        {
            *(double*)b = (*(double*)((nint)a + 16) + *(double*)a) * 0.5;
            *(double*)((nint)b + 8) = (*(double*)((nint)a + 24) + *(double*)((nint)a + 8)) * 0.5;
            return b;
        }

        /// <summary>
        /// Copies top and bottom into a range, so the range's low is the top coordinate.
        /// </summary>
        internal unsafe static GRangeD* RectDVerticalRange(GRectD* a, GRangeD* b)
        {
            *(double*)b = *(double*)((nint)a + 8);
            *(double*)((nint)b + 8) = *(double*)((nint)a + 24);
            return b;
        }

        /// <summary>
        /// Copies left and right into a range.
        /// </summary>
        internal unsafe static GRangeD* RectDHorizontalRange(GRectD* a, GRangeD* b)
        {
            *(double*)b = *(double*)a;
            *(double*)((nint)b + 8) = *(double*)((nint)a + 16);
            return b;
        }

        /// <summary>
        /// Reinterprets the same memory, relying on both types sharing the four-double layout.
        /// </summary>
        internal unsafe static tagRECTD* RectDToTagRectD(GRectD* a)
        {
            return (tagRECTD*)a;
        }

        /// <summary>
        /// Same reinterpretation as RectDToTagRectD.
        /// </summary>
        internal unsafe static tagRECTD* RectDToTagRectDConst(GRectD* a)
        {
            return (tagRECTD*)a;
        }

        /// <summary>
        /// Empty when either width or height is zero or less; (0,0,0,5) is empty, as is any
        /// inverted rectangle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RectDIsEmpty(GRectD* a)
        {
            return (*(double*)((nint)a + 16) - *(double*)a <= 0.0) || (*(double*)((nint)a + 24) - *(double*)((nint)a + 8) <= 0.0);
        }

        /// <summary>
        /// True only when all four values are exactly 0.0; (2,2,2,2) is empty but not null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RectDIsNull(GRectD* a)
        {
            return *(double*)a == 0.0 && *(double*)((nint)a + 16) == 0.0 && *(double*)((nint)a + 8) == 0.0 && *(double*)((nint)a + 24) == 0.0;
        }

        /// <summary>
        /// Stores the four values as given without reordering, so x1 &gt; x2 leaves an inverted
        /// rectangle.
        /// </summary>
        internal unsafe static void SetRectD(GRectD* a, double x1, double y1, double x2, double y2)
        {
            *(double*)a = x1;
            *(double*)((nint)a + 8) = y1;
            *(double*)((nint)a + 16) = x2;
            *(double*)((nint)a + 24) = y2;
        }

        /// <summary>
        /// Zeroes all four fields, which makes the rectangle both null and empty.
        /// </summary>
        internal unsafe static void SetRectDEmpty(GRectD* a)
        {
            *(double*)a = 0.0;
            *(double*)((nint)a + 8) = 0.0;
            *(double*)((nint)a + 16) = 0.0;
            *(double*)((nint)a + 24) = 0.0;
        }

        /// <summary>
        /// Same field copy as RectDAssign, without a return value.
        /// </summary>
        internal unsafe static void CopyRectD(GRectD* a, tagRECTD* lpSrGRectD)
        {
            *(double*)a = *(double*)lpSrGRectD;
            *(double*)((nint)a + 8) = *(double*)((nint)lpSrGRectD + 8);
            *(double*)((nint)a + 16) = *(double*)((nint)lpSrGRectD + 16);
            *(double*)((nint)a + 24) = *(double*)((nint)lpSrGRectD + 24);
        }

        /// <summary>
        /// Exact double comparison of all four fields: -0.0 equals 0.0, and a NaN field never
        /// compares equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RectDEquals(GRectD* a, tagRECTD* lpRect)
        {
            return *(double*)a == *(double*)lpRect && *(double*)((nint)a + 8) == *(double*)((nint)lpRect + 8) && *(double*)((nint)a + 16) == *(double*)((nint)lpRect + 16) && *(double*)((nint)a + 24) == *(double*)((nint)lpRect + 24);
        }

        /// <summary>
        /// Grows outward by x on the left and right and by y on the top and bottom, so width grows
        /// by 2x: (0,0,10,10) with 1,2 becomes (-1,-2,11,12).
        /// </summary>
        internal unsafe static void InflateRectD(GRectD* a, double x, double y)
        {
            *(double*)a = *(double*)a - x;
            *(double*)((nint)a + 8) = *(double*)((nint)a + 8) - y;
            *(double*)((nint)a + 16) = *(double*)((nint)a + 16) + x;
            *(double*)((nint)a + 24) = *(double*)((nint)a + 24) + y;
        }

        /// <summary>
        /// Moves every side inward by x or y, the opposite of InflateRectD.
        /// </summary>
        internal unsafe static void DeflateRectD(GRectD* a, double x, double y)
        {
            *(double*)a = *(double*)a + x;
            *(double*)((nint)a + 8) = *(double*)((nint)a + 8) + y;
            *(double*)((nint)a + 16) = *(double*)((nint)a + 16) - x;
            *(double*)((nint)a + 24) = *(double*)((nint)a + 24) - y;
        }

        /// <summary>
        /// Translates all four coordinates by x and y without changing the size.
        /// </summary>
        internal unsafe static void OffsetRectD(GRectD* a, double x, double y)
        {
            *(double*)a = *(double*)a + x;
            *(double*)((nint)a + 8) = *(double*)((nint)a + 8) + y;
            *(double*)((nint)a + 16) = *(double*)((nint)a + 16) + x;
            *(double*)((nint)a + 24) = *(double*)((nint)a + 24) + y;
        }

        /// <summary>
        /// Writes the overlap of two rectangles into a and reports whether it has positive area.
        /// (0,0,10,10) with (5,5,20,20) gives (5,5,10,10) and true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool IntersectRectD(GRectD* a, tagRECTD* lpRect1, tagRECTD* lpRect2)
        {
            // Larger left, larger top, smaller right and smaller bottom form the overlap. Each
            // output field is written only after its two inputs are read and is not read again, so
            // a may be the same block as either input.
            double left = (*(double*)lpRect1 > *(double*)lpRect2) ? *(double*)lpRect1 : *(double*)lpRect2;
            *(double*)a = left;
            double top = (*(double*)((nint)lpRect1 + 8) > *(double*)((nint)lpRect2 + 8)) ? *(double*)((nint)lpRect1 + 8) : *(double*)((nint)lpRect2 + 8);
            *(double*)((nint)a + 8) = top;
            double right = (*(double*)((nint)lpRect1 + 16) < *(double*)((nint)lpRect2 + 16)) ? *(double*)((nint)lpRect1 + 16) : *(double*)((nint)lpRect2 + 16);
            *(double*)((nint)a + 16) = right;
            double bottom = (*(double*)((nint)lpRect1 + 24) < *(double*)((nint)lpRect2 + 24)) ? *(double*)((nint)lpRect1 + 24) : *(double*)((nint)lpRect2 + 24);
            *(double*)((nint)a + 24) = bottom;
            // The result is written even when there is no overlap: (0,0,10,10) with (10,0,20,10)
            // stores a zero-width rectangle and returns false.
            return !(right - left <= 0.0) && !(bottom - top <= 0.0);
        }

        /// <summary>
        /// Writes the bounding rectangle of both inputs into a, using the same read-before-write
        /// order so a may alias an input. (0,0,1,1) with (5,5,6,6) gives (0,0,6,6) and true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool UnionRectD(GRectD* a, tagRECTD* lpRect1, tagRECTD* lpRect2)
        {
            double left = (*(double*)lpRect1 < *(double*)lpRect2) ? *(double*)lpRect1 : *(double*)lpRect2;
            *(double*)a = left;
            double top = (*(double*)((nint)lpRect1 + 8) < *(double*)((nint)lpRect2 + 8)) ? *(double*)((nint)lpRect1 + 8) : *(double*)((nint)lpRect2 + 8);
            *(double*)((nint)a + 8) = top;
            double right = (*(double*)((nint)lpRect1 + 16) > *(double*)((nint)lpRect2 + 16)) ? *(double*)((nint)lpRect1 + 16) : *(double*)((nint)lpRect2 + 16);
            *(double*)((nint)a + 16) = right;
            double bottom = (*(double*)((nint)lpRect1 + 24) > *(double*)((nint)lpRect2 + 24)) ? *(double*)((nint)lpRect1 + 24) : *(double*)((nint)lpRect2 + 24);
            *(double*)((nint)a + 24) = bottom;
            // False only when the bounding rectangle itself has zero or negative width or height,
            // for example when both inputs are empty at the same spot.
            return !(right - left <= 0.0) && !(bottom - top <= 0.0);
        }

        /// <summary>
        /// Same field copy as RectDAssign.
        /// </summary>
        internal unsafe static void RectDSetFrom(GRectD* a, tagRECTD* srGRectD)
        {
            *(double*)a = *(double*)srGRectD;
            *(double*)((nint)a + 8) = *(double*)((nint)srGRectD + 8);
            *(double*)((nint)a + 16) = *(double*)((nint)srGRectD + 16);
            *(double*)((nint)a + 24) = *(double*)((nint)srGRectD + 24);
        }

        /// <summary>
        /// Same exact comparison as RectDEquals.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RectDOperatorEquals(GRectD* a, tagRECTD* rect)
        {
            return *(double*)a == *(double*)rect && *(double*)((nint)a + 8) == *(double*)((nint)rect + 8) && *(double*)((nint)a + 16) == *(double*)((nint)rect + 16) && *(double*)((nint)a + 24) == *(double*)((nint)rect + 24);
        }

        /// <summary>
        /// Negation of the exact comparison, so a rectangle with a NaN field is never equal and
        /// always not-equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool RectDOperatorNotEquals(GRectD* a, tagRECTD* rect)
        {
            bool equal = *(double*)a == *(double*)rect && *(double*)((nint)a + 8) == *(double*)((nint)rect + 8) && *(double*)((nint)a + 16) == *(double*)((nint)rect + 16) && *(double*)((nint)a + 24) == *(double*)((nint)rect + 24);
            return !equal;
        }

        /// <summary>
        /// Treats lpRect as four margins and grows a outward: left and top shrink by the first two,
        /// right and bottom grow by the last two. (0,0,10,10) with (1,2,3,4) gives (-1,-2,13,14).
        /// </summary>
        internal unsafe static void RectDAddRect(GRectD* a, tagRECTD* lpRect)
        {
            *(double*)a = *(double*)a - *(double*)lpRect;
            *(double*)((nint)a + 8) = *(double*)((nint)a + 8) - *(double*)((nint)lpRect + 8);
            *(double*)((nint)a + 16) = *(double*)((nint)lpRect + 16) + *(double*)((nint)a + 16);
            *(double*)((nint)a + 24) = *(double*)((nint)lpRect + 24) + *(double*)((nint)a + 24);
        }

        /// <summary>
        /// The inverse of RectDAddRect: margins move each side inward, so (0,0,10,10) with
        /// (1,2,3,4) gives (1,2,7,6).
        /// </summary>
        internal unsafe static void RectDSubtractRect(GRectD* a, tagRECTD* lpRect)
        {
            *(double*)a = *(double*)lpRect + *(double*)a;
            *(double*)((nint)a + 8) = *(double*)((nint)lpRect + 8) + *(double*)((nint)a + 8);
            *(double*)((nint)a + 16) = *(double*)((nint)a + 16) - *(double*)((nint)lpRect + 16);
            *(double*)((nint)a + 24) = *(double*)((nint)a + 24) - *(double*)((nint)lpRect + 24);
        }

        /// <summary>
        /// In-place intersection; the boolean that says whether any overlap remains is discarded,
        /// so callers check RectDIsEmpty afterwards if they need it.
        /// </summary>
        internal unsafe static void RectDIntersectWith(GRectD* a, tagRECTD* rect)
        {
            IntersectRectD(a, (tagRECTD*)a, rect);
        }

        /// <summary>
        /// In-place union; the result flag is discarded as well.
        /// </summary>
        internal unsafe static void RectDUnionWith(GRectD* a, tagRECTD* rect)
        {
            UnionRectD(a, (tagRECTD*)a, rect);
        }

        /// <summary>
        /// Same outward margin arithmetic as RectDAddRect, but written into b so a is left
        /// unchanged.
        /// </summary>
        internal unsafe static GRectD* RectDPlusRect(GRectD* a, GRectD* b, tagRECTD* lpRect)
        {
            *(double*)b = *(double*)a - *(double*)lpRect;
            *(double*)((nint)b + 8) = *(double*)((nint)a + 8) - *(double*)((nint)lpRect + 8);
            *(double*)((nint)b + 16) = *(double*)((nint)lpRect + 16) + *(double*)((nint)a + 16);
            *(double*)((nint)b + 24) = *(double*)((nint)lpRect + 24) + *(double*)((nint)a + 24);
            return b;
        }

        /// <summary>
        /// Same inward margin arithmetic as RectDSubtractRect, written into b.
        /// </summary>
        internal unsafe static GRectD* RectDMinusRect(GRectD* a, GRectD* b, tagRECTD* lpRect)
        {
            *(double*)b = *(double*)lpRect + *(double*)a;
            *(double*)((nint)b + 8) = *(double*)((nint)lpRect + 8) + *(double*)((nint)a + 8);
            *(double*)((nint)b + 16) = *(double*)((nint)a + 16) - *(double*)((nint)lpRect + 16);
            *(double*)((nint)b + 24) = *(double*)((nint)a + 24) - *(double*)((nint)lpRect + 24);
            return b;
        }

        /// <summary>
        /// Intersection into b; a and rect2 are only read.
        /// </summary>
        internal unsafe static GRectD* RectDIntersection(GRectD* a, GRectD* b, tagRECTD* rect2)
        {
            IntersectRectD(b, (tagRECTD*)a, rect2);
            return b;
        }

        /// <summary>
        /// Union into b; a and rect2 are only read.
        /// </summary>
        internal unsafe static GRectD* RectDUnion(GRectD* a, GRectD* b, tagRECTD* rect2)
        {
            UnionRectD(b, (tagRECTD*)a, rect2);
            return b;
        }

        /// <summary>
        /// Swaps coordinates so left &lt;= right and top &lt;= bottom: (10,8,2,3) becomes
        /// (2,3,10,8). Each axis is checked independently.
        /// </summary>
        internal unsafe static void NormalizeRectD(GRectD* a)
        {
            double swap;
            if (*(double*)a > *(double*)((nint)a + 16))
            {
                swap = *(double*)a;
                *(double*)a = *(double*)((nint)a + 16);
                *(double*)((nint)a + 16) = swap;
            }
            if (*(double*)((nint)a + 8) > *(double*)((nint)a + 24))
            {
                swap = *(double*)((nint)a + 8);
                *(double*)((nint)a + 8) = *(double*)((nint)a + 24);
                *(double*)((nint)a + 24) = swap;
            }
        }

        /// <summary>
        /// Same outward margin arithmetic as RectDAddRect.
        /// </summary>
        internal unsafe static void InflateRectD(GRectD* a, tagRECTD* lpRect)
        {
            *(double*)a = *(double*)a - *(double*)lpRect;
            *(double*)((nint)a + 8) = *(double*)((nint)a + 8) - *(double*)((nint)lpRect + 8);
            *(double*)((nint)a + 16) = *(double*)((nint)lpRect + 16) + *(double*)((nint)a + 16);
            *(double*)((nint)a + 24) = *(double*)((nint)lpRect + 24) + *(double*)((nint)a + 24);
        }

        /// <summary>
        /// Four separate margins: left and top move out by l and t, right and bottom by r and b.
        /// </summary>
        internal unsafe static void InflateRectD(GRectD* a, double l, double t, double r, double b)
        {
            *(double*)a = *(double*)a - l;
            *(double*)((nint)a + 8) = *(double*)((nint)a + 8) - t;
            *(double*)((nint)a + 16) = *(double*)((nint)a + 16) + r;
            *(double*)((nint)a + 24) = *(double*)((nint)a + 24) + b;
        }

        /// <summary>
        /// Same inward margin arithmetic as RectDSubtractRect.
        /// </summary>
        internal unsafe static void DeflateRectD(GRectD* a, tagRECTD* lpRect)
        {
            *(double*)a = *(double*)lpRect + *(double*)a;
            *(double*)((nint)a + 8) = *(double*)((nint)lpRect + 8) + *(double*)((nint)a + 8);
            *(double*)((nint)a + 16) = *(double*)((nint)a + 16) - *(double*)((nint)lpRect + 16);
            *(double*)((nint)a + 24) = *(double*)((nint)a + 24) - *(double*)((nint)lpRect + 24);
        }

        /// <summary>
        /// Four separate inward margins, the counterpart of the four-value InflateRectD.
        /// </summary>
        internal unsafe static void DeflateRectD(GRectD* a, double l, double t, double r, double b)
        {
            *(double*)a = *(double*)a + l;
            *(double*)((nint)a + 8) = *(double*)((nint)a + 8) + t;
            *(double*)((nint)a + 16) = *(double*)((nint)a + 16) - r;
            *(double*)((nint)a + 24) = *(double*)((nint)a + 24) - b;
        }

        /// <summary>
        /// Compares _Count bytes as unsigned values and returns -1, 0 or 1 at the first difference,
        /// like memcmp but with results limited to those three values. "ab" against "ac" returns -1
        /// at index 1; a count of 0 returns 0.
        /// </summary>
        internal unsafe static int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
        {
            for (uint index = 0; index < _Count; index++)
            {
                // The cast to byte makes 0x80 compare above 0x7F; comparing the sbyte values
                // directly would order them the other way.
                byte left = (byte)_First1[index];
                byte right = (byte)_First2[index];
                if (left < right)
                {
                    return -1;
                }
                if (left > right)
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Releases the name string embedded at offset 4 of a FONTFORMAT and leaves it as an empty
        /// string with inline storage.
        /// </summary>
        internal unsafe static void FontFormatDestruct(FONTFORMAT* a)
        {
            std.z* name = (std.z*)((nint)a + 4);
            // When the word at offset 20 of the string is 16 or more, the first word is a pointer
            // to separately allocated text and has to be freed; below 16 the text is stored
            // inline.
            if (16u <= *(uint*)((nint)name + 20))
            {
                // After freeing, the word at 20 is set to 15, the length at 16 to 0 and the first
                // byte to 0, so a second call finds a value below 16 and frees nothing.
                delete(*(void**)name);
            }
            *(int*)((nint)name + 20) = 15;
            *(int*)((nint)name + 16) = 0;
            *(sbyte*)name = 0;
        }

        /// <summary>
        /// Fills a tagLOGFONTA from a FONTFORMAT and returns b. The height comes from
        /// ConvertPointsToLogical of the int at offset 32 with no DC, the int at 36 goes to offset
        /// 16 and the byte at 40 to offset 20; the remaining fields are fixed values.
        /// </summary>
        internal unsafe static tagLOGFONTA* FontFormatToLogFont(FONTFORMAT* a, tagLOGFONTA* b)
        {
            *(int*)b = ConvertPointsToLogical(*(int*)((nint)a + 32), null);
            *(int*)((nint)b + 16) = *(int*)((nint)a + 36);
            *(byte*)((nint)b + 20) = *(byte*)((nint)a + 40);
            // The name is read using the same inline-or-pointer rule as FontFormatDestruct.
            std.z* name = (std.z*)((nint)a + 4);
            sbyte* src;
            // A word at offset 20 of 16 or more means the text lives behind the pointer at the
            // start; otherwise it starts at the string itself.
            if (16u <= *(uint*)((nint)name + 20))
            {
                src = *(sbyte**)name;
            }
            else
            {
                src = (sbyte*)name;
            }
            // The face name is copied into the 32-byte buffer at offset 28 of the LOGFONT, bounded
            // by that size.
            strcpy_s((sbyte*)((nint)b + 28), 32u, src);
            *(int*)((nint)b + 4) = 0;
            *(int*)((nint)b + 8) = 0;
            *(int*)((nint)b + 12) = 0;
            *(sbyte*)((nint)b + 21) = 0;
            *(sbyte*)((nint)b + 22) = 0;
            *(sbyte*)((nint)b + 23) = 1;
            *(sbyte*)((nint)b + 24) = 0;
            *(sbyte*)((nint)b + 25) = 0;
            *(sbyte*)((nint)b + 26) = 0;
            *(sbyte*)((nint)b + 27) = 0;
            return b;
        }

        /// <summary>
        /// Copies a FONTFORMAT into a: the name through tw with start 0 and count uint.MaxValue,
        /// then the two ints at 32 and 36 and the byte at 40.
        /// </summary>
        internal unsafe static FONTFORMAT* FontFormatAssign(FONTFORMAT* a, FONTFORMAT* other)
        {
            tw((std.z*)((nint)a + 4), (std.z*)((nint)other + 4), 0u, uint.MaxValue);
            *(int*)((nint)a + 32) = *(int*)((nint)other + 32);
            *(int*)((nint)a + 36) = *(int*)((nint)other + 36);
            *(byte*)((nint)a + 40) = *(byte*)((nint)other + 40);
            return a;
        }

        /// <summary>
        /// Compares name text and the three numeric fields; the name comparison through tx runs
        /// first, and the numeric fields are only checked when it returns 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool FontFormatEquals(FONTFORMAT* a, FONTFORMAT* other)
        {
            std.z* otherName = (std.z*)((nint)other + 4);
            sbyte* otherText;
            std.z* name = (std.z*)((nint)a + 4);
            // The other name's length is read from offset 16 and its text located by the
            // inline-or-pointer rule at offset 20.
            uint otherLength = *(uint*)((nint)otherName + 16);
            if (16u <= *(uint*)((nint)otherName + 20))
            {
                otherText = *(sbyte**)otherName;
            }
            else
            {
                otherText = (sbyte*)otherName;
            }
            // tx gets the whole of a's name (start 0, a's own length) plus the other text and
            // length, and equality needs a 0 result.
            return tx(name, 0u, *(uint*)((nint)name + 16), otherText, otherLength) == 0
                && *(int*)((nint)a + 32) == *(int*)((nint)other + 32)
                && *(int*)((nint)a + 36) == *(int*)((nint)other + 36)
                && *(byte*)((nint)a + 40) == *(byte*)((nint)other + 40);
        }

        /// <summary>
        /// Exact negation of FontFormatEquals.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool FontFormatNotEquals(FONTFORMAT* a, FONTFORMAT* other)
        {
            return !FontFormatEquals(a, other);
        }

        /// <summary>
        /// Frees separately allocated text when the word at offset 20 is 16 or more, then resets
        /// the string to empty inline storage; calling it twice frees only once.
        /// </summary>
        internal unsafe static void NarrowStringDestruct(std.z* a)
        {
            if (16u <= *(uint*)((nint)a + 20))
            {
                delete(*(void**)a);
            }
            *(int*)((nint)a + 20) = 15;
            *(int*)((nint)a + 16) = 0;
            *(sbyte*)a = 0;
        }

        /// <summary>
        /// Passes the first word of the context to FreeBuffer; the context block itself is not
        /// released here.
        /// </summary>
        internal unsafe static void MarshalContextFree(msclr.interop.details.bb* a)
        {
            FreeBuffer(*(void**)a);
        }

        /// <summary>
        /// Moves the string in _Right into a, leaving _Right as an empty inline string; a is
        /// returned.
        /// </summary>
        internal unsafe static std.z* NarrowStringMoveAssign(std.z* a, std.z* _Right)
        {
            // Moving onto itself would free the text before reading it, so a self-move does
            // nothing.
            if (a != _Right)
            {
                // a's own heap text is released first, because a takes either a copy of _Right's
                // inline bytes or _Right's pointer.
                if (16u <= *(uint*)((nint)a + 20))
                {
                    delete(*(void**)a);
                }
                *(int*)((nint)a + 20) = 15;
                *(int*)((nint)a + 16) = 0;
                *(sbyte*)a = 0;
                // Inline source (value at offset 20 below 16): its bytes are copied, length plus
                // one to include the terminating zero, for example 6 bytes for "hello".
                if (*(uint*)((nint)_Right + 20) < 16u)
                {
                    // Heap source: only the pointer word is taken, and the source's pointer is
                    // zeroed so the text has a single owner.
                    memmove((void*)a, (void*)_Right, (uint)(*(int*)((nint)_Right + 16) + 1));
                }
                else
                {
                    *(int*)a = *(int*)_Right;
                    *(int*)_Right = 0;
                }
                *(int*)((nint)a + 16) = *(int*)((nint)_Right + 16);
                *(int*)((nint)a + 20) = *(int*)((nint)_Right + 20);
                *(int*)((nint)_Right + 20) = 15;
                *(int*)((nint)_Right + 16) = 0;
                *(sbyte*)_Right = 0;
            }
            return a;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool NarrowStringInside(std.z* a, sbyte* _Ptr)
        {
            if (_Ptr != null)
            {
                // Finds the start of the text using the offset-20 rule, then checks _Ptr lies in
                // [start, start + length).
                uint capacity = *(uint*)((nint)a + 20);
                sbyte* start = (16u <= capacity) ? *(sbyte**)a : (sbyte*)a;
                if ((nuint)_Ptr >= (nuint)start)
                {
                    sbyte* data = (16u <= capacity) ? *(sbyte**)a : (sbyte*)a;
                    // The end bound is exclusive: with length 5 starting at address 1000, 1004 is
                    // inside and 1005, the terminator, is not. A null _Ptr returns false without
                    // reading the string.
                    if ((nuint)(*(int*)((nint)a + 16) + (nint)data) > (nuint)_Ptr)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing; present so calls to the dump hook compile and return.
        /// </summary>
        internal unsafe static void ObjectDump(CObject* this_, CDumpContext* dc)
        {
        }

        /// <summary>
        /// Does nothing; no validation is performed.
        /// </summary>
        internal unsafe static void ObjectAssertValid(CObject* this_)
        {
        }

        /// <summary>
        /// Does nothing; the archive is not read or written.
        /// </summary>
        internal unsafe static void ObjectSerialize(CObject* this_, CArchive* ar)
        {
        }

        /// <summary>
        /// Replaces the contents of filesList with the searcher's stored entries in list order.
        /// </summary>
        internal unsafe static void GetFoundFiles(GDirectorySearcher* a, CStringList* filesList)
        {
            // Emptied first so the list holds only this searcher's files afterwards, not leftovers
            // from earlier calls.
            StringListRemoveAll(filesList);
            // The walk starts at the word at offset 20 of the searcher and follows each node's
            // first word as the next link until it reaches null.
            for (__POSITION* position = *(__POSITION**)((nint)a + 20); position != null; position = *(__POSITION**)position)
            {
                // The string copied for each entry starts 8 bytes into the node.
                StringListAddTail(filesList, (ATL.aw*)((nint)position + 8));
            }
        }

        /// <summary>
        /// Fills the GLOBAL_DATA block: version flags, system metrics, two fixed brushes, colours,
        /// brushes and pens derived from them, and two more fields; returns a.
        /// </summary>
        internal unsafe static GLOBAL_DATA* InitGlobalData(GLOBAL_DATA* a)
        {
            // The version word is split bytewise below: low byte, second byte and top bit are each
            // used separately.
            uint version = GetVersion();
            byte majorVersion = (byte)version;
            *(int*)((nint)a + 116) = (byte)(version >> 8) + (majorVersion << 8);
            // The top bit of the version, 0 or 1, stored at offset 120.
            int win32s = (int)(version >> 31);
            *(int*)((nint)a + 120) = win32s;
            // 1 when the low byte is 4 or more. Offset 128 gets its complement, 132 a copy, and
            // 136 is 1 only when the top bit is set and the low byte is below 4.
            int isNewShell = (majorVersion >= 4) ? 1 : 0;
            *(int*)((nint)a + 124) = isNewShell;
            *(int*)((nint)a + 128) = 1 - isNewShell;
            *(int*)((nint)a + 132) = isNewShell;
            *(int*)((nint)a + 136) = (win32s != 0 && isNewShell == 0) ? 1 : 0;
            // Fills offsets 0 to 28 from system metrics and the screen DC before any brush or pen
            // is created.
            UpdateSysMetrics(a);
            *(HBRUSH__**)((nint)a + 32) = CreateSolidBrush(0xc0c0c0);
            *(HBRUSH__**)((nint)a + 36) = CreateSolidBrush(0x808080);
            *(int*)((nint)a + 44) = 0;
            *(int*)((nint)a + 48) = 0;
            *(int*)((nint)a + 40) = 0;
            *(int*)((nint)a + 52) = 0;
            *(int*)((nint)a + 68) = 0;
            *(int*)((nint)a + 64) = 0;
            *(int*)((nint)a + 72) = 0;
            // The brush and pen slots at 40 to 52 and 64 to 72 were zeroed just above because
            // UpdateSysColors hands every slot to DeleteGDIObject before recreating it, and that
            // deletes any nonnull value; zero slots are skipped.
            UpdateSysColors(a);
            // Offsets 16 and 20 become 2 when the flag at 124 is set and 1 otherwise; 108 and 112
            // start null so CleanUpGlobalData can hand them to DeleteGDIObject without harm.
            int newShell = *(int*)((nint)a + 124);
            *(int*)((nint)a + 16) = (newShell == 0) ? 1 : 2;
            *(int*)((nint)a + 20) = (newShell == 0) ? 1 : 2;
            *(int*)((nint)a + 108) = 0;
            *(int*)((nint)a + 112) = 0;
            return a;
        }

        /// <summary>
        /// Deletes all fourteen GDI handle slots of the block. DeleteGDIObject clears each slot
        /// after deleting it, so a second call finds only nulls and deletes nothing.
        /// </summary>
        internal unsafe static void CleanUpGlobalData(GLOBAL_DATA* a)
        {
            DeleteGDIObject((void**)((nint)a + 32));
            DeleteGDIObject((void**)((nint)a + 36));
            DeleteGDIObject((void**)((nint)a + 44));
            DeleteGDIObject((void**)((nint)a + 48));
            DeleteGDIObject((void**)((nint)a + 40));
            DeleteGDIObject((void**)((nint)a + 52));
            DeleteGDIObject((void**)((nint)a + 56));
            DeleteGDIObject((void**)((nint)a + 60));
            DeleteGDIObject((void**)((nint)a + 68));
            DeleteGDIObject((void**)((nint)a + 64));
            DeleteGDIObject((void**)((nint)a + 72));
            DeleteGDIObject((void**)((nint)a + 76));
            DeleteGDIObject((void**)((nint)a + 108));
            DeleteGDIObject((void**)((nint)a + 112));
        }

        /// <summary>
        /// Reloads seven system colours into offsets 80 to 104, then rebuilds the six brushes and
        /// four pens from them; it can run again after a colour change.
        /// </summary>
        internal unsafe static void UpdateSysColors(GLOBAL_DATA* a)
        {
            *(int*)((nint)a + 80) = (int)GetSysColor(15);
            *(int*)((nint)a + 84) = (int)GetSysColor(16);
            *(int*)((nint)a + 88) = (int)GetSysColor(20);
            *(int*)((nint)a + 92) = (int)GetSysColor(18);
            *(int*)((nint)a + 96) = (int)GetSysColor(6);
            *(int*)((nint)a + 100) = (int)GetSysColor(8);
            *(int*)((nint)a + 104) = (int)GetSysColor(5);
            // Old brushes are deleted before new ones are stored, otherwise each call would leave
            // the previous handles allocated.
            DeleteGDIObject((void**)((nint)a + 44));
            DeleteGDIObject((void**)((nint)a + 48));
            DeleteGDIObject((void**)((nint)a + 40));
            DeleteGDIObject((void**)((nint)a + 52));
            DeleteGDIObject((void**)((nint)a + 56));
            DeleteGDIObject((void**)((nint)a + 60));
            *(HBRUSH__**)((nint)a + 44) = CreateSolidBrush(*(uint*)((nint)a + 80));
            *(HBRUSH__**)((nint)a + 48) = CreateSolidBrush(*(uint*)((nint)a + 84));
            *(HBRUSH__**)((nint)a + 40) = CreateSolidBrush(*(uint*)((nint)a + 88));
            *(HBRUSH__**)((nint)a + 52) = CreateSolidBrush(*(uint*)((nint)a + 96));
            *(HBRUSH__**)((nint)a + 56) = CreateSolidBrush(*(uint*)((nint)a + 100));
            *(HBRUSH__**)((nint)a + 60) = CreateSolidBrush(*(uint*)((nint)a + 104));
            // Pens are replaced the same way, from the colours at 84, 88, 92 and 100.
            DeleteGDIObject((void**)((nint)a + 68));
            DeleteGDIObject((void**)((nint)a + 64));
            DeleteGDIObject((void**)((nint)a + 72));
            DeleteGDIObject((void**)((nint)a + 76));
            *(HPEN__**)((nint)a + 68) = CreatePen(0, 0, *(uint*)((nint)a + 84));
            *(HPEN__**)((nint)a + 64) = CreatePen(0, 0, *(uint*)((nint)a + 88));
            *(HPEN__**)((nint)a + 72) = CreatePen(0, 0, *(uint*)((nint)a + 92));
            *(HPEN__**)((nint)a + 76) = CreatePen(0, 0, *(uint*)((nint)a + 100));
        }

        /// <summary>
        /// Stores four system metrics, two of them plus one, at offsets 0 to 12, and two device
        /// values of the screen DC at 24 and 28.
        /// </summary>
        internal unsafe static void UpdateSysMetrics(GLOBAL_DATA* a)
        {
            *(int*)((nint)a + 8) = GetSystemMetrics(11);
            *(int*)((nint)a + 12) = GetSystemMetrics(12);
            *(int*)a = GetSystemMetrics(2) + 1;
            *(int*)((nint)a + 4) = GetSystemMetrics(3) + 1;
            // A screen DC is fetched only for the two GetDeviceCaps calls and released right after
            // them.
            HDC__* hdc = GetDC(null);
            *(int*)((nint)a + 24) = GetDeviceCaps(hdc, 88);
            *(int*)((nint)a + 28) = GetDeviceCaps(hdc, 90);
            ReleaseDC(null, hdc);
        }

        /// <summary>
        /// Deletes the GDI object whose handle is stored at pObject and zeroes the slot; a null
        /// slot is left alone, so repeated calls are harmless.
        /// </summary>
        internal unsafe static void DeleteGDIObject(void** pObject)
        {
            void* hgdiobj = *pObject;
            // The null check keeps DeleteObject from being called on an empty slot.
            if (hgdiobj != null)
            {
                DeleteObject(hgdiobj);
                *(int*)pObject = 0;
            }
        }

        /// <summary>
        /// Converts a logical height into the opposite-signed value scaled by 720 over a device
        /// value of the DC. Logical 16 with a device value of 96 gives -MulDiv(16, 720, 96) = -120.
        /// </summary>
        internal unsafe static int ConvertLogicalToPoints(int Logical, CDC* pDC)
        {
            HDC__* hdc;
            // A given CDC supplies its handle from offset 8; without one the screen DC is used.
            if (pDC != null)
            {
                hdc = *(HDC__**)((nint)pDC + 8);
            }
            else
            {
                hdc = GetDC(null);
            }
            // MulDiv multiplies before dividing and rounds, so small inputs keep precision; a
            // device value of 0 makes MulDiv return -1, which becomes 1.
            int num = -MulDiv(Logical, 720, GetDeviceCaps(hdc, 90));
            // Only the screen DC fetched here is released; a caller's DC is left with its owner.
            if (pDC == null)
            {
                ReleaseDC(null, hdc);
            }
            return num;
        }

        /// <summary>
        /// Constructs the string field at offset 12; the other fields are left as they were.
        /// </summary>
        internal unsafe static LVCOLUMNEX* InitColumnEx(LVCOLUMNEX* a)
        {
            StringConstruct((ATL.aw*)((nint)a + 12));
            return a;
        }

        /// <summary>
        /// Destroys the string that InitColumnEx constructed at offset 12.
        /// </summary>
        internal unsafe static void DestroyColumnEx(LVCOLUMNEX* a)
        {
            StringDestruct((ATL.aw*)((nint)a + 12));
        }

        /// <summary>
        /// Copies the ints at 0, 4, 8, 16, 20 and 24 and the byte at 28 word by word, while the
        /// string at 12 goes through StringAssign.
        /// </summary>
        internal unsafe static LVCOLUMNEX* AssignColumnEx(LVCOLUMNEX* a, LVCOLUMNEX* b)
        {
            *(int*)a = *(int*)b;
            *(int*)((nint)a + 4) = *(int*)((nint)b + 4);
            *(int*)((nint)a + 8) = *(int*)((nint)b + 8);
            StringAssign((ATL.aw*)((nint)a + 12), (ATL.aw*)((nint)b + 12));
            *(int*)((nint)a + 16) = *(int*)((nint)b + 16);
            *(int*)((nint)a + 20) = *(int*)((nint)b + 20);
            *(int*)((nint)a + 24) = *(int*)((nint)b + 24);
            *(byte*)((nint)a + 28) = *(byte*)((nint)b + 28);
            return a;
        }

        /// <summary>
        /// Stores the internal logger pointer as the logger's only field.
        /// </summary>
        internal unsafe static Logger* InitLogger(Logger* a, InternalLogger* pInternalLogger)
        {
            *(InternalLogger**)a = pInternalLogger;
            return a;
        }

        /// <summary>
        /// Returns a unchanged and copies nothing from b.
        /// </summary>
        internal unsafe static LogManager* LogManagerAssign(LogManager* a, LogManager* b)
        {
            return a;
        }

        /// <summary>
        /// Converts the zero-terminated narrow message to a managed string and logs it at error
        /// level through the ILog held by the logger's handle.
        /// </summary>
        internal unsafe static void LogError(Logger* a, sbyte* msg)
        {
            bh* handle = *(bh**)a;
            // new string(sbyte*) reads up to the first zero byte using the platform's default code
            // page.
            string message = new string(msg);
            // LogHandleDeref turns the pointer word into a GCHandle and casts its target to ILog,
            // so the logger's first field must hold a live handle.
            LogHandleDeref(handle).Error((object)message);
        }

        /// <summary>
        /// Same as LogError but at warning level.
        /// </summary>
        internal unsafe static void LogWarn(Logger* a, sbyte* msg)
        {
            bh* handle = *(bh**)a;
            string message = new string(msg);
            LogHandleDeref(handle).Warn((object)message);
        }

        /// <summary>
        /// Same as LogError but at info level.
        /// </summary>
        internal unsafe static void LogInfo(Logger* a, sbyte* msg)
        {
            bh* handle = *(bh**)a;
            string message = new string(msg);
            LogHandleDeref(handle).Info((object)message);
        }

        /// <summary>
        /// Same as LogError but at debug level.
        /// </summary>
        internal unsafe static void LogDebug(Logger* a, sbyte* msg)
        {
            bh* handle = *(bh**)a;
            string message = new string(msg);
            LogHandleDeref(handle).Debug((object)message);
        }

        /// <summary>
        /// Frees the GCHandle whose pointer is in the first word and zeroes that word. The handle
        /// cannot be used through this block afterwards.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void FreeLogHandle(bh* a)
        {
            IntPtr ptr = new IntPtr(*(void**)a);
            GCHandle handle = (GCHandle)ptr;
            handle.Free();
            *(int*)a = 0;
        }

        /// <summary>
        /// Returns the GCHandle target cast to ILog; the cast throws if the target is some other
        /// non-null type.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static ILog LogHandleGet(bh* a)
        {
            IntPtr ptr = new IntPtr(*(void**)a);
            GCHandle handle = (GCHandle)ptr;
            return (ILog)handle.Target;
        }

        /// <summary>
        /// Identical to LogHandleGet.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static ILog LogHandleDeref(bh* a)
        {
            IntPtr ptr = new IntPtr(*(void**)a);
            GCHandle handle = (GCHandle)ptr;
            return (ILog)handle.Target;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        internal unsafe static void BoolStructNoop(std._Bool_struct* A_1)
        {
        }

        /// <summary>
        /// Returns this_ unchanged and copies nothing from other.
        /// </summary>
        internal unsafe static GNotificationSubscriber* SubscriberAssign(GNotificationSubscriber* this_, GNotificationSubscriber* other)
        {
            return this_;
        }

        /// <summary>
        /// Does nothing; no subscriber is notified here.
        /// </summary>
        internal unsafe static void NotifySubscriber(GBaseNotification* this_, GNotificationSubscriber* subscriber)
        {
        }

        /// <summary>
        /// Returns this_ unchanged and copies nothing from other.
        /// </summary>
        internal unsafe static GBaseNotification* NotificationAssign(GBaseNotification* this_, GBaseNotification* other)
        {
            return this_;
        }

        /// <summary>
        /// Stores the flag as a single byte at offset 4.
        /// </summary>
        internal unsafe static void SetSuspended(GNotificationPublisher* this_, [MarshalAs(UnmanagedType.U1)] bool suspend)
        {
            *(bool*)((nint)this_ + 4) = suspend;
        }

        /// <summary>
        /// When the first word is nonzero it is the logger pointer: vf is called on it and then the
        /// memory is released with delete. A zero word does nothing.
        /// </summary>
        internal unsafe static void DeleteLogger(std.bi* A_0)
        {
            if (*(uint*)A_0 != 0u)
            {
                Logger* pData = *(Logger**)A_0;
                vf(pData);
                delete((void*)pData);
            }
        }

        /// <summary>
        /// Returns a node to the list's free chain and, once no nodes remain in use, resets the
        /// list and releases its storage block.
        /// </summary>
        internal unsafe static void FreeSubscriberNode(bj* this_, bj.CNode* pNode)
        {
            *(int*)pNode = *(int*)((nint)this_ + 16);
            *(bj.CNode**)((nint)this_ + 16) = pNode;
            *(int*)((nint)this_ + 12) = *(int*)((nint)this_ + 12) - 1;
            // At count 0 the head, tail and free pointers are zeroed too, because the storage they
            // point into is released by PlexFree just after.
            if (*(int*)((nint)this_ + 12) == 0)
            {
                *(int*)((nint)this_ + 12) = 0;
                *(int*)((nint)this_ + 16) = 0;
                *(int*)((nint)this_ + 8) = 0;
                *(int*)((nint)this_ + 4) = 0;
                // The block pointer at 20 is cleared after release, so the next allocation starts
                // from nothing.
                PlexFree(*(CPlex**)((nint)this_ + 20));
                *(int*)((nint)this_ + 20) = 0;
            }
        }

        /// <summary>
        /// Writes or reads nCount pointer-sized elements through the archive depending on its
        /// direction bit; bit 0 of the word at offset 24 clear means write, set means read.
        /// </summary>
        internal unsafe static void SerializeSubscribers(CArchive* ar, GNotificationSubscriber** pElements, int nCount)
        {
            // A null array is accepted only when there is nothing to transfer.
            if ((nCount != 0) && (pElements == null))
            {
                AfxThrowInvalidArgException();
            }
            if ((*(int*)((nint)ar + 24) & 1) == 0)
            {
                uint remaining = (uint)nCount;
                for (byte* cursor = (byte*)pElements; remaining > 0; )
                {
                    // Transfers at most 0x1fffffff elements per call, so chunk*4 stays at or below
                    // 0x7ffffffc and cannot overflow the uint byte count.
                    uint chunk = (remaining < 0x1fffffff) ? remaining : 0x1fffffff;
                    ArchiveWrite(ar, cursor, chunk * 4);
                    remaining -= chunk;
                    cursor += chunk * 4;
                }
            }
            else
            {
                uint remaining = (uint)nCount;
                for (byte* cursor = (byte*)pElements; remaining > 0; )
                {
                    uint chunk = (remaining < 0x1fffffff) ? remaining : 0x1fffffff;
                    uint bytes = chunk * 4;
                    // A short read throws an archive exception; the return after it is reached
                    // only if that call returns.
                    if (ArchiveRead(ar, cursor, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, null);
                        return;
                    }
                    remaining -= chunk;
                    cursor += bytes;
                }
            }
        }

        /// <summary>
        /// Same free-chain logic as FreeSubscriberNode for a different node type: push onto the
        /// free list at 16, decrement the count at 12, and release the block at 20 when it reaches
        /// zero.
        /// </summary>
        internal unsafe static void FreePositionNode(bk* this_, bk.CNode* pNode)
        {
            *(int*)pNode = *(int*)((nint)this_ + 16);
            *(bk.CNode**)((nint)this_ + 16) = pNode;
            *(int*)((nint)this_ + 12) = *(int*)((nint)this_ + 12) - 1;
            if (*(int*)((nint)this_ + 12) == 0)
            {
                *(int*)((nint)this_ + 12) = 0;
                *(int*)((nint)this_ + 16) = 0;
                *(int*)((nint)this_ + 8) = 0;
                *(int*)((nint)this_ + 4) = 0;
                PlexFree(*(CPlex**)((nint)this_ + 20));
                *(int*)((nint)this_ + 20) = 0;
            }
        }

        /// <summary>
        /// Same chunked archive transfer as SerializeSubscribers, for position pointers.
        /// </summary>
        internal unsafe static void SerializePositions(CArchive* ar, __POSITION** pElements, int nCount)
        {
            if ((nCount != 0) && (pElements == null))
            {
                AfxThrowInvalidArgException();
            }
            if ((*(int*)((nint)ar + 24) & 1) == 0)
            {
                uint remaining = (uint)nCount;
                for (byte* cursor = (byte*)pElements; remaining > 0; )
                {
                    uint chunk = (remaining < 0x1fffffff) ? remaining : 0x1fffffff;
                    ArchiveWrite(ar, cursor, chunk * 4);
                    remaining -= chunk;
                    cursor += chunk * 4;
                }
            }
            else
            {
                uint remaining = (uint)nCount;
                for (byte* cursor = (byte*)pElements; remaining > 0; )
                {
                    uint chunk = (remaining < 0x1fffffff) ? remaining : 0x1fffffff;
                    uint bytes = chunk * 4;
                    if (ArchiveRead(ar, cursor, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, null);
                        return;
                    }
                    remaining -= chunk;
                    cursor += bytes;
                }
            }
        }

        /// <summary>
        /// Constructs the string field 32 bytes into the element info and leaves the rest
        /// unchanged.
        /// </summary>
        internal unsafe static GPrintLayout.ElementInfo* InitElementInfo(GPrintLayout.ElementInfo* this_)
        {
            StringConstruct((ATL.aw*)((nint)this_ + 32));
            return this_;
        }

        /// <summary>
        /// Adds nSlack one at a time across nCells entries starting at nStart, round-robin, so the
        /// extra is spread as evenly as possible. Array [5,5,5] with 3 cells and slack 5 becomes
        /// [7,7,6].
        /// </summary>
        internal unsafe static void DistributeSlack(int* Array, int nStart, int nCells, int nSlack)
        {
            // Zero or negative slack leaves the array unchanged.
            if (nSlack > 0)
            {
                int end = nStart + nCells;
                // Each pass of the outer loop restarts at nStart, so the first cells receive the
                // remainder when slack is not a multiple of nCells.
                do
                {
                    int index = nStart;
                    if (nStart < end)
                    {
                        // The inner loop ends either when slack runs out or when the pass reaches
                        // the last cell.
                        while (nSlack != 0)
                        {
                            Array[index] = Array[index] + 1;
                            nSlack--;
                            index++;
                            if (index >= end)
                            {
                                break;
                            }
                        }
                    }
                }
                while (nSlack > 0);
            }
        }

        /// <summary>
        /// Returns the head link stored at offset 4 of the list, null for an empty list.
        /// </summary>
        internal unsafe static __POSITION* GetHeadPosition(bs* this_)
        {
            return *(__POSITION**)((nint)this_ + 4);
        }

        /// <summary>
        /// Returns a pointer to the element 8 bytes into the current node and advances rPosition to
        /// that node's next link, which is its first word; null marks the end.
        /// </summary>
        internal unsafe static GPrintLayout.ElementInfo** GetNextElement(bs* this_, __POSITION** rPosition)
        {
            bs.CNode* node = *(bs.CNode**)rPosition;
            *rPosition = *(__POSITION**)node;
            return (GPrintLayout.ElementInfo**)((nint)node + 8);
        }

        /// <summary>
        /// Returns a pointer to element nIndex of the int array at offset 4, after checking the
        /// index against the count at offset 8.
        /// </summary>
        internal unsafe static int* GetIntElementAt(bt* this_, int nIndex)
        {
            // Valid indexes run from 0 to count-1; with count 3, indexes 3 and -1 both go to the
            // throw.
            if ((nIndex >= 0) && (nIndex < *(int*)((nint)this_ + 8)))
            {
                return *(int**)((nint)this_ + 4) + nIndex;
            }
            // Throws for a bad index; the null return is only reached if that call returns.
            AfxThrowInvalidArgException();
            return null;
        }

        /// <summary>
        /// Serialises the int array: when writing, the count and then the elements; when reading,
        /// the count, then xk with that count and -1, then the elements.
        /// </summary>
        internal unsafe static void SerializeIntArray(bt* this_, CArchive* b)
        {
            if ((*(int*)((nint)b + 24) & 1) == 0)
            {
                ArchiveWriteCount(b, (uint)*(int*)((nint)this_ + 8));
            }
            else
            {
                // The count is read first so xk can be called with it before any element is read.
                uint count = ArchiveReadCount(b);
                xk(this_, (int)count, -1);
            }
            // The pointer at offset 4 and the count at offset 8 are read after xk has run, so the
            // element transfer uses whatever values xk left there.
            SerializeInts(b, *(int**)((nint)this_ + 4), *(int*)((nint)this_ + 8));
        }

        /// <summary>
        /// Same chunked archive transfer as SerializeSubscribers, for element-info pointers.
        /// </summary>
        internal unsafe static void SerializeElementInfos(CArchive* ar, GPrintLayout.ElementInfo** pElements, int nCount)
        {
            if ((nCount != 0) && (pElements == null))
            {
                AfxThrowInvalidArgException();
            }
            if ((*(int*)((nint)ar + 24) & 1) == 0)
            {
                uint remaining = (uint)nCount;
                for (byte* cursor = (byte*)pElements; remaining > 0; )
                {
                    uint chunk = (remaining < 0x1fffffff) ? remaining : 0x1fffffff;
                    ArchiveWrite(ar, cursor, chunk * 4);
                    remaining -= chunk;
                    cursor += chunk * 4;
                }
            }
            else
            {
                uint remaining = (uint)nCount;
                for (byte* cursor = (byte*)pElements; remaining > 0; )
                {
                    uint chunk = (remaining < 0x1fffffff) ? remaining : 0x1fffffff;
                    uint bytes = chunk * 4;
                    if (ArchiveRead(ar, cursor, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, null);
                        return;
                    }
                    remaining -= chunk;
                    cursor += bytes;
                }
            }
        }

        /// <summary>
        /// Same chunked archive transfer, for 4-byte ints.
        /// </summary>
        internal unsafe static void SerializeInts(CArchive* ar, int* pElements, int nCount)
        {
            if ((nCount != 0) && (pElements == null))
            {
                AfxThrowInvalidArgException();
            }
            if ((*(int*)((nint)ar + 24) & 1) == 0)
            {
                uint remaining = (uint)nCount;
                for (byte* cursor = (byte*)pElements; remaining > 0; )
                {
                    uint chunk = (remaining < 0x1fffffff) ? remaining : 0x1fffffff;
                    ArchiveWrite(ar, cursor, chunk * 4);
                    remaining -= chunk;
                    cursor += chunk * 4;
                }
            }
            else
            {
                uint remaining = (uint)nCount;
                for (byte* cursor = (byte*)pElements; remaining > 0; )
                {
                    uint chunk = (remaining < 0x1fffffff) ? remaining : 0x1fffffff;
                    uint bytes = chunk * 4;
                    if (ArchiveRead(ar, cursor, bytes) != bytes)
                    {
                        AfxThrowArchiveException(3, null);
                        return;
                    }
                    remaining -= chunk;
                    cursor += bytes;
                }
            }
        }

        /// <summary>
        /// Copies through memcpy_s and turns its result into either a quiet return or an MFC
        /// exception.
        /// </summary>
        internal unsafe static void CopyMemorySafe(void* _S1, uint _S1max, void* _S2, uint _N)
        {
            switch (memcpy_s(_S1, _S1max, _S2, _N))
            {
                // Result 0 returns normally.
                case 0:
                // Result 80 is also treated as success and returns without throwing.
                case 80:
                    return;

                // Result 12 becomes a memory exception.
                case 12:
                    AfxThrowMemoryException();
                    return;

                // Results 22 and 34 become an invalid-argument exception.
                case 22:
                case 34:
                    AfxThrowInvalidArgException();
                    return;
            }
            // Any other nonzero result also becomes an invalid-argument exception.
            AfxThrowInvalidArgException();
        }

        /// <summary>
        /// Constructs the string field at offset 8; the first 8 bytes are left as they were.
        /// </summary>
        internal unsafe static FILEKEY* InitFileKey(FILEKEY* this_)
        {
            StringConstruct((ATL.aw*)((nint)this_ + 8));
            return this_;
        }

        /// <summary>
        /// Destroys the string that InitFileKey constructed at offset 8.
        /// </summary>
        internal unsafe static void DestroyFileKey(FILEKEY* this_)
        {
            StringDestruct((ATL.aw*)((nint)this_ + 8));
        }

        /// <summary>
        /// Copy construction: the first 8 bytes are copied as one long, and the string is built
        /// from the other key's string rather than copied as a raw pointer.
        /// </summary>
        internal unsafe static FILEKEY* InitFileKey(FILEKEY* this_, FILEKEY* other_)
        {
            *(long*)this_ = *(long*)other_;
            StringConstruct((ATL.aw*)((nint)this_ + 8), (ATL.aw*)((nint)other_ + 8));
            return this_;
        }

        /// <summary>
        /// Assignment: the same 8-byte copy, with the already constructed string updated through
        /// StringAssign.
        /// </summary>
        internal unsafe static FILEKEY* AssignFileKey(FILEKEY* this_, FILEKEY* other_)
        {
            *(long*)this_ = *(long*)other_;
            StringAssign((ATL.aw*)((nint)this_ + 8), (ATL.aw*)((nint)other_ + 8));
            return this_;
        }

        /// <summary>
        /// Does nothing; the registry object owns nothing to release here.
        /// </summary>
        internal unsafe static void DestroyRegistry(GRegistry* this_)
        {
        }

        /// <summary>
        /// Registers FirstExitHandler with _atexit_m, which takes its function pointer.
        /// </summary>
        internal unsafe static void RegisterFirstExitHandler()
        {
            _atexit_m((delegate*<void>)(&FirstExitHandler));
        }

        /// <summary>
        /// Does nothing when called.
        /// </summary>
        internal static void FirstExitHandler()
        {
        }

        /// <summary>
        /// Registers SecondExitHandler with _atexit_m.
        /// </summary>
        internal unsafe static void RegisterSecondExitHandler()
        {
            _atexit_m((delegate*<void>)(&SecondExitHandler));
        }

        /// <summary>
        /// Does nothing when called.
        /// </summary>
        internal static void SecondExitHandler()
        {
        }

        /// <summary>
        /// Copies the words at offsets 88 and 108 of the application object into offsets 4 and 8,
        /// which the profile methods later read as the registry switch and the profile file name.
        /// </summary>
        internal unsafe static void InitRegistry(GRegistry* this_, CWinApp* pApp)
        {
            *(int*)((nint)this_ + 4) = *(int*)((nint)pApp + 88);
            *(int*)((nint)this_ + 8) = *(int*)((nint)pApp + 108);
        }

        /// <summary>
        /// Stores the pointers, not copies, so the strings must outlive this object; a nonnull
        /// registry key selects the registry path in the write methods.
        /// </summary>
        internal unsafe static void InitRegistry(GRegistry* this_, sbyte* pszProfileName, sbyte* pszRegistryKey)
        {
            *(sbyte**)((nint)this_ + 8) = pszProfileName;
            *(sbyte**)((nint)this_ + 4) = pszRegistryKey;
        }

        /// <summary>
        /// Writes, deletes a value, or deletes a section, either in the registry or in a profile
        /// file, and returns 1 on success and 0 on failure.
        /// </summary>
        internal unsafe static int WriteProfileString(GRegistry* this_, sbyte* lpszSection, sbyte* lpszEntry, sbyte* lpszValue)
        {
            // A nonzero word at offset 4 selects the registry path; otherwise the profile file
            // named at offset 8 is used.
            if (*(int*)((nint)this_ + 4) != 0)
            {
                HKEY__* key;
                int lResult;
                // A null entry deletes the whole section: the key from zo is opened and the subkey
                // named by lpszSection removed.
                if (lpszEntry == null)
                {
                    // A null key from zo returns 0 before any delete is attempted.
                    key = zo(this_);
                    if (key == null)
                    {
                        return 0;
                    }
                    lResult = RegDeleteKeyA(key, lpszSection);
                    RegCloseKey(key);
                }
                else if (lpszValue == null)
                {
                    // A null value with a nonnull entry deletes that single value from the section
                    // key that zn returns.
                    key = zn(this_, lpszSection);
                    if (key == null)
                    {
                        return 0;
                    }
                    lResult = RegDeleteValueA(key, lpszEntry);
                    RegCloseKey(key);
                }
                else
                {
                    // Both entry and value present: the string is stored in the section key from
                    // zn.
                    key = zn(this_, lpszSection);
                    if (key == null)
                    {
                        return 0;
                    }
                    // The byte count is lstrlenA plus one, so "abc" stores 4 bytes including its
                    // terminating zero.
                    lResult = RegSetValueExA(key, lpszEntry, 0, 1, (byte*)lpszValue, (uint)(lstrlenA(lpszValue) + 1));
                    RegCloseKey(key);
                }
                // Registry calls return 0 on success, which is mapped to 1; any error code becomes
                // 0.
                return ((lResult == 0) ? 1 : 0);
            }
            // The profile-file path passes null entry or value straight through; the result is the
            // Win32 call's own nonzero-on-success value.
            return WritePrivateProfileStringA(lpszSection, lpszEntry, lpszValue, *(sbyte**)((nint)this_ + 8));
        }

        /// <summary>
        /// Stores binary data: as a raw registry value when the registry switch is set, otherwise
        /// as text in the profile file.
        /// </summary>
        internal unsafe static int WriteProfileBinary(GRegistry* this_, sbyte* lpszSection, sbyte* lpszEntry, byte* pData, uint nBytes)
        {
            // The registry form writes the bytes unchanged with type 3 into the key from zn.
            if (*(int*)((nint)this_ + 4) != 0)
            {
                HKEY__* key = zn(this_, lpszSection);
                if (key == null)
                {
                    return 0;
                }
                int lResult = RegSetValueExA(key, lpszEntry, 0, 3, pData, nBytes);
                RegCloseKey(key);
                return ((lResult == 0) ? 1 : 0);
            }
            // Two characters per byte plus a terminator: 2 bytes need a 5-byte buffer.
            sbyte* text = (sbyte*)AllocateBuffer(nBytes * 2 + 1);
            for (uint index = 0; index < nBytes; index++)
            {
                // Each byte becomes two letters, low nibble first, each as 'A' plus the nibble
                // value: 0x3C gives 'M' then 'D', and 0xF0 gives 'A' then 'P'.
                text[index * 2] = (sbyte)((pData[index] & 15) + 65);
                text[index * 2 + 1] = (sbyte)((pData[index] >> 4) + 65);
            }
            // The buffer is terminated after the last pair so it can be passed as a
            // zero-terminated string.
            text[nBytes * 2] = 0;
            // WriteProfileString rechecks the switch, which is zero here, so the text goes to the
            // profile file; the buffer is released after the write.
            int result = WriteProfileString(this_, lpszSection, lpszEntry, text);
            FreeBuffer(text);
            return result;
        }

        /// <summary>
        /// Same three-way write, delete-value or delete-section logic as WriteProfileString, but
        /// the keys come from zv and zw instead of zo and zn.
        /// </summary>
        internal unsafe static int WriteMachineProfileString(GRegistry* this_, sbyte* lpszSection, sbyte* lpszEntry, sbyte* lpszValue)
        {
            if (*(int*)((nint)this_ + 4) != 0)
            {
                HKEY__* key;
                int lResult;
                if (lpszEntry == null)
                {
                    // A null entry removes the section under the key from zv; a null key returns
                    // 0.
                    key = zv(this_);
                    if (key == null)
                    {
                        return 0;
                    }
                    lResult = RegDeleteKeyA(key, lpszSection);
                    RegCloseKey(key);
                }
                else if (lpszValue == null)
                {
                    // A null value deletes the named value under the key from zw.
                    key = zw(this_, lpszSection);
                    if (key == null)
                    {
                        return 0;
                    }
                    lResult = RegDeleteValueA(key, lpszEntry);
                    RegCloseKey(key);
                }
                else
                {
                    // Stores the string with its terminator, exactly as WriteProfileString does.
                    key = zw(this_, lpszSection);
                    if (key == null)
                    {
                        return 0;
                    }
                    lResult = RegSetValueExA(key, lpszEntry, 0, 1, (byte*)lpszValue, (uint)(lstrlenA(lpszValue) + 1));
                    RegCloseKey(key);
                }
                return ((lResult == 0) ? 1 : 0);
            }
            // The profile-file fallback is the same call WriteProfileString makes, with the same
            // file.
            return WritePrivateProfileStringA(lpszSection, lpszEntry, lpszValue, *(sbyte**)((nint)this_ + 8));
        }

        /// <summary>
        /// Appends the names of all subkeys of hKey to pList and closes hKey, so the caller must
        /// not close that key again. Returns 0 for a null key and 1 otherwise, even when no subkeys
        /// exist.
        /// </summary>
        internal unsafe static int EnumerateSubKeys(GRegistry* this_, HKEY__* hKey, CStringList* pList)
        {
            if (hKey == null)
            {
                return 0;
            }
            // 261 bytes are used both as the allocation size and as the buffer length passed to
            // RegEnumKeyA, so each name fits in that space.
            sbyte* lpszName = (sbyte*)AllocateBuffer(261);
            uint dwIndex = 0;
            // Enumeration starts at index 0; if that first call fails, nothing is added, but the
            // key is still closed.
            if (RegEnumKeyA(hKey, 0, lpszName, 261) == 0)
            {
                do
                {
                    // Each name is copied into the list before the buffer is reused for the next
                    // index.
                    StringListAddTail(pList, lpszName);
                    dwIndex++;
                }
                while (RegEnumKeyA(hKey, dwIndex, lpszName, 261) == 0);
            }
            FreeBuffer(lpszName);
            // The key is closed here, so ownership of hKey passes to this method.
            RegCloseKey(hKey);
            return 1;
        }

        /// <summary>
        /// Only the registry path is supported: the section key from zn and List are handed to aam
        /// and its result returned.
        /// </summary>
        internal unsafe static int EnumerateSectionValues(GRegistry* this_, sbyte* lpszSection, bx* List)
        {
            if (*(int*)((nint)this_ + 4) != 0)
            {
                HKEY__* pParentKey = zn(this_, lpszSection);
                return aam(this_, pParentKey, List);
            }
            // With the registry switch off, 0 is returned and List is not touched.
            return 0;
        }

        /// <summary>
        /// The three font formats sit at offsets 16, 60 and 104 of the settings, 44 bytes apart;
        /// the getters copy out with FontFormatAssign.
        /// </summary>
        internal unsafe static void GetFirstFont(GSettings* this_, FONTFORMAT* format)
        {
            FontFormatAssign(format, (FONTFORMAT*)((nint)this_ + 16));
        }

        internal unsafe static void GetSecondFont(GSettings* this_, FONTFORMAT* format)
        {
            FontFormatAssign(format, (FONTFORMAT*)((nint)this_ + 60));
        }

        internal unsafe static void GetThirdFont(GSettings* this_, FONTFORMAT* format)
        {
            FontFormatAssign(format, (FONTFORMAT*)((nint)this_ + 104));
        }

        /// <summary>
        /// The setters copy the caller's format into the matching slot with FontFormatAssign.
        /// </summary>
        internal unsafe static void SetFirstFont(GSettings* a, FONTFORMAT* format)
        {
            FontFormatAssign((FONTFORMAT*)((nint)a + 16), format);
        }

        internal unsafe static void SetSecondFont(GSettings* a, FONTFORMAT* format)
        {
            FontFormatAssign((FONTFORMAT*)((nint)a + 60), format);
        }

        internal unsafe static void SetThirdFont(GSettings* a, FONTFORMAT* format)
        {
            FontFormatAssign((FONTFORMAT*)((nint)a + 104), format);
        }

        /// <summary>
        /// Both level checks read the int at offset 8: 0 or below passes neither, 1 passes only
        /// this one, and 2 or more passes both.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool IsLevelAtLeastOne(GSettings* this_)
        {
            return *(int*)((nint)this_ + 8) >= 1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool IsLevelAtLeastTwo(GSettings* this_)
        {
            return *(int*)((nint)this_ + 8) >= 2;
        }

        /// <summary>
        /// Always returns 0.
        /// </summary>
        internal static int _AfxInitManaged()
        {
            return 0;
        }

        /// <summary>
        /// Registers acs with _atexit_m.
        /// </summary>
        internal unsafe static void RegisterModuleTermination()
        {
            _atexit_m((delegate*<void>)(&acs));
        }

        /// <summary>
        /// Sets up a PostDllMain block: the first word records AfxIsModuleDll, the second the
        /// instance handle, and MFC's DLL entry runs with reason 1 only when the first word is
        /// nonzero.
        /// </summary>
        internal unsafe static PostDllMain* InitPostDllMain(PostDllMain* a)
        {
            *(int*)a = 0;
            *(int*)a = AfxIsModuleDll();
            // The handle is stored even when the module flag is zero, so the block is always fully
            // written.
            HINSTANCE__* hinstance = AfxGetInstanceHandleHelper();
            *(HINSTANCE__**)((nint)a + 4) = hinstance;
            // The same flag gates the reason-0 call in DestroyPostDllMain, so attach and detach
            // run in pairs.
            if (*(int*)a != 0)
            {
                InternalDllMain(hinstance, 1, null);
            }
            return a;
        }

        /// <summary>
        /// Runs the detach call with the instance stored at init, and only if init made the attach
        /// call.
        /// </summary>
        internal unsafe static void DestroyPostDllMain(PostDllMain* a)
        {
            if (*(int*)a != 0)
            {
                InternalDllMain(*(HINSTANCE__**)((nint)a + 4), 0, null);
            }
        }

        /// <summary>
        /// Runs the raw DLL entry with reason 1 and returns the block unchanged; nothing is stored
        /// in it.
        /// </summary>
        internal unsafe static PostRawDllMain* InitPostRawDllMain(PostRawDllMain* a)
        {
            RawDllMain(null, 1, null);
            return a;
        }

        /// <summary>
        /// Runs the raw entry with reason 1 immediately and registers RawDllMainDetach, so a
        /// matching reason-0 call happens at exit.
        /// </summary>
        internal unsafe static void RegisterRawDllMain()
        {
            RawDllMain(null, 1, null);
            _atexit_m((delegate*<void>)(&RawDllMainDetach));
        }

        /// <summary>
        /// The exit-time half of RegisterRawDllMain.
        /// </summary>
        internal unsafe static void RawDllMainDetach()
        {
            RawDllMain(null, 0, null);
        }

        /// <summary>
        /// Decides from the two native reason fields whether managed code may run now.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsSafeForManagedCode()
        {
            // uint.MaxValue in the DLL-entry reason makes the answer true at once.
            if (__native_dllmain_reason == uint.MaxValue)
            {
                return true;
            }
            // Any reason other than uint.MaxValue in the second field also makes it true.
            if (__native_vcclrit_reason != uint.MaxValue)
            {
                return true;
            }
            // Otherwise it is false while the entry reason is 1 or 0, and true for other reasons.
            return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
        }

        /// <summary>
        /// Always throws; the inner exception is the first failure and the nested one is the
        /// failure that happened during cleanup.
        /// </summary>
        internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
        {
            throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
        }

        /// <summary>
        /// Always throws with the given message and no inner exception.
        /// </summary>
        internal static void ThrowModuleLoadException(string errorMessage)
        {
            throw new ModuleLoadException(errorMessage);
        }

        /// <summary>
        /// Always throws with the message and the failure that caused it.
        /// </summary>
        internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
        {
            throw new ModuleLoadException(errorMessage, innerException);
        }

        /// <summary>
        /// Adds the handler to ModuleUninitializer so it runs when the module is torn down.
        /// </summary>
        internal static void RegisterModuleUninitializer(EventHandler handler)
        {
            ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
        }

        /// <summary>
        /// Builds a managed Guid from a native GUID field by field: a 4-byte value, two 2-byte
        /// values and eight single bytes, read in memory order.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static Guid FromGUID(_GUID* guid)
        {
            return new Guid(*(uint*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        }

        /// <summary>
        /// Always returns 0, whatever the cookie.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static int DefaultDomainCallback(void* cookie)
        {
            GC.KeepAlive((object)0x7fffffff);
            return 0;
        }

        /// <summary>
        /// True when adj() holds and ot is false, or when adk() holds, ov is false and the native
        /// startup state is still uninitialized.
        /// </summary>
        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsInitializationNeeded()
        {
            return (adj() && !ot) || (adk() && !ov && __native_startup_state == __enative_startup_state.__uninitialized);
        }

        /// <summary>
        /// Returns ou.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool GetInitializedFlag()
        {
            return ou;
        }

        /// <summary>
        /// The Reset methods below each return one static to its default value: 0, false, or a
        /// default Progress.State.
        /// </summary>
        internal static void ResetDomainUnloadRegistered()
        {
            domainUnloadRegistered = 0;
        }

        internal static void ResetDomainUnloadStarted()
        {
            domainUnloadStarted = 0;
        }

        internal static void ResetInitializedFlag()
        {
            initializedFlag = false;
        }

        internal static void ResetAppDomainInitState()
        {
            appDomainInitState = default(Progress.State);
        }

        internal static void ResetProcessInitState()
        {
            processInitState = default(Progress.State);
        }

        internal static void ResetVtableInitState()
        {
            vtableInitState = default(Progress.State);
        }

        internal static void ResetInitState()
        {
            initState = default(Progress.State);
        }

        /// <summary>
        /// The failure text is stored before adn runs, so if adn throws, the message taken from the
        /// handle names this step.
        /// </summary>
        [SecurityCritical]
        internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* this_)
        {
            SetGCHandleString((dm*)this_, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
            adn();
        }

        /// <summary>
        /// Sets the failure text for this step, then registers DomainUnload through
        /// RegisterModuleUninitializer.
        /// </summary>
        [DebuggerStepThrough, SecurityCritical]
        internal unsafe static void InitializeUninitializer(LanguageSupport* this_)
        {
            SetGCHandleString((dm*)this_, "The C++ module failed to load during registration for the unload events.\n");
            RegisterModuleUninitializer(new EventHandler(DomainUnload));
        }

        /// <summary>
        /// Calls _app_exit_callback.
        /// </summary>
        [SecurityCritical]
        internal static void CallAppExit()
        {
            _app_exit_callback();
        }

        /// <summary>
        /// Runs the exit callbacks, then clears ot and ov; when oz is set it also runs _cexit,
        /// returns the native startup state to uninitialized and clears oz. Always returns 0.
        /// </summary>
        [SecurityCritical]
        internal unsafe static int ProcessExitCallback(void* cookie)
        {
            _exit_callback();
            ot = false;
            // The C runtime teardown and the state reset happen together and only once, because oz
            // is cleared in the same block.
            if (oz)
            {
                _cexit();
                __native_startup_state = __enative_startup_state.__uninitialized;
                oz = false;
            }
            ov = false;
            return 0;
        }

        /// <summary>
        /// Runs the teardown once per registration: DomainUnload must be registered, and only the
        /// caller that swaps domainUnloadStarted from 0 to 1 proceeds.
        /// </summary>
        [PrePrepareMethod]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SecurityCritical]
        internal static void DomainUnload(object source, EventArgs arguments)
        {
            // Interlocked.Exchange returns the old value, so a second call sees 1 and skips the
            // rest.
            if ((domainUnloadRegistered != 0) && (Interlocked.Exchange(ref domainUnloadStarted, 1) == 0))
            {
                // lastUser is true when decrementing ow brings it to zero; that decides whether
                // aee runs after CallAppExit.
                bool lastUser = Interlocked.Decrement(ref ow) == 0;
                CallAppExit();
                if (lastUser)
                {
                    aee();
                }
            }
        }

        /// <summary>
        /// Undoes the increment made during initialization after a failure, then CallAppExit and,
        /// for the last user, aee. Any exception here is rethrown together with the original
        /// failure.
        /// </summary>
        [DebuggerStepThrough, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
        internal unsafe static void CleanupAfterFailure(LanguageSupport* this_, Exception innerException)
        {
            try
            {
                bool lastUser = Interlocked.Decrement(ref ow) == 0;
                CallAppExit();
                if (lastUser)
                {
                    aee();
                }
            }
            catch (Exception exception)
            {
                // Both the cleanup exception and the original failure are carried in the nested
                // load exception.
                ThrowNestedModuleLoadException(innerException, exception);
            }
            catch
            {
                // A non-Exception throw during cleanup is reported with a null nested exception.
                ThrowNestedModuleLoadException(innerException, null);
            }
        }

        /// <summary>
        /// Allocates the GCHandle that later carries the failure message; DestroyLanguageSupport
        /// frees it.
        /// </summary>
        [SecurityCritical]
        internal unsafe static LanguageSupport* InitLanguageSupport(LanguageSupport* this_)
        {
            InitGCHandleString((dm*)this_);
            return this_;
        }

        /// <summary>
        /// Frees the handle allocated by InitLanguageSupport.
        /// </summary>
        [SecurityCritical]
        internal unsafe static void DestroyLanguageSupport(LanguageSupport* this_)
        {
            FreeGCHandleString((dm*)this_);
        }

        /// <summary>
        /// Runs module initialization and turns any failure into a ModuleLoadException carrying the
        /// message of the step in progress.
        /// </summary>
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical, DebuggerStepThrough]
        internal unsafe static void InitializeLanguageSupport(LanguageSupport* this_)
        {
            // flag records whether ow was incremented, so cleanup runs only when there is an
            // increment to undo.
            bool flag = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                // Default text; methods such as InitializeDefaultAppDomain overwrite it when they
                // run, so the thrown message names the last step that set it.
                SetGCHandleString((dm*)this_, "The C++ module failed to load.\n");
                RuntimeHelpers.PrepareConstrainedRegions();
                // The increment and flag update sit in the finally of an empty try inside a
                // constrained region, so they run as a unit and cannot be split by a thread abort.
                try
                {
                }
                finally
                {
                    Interlocked.Increment(ref ow);
                    flag = true;
                }
                // All remaining initialization happens in aeb, after the counter has been raised.
                aeb(this_);
            }
            catch (Exception exception)
            {
                // Cleanup first, then the load exception: cleanup needs the handle string still in
                // place, and the throw ends the method.
                if (flag)
                {
                    CleanupAfterFailure(this_, exception);
                }
                // The message comes from the GCHandle, so it reflects the last SetGCHandleString
                // before the failure.
                ThrowModuleLoadException(GetGCHandleString((dm*)this_), exception);
            }
            catch
            {
                if (flag)
                {
                    CleanupAfterFailure(this_, null);
                }
                // Handles non-Exception throws the same way, with no inner exception.
                ThrowModuleLoadException(GetGCHandleString((dm*)this_), (Exception)null);
            }
        }

        /// <summary>
        /// Allocates a GCHandle with a null target and stores its pointer in the first word; the
        /// handle stays allocated until FreeGCHandleString.
        /// </summary>
        [SecuritySafeCritical, DebuggerStepThrough]
        internal unsafe static dm* InitGCHandleString(dm* a)
        {
            IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
            *(void**)a = ptr.ToPointer();
            return a;
        }

        /// <summary>
        /// Frees the handle and zeroes the stored pointer.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal unsafe static void FreeGCHandleString(dm* a)
        {
            IntPtr ptr = new IntPtr(*(void**)a);
            GCHandle handle = (GCHandle)ptr;
            handle.Free();
            *(int*)a = 0;
        }

        /// <summary>
        /// Replaces the handle's target with the given string and returns a.
        /// </summary>
        [DebuggerStepThrough, SecurityCritical]
        internal unsafe static dm* SetGCHandleString(dm* a, string t)
        {
            IntPtr ptr = new IntPtr(*(void**)a);
            GCHandle handle = (GCHandle)ptr;
            handle.Target = t;
            return a;
        }

        /// <summary>
        /// Returns the handle's target cast to string, null when nothing has been set.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static string GetGCHandleString(dm* a)
        {
            IntPtr ptr = new IntPtr(*(void**)a);
            GCHandle handle = (GCHandle)ptr;
            return (string)handle.Target;
        }

        /// <summary>
        /// Returns the lock's GCHandle boxed as a ValueType, or null while lockHandle is null.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal unsafe static ValueType GetLockHandle()
        {
            if (lockHandle != null)
            {
                IntPtr ptr = new IntPtr(lockHandle);
                return (ValueType)GCHandle.FromIntPtr(ptr);
            }
            return null;
        }

        /// <summary>
        /// Clears lockHandle before handing the new object to aer.
        /// </summary>
        [DebuggerStepThrough, SecurityCritical]
        internal unsafe static void CreateLock(object value)
        {
            lockHandle = null;
            aer(value);
        }

        /// <summary>
        /// The lock counts as valid whenever aes() returns a non-null object.
        /// </summary>
        [SecuritySafeCritical, DebuggerStepThrough]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsLockValid()
        {
            return aes() != null;
        }

        /// <summary>
        /// Makes sure the lock exists and counts one more user; the first call after the lock was
        /// missing leaves the count at 1.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal static void AddLockRef()
        {
            // A missing lock is created and the count reset, so counts from an earlier lock are
            // not carried over.
            if (!IsLockValid())
            {
                CreateLock(new object());
                lockRefCount = 0;
            }
            lockRefCount++;
        }

        /// <summary>
        /// Counts one user less; the call that brings the count to 0 invokes aet.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal static void RemoveLockRef()
        {
            lockRefCount--;
            if (lockRefCount == 0)
            {
                aet();
            }
        }

        /// <summary>
        /// Blocks on the object from aes(); the caller must pair it with ExitLock on the same
        /// thread.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal static void EnterLock()
        {
            Monitor.Enter(aes());
        }

        /// <summary>
        /// Releases the monitor taken by EnterLock.
        /// </summary>
        [DebuggerStepThrough, SecurityCritical]
        internal static void ExitLock()
        {
            Monitor.Exit(aes());
        }

        /// <summary>
        /// Enters only when the lock exists and returns whether it did, so callers can skip work
        /// when there is no lock.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool TryEnterLock()
        {
            bool flag = false;
            if (IsLockValid())
            {
                EnterLock();
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Exits only when the lock exists and returns whether it did.
        /// </summary>
        [DebuggerStepThrough, SecurityCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool TryExitLock()
        {
            bool flag = false;
            if (IsLockValid())
            {
                ExitLock();
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Adds a user and returns whether the lock is now valid.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool AcquireLockRef()
        {
            AddLockRef();
            return IsLockValid();
        }

        /// <summary>
        /// Forwards to RemoveLockRef.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal static void ReleaseLockRef()
        {
            RemoveLockRef();
        }

        /// <summary>
        /// Appends func to an exit list described by encoded begin and end pointers and a slot
        /// count, growing the block when it is full. Returns 0 on success and -1 for a null func, a
        /// missing lock or an allocation failure.
        /// </summary>
        [SecurityCritical]
        internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
        {
            // TryEnterLock returns true when it took the lock, so comparing with this variable
            // selects the locked path.
            bool locked = true;
            delegate*<void> registered = null;
            // A null function is rejected before the lock is touched.
            if (func == null)
            {
                return -1;
            }
            if (TryEnterLock() == locked)
            {
                try
                {
                    try
                    {
                        // The stored pointers are encoded and must be decoded before the used size
                        // is computed.
                        delegate*<void>* begin = (delegate*<void>*)DecodePointer(*(void**)__ponexitbegin_e);
                        delegate*<void>* end = (delegate*<void>*)DecodePointer(*(void**)__ponexitend_e);
                        // used is the byte length in use; with 4-byte slots, used/4 is the number
                        // of stored functions.
                        int used = (int)((nint)end - (nint)begin);
                        // The block is full when the stored count reaches the slot count: 32 slots
                        // holding 32 entries (128 bytes) gives 31 < 32, so it grows.
                        if ((uint)(*(int*)__pexit_list_size - 1) < (uint)used >> 2)
                        {
                            try
                            {
                                // The new size adds the current byte size capped at 2048: 128
                                // bytes become 256, and 4096 bytes become 6144.
                                uint size = *__pexit_list_size * 4;
                                uint growth = (size < 2048u) ? size : 2048u;
                                IntPtr newSize = new IntPtr((int)(size + growth));
                                IntPtr oldBlock = new IntPtr((void*)begin);
                                IntPtr block = Marshal.ReAllocHGlobal(oldBlock, newSize);
                                // ReAllocHGlobal may move the block, so end is rebuilt from the
                                // new base plus the used byte length.
                                end = (delegate*<void>*)((nint)block.ToPointer() + used);
                                begin = (delegate*<void>*)block.ToPointer();
                                uint count = *__pexit_list_size;
                                // The slot count grows by the old count capped at 512, matching
                                // the byte growth: 32 slots become 64, and 1024 become 1536.
                                uint increment = (512u < count) ? 512u : count;
                                *__pexit_list_size = count + increment;
                            }
                            catch (OutOfMemoryException)
                            {
                                // If the larger request fails, only 16 more bytes (4 slots) are
                                // requested; an exception from this second attempt reaches the
                                // outer catch and the call returns -1.
                                IntPtr newSize = new IntPtr(*(int*)__pexit_list_size * 4 + 16);
                                IntPtr oldBlock = new IntPtr((void*)begin);
                                IntPtr block = Marshal.ReAllocHGlobal(oldBlock, newSize);
                                // end is rebased onto the new block by its old offset from begin.
                                end = (delegate*<void>*)((nint)block.ToPointer() - (nint)begin + (nint)end);
                                begin = (delegate*<void>*)block.ToPointer();
                                *__pexit_list_size = *__pexit_list_size + 4;
                            }
                        }
                        *end = func;
                        // The end moves by one 4-byte slot after the new function is stored.
                        end = (delegate*<void>*)((nint)end + 4);
                        // Marks success, then both pointers are stored encoded again; they are
                        // written only after the new entry is in place.
                        registered = func;
                        *(void**)__ponexitbegin_e = EncodePointer((void*)begin);
                        *(void**)__ponexitend_e = EncodePointer((void*)end);
                    }
                    catch (OutOfMemoryException)
                    {
                    }
                }
                finally
                {
                    // The lock is released on every path that entered it, including the caught
                    // allocation failure.
                    TryExitLock();
                }
            }
            // registered stays null unless the append finished, so any failed path returns -1.
            return ((registered == null) ? -1 : 0);
        }

        /// <summary>
        /// Allocates the initial 128-byte exit list while holding a lock reference, storing the
        /// encoded block in pe and pf and 32 in pd. Returns 1 only when the lock reference was
        /// obtained.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal unsafe static int _initatexit_m()
        {
            bool flag = true;
            int num = 0;
            // Nothing is allocated when the lock cannot be made valid, and 0 is returned.
            if (AcquireLockRef() == flag)
            {
                // 128 bytes are 32 slots of 4 bytes each.
                IntPtr handle = Marshal.AllocHGlobal(128);
                pe = (delegate*<void>*)EncodePointer(handle.ToPointer());
                pf = pe;
                pd = 32u;
                num = 1;
            }
            return num;
        }

        /// <summary>
        /// Allocates the initial app-domain exit list: 128 bytes for 32 slots, with begin and end
        /// both set to the same encoded pointer so the list starts empty.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal unsafe static int _initatexit_app_domain()
        {
            bool flag = true;
            if (AcquireLockRef() == flag)
            {
                IntPtr ptr = Marshal.AllocHGlobal(128);
                __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(ptr.ToPointer());
                // end is assigned the already encoded begin, so both hold the same encoded value.
                __onexitend_app_domain = __onexitbegin_app_domain;
                __exit_list_size_app_domain = 32u;
            }
            // Returns 1 whether or not the lock reference was obtained.
            return 1;
        }

        /// <summary>
        /// Returns the handle of the module that defines ThisModule, the module whose metadata
        /// ResolveMethodPointer looks tokens up in.
        /// </summary>
        [DebuggerStepThrough]
        internal static ModuleHandle GetThisModuleHandle()
        {
            return typeof(ThisModule).Module.ModuleHandle;
        }

        /// <summary>
        /// The incoming value is not a callable address yet: its bits are taken as an int metadata
        /// token and resolved against this module.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
        {
            ModuleHandle handle = GetThisModuleHandle();
            // ResolveMethodHandle throws if the token does not name a method in this module.
            RuntimeMethodHandle methodHandle = handle.ResolveMethodHandle((int)methodToken);
            IntPtr pointer = methodHandle.GetFunctionPointer();
            // The runtime method's function pointer is returned in place of the token.
            return (delegate*<void*>)pointer.ToPointer();
        }
    }
}
