/*
 * Connects a managed charting module to native code. It declares P/Invoke entry points into GDI,
 * USER32, GDI+, MFC, the C and C++ runtimes and a companion native library. It also re-creates
 * small native helpers that read and write native objects at fixed byte offsets, with every
 * pointer held in a 32-bit int. The axis helpers map values to pixels and back, the string and
 * vector helpers keep a small-buffer string layout consistent, and the stream-buffer helpers move
 * the get and put pointers. Startup and teardown use a failure message held in a GCHandle, a
 * reference-counted monitor lock and encoded exit lists that grow under that lock. Warning CS0626
 * is turned off because several extern methods carry no DllImport.
 */
#pragma warning disable 626

internal partial class Module1
{
    /// <summary>
    /// Latched from 0 to 1 by Interlocked.Exchange in OnDomainUnload, so the unload work runs at
    /// most once even if the event fires again. ResetUnloadGate sets it back to 0.
    /// FixedAddressValueType keeps each of these statics at one fixed address, so native code can
    /// hold a pointer to it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int unloadGate;

    /// <summary>
    /// Progress marker that ResetVtablesState puts back to NotStarted.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State vtablesState;

    /// <summary>
    /// Cleared to false by ResetInitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool isInitialized;

    /// <summary>
    /// Progress marker that ResetProcessState puts back to NotStarted.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State processState;

    /// <summary>
    /// OnDomainUnload does nothing while this is 0, and it does not even touch unloadGate then, so
    /// a later event can still run once the flag becomes nonzero. ResetDomainUnloadRegistered
    /// stores 0 here.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int isDomainUnloadRegistered;

    /// <summary>
    /// Progress marker that ResetNativeState puts back to NotStarted.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State nativeState;

    /// <summary>
    /// Progress marker that ResetAppDomainState puts back to NotStarted.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State appDomainState;

    /// <summary>
    /// Capacity, counted in 4-byte entries, of the exit list for the app domain.
    /// _initatexit_app_domain starts it at 32. Its form matches the __pexit_list_size argument of
    /// _atexit_helper, which raises such a count whenever it reallocates a list.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// First slot of the exit list for the app domain, stored only in the form EncodePointer gives.
    /// It must go through DecodePointer before it is dereferenced.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// One past the last filled slot, also kept encoded. Right after _initatexit_app_domain it
    /// equals the begin pointer, which means the list is empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw form of a GCHandle for the lock object. GetLockHandle turns it back into a handle and
    /// returns null while it is null. SetLockObject clears it before it calls akr.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* lockHandle;

    /// <summary>
    /// Counts InitializeLock calls not yet matched by ReleaseLock. AddLockReference sets it to 0
    /// when it creates the lock, and RemoveLockReference calls akt when the count falls back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockReferenceCount;

    /// <summary>
    /// Reverses EncodePointer. _atexit_helper decodes both stored list bounds before it reads or
    /// writes any slot, because the stored values are not usable as addresses.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="DecodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe public static extern void* DecodePointer(void* Ptr);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint="_encoded_null", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe public static extern void* _encoded_null();

    /// <summary>
    /// Used on every store of the exit-list bounds in _atexit_helper, _initatexit_m and
    /// _initatexit_app_domain, so those fields never hold a plain address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="EncodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe public static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// Imports marked ThisCall pass p0 as the object the native member function works on.
    /// UnmanagedType.U1 marshals the native one-byte bool, so only that byte decides the result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool StringIsEmpty(ATL.u* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* CreateString(ATL.r* p0, ATL.u* p1);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* CreateString(ATL.r* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int StringFindChar(ATL.r* p0, sbyte p1, int p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* StringLeft(ATL.r* p0, ATL.r* p1, int p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* StringRight(ATL.r* p0, ATL.r* p1, int p2);

    /// <summary>
    /// Unlike the imports around it this one is Cdecl, so p0 is an ordinary first argument and not
    /// a this pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void ConcatenateStrings(ATL.u* p0, sbyte* p1, int p2, sbyte* p3, int p4);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* InitializeString(ATL.r* p0, ATL.IAtlStringMgr* p1);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.IAtlStringMgr* GetStringManager(ATL.r* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* InitializeString(ATL.r* p0, sbyte* p1);

    /// <summary>
    /// GDI32 and USER32 imports use StdCall, the Win32 API convention. SetLastError=true keeps
    /// their error code for Marshal.GetLastWin32Error after a failed call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern uint SetTextAlign(HDC__* p0, uint p1);

    /// <summary>
    /// The mfc100u imports that take an MFC object first are ThisCall; the global MFC functions
    /// such as AfxMessageBox are StdCall.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int AttachGdiObject(CGdiObject* p0, void* p1);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern HFONT__* CreateFontIndirectA(tagLOGFONTA* p0);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int DeleteGdiObject(CGdiObject* p0);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int AfxMessageBox(sbyte* p0, uint p1, uint p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern GSettings* GetSharedSettings();

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern tagLOGFONTA* GetLogFont(FONTFORMAT* p0, tagLOGFONTA* p1);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int ExtTextOutA(HDC__* p0, int p1, int p2, uint p3, tagRECT* p4, sbyte* p5, uint p6, int* p7);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* InitializeString(ATL.r* p0, ATL.r* p1);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroySimpleString(ATL.u* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* AssignString(ATL.r* p0, ATL.r* p1);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyString(ATL.r* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* InitializeString(ATL.r* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte* GetStringBuffer(ATL.u* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int GetStringLength(ATL.u* p0);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int GetTextExtentExPointA(HDC__* p0, sbyte* p1, int p2, int p3, int* p4, int* p5, tagSIZE* p6);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void ThrowOutOfRange(sbyte* p0);

    /// <summary>
    /// MoveAssignString and WideCharMove copy through this. memmove gives a correct result even
    /// when the source and destination ranges overlap.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void* memmove(void* p0, void* p1, uint p2);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void ThrowLengthError(sbyte* p0);

    /// <summary>
    /// The @ prefix escapes the C# keyword. AddFacetNode gets its 8-byte list nodes from here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void* @new(uint p0);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.exception* ConstructException(std.exception* p0, sbyte** p1);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void FreeMemory(void* p0);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyException(std.exception* p0);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.exception* ConstructException(std.exception* p0, std.exception* p1);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int __CxxQueryExceptionSize();

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int __CxxDetectRethrow(void* p0);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Single-argument release into the C runtime heap. The string and vector helpers below call it
    /// on heap character buffers and on container storage.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void delete(void* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern GRangeD* ConstructRange(GRangeD* p0, double p1, double p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern GRangeD* ConstructRange(GRangeD* p0);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int GetTextExtentPoint32A(HDC__* p0, sbyte* p1, int p2, tagSIZE* p3);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CPen* SelectObject(CDC* p0, CPen* p1);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern HPEN__* CreatePen(int p0, int p1, uint p2);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int GetTextMetricsA(HDC__* p0, tagTEXTMETRICA* p1);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern uint SetDcTextColor(CDC* p0, uint p1);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CPen* ConstructPen(CPen* p0, int p1, int p2, uint p3);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int DcLineTo(CDC* p0, int p1, int p2);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CPoint* DcMoveTo(CDC* p0, CPoint* p1, int p2, int p3);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern double modf(double p0, double* p1);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int _finite(double p0);

    [System.Runtime.InteropServices.DllImport("USER32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int EqualRect(tagRECT* p0, tagRECT* p1);

    [System.Runtime.InteropServices.DllImport("USER32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int InflateRect(tagRECT* p0, int p1, int p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern GPointD* ConstructPoint(GPointD* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern GRectD* ConstructRect(GRectD* p0);

    /// <summary>
    /// These imports read or set the get area (eback, gptr, egptr) and the put area (pbase, pptr,
    /// epptr) of a stream buffer. StringBufferUnderflow, StringBufferPutBackFail and
    /// TidyStringBuffer are built on them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte* StreamBufferEback(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte* StreamBufferPbase(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte* StreamBufferEgptr(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void StreamBufferSetg(std.bq* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte* StreamBufferEpptr(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void StreamBufferSetp(std.bq* p0, sbyte* p1, sbyte* p2);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void StreamBufferSetp(std.bq* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.br* ConstructBasicIos(std.br* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.bn* ConstructIstream(std.bn* p0, std.bq* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, int p3);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.bs* ConstructOstream(std.bs* p0, std.bq* p1, int p2);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.bq* ConstructStreamBuffer(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern long StreamBufferSgetn(std.bq* p0, sbyte* p1, long p2);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte IosFill(std.br* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int StreamBufferSgetc(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int StreamBufferSbumpc(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool CtypeIs(std.cf* p0, short p1, sbyte p2);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool IstreamPrefix(std.bn* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern long IosWidth(std.ios_base* p0, long p1);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int StreamBufferSputc(std.bq* p0, sbyte p1);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool UncaughtException();

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int IosFlags(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void OstreamSuffix(std.bt* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.bq* IosRdbuf(std.br* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.bt* OstreamFlush(std.bt* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.bt* IosTie(std.br* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool IosGood(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern long IosWidth(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.locale* IosGetLocale(std.ios_base* p0, std.locale* p1);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern uint LocaleIdToIndex(std.locale.id* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern uint GetCtypeFacet(std.locale.facet** p0, std.locale* p1);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.bad_cast* ConstructBadCast(std.bad_cast* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void IosSetState(std.br* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void FacetAddReference(std.locale.facet* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.locale._Locimp* LocaleInitialize();

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool IosFail(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void OrphanAll(std._Container_base0* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyOstream(std.bs* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void StreamBufferPbump(std.bq* p0, int p1);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void StreamBufferGbump(std.bq* p0, int p1);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte* StreamBufferGptr(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte* StreamBufferGnextIncrement(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern sbyte* StreamBufferPptr(std.bq* p0);

    /// <summary>
    /// ReleaseFacets takes this runtime lock with argument 0 and releases it with LockitDestroy
    /// using the same value, so the two calls must always be passed the same number.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void LockitConstruct(int p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void LockitDestroy(int p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.locale.facet* FacetReleaseReference(std.locale.facet* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyStreamBuffer(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyIstream(std.bn* p0);

    /// <summary>
    /// Flat GDI+ functions return Gdiplus.Status, where 0 (Ok) means success. GraphicsDrawString
    /// keeps any other value in the wrapper object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipDrawString(Gdiplus.GpGraphics* p0, char* p1, int p2, Gdiplus.GpFont* p3, Gdiplus.RectF* p4, Gdiplus.GpStringFormat* p5, Gdiplus.GpBrush* p6);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipSetStringFormatFlags(Gdiplus.GpStringFormat* p0, int p1);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipDeleteStringFormat(Gdiplus.GpStringFormat* p0);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipDrawLinesI(Gdiplus.GpGraphics* p0, Gdiplus.GpPen* p1, Gdiplus.Point* p2, int p3);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipDrawLineI(Gdiplus.GpGraphics* p0, Gdiplus.GpPen* p1, int p2, int p3, int p4, int p5);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipSetPenDashArray(Gdiplus.GpPen* p0, float* p1, int p2);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipSetPenDashStyle(Gdiplus.GpPen* p0, Gdiplus.DashStyle p1);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipSetPenWidth(Gdiplus.GpPen* p0, float p1);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipSetPenColor(Gdiplus.GpPen* p0, uint p1);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipDrawRectangleI(Gdiplus.GpGraphics* p0, Gdiplus.GpPen* p1, int p2, int p3, int p4, int p5);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipFillRectangleI(Gdiplus.GpGraphics* p0, Gdiplus.GpBrush* p1, int p2, int p3, int p4, int p5);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipCloneBrush(Gdiplus.GpBrush* p0, Gdiplus.GpBrush** p1);

    /// <summary>
    /// A block from GdipAlloc has to be returned with GdipFree, which is the only thing
    /// GdiplusFreeMemory does.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void* GdipAlloc(uint p0);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void GdipFree(void* p0);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipDeleteBrush(Gdiplus.GpBrush* p0);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipCreateSolidFill(uint p0, Gdiplus.GpSolidFill** p1);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipMeasureString(Gdiplus.GpGraphics* p0, char* p1, int p2, Gdiplus.GpFont* p3, Gdiplus.RectF* p4, Gdiplus.GpStringFormat* p5, Gdiplus.RectF* p6, int* p7, int* p8);

    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyBasicIos(std.br* p0);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipSetSmoothingMode(Gdiplus.GpGraphics* p0, Gdiplus.SmoothingMode p1);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipSetPageUnit(Gdiplus.GpGraphics* p0, Gdiplus.Unit p1);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipDeletePen(Gdiplus.GpPen* p0);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipCreatePen1(uint p0, float p1, Gdiplus.Unit p2, Gdiplus.GpPen** p3);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipDeleteGraphics(Gdiplus.GpGraphics* p0);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdipCreateFromHDC(HDC__* p0, Gdiplus.GpGraphics** p1);

    /// <summary>
    /// GDI+ must be started with this call before any other Gdip function is used.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Status GdiplusStartup(uint* p0, Gdiplus.GdiplusStartupInput* p1, Gdiplus.GdiplusStartupOutput* p2);

    /// <summary>
    /// Cdecl, so p0 is a plain argument. ChartingAppExitInstance passes the object found at offset
    /// 184 of the application.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void ReleaseCultureSubscriber(CurrentUICultureSubscriber* p0);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int WinAppExitInstance(CWinApp* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CurrentUICultureSubscriber* ConstructCultureSubscriber(CurrentUICultureSubscriber* p0, CWinApp* p1);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyWinApp(CWinApp* p0);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CWinApp* ConstructWinApp(CWinApp* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int GetCurrentPositionEx(HDC__* p0, tagPOINT* p1);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int GetObjectA(void* p0, int p1, void* p2);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CGdiObject* GdiObjectFromHandle(void* p0);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void* GetCurrentObject(HDC__* p0, uint p1);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CBrush* SelectObject(CDC* p0, CBrush* p1);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CBrush* ConstructBrush(CBrush* p0, uint p1);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int PatBlt(HDC__* p0, int p1, int p2, int p3, int p4, uint p5);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int StringFind(ATL.r* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* StringTrim(ATL.r* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* AssignString(ATL.r* p0, char* p1);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool RangeIntersect(GRangeD* p0, tagRANGED p1, tagRANGED p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void RangeInclude(GRangeD* p0, double p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern double DoubleMaxValue();

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern double DoubleMinValue();

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern double DoubleQuietNaN();

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int StringToInt(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.u* ConstructSimpleString(ATL.u* p0, ATL.IAtlStringMgr* p1);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.IAtlStringMgr* AfxGetStringManager();

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void SimpleStringReleaseBuffer(ATL.u* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool IsSettingEnabled(GSettings* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern ATL.r* ConvertNumber(ATL.r* p0, double p1, ConversionCulture p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3, int p4);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int BitBlt(HDC__* p0, int p1, int p2, int p3, int p4, HDC__* p5, int p6, int p7, uint p8);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CGdiObject* SelectGdiObject(HDC__* p0, void* p1);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int AttachDc(CDC* p0, HDC__* p1);

    [System.Runtime.InteropServices.DllImport("GDI32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern HDC__* CreateCompatibleDC(HDC__* p0);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyDc(CDC* p0);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CDC* ConstructDc(CDC* p0);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern AFX_MODULE_STATE* AfxGetModuleState();

    [System.Runtime.InteropServices.DllImport("USER32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void* LoadImageA(HINSTANCE__* p0, sbyte* p1, uint p2, int p3, int p4, uint p5);

    [System.Runtime.InteropServices.DllImport("USER32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int PtInRect(tagRECT* p0, tagPOINT p1);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DestroyMaintainState(AFX_MAINTAIN_STATE2* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern AFX_MODULE_STATE* AfxGetStaticModuleState();

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern AFX_MAINTAIN_STATE2* ConstructMaintainState(AFX_MAINTAIN_STATE2* p0, AFX_MODULE_STATE* p1);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern double ceil(double p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int StringLoad(ATL.r* p0, uint p1);

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// ConstructPostDllMain calls this with reason 1 and DestroyPostDllMain with reason 0, both
    /// with the stored instance handle and a null reserved pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int AfxIsModuleDll();

    [System.Runtime.InteropServices.DllImport("mfc100u.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern HINSTANCE__* AfxGetInstanceHandleHelper();

    /// <summary>
    /// Called with reason 1 by ConstructPostRawDllMain and InitializeRawDllMain, and with reason 0
    /// by ShutdownRawDllMain, always with a null instance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void* _getFiberPtrId();

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// DomainExitCallback calls this only while tw is set, and right after it marks native startup
    /// as uninitialized.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Reads the log-scale flag of a chart axis, the byte at offset 60; any nonzero byte counts as
    /// true. AxisValueToPixel and AxisPixelToValue test the same byte directly.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool AxisLogarithmic(Charting.Axis* e)
    {
        return *((byte*)((nint)e + 60)) != 0;
    }

    /// <summary>
    /// Stores exactly 1 or 0 in that byte. No cached pixel data is recomputed; the next mapping
    /// call simply uses the new mode.
    /// </summary>
    unsafe internal static void AxisLogarithmic(Charting.Axis* e, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
        *((sbyte*)((nint)e + 60)) = (sbyte)(value ? 1 : 0);
    }

    /// <summary>
    /// Copies value into the string held at offset 64 of the axis through vu, passing 0 and
    /// uint.MaxValue as its last two arguments, as every vu call here does.
    /// </summary>
    unsafe internal static void SetAxisTitle(Charting.Axis* e, std.q* value)
    {
        vu((std.q*)((nint)e + 64), value, 0u, uint.MaxValue);
    }

    /// <summary>
    /// The same copy into the string at offset 92. 92 − 64 = 28, the size of one string record, so
    /// the title and units strings sit side by side.
    /// </summary>
    unsafe internal static void SetAxisUnits(Charting.Axis* e, std.q* value)
    {
        vu((std.q*)((nint)e + 92), value, 0u, uint.MaxValue);
    }

    unsafe internal static ChartGraphics.IChartGraphics* AssignChartGraphics(ChartGraphics.IChartGraphics* e, ChartGraphics.IChartGraphics* p)
    {
        return e;
    }

    /// <summary>
    /// Maps an axis value to a pixel coordinate. The int at offset 56 selects the direction, the
    /// double at 24 is the value at the origin, the double at 160 is pixels per unit, and the ints
    /// at 120 and 132 are the two pixel ends. Linear example: origin value 0, scale 2, value 10
    /// gives 10 × 2 + 0.5 = 20.5, truncated to 20; with direction 0 and 50 at offset 120 the result
    /// is 70.
    /// </summary>
    unsafe internal static int AxisValueToPixel(Charting.Axis* e, double axisValue)
    {
        double scaled;

        // A zero value skips the logarithm, since Log10(0) is negative infinity, and is mapped as
        // if the axis were linear. In log mode the scale then counts pixels per decade: origin 1,
        // value 100 gives log10(100) − log10(1) = 2.
        if (((*((sbyte*)((nint)e + 60))) != 0) && (axisValue != 0d))
        {
            scaled = System.Math.Log10(axisValue) - System.Math.Log10(*((double*)((nint)e + 24)));
        }
        else
        {
            scaled = axisValue - *((double*)((nint)e + 24));
        }

        // Adding 0.5 before the int cast rounds positive products to the nearest pixel. The cast
        // truncates toward zero, so a product of −2.3 becomes −1.8 and then −1.
        int offset = (int)(*((double*)((nint)e + 160)) * scaled + 0.5);
        // Direction 0 counts pixels up from the int at offset 120. Any other value counts down
        // from the int at 132. With 300 at offset 132 and an offset of 20, the second case returns
        // 280.
        if ((*((int*)((nint)e + 56))) == 0)
        {
            return (*((int*)((nint)e + 120))) + offset;
        }
        else
        {
            return (*((int*)((nint)e + 132))) - offset;
        }
    }

    /// <summary>
    /// Inverse of AxisValueToPixel, using the same fields. Because pixels were rounded, a round
    /// trip may not return the exact starting value. Example: direction 0, 50 at offset 120, pixel
    /// 70, scale 2 and origin 0 give (70 − 50) / 2 = 10.
    /// </summary>
    unsafe internal static double AxisPixelToValue(Charting.Axis* e, int value)
    {
        double offset;

        if ((*((int*)((nint)e + 56))) == 0)
        {
            offset = (double)(value - (*((int*)((nint)e + 120))));
        }
        else
        {
            offset = (double)((*((int*)((nint)e + 132))) - value);
        }

        // This is floating-point division, so a scale of 0 gives infinity or NaN instead of
        // throwing.
        double scaled = offset / *((double*)((nint)e + 160));

        // In log mode the pixel offset is a count of decades above the origin value. Scale 100,
        // offset 200 and origin 1 give 10² × 1 = 100. Unlike the forward mapping, no value gets
        // special handling here.
        if ((*((sbyte*)((nint)e + 60))) != 0)
        {
            return System.Math.Pow(10d, scaled) * *((double*)((nint)e + 24));
        }
        else
        {
            return *((double*)((nint)e + 24)) + scaled;
        }
    }

    /// <summary>
    /// Serialization, validity checks and dumping are empty here; each returns without touching the
    /// object.
    /// </summary>
    unsafe internal static void SerializeObject(CObject* e, CArchive* ar)
    {
    }

    unsafe internal static void AssertValidObject(CObject* e)
    {
    }

    unsafe internal static void DumpObject(CObject* e, CDumpContext* dc)
    {
    }

    /// <summary>
    /// Returns a string record to the empty state. The record keeps either its characters inline
    /// from offset 0 or a heap pointer there, with the length at 16 and the capacity at 20. A reset
    /// record has capacity 15, length 0 and a zero first byte, so calling this twice never frees
    /// twice.
    /// </summary>
    unsafe internal static void DestroyStdString(std.q* e)
    {
        // A capacity of 16 or more means offset 0 holds a heap pointer that must be freed. Below
        // 16 the characters are inline and there is nothing to free.
        if (16 <= (uint)(*((int*)((nint)e + 20))))
        {
            delete((void*)(*((int*)e)));
        }

        *((int*)((nint)e + 20)) = 15;
        *((int*)((nint)e + 16)) = 0;
        *((sbyte*)e) = 0;
    }

    unsafe internal static void DestroyAxisInterface(IAxis* e)
    {
    }

    /// <summary>
    /// A GAxisAdapter keeps its Charting.Axis pointer at offset 4. This forwards the call, so the
    /// rounding and direction rules of AxisValueToPixel apply unchanged.
    /// </summary>
    unsafe internal static int AdapterValueToPixel(GAxisAdapter* e, double value)
    {
        return AxisValueToPixel((Charting.Axis*)(*((int*)((nint)e + 4))), value);
    }

    /// <summary>
    /// Forwards to AxisPixelToValue through the same axis pointer at offset 4.
    /// </summary>
    unsafe internal static double AdapterPixelToValue(GAxisAdapter* e, int value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool convertToAbsoluteValues)
    {
        return AxisPixelToValue((Charting.Axis*)(*((int*)((nint)e + 4))), value);
    }

    /// <summary>
    /// Passes the adapter's axis, the caller's output rectangle p, the DC, the bounds and the width
    /// pointer to vb, then returns p so the caller can use the result directly.
    /// </summary>
    unsafe internal static CRect* AdapterCalculateRect(GAxisAdapter* e, CRect* p, CDC* pDC, CRect rect, int* minwidth)
    {
        vb((Charting.Axis*)(*((int*)((nint)e + 4))), p, pDC, rect, minwidth);
        return p;
    }

    /// <summary>
    /// Tells whether _Ptr points into the characters currently held by the string record e, meaning
    /// start ≤ _Ptr &lt; start + length. Example: an inline string of length 5 at 0x2000 gives true
    /// for 0x2004 and false for 0x2005.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool StringInside(std.q* e, sbyte* _Ptr)
    {
        // A null pointer is never inside, so the method returns false without reading e.
        if (_Ptr != null)
        {
            sbyte* buffer;
            sbyte* start;
            // The capacity decides where the characters live. Both lookups below pick the same
            // address, heap or inline, so start and buffer always agree.
            uint capacity = (uint)(*((int*)((nint)e + 20)));
            if (16 <= capacity)
            {
                start = (sbyte*)(*((int*)e));
            }
            else
            {
                start = (sbyte*)(e);
            }
            if ((nuint)_Ptr >= (nuint)start)
            {
                if (16 <= capacity)
                {
                    buffer = (sbyte*)(*((int*)e));
                }
                else
                {
                    buffer = (sbyte*)(e);
                }
                // The upper bound is exclusive, so a pointer to the terminator just after the last
                // character does not count as inside.
                if ((nuint)(*((int*)((nint)e + 16)) + (nint)buffer) > (nuint)_Ptr)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Releases the runtime_error through its std::exception base, which is the only cleanup it
    /// needs.
    /// </summary>
    unsafe internal static void DestroyRuntimeError(std.runtime_error* e)
    {
        DestroyException((std.exception*)e);
    }

    unsafe internal static void DestroyAxisScale(AxisScale* e)
    {
    }

    unsafe internal static void DestroyAxisScales(AxisScales* e)
    {
    }

    /// <summary>
    /// GAxis keeps its AxisDefinition pointer as a 32-bit int at offset 40, the slot
    /// SetAxisDefinition writes. GAxisLogarithmic, GetAxisMinimum and GetAxisMaximum read through
    /// it without a null check, so a definition must be set first.
    /// </summary>
    unsafe internal static AxisDefinition* GetAxisDefinition(GAxis* e)
    {
        return (AxisDefinition*)(*((int*)((nint)e + 40)));
    }

    /// <summary>
    /// An AxisLabel holds two string handles, at offsets 0 and 4. Each is assigned from the
    /// matching slot of p, and e is returned so assignments can be chained.
    /// </summary>
    unsafe internal static AxisLabel* AssignAxisLabel(AxisLabel* e, AxisLabel* p)
    {
        AssignString((ATL.r*)e, (ATL.r*)((nint)p));
        AssignString((ATL.r*)((nint)e + 4), (ATL.r*)((nint)p + 4));

        return e;
    }

    /// <summary>
    /// Reports every definition as continuous; the object is not read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool AxisDefinitionIsDiscrete(AxisDefinition* e)
    {
        return false;
    }

    /// <summary>
    /// Returns the raw factor at offset 88, which may be 0. ApplyScaleFactor and RemoveScaleFactor
    /// treat 0 as "no scaling".
    /// </summary>
    unsafe internal static double GetAxisScaleFactor(AxisDefinition* e)
    {
        return *((double*)((nint)e + 88));
    }

    /// <summary>
    /// The byte at offset 96; when it is nonzero, ApplyScaleFactor and RemoveScaleFactor pass
    /// values through unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool GetUseRawValues(AxisDefinition* e)
    {
        return *((byte*)((nint)e + 96)) != 0;
    }

    /// <summary>
    /// Stores 1 or 0, which turns the scale-factor conversion off or on for later calls.
    /// </summary>
    unsafe internal static void SetUseRawValues(AxisDefinition* e, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
        *((sbyte*)((nint)e + 96)) = (sbyte)(value ? 1 : 0);
    }

    /// <summary>
    /// Releases the logic_error through its std::exception base.
    /// </summary>
    unsafe internal static void DestroyLogicError(std.logic_error* e)
    {
        DestroyException((std.exception*)e);
    }

    /// <summary>
    /// Reads the flag at offset 80 of the definition, not the byte at offset 60 that
    /// AxisLogarithmic reads from a Charting.Axis; the two flags are separate storage.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool GAxisLogarithmic(GAxis* e)
    {
        return IsDefinitionLogarithmic((AxisDefinition*)(*((int*)((nint)e + 40))));
    }

    /// <summary>
    /// Goes through SetDefinitionLogarithmic, so enabling log mode may also call afg when the
    /// minimum is not positive.
    /// </summary>
    unsafe internal static void GAxisLogarithmic(GAxis* e, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
        SetDefinitionLogarithmic((AxisDefinition*)(*((int*)((nint)e + 40))), value);
    }

    /// <summary>
    /// Stores the enum as a plain int at offset 28 of the GAxis.
    /// </summary>
    unsafe internal static void SetAxisType(GAxis* e, AXIS_TYPE type)
    {
        *((int*)((nint)e + 28)) = (int)type;
    }

    /// <summary>
    /// Writes the pointer as a 32-bit int into offset 40, which every definition-based getter on
    /// GAxis reads.
    /// </summary>
    unsafe internal static void SetAxisDefinition(GAxis* e, AxisDefinition* pAxis)
    {
        *((int*)((nint)e + 40)) = (int)pAxis;
    }

    /// <summary>
    /// Returns the int at offset 44 unchanged; it is not checked against any range.
    /// </summary>
    unsafe internal static int GetAxisIndex(GAxis* e)
    {
        return (*((int*)((nint)e + 44)));
    }

    /// <summary>
    /// Draws nothing for a plain GAxis.
    /// </summary>
    unsafe internal static void DrawAxis(GAxis* e, CDC* pDC)
    {
    }

    /// <summary>
    /// The minimum lives at offset 48 of the definition, reached through the pointer at offset 40.
    /// </summary>
    unsafe internal static double GetAxisMinimum(GAxis* e)
    {
        return GetDefinitionMinimum((AxisDefinition*)(*((int*)((nint)e + 40))));
    }

    /// <summary>
    /// The maximum lives at offset 56 of the definition, reached the same way.
    /// </summary>
    unsafe internal static double GetAxisMaximum(GAxis* e)
    {
        return GetDefinitionMaximum((AxisDefinition*)(*((int*)((nint)e + 40))));
    }

    /// <summary>
    /// GChart keeps the horizontal axis pointer at offset 4 and the vertical one at offset 8.
    /// </summary>
    unsafe internal static IAxis* GetHorizontalAxis(GChart* e)
    {
        return (IAxis*)(*((int*)((nint)e + 4)));
    }

    unsafe internal static IAxis* GetVerticalAxis(GChart* e)
    {
        return (IAxis*)(*((int*)((nint)e + 8)));
    }

    /// <summary>
    /// The stream's basic_ios part lies at offset 88. aan runs on that address first, and
    /// DestroyBasicIos on the same address comes last.
    /// </summary>
    unsafe internal static void DestroyInputStringStream(std.bh* e)
    {
        std.bh* local;
        local = (std.bh*)((nint)e + 88);

        aan(local);
        DestroyBasicIos((std.br*)local);
    }

    /// <summary>
    /// The pair holds a 32-bit first member and then a string record at offset 4. Only the string
    /// needs cleanup: its heap buffer is freed when the capacity is 16 or more, then it is reset to
    /// empty.
    /// </summary>
    unsafe internal static void DestroyStringPair(std.bi* e)
    {
        std.q* local;
        local = (std.q*)((nint)e + 4);

        if (16 <= (uint)(*((int*)((nint)local + 20))))
        {
            delete((void*)(*((int*)local)));
        }

        *((int*)((nint)local + 20)) = 15;
        *((int*)((nint)local + 16)) = 0;
        *((sbyte*)local) = 0;
    }

    /// <summary>
    /// Copies the first word directly. The string slot at offset 4 is first given a well-formed
    /// empty state (capacity 15, length 0, zero terminator), so vu receives a valid record instead
    /// of leftover memory.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    unsafe internal static std.bi* CopyStringPair(std.bi* e, std.bi* p)
    {
        *((int*)e) = *((int*)p);

        std.q* local;
        local = (std.q*)((nint)e + 4);

        *((int*)((nint)local + 20)) = 15;
        *((int*)((nint)local + 16)) = 0;
        *((sbyte*)local) = 0;
        vu(local, (std.q*)((nint)p + 4), 0u, uint.MaxValue);

        return e;
    }

    /// <summary>
    /// Same pattern as DestroyInputStringStream, with the basic_ios part at offset 96 and aau run
    /// on it before DestroyBasicIos.
    /// </summary>
    unsafe internal static void DestroyOutputStringStream(std.bj* e)
    {
        std.bj* local;
        local = (std.bj*)((nint)e + 96);

        aau(local);
        DestroyBasicIos((std.br*)local);
    }

    /// <summary>
    /// Moves a line sideways by displacement. A horizontal line, where both points have the same y,
    /// moves in y; every other line, slanted ones included, moves in x. Example: (0,10)-(100,10)
    /// with 3 becomes (0,13)-(100,13), and (5,0)-(5,50) becomes (8,0)-(8,50).
    /// </summary>
    unsafe internal static void OffsetLine(ChartGraphics.GChartGraphics* e, Gdiplus.Point* pt1, Gdiplus.Point* pt2, int displacement)
    {
        int firstY = *((int*)((nint)pt1 + 4));
        if ((*((int*)((nint)pt2 + 4))) - firstY == 0)
        {
            *((int*)((nint)pt1 + 4)) = firstY + displacement;
            *((int*)((nint)pt2 + 4)) = (*((int*)((nint)pt2 + 4))) + displacement;
        }
        else
        {
            *((int*)pt1) = (*((int*)pt1)) + displacement;
            *((int*)pt2) = (*((int*)pt2)) + displacement;
        }
    }

    /// <summary>
    /// Everything is done by TidyStringVector, which leaves the vector empty and with no storage.
    /// </summary>
    unsafe internal static void DestroyStringVector(std.bg* e)
    {
        TidyStringVector(e);
    }

    /// <summary>
    /// Tries to step the read position back one character. It returns -1 on failure, 0 when _Meta
    /// is -1, and otherwise _Meta. Example: previous char 'a', _Meta 'b' and flag bit 2 set give
    /// -1; with the bit clear, 'b' overwrites 'a' and 'b' is returned.
    /// </summary>
    unsafe internal static int StringBufferPutBackFail(std.bl* e, int _Meta)
    {
        // Put-back needs a read area and at least one character between eback and gptr.
        if ((StreamBufferGptr((std.bq*)e) != null) && ((nuint)StreamBufferGptr((std.bq*)e) > (nuint)StreamBufferEback((std.bq*)e)))
        {
            // Put-back is allowed when only moving back (_Meta is -1), when _Meta equals the
            // character already there, or when bit 2 of the flags at offset 64 is clear, which
            // allows overwriting.
            if ((_Meta == -1) || ((sbyte)_Meta == *(StreamBufferGptr((std.bq*)e) - 1)) || (((*((int*)((nint)e + 64))) & 2) == 0))
            {
                // Moves gptr back before the write, so the new character lands in the slot just
                // given up.
                StreamBufferGbump((std.bq*)e, -1);
                if (_Meta != -1)
                {
                    *(StreamBufferGptr((std.bq*)e)) = (sbyte)_Meta;
                }
                // When _Meta is -1 the result is 0, so success is never confused with the -1
                // failure value.
                return ((_Meta == -1) ? 0 : _Meta);
            }
        }
        return -1;
    }

    /// <summary>
    /// Returns the next character without consuming it. It first extends the read area over
    /// characters written since the last read. Returns -1 when nothing is left or there is no read
    /// area.
    /// </summary>
    unsafe internal static int StringBufferUnderflow(std.bl* e)
    {
        if ((StreamBufferGptr((std.bq*)e)) == null)
        {
            return -1;
        }
        if ((nuint)StreamBufferGptr((std.bq*)e) < (nuint)StreamBufferEgptr((std.bq*)e))
        {
            // Casting to byte makes a 0xFF character return 255 and not -1, which would read as
            // failure.
            return (byte)(*(StreamBufferGptr((std.bq*)e)));
        }
        // The read area is extended only when bit 4 of the flags at offset 64 is clear and a put
        // area exists.
        if ((((*((int*)((nint)e + 64))) & 4) == 0) && (StreamBufferPptr((std.bq*)e) != null))
        {
            // The int at offset 60 is a high-water mark for written data. There is more to read if
            // the write pointer or that mark lies past gptr.
            if (((nuint)StreamBufferPptr((std.bq*)e) > (nuint)StreamBufferGptr((std.bq*)e)) || ((uint)(*((int*)((nint)e + 60))) > (nuint)StreamBufferGptr((std.bq*)e)))
            {
                // Raises the mark to pptr, so the characters just written fall inside the new read
                // area.
                if ((uint)(*((int*)((nint)e + 60))) < (nuint)StreamBufferPptr((std.bq*)e))
                {
                    *((int*)((nint)e + 60)) = (int)StreamBufferPptr((std.bq*)e);
                }
                // Keeps eback and gptr and moves egptr to the mark. Example: gptr 0x100, pptr
                // 0x105 and mark 0x103 first raise the mark to 0x105, so reads cover 0x100–0x104.
                StreamBufferSetg((std.bq*)e, StreamBufferEback((std.bq*)e), StreamBufferGptr((std.bq*)e), (sbyte*)(*((int*)((nint)e + 60))));
                return (byte)(*(StreamBufferGptr((std.bq*)e)));
            }
        }
        return -1;
    }

    /// <summary>
    /// The three words are begin, end and end of storage. Points need no per-element cleanup, so
    /// the storage is freed in one call. All three are then set to 0, so a second destroy does
    /// nothing.
    /// </summary>
    unsafe internal static void DestroyPointVector(std.bk* e)
    {
        if (0 != (*((int*)e)))
        {
            OrphanAll((std._Container_base0*)e);
            delete((void*)(*((int*)e)));
        }
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)((nint)e + 8)) = 0;
    }

    /// <summary>
    /// Resets each string record from begin (offset 0) to end (offset 4), then frees the storage
    /// and zeroes begin, end and end of storage. When the vector owns no storage, only the zeroing
    /// runs.
    /// </summary>
    unsafe internal static void TidyStringVector(std.bg* e)
    {
        if (0 != (*((int*)e)))
        {
            OrphanAll((std._Container_base0*)e);

            std.q* current;
            std.q* end;
            end = (std.q*)(*((int*)((nint)e + 4)));
            current = (std.q*)(*((int*)e));
            if (current != end)
            {
                do {
                    // The usual small-buffer test: only capacities of 16 or more own a heap
                    // buffer.
                    if (16 <= (uint)(*((int*)((nint)current + 20))))
                    {
                        delete((void*)(*((int*)current)));
                    }
                    *((int*)((nint)current + 20)) = 15;
                    *((int*)((nint)current + 16)) = 0;
                    *((sbyte*)current) = 0;

                    // Records are 28 bytes apart, so end − begin must be a multiple of 28 or the
                    // loop never stops at end.
                    current = (std.q*)((nint)current + 28);
                } while (current != end);
            }

            delete((void*)(*((int*)e)));
        }

        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)((nint)e + 8)) = 0;
    }

    /// <summary>
    /// Frees the buffer when flag bit 1 at offset 64 is set, then clears both areas, the high-water
    /// mark and that bit. The mask 0xFFFFFFFE clears only bit 1, so the buffer is not freed again.
    /// </summary>
    unsafe internal static void TidyStringBuffer(std.bl* e)
    {
        if (0 != ((*((int*)((nint)e + 64))) & 1))
        {
            if ((StreamBufferPptr((std.bq*)e)) != null)
            {
                StreamBufferEpptr((std.bq*)e);
            }
            else
            {
                StreamBufferEgptr((std.bq*)e);
            }
            StreamBufferEback((std.bq*)e);
            // The block starts at eback, so that address is what gets freed.
            delete((void*)StreamBufferEback((std.bq*)e));
        }
        // The pointers are cleared even when the buffer was not owned, so no area is left pointing
        // at freed or outside memory.
        StreamBufferSetg((std.bq*)e, null, null, null);
        StreamBufferSetp((std.bq*)e, null, null);
        *((int*)((nint)e + 60)) = 0;
        *((int*)((nint)e + 64)) = (*((int*)((nint)e + 64))) & (unchecked((int)0xFFFFFFFE));
    }

    /// <summary>
    /// Same steps as DestroyPointVector: free the storage if there is any, then zero all three
    /// pointers.
    /// </summary>
    unsafe internal static void TidyPointVector(std.bk* e)
    {
        if (0 != (*((int*)e)))
        {
            OrphanAll((std._Container_base0*)e);
            delete((void*)(*((int*)e)));
        }

        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)((nint)e + 8)) = 0;
    }

    /// <summary>
    /// Resets every string record in [_First, _Last) in 28-byte steps without freeing the storage
    /// block. Offset 20 − 4 is the length field at 16. An empty range does nothing.
    /// </summary>
    unsafe internal static void DestroyStringRange(std.bg* e, std.q* _First, std.q* _Last)
    {
        std.q* current;
        current = _First;

        if (current != _Last)
        {
            do {
                if (16 <= (uint)(*((int*)((nint)current + 20))))
                {
                    delete((void*)(*((int*)current)));
                }
                *((int*)((nint)current + 20)) = 15;
                *((int*)((nint)current + 20 - 4)) = 0;
                *((sbyte*)current) = 0;

                current = (std.q*)((nint)current + 28);
            } while (current != _Last);
        }
    }

    /// <summary>
    /// Frees _Ptr in a single delete call. Any heap buffers of the strings must already be
    /// released, since nothing here visits the elements.
    /// </summary>
    unsafe internal static void DeallocateStrings(std.bo* e, std.q* _Ptr, uint _unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Copies the iterators into locals and forwards them to aca, together with the allocator at
    /// offset 12 of the vector and a default tag value.
    /// </summary>
    unsafe internal static Gdiplus.Point* UninitializedCopyPoints(std.bk* e, std.be _First, std.be _Last, Gdiplus.Point* _Ptr)
    {
        std.be last = _Last;
        std.be first = _First;
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        return aca(first, last, _Ptr, (std.bp*)((nint)e + 12), tag);
    }

    /// <summary>
    /// Builds a string in the slot _Pdest by taking _Src's contents with MoveAssignString. A null
    /// slot gets nothing. The slot is set to empty first, so MoveAssignString finds no heap buffer
    /// to free.
    /// </summary>
    unsafe internal static void ConstructStringInPlace(std.bo* _Alval, std.q* _Pdest, std.q* _Src)
    {
        std.q* local;
        local = _Pdest;
        bool constructed = false;

        try {
            if (_Pdest != null)
            {
                *((int*)((nint)_Pdest + 20)) = 15;
                *((int*)((nint)_Pdest + 16)) = 0;
                *((sbyte*)_Pdest) = 0;
                MoveAssignString(_Pdest, _Src);
            }
            constructed = true;
        }
        finally {
            // Runs only if the move throws. The two-argument delete it calls is empty, so the slot
            // is left as it was.
            if (!constructed)
            {
                delete(local, _Pdest);
            }
        }
    }

    /// <summary>
    /// Forwards to acc with the allocator at offset 12, a 0 argument and a default tag value.
    /// </summary>
    unsafe internal static std.q* UninitializedMoveStrings(std.bg* e, std.q* _First, std.q* _Last, std.q* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        return acc(_First, _Last, _Ptr, (std.bo*)((nint)e + 12), 0, tag);
    }

    /// <summary>
    /// Frees the heap buffer when the capacity is 16 or more and then leaves the record empty, with
    /// capacity 15 and length 0.
    /// </summary>
    unsafe internal static void DestroyStringInPlace(std.bo* _Alval, std.q* _Pdest)
    {
        if (16 <= (uint)(*((int*)((nint)_Pdest + 20))))
        {
            delete((void*)(*((int*)_Pdest)));
        }

        *((int*)((nint)_Pdest + 20)) = 15;
        *((int*)((nint)_Pdest + 16)) = 0;
        *((sbyte*)_Pdest) = 0;
    }

    /// <summary>
    /// Iterators are equal exactly when their first 32-bit words, the element addresses, are equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool PointIteratorNotEqual(std.be* e, std.be* _Right)
    {
        return (*((int*)e)) != (*((int*)_Right));
    }

    /// <summary>
    /// Copies the two 32-bit coordinates from _Src into _Pdest; a null slot is skipped.
    /// </summary>
    unsafe internal static void ConstructPointInPlace(std.bp* _Alval, Gdiplus.Point* _Pdest, Gdiplus.Point* _Src)
    {
        Gdiplus.Point* local;
        void* iLockId;
        local = _Pdest;
        iLockId = _Pdest;
        bool constructed = false;

        try {
            if (_Pdest != null)
            {
                *((int*)_Pdest) = *((int*)_Src);
                *((int*)((nint)_Pdest + 4)) = *((int*)((nint)_Src + 4));
            }
            constructed = true;
        }
        finally {
            if (!constructed)
            {
                delete(local, iLockId);
            }
        }
    }

    /// <summary>
    /// Appends a copy of _Val at the end of the vector, growing it through abl when end meets end
    /// of storage. When _Val lies inside the vector itself, growth could move it, so its position
    /// is remembered as an index and the element is found again after growth.
    /// </summary>
    unsafe internal static void PushBackString(std.bg* e, std.q* _Val)
    {
        void* slot;
        std.q* target;
        uint last = (uint)(*((int*)((nint)e + 4)));
        // last is the end pointer; inside is true when begin ≤ _Val < end.
        bool inside = !((nuint)_Val >= last) && !((uint)(*((int*)e)) > (nuint)_Val);

        if (inside)
        {
            // Example: begin 0x1000 and _Val 0x1038 give 0x38 / 28 = index 2.
            nint index = ((nint)_Val - *((int*)e)) / 28;

            // The vector is full when end equals end of storage (offset 8), and only then does abl
            // run.
            if ((int)last == (*((int*)((nint)e + 8))))
            {
                abl(e, 1u);
            }

            // The source address is rebuilt from the begin pointer read after abl has run, so it
            // stays correct if abl moved the storage.
            std.q* source = (std.q*)(index * 28 + *((int*)e));
            target = (std.q*)(*((int*)((nint)e + 4)));
            std.q* place = target;
            bool constructed = false;

            try {
                if (target != null)
                {
                    *((int*)((nint)target + 20)) = 15;
                    *((int*)((nint)target + 16)) = 0;
                    *((sbyte*)target) = 0;
                    // The new slot was set to empty first, and vu then copies the source string
                    // into it.
                    vu(target, source, 0u, uint.MaxValue);
                }
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    delete(place, target);
                }
            }

            *((int*)((nint)e + 4)) = (*((int*)((nint)e + 4))) + 28;
        }
        else
        {
            // The same growth check for an outside source. _Val cannot move here, so it is used
            // directly.
            if ((int)last == (*((int*)((nint)e + 8))))
            {
                abl(e, 1u);
            }
            slot = (void*)(*((int*)((nint)e + 4)));
            std.q* place = (std.q*)slot;
            bool constructed = false;

            try {
                if (slot != null)
                {
                    *((int*)((nint)slot + 20)) = 15;
                    *((int*)((nint)slot + 16)) = 0;
                    *((sbyte*)slot) = 0;
                    // End is advanced by one 28-byte record only after this copy completes.
                    vu((std.q*)slot, _Val, 0u, uint.MaxValue);
                }
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    delete(place, slot);
                }
            }

            *((int*)((nint)e + 4)) = (*((int*)((nint)e + 4))) + 28;
        }
    }

    /// <summary>
    /// Compares only the first 32-bit word of each pair. Pairs whose strings differ but whose first
    /// words match count as equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool StringPairNotEqual(std.bi* _Left, std.bi* _Right)
    {
        return (*((int*)_Left)) != (*((int*)_Right));
    }

    /// <summary>
    /// Does nothing. The in-place constructors call it when construction fails, and it frees
    /// nothing.
    /// </summary>
    unsafe internal static void delete(void* e, void* p)
    {
    }

    unsafe internal static void DestroyBoolStruct(std._Bool_struct* e)
    {
    }

    /// <summary>
    /// Links the facet into the list that ReleaseFacets empties, by way of AddFacetNode.
    /// </summary>
    unsafe internal static void RegisterLocaleFacet(std.locale.facet* e)
    {
        AddFacetNode(e);
    }

    /// <summary>
    /// Moves _Right into e and leaves _Right empty. Assigning to itself changes nothing. Example: a
    /// 3-character inline source copies 4 bytes including the terminator, while a heap source hands
    /// over its pointer so only one record owns it.
    /// </summary>
    unsafe internal static std.q* MoveAssignString(std.q* e, std.q* _Right)
    {
        if (e != _Right)
        {
            // e drops its own heap buffer before taking the new contents.
            if (16 <= (uint)(*((int*)((nint)e + 20))))
            {
                delete((void*)(*((int*)e)));
            }
            *((int*)((nint)e + 20)) = 15;
            *((int*)((nint)e + 16)) = 0;
            *((sbyte*)e) = 0;
            // An inline source is copied byte by byte; length + 1 bytes includes the terminator.
            if ((uint)(*((int*)((nint)_Right + 20))) < 16)
            {
                memmove(e, _Right, (uint)((*((int*)((nint)_Right + 16))) + 1));
            }
            else
            {
                *((int*)e) = *((int*)_Right);
                *((int*)_Right) = 0;
            }
            *((int*)((nint)e + 16)) = *((int*)((nint)_Right + 16));
            *((int*)((nint)e + 20)) = *((int*)((nint)_Right + 20));
            *((int*)((nint)_Right + 20)) = 15;
            *((int*)((nint)_Right + 16)) = 0;
            *((sbyte*)_Right) = 0;
        }
        return (e);
    }

    /// <summary>
    /// Draws text through the flat GDI+ API. It unwraps each wrapper to its native handle: the
    /// Graphics, Font and StringFormat handles sit at offset 0, the Brush handle at offset 4. A
    /// null wrapper becomes a null handle.
    /// </summary>
    unsafe internal static Gdiplus.Status GraphicsDrawString(Gdiplus.Graphics* e, char* @string, int length, Gdiplus.Font* font, Gdiplus.RectF* layoutRect, Gdiplus.StringFormat* stringFormat, Gdiplus.Brush* brush)
    {
        Gdiplus.GpFont* nativeFont;
        Gdiplus.GpStringFormat* nativeFormat;
        Gdiplus.GpBrush* nativeBrush;

        if (brush != null)
        {
            nativeBrush = (Gdiplus.GpBrush*)(*((int*)((nint)brush + 4)));
        }
        else
        {
            nativeBrush = null;
        }
        if (stringFormat != null)
        {
            nativeFormat = (Gdiplus.GpStringFormat*)(*((int*)stringFormat));
        }
        else
        {
            nativeFormat = null;
        }
        if (font != null)
        {
            nativeFont = (Gdiplus.GpFont*)(*((int*)font));
        }
        else
        {
            nativeFont = null;
        }

        Gdiplus.Status status = GdipDrawString((Gdiplus.GpGraphics*)(*((int*)e)), @string, length, nativeFont, layoutRect, nativeFormat, nativeBrush);

        // On failure the status goes into the Graphics wrapper at offset 4 and is returned. A
        // success leaves any earlier stored status as it was.
        if ((int)status != 0)
        {
            *((int*)((nint)e + 4)) = (int)status;
            return status;
        }

        return Gdiplus.Status.Ok;
    }

    /// <summary>
    /// The native format handle is at offset 0 of the wrapper.
    /// </summary>
    unsafe internal static void DestroyStringFormat(Gdiplus.StringFormat* e)
    {
        GdipDeleteStringFormat((Gdiplus.GpStringFormat*)(*((int*)e)));
    }

    /// <summary>
    /// Hands the block back to GdipFree, the counterpart of GdipAlloc.
    /// </summary>
    unsafe internal static void GdiplusFreeMemory(void* in_pVoid)
    {
        GdipFree(in_pVoid);
    }

    /// <summary>
    /// Asks adu for a new capacity for the wide string e while keeping its contents. Nothing
    /// happens when the current length exceeds _Newcap or the capacity already equals it. Example:
    /// length 5, capacity 7, reserve 20: if adu returns true, the length is restored to 5 and a
    /// terminator is written at character 5.
    /// </summary>
    unsafe internal static void WideStringReserve(std.cl* e, uint _Newcap)
    {
        char* buffer;
        uint oldSize;
        uint size = (uint)(*((int*)((nint)e + 16)));
        if ((size <= _Newcap) && ((*((int*)((nint)e + 20))) != (int)_Newcap))
        {
            oldSize = size;
            if (adu(e, _Newcap, true))
            {
                *((int*)((nint)e + 16)) = (int)oldSize;
                // Wide characters use a threshold of 8 instead of 16: the 16-byte inline area
                // holds 7 two-byte characters plus a terminator, which is why WideStringTidy sets
                // capacity 7.
                if (8 <= (uint)(*((int*)((nint)e + 20))))
                {
                    buffer = (char*)(*((int*)e));
                }
                else
                {
                    buffer = (char*)e;
                }
                *((short*)((nint)buffer + (int)(oldSize * 2u))) = 0;
            }
        }
    }

    /// <summary>
    /// Returns how many UTF-8 bytes encode the code point: 127 → 1, 128 and 2047 → 2, 2048 and
    /// 65535 → 3, 65536 and above → 4. Values above the Unicode range still return 4.
    /// </summary>
    unsafe internal static int Utf8SequenceLength(uint value)
    {
        if (value < 128)
        {
            return (1);
        }
        if (value < 2048)
        {
            return (2);
        }
        return (value > 65535 ? 4 : 3);
    }

    /// <summary>
    /// Releases the conversion_error through its std::exception base.
    /// </summary>
    unsafe internal static void DestroyConversionError(nowide.conv.conversion_error* e)
    {
        DestroyException((std.exception*)e);
    }

    /// <summary>
    /// Writes _Count copies of _Ch starting at character _Off. A count of 1 takes a direct single
    /// write, and a count of 0 writes nothing. The caller must keep _Off + _Count within the
    /// capacity, because nothing here checks it.
    /// </summary>
    unsafe internal static void WideStringFill(std.cl* e, uint _Off, uint _Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char _Ch)
    {
        char* current;
        uint remaining;
        char* buffer;

        if (1 == (_Count))
        {
            char* local;

            // Capacity 8 or more means the characters are on the heap; below that they are inline
            // at offset 0.
            if ((8) <= ((uint)(*((int*)((nint)e + 20)))))
            {
                local = (char*)(*((int*)e));
            }
            else
            {
                local = (char*)e;
            }
            *((char*)((nint)local + (int)(_Off * 2u))) = _Ch;
        }
        else
        {
            if ((8) <= ((uint)(*((int*)((nint)e + 20)))))
            {
                buffer = (char*)(*((int*)e));
            }
            else
            {
                buffer = (char*)e;
            }

            remaining = _Count;
            // Offsets count characters, so they are doubled into bytes: _Off 3 starts 6 bytes in.
            current = (char*)((nint)buffer + (int)(_Off * 2u));

            if ((0) < (_Count))
            {
                do {
                    *(current) = _Ch;
                    current = (char*)((nint)current + 2);
                    remaining = remaining - 1u;
                } while ((0) < (remaining));
            }
        }
    }

    /// <summary>
    /// Moves _Count two-byte characters and returns _First1, which memmove returns. The byte count
    /// is computed unchecked, so a count of 2³¹ or more wraps.
    /// </summary>
    unsafe internal static char* WideCharMove(char* _First1, char* _First2, uint _Count)
    {
        return (char*)memmove(_First1, _First2, unchecked (_Count * 2));
    }

    /// <summary>
    /// Sets the length and writes a terminator at that position. The capacity is not checked, so
    /// _Newsize must not exceed it.
    /// </summary>
    unsafe internal static void WideStringSetSize(std.cl* e, uint _Newsize)
    {
        char* local;
        *((int*)((nint)e + 16)) = (int)(_Newsize);
        if ((8) <= ((uint)(*((int*)((nint)e + 20)))))
        {
            local = (char*)(*((int*)e));
        }
        else
        {
            local = (char*)e;
        }
        *((short*)((nint)local + (int)(_Newsize * 2u))) = 0;
    }

    /// <summary>
    /// Frees the heap buffer when the capacity is 8 or more and then leaves an empty inline string:
    /// capacity 7, length 0, zero first character.
    /// </summary>
    unsafe internal static void WideStringTidy(std.cl* e)
    {
        if ((8) <= ((uint)(*((int*)((nint)e + 20)))))
        {
            delete((void*)(*((int*)e)));
        }
        *((int*)((nint)e + 20)) = 7;
        *((int*)((nint)e + 16)) = 0;
        *(((short*)e)) = 0;
    }

    /// <summary>
    /// Deletes the native pen whose handle is at offset 0 of the wrapper.
    /// </summary>
    unsafe internal static void DestroyPen(Gdiplus.Pen* e)
    {
        GdipDeletePen((Gdiplus.GpPen*)(*((int*)e)));
    }

    /// <summary>
    /// Deletes the native graphics object whose handle is at offset 0.
    /// </summary>
    unsafe internal static void DestroyGraphics(Gdiplus.Graphics* e)
    {
        GdipDeleteGraphics((Gdiplus.GpGraphics*)(*((int*)e)));
    }

    /// <summary>
    /// The app has no cleanup of its own; it destroys the MFC base part in place.
    /// </summary>
    unsafe internal static void DestroyChartingApp(CChartingApp* e)
    {
        DestroyWinApp((CWinApp*)e);
    }

    /// <summary>
    /// Runs the MFC base exit step, then releases the culture subscriber at offset 184. The base
    /// result is discarded and 1 is always returned.
    /// </summary>
    unsafe internal static int ChartingAppExitInstance(CChartingApp* e)
    {
        WinAppExitInstance((CWinApp*)e);
        ReleaseCultureSubscriber((CurrentUICultureSubscriber*)((nint)e + 184));
        return 1;
    }

    /// <summary>
    /// The same fixed values for every application object: 5000 here, a null parameter and zero
    /// flags below.
    /// </summary>
    unsafe internal static uint GetRecoveryPingInterval(CWinApp* e)
    {
        return 5000;
    }

    unsafe internal static void* GetRecoveryParameter(CWinApp* e)
    {
        return null;
    }

    unsafe internal static uint GetRecoveryFlags(CWinApp* e)
    {
        return (0);
    }

    /// <summary>
    /// Each of these six methods returns one bit of the flags at offset 172 (32, 16, 8, 4, 2, 1),
    /// not 0 or 1. With flags 0x30 this returns 32 and ReopenPreviousFilesAtRestart returns 16, so
    /// callers must test for nonzero.
    /// </summary>
    unsafe internal static int RestoreAutosavedFilesAtRestart(CWinApp* e)
    {
        return ((*((int*)((nint)e + 172))) & 32);
    }
    
    unsafe internal static int ReopenPreviousFilesAtRestart(CWinApp* e)
    {
        return ((*((int*)((nint)e + 172))) & 16);
    }
    
    unsafe internal static int SupportsAutosaveAtRestart(CWinApp* e)
    {
        return ((*((int*)((nint)e + 172))) & 8);
    }
    
    unsafe internal static int SupportsAutosaveAtInterval(CWinApp* e)
    {
        return ((*((int*)((nint)e + 172))) & 4);
    }
    
    unsafe internal static int SupportsApplicationRecovery(CWinApp* e)
    {
        return ((*((int*)((nint)e + 172))) & 2);
    }
    
    unsafe internal static int SupportsRestartManager(CWinApp* e)
    {
        return ((*((int*)((nint)e + 172))) & 1);
    }

    /// <summary>
    /// Stores the DC pointer in the first word and takes no ownership. The destructor is empty, so
    /// the DC must be released by whoever created it.
    /// </summary>
    unsafe internal static GdiGraphics* ConstructGdiGraphics(GdiGraphics* e, CDC* pDC)
    {
        *((int*)e) = (int)pDC;

        return (e);
    }

    unsafe internal static void DestroyGdiGraphics(GdiGraphics* e)
    {
    }

    /// <summary>
    /// The name string handle sits at offset 4 of the definition and the details string at offset
    /// 8.
    /// </summary>
    unsafe internal static void SetAxisDefinitionName(AxisDefinition* e, ATL.r* name)
    {
        AssignString((ATL.r*)((nint)e + 4), name);
    }

    unsafe internal static void SetAxisDefinitionDetails(AxisDefinition* e, ATL.r* details)
    {
        AssignString((ATL.r*)((nint)e + 8), details);
    }

    /// <summary>
    /// Multiplies by the factor at offset 88 unless raw values are on (byte 96 nonzero) or the
    /// factor is 0. Factor 1000 turns 2.5 into 2500. Treating 0 as "off" keeps RemoveScaleFactor
    /// from dividing by zero.
    /// </summary>
    unsafe internal static double ApplyScaleFactor(AxisDefinition* e, double value)
    {
        if ((*((sbyte*)((nint)e + 96))) == 0 && (*((double*)((nint)e + 88))) != 0d)
        {
            return (value * (*((double*)((nint)e + 88))));
        }
        return (value);
    }

    /// <summary>
    /// Exact inverse of ApplyScaleFactor under the same two conditions: 2500 divided by a factor of
    /// 1000 gives 2.5.
    /// </summary>
    unsafe internal static double RemoveScaleFactor(AxisDefinition* e, double value)
    {
        if ((*((sbyte*)((nint)e + 96))) == 0 && (*((double*)((nint)e + 88))) != 0d)
        {
            return (value / (*((double*)((nint)e + 88))));
        }
        return (value);
    }

    /// <summary>
    /// The byte at offset 81; only 1 or 0 is ever stored.
    /// </summary>
    unsafe internal static void SetHasLimits(AxisDefinition* e, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool HasLimits)
    {
        *((sbyte*)((nint)e + 81)) = (sbyte)(HasLimits ? 1 : 0);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool GetHasLimits(AxisDefinition* e)
    {
        return (*((sbyte*)((nint)e + 81))) != 0;
    }

    /// <summary>
    /// The lower limit is at offset 16 and the upper at offset 24. They are returned whether or not
    /// GetHasLimits is true.
    /// </summary>
    unsafe internal static double GetLowerLimit(AxisDefinition* e)
    {
        return (*((double*)((nint)e + 16)));
    }

    unsafe internal static double GetUpperLimit(AxisDefinition* e)
    {
        return (*((double*)((nint)e + 24)));
    }

    /// <summary>
    /// The minimum is at offset 48 and the maximum at offset 56 of the definition.
    /// </summary>
    unsafe internal static double GetDefinitionMinimum(AxisDefinition* e)
    {
        return (*((double*)((nint)e + 48)));
    }

    unsafe internal static double GetDefinitionMaximum(AxisDefinition* e)
    {
        return (*((double*)((nint)e + 56)));
    }

    /// <summary>
    /// Sets the flag at offset 80 first. Only when log mode is being turned on and the minimum at
    /// offset 48 is 0 or negative does afg run. Turning log mode off never calls it.
    /// </summary>
    unsafe internal static void SetDefinitionLogarithmic(AxisDefinition* e, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool log)
    {
        *((sbyte*)((nint)e + 80)) = (sbyte)(log ? 1 : 0);
        if ((log) && ((*((double*)((nint)e + 48))) <= 0d))
        {
            afg(e);
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static bool IsDefinitionLogarithmic(AxisDefinition* e)
    {
        return (*((sbyte*)((nint)e + 80))) != 0;
    }

    /// <summary>
    /// Stores the absolute value, so a factor of −1000 is kept as 1000 and the sign can never flip
    /// mapped values.
    /// </summary>
    unsafe internal static void SetAxisScaleFactor(AxisDefinition* e, double value)
    {
        *((double*)((nint)e + 88)) = (double)(global::System.Math.Abs(value));
    }

    /// <summary>
    /// When storage exists, age gets the begin and end words before the block is freed, and then
    /// all three pointers are zeroed.
    /// </summary>
    unsafe internal static void TidyVector(std.cp* e)
    {
        if (((*((int*)e)) != 0))
        {
            OrphanAll((std._Container_base0*)e);
            age(e, *((int*)e), *((int*)((nint)e + 4)));
            delete((void*)(*((int*)e)));
        }
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)((nint)e + 8)) = 0;
    }

    /// <summary>
    /// Default line style: int 0 at offset 0, width 1.0 at offset 4, and at offset 8 the low 32
    /// bits of the unchecked constant, 0xFF000000.
    /// </summary>
    unsafe internal static Charting.LineStyle* ConstructLineStyle(Charting.LineStyle* e)
    {
        *((int*)e) = (0);
        *((float*)((nint)e + 4)) = (1f);
        *((int*)((nint)e + 8)) = ((unchecked((int)0xFFFFFFFFFF000000)));
        
        return (e);
    }

    /// <summary>
    /// Places a 24 × 24 button. With 0 at offset 28 it goes at the int at offset 4 and 18 below the
    /// int at offset 8: 10 and 100 give (10,118)-(34,142). Otherwise it goes 42 left of the int at
    /// 12 and 24 above the int at 16: 300 and 200 give (258,176)-(282,200). In that case the
    /// button's bottom equals the int at 16.
    /// </summary>
    unsafe internal static CRect* GetAxisButtonRect(GNumericAxis* e, CRect* p)
    {
        *((int*)p) = 0;
        *((int*)((nint)p + 4)) = 0;
        *((int*)((nint)p + 8)) = 0;
        *((int*)((nint)p + 12)) = 0;
        if ((*((int*)((nint)e + 28))) == 0)
        {
            *((int*)p) = *((int*)((nint)e + 4));
            *((int*)((nint)p + 4)) = (*((int*)((nint)e + 8))) + 18;
        }
        else
        {
            *((int*)p) = (*((int*)((nint)e + 12))) - 42;
            *((int*)((nint)p + 4)) = (*((int*)((nint)e + 16))) - 24;
        }
        *((int*)((nint)p + 8)) = (*((int*)p)) + 24;
        *((int*)((nint)p + 12)) = (*((int*)((nint)p + 4))) + 24;

        return (p);
    }

    /// <summary>
    /// Returns 0 and does nothing else.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// Padding values stored at offsets 80 (lower) and 88 (upper) of the padded axis.
    /// </summary>
    unsafe internal static double GetLowerPadding(GPaddedNumericAxis* e)
    {
        return (*((double*)((nint)e + 80)));
    }

    unsafe internal static double GetUpperPadding(GPaddedNumericAxis* e)
    {
        return (*((double*)((nint)e + 88)));
    }

    /// <summary>
    /// Registers ain in the exit list that _atexit_m keeps.
    /// </summary>
    unsafe internal static void RegisterModuleExit()
    {
        _atexit_m(&ain);
    }

    /// <summary>
    /// The first word records whether AfxIsModuleDll reports a DLL, and the second the instance
    /// handle. InternalDllMain gets reason 1 only in the DLL case, and the destructor sends reason
    /// 0 under the same condition, so attach and detach stay paired.
    /// </summary>
    unsafe internal static PostDllMain* ConstructPostDllMain(PostDllMain* e)
    {
        *((int*)e) = (0);
        *((int*)e) = (AfxIsModuleDll());
        HINSTANCE__* instance = AfxGetInstanceHandleHelper();
        *((int*)((nint)e + 4)) = (int)instance;
        if ((*((int*)e)) != 0)
        {
            InternalDllMain(instance, 1u, null);
        }

        return (e);
    }

    unsafe internal static void DestroyPostDllMain(PostDllMain* e)
    {
        if ((*((int*)e)) != 0)
        {
            InternalDllMain((HINSTANCE__*)(*((int*)((nint)e + 4))), 0u, null);
        }
    }

    /// <summary>
    /// Sends reason 1 to RawDllMain with a null instance; no matching detach is sent from here.
    /// </summary>
    unsafe internal static PostRawDllMain* ConstructPostRawDllMain(PostRawDllMain* e)
    {
        RawDllMain(null, 1u, null);

        return (e);
    }

    /// <summary>
    /// Sends the attach now and registers ShutdownRawDllMain through _atexit_m, so the detach with
    /// reason 0 follows later.
    /// </summary>
    unsafe internal static void InitializeRawDllMain()
    {
        RawDllMain(null, 1u, null);
        _atexit_m(&ShutdownRawDllMain);
    }

    unsafe internal static void ShutdownRawDllMain()
    {
        RawDllMain(null, 0u, null);
    }

    /// <summary>
    /// Returns false only while a native DllMain call is running with reason 1 or 0, the Win32
    /// attach and detach values. It returns true when the dllmain reason is uint.MaxValue or the
    /// vcclrit reason is not. Example: a dllmain reason of 2 gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeLoaderSafe()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        return (__native_dllmain_reason != 1u) && (__native_dllmain_reason != 0u);
    }

    /// <summary>
    /// The primary failure is the inner exception and the later one the nested exception, so both
    /// stay available to whoever catches it.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds the handler to the uninitializer's list; InitializeUninitializer registers
    /// OnDomainUnload through it.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Reads the native GUID in its fields: a 4-byte first part, two 2-byte parts and 8 single
    /// bytes, all in host byte order.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Guid ToManagedGuid(_GUID* guid) {
        System.Guid result = new System.Guid((uint)*((int*)guid), *((ushort*)((nint)guid + 4)), *((ushort*)((nint)guid + 6)), *((byte*)((nint)guid + 8)), *((byte*)((nint)guid + 9)), *((byte*)((nint)guid + 10)), *((byte*)((nint)guid + 11)), *((byte*)((nint)guid + 12)), *((byte*)((nint)guid + 13)), *((byte*)((nint)guid + 14)), *((byte*)((nint)guid + 15)));

        return (result);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe int KeepAliveCallback(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when ajd() holds and tq is false, or when aje() holds, ts is false and native startup
    /// is still uninitialized.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsInitialization() {
        int iState;
        if ((ajd() && !tq) || (aje() && !ts && (__native_startup_state == __enative_startup_state.__uninitialized))) {
            iState = 1;
        } else {
            iState = 0;
        }
        return (iState != 0 ? true : false);
    }

    /// <summary>
    /// Returns tr unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitializationComplete() {
        return tr;
    }

    /// <summary>
    /// These Reset methods each restore one piece of load state to its starting value: 0, false or
    /// NotStarted.
    /// </summary>
    internal static void ResetDomainUnloadRegistered() {
        isDomainUnloadRegistered = 0;
    }

    internal static void ResetUnloadGate() {
        unloadGate = 0;
    }

    internal static void ResetInitialized() {
        isInitialized = false;
    }

    internal static void ResetNativeState() {
        nativeState = b.Progress.State.NotStarted;
    }

    internal static void ResetProcessState() {
        processState = b.Progress.State.NotStarted;
    }

    internal static void ResetAppDomainState() {
        appDomainState = b.Progress.State.NotStarted;
    }

    internal static void ResetVtablesState() {
        vtablesState = b.Progress.State.NotStarted;
    }

    /// <summary>
    /// The message is set before ajh runs, so if ajh throws, InitializeLanguageSupport reports this
    /// text.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void InitializeDefaultAppDomain(b.LanguageSupport* e) {
        SetLanguageSupportMessage((ef*)(e), "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ajh();
    }

    /// <summary>
    /// Sets its own failure text before OnDomainUnload is registered, then registers it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void InitializeUninitializer(b.LanguageSupport* e) {
        SetLanguageSupportMessage((ef*)(e), "The C++ module failed to load during registration for the unload events.\n");

        RegisterModuleUninitializer(new System.EventHandler(OnDomainUnload));
    }

    [System.Security.SecurityCritical]
    internal static void CallAppExitCallback() {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears tq. If tw was set, it also runs _cexit, marks native startup
    /// uninitialized and clears tw. ts is always cleared, and the result is always 0.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe int DomainExitCallback(void* cookie) {
        _exit_callback();
        tq = false;
        if (tw) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            tw = false;
        }
        ts = false;
        return 0;
    }

    /// <summary>
    /// Unload work runs only when registration is set and this call is first to swap unloadGate
    /// from 0 to 1. The exit callbacks always run then, but ajy runs only when the decrement of tt
    /// reaches 0.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Security.SecurityCritical]
    internal static void OnDomainUnload(object source, System.EventArgs arguments) {
        if ((isDomainUnloadRegistered != 0) && (System.Threading.Interlocked.Exchange(ref unloadGate, 1) == 0)) {
            bool iNeedToFinalize = (System.Threading.Interlocked.Decrement(ref tt) == 0);
            CallAppExitCallback();
            if (iNeedToFinalize) {
                ajy();
            }
        }
    }

    /// <summary>
    /// Reverses the tt increment after a failed load and runs the same exit steps as
    /// OnDomainUnload. If that cleanup itself throws, both exceptions are reported together by
    /// ThrowNestedModuleLoadException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static unsafe void CleanupFailedInitialization(b.LanguageSupport* e, System.Exception innerException) {
        try {
            bool iState = (System.Threading.Interlocked.Decrement(ref tt) == 0);
            CallAppExitCallback();
            if (iState) {
                ajy();
            }
        } catch (System.Exception nestedException) {
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
    }

    /// <summary>
    /// Allocates the GCHandle slot that holds the failure message; DestroyLanguageSupport frees it.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* e) {
        ConstructLanguageSupportImpl((ef*)(e));
        return e;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(b.LanguageSupport* e) {
        DestroyLanguageSupportImpl((ef*)(e));
    }

    /// <summary>
    /// Counts this load in tt and runs ajv. On any exception it undoes the count through
    /// CleanupFailedInitialization, if the count was taken, and throws ModuleLoadException with the
    /// last message set. Each phase overwrites that message, so the error names the phase that
    /// failed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static unsafe void InitializeLanguageSupport(b.LanguageSupport* e) {
        bool postUnmanagedDataInitHasInitialized = false;

        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetLanguageSupportMessage((ef*)(e), "The C++ module failed to load.\n");
            {
                // Placing the increment in the finally of an empty try inside a constrained region
                // keeps a thread abort from landing between the increment and the flag, so the
                // catch can tell reliably whether to undo it.
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                try {} finally
                {
                    System.Threading.Interlocked.Increment(ref tt);
                    postUnmanagedDataInitHasInitialized = true;
                }
                ajv(e);
            }
        } catch (System.Exception e0) {
            // The cleanup may throw a nested-load exception, which then replaces the
            // ModuleLoadException below.
            if (postUnmanagedDataInitHasInitialized) {
                CleanupFailedInitialization(e, e0);
            }
            ThrowModuleLoadException(GetLanguageSupportMessage((ef*)(e)), e0);
        }
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value in the first word.
    /// SetLanguageSupportMessage later fills it with a string.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ef* ConstructLanguageSupportImpl(ef* e) {
        System.IntPtr pImpl = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *((int*)e) = (int)pImpl.ToPointer();

        return e;
    }

    /// <summary>
    /// Frees the handle and zeroes the word, so a stale value cannot be used to reach the freed
    /// handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void DestroyLanguageSupportImpl(ef* e) {
        System.Runtime.InteropServices.GCHandle iHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)e));
        iHandle.Free();
        *((int*)e) = (0);
    }

    /// <summary>
    /// Replaces the handle's target with value and returns e for chaining.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ef* SetLanguageSupportMessage(ef* e, string value) {
        System.Runtime.InteropServices.GCHandle iHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)e));
        iHandle.Target = value;

        return e;
    }

    /// <summary>
    /// Reads the current message back; it is null until a message has been set.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetLanguageSupportMessage(ef* e) {
        System.Runtime.InteropServices.GCHandle iHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)e));

        return (string)iHandle.Target;
    }

    /// <summary>
    /// Destroys every registered facet node under the runtime lock. Each node's first word links to
    /// the next. The lock is taken in a constrained finally, so the outer finally releases it
    /// exactly when it was acquired.
    /// </summary>
    internal static unsafe void ReleaseFacets() {
        std._Fac_node* iHead;
        int iSem;
        bool postUnmanagedDataInitHasInitialized = false;
        iSem = 0;

        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {} finally
            {
                LockitConstruct(iSem);
                postUnmanagedDataInitHasInitialized = true;
            }

            while (ub != null) {
                // The head is moved to the next node before the old head is destroyed, so the list
                // head never points at freed memory.
                iHead = ub;
                ub = (std._Fac_node*)(*((int*)ub));
                DestroyFacetNode(iHead, 1u);
            }
        } finally {
            if (postUnmanagedDataInitHasInitialized) {
                LockitDestroy(iSem);
            }
        }
    }

    /// <summary>
    /// akj runs first, and the node is freed only when bit 1 of p is set. ReleaseFacets passes 1,
    /// so every node is freed. The returned pointer is then no longer valid for use.
    /// </summary>
    internal static unsafe void* DestroyFacetNode(std._Fac_node* e, uint p) {
        akj(e);
        if ((p & 1u) != 0u) {
            delete((void*)(e));
        }
        return (void*)(e);
    }

    /// <summary>
    /// Registers FacetCleanupCallback in the exit list for the app domain.
    /// </summary>
    internal static unsafe void RegisterFacetCleanup() {
        _atexit_m_appdomain(&FacetCleanupCallback);
    }

    internal static void FacetCleanupCallback() {
        ReleaseFacets();
    }

    /// <summary>
    /// Pushes an 8-byte node onto the front of the ub list: the first word holds the old head, the
    /// second the facet. ReleaseFacets therefore visits facets in reverse order of registration.
    /// </summary>
    unsafe internal static void AddFacetNode(std.locale.facet* e)
    {
        std._Fac_node* local = (std._Fac_node*)@new(8);

        std._Fac_node* node;
        bool iIsTriedFinallyStateFinalizing;

        iIsTriedFinallyStateFinalizing = false;

        try {
            if (local != null)
            {
                *((int*)local) = (int)ub;
                *((int*)((nint)local + 4)) = (int)e;
                node = local;
            }
            else
            {
                node = null;
            }
            iIsTriedFinallyStateFinalizing = true;
        }
        finally {
            if (!iIsTriedFinallyStateFinalizing)
            {
                delete(local);
            }
        }

        ub = node;
    }

    /// <summary>
    /// Rebuilds the GCHandle from its raw form and returns it boxed, or returns null when there is
    /// no handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe System.ValueType GetLockHandle() {
        if (lockHandle != null) {
            System.IntPtr pValue = new System.IntPtr(lockHandle);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(pValue);
        }

        return null;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value) {
        lockHandle = null;

        akr(value);
    }

    /// <summary>
    /// The lock counts as present when aks() returns a non-null object.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized() {
        int iState;
        if ((aks() == null)) {
            iState = 0;
        } else {
            iState = 1;
        }
        return (iState != 0 ? true : false);
    }

    /// <summary>
    /// Creates the lock object on first use and starts the count at 0, then counts this caller.
    /// After the first call the count is 1.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockReference() {
        if (!(IsLockInitialized())) {
            SetLockObject(new object());
            lockReferenceCount = 0;
        }
        lockReferenceCount = (lockReferenceCount + 1);
    }

    /// <summary>
    /// The caller whose call brings the count to 0 triggers akt. Every call must match an earlier
    /// AddLockReference.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void RemoveLockReference() {
        lockReferenceCount = (lockReferenceCount - 1);
        if (lockReferenceCount == 0) {
            akt();
        }
    }

    /// <summary>
    /// Monitor.Enter blocks until the lock object from aks() is held; a call to ExitLock must
    /// follow.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(aks());
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(aks());
    }

    /// <summary>
    /// Returns false without blocking when no lock exists. Otherwise it waits for the lock and
    /// returns true. _atexit_helper relies on this to skip registration before the lock is set up.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool local = false;
        if ((IsLockInitialized())) {
            EnterLock();
            local = true;
        }

        return local;
    }

    /// <summary>
    /// Releases only when the lock exists, and reports whether it did.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool local = false;
        if ((IsLockInitialized())) {
            ExitLock();
            local = true;
        }

        return local;
    }

    /// <summary>
    /// Counts a reference and reports whether the lock now exists; after AddLockReference this is
    /// normally true.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock() {
        AddLockReference();
        return IsLockInitialized();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ReleaseLock() {
        RemoveLockReference();
    }

    /// <summary>
    /// Appends func to an exit list whose begin and end pointers are stored encoded. Returns 0 on
    /// success. Returns -1 for a null func, when the lock is missing, or when memory runs out, in
    /// which case nothing is added.
    /// </summary>
    [System.Security.SecurityCritical]
    unsafe internal static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        bool lockTaken = true;
        delegate*<void>* end;
        delegate*<void>* begin;
        uint listSize, growBy;
        int distance;
        delegate*<void> registered = null;

        if (null == func)
        {
            return -1;
        }

        if (TryEnterLock() == lockTaken)
        {
            try {
                try {
                    begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    end = (delegate*<void>*)DecodePointer(*__ponexitend_e);

                    // distance is in bytes, and >> 2 turns it into a count of 4-byte entries.
                    distance = (int)((nint)end - (nint)begin);
                    // The list is full when the stored count reaches the capacity. With capacity
                    // 32 and 32 entries, 31 < 32 triggers growth; with 31 entries it does not. A
                    // capacity of 0 wraps to uint.MaxValue, so growth is never triggered.
                    if ((uint)(*__pexit_list_size - 1) < ((uint)distance >> 2))
                    {
                        try {
                            uint byteSize = *__pexit_list_size * 4;
                            // The block grows by its current byte size, capped at 2048 bytes: 128
                            // bytes become 256, and 4096 bytes become 6144.
                            if (byteSize < 2048)
                            {
                                growBy = byteSize;
                            }
                            else
                            {
                                growBy = 2048;
                            }

                            nint newBlock = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr((void*)begin), new System.IntPtr((int)(byteSize + growBy)));
                            // ReAllocHGlobal may move the block, so end is rebuilt from the new
                            // base plus the saved byte distance.
                            end = (delegate*<void>*)(newBlock + distance);
                            begin = (delegate*<void>*)newBlock;

                            listSize = *__pexit_list_size;
                            uint extra;
                            // The entry count grows by at most 512, which is exactly 2048 bytes at
                            // 4 bytes an entry. Capacity 32 becomes 64, and 1024 becomes 1536,
                            // matching the bytes added above.
                            if (512u < listSize)
                            {
                                extra = 512u;
                            }
                            else
                            {
                                extra = listSize;
                            }
                            *__pexit_list_size = listSize + extra;
                        }
                        catch (System.OutOfMemoryException)
                        {
                            // If the larger reallocation fails, the list grows by only 16 bytes,
                            // and the count is raised by 4. If this fails too, the outer catch
                            // drops the registration and -1 is returned.
                            nint newBlock = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr((void*)begin), new System.IntPtr((int)(*__pexit_list_size * 4 + 16)));
                            // Same rebuild as above: the new base plus the old end − begin
                            // distance.
                            end = (delegate*<void>*)(newBlock - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)newBlock;
                            *__pexit_list_size = *__pexit_list_size + 4;
                        }
                    }

                    *end = func;
                    // The new pointers are encoded and stored only after func is written, so a
                    // failed growth leaves the stored list as it was.
                    end++;
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer(begin);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer(end);
                }
                catch (System.OutOfMemoryException) {
                }
            }
            finally {
                // Releases the lock taken at the start, even when a failure is caught or thrown.
                TryExitLock();
            }

            // registered is set only after the slot is written, so it shows whether the append
            // really happened.
            if (registered != null)
            {
                return 0;
            }
        }

        return -1;
    }

    /// <summary>
    /// Creates the lock and a 128-byte list, which is 32 entries of 4 bytes, with begin and end
    /// both at the start and both encoded. Returns 1 on success and 0 if the lock could not be set
    /// up, in which case nothing is allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static int _initatexit_m()
    {
        bool iState = true;
        int iState_0 = 0;

        if (InitializeLock() == iState)
        {
            System.IntPtr pSharedOnExitBegin = System.Runtime.InteropServices.Marshal.AllocHGlobal(32 << 2);

            ud = (delegate*<void>*)EncodePointer(pSharedOnExitBegin.ToPointer());
            ue = ud;
            uc = (32);

            iState_0 = 1;
        }

        return iState_0;
    }

    /// <summary>
    /// Sets up the exit list for the app domain the same way, but returns 1 whether or not the lock
    /// exists; the list is only allocated when it does.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static int _initatexit_app_domain()
    {
        bool iState = true;

        if (InitializeLock() == iState)
        {
            System.IntPtr pSharedOnExitBegin = System.Runtime.InteropServices.Marshal.AllocHGlobal(32 << 2);

            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(pSharedOnExitBegin.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = (32);
        }

        return (1);
    }

    /// <summary>
    /// The module is found through the type b.ThisModule, so every token resolved below is looked
    /// up in that module.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the value of methodToken as a metadata token in this module. It resolves that token
    /// to a method and returns the method's native entry point as a function pointer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
        System.IntPtr pResult;
        System.RuntimeMethodHandle iHandle;

        System.ModuleHandle iModule = GetThisModuleHandle();
        iHandle = iModule.ResolveMethodHandle((int)methodToken);
        pResult = iHandle.GetFunctionPointer();

        return (delegate*<void*>)pResult.ToPointer();
    }
}

#pragma warning restore 626
