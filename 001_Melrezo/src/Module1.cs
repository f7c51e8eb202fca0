/*
 * Bridges managed code and a native MFC user interface. It declares imports from Win32, MFC and
 * the C runtime, and implements many native class methods as static functions that take the object
 * pointer first and read its fields at fixed byte offsets, such as the window handle at offset 32.
 * The wrappers for the rich edit control, the check combo box, the property sheet and the popup
 * menu mostly become SendMessageA or menu API calls. The vector, conversion-buffer and string
 * helpers manage native memory by hand. GCHandle roots stored inside native structs keep WPF
 * objects, delegate proxies and load-error messages reachable from native memory. Module start-up
 * and unload run through LanguageSupportInitialize, the message root, the domain count pu and
 * DomainUnload; exit callbacks live in encoded pointer lists that _initatexit_m or
 * _initatexit_app_domain create before _atexit_helper appends to them under the reference-counted
 * module lock.
 */
using ATL;
using std;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// DomainUnload sets this to 1 with Interlocked.Exchange and goes on only when the exchange
    /// returns 0, so the first unload call wins and later calls do nothing. ResetUninitialized puts
    /// it back to 0. FixedAddressValueType on this field and the ones below gives each static one
    /// fixed address that the garbage collector never moves, so native code can hold pointers to
    /// them.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitialized;

    /// <summary>
    /// In this file the progress states are only written by the Reset methods, which set them to
    /// NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State vtablesProgress;

    /// <summary>
    /// Cleared by ResetNativeFromCctor; no other method shown reads or writes it.
    /// </summary>
    [FixedAddressValueType]
    internal static bool nativeInitializedFromCctor;

    [FixedAddressValueType]
    internal static b.Progress.State nativeProgress;

    /// <summary>
    /// DomainUnload does nothing while this is 0, so the unload path only runs for a module whose
    /// initialization set it nonzero. ResetInitialized returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int initialized;

    [FixedAddressValueType]
    internal static b.Progress.State perProcessProgress;

    [FixedAddressValueType]
    internal static b.Progress.State perAppDomainProgress;

    /// <summary>
    /// Capacity, in entries, of the app-domain exit list. _initatexit_app_domain sets it to 32 to
    /// match its 128-byte block of four-byte pointers, and _atexit_helper raises it whenever it
    /// grows the block.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Begin and end of the app-domain exit list, both kept encoded by EncodePointer. They must go
    /// through DecodePointer before use, as _atexit_helper does. An empty list has begin equal to
    /// end, which is how _initatexit_app_domain leaves it.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw value of a GCHandle for the module lock object. GetLockHandle turns it back into a
    /// GCHandle, and SetLockObject clears it before it passes a new object to afo.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* lockHandle;

    /// <summary>
    /// Count of outstanding lock references. AddLockReference resets it to 0 whenever it has to
    /// create the lock object and then adds one; RemoveLockReference calls afq when it drops back
    /// to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;

    /// <summary>
    /// EncodePointer and DecodePointer are used as a pair: every exit-list pointer stored by
    /// _atexit_helper, _initatexit_m and _initatexit_app_domain is encoded, and _atexit_helper
    /// decodes both ends before it reads or moves the list.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public unsafe static extern void* DecodePointer(void* Ptr);

    [DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* _encoded_null();

    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// The imports from here on bind each native entry point by the declared method name. ThisCall
    /// entries take the native object pointer as their first parameter, and SetLastError lets the
    /// runtime keep the Win32 error code after the call returns.
    /// </summary>
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int EnableWindow(HWND__* p0, int p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringAssign(i* p0, char* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IAtlStringMgr* AfxGetStringManager();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ah* SimpleStringConstruct(ah* p0, IAtlStringMgr* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int IsWindow(HWND__* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowInvalidArgException();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PropertySheetGetPageCount(CPropertySheet* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowMove(CWnd* p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern short GetKeyState(int p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWinThread* AfxGetThread();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowPreCreateWindow(CWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringConstruct(i* p0, i* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPropertyPage* PropertySheetGetActivePage(CPropertySheet* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowScreenToClient(CWnd* p0, tagRECT* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowModifyStyle(CWnd* p0, uint p1, uint p2, uint p3);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWnd* WindowFromHandle(HWND__* p0);

    /// <summary>
    /// Nearly every control wrapper below goes through this import. wParam is declared uint and
    /// lParam int, so the wrappers pass pointers, such as rectangles and format structures, by
    /// casting them to these 32-bit integer types.
    /// </summary>
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetClientRect(HWND__* p0, tagRECT* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PropertySheetGetActiveIndex(CPropertySheet* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* SimpleStringGetText(ah* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowSetText(CWnd* p0, sbyte* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWnd* WindowGetDlgItem(CWnd* p0, int p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SimpleStringDestroy(ah* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringDestroy(i* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowDefault(CWnd* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPropertySheet* PropertySheetConstruct(CPropertySheet* p0, sbyte* p1, CWnd* p2, uint p3);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPropertySheet* PropertySheetConstruct(CPropertySheet* p0, uint p1, CWnd* p2, uint p3);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPropertySheet* PropertySheetConstruct(CPropertySheet* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteArray(void* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void PropertySheetDestroy(CPropertySheet* p0);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ContainerOrphanAll(_Container_base0* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool SimpleStringIsEmpty(ah* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringAssign(i* p0, sbyte p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringAppend(i* p0, ah* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringTrim(i* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern exception* ExceptionConstruct(exception* p0, exception* p1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(uint p0);

    /// <summary>
    /// Raises a native C++ exception from an object and its throw description, the same way a
    /// native throw statement does.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("MSVCP100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ThrowLengthError(sbyte* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringAppend(i* p0, sbyte p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringConstruct(i* p0, sbyte* p1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetLocaleInfoA(uint p0, uint p1, sbyte* p2, int p3);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* lstrcpynA(sbyte* p0, sbyte* p1, int p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CGdiObject* GdiObjectFromHandle(void* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CFont* DCSelectFont(CDC* p0, CFont* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ClientDCDestroy(CClientDC* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CClientDC* ClientDCConstruct(CClientDC* p0, CWnd* p1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetVersionExA(_OSVERSIONINFOA* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ComboBoxGetLBText(CComboBox* p0, int p1, i* p2);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InflateRect(tagRECT* p0, int p1, int p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SimpleStringGetLength(ah* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringAssign(i* p0, i* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CopyRect(tagRECT* p0, tagRECT* p1);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetTextMetricsA(HDC__* p0, tagTEXTMETRICA* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetWindowPos(HWND__* p0, HWND__* p1, int p2, int p3, int p4, int p5, uint p6);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetMonitorInfoA(HMONITOR__* p0, tagMONITORINFO* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HMONITOR__* MonitorFromWindow(HWND__* p0, uint p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetWindowLongA(HWND__* p0, int p1, int p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ComboBoxCreate(CComboBox* p0, uint p1, tagRECT* p2, CWnd* p3, uint p4);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringConstruct(i* p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PtInRect(tagRECT* p0, tagPOINT p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetWindowLongA(HWND__* p0, int p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HWND__* GetParent(HWND__* p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, void* p1, uint p2);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ExceptionDestroy(exception* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern exception* ExceptionConstruct(exception* p0, sbyte** p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SimpleStringConcatenate(ah* p0, sbyte* p1, int p2, sbyte* p3, int p4);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringConstruct(i* p0, IAtlStringMgr* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IAtlStringMgr* StringGetManager(i* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* calloc(uint p0, uint p1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _recalloc(void* p0, uint p1, uint p2);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void free(void* p0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int lstrlenA(sbyte* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowMemoryException();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowOleException(int p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DrawEdge(HDC__* p0, tagRECT* p1, uint p2, uint p3);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DrawTextA(HDC__* p0, sbyte* p1, int p2, tagRECT* p3, uint p4);

    [DllImport("UxTheme.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DrawThemeText(void* p0, HDC__* p1, int p2, int p3, char* p4, int p5, uint p6, uint p7, tagRECT* p8);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CDC* DCFromHandle(HDC__* p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DrawFrameControl(HDC__* p0, tagRECT* p1, uint p2, uint p3);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ExtTextOutA(HDC__* p0, int p1, int p2, uint p3, tagRECT* p4, sbyte* p5, uint p6, int* p7);

    [DllImport("UxTheme.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CloseThemeData(void* p0);

    [DllImport("UxTheme.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DrawThemeBackground(void* p0, HDC__* p1, int p2, int p3, tagRECT* p4, tagRECT* p5);

    [DllImport("UxTheme.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* OpenThemeData(HWND__* p0, char* p1);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SetTextColor(HDC__* p0, uint p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetSysColor(int p0);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SetBkColor(HDC__* p0, uint p1);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetTextExtentPoint32A(HDC__* p0, sbyte* p1, int p2, tagSIZE* p3);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int UnionRect(tagRECT* p0, tagRECT* p1, tagRECT* p2);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ReleaseDC(HWND__* p0, HDC__* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HDC__* GetDC(HWND__* p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetSystemMetrics(int p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWnd* WindowGetParent(CWnd* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowOnDestroy(CWnd* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ComboBoxDestroy(CComboBox* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowPreSubclassWindow(CWnd* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int AfxMessageBox(sbyte* p0, uint p1, uint p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DataExchangeFail(CDataExchange* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowGetText(CWnd* p0, i* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HWND__* DataExchangePrepareCtrl(CDataExchange* p0, int p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DDX_Radio(CDataExchange* p0, int p1, int* p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DDX_Check(CDataExchange* p0, int p1, int* p2);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CallNextHookEx(HHOOK__* p0, int p1, uint p2, int p3);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int UnhookWindowsHookEx(HHOOK__* p0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCurrentThreadId();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowNotSupportedException();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringReplace(i* p0, sbyte* p1, sbyte* p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ArchiveRead(CArchive* p0, void* p1, uint p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AfxThrowArchiveException(int p0, sbyte* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ArchiveWrite(CArchive* p0, void* p1, uint p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPlex* PlexCreate(CPlex** p0, uint p1, uint p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void PlexFreeDataChain(CPlex* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ArchiveReadCount(CArchive* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ArchiveWriteCount(CArchive* p0, uint p1);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int BitBlt(HDC__* p0, int p1, int p2, int p3, int p4, HDC__* p5, int p6, int p7, uint p8);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CGdiObject* DCSelectGdiObject(HDC__* p0, void* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DCAttach(CDC* p0, HDC__* p1);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HDC__* CreateCompatibleDC(HDC__* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DCDestroy(CDC* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CDC* DCConstruct(CDC* p0);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetObjectA(void* p0, int p1, void* p2);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int RemoveMenu(HMENU__* p0, uint p1, uint p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HMENU__* MenuDetach(CMenu* p0);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DeleteObject(void* p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HBITMAP__* LoadBitmapA(HINSTANCE__* p0, sbyte* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MenuGetMenuString(CMenu* p0, uint p1, i* p2, uint p3);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetMenuState(HMENU__* p0, uint p1, uint p2);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetMenuItemInfoA(HMENU__* p0, uint p1, int p2, tagMENUITEMINFOA* p3);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GdiObjectAttach(CGdiObject* p0, void* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HBITMAP__* LoadBitmapW(HINSTANCE__* p0, char* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetMenuInfo(HMENU__* p0, tagMENUINFO* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetMenuInfo(HMENU__* p0, tagMENUINFO* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CmdUIDoUpdate(CCmdUI* p0, CCmdTarget* p1, int p2);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetMenuItemID(HMENU__* p0, int p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetMenuItemCount(HMENU__* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CCmdUI* CmdUIConstruct(CCmdUI* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CMenu* MenuFromHandle(HMENU__* p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HMENU__* GetSubMenu(HMENU__* p0, int p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HMENU__* LoadMenuW(HINSTANCE__* p0, char* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HINSTANCE__* AfxFindResourceHandle(sbyte* p0, sbyte* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GdiObjectDeleteObject(CGdiObject* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MenuAttach(CMenu* p0, HMENU__* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MenuDestroy(CMenu* p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DrawIconEx(HDC__* p0, int p1, int p2, HICON__* p3, int p4, int p5, uint p6, HBRUSH__* p7, uint p8);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringFind(i* p0, sbyte* p1);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetDeviceCaps(HDC__* p0, int p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AFX_MODULE_STATE* AfxGetModuleState();

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HICON__* LoadCursorA(HINSTANCE__* p0, sbyte* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HICON__* SetCursor(HICON__* p0);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ScreenToClient(HWND__* p0, tagPOINT* p1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetMessagePos();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWnd* WindowSetFocus(CWnd* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ByteArraySetSize(CByteArray* p0, int p1, int p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ByteArrayDestroy(CByteArray* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CByteArray* ByteArrayConstruct(CByteArray* p0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int FreeResource(void* p0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HRSRC__* FindResourceA(HINSTANCE__* p0, sbyte* p1, sbyte* p2);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HINSTANCE__* GetModuleHandleA(sbyte* p0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LockResource(void* p0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* AllocateBlock(uint p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SimpleStringReleaseBuffer(ah* p0, int p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* SimpleStringGetBuffer(ah* p0, int p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* SimpleStringGetBufferSetLength(ah* p0, int p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowModifyStyleEx(CWnd* p0, uint p1, uint p2, uint p3);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowDestroy(CWnd* p0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HINSTANCE__* LoadLibraryA(sbyte* p0);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CRuntimeClass* RichEditCtrlGetThisClass();

    [DllImport("ole32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StgCreateDocfile(char* p0, uint p1, uint p2, IStorage** p3);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* setlocale(int p0, sbyte* p1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern i* StringAssign(i* p0, sbyte* p1);

    /// <summary>
    /// Declared without DllImport, so calls go to an unmanaged method inside this module.
    /// PostDllMainConstruct and PostDllMainDestroy call it with reasons 1 and 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int AfxIsModuleDll();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HINSTANCE__* AfxGetInstanceHandleHelper();

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Runs the MFC property sheet destructor on the object, which is treated as its CPropertySheet
    /// base.
    /// </summary>
    internal unsafe static void BasePropertySheetDestroy(GBasePropertySheet* e)
    {
        PropertySheetDestroy((CPropertySheet*)e);
    }

    /// <summary>
    /// Returns the message map supplied by ql; the object pointer is not passed to ql.
    /// </summary>
    internal unsafe static AFX_MSGMAP* BasePropertySheetGetMessageMap(GBasePropertySheet* e)
    {
        return ql();
    }

    /// <summary>
    /// Lets the default window procedure handle creation and maps its result: -1 stays -1, which
    /// makes creation fail, and any other value becomes ~(-1) = 0. Example: WindowDefault returns
    /// 5, so the result turns into 0; WindowDefault returns -1, so -1 comes back.
    /// </summary>
    internal unsafe static int BasePropertySheetOnCreate(GBasePropertySheet* e, tagCREATESTRUCTA* lpCreateStruct)
    {
        int result = -1;
        if (WindowDefault((CWnd*)e) != -1)
        {
            result = ~result;
        }
        return result;
    }

    /// <summary>
    /// Ors 0x400 into the DWORD at offset 44 of the CREATESTRUCTA. In the 32-bit layout that field
    /// is dwExStyle and 0x400 is WS_EX_CONTEXTHELP, so the sheet is created with a help button in
    /// its caption. The change is made before the base PreCreateWindow runs, so the base sees the
    /// new style.
    /// </summary>
    internal unsafe static int BasePropertySheetPreCreateWindow(GBasePropertySheet* e, tagCREATESTRUCTA* cs)
    {
        *(int*)((nint)cs + 44) = *(int*)((nint)cs + 44) | 1024;
        return WindowPreCreateWindow((CWnd*)e, cs);
    }

    /// <summary>
    /// Default handling runs first, so the window has already taken its new size when qt is called
    /// with the sheet. nType, cx and cy are not used directly.
    /// </summary>
    internal unsafe static void BasePropertySheetOnSize(GBasePropertySheet* e, uint nType, int cx, int cy)
    {
        WindowDefault((CWnd*)e);
        qt(e);
    }

    /// <summary>
    /// The window handle is read at offset 32 of the CWnd object. Every wrapper in this file that
    /// sends to or changes a window object reads its handle at that offset.
    /// </summary>
    internal unsafe static void WindowEnable(CWnd* e)
    {
        EnableWindow(*(HWND__**)((nint)e + 32), 1);
    }

    /// <summary>
    /// Passing 0 disables the window, so it stops taking mouse and keyboard input.
    /// </summary>
    internal unsafe static void WindowDisable(CWnd* e)
    {
        EnableWindow(*(HWND__**)((nint)e + 32), 0);
    }

    /// <summary>
    /// Data exchange, dump, validity check and serialization are empty for these objects; calling
    /// them has no effect.
    /// </summary>
    internal unsafe static void WindowDoDataExchange(CWnd* e, CDataExchange* pDX)
    {
    }

    internal unsafe static void ObjectDump(CObject* e, CDumpContext* dc)
    {
    }

    internal unsafe static void ObjectAssertValid(CObject* e)
    {
    }

    internal unsafe static void ObjectSerialize(CObject* e, CArchive* ar)
    {
    }

    /// <summary>
    /// Releases p with the CRT scalar delete, so p must come from the matching scalar new.
    /// </summary>
    internal unsafe static void FreeMemory(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// The item height is the int at offset 148 plus the int at offset 144; the padded variant
    /// below counts offset 148 twice. Example: offset 148 holds 2 and offset 144 holds 13, giving
    /// 15 here and 17 padded. CheckComboBoxOnDropDown uses the unpadded sum for the select-all
    /// entry.
    /// </summary>
    internal unsafe static int CheckComboBoxGetItemHeight(GCheckComboBox* e)
    {
        return *(int*)((nint)e + 148) + *(int*)((nint)e + 144);
    }

    internal unsafe static int CheckComboBoxGetPaddedItemHeight(GCheckComboBox* e)
    {
        return *(int*)((nint)e + 148)*2 + *(int*)((nint)e + 144);
    }

    /// <summary>
    /// Assignment that returns the left operand unchanged; nothing is copied from p.
    /// </summary>
    internal unsafe static ICheckComboBoxDrawer* CheckComboBoxDrawerAssign(ICheckComboBoxDrawer* e, ICheckComboBoxDrawer* p)
    {
        return e;
    }

    internal unsafe static AFX_MSGMAP* CheckComboBoxGetMessageMap(GCheckComboBox* e)
    {
        return rk();
    }

    /// <summary>
    /// Forces the combo style before creation. dwStyle &amp; 0xFFFFFEF3 clears the bits 0x10C,
    /// 0x100 among them being CBS_SORT. Then | 0x223 sets CBS_DROPDOWNLIST, CBS_OWNERDRAWVARIABLE
    /// and CBS_HASSTRINGS. Whatever the caller passes, the box is an unsorted, owner-drawn drop
    /// list with per-item heights that keeps its own strings.
    /// </summary>
    internal unsafe static int CheckComboBoxCreate(GCheckComboBox* e, uint dwStyle, tagRECT* rect, CWnd* pParentWnd, uint nID)
    {
        return ComboBoxCreate((CComboBox*)e, (dwStyle & 4294967027U) | 547U, rect, pParentWnd, nID);
    }

    /// <summary>
    /// The select-all entry can only be the first item: CB_GETCOUNT (326) must return 0, otherwise
    /// -1 comes back and nothing changes. The flag byte at offset 137 is set before rq adds the
    /// string, so the flag is already on while rq runs and from then on marks item 0 as the
    /// select-all entry.
    /// </summary>
    internal unsafe static int CheckComboBoxAddSelectAllItem(GCheckComboBox* e, sbyte* lpszString)
    {
        if (SendMessageA(*(HWND__**)((nint)e + 32), 326U, 0U, 0) != 0)
        {
            return -1;
        }
        *(sbyte*)((nint)e + 137) = 1;
        return rq(e, lpszString, false);
    }

    /// <summary>
    /// CB_RESETCONTENT (331) removes every item from the control, then sf clears the container at
    /// offset 152, so the control's items and that container are emptied together. The select-all
    /// flag at offset 137 is not cleared here.
    /// </summary>
    internal unsafe static void CheckComboBoxResetContent(GCheckComboBox* e)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 331U, 0U, 0);
        sf((an*)((nint)e + 152));
    }

    /// <summary>
    /// With a select-all entry present, CB_SETITEMHEIGHT (339) gives item 0 the unpadded height
    /// from offsets 148 + 144, cut to its low 16 bits. The static gu is then pointed at this box,
    /// and the byte at offset 140 is set when the int at offset 128 is nonzero, all before the base
    /// drop-down handling in ui runs.
    /// </summary>
    internal unsafe static void CheckComboBoxOnDropDown(GCheckComboBox* e)
    {
        if (*(byte*)((nint)e + 137) != 0)
        {
            SendMessageA(*(HWND__**)((nint)e + 32), 339U, 0U, (ushort)(*(int*)((nint)e + 148) + *(int*)((nint)e + 144)));
        }
        gu = e;
        if (*(int*)((nint)e + 128) != 0)
        {
            *(sbyte*)((nint)e + 140) = 1;
        }
        ui((GComboBox*)e);
    }

    /// <summary>
    /// Calls sb for every index from 0 to CB_GETCOUNT - 1 with the same bCheck. An empty box, or
    /// CB_ERR (-1) as the count, fails the 0 &lt; count test and makes no calls. A select-all
    /// entry, if present, is index 0 and is set like any other item.
    /// </summary>
    internal unsafe static void CheckComboBoxCheckAll(GCheckComboBox* e, [MarshalAs(UnmanagedType.U1)] bool bCheck)
    {
        int count = SendMessageA(*(HWND__**)((nint)e + 32), 326U, 0U, 0);
        int index = 0;
        if (0 < count)
        {
            do
            {
                sb(e, index, bCheck);
                index = index + 1;
            }
            while (index < count);
        }
    }

    /// <summary>
    /// Stores the flag in the byte at offset 139; nothing is redrawn here.
    /// </summary>
    internal unsafe static void CheckComboBoxSetUseXPStyle(GCheckComboBox* e, [MarshalAs(UnmanagedType.U1)] bool useXP)
    {
        *(bool*)((nint)e + 139) = useXP;
    }

    /// <summary>
    /// Answers WM_GETTEXT from the string at offset 132, after calling sa. A null buffer (lParam 0)
    /// returns 0. Otherwise lstrcpynA copies at most wParam - 1 characters plus a terminator, yet
    /// the full length is returned. Example: with 10 characters and wParam 5, four characters and a
    /// null are copied and 10 comes back.
    /// </summary>
    internal unsafe static int CheckComboBoxOnGetText(GCheckComboBox* e, uint wParam, int lParam)
    {
        sa(e);
        if (lParam == 0)
        {
            return 0;
        }
        ah* text = (ah*)((nint)e + 132);
        // lParam carries the caller's buffer address and wParam its size in characters; lstrcpynA
        // always ends the copy with a terminator, so the caller's buffer stays a valid string even
        // when it is shorter than the text.
        lstrcpynA((sbyte*)lParam, SimpleStringGetText(text), (int)wParam);
        return SimpleStringGetLength(text);
    }

    /// <summary>
    /// Answers WM_GETTEXTLENGTH with the length of the same string at offset 132, calling sa first
    /// as the WM_GETTEXT handler does.
    /// </summary>
    internal unsafe static int CheckComboBoxOnGetTextLength(GCheckComboBox* e, uint wParam, int lParam)
    {
        sa(e);
        return SimpleStringGetLength((ah*)((nint)e + 132));
    }

    /// <summary>
    /// Frees a vector laid out as first at 0, last at 4 and end at 8. Iterators are orphaned and
    /// the storage deleted only when first is nonzero; all three words are zeroed in every case, so
    /// a second call finds first 0 and only writes zeros again.
    /// </summary>
    internal unsafe static void VectorTidy(ao* e)
    {
        if (*(int*)e != 0)
        {
            ContainerOrphanAll((_Container_base0*)e);
            delete(*(void**)e);
        }
        *(int*)e = 0;
        *(int*)((nint)e + 4) = 0;
        *(int*)((nint)e + 8) = 0;
    }

    /// <summary>
    /// Same three steps as the ao overload, for the ap vector.
    /// </summary>
    internal unsafe static void VectorTidy(ap* e)
    {
        if (*(int*)e != 0)
        {
            ContainerOrphanAll((_Container_base0*)e);
            delete(*(void**)e);
        }
        *(int*)e = 0;
        *(int*)((nint)e + 4) = 0;
        *(int*)((nint)e + 8) = 0;
    }

    /// <summary>
    /// Identical to VectorTidy for ap: orphan and delete when storage exists, then zero first, last
    /// and end.
    /// </summary>
    internal unsafe static void VectorDestroy(ap* e)
    {
        if (*(int*)e != 0)
        {
            ContainerOrphanAll((_Container_base0*)e);
            delete(*(void**)e);
        }
        *(int*)e = 0;
        *(int*)((nint)e + 4) = 0;
        *(int*)((nint)e + 8) = 0;
    }

    /// <summary>
    /// The element count argument is ignored; the whole block goes to scalar delete.
    /// </summary>
    internal unsafe static void AllocatorDeallocate(aq* e, uint* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Writes *_Pval into _Count consecutive four-byte slots and returns the slot just past them.
    /// Example: _Count 3 at address A fills A, A+4 and A+8 and returns A+12; _Count 0 writes
    /// nothing and returns _Ptr.
    /// </summary>
    internal unsafe static uint* VectorFill(ap* e, uint* _Ptr, uint _Count, uint* _Pval)
    {
        uint* position = _Ptr;
        uint remaining = _Count;
        if (0 < _Count)
        {
            do
            {
                *(int*)position = *(int*)_Pval;
                remaining = remaining - 1;
                position = position + 1;
            }
            while (remaining > 0);
        }
        return (uint*)((int)(_Count * 4) + (nint)_Ptr);
    }

    /// <summary>
    /// Iterators compare by their first four bytes, the element pointer, so two iterators are
    /// unequal exactly when they point at different elements.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorNotEqual(am* e, am* _Right)
    {
        return (*(int*)e == *(int*)_Right ? 1 : 0) == 0;
    }

    /// <summary>
    /// Capacity is (end - first) / 4. The new size is capacity + capacity / 2 unless that would
    /// pass 0x3FFFFFFF elements, in which case the proposal drops to 0, and the result is never
    /// below _Count. Example: capacity 10 gives 15, so a request for 12 returns 15 and a request
    /// for 20 returns 20.
    /// </summary>
    internal unsafe static uint VectorGrowTo(ap* e, uint _Count)
    {
        uint capacity = ((uint)(*(int*)((nint)e + 8) - *(int*)e >> 2));
        uint half = capacity >> 1;
        uint grown;
        if (1073741823U - half < capacity)
        {
            grown = 0;
        }
        else
        {
            grown = half + capacity;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    /// <summary>
    /// Moves the four-byte elements of [_First, _Last) to _Ptr with memmove, so the ranges may
    /// overlap, and returns the slot after the last element written.
    /// </summary>
    internal unsafe static uint* VectorUmove(ap* e, uint* _First, uint* _Last, uint* _Ptr)
    {
        uint byteCount = (uint)((int)(((nint)_Last - (nint)_First >> 2) * 4));
        return (uint*)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Moves [_First, _Last) so that it ends just before _Dest and returns the new start. Example:
    /// 3 elements with _Dest at D land at D-12, D-8 and D-4, and D-12 is returned. memmove keeps
    /// overlapping ranges intact.
    /// </summary>
    internal unsafe static uint* CopyBackward(uint* _First, uint* _Last, uint* _Dest)
    {
        uint byteCount = (uint)((int)(((nint)_Last - (nint)_First >> 2) * 4));
        uint* start = (uint*)((nint)_Dest - (int)byteCount);
        memmove((void*)start, (void*)_First, byteCount);
        return start;
    }

    /// <summary>
    /// CB_SETITEMHEIGHT takes the item index in wParam and the height in lParam; the height is cut
    /// to its low 16 bits, so values above 65535 wrap.
    /// </summary>
    internal unsafe static int ComboBoxSetItemHeight(CComboBox* e, int nIndex, uint cyItemHeight)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 339U, (uint)nIndex, (ushort)cyItemHeight);
    }

    /// <summary>
    /// The buffer is freed only when the pointer no longer points at the inline buffer at offset 4;
    /// that inline buffer is part of the object itself and must not be passed to free.
    /// </summary>
    internal unsafe static void WideBufferDestroy(be* e)
    {
        char* buffer = *(char**)e;
        if ((nint)buffer != (nint)e + 4)
        {
            free((void*)buffer);
        }
    }

    /// <summary>
    /// Converts a multi-byte string in code page nCodePage to UTF-16 into a buffer pointer at
    /// offset 0, with a 128-character inline buffer at offset 4. A null psz stores a null pointer
    /// and stops. The length counts the terminator: "abc" gives 4, which fits the inline buffer, so
    /// nothing is allocated.
    /// </summary>
    internal unsafe static void WideBufferInit(be* e, sbyte* psz, uint nCodePage)
    {
        if (psz == null)
        {
            *(int*)e = 0;
            return;
        }
        int length = lstrlenA(psz) + 1;
        // The byte count is used as a first guess at the number of wide characters needed, which
        // AllocConversionBuffer turns into either the inline buffer or a heap block.
        AllocConversionBuffer((char**)e, length, (char*)((nint)e + 4), 128);
        // A zero result with ERROR_INSUFFICIENT_BUFFER (122) means the guess was too small; the
        // required size is then asked for with a null output and the buffer resized once before a
        // second try. Any other error, or a failed second try, is thrown as an HRESULT through
        // ThrowLastError.
        if (0 == MultiByteToWideChar(nCodePage, 0U, psz, length, *(char**)e, length))
        {
            if (GetLastError() != 122U)
            {
                ThrowLastError();
                return;
            }
            int required = MultiByteToWideChar(nCodePage, 0U, psz, length, null, 0);
            AllocConversionBuffer((char**)e, required, (char*)((nint)e + 4), 128);
            if (0 == MultiByteToWideChar(nCodePage, 0U, psz, length, *(char**)e, required))
            {
                ThrowLastError();
            }
        }
    }

    /// <summary>
    /// Points *ppBuff at room for nLength wide characters, using the inline buffer when nLength
    /// fits in nFixedBufferLength and the heap otherwise. A null ppBuff, a null inline buffer or a
    /// negative length throws E_INVALIDARG (0x80070057) before anything is changed.
    /// </summary>
    internal unsafe static void AllocConversionBuffer(char** ppBuff, int nLength, char* pszFixedBuffer, int nFixedBufferLength)
    {
        if (ppBuff == null)
        {
            ThrowHResult(-2147024809);
        }
        if (nLength < 0)
        {
            ThrowHResult(-2147024809);
        }
        if (pszFixedBuffer == null)
        {
            ThrowHResult(-2147024809);
        }
        char* current = *ppBuff;
        // Already on the heap: a length still too big for the inline buffer grows the block with
        // _recalloc, while a length that fits frees the block and falls back to the inline buffer.
        if (current != pszFixedBuffer)
        {
            if (nLength > nFixedBufferLength)
            {
                char* resized = (char*)_recalloc((void*)current, (uint)nLength, 2U);
                // A failed _recalloc throws before *ppBuff is overwritten, so the old heap block
                // is still referenced by the caller.
                if (resized == null)
                {
                    ThrowHResult(-2147024882);
                }
                *ppBuff = resized;
            }
            else
            {
                free((void*)current);
                *ppBuff = pszFixedBuffer;
            }
        }
        else if (nLength > nFixedBufferLength)
        {
            *ppBuff = (char*)calloc((uint)nLength, 2U);
        }
        else
        {
            *ppBuff = pszFixedBuffer;
        }
        // The calloc branch above writes its result without checking it; this final check turns a
        // null buffer into E_OUTOFMEMORY (0x8007000E).
        if (*ppBuff == null)
        {
            ThrowHResult(-2147024882);
        }
    }

    /// <summary>
    /// Turns the thread's last Win32 error into an HRESULT. Values that are zero or negative as an
    /// int pass unchanged; positive ones become 0x80070000 | (code &amp; 0xFFFF), the
    /// HRESULT_FROM_WIN32 form. Example: error 5 becomes 0x80070005.
    /// </summary>
    internal static void ThrowLastError()
    {
        uint lastError = GetLastError();
        uint hr;
        if ((int)lastError <= 0)
        {
            hr = lastError;
        }
        else
        {
            hr = (lastError & 65535U) | 2147942400U;
        }
        ThrowHResult((int)hr);
    }

    /// <summary>
    /// E_OUTOFMEMORY goes to the MFC memory exception and every other HRESULT to an MFC OLE
    /// exception carrying hr. Both MFC calls throw, so the second is reached only when hr is not
    /// E_OUTOFMEMORY.
    /// </summary>
    internal static void ThrowHResult(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Tears down the shared object by handing its pointer to tu.
    /// </summary>
    internal unsafe static void SharedPtrDestroy(std.tr1.bf* e)
    {
        tu((CmdTargetImpl*)e);
    }

    internal unsafe static AFX_MSGMAP* ComboBoxGetMessageMap(GComboBox* e)
    {
        return ua();
    }

    /// <summary>
    /// Monitor enumeration callback: dwData carries the address of a RECT that is widened to the
    /// union of itself and each monitor's rectangle. Returning 1 keeps enumeration going, so after
    /// the last monitor the RECT bounds every monitor reported.
    /// </summary>
    internal unsafe static int EnumMonitorCallback(HMONITOR__* hMonitor, HDC__* hdcMonitor, tagRECT* lprcMonitor, int dwData)
    {
        UnionRect((tagRECT*)dwData, (tagRECT*)dwData, lprcMonitor);
        return 1;
    }

    /// <summary>
    /// Stores the flag in the byte at offset 116; it only takes effect when drop-down code reads
    /// that byte.
    /// </summary>
    internal unsafe static void ComboBoxSetAutoSizeOnDropDown(GComboBox* e, [MarshalAs(UnmanagedType.U1)] bool bAutoSizeOnDropDown)
    {
        *(bool*)((nint)e + 116) = bAutoSizeOnDropDown;
    }

    /// <summary>
    /// Returns e unchanged; no state is copied from p.
    /// </summary>
    internal unsafe static GMessageBoxLocalizer* MessageBoxLocalizerAssign(GMessageBoxLocalizer* e, GMessageBoxLocalizer* p)
    {
        return e;
    }

    /// <summary>
    /// All setup is done by up with the application object; the same pointer e is returned.
    /// </summary>
    internal unsafe static GMessageBoxLocalizer* MessageBoxLocalizerConstruct(GMessageBoxLocalizer* e, CWinApp* winApp)
    {
        up(e, winApp);
        return e;
    }

    /// <summary>
    /// The hook handle hw is static, so it is shared by every instance: destroying or unhooking any
    /// one instance removes the hook and clears hw to null for all.
    /// </summary>
    internal unsafe static void MessageBoxLocalizerDestroy(GMessageBoxLocalizer* e)
    {
        UnhookWindowsHookEx(hw);
        hw = null;
    }

    internal unsafe static void MessageBoxLocalizerUnhook(GMessageBoxLocalizer* e)
    {
        UnhookWindowsHookEx(hw);
        hw = null;
    }

    /// <summary>
    /// Linear search over the menu whose handle is at offset 4, returning the first position whose
    /// command ID equals ItemID, or -1 when none does. The item count is fetched again on every
    /// pass.
    /// </summary>
    internal unsafe static int PopupMenuFindItemPosition(GPopupMenu* e, uint ItemID)
    {
        int position = 0;
        while (position < GetMenuItemCount(*(HMENU__**)((nint)e + 4)))
        {
            if (GetMenuItemID(*(HMENU__**)((nint)e + 4), position) == ItemID)
            {
                return position;
            }
            position++;
        }
        return -1;
    }

    /// <summary>
    /// Removes the item by position, using RemoveMenu with 0x400 (MF_BYPOSITION). Afterwards, an
    /// item with ID 0 left at that position is removed too when it is now first, now last, or
    /// follows another ID-0 item. Returns false only when ItemID is not in the menu.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PopupMenuRemoveItem(GPopupMenu* e, uint ItemID)
    {
        int item = PopupMenuFindItemPosition(e, ItemID);
        if (item == -1)
        {
            return false;
        }
        RemoveMenu(*(HMENU__**)((nint)e + 4), (uint)item, 1024U);
        // If the removed item was the last, step back to the new last position. Example: [A, 0, B]
        // minus B leaves 2 items and item moves from 2 to 1; that item has ID 0 and is last, so it
        // is removed as well, leaving [A].
        if (item == GetMenuItemCount(*(HMENU__**)((nint)e + 4)))
        {
            item--;
        }
        if (GetMenuItemID(*(HMENU__**)((nint)e + 4), item) == 0U && (item == 0 || item + 1 == GetMenuItemCount(*(HMENU__**)((nint)e + 4)) || GetMenuItemID(*(HMENU__**)((nint)e + 4), item - 1) == 0U))
        {
            RemoveMenu(*(HMENU__**)((nint)e + 4), (uint)item, 1024U);
        }
        return true;
    }

    /// <summary>
    /// Appends by moving: the menu pointer is taken out of *_Val, the source slot is set to null,
    /// and last moves on by 4. The vector keeps first at 0, last at 4 and end at 8, four bytes per
    /// element, so only one slot ever owns a given menu.
    /// </summary>
    internal unsafe static void PopupMenuVectorPushBack(bn* e, bo* _Val)
    {
        uint last = (uint)(*(int*)((nint)e + 4));
        // _Val may point into this vector's own storage. In that case its index is saved first,
        // because vk may move the storage, and the source address is rebuilt from the index after
        // any growth.
        bool isInside = !((nuint)(nint)_Val >= last) && !((uint)(*(int*)e) > (nuint)(nint)_Val);
        if (isInside)
        {
            nint index = (nint)_Val - *(int*)e >> 2;
            // vk is called only when last equals end, meaning every slot of the current block is
            // in use.
            if ((int)last == *(int*)((nint)e + 8))
            {
                vk(e, 1U);
            }
            bo* source = (bo*)(index * 4 + *(int*)e);
            bo* destination = *(bo**)((nint)e + 4);
            bool constructed = false;
            try
            {
                // A null destination moves nothing and leaves the source slot holding its pointer.
                if (destination != null)
                {
                    GPopupMenu* menu = *(GPopupMenu**)source;
                    *(int*)source = 0;
                    *(GPopupMenu**)destination = menu;
                }
                constructed = true;
            }
            finally
            {
                // The two-argument delete has an empty body, so a failed move releases nothing.
                if (!constructed)
                {
                    delete((void*)destination, (void*)destination);
                }
            }
            *(int*)((nint)e + 4) = *(int*)((nint)e + 4) + 4;
            return;
        }
        // _Val is outside the storage, so it stays valid across any growth by vk and is read
        // directly.
        if ((int)last == *(int*)((nint)e + 8))
        {
            vk(e, 1U);
        }
        bo* target = *(bo**)((nint)e + 4);
        bool built = false;
        try
        {
            if (target != null)
            {
                GPopupMenu* moved = *(GPopupMenu**)_Val;
                *(int*)_Val = 0;
                *(GPopupMenu**)target = moved;
            }
            built = true;
        }
        finally
        {
            if (!built)
            {
                delete((void*)target, (void*)target);
            }
        }
        *(int*)((nint)e + 4) = *(int*)((nint)e + 4) + 4;
    }

    /// <summary>
    /// All teardown is left to vl.
    /// </summary>
    internal unsafe static void PopupMenuVectorDestroy(bn* e)
    {
        vl(e);
    }

    /// <summary>
    /// The GCHandle value lives in the first four bytes of the struct. Freeing it and zeroing the
    /// slot ends the hold this native memory has on the managed object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void GCRootDestroy(bl* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Free();
        *(int*)e = 0;
    }

    /// <summary>
    /// Reads the handle's target back as an ItemCollection; if a different type was stored, the
    /// cast throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static System.Windows.Controls.ItemCollection ItemCollectionRootGet(bl* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        return (System.Windows.Controls.ItemCollection)gcHandle.Target;
    }

    /// <summary>
    /// Same free-and-zero steps for the bm root.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void GCRootDestroy(bm* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Free();
        *(int*)e = 0;
    }

    /// <summary>
    /// The element count is ignored; the block goes to scalar delete.
    /// </summary>
    internal unsafe static void AllocatorDeallocate(bp* e, bo* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Move-constructs one slot: the pointer in *_Src moves into *_Pdest and the source is nulled,
    /// so only one slot owns the menu. A null _Pdest moves nothing and leaves the source intact.
    /// </summary>
    internal unsafe static void AllocatorConstruct(bp* _Alval, bo* _Pdest, bo* _Src)
    {
        bo* destination = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                GPopupMenu* menu = *(GPopupMenu**)_Src;
                *(int*)_Src = 0;
                *(GPopupMenu**)_Pdest = menu;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)destination, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Hands the move of [_First, _Last) to _Ptr to vx, together with the allocator at offset 12 of
    /// the vector.
    /// </summary>
    internal unsafe static bo* VectorUmove(bn* e, bo* _First, bo* _Last, bo* _Ptr)
    {
        _Nonscalar_ptr_iterator_tag _Tag = default(_Nonscalar_ptr_iterator_tag);
        return vx(_First, _Last, _Ptr, (bp*)((nint)e + 12), 0, _Tag);
    }

    /// <summary>
    /// Stores or loads nCount raw four-byte elements, chosen by bit 1 of the int at offset 24 of
    /// the archive: clear means store, set means load. A nonzero count with a null array throws
    /// invalid-argument before any transfer; a count of 0 transfers nothing.
    /// </summary>
    internal unsafe static void SerializeBitmapElements(CArchive* ar, CBitmap** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            CBitmap** position = pElements;
            // Each chunk holds at most 0x1FFFFFFF elements, so chunk * 4 stays within a uint.
            // Example: 0x20000000 elements go out as 0x1FFFFFFF elements and then 1.
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint chunk;
                    if (remaining < 536870911U)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911U;
                    }
                    ArchiveWrite(ar, (void*)position, chunk * 4U);
                    remaining = remaining - chunk;
                    position = (CBitmap**)((int)(chunk * 4U) + (nint)position);
                }
                while (remaining > 0U);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            CBitmap** position = pElements;
            if ((uint)nCount > 0U)
            {
                do
                {
                    uint chunk;
                    if (remaining < 536870911U)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911U;
                    }
                    uint byteCount = chunk * 4U;
                    // A short read throws the MFC archive exception with code 3 (end of file), and
                    // the remaining chunks are not read.
                    if (ArchiveRead(ar, (void*)position, byteCount) != byteCount)
                    {
                        AfxThrowArchiveException(3, null);
                        return;
                    }
                    remaining = remaining - chunk;
                    position = (CBitmap**)((int)(chunk * 4U) + (nint)position);
                }
                while (remaining > 0U);
            }
        }
    }

    /// <summary>
    /// Empty two-argument delete used on the failure paths of the construct helpers; it frees
    /// nothing.
    /// </summary>
    internal unsafe static void delete(void* e, void* p)
    {
    }

    /// <summary>
    /// Draws the item with the base drawer ti first and then calls wj with the select-all flag and
    /// the item text, so wj always runs after the base drawing.
    /// </summary>
    internal unsafe static void ReferenceDrawerDrawItem(ReferenceCheckComboBoxDrawer* e, HWND__* hWnd, i* strTxt, [MarshalAs(UnmanagedType.U1)] bool isXP, [MarshalAs(UnmanagedType.U1)] bool hasSelectAll, [MarshalAs(UnmanagedType.U1)] bool isSelected, int nCheck, CRect rcBkgd, CRect rcBitmap, CRect rcText, HDC__* dc, uint id)
    {
        ti((CheckComboBoxDrawer*)e, hWnd, strTxt, isXP, hasSelectAll, isSelected, nCheck, rcBkgd, rcBitmap, rcText, dc, id);
        wj(e, hasSelectAll, strTxt);
    }

    /// <summary>
    /// Vector copy-assignment. Self-assignment returns at once; otherwise iterators into e are
    /// orphaned and the right side's size, (last - first) / 4, picks one of four cases.
    /// </summary>
    internal unsafe static ap* VectorAssign(ap* e, ap* _Right)
    {
        if ((nint)e != (nint)_Right)
        {
            ContainerOrphanAll((_Container_base0*)e);
            int rightLast = *(int*)((nint)_Right + 4);
            int rightFirst = *(int*)_Right;
            int newSize = rightLast - rightFirst >> 2;
            if (newSize == 0)
            {
                // An empty right side is handled entirely by wo.
                wo(e);
            }
            else
            {
                int myFirst = *(int*)e;
                int mySize = *(int*)((nint)e + 4) - myFirst >> 2;
                // Fits in the current size: the elements are overwritten in place and last is
                // moved to first + newSize * 4. Example: 5 elements assigned 2 leave 2, with the
                // capacity unchanged.
                if ((uint)newSize <= (uint)mySize)
                {
                    memmove((void*)myFirst, (void*)rightFirst, (uint)(rightLast - rightFirst >> 2 << 2));
                    *(int*)((nint)e + 4) = (*(int*)((nint)_Right + 4) - *(int*)_Right >> 2) * 4 + *(int*)e;
                }
                else if ((uint)newSize <= ((uint)(*(int*)((nint)e + 8) - myFirst >> 2)))
                {
                    // Fits in capacity but not in size: the first mySize elements of the right
                    // side overwrite the existing slots, then the rest are appended after the old
                    // last. Example: size 2, capacity 4, right size 3: two are copied over, one is
                    // appended, and last ends 12 bytes past first.
                    uint* middle = (uint*)(mySize * 4 + rightFirst);
                    CopyForward((uint*)rightFirst, middle, (uint*)myFirst);
                    uint* myLast = *(uint**)((nint)e + 4);
                    uint byteCount = (uint)((int)(((nint)(*(int*)((nint)_Right + 4)) - (nint)middle >> 2) * 4));
                    *(int*)((nint)e + 4) = (int)((nint)memmove((void*)myLast, (void*)middle, byteCount) + (int)byteCount);
                }
                else
                {
                    // Past capacity: the old block is released, then ss prepares storage for count
                    // elements; only when ss returns true is the whole right side copied in and
                    // last set to the end of the copy.
                    if (myFirst != 0)
                    {
                        delete((void*)myFirst);
                    }
                    uint count = (uint)(*(int*)((nint)_Right + 4) - *(int*)_Right >> 2);
                    if (ss(e, count))
                    {
                        *(int*)((nint)e + 4) = (int)VectorUcopy(e, (uint*)(*(int*)_Right), (uint*)(*(int*)((nint)_Right + 4)), (uint*)(*(int*)e));
                    }
                }
            }
        }
        return e;
    }

    /// <summary>
    /// Copies through the iterator pair by handing it to ws with the allocator at offset 12.
    /// </summary>
    internal unsafe static uint* VectorUcopy(ap* e, am _First, am _Last, uint* _Ptr)
    {
        _Nonscalar_ptr_iterator_tag _Tag = default(_Nonscalar_ptr_iterator_tag);
        return ws(_First, _Last, _Ptr, (aq*)((nint)e + 12), _Tag);
    }

    /// <summary>
    /// memmove from the front to _Dest, returning the slot after the copy; the byte count is the
    /// element count times 4.
    /// </summary>
    internal unsafe static uint* CopyForward(uint* _First, uint* _Last, uint* _Dest)
    {
        uint byteCount = (uint)((int)(((nint)_Last - (nint)_First >> 2) * 4));
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (uint*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Pointer-range form of the same copy: the byte count is (_Last - _First) / 4 * 4 and the slot
    /// after the copy is returned.
    /// </summary>
    internal unsafe static uint* VectorUcopy(ap* e, uint* _First, uint* _Last, uint* _Ptr)
    {
        uint byteCount = (uint)((int)(((nint)_Last - (nint)_First >> 2) * 4));
        return (uint*)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Copies one four-byte value into *_Pdest; a null destination writes nothing.
    /// </summary>
    internal unsafe static void AllocatorConstruct(aq* _Alval, uint* _Pdest, uint* _Src)
    {
        void* destination = (void*)_Pdest;
        uint* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, destination);
            }
        }
    }

    /// <summary>
    /// Each rich edit wrapper sends one window message to the handle at offset 32 and returns, or
    /// casts, the raw result. This one sends EM_CANUNDO (198).
    /// </summary>
    internal unsafe static int RichEditCanUndo(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 198U, 0U, 0);
    }

    /// <summary>
    /// EM_CANREDO (1109); nonzero means the control has an action it can redo.
    /// </summary>
    internal unsafe static int RichEditCanRedo(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1109U, 0U, 0);
    }

    /// <summary>
    /// EM_GETUNDONAME (1110) here and EM_GETREDONAME (1111) below; the raw result is cast to the
    /// undo name enum.
    /// </summary>
    internal unsafe static _undonameid RichEditGetUndoName(GRichEditCtrl* e)
    {
        return (_undonameid)SendMessageA(*(HWND__**)((nint)e + 32), 1110U, 0U, 0);
    }

    internal unsafe static _undonameid RichEditGetRedoName(GRichEditCtrl* e)
    {
        return (_undonameid)SendMessageA(*(HWND__**)((nint)e + 32), 1111U, 0U, 0);
    }

    /// <summary>
    /// EM_GETLINECOUNT (186).
    /// </summary>
    internal unsafe static int RichEditGetLineCount(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 186U, 0U, 0);
    }

    /// <summary>
    /// EM_GETMODIFY (184) reads the control's modified flag; EM_SETMODIFY (185) below sets it from
    /// wParam.
    /// </summary>
    internal unsafe static int RichEditGetModify(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 184U, 0U, 0);
    }

    internal unsafe static void RichEditSetModify(GRichEditCtrl* e, int bModified)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 185U, (uint)bModified, 0);
    }

    /// <summary>
    /// EM_SETTEXTMODE (1113) takes the mode in wParam; EM_GETTEXTMODE (1114) below returns it.
    /// </summary>
    internal unsafe static int RichEditSetTextMode(GRichEditCtrl* e, uint fMode)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1113U, fMode, 0);
    }

    internal unsafe static uint RichEditGetTextMode(GRichEditCtrl* e)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1114U, 0U, 0);
    }

    /// <summary>
    /// EM_GETRECT (178) writes the formatting rectangle into lpRect, whose address goes as lParam.
    /// </summary>
    internal unsafe static void RichEditGetRect(GRichEditCtrl* e, tagRECT* lpRect)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 178U, 0U, (int)lpRect);
    }

    /// <summary>
    /// The point is zeroed first, then EM_POSFROMCHAR (214) gets its address as wParam and the
    /// character index as lParam, the rich edit form of that message. The same p is returned, so
    /// callers can use the result in place.
    /// </summary>
    internal unsafe static CPoint* RichEditGetCharPos(GRichEditCtrl* e, CPoint* p, int lChar)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        SendMessageA(*(HWND__**)((nint)e + 32), 214U, (uint)p, lChar);
        return p;
    }

    /// <summary>
    /// EM_GETOPTIONS (1102).
    /// </summary>
    internal unsafe static uint RichEditGetOptions(GRichEditCtrl* e)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1102U, 0U, 0);
    }

    /// <summary>
    /// EM_SETOPTIONS (1101): the operation wOp goes in wParam and the option bits in lParam.
    /// </summary>
    internal unsafe static void RichEditSetOptions(GRichEditCtrl* e, ushort wOp, uint dwFlags)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 1101U, wOp, (int)dwFlags);
    }

    /// <summary>
    /// EM_AUTOURLDETECT (1115) with the enable flag in wParam.
    /// </summary>
    internal unsafe static int RichEditSetAutoURLDetect(GRichEditCtrl* e, int bEnable)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1115U, (uint)bEnable, 0);
    }

    /// <summary>
    /// EM_EMPTYUNDOBUFFER (205) clears both undo and redo history.
    /// </summary>
    internal unsafe static void RichEditEmptyUndoBuffer(GRichEditCtrl* e)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 205U, 0U, 0);
    }

    /// <summary>
    /// EM_SETUNDOLIMIT (1106) returns the limit the control actually applied.
    /// </summary>
    internal unsafe static uint RichEditSetUndoLimit(GRichEditCtrl* e, uint nLimit)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1106U, nLimit, 0);
    }

    /// <summary>
    /// EM_REPLACESEL (194): bCanUndo in wParam, the text address in lParam.
    /// </summary>
    internal unsafe static void RichEditReplaceSel(GRichEditCtrl* e, sbyte* lpszNewText, int bCanUndo)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 194U, (uint)bCanUndo, (int)lpszNewText);
    }

    /// <summary>
    /// EM_SETRECT (179) with the rectangle address in lParam.
    /// </summary>
    internal unsafe static void RichEditSetRect(GRichEditCtrl* e, tagRECT* lpRect)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 179U, 0U, (int)lpRect);
    }

    /// <summary>
    /// EM_STOPGROUPTYPING (1112) closes the current typing undo group.
    /// </summary>
    internal unsafe static void RichEditStopGroupTyping(GRichEditCtrl* e)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 1112U, 0U, 0);
    }

    /// <summary>
    /// EM_REDO (1108) here and EM_UNDO (199) below.
    /// </summary>
    internal unsafe static int RichEditRedo(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1108U, 0U, 0);
    }

    internal unsafe static int RichEditUndo(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 199U, 0U, 0);
    }

    /// <summary>
    /// WM_CLEAR, WM_COPY, WM_CUT and WM_PASTE (0x303, 0x301, 0x300, 0x302) all act on the current
    /// selection.
    /// </summary>
    internal unsafe static void RichEditClear(GRichEditCtrl* e)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 771U, 0U, 0);
    }

    internal unsafe static void RichEditCopy(GRichEditCtrl* e)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 769U, 0U, 0);
    }

    internal unsafe static void RichEditCut(GRichEditCtrl* e)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 768U, 0U, 0);
    }

    internal unsafe static void RichEditPaste(GRichEditCtrl* e)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 770U, 0U, 0);
    }

    /// <summary>
    /// EM_SETREADONLY (207) with the flag in wParam.
    /// </summary>
    internal unsafe static int RichEditSetReadOnly(GRichEditCtrl* e, int bReadOnly)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 207U, (uint)bReadOnly, 0);
    }

    /// <summary>
    /// EM_GETFIRSTVISIBLELINE (206).
    /// </summary>
    internal unsafe static int RichEditGetFirstVisibleLine(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 206U, 0U, 0);
    }

    /// <summary>
    /// EM_DISPLAYBAND (1075) with the rectangle in lParam.
    /// </summary>
    internal unsafe static int RichEditDisplayBand(GRichEditCtrl* e, tagRECT* pDisplayRect)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1075U, 0U, (int)pDisplayRect);
    }

    /// <summary>
    /// EM_EXGETSEL (1076) fills cr; EM_EXSETSEL (1079) further down reads it.
    /// </summary>
    internal unsafe static void RichEditGetSel(GRichEditCtrl* e, _charrange* cr)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 1076U, 0U, (int)cr);
    }

    /// <summary>
    /// EM_GETPUNCTUATION (1125) and EM_SETPUNCTUATION (1124): punctuation type in wParam, structure
    /// in lParam.
    /// </summary>
    internal unsafe static int RichEditGetPunctuation(GRichEditCtrl* e, uint fType, _punctuation* lpPunc)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1125U, fType, (int)lpPunc);
    }

    internal unsafe static int RichEditSetPunctuation(GRichEditCtrl* e, uint fType, _punctuation* lpPunc)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1124U, fType, (int)lpPunc);
    }

    /// <summary>
    /// EM_EXLIMITTEXT (1077) takes the limit in lParam, not wParam.
    /// </summary>
    internal unsafe static void RichEditLimitText(GRichEditCtrl* e, int nChars)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 1077U, 0U, nChars);
    }

    /// <summary>
    /// EM_EXLINEFROMCHAR (1078) takes the character index in lParam.
    /// </summary>
    internal unsafe static int RichEditLineFromChar(GRichEditCtrl* e, int nIndex)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1078U, 0U, nIndex);
    }

    internal unsafe static void RichEditSetSel(GRichEditCtrl* e, _charrange* cr)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 1079U, 0U, (int)cr);
    }

    /// <summary>
    /// EM_FINDWORDBREAK (1100): the break code goes in wParam and the start position in lParam.
    /// </summary>
    internal unsafe static uint RichEditFindWordBreak(GRichEditCtrl* e, uint nCode, uint nStart)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1100U, nCode, (int)nStart);
    }

    /// <summary>
    /// 1103 is EM_FINDTEXTEX, which also writes the found range back into the _findtextexa
    /// structure.
    /// </summary>
    internal unsafe static int RichEditFindText(GRichEditCtrl* e, uint dwFlags, _findtextexa* pFindText)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1103U, dwFlags, (int)pFindText);
    }

    /// <summary>
    /// EM_FORMATRANGE (1081): bDisplay chooses rendering or measuring only, and the range goes in
    /// lParam.
    /// </summary>
    internal unsafe static int RichEditFormatRange(GRichEditCtrl* e, _formatrange* pfr, int bDisplay)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1081U, (uint)bDisplay, (int)pfr);
    }

    /// <summary>
    /// EM_GETEVENTMASK (1083).
    /// </summary>
    internal unsafe static int RichEditGetEventMask(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1083U, 0U, 0);
    }

    /// <summary>
    /// EM_GETLIMITTEXT (213).
    /// </summary>
    internal unsafe static int RichEditGetLimitText(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 213U, 0U, 0);
    }

    /// <summary>
    /// EM_HIDESELECTION (1087): bHide in wParam, bPerm in lParam.
    /// </summary>
    internal unsafe static void RichEditHideSelection(GRichEditCtrl* e, int bHide, int bPerm)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 1087U, (uint)bHide, bPerm);
    }

    /// <summary>
    /// EM_REQUESTRESIZE (1089).
    /// </summary>
    internal unsafe static void RichEditRequestResize(GRichEditCtrl* e)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 1089U, 0U, 0);
    }

    /// <summary>
    /// EM_SELECTIONTYPE (1090); the result is cut to 16 bits.
    /// </summary>
    internal unsafe static ushort RichEditGetSelectionType(GRichEditCtrl* e)
    {
        return (ushort)SendMessageA(*(HWND__**)((nint)e + 32), 1090U, 0U, 0);
    }

    /// <summary>
    /// EM_GETWORDWRAPMODE (1127) here and EM_SETWORDWRAPMODE (1126) below.
    /// </summary>
    internal unsafe static uint RichEditGetWordWrapMode(GRichEditCtrl* e)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1127U, 0U, 0);
    }

    internal unsafe static uint RichEditSetWordWrapMode(GRichEditCtrl* e, uint uFlags)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1126U, uFlags, 0);
    }

    /// <summary>
    /// EM_SETBKGNDCOLOR (1091): a nonzero bSysColor makes the control use the system color and
    /// ignore cr; the previous color is returned.
    /// </summary>
    internal unsafe static uint RichEditSetBackgroundColor(GRichEditCtrl* e, int bSysColor, uint cr)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1091U, (uint)bSysColor, (int)cr);
    }

    /// <summary>
    /// EM_SETEVENTMASK (1093) with the mask in lParam; the previous mask is returned.
    /// </summary>
    internal unsafe static uint RichEditSetEventMask(GRichEditCtrl* e, uint dwEventMask)
    {
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1093U, 0U, (int)dwEventMask);
    }

    /// <summary>
    /// EM_SETOLECALLBACK (1094) with the callback object in lParam.
    /// </summary>
    internal unsafe static int RichEditSetOLECallback(GRichEditCtrl* e, IRichEditOleCallback* pCallback)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1094U, 0U, (int)pCallback);
    }

    /// <summary>
    /// EM_SETTARGETDEVICE (1096) with the HDC in wParam and the line width in lParam.
    /// </summary>
    internal unsafe static int RichEditSetTargetDevice(GRichEditCtrl* e, HDC__* hDC, int lLineWidth)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1096U, (uint)hDC, lLineWidth);
    }

    /// <summary>
    /// The CDC overload reads the device context handle at offset 4 of the CDC and then sends the
    /// same message.
    /// </summary>
    internal unsafe static int RichEditSetTargetDevice(GRichEditCtrl* e, CDC* dc, int lLineWidth)
    {
        uint hDC = (uint)(*(int*)((nint)dc + 4));
        return SendMessageA(*(HWND__**)((nint)e + 32), 1096U, hDC, lLineWidth);
    }

    /// <summary>
    /// EM_STREAMIN (1097) here and EM_STREAMOUT (1098) below: format flags in wParam, the stream
    /// callback block in lParam.
    /// </summary>
    internal unsafe static int RichEditStreamIn(GRichEditCtrl* e, int nFormat, _editstream* es)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1097U, (uint)nFormat, (int)es);
    }

    internal unsafe static int RichEditStreamOut(GRichEditCtrl* e, int nFormat, _editstream* es)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 1098U, (uint)nFormat, (int)es);
    }

    /// <summary>
    /// WM_GETTEXTLENGTH (14).
    /// </summary>
    internal unsafe static int RichEditGetTextLength(GRichEditCtrl* e)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 14U, 0U, 0);
    }

    /// <summary>
    /// Returns MFC's runtime class for CRichEditCtrl.
    /// </summary>
    internal unsafe static CRuntimeClass* RichEditGetBaseClass()
    {
        return RichEditCtrlGetThisClass();
    }

    /// <summary>
    /// EM_GETLINE (196): the caller must already have written the buffer size into the buffer's
    /// first bytes; the four-argument overload below writes it itself.
    /// </summary>
    internal unsafe static int RichEditGetLine(GRichEditCtrl* e, int nIndex, sbyte* lpszBuffer)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 196U, (uint)nIndex, (int)lpszBuffer);
    }

    /// <summary>
    /// EM_LINEINDEX (187) and EM_LINELENGTH (193) both take their argument in wParam.
    /// </summary>
    internal unsafe static int RichEditLineIndex(GRichEditCtrl* e, int nLine)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 187U, (uint)nLine, 0);
    }

    internal unsafe static int RichEditLineLength(GRichEditCtrl* e, int nLine)
    {
        return SendMessageA(*(HWND__**)((nint)e + 32), 193U, (uint)nLine, 0);
    }

    /// <summary>
    /// EM_LINESCROLL (182) takes characters in wParam and lines in lParam, so the two arguments are
    /// passed in the opposite order to this signature.
    /// </summary>
    internal unsafe static void RichEditLineScroll(GRichEditCtrl* e, int nLines, int nChars)
    {
        SendMessageA(*(HWND__**)((nint)e + 32), 182U, (uint)nChars, nLines);
    }

    /// <summary>
    /// Needs room for the 4 bytes written at the start of the buffer: sizes 0 to 3 and all
    /// negatives throw invalid-argument, a negative through the second test. The size stored there
    /// is read by EM_GETLINE, which then overwrites the buffer with the line text.
    /// </summary>
    internal unsafe static int RichEditGetLine(GRichEditCtrl* e, int nIndex, sbyte* lpszBuffer, int nMaxLength)
    {
        if (4U > (uint)nMaxLength || nMaxLength <= 0)
        {
            AfxThrowInvalidArgException();
        }
        *(int*)lpszBuffer = nMaxLength;
        return SendMessageA(*(HWND__**)((nint)e + 32), 196U, (uint)nIndex, (int)lpszBuffer);
    }

    /// <summary>
    /// Each char format wrapper writes the structure's byte size into its first field before
    /// sending: 60 for CHARFORMATA, 84 for CHARFORMAT2A. EM_SETCHARFORMAT (1092) takes wParam 0 for
    /// the default format, 1 (SCF_SELECTION) for the selection and 3 (SCF_SELECTION | SCF_WORD) for
    /// the word.
    /// </summary>
    internal unsafe static int RichEditSetDefaultCharFormat(GRichEditCtrl* e, _charformat* cf)
    {
        *(int*)cf = 60;
        return SendMessageA(*(HWND__**)((nint)e + 32), 1092U, 0U, (int)cf);
    }

    internal unsafe static int RichEditSetDefaultCharFormat(GRichEditCtrl* e, CHARFORMAT2A* cf)
    {
        *(int*)cf = 84;
        return SendMessageA(*(HWND__**)((nint)e + 32), 1092U, 0U, (int)cf);
    }

    internal unsafe static int RichEditSetSelectionCharFormat(GRichEditCtrl* e, _charformat* cf)
    {
        *(int*)cf = 60;
        return SendMessageA(*(HWND__**)((nint)e + 32), 1092U, 1U, (int)cf);
    }

    internal unsafe static int RichEditSetSelectionCharFormat(GRichEditCtrl* e, CHARFORMAT2A* cf)
    {
        *(int*)cf = 84;
        return SendMessageA(*(HWND__**)((nint)e + 32), 1092U, 1U, (int)cf);
    }

    internal unsafe static int RichEditSetWordCharFormat(GRichEditCtrl* e, _charformat* cf)
    {
        *(int*)cf = 60;
        return SendMessageA(*(HWND__**)((nint)e + 32), 1092U, 3U, (int)cf);
    }

    internal unsafe static int RichEditSetWordCharFormat(GRichEditCtrl* e, CHARFORMAT2A* cf)
    {
        *(int*)cf = 84;
        return SendMessageA(*(HWND__**)((nint)e + 32), 1092U, 3U, (int)cf);
    }

    /// <summary>
    /// EM_GETCHARFORMAT (1082) with wParam 0 for the default format and 1 for the selection, after
    /// the same size field is written.
    /// </summary>
    internal unsafe static uint RichEditGetDefaultCharFormat(GRichEditCtrl* e, _charformat* cf)
    {
        *(int*)cf = 60;
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1082U, 0U, (int)cf);
    }

    internal unsafe static uint RichEditGetDefaultCharFormat(GRichEditCtrl* e, CHARFORMAT2A* cf)
    {
        *(int*)cf = 84;
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1082U, 0U, (int)cf);
    }

    internal unsafe static uint RichEditGetSelectionCharFormat(GRichEditCtrl* e, _charformat* cf)
    {
        *(int*)cf = 60;
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1082U, 1U, (int)cf);
    }

    internal unsafe static uint RichEditGetSelectionCharFormat(GRichEditCtrl* e, CHARFORMAT2A* cf)
    {
        *(int*)cf = 84;
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1082U, 1U, (int)cf);
    }

    /// <summary>
    /// Paragraph formats write 156 (PARAFORMAT) or 188 (PARAFORMAT2) as the size and use
    /// EM_GETPARAFORMAT (1085) and EM_SETPARAFORMAT (1095).
    /// </summary>
    internal unsafe static uint RichEditGetParaFormat(GRichEditCtrl* e, _paraformat* pf)
    {
        *(int*)pf = 156;
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1085U, 0U, (int)pf);
    }

    internal unsafe static uint RichEditGetParaFormat(GRichEditCtrl* e, PARAFORMAT2* pf)
    {
        *(int*)pf = 188;
        return (uint)SendMessageA(*(HWND__**)((nint)e + 32), 1085U, 0U, (int)pf);
    }

    internal unsafe static int RichEditSetParaFormat(GRichEditCtrl* e, _paraformat* pf)
    {
        *(int*)pf = 156;
        return SendMessageA(*(HWND__**)((nint)e + 32), 1095U, 0U, (int)pf);
    }

    internal unsafe static int RichEditSetParaFormat(GRichEditCtrl* e, PARAFORMAT2* pf)
    {
        *(int*)pf = 188;
        return SendMessageA(*(HWND__**)((nint)e + 32), 1095U, 0U, (int)pf);
    }

    /// <summary>
    /// Returns the message map supplied by zy.
    /// </summary>
    internal unsafe static AFX_MSGMAP* RichEditGetMessageMap(GRichEditCtrl* e)
    {
        return zy();
    }

    /// <summary>
    /// Sets up the OLE callback for a control that is subclassed rather than created. The slot at
    /// offset 116 is cleared, a 16-byte block is built by aai, stored at 116 and sent with
    /// EM_SETOLECALLBACK (1094). If new returns null, both the slot and the message carry null; if
    /// aai throws, the block is deleted before the exception leaves.
    /// </summary>
    internal unsafe static void RichEditPreSubclassWindow(GRichEditCtrl* e)
    {
        WindowPreSubclassWindow((CWnd*)e);
        *(int*)((nint)e + 116) = 0;
        IExRichEditOleCallback* callback;
        IExRichEditOleCallback* memory = (IExRichEditOleCallback*)@new(16U);
        bool constructed = false;
        try
        {
            if (memory == null)
            {
                callback = null;
            }
            else
            {
                callback = aai(memory);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory);
            }
        }
        *(IExRichEditOleCallback**)((nint)e + 116) = callback;
        SendMessageA(*(HWND__**)((nint)e + 32), 1094U, 0U, (int)callback);
    }

    /// <summary>
    /// On creation the callback is built only while the slot at offset 116 is still 0, so one made
    /// in RichEditPreSubclassWindow is reused. It is registered with EM_SETOLECALLBACK before
    /// default creation runs, so the control has it from the start.
    /// </summary>
    internal unsafe static int RichEditOnCreate(GRichEditCtrl* e, tagCREATESTRUCTA* lpCreateStruct)
    {
        if (*(int*)((nint)e + 116) == 0)
        {
            IExRichEditOleCallback* memory = (IExRichEditOleCallback*)@new(16U);
            bool constructed = false;
            IExRichEditOleCallback* callback;
            try
            {
                if (memory == null)
                {
                    callback = null;
                }
                else
                {
                    callback = aai(memory);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)memory);
                }
            }
            *(IExRichEditOleCallback**)((nint)e + 116) = callback;
        }
        SendMessageA(*(HWND__**)((nint)e + 32), 1094U, 0U, *(int*)((nint)e + 116));
        return WindowDefault((CWnd*)e);
    }

    internal unsafe static void RichEditOnSetFocus(GRichEditCtrl* e, CWnd* pOldWnd)
    {
        WindowDefault((CWnd*)e);
    }

    /// <summary>
    /// Uses 1440 twips per inch divided by the device's pixels per inch for direction, which is
    /// passed straight to GetDeviceCaps. Example: 96 pixels at 96 per inch give 1440 twips. The DC
    /// handle is read at offset 8 of the CDC; the result is truncated toward zero.
    /// </summary>
    internal unsafe static int RichEditPixelsToTwips(GRichEditCtrl* e, CDC* pDC, int pixels, int direction)
    {
        return (int)(((double)pixels * 1440.0) / (double)GetDeviceCaps(*(HDC__**)((nint)pDC + 8), direction));
    }

    /// <summary>
    /// The inverse conversion: 1440 twips at 96 per inch give 96 pixels, truncated toward zero.
    /// </summary>
    internal unsafe static int RichEditTwipsToPixels(GRichEditCtrl* e, CDC* pDC, int twips, int direction)
    {
        return (int)((double)GetDeviceCaps(*(HDC__**)((nint)pDC + 8), direction)*twips / 1440.0);
    }

    /// <summary>
    /// Releases the held pointer with array delete, so it must come from array new.
    /// </summary>
    internal unsafe static void ArrayHolderDestroy(ca* e)
    {
        DeleteArray(*(void**)e);
    }

    /// <summary>
    /// Increments the count at offset 12 and returns the new value.
    /// </summary>
    internal unsafe static uint OleCallbackAddRef(IExRichEditOleCallback* e)
    {
        uint count = ((uint)(*(int*)((nint)e + 12) + 1));
        uint result = count;
        *(int*)((nint)e + 12) = (int)count;
        return result;
    }

    /// <summary>
    /// The callback methods below all return 0 (S_OK) without writing their out-parameters.
    /// </summary>
    internal unsafe static int OleCallbackGetInPlaceContext(IExRichEditOleCallback* e, IOleInPlaceFrame** lplpFrame, IOleInPlaceUIWindow** lplpDoc, tagOIFI* lpFrameInfo)
    {
        return 0;
    }

    internal unsafe static int OleCallbackShowContainerUI(IExRichEditOleCallback* e, int fShow)
    {
        return 0;
    }

    internal unsafe static int OleCallbackQueryInsertObject(IExRichEditOleCallback* e, _GUID* lpclsid, IStorage* lpstg, int cp)
    {
        return 0;
    }

    internal unsafe static int OleCallbackDeleteObject(IExRichEditOleCallback* e, IOleObject* lpoleobj)
    {
        return 0;
    }

    internal unsafe static int OleCallbackQueryAcceptData(IExRichEditOleCallback* e, IDataObject* lpdataobj, ushort* lpcfFormat, uint reco, int fReally, void* hMetaPict)
    {
        return 0;
    }

    internal unsafe static int OleCallbackContextSensitiveHelp(IExRichEditOleCallback* e, int fEnterMode)
    {
        return 0;
    }

    internal unsafe static int OleCallbackGetClipboardData(IExRichEditOleCallback* e, _charrange* lpchrg, uint reco, IDataObject** lplpdataobj)
    {
        return 0;
    }

    internal unsafe static int OleCallbackGetDragDropEffect(IExRichEditOleCallback* e, int fDrag, uint grfKeyState, uint* pdwEffect)
    {
        return 0;
    }

    internal unsafe static int OleCallbackGetContextMenu(IExRichEditOleCallback* e, ushort seltyp, IOleObject* lpoleobj, _charrange* lpchrg, HMENU__** lphmenu)
    {
        return 0;
    }

    /// <summary>
    /// Compares the two GUIDs byte by byte over all 16 bytes; returns 1 when every byte matches and
    /// 0 at the first difference.
    /// </summary>
    internal unsafe static int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        uint remaining = 16U;
        byte* left = (byte*)rguid1;
        byte* right = (byte*)rguid2;
        while (*left == *right)
        {
            if (remaining == 1U)
            {
                return 1;
            }
            remaining -= 1U;
            left++;
            right++;
        }
        return 0;
    }

    /// <summary>
    /// Always returns 0.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// Queues acg on the module's exit list through _atexit_m, so it runs during module cleanup.
    /// </summary>
    internal unsafe static void RegisterModuleCleanup()
    {
        _atexit_m((delegate*<void>)(&acg));
    }

    /// <summary>
    /// Copy-constructs the locale object as a CString from p; the object is handled as nothing more
    /// than that string.
    /// </summary>
    [SpecialName]
    internal unsafe static CSystemLocale* SystemLocaleCopy(CSystemLocale* e, CSystemLocale* p)
    {
        StringConstruct((i*)(e), (i*)(p));
        return e;
    }

    /// <summary>
    /// Assigns p's string to e and returns e.
    /// </summary>
    internal unsafe static CSystemLocale* SystemLocaleAssign(CSystemLocale* e, CSystemLocale* p)
    {
        StringAssign((i*)(e), (i*)(p));
        return e;
    }

    [SpecialName]
    internal unsafe static CInvariantLocale* InvariantLocaleCopy(CInvariantLocale* e, CInvariantLocale* p)
    {
        StringConstruct((i*)(e), (i*)(p));
        return e;
    }

    internal unsafe static CInvariantLocale* InvariantLocaleAssign(CInvariantLocale* e, CInvariantLocale* p)
    {
        StringAssign((i*)(e), (i*)(p));
        return e;
    }

    /// <summary>
    /// Owns the impl pointer at offset 0: acu runs the impl's teardown and then its memory is
    /// deleted. A null impl is skipped.
    /// </summary>
    internal unsafe static void WPFDialogDestroy(GWPFDialog* e)
    {
        GWPFDialogImpl* impl = *(GWPFDialogImpl**)e;
        if (impl != null)
        {
            acu(impl);
            delete((void*)impl);
        }
    }

    /// <summary>
    /// Forwards to the impl at offset 0; the impl must exist.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WPFDialogShowModal(GWPFDialog* e)
    {
        return WPFDialogImplShowModal(*(GWPFDialogImpl**)e);
    }

    /// <summary>
    /// Same teardown for the impl pointer holder: acu, then delete, skipped when null.
    /// </summary>
    internal unsafe static void WPFDialogImplPtrDestroy(dx* e)
    {
        GWPFDialogImpl* impl = *(GWPFDialogImpl**)e;
        if (impl != null)
        {
            acu(impl);
            delete((void*)impl);
        }
    }

    /// <summary>
    /// Frees the window root's handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void GCRootDestroy(dw* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Free();
        *(int*)e = 0;
    }

    [SecuritySafeCritical]
    internal unsafe static System.Windows.Window WindowRootDeref(dw* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        return (System.Windows.Window)gcHandle.Target;
    }

    /// <summary>
    /// The managed part of GWPFDialogImpl's constructor, which calls it with the dialog's window.
    /// Only the window's root at +8 is fixed (WPFDialogImplShowModal and acw read it); the delegate
    /// map first (its vtable, which the native part sets, and its proxy root at +4) and the interop
    /// helper and HwndSource roots at +12 and +16 are inferred from the impl's 20 bytes and msclr's
    /// map layout. The window's Loaded reaches acw through the proxy, so the dialog's messages pass
    /// through WPFDialogWndProcHook once it has its handle.
    /// </summary>
    internal unsafe static GWPFDialogImpl* WPFDialogImplConstruct(GWPFDialogImpl* e, System.Windows.Window window)
    {
        // All four roots are allocated empty before any assignment, so each slot already holds a
        // valid handle when the assignments below run.
        GCRootConstruct((dz*)((nint)e + 4));
        GCRootConstruct((dw*)((nint)e + 8));
        GCRootConstruct((ea*)((nint)e + 12));
        GCRootConstruct((eb*)((nint)e + 16));
        // Only the window root at +8 and the proxy root at +4 are filled here; the roots at +12
        // and +16 stay empty in this method.
        GCRootAssign((dw*)((nint)e + 8), window);
        GCRootAssign((dz*)((nint)e + 4), new GWPFDialogImpl.delegate_proxy_type(e));
        // The handler is bound to the proxy held by the root at +4, so the Loaded subscription
        // keeps that proxy reachable for as long as the window is.
        window.Loaded += new System.Windows.RoutedEventHandler(DelegateRootGet((dz*)((nint)e + 4)).OnDialogLoaded);
        return e;
    }

    /// <summary>
    /// Returns true only when ShowDialog returns true; false and a null result both give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WPFDialogImplShowModal(GWPFDialogImpl* e)
    {
        bool result;
        Nullable<bool> expected = new Nullable<bool>(true);
        Nullable<bool> dialogResult = WindowRootGet((dw*)((nint)e + 8)).ShowDialog();
        if (!dialogResult.Equals(expected))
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
    /// Marks message 83 (WM_HELP) as handled so no further handler processes it; every message gets
    /// 0 as the return value.
    /// </summary>
    internal static nint WPFDialogWndProcHook(nint hwnd, int msg, nint wParam, nint lParam, ref bool handled)
    {
        if (msg == 83)
        {
            handled = true;
        }
        nint value = new IntPtr(0);
        return value;
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value in the first four bytes. The
    /// handle stays allocated until the matching GCRootDestroy frees it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static dw* GCRootConstruct(dw* e)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)e = intPtr.ToPointer();
        return e;
    }

    /// <summary>
    /// Replaces the target of the existing handle; the handle value stored in the struct does not
    /// change.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static dw* GCRootAssign(dw* e, System.Windows.Window t)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Target = t;
        return e;
    }

    /// <summary>
    /// Same lookup as WindowRootDeref: the handle's target cast to a WPF Window.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static System.Windows.Window WindowRootGet(dw* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        return (System.Windows.Window)gcHandle.Target;
    }

    /// <summary>
    /// Empty root for the WindowInteropHelper, same scheme as the window root.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static ea* GCRootConstruct(ea* e)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)e = intPtr.ToPointer();
        return e;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, so the struct no longer holds a freed handle value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void GCRootDestroy(ea* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Free();
        *(int*)e = 0;
    }

    /// <summary>
    /// Sets the interop helper as the target of the existing handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ea* GCRootAssign(ea* e, System.Windows.Interop.WindowInteropHelper t)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Target = t;
        return e;
    }

    [SecuritySafeCritical]
    internal unsafe static System.Windows.Interop.WindowInteropHelper InteropHelperRootGet(ea* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        return (System.Windows.Interop.WindowInteropHelper)gcHandle.Target;
    }

    /// <summary>
    /// Empty root for the HwndSource, same scheme as the others.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static eb* GCRootConstruct(eb* e)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)e = intPtr.ToPointer();
        return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void GCRootDestroy(eb* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Free();
        *(int*)e = 0;
    }

    /// <summary>
    /// Sets the HwndSource as the target of the existing handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static eb* GCRootAssign(eb* e, System.Windows.Interop.HwndSource t)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Target = t;
        return e;
    }

    [SecuritySafeCritical]
    internal unsafe static System.Windows.Interop.HwndSource HwndSourceRootGet(eb* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        return (System.Windows.Interop.HwndSource)gcHandle.Target;
    }

    /// <summary>
    /// Empty root for the delegate proxy; WPFDialogImplConstruct fills it right after allocation.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static dz* GCRootConstruct(dz* e)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)e = intPtr.ToPointer();
        return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void GCRootDestroy(dz* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Free();
        *(int*)e = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static dz* GCRootAssign(dz* e, GWPFDialogImpl.delegate_proxy_type t)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Target = t;
        return e;
    }

    /// <summary>
    /// DelegateRootGet and DelegateRootDeref do the same lookup and cast the target to the proxy
    /// type.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static GWPFDialogImpl.delegate_proxy_type DelegateRootGet(dz* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        return (GWPFDialogImpl.delegate_proxy_type)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static GWPFDialogImpl.delegate_proxy_type DelegateRootDeref(dz* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        return (GWPFDialogImpl.delegate_proxy_type)gcHandle.Target;
    }

    /// <summary>
    /// Records whether MFC reports this module as a DLL (offset 0) and the module's instance handle
    /// (offset 4). For a DLL, InternalDllMain runs at once with reason 1 (DLL_PROCESS_ATTACH).
    /// </summary>
    internal unsafe static PostDllMain* PostDllMainConstruct(PostDllMain* e)
    {
        *(int*)e = 0;
        *(int*)e = AfxIsModuleDll();
        HINSTANCE__* instance = AfxGetInstanceHandleHelper();
        *(int*)((nint)e + 4) = (int)instance;
        if (*(int*)e != 0)
        {
            InternalDllMain(instance, 1U, null);
        }
        return e;
    }

    /// <summary>
    /// Runs detach (reason 0) with the saved instance, only when the constructor saw a DLL, so
    /// attach and detach stay paired.
    /// </summary>
    internal unsafe static void PostDllMainDestroy(PostDllMain* e)
    {
        if (*(int*)e != 0)
        {
            InternalDllMain(*(HINSTANCE__**)((nint)e + 4), 0U, null);
        }
    }

    /// <summary>
    /// Calls RawDllMain with the attach reason only; unlike RawDllMainStartup it registers no
    /// matching detach.
    /// </summary>
    internal unsafe static PostRawDllMain* PostRawDllMainConstruct(PostRawDllMain* e)
    {
        RawDllMain(null, 1U, null);
        return e;
    }

    /// <summary>
    /// Runs attach now and queues RawDllMainShutdown on the exit list, so the detach call (reason
    /// 0) happens during cleanup.
    /// </summary>
    internal unsafe static void RawDllMainStartup()
    {
        RawDllMain(null, 1U, null);
        _atexit_m((delegate*<void>)(&RawDllMainShutdown));
    }

    internal unsafe static void RawDllMainShutdown()
    {
        RawDllMain(null, 0U, null);
    }

    /// <summary>
    /// A reason of uint.MaxValue means not set. With no DllMain reason the answer is true; with a
    /// vcclrit reason it is also true. Otherwise it is true only when the DllMain reason is neither
    /// 1 (process attach) nor 0 (process detach). Example: reason 2 gives true, reason 1 gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainSafe()
    {
        int dllMainReasonSet;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            dllMainReasonSet = 0;
        }
        else
        {
            dllMainReasonSet = 1;
        }
        if ((sbyte)dllMainReasonSet == 0)
        {
            return true;
        }
        int vcclritReasonSet;
        if (__native_vcclrit_reason == uint.MaxValue)
        {
            vcclritReasonSet = 0;
        }
        else
        {
            vcclritReasonSet = 1;
        }
        if ((sbyte)vcclritReasonSet != 0)
        {
            return true;
        }
        int result;
        if ((__native_dllmain_reason == 1U ? 1 : 0) == 0 && (__native_dllmain_reason == 0U ? 1 : 0) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (sbyte)result != 0;
    }

    /// <summary>
    /// Keeps both the original failure and the one raised while cleaning up, so neither is lost.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// InitializeUninitializer registers DomainUnload through this method.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Copies Data1 (4 bytes), Data2 and Data3 (2 bytes each) and the 8 bytes of Data4 from the
    /// native layout into a managed Guid.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Guid ToGuid(_GUID* guid)
    {
        Guid result = new Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        return result;
    }

    /// <summary>
    /// Does nothing with cookie and always returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static int DomainKeepAlive(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when aeg holds and pq is not yet set, or when aeh holds, ps is not set and native
    /// startup is still uninitialized.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializationNeeded()
    {
        int result;
        if ((aeg() && !pq) || (aeh() && !ps && __native_startup_state == __enative_startup_state.__uninitialized))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (sbyte)result != 0;
    }

    /// <summary>
    /// Reports the flag pr as it stands.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeInitialized()
    {
        return pr;
    }

    /// <summary>
    /// Each reset returns one flag, counter or progress state to its starting value and changes
    /// nothing else.
    /// </summary>
    internal static void ResetInitialized()
    {
        initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        uninitialized = 0;
    }

    internal static void ResetNativeFromCctor()
    {
        nativeInitializedFromCctor = false;
    }

    internal static void ResetPerProcessProgress()
    {
        perProcessProgress = b.Progress.State.NotStarted;
    }

    internal static void ResetNativeProgress()
    {
        nativeProgress = b.Progress.State.NotStarted;
    }

    internal static void ResetPerAppDomainProgress()
    {
        perAppDomainProgress = b.Progress.State.NotStarted;
    }

    internal static void ResetVtablesProgress()
    {
        vtablesProgress = b.Progress.State.NotStarted;
    }

    /// <summary>
    /// Each start-up stage first writes its own message into the root, so a failure is reported
    /// with the stage that was running; the stage here is aek.
    /// </summary>
    [SecurityCritical]
    internal unsafe static void InitializeDefaultAppDomain(b.LanguageSupport* e)
    {
        GCRootAssign((ec*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        aek();
    }

    /// <summary>
    /// Same pattern: the message names the unload registration, then DomainUnload is added as a
    /// module uninitializer handler.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void InitializeUninitializer(b.LanguageSupport* e)
    {
        GCRootAssign((ec*)e, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    /// <summary>
    /// Forwards to _app_exit_callback, which both DomainUnload and Cleanup call.
    /// </summary>
    [SecurityCritical]
    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears pq. If px was set, the CRT is shut down with _cexit and
    /// native startup is marked uninitialized so a later start will run it again, and px is
    /// cleared. ps is cleared in every case and 0 is returned.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int DefaultDomainExitCallback(void* cookie)
    {
        _exit_callback();
        pq = false;
        if (px)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            px = false;
        }
        ps = false;
        return 0;
    }

    /// <summary>
    /// Runs at most once per module: initialized must be nonzero and the exchange on uninitialized
    /// must find 0. The domain count pu is decremented, app-domain exit callbacks run for every
    /// domain, and afb runs only when this was the last counted domain.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void DomainUnload(object source, EventArgs arguments)
    {
        if (initialized != 0 && Interlocked.Exchange(ref uninitialized, 1) == 0)
        {
            bool lastDomain = Interlocked.Decrement(ref pu) == 0;
            RunAppExitCallbacks();
            if (lastDomain)
            {
                afb();
            }
        }
    }

    /// <summary>
    /// Undoes a failed initialization the same way DomainUnload does: drop the domain count, run
    /// the exit callbacks and call afb for the last domain. Any exception while doing so is
    /// rethrown as a nested load exception carrying the original failure.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void Cleanup(b.LanguageSupport* e, Exception innerException)
    {
        try
        {
            bool lastDomain = Interlocked.Decrement(ref pu) == 0;
            RunAppExitCallbacks();
            if (lastDomain)
            {
                afb();
            }
        }
        catch (Exception nestedException)
        {
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the empty message root; LanguageSupportDestroy frees it.
    /// </summary>
    [SecurityCritical]
    internal unsafe static b.LanguageSupport* LanguageSupportConstruct(b.LanguageSupport* e)
    {
        GCRootConstruct((ec*)e);
        return e;
    }

    [SecurityCritical]
    internal unsafe static void LanguageSupportDestroy(b.LanguageSupport* e)
    {
        GCRootDestroy((ec*)e);
    }

    /// <summary>
    /// Sets a generic failure message, counts this domain in pu, then runs aey. On any exception
    /// the count is undone through Cleanup, only if it was taken, and a ModuleLoadException is
    /// thrown with whatever message the latest stage stored.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal unsafe static void LanguageSupportInitialize(b.LanguageSupport* e)
    {
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            GCRootAssign((ec*)e, "The C++ module failed to load.\n");
            // The increment sits in the finally block of an empty try inside a constrained region,
            // so an asynchronous exception cannot fall between the increment and setting counted;
            // counted therefore always matches what was added to pu.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref pu);
                counted = true;
            }
            aey(e);
        }
        catch (Exception innerException)
        {
            if (counted)
            {
                Cleanup(e, innerException);
            }
            ThrowModuleLoadException(MessageRootGet((ec*)e), innerException);
        }
        catch
        {
            if (counted)
            {
                Cleanup(e, null);
            }
            ThrowModuleLoadException(MessageRootGet((ec*)e), null);
        }
    }

    /// <summary>
    /// Empty root for the load-error message; the start-up stages store their text in it.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static ec* GCRootConstruct(ec* e)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)e = intPtr.ToPointer();
        return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void GCRootDestroy(ec* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Free();
        *(int*)e = 0;
    }

    /// <summary>
    /// Sets the message string as the target of the existing handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ec* GCRootAssign(ec* e, string t)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        gcHandle.Target = t;
        return e;
    }

    /// <summary>
    /// Reads the stored message; LanguageSupportInitialize uses it as the text of the load
    /// exception.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static string MessageRootGet(ec* e)
    {
        nint addr = new IntPtr(*(int*)e);
        GCHandle gcHandle = GCHandle.FromIntPtr(addr);
        return (string)gcHandle.Target;
    }

    /// <summary>
    /// Returns the lock GCHandle boxed as a value type, or null while lockHandle is null.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            nint addr = new IntPtr(lockHandle);
            return (ValueType)GCHandle.FromIntPtr(addr);
        }
        return null;
    }

    /// <summary>
    /// Clears the raw handle before afo takes the new object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void SetLockObject(object value)
    {
        lockHandle = null;
        afo(value);
    }

    /// <summary>
    /// The lock counts as initialized whenever afp returns a non-null object.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        int result;
        if (afp() == null)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (sbyte)result != 0;
    }

    /// <summary>
    /// The first reference creates the lock object and restarts the count at 0; every call then
    /// adds one. Example: two EnsureLock calls on a fresh module leave lockRefCount at 2.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void AddLockReference()
    {
        if (!IsLockInitialized())
        {
            SetLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount = lockRefCount + 1;
    }

    /// <summary>
    /// When the last reference goes, afq is called.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        lockRefCount = lockRefCount - 1;
        if (lockRefCount == 0)
        {
            afq();
        }
    }

    /// <summary>
    /// Monitor.Enter on the object from afp; it must be paired with ReleaseLock on the same thread,
    /// as Monitor requires.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void AcquireLock()
    {
        Monitor.Enter(afp());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        Monitor.Exit(afp());
    }

    /// <summary>
    /// When no lock object exists, these return false without locking or unlocking, so a caller can
    /// skip the matching release.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryAcquireLock()
    {
        bool result = false;
        if (IsLockInitialized())
        {
            AcquireLock();
            result = true;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryReleaseLock()
    {
        bool result = false;
        if (IsLockInitialized())
        {
            ReleaseLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Adds a reference and reports whether the lock object now exists; both _initatexit methods
    /// check this before building their lists.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureLock()
    {
        AddLockReference();
        return IsLockInitialized();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseLockReference()
    {
        RemoveLockReference();
    }

    /// <summary>
    /// Appends func to an exit list described by its capacity and encoded begin and end pointers.
    /// Returns -1 for a null func, when no lock object exists, or when the list could not grow;
    /// returns 0 once func is stored. The lock is held for the whole update and released in the
    /// finally block.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        bool locked = true;
        delegate*<void> registered = null;
        if (func == null)
        {
            return -1;
        }
        if (TryAcquireLock() == locked)
        {
            try
            {
                try
                {
                    delegate*<void>* begin = (delegate*<void>*)DecodePointer((void*)*__ponexitbegin_e);
                    delegate*<void>* end = (delegate*<void>*)DecodePointer((void*)*__ponexitend_e);
                    int usedBytes = (int)((nint)end - (nint)begin);
                    // The list is full when the used entries, usedBytes / 4, exceed capacity - 1.
                    // Example: capacity 32 with 32 entries (128 bytes) is full.
                    if ((uint)(*(int*)__pexit_list_size - 1) < (uint)usedBytes >> 2)
                    {
                        try
                        {
                            // Grows the block by its current byte size, capped at 2048 bytes, and
                            // the capacity by as many entries, capped at 512. Example: 32 entries
                            // (128 bytes) become 256 bytes and 64 entries; 600 entries (2400
                            // bytes) become 4448 bytes and 1112 entries. end keeps its offset from
                            // begin in the new block.
                            uint currentBytes = (uint)(*(int*)__pexit_list_size * 4);
                            uint growBytes;
                            if (currentBytes < 2048U)
                            {
                                growBytes = currentBytes;
                            }
                            else
                            {
                                growBytes = 2048U;
                            }
                            IntPtr grown = Marshal.ReAllocHGlobal(new IntPtr((void*)begin), new IntPtr((int)(currentBytes + growBytes)));
                            end = (delegate*<void>*)((nint)grown.ToPointer() + usedBytes);
                            begin = (delegate*<void>*)grown.ToPointer();
                            uint currentSize = *__pexit_list_size;
                            uint growEntries;
                            if (512U < currentSize)
                            {
                                growEntries = 512U;
                            }
                            else
                            {
                                growEntries = currentSize;
                            }
                            *__pexit_list_size = currentSize + growEntries;
                        }
                        catch (OutOfMemoryException)
                        {
                            // If the large growth runs out of memory, a second try adds only 16
                            // bytes, or 4 entries, and end is rebased by its old distance from
                            // begin. If this also fails, the outer handler leaves registered null
                            // and -1 is returned.
                            IntPtr grown = Marshal.ReAllocHGlobal(new IntPtr((void*)begin), new IntPtr(*(int*)__pexit_list_size * 4 + 16));
                            end = (delegate*<void>*)((nint)grown.ToPointer() - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)grown.ToPointer();
                            *(int*)__pexit_list_size = *(int*)__pexit_list_size + 4;
                        }
                    }
                    *end = func;
                    // func goes into the old end slot, and both pointers are stored re-encoded so
                    // later readers can decode them.
                    end = end + 1;
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer((void*)begin);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer((void*)end);
                }
                catch (OutOfMemoryException)
                {
                }
            }
            finally
            {
                TryReleaseLock();
            }
            if (registered != null)
            {
                return 0;
            }
        }
        return -1;
    }

    /// <summary>
    /// Sets up the process exit list: a 128-byte block (32 entries), with begin and end both at its
    /// start and encoded. Returns 1 only when the lock object exists; on 0, qb, qc and qd are left
    /// untouched.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        bool locked = true;
        int result = 0;
        if (EnsureLock() == locked)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            qc = (delegate*<void>*)EncodePointer((void*)intPtr.ToPointer());
            qd = qc;
            qb = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup for the app-domain list, but 1 is returned even when the lock object is missing
    /// and the list was not created.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_app_domain()
    {
        bool locked = true;
        if (EnsureLock() == locked)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer((void*)intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Module handle of the assembly that holds b.ThisModule, used to resolve metadata tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The pointer argument carries a method metadata token, not an address: the token is resolved
    /// within this module and the method's native entry point is returned.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)((void*)functionPointer);
    }
}
