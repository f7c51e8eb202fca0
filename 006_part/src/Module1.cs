/*
 * Declares the native entry points this class calls and the pointer-level helpers that read and
 * write fixed offsets inside native structures. Record-info copying moves 36-byte records field by
 * field. The archive helpers stream arrays through a CArchive in chunks sized so that no chunk's
 * byte count exceeds int.MaxValue. The list and tree helpers walk nodes linked through their first
 * word. Alongside these sit currency lookup and exchange-rate math, form-element setup and
 * release, and image-index selection. The rest supports module load and unload: staged failure
 * messages kept in a GCHandle, a once-only unload handler, and a lock-guarded exit-callback list
 * whose pointers are stored encoded and which grows on demand.
 */
using b;
using cesdb;
using Melrezo.CES;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address, so native code can hold a pointer to
    /// it. arb uses it as a once-only latch: Interlocked.Exchange sets it to 1, and only the caller
    /// that saw 0 does the unload work. aql puts it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int xa;

    /// <summary>
    /// aqq resets this to its default state. xi, xn and xq below are reset the same way by aqo, aqn
    /// and aqp.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State xd;

    /// <summary>
    /// aqm sets this back to false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool xf;

    [FixedAddressValueType]
    internal static Progress.State xi;

    /// <summary>
    /// arb does nothing while this is 0, and aqk sets it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int xk;

    [FixedAddressValueType]
    internal static Progress.State xn;

    [FixedAddressValueType]
    internal static Progress.State xq;

    /// <summary>
    /// _atexit_helper decodes the stored begin and end pointers of an exit list before using them
    /// and re-encodes them with EncodePointer when it writes them back. In the code shown, the
    /// stored list fields hold only encoded values.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SuppressUnmanagedCodeSecurity, SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* DecodePointer(void* Ptr);

    [DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* _encoded_null();

    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity, SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* EncodePointer(void* Ptr);

    /// <summary>
    /// Capacity of the app-domain exit list in entries, not bytes. _initatexit_app_domain sets it
    /// to 32, and _atexit_helper compares it with the used byte count divided by 4.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Encoded pointer to the first slot. Setup makes begin and end equal, so a new list has zero
    /// used bytes.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// arl turns this value into a GCHandle. arm sets it to null before handing its argument to
    /// arn.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* yf;

    /// <summary>
    /// Nesting count kept by arr and ars. arr restarts it at 0 when it has to create the lock
    /// object and then increments it. ars decrements it and calls arp when it falls to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int yg;

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern _ldiv_t ldiv(int param0, int param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* asb(GRecord* param0, IDataset* param1, int param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void asc();

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* asd(ATL.ag* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ase(std.exception* param0, std.exception* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ase(std.exception* param0, sbyte** param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asf(std.exception* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* asg(uint param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ash(sbyte* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asi(sbyte* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asj(std._Container_base0* param0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* param0, _s__ThrowInfo* param1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* param0, int param1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* param0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* param0, void* param1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* param0, void* param1, int param2, void* param3);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ask(GTableLink* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asl(GStoredTable* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* asm(GStoredTable* param0, GRecord* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool asn(GStoredTable* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aso(GStoredTable* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asp(GQueryChildren* param0, GRecord* param1, [MarshalAs(UnmanagedType.U1)] bool param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool asq(GDataset* param0, GRecord* param1, GRecord* param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GQueryChildren* asr(GQueryChildren* param0, GDataset* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ass(GTableLink* param0, int param1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ast(GRecord* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asu(GTableLink* param0, GRecord* param1, GRecord* param2, [MarshalAs(UnmanagedType.U1)] bool param3, [MarshalAs(UnmanagedType.U1)] bool param4, int param5);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asv(CArchive* param0, uint param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint asw(CArchive* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asx(CArchive* param0, void* param1, uint param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint asy(CArchive* param0, void* param1, uint param2);

    /// <summary>
    /// The archive helpers below call this with code 3 when asy returns fewer bytes than were asked
    /// for.
    /// </summary>
    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int param0, sbyte* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern CPlex* asz(CPlex** param0, uint param1, uint param2);

    /// <summary>
    /// The archive helpers raise this before any transfer when a nonzero count comes with a null
    /// element pointer.
    /// </summary>
    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowInvalidArgException();

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* asb(GRecord* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ata(CPlex* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* atb(GRecord* param0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atc(GRecord* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atd(GTableLink* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ass(GTableLink* param0, GRecord* param1, GRecord* param2, int param3);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ate(void* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* atf(ATL.ag* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atg(ATL.ag* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* atf(ATL.ag* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ath(GQueryDataChildID* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GQueryDataChildID* ati(GQueryDataChildID* param0, GDataset* param1);

    /// <summary>
    /// One-argument delete from the C runtime. The two-argument overload near the end of the class
    /// is a managed method with an empty body, and the construct-in-place helpers use that one.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* param0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* asd(ATL.ag* param0, sbyte* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* asd(ATL.ag* param0, char* param1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.af* atj(ATL.af* param0, ATL.IAtlStringMgr* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atk(ATL.af* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* atl(ATL.ag* param0, ATL.af* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atm(ATL.ag* param0, sbyte param1, int param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atm(ATL.ag* param0, sbyte* param1, int param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* atn(ATL.ag* param0, ATL.ag* param1, int param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* atn(ATL.ag* param0, ATL.ag* param1, int param2, int param3);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* ato(ATL.ag* param0, ATL.ag* param1, int param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atp(ATL.af* param0, sbyte* param1, int param2, sbyte* param3, int param4);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* atf(ATL.ag* param0, ATL.IAtlStringMgr* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.IAtlStringMgr* atq(ATL.ag* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atr(ATL.ag* param0, sbyte* param1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AfxMessageBox(sbyte* param0, uint param1, uint param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ats(CStdioFile* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double ConvertNumber(ATL.ag* param0, ConversionCulture param1, bool* param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int att(CStdioFile* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* atu(ATL.af* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atv(CStdioFile* param0, sbyte* param1, uint param2, CFileException* param3);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atw(CStdioFile* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CStdioFile* atx(CStdioFile* param0);

    [DllImport("SHLWAPI.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PathAppendA(sbyte* param0, sbyte* param1);

    [DllImport("SHLWAPI.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PathRemoveFileSpecA(sbyte* param0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetModuleFileNameA(HINSTANCE__* param0, sbyte* param1, uint param2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MODULE_STATE* AfxGetModuleState();

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aty(ATL.af* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* atl(ATL.ag* param0, sbyte* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* atz(CStringList* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aua(ATL.af* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* atf(ATL.ag* param0, sbyte* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aub(CStringList* param0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLocaleInfoA(uint param0, uint param1, sbyte* param2, int param3);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetUserDefaultLCID();

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int auc(ATL.ag* param0, sbyte* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aud(AFX_MAINTAIN_STATE2* param0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MODULE_STATE* AfxGetStaticModuleState();

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MAINTAIN_STATE2* aue(AFX_MAINTAIN_STATE2* param0, AFX_MODULE_STATE* param1);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* __RTDynamicCast(void* param0, int param1, void* param2, void* param3, int param4);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GProperties* auf(GDataset* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* aug(GProperty* param0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* param0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* _strdup(sbyte* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe dj* auh(GForms* param0, dj* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aui(GForms* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GForms* auj(GDataset* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GPropertyForm.ELEMENT_TYPE auk(GPropertyForm* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* aul(GPropertyForm* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* aum(GPropertyForm* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* aun(GPropertyForm* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GTableProperty* auo(GPropertyForm* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* aup(GPropertyForm* param0, ATL.ag* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auq(GExposedTable* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBitmap* aur(GBitmap* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBitmap* aus(GBitmap* param0, GBitmap* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aut(GBitmap* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int auu(GRecord* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool auv(GRecord* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool auw(GRecord* param0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aux(GRecord* param0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ActivateActCtx(void* param0, uint* param1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* GetModuleHandleA(sbyte* param0);

    /// <summary>
    /// Used by amj only after GetModuleHandleA finds no module of that name already loaded.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* LoadLibraryA(sbyte* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* auy(ATL.af* param0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int DeactivateActCtx(uint param0, uint param1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SetLastError(uint param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auz(CDC* param0, CBitmap* param1, uint param2, CSize param3, CBitmap* param4, CSize param5, int param6, int param7);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ava(CGdiObject* param0, void* param1);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HBITMAP__* LoadBitmapW(HINSTANCE__* param0, char* param1);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* AfxFindResourceHandle(sbyte* param0, sbyte* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int avb(CGdiObject* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool avd(GColourImageList* param0, uint param1, uint param2, uint param3, uint* param4, int param5, CDC* param6, [MarshalAs(UnmanagedType.U1)] bool param7);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ave(GColourImageList* param0, int param1, int param2, uint param3, int param4, int param5);

    [DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDeviceCaps(HDC__* param0, int param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int avf(CImageList* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avg(CClientDC* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CClientDC* avh(CClientDC* param0, CWnd* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GColourImageList* avi(GColourImageList* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avj(GColourImageList* param0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avk(CdbOleObject* param0);

    /// <summary>
    /// apq calls this with reason 1 and apr with reason 0, in both cases only when AfxIsModuleDll
    /// reported nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InternalDllMain(HINSTANCE__* param0, uint param1, void* param2);

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int AfxIsModuleDll();

    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* AfxGetInstanceHandleHelper();

    /// <summary>
    /// apu and apv call this with reason 1. apw, which apv registers at exit, calls it with reason
    /// 0. Each passes a null instance handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RawDllMain(HINSTANCE__* param0, uint param1, void* param2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int param0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint param0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* param0);

    [DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Fills a 36-byte GCachedRecordInfo from a TREEINFO block by fixed offsets. The two leading
    /// ints are copied as they are, 16-bit flags become bools by a nonzero test, and text buffers
    /// are handed to asd together with the string slot they go to. The flag at TREEINFO offset 8
    /// lands at byte 25 and the one at offset 10 at byte 24, so their order is crossed. act and aef
    /// copy those same byte positions one-to-one.
    /// </summary>
    internal static unsafe void yk(GCachedRecordInfo* p, TREEINFO* treeInfo)
    {
        *(int*)p = (int)(*(int*)treeInfo);
        *(int*)((int)p + 4) = (int)(*(int*)((int)treeInfo + 4));
        *(bool*)((int)p + 25) = *(short*)((int)treeInfo + 8) != (short)0;
        *(bool*)((int)p + 24) = *(short*)((int)treeInfo + 10) != (short)0;
        // The first three text sources start 512 bytes apart (12, 524, 1036) and go to the slots
        // at offsets 8, 12 and 16 in turn.
        asd((ATL.ag*)((int)p + 8), (sbyte*)((int)treeInfo + 12));
        asd((ATL.ag*)((int)p + 12), (sbyte*)((int)treeInfo + 524));
        asd((ATL.ag*)((int)p + 16), (sbyte*)((int)treeInfo + 1036));
        *(int*)((int)p + 20) = (int)(*(int*)((int)treeInfo + 1044));
        // The last text source, at 1048, goes to the slot at 28. The short at 1150 then becomes
        // the bool at 32, the last field of the record.
        asd((ATL.ag*)((int)p + 28), (sbyte*)((int)treeInfo + 1048));
        *(bool*)((int)p + 32) = *(short*)((int)treeInfo + 1150) != (short)0;
    }

    /// <summary>
    /// Passes both helpers, viewed as std.bb, to aaf and returns p.
    /// </summary>
    [SpecialName]
    internal static unsafe GCachedRecordTreeHelper* yl(GCachedRecordTreeHelper* p, GCachedRecordTreeHelper* t)
    {
        aaf((std.bb*)p, (std.bb*)t);
        return p;
    }

    /// <summary>
    /// Hands yo to _atexit_m for registration. any does the same for anz.
    /// </summary>
    internal static unsafe void yn()
    {
        _atexit_m((delegate*<void>)&yo);
    }

    /// <summary>
    /// Runs zt on the helper viewed as std.bb and frees nothing. aem and aeo pair the same call
    /// with delete.
    /// </summary>
    internal static unsafe void yq(GCachedRecordTreeHelper* p)
    {
        zt((std.bb*)p);
    }

    internal static unsafe void yy(GCachedRecordTree* p)
    {
        acb((i*)p);
    }

    internal static unsafe void zn(i* p)
    {
    }

    /// <summary>
    /// Releases a buffer described by three words. The first is the start, the second the end of
    /// the elements passed to aed, and the third another bound. When the start is non-null it calls
    /// asj, runs aed over [start, end) with the allocator object at offset 12, then frees the start
    /// block. All three words are zeroed whether or not there was a buffer, so a second call does
    /// nothing. aad has the same body.
    /// </summary>
    internal static unsafe void zp(std.l* p)
    {
        if (*(int*)p != 0)
        {
            asj((std._Container_base0*)p);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            // aed's end comes from the word at offset 4, so only elements up to that pointer are
            // passed, not those up to the word at offset 8.
            aed((GCachedRecordInfo*)(*(int*)p), (GCachedRecordInfo*)(*(int*)((int)p + 4)), (std.m*)((int)p + 12), tag);
            delete((void*)(*(int*)p));
        }
        *(int*)p = 0;
        *(int*)((int)p + 4) = 0;
        *(int*)((int)p + 8) = 0;
    }

    internal static unsafe void zr(std.tr1.ax* p)
    {
        aae((std.tr1.bh*)p);
    }

    internal static unsafe std.bc* zu(std.bb* p, std.bc* t)
    {
        *(int*)t = *(int*)((int)p + 4);
        return t;
    }

    internal static unsafe void zv(std.tr1.ba* p)
    {
        aao((std.tr1.bm*)p);
    }

    /// <summary>
    /// Same release pattern as zp but with no element pass. Only asj and delete run, so elements in
    /// this buffer get no per-element cleanup here.
    /// </summary>
    internal static unsafe void zy(std.az* p)
    {
        if (*(int*)p != 0)
        {
            asj((std._Container_base0*)p);
            delete((void*)(*(int*)p));
        }
        *(int*)p = 0;
        *(int*)((int)p + 4) = 0;
        *(int*)((int)p + 8) = 0;
    }

    internal static unsafe void aaa(std.bf* p)
    {
        aao((std.tr1.bm*)((int)p + 4));
    }

    /// <summary>
    /// Ignores p and compares the two pointed-to ints. It returns true only for strict less-than,
    /// so two equal keys give false in both orders.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aab(std.av* p, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    /// <summary>
    /// Same body as zp.
    /// </summary>
    internal static unsafe void aad(std.l* p)
    {
        if (*(int*)p != 0)
        {
            asj((std._Container_base0*)p);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            aed((GCachedRecordInfo*)(*(int*)p), (GCachedRecordInfo*)(*(int*)((int)p + 4)), (std.m*)((int)p + 12), tag);
            delete((void*)(*(int*)p));
        }
        *(int*)p = 0;
        *(int*)((int)p + 4) = 0;
        *(int*)((int)p + 8) = 0;
    }

    /// <summary>
    /// Returns the address of the pointer field at offset 8 of the node whose address is stored at
    /// offset 4 of p. aai below returns the field at offset 4 of that same node.
    /// </summary>
    internal static unsafe std.bj._Node** aah(std.bb* p)
    {
        return (std.bj._Node**)(*(int*)((int)p + 4) + 8);
    }

    internal static unsafe std.bj._Node** aai(std.bb* p)
    {
        return (std.bj._Node**)(*(int*)((int)p + 4) + 4);
    }

    internal static unsafe void aak(std.bk* p)
    {
        delete((void*)(*(int*)((int)p + 4)));
    }

    /// <summary>
    /// The node field offsets used by these accessors: 0, 4 and 8 hold node pointers (aay, aaz,
    /// aba); the value starts at 12 (aal, abb); single bytes sit at 24 (abh) and 25 (aax).
    /// </summary>
    internal static unsafe int* aal(std.bj._Node* _Pnode)
    {
        return (int*)((int)_Pnode + 12);
    }

    /// <summary>
    /// True when the first words of the two objects are equal. acy below is the inverse test on
    /// another type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aam(std.au* p, std.au* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal static unsafe std.bj._Node* aan(std.bl* p)
    {
        return (std.bj._Node*)(*(int*)p);
    }

    internal static unsafe void aar(std.l* p, GCachedRecordInfo* _First, GCachedRecordInfo* _Last)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        aed(_First, _Last, (std.m*)((int)p + 12), tag);
    }

    internal static unsafe void aas(std.m* p, GCachedRecordInfo* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe sbyte* aax(std.bj._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 25);
    }

    internal static unsafe std.bj._Node** aay(std.bj._Node* _Pnode)
    {
        return (std.bj._Node**)_Pnode;
    }

    internal static unsafe std.bj._Node** aaz(std.bj._Node* _Pnode)
    {
        return (std.bj._Node**)((int)_Pnode + 4);
    }

    internal static unsafe std.bj._Node** aba(std.bj._Node* _Pnode)
    {
        return (std.bj._Node**)((int)_Pnode + 8);
    }

    internal static unsafe std.bd* abb(std.bj._Node* _Pnode)
    {
        return (std.bd*)((int)_Pnode + 12);
    }

    /// <summary>
    /// Frees the block and ignores both p and count. abe does the same for GRecord blocks.
    /// </summary>
    internal static unsafe void abc(std.bo* p, std.bj._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe void abe(std.bg* p, GRecord* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe sbyte* abh(std.bj._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 24);
    }

    internal static unsafe std.au* abm(std.au* p)
    {
        abn((std.bl*)p);
        return p;
    }

    /// <summary>
    /// Reads the count stored at offset 8. abr turns a zero count into 1 and any other count into
    /// 0.
    /// </summary>
    internal static unsafe int abq(k* p) => *(int*)((int)p + 8);
    internal static unsafe int abr(k* p) => *(int*)((int)p + 8) == 0 ? 1 : 0;

    /// <summary>
    /// Ignores p and reports whether the word at offset 8 of the position node is nonzero. In adl
    /// that word is the node's first child, so 1 here means the node has children.
    /// </summary>
    internal static unsafe int abs(k* p, __POSITION* pos)
    {
        return *(int*)((int)pos + 8) != 0 ? 1 : 0;
    }

    /// <summary>
    /// The word at offset 4 is returned as the first position.
    /// </summary>
    internal static unsafe __POSITION* abt(k* p) => (__POSITION*)(*(int*)((int)p + 4));

    internal static unsafe void acf(i* p)
    {
        adj((j*)((int)p + 4));
    }

    /// <summary>
    /// Forwards to afi with the allocator at offset 12 of p and a default iterator tag.
    /// </summary>
    internal static unsafe GCachedRecordInfo* ach(std.l* p, std.at _First, std.at _Last, GCachedRecordInfo* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return afi(_First, _Last, _Ptr, (std.m*)((int)p + 12), tag);
    }

    internal static unsafe std.bd* aci(std.bd* _Val)
    {
        return _Val;
    }

    internal static unsafe void acj(std.bi* _Alval, std.bd* _Pdest)
    {
        aao((std.tr1.bm*)((int)_Pdest + 4));
    }

    internal static unsafe int* ack(std.bd* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Forwards to afk with the allocator at offset 12, an extra 0 argument and a default tag.
    /// </summary>
    internal static unsafe GRecord* acn(std.az* p, GRecord* _First, GRecord* _Last, GRecord* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return afk(_First, _Last, _Ptr, (std.bg*)((int)p + 12), 0, tag);
    }

    /// <summary>
    /// Copies every field of a 36-byte GCachedRecordInfo from t to p. The ints at 0, 4 and 20 are
    /// copied directly, the string slots at 8, 12, 16 and 28 go through asd, and the single bytes
    /// at 24, 25 and 32 are copied. Bytes 26–27 and 33–35 are not written. Returns p.
    /// </summary>
    internal static unsafe GCachedRecordInfo* act(GCachedRecordInfo* p, GCachedRecordInfo* t)
    {
        *(int*)p = (int)(*(int*)t);
        *(int*)((int)p + 4) = (int)(*(int*)((int)t + 4));
        asd((ATL.ag*)((int)p + 8), (ATL.ag*)((int)t + 8));
        asd((ATL.ag*)((int)p + 12), (ATL.ag*)((int)t + 12));
        asd((ATL.ag*)((int)p + 16), (ATL.ag*)((int)t + 16));
        *(int*)((int)p + 20) = (int)(*(int*)((int)t + 20));
        *(byte*)((int)p + 24) = *(byte*)((int)t + 24);
        *(byte*)((int)p + 25) = *(byte*)((int)t + 25);
        asd((ATL.ag*)((int)p + 28), (ATL.ag*)((int)t + 28));
        *(byte*)((int)p + 32) = *(byte*)((int)t + 32);
        return p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool acy(std.at* p, std.at* _Right)
    {
        return !(*(int*)p == *(int*)_Right);
    }

    internal static unsafe std.au* adc(std.au* p)
    {
        adh((std.bl*)p);
        return p;
    }

    /// <summary>
    /// Adds newElement as the last child of position in the tree k and returns the new node as a
    /// position. A null position is passed straight to aez with the element, and aez's result is
    /// returned. A node's first child is the word at its offset 8, and siblings are chained through
    /// each node's first word.
    /// </summary>
    internal static unsafe __POSITION* adl(k* p, __POSITION* position, GCachedRecordInfo* newElement)
    {
        if (position == null)
        {
            return aez(p, newElement);
        }
        // pParent starts at the first child and follows next-sibling links to the last one. It
        // stays null when the node has no children yet.
        k.CNode* pParent = (k.CNode*)(*(int*)((int)position + 8));
        if (pParent != null)
        {
            k.CNode* next = (k.CNode*)(*(int*)pParent);
            while (next != null)
            {
                pParent = next;
                next = (k.CNode*)(*(int*)next);
            }
        }
        // afa receives the parent position, the previous sibling (or null) and 0. The node it
        // returns then gets the element pointer at offset 16.
        k.CNode* newNode = afa(p, (k.CNode*)position, pParent, 0);
        *(int*)((int)newNode + 16) = (int)newElement;
        // Links the new node after the last sibling when there is one, otherwise as the parent's
        // first child. For example, with children A then B the walk stops at B, and B's next
        // becomes the new node, giving A, B, new.
        if (pParent != null)
        {
            *(int*)pParent = (int)newNode;
        }
        else
        {
            *(int*)((int)position + 8) = (int)newNode;
        }
        return (__POSITION*)newNode;
    }

    /// <summary>
    /// Streams the element pointer held in node, as one 4-byte entry through adn, then recurses
    /// into each child in sibling order. The tree is therefore visited depth-first with each parent
    /// before its children. Recursion depth grows with tree height, and p is only passed along.
    /// </summary>
    internal static unsafe void adm(k* p, CArchive* ar, k.CNode* node)
    {
        adn(ar, (GCachedRecordInfo**)((int)node + 16), 1);
        k.CNode* child = (k.CNode*)(*(int*)((int)node + 8));
        if (child != null)
        {
            do
            {
                adm(p, ar, child);
                child = (k.CNode*)(*(int*)child);
            }
            while (child != null);
        }
    }

    /// <summary>
    /// Moves nCount 4-byte entries between the array and the archive in chunks of at most 536870911
    /// entries. That keeps each chunk's byte count, at most 2147483644, a positive int when it
    /// advances the pointer. Bit 0 of the word at archive offset 24 picks the branch. When the bit
    /// is clear, chunks go to asx and no result is checked. When it is set, asy must return exactly
    /// the requested bytes. A count of zero moves nothing.
    /// </summary>
    internal static unsafe void adn(CArchive* ar, GCachedRecordInfo** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        GCachedRecordInfo** lpTemp = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            while (remaining > 0)
            {
                uint chunk;
                // Example: 600000000 entries go as one chunk of 536870911 and then one of
                // 63129089.
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                asx(ar, lpTemp, chunk * 4);
                remaining -= chunk;
                lpTemp = (GCachedRecordInfo**)((int)lpTemp + (int)(chunk * 4));
            }
        }
        else
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                uint bytes = chunk * 4;
                // Any shortfall from asy, even a single byte, raises the archive exception with
                // code 3 for this chunk.
                if (asy(ar, lpTemp, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                lpTemp = (GCachedRecordInfo**)((int)lpTemp + (int)(chunk * 4));
            }
        }
    }

    /// <summary>
    /// Returns the element stored 8 bytes into the current node and moves rPosition on to that
    /// node's first word, the next node. Repeated calls visit the list in order until rPosition
    /// becomes null. rPosition must not be null on entry, since it is dereferenced at once.
    /// </summary>
    internal static unsafe GCachedRecordInfo** adt(bv* p, __POSITION** rPosition)
    {
        bv.CNode* node = (bv.CNode*)(*(int*)rPosition);
        *(int*)rPosition = (int)(*(int*)node);
        return (GCachedRecordInfo**)((int)node + 8);
    }

    /// <summary>
    /// Constructs a std.bd at _Pdest from _Src through afx. A null destination is skipped but still
    /// counts as done. If afx throws, the finally calls the two-argument delete, whose body is
    /// empty, so nothing is freed and the exception propagates. aeh, afw, afj and agc use the same
    /// guard around yv or agb.
    /// </summary>
    internal static unsafe void aee(std.bi* _Alval, std.bd* _Pdest, std.bd* _Src)
    {
        std.bd* place = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                afx(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Pdest);
            }
        }
    }

    /// <summary>
    /// Forwards to the four-argument aef with a default iterator tag.
    /// </summary>
    internal static unsafe GCachedRecordInfo* aef(GCachedRecordInfo* _First, GCachedRecordInfo* _Last, GCachedRecordInfo* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return aef(_First, _Last, _Dest, tag);
    }

    /// <summary>
    /// Forwards to afy with the allocator at offset 12 of p.
    /// </summary>
    internal static unsafe GCachedRecordInfo* aeg(std.l* p, GCachedRecordInfo* _First, GCachedRecordInfo* _Last, GCachedRecordInfo* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return afy(_First, _Last, _Ptr, (std.m*)((int)p + 12), tag);
    }

    internal static unsafe void aeh(std.m* _Alval, GCachedRecordInfo* _Pdest, GCachedRecordInfo* _Src)
    {
        GCachedRecordInfo* place = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                yv(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Pdest);
            }
        }
    }

    /// <summary>
    /// Forwards to afz with the allocator at offset 12, an extra 0 argument and a default tag.
    /// </summary>
    internal static unsafe GCachedRecordInfo* aei(std.l* p, GCachedRecordInfo* _First, GCachedRecordInfo* _Last, GCachedRecordInfo* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return afz(_First, _Last, _Ptr, (std.m*)((int)p + 12), 0, tag);
    }

    /// <summary>
    /// Runs zt on the helper, then frees it only when bit 0 of t is set. So t = 1 cleans up and
    /// frees, while t = 0 only cleans up. p is returned either way and must not be used after a
    /// freeing call.
    /// </summary>
    internal static unsafe void* aem(GCachedRecordTreeHelper* p, uint t)
    {
        zt((std.bb*)p);
        if ((t & 1U) != 0U)
        {
            delete(p);
        }
        return p;
    }

    /// <summary>
    /// Takes the helper pointer stored at offset 12. When it is non-null, runs zt on it and frees
    /// it. The stored pointer itself is left unchanged.
    /// </summary>
    internal static unsafe void aeo(std.tr1.bx* p)
    {
        GCachedRecordTreeHelper* helper = (GCachedRecordTreeHelper*)(*(int*)((int)p + 12));
        if (helper != null)
        {
            zt((std.bb*)helper);
            delete(helper);
        }
    }

    /// <summary>
    /// Same chunked transfer as adn, for an array of bv pointers.
    /// </summary>
    internal static unsafe void afd(CArchive* ar, bv** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        bv** lpTemp = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                asx(ar, lpTemp, chunk * 4);
                remaining -= chunk;
                lpTemp = (bv**)((int)lpTemp + (int)(chunk * 4));
            }
        }
        else
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                uint bytes = chunk * 4;
                if (asy(ar, lpTemp, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                lpTemp = (bv**)((int)lpTemp + (int)(chunk * 4));
            }
        }
    }

    /// <summary>
    /// Returns node t to the free list of bv. t's first word takes the old free-list head from
    /// offset 16, t becomes the new head, and the count at offset 12 drops by one. When the count
    /// reaches zero, the words at 4, 8, 12 and 16 are zeroed, the block chain at offset 20 is
    /// passed to ata, and that field is cleared.
    /// </summary>
    internal static unsafe void aff(bv* p, bv.CNode* t)
    {
        *(int*)t = *(int*)((int)p + 16);
        *(int*)((int)p + 16) = (int)t;
        *(int*)((int)p + 12) = *(int*)((int)p + 12) + -1;
        // Example: with a count of 1, freeing the last node makes it 0 and triggers the reset.
        // With a count of 3, only the count and the free list change.
        if (*(int*)((int)p + 12) == 0)
        {
            bv.CNode* node = (bv.CNode*)(*(int*)((int)p + 4));
            if (node != null)
            {
                do
                {
                    node = (bv.CNode*)(*(int*)node);
                }
                while (node != null);
            }
            *(int*)((int)p + 12) = 0;
            *(int*)((int)p + 16) = 0;
            *(int*)((int)p + 8) = 0;
            *(int*)((int)p + 4) = 0;
            ata((CPlex*)(*(int*)((int)p + 20)));
            *(int*)((int)p + 20) = 0;
        }
    }

    /// <summary>
    /// Same as aff, for bw nodes.
    /// </summary>
    internal static unsafe void afh(bw* p, bw.CNode* t)
    {
        *(int*)t = *(int*)((int)p + 16);
        *(int*)((int)p + 16) = (int)t;
        *(int*)((int)p + 12) = *(int*)((int)p + 12) + -1;
        if (*(int*)((int)p + 12) == 0)
        {
            bw.CNode* node = (bw.CNode*)(*(int*)((int)p + 4));
            if (node != null)
            {
                do
                {
                    node = (bw.CNode*)(*(int*)node);
                }
                while (node != null);
            }
            *(int*)((int)p + 12) = 0;
            *(int*)((int)p + 16) = 0;
            *(int*)((int)p + 8) = 0;
            *(int*)((int)p + 4) = 0;
            ata((CPlex*)(*(int*)((int)p + 20)));
            *(int*)((int)p + 20) = 0;
        }
    }

    /// <summary>
    /// Same construct-in-place guard as aee, building through agb from a std.bf source.
    /// </summary>
    internal static unsafe void afj(std.bi* _Alval, std.bd* _Pdest, std.bf* _Src)
    {
        std.bd* place = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                agb(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Pdest);
            }
        }
    }

    /// <summary>
    /// Copies the records in [_First, _Last) to _Dest one 36-byte record at a time and returns the
    /// position just past the last one written. An empty range returns _Dest unchanged. The loop
    /// stops only on exact equality, so the distance from _First to _Last must be a whole number of
    /// records.
    /// </summary>
    internal static unsafe GCachedRecordInfo* aef(GCachedRecordInfo* _First, GCachedRecordInfo* _Last, GCachedRecordInfo* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            // source runs 8 bytes ahead of the record start, so the string slots are read at
            // source, source+4, source+8 and source+20. The ints at 0 and 4 are read back at
            // source-8 and source-4, and the end test subtracts the same 8.
            GCachedRecordInfo* source = (GCachedRecordInfo*)((int)_First + 8);
            do
            {
                *(int*)_Dest = (int)(*(int*)((int)source - 8));
                *(int*)((int)_Dest + 4) = (int)(*(int*)((int)source - 4));
                asd((ATL.ag*)((int)_Dest + 8), (ATL.ag*)source);
                asd((ATL.ag*)((int)_Dest + 12), (ATL.ag*)((int)source + 4));
                asd((ATL.ag*)((int)_Dest + 16), (ATL.ag*)((int)source + 8));
                *(int*)((int)_Dest + 20) = (int)(*(int*)((int)source + 12));
                *(byte*)((int)_Dest + 24) = *(byte*)((int)source + 16);
                *(byte*)((int)_Dest + 25) = *(byte*)((int)source + 17);
                asd((ATL.ag*)((int)_Dest + 28), (ATL.ag*)((int)source + 20));
                *(byte*)((int)_Dest + 32) = *(byte*)((int)source + 24);
                // Both cursors step by 36, the record size that act and yk also fill.
                _Dest = (GCachedRecordInfo*)((int)_Dest + 36);
                source = (GCachedRecordInfo*)((int)source + 36);
            }
            while ((int)source - 8 != (int)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Same body as the four-argument aef.
    /// </summary>
    internal static unsafe GCachedRecordInfo* afm(GCachedRecordInfo* _First, GCachedRecordInfo* _Last, GCachedRecordInfo* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            GCachedRecordInfo* source = (GCachedRecordInfo*)((int)_First + 8);
            do
            {
                *(int*)_Dest = (int)(*(int*)((int)source - 8));
                *(int*)((int)_Dest + 4) = (int)(*(int*)((int)source - 4));
                asd((ATL.ag*)((int)_Dest + 8), (ATL.ag*)source);
                asd((ATL.ag*)((int)_Dest + 12), (ATL.ag*)((int)source + 4));
                asd((ATL.ag*)((int)_Dest + 16), (ATL.ag*)((int)source + 8));
                *(int*)((int)_Dest + 20) = (int)(*(int*)((int)source + 12));
                *(byte*)((int)_Dest + 24) = *(byte*)((int)source + 16);
                *(byte*)((int)_Dest + 25) = *(byte*)((int)source + 17);
                asd((ATL.ag*)((int)_Dest + 28), (ATL.ag*)((int)source + 20));
                *(byte*)((int)_Dest + 32) = *(byte*)((int)source + 24);
                _Dest = (GCachedRecordInfo*)((int)_Dest + 36);
                source = (GCachedRecordInfo*)((int)source + 36);
            }
            while ((int)source - 8 != (int)_Last);
        }
        return _Dest;
    }

    internal static unsafe void* afr(std.tr1.ca* p)
    {
        return (void*)((int)p + 4);
    }

    /// <summary>
    /// Same guard as aeh. The finally passes a separate copy of the destination address to the
    /// empty two-argument delete.
    /// </summary>
    internal static unsafe void afw(std.m* _Alval, GCachedRecordInfo* _Pdest, GCachedRecordInfo* _Src)
    {
        void* memory = _Pdest;
        GCachedRecordInfo* place = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                yv(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, memory);
            }
        }
    }

    /// <summary>
    /// Copies a std.bd. The leading word is copied directly, and the pair at offset 4 (object
    /// pointer, then control block) starts empty. The pair is filled through ade only when the
    /// source has a control block and agg accepts it. Otherwise the copy keeps an empty pair even
    /// if the source held an object pointer.
    /// </summary>
    internal static unsafe std.bd* afx(std.bd* p, std.bd* _Right)
    {
        *(int*)p = (int)(*(int*)_Right);
        std.tr1.ba* sharedPtr = (std.tr1.ba*)((int)p + 4);
        *(int*)sharedPtr = 0;
        *(int*)((int)sharedPtr + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*(int*)((int)_Right + 8));
        GCachedRecordTree* tree = (GCachedRecordTree*)(*(int*)((int)_Right + 4));
        if (refCount != null && agg(refCount))
        {
            ade((std.tr1.bm*)sharedPtr, tree, refCount);
        }
        return p;
    }

    /// <summary>
    /// Builds a std.bd in p by taking over _Right's pair at offset 4. The target pair is zeroed and
    /// then swapped with the source pair, so _Right ends with both words zero. The leading word is
    /// copied, not swapped. The swap is skipped only when the two pair addresses are the same.
    /// </summary>
    internal static unsafe std.bd* agb(std.bd* p, std.bf* _Right)
    {
        std.tr1.ba* source = (std.tr1.ba*)((int)_Right + 4);
        *(int*)p = (int)(*(int*)_Right);
        std.tr1.ba* target = (std.tr1.ba*)((int)p + 4);
        *(int*)target = 0;
        *(int*)((int)target + 4) = 0;
        if (target != source)
        {
            std.tr1._Ref_count_base* swapRef = (std.tr1._Ref_count_base*)(*(int*)((int)target + 4));
            *(int*)((int)target + 4) = *(int*)((int)source + 4);
            *(int*)((int)source + 4) = (int)swapRef;
            GCachedRecordTree* swapTree = (GCachedRecordTree*)(*(int*)target);
            *(int*)target = *(int*)source;
            *(int*)source = (int)swapTree;
        }
        return p;
    }

    /// <summary>
    /// Same construct-in-place guard as aeh, building through yv.
    /// </summary>
    internal static unsafe void agc(std.m* _Alval, GCachedRecordInfo* _Pdest, GCachedRecordInfo* _Src)
    {
        GCachedRecordInfo* place = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                yv(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Pdest);
            }
        }
    }

    /// <summary>
    /// Returns null whatever type_info is passed.
    /// </summary>
    internal static unsafe void* agf(std.tr1._Ref_count_base* p, type_info* t)
    {
        return null;
    }

    /// <summary>
    /// Same chunked transfer as adn, for an array of __POSITION pointers.
    /// </summary>
    internal static unsafe void agm(CArchive* ar, __POSITION** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        __POSITION** lpTemp = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                asx(ar, lpTemp, chunk * 4);
                remaining -= chunk;
                lpTemp = (__POSITION**)((int)lpTemp + (int)(chunk * 4));
            }
        }
        else
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                uint bytes = chunk * 4;
                if (asy(ar, lpTemp, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                lpTemp = (__POSITION**)((int)lpTemp + (int)(chunk * 4));
            }
        }
    }

    /// <summary>
    /// Same chunked transfer as adn, for an int array. agr below has the same body.
    /// </summary>
    internal static unsafe void agn(CArchive* ar, int* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        int* lpTemp = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                asx(ar, lpTemp, chunk * 4);
                remaining -= chunk;
                lpTemp = (int*)((int)lpTemp + (int)(chunk * 4));
            }
        }
        else
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                uint bytes = chunk * 4;
                if (asy(ar, lpTemp, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                lpTemp = (int*)((int)lpTemp + (int)(chunk * 4));
            }
        }
    }

    /// <summary>
    /// Swaps the two bytes in place.
    /// </summary>
    internal static unsafe void ago(sbyte* _Left, sbyte* _Right)
    {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void agp(std._Bool_struct* p)
    {
    }

    internal static unsafe void agr(CArchive* ar, int* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        int* lpTemp = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                asx(ar, lpTemp, chunk * 4);
                remaining -= chunk;
                lpTemp = (int*)((int)lpTemp + (int)(chunk * 4));
            }
        }
        else
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 536870911)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911;
                }
                uint bytes = chunk * 4;
                if (asy(ar, lpTemp, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                lpTemp = (int*)((int)lpTemp + (int)(chunk * 4));
            }
        }
    }

    internal static unsafe void agx(CObject* p, CArchive* ar)
    {
    }

    /// <summary>
    /// Chunked transfer for 16-byte GRecord elements. Chunks are capped at 134217727 entries, which
    /// is at most 2147483632 bytes, and the pointer advances by each chunk's byte count. The null
    /// check, branch choice and short-read exception are the same as in adn.
    /// </summary>
    internal static unsafe void agy(CArchive* ar, GRecord* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        GRecord* lpTemp = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 134217727)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 134217727;
                }
                uint bytes = chunk * 16;
                asx(ar, lpTemp, bytes);
                remaining -= chunk;
                lpTemp = (GRecord*)((int)lpTemp + (int)bytes);
            }
        }
        else
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 134217727)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 134217727;
                }
                uint bytes = chunk * 16;
                if (asy(ar, lpTemp, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                lpTemp = (GRecord*)((int)lpTemp + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Placement-style overload with an empty body. The construct-in-place helpers call it from
    /// their finally blocks, so a failed construction frees nothing.
    /// </summary>
    internal static unsafe void delete(void* p, void* place)
    {
    }

    internal static unsafe void ahc(CObject* p)
    {
    }

    internal static unsafe void ahd(CObject* p, CDumpContext* dc)
    {
    }

    internal static unsafe void ahf(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Returns p without reading t, so no field is copied.
    /// </summary>
    internal static unsafe Colour* ahx(Colour* p, Colour* t)
    {
        return p;
    }

    /// <summary>
    /// Reads the float at offset 8 of a GCurrency, the rate that aix divides.
    /// </summary>
    internal static unsafe float aig(GCurrency* p) => *(float*)((int)p + 8);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aii(GCurrencies* p) => *(byte*)((int)p + 32) != 0;

    /// <summary>
    /// Copies a 12-byte GCurrency: first the string slot at offset 4, then the one at 0, then the
    /// float rate at 8. Returns p.
    /// </summary>
    internal static unsafe GCurrency* ail(GCurrency* p, GCurrency* other)
    {
        asd((ATL.ag*)((int)p + 4), (ATL.ag*)((int)other + 4));
        asd((ATL.ag*)p, (ATL.ag*)other);
        *(float*)((int)p + 8) = *(float*)((int)other + 8);
        return p;
    }

    internal static unsafe void aiq(GCurrencies* p)
    {
        ajb((db*)((int)p + 4));
    }

    /// <summary>
    /// The first list position is the word at offset 8 of GCurrencies. aiv starts its search from
    /// the same word.
    /// </summary>
    internal static unsafe __POSITION* ais(GCurrencies* p) => (__POSITION*)(*(int*)((int)p + 8));

    /// <summary>
    /// Returns the currency held 8 bytes into the current node and moves Pos on to the next node
    /// through the node's first word. Pos must be non-null.
    /// </summary>
    internal static unsafe GCurrency* ait(GCurrencies* p, __POSITION** Pos)
    {
        db.CNode* node = (db.CNode*)(*(int*)Pos);
        *(int*)Pos = (int)(*(int*)node);
        return (GCurrency*)((int)node + 8);
    }

    /// <summary>
    /// Returns the currency in the node Pos points at without moving Pos.
    /// </summary>
    internal static unsafe GCurrency* aiu(GCurrencies* p, __POSITION** Pos)
    {
        return (GCurrency*)(*(int*)Pos + 8);
    }

    /// <summary>
    /// Walks the currency list, comparing each node's string at node offset 8, the currency's first
    /// field, with code through atr. A zero result from atr ends the search at that node. If the
    /// list runs out, null is returned. Example: with nodes A, B and C and a match at B, A is
    /// compared, the loop moves to B, that comparison gives 0, and B is returned.
    /// </summary>
    internal static unsafe __POSITION* aiv(GCurrencies* p, ATL.ag* code)
    {
        __POSITION* position = (__POSITION*)(*(int*)((int)p + 8));
        if (position != null)
        {
            while (atr((ATL.ag*)((int)position + 8), atu((ATL.af*)code)) != 0)
            {
                position = (__POSITION*)(*(int*)position);
                if (position == null)
                {
                    return position;
                }
            }
            return position;
        }
        return position;
    }

    /// <summary>
    /// Finds the factor for converting From into To. When atr reports the two codes equal, the
    /// factor is 1 and the list is not searched. Otherwise both currencies must be found and From's
    /// rate must be nonzero. The result is To's rate divided by From's, computed in double and
    /// stored as float. Example: a From rate of 2.0 and a To rate of 3.0 give 1.5. On a false
    /// return, ExchangeRate keeps its earlier value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aix(GCurrencies* p, ATL.ag* From, ATL.ag* To, float* ExchangeRate)
    {
        if (atr(From, atu((ATL.af*)To)) == 0)
        {
            *ExchangeRate = 1f;
            return true;
        }
        __POSITION* position = aiv(p, From);
        if (position == null)
        {
            return false;
        }
        // The float at position offset 16 is the rate of the currency stored at node offset 8, the
        // same field aig reads at currency offset 8.
        float fromRate = *(float*)((int)position + 16);
        if (fromRate == 0f)
        {
            return false;
        }
        position = aiv(p, To);
        if (position == null)
        {
            return false;
        }
        float toRate = *(float*)((int)position + 16);
        *ExchangeRate = (float)((double)toRate / (double)fromRate);
        return true;
    }

    /// <summary>
    /// Hands the currency to aja on the list object at offset 4.
    /// </summary>
    internal static unsafe void aiy(GCurrencies* p, GCurrency* currency)
    {
        aja((db*)((int)p + 4), currency);
    }

    /// <summary>
    /// Chunked transfer for 12-byte GCurrency elements. Chunks are capped at 178956970 entries,
    /// which is at most 2147483640 bytes. The raw bytes move, so the two string slots travel as
    /// whatever their stored words hold.
    /// </summary>
    internal static unsafe void ajg(CArchive* ar, GCurrency* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        GCurrency* lpTemp = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 178956970)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 178956970;
                }
                uint bytes = chunk * 12;
                asx(ar, lpTemp, bytes);
                remaining -= chunk;
                lpTemp = (GCurrency*)((int)lpTemp + (int)bytes);
            }
        }
        else
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 178956970)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 178956970;
                }
                uint bytes = chunk * 12;
                if (asy(ar, lpTemp, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                lpTemp = (GCurrency*)((int)lpTemp + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Type -1 marks an element that holds nothing. akp frees only type 1.
    /// </summary>
    internal static unsafe GFormElement* ajh(GFormElement* p)
    {
        *(int*)p = -1;
        return p;
    }

    internal static unsafe void ajp(GPropertyFormContext* p)
    {
        auq((GExposedTable*)(*(int*)((int)p + 8)));
    }

    internal static unsafe GTableProperty* ajv(GPropertyFormContext* p)
    {
        return auo((GPropertyForm*)(*(int*)((int)p + 8)));
    }

    internal static unsafe GPropertyForm.ELEMENT_TYPE ajz(GPropertyFormContext* p)
    {
        return auk((GPropertyForm*)(*(int*)((int)p + 8)));
    }

    internal static unsafe IPropertyFilter* ake(IPropertyFilter* p, IPropertyFilter* t) => p;

    internal static unsafe IFormPropertyFactory* aki(IFormPropertyFactory* p, IFormPropertyFactory* t) => p;

    /// <summary>
    /// Makes a heading element: type 1 and a _strdup copy of Heading at offset 4. The element owns
    /// that copy, and akp or all releases it with free. A null result from _strdup is stored as it
    /// is.
    /// </summary>
    internal static unsafe GFormElement* ajh(GFormElement* p, sbyte* Heading)
    {
        *(int*)p = 1;
        *(int*)((int)p + 4) = (int)_strdup(Heading);
        return p;
    }

    /// <summary>
    /// Type 0 stores the property pointer as it is. akp does not free it, so its owner stays
    /// elsewhere.
    /// </summary>
    internal static unsafe GFormElement* ajh(GFormElement* p, GTableProperty* pProperty)
    {
        *(int*)p = 0;
        *(int*)((int)p + 4) = (int)pProperty;
        return p;
    }

    /// <summary>
    /// Frees the string only for type 1. Elements of type 0 and -1 own nothing here.
    /// </summary>
    internal static unsafe void akp(GFormElement* p)
    {
        if (*(int*)p == 1)
        {
            free((void*)(*(int*)((int)p + 4)));
        }
    }

    /// <summary>
    /// Copies the word at offset 16 into the current slot at offset 44 and reports whether it is
    /// nonzero. aky does the same from offset 20.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akv(GAllFormContext* p)
    {
        int current = *(int*)((int)p + 16);
        *(int*)((int)p + 44) = current;
        return current != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aky(GAllFormContext* p)
    {
        int current = *(int*)((int)p + 20);
        *(int*)((int)p + 44) = current;
        return current != 0;
    }

    /// <summary>
    /// Empties the element list at offset 12 through all, calls alb, and sets the byte at offset 40
    /// to 1. ala empties the same list and sets that byte to 0 without calling alb.
    /// </summary>
    internal static unsafe void akz(GAllFormContext* p)
    {
        all((dn*)((int)p + 12));
        alb((GAllFormContext*)p);
        *(sbyte*)((int)p + 40) = 1;
    }

    internal static unsafe void ala(GAllFormContext* p)
    {
        all((dn*)((int)p + 12));
        *(sbyte*)((int)p + 40) = 0;
    }

    /// <summary>
    /// Frees the GCHandle whose value is in the first word and zeroes that word. A second call
    /// finds 0, and converting a zero IntPtr to GCHandle throws InvalidOperationException. ali has
    /// the same body for dm.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void alh(dl* p)
    {
        GCHandle gcHandle = (GCHandle)new System.IntPtr(*(int*)p);
        gcHandle.Free();
        *(int*)p = 0;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void ali(dm* p)
    {
        GCHandle gcHandle = (GCHandle)new System.IntPtr(*(int*)p);
        gcHandle.Free();
        *(int*)p = 0;
    }

    /// <summary>
    /// Returns the handle's target cast to FormProperty. A target of another type raises
    /// InvalidCastException, and a null target gives null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe FormProperty alj(dm* p)
    {
        GCHandle gCHandle = (GCHandle)new System.IntPtr(*(int*)p);
        return (FormProperty)gCHandle.Target;
    }

    /// <summary>
    /// Walks every node of the dn list from offset 4 and frees the heading string of each element
    /// whose type word is 1, the same rule akp applies to a single GFormElement. It then zeroes the
    /// words at 4, 8, 12 and 16 and passes the block chain at offset 20 to ata. The nodes
    /// themselves are not freed one by one here.
    /// </summary>
    internal static unsafe void all(dn* p)
    {
        dn.CNode* node = (dn.CNode*)(*(int*)((int)p + 4));
        if (node != null)
        {
            do
            {
                if (*(int*)((int)node + 8) == 1)
                {
                    // node+8 is the element's type and node+12 its string pointer, matching
                    // GFormElement's layout of type at 0 and pointer at 4.
                    free((void*)(*(int*)((int)node + 8 + 4)));
                }
                node = (dn.CNode*)(*(int*)node);
            }
            while (node != null);
        }
        *(int*)((int)p + 12) = 0;
        *(int*)((int)p + 16) = 0;
        *(int*)((int)p + 8) = 0;
        *(int*)((int)p + 4) = 0;
        ata((CPlex*)(*(int*)((int)p + 20)));
        *(int*)((int)p + 20) = 0;
    }

    /// <summary>
    /// Chunked transfer for 8-byte GFormElement entries. Chunks are capped at 268435455 entries,
    /// which is at most 2147483640 bytes. Only the raw type and pointer words move, so a heading's
    /// text is carried as an address, not as characters.
    /// </summary>
    internal static unsafe void als(CArchive* ar, GFormElement* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        GFormElement* lpTemp = pElements;
        if ((*(int*)((int)ar + 24) & 1) == 0)
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 268435455)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 268435455;
                }
                asx(ar, lpTemp, chunk * 8);
                remaining -= chunk;
                lpTemp = (GFormElement*)((int)lpTemp + (int)(chunk * 8));
            }
        }
        else
        {
            while (remaining > 0)
            {
                uint chunk;
                if (remaining < 268435455)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 268435455;
                }
                uint bytes = chunk * 8;
                if (asy(ar, lpTemp, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                remaining -= chunk;
                lpTemp = (GFormElement*)((int)lpTemp + (int)(chunk * 8));
            }
        }
    }

    /// <summary>
    /// Returns 0 and does nothing else.
    /// </summary>
    internal static int _AfxInitManaged() => 0;

    /// <summary>
    /// Forwards to aut on the same object viewed as GBitmap. alx below forwards to avj in the same
    /// way.
    /// </summary>
    internal static unsafe void alt(GGenericImage* p)
    {
        aut((GBitmap*)p);
    }

    internal static unsafe void alx(GRecordImageList* p)
    {
        avj((GColourImageList*)p);
    }

    /// <summary>
    /// Calls avf at most once per set flag. When the byte at offset 16 is nonzero, it is cleared
    /// first and avf's result is returned. Otherwise 1 is returned without calling avf.
    /// </summary>
    internal static unsafe int amc(GRecordImageList* p)
    {
        if (*(byte*)((int)p + 16) != 0)
        {
            *(sbyte*)((int)p + 16) = 0;
            return avf((CImageList*)p);
        }
        return 1;
    }

    /// <summary>
    /// Computes an image index from record traits. Reference records and not-applicable records
    /// return fixed indexes, 172, 170 or 171, before anything else is tested. Otherwise the base is
    /// Colour doubled, or 34 when flag bit 1 is set, plus 1 when bit 0 is set. A non-folder then
    /// adds 136 if virtual, else 102 if user, else 68 if it has properties, and returns at once.
    /// The remaining cases add 34 when bit 2 is set.
    /// </summary>
    internal static int ame(int Colour, [MarshalAs(UnmanagedType.U1)] bool IsFolder, [MarshalAs(UnmanagedType.U1)] bool HasProperties, [MarshalAs(UnmanagedType.U1)] bool IsUser, [MarshalAs(UnmanagedType.U1)] bool IsVirtual, [MarshalAs(UnmanagedType.U1)] bool referenceRecord, [MarshalAs(UnmanagedType.U1)] bool notApplicable, uint flags)
    {
        if (referenceRecord)
        {
            if (notApplicable)
            {
                return 172;
            }
            return 170;
        }
        if (notApplicable)
        {
            return 171;
        }
        // Example: Colour 5 with flags 1 (bit 0 only) gives base 10, plus 1 makes 11. A virtual
        // non-folder then returns 147, while a folder returns 11, or 45 when flags is 5.
        bool firstFlag = (flags & 1) != 0;
        bool secondFlag = ((flags >> 1) & 1u) != 0u;
        bool thirdFlag = ((flags >> 2) & 1u) != 0u;
        int index;
        if (secondFlag)
        {
            index = 34;
        }
        else
        {
            index = Colour << 1;
        }
        if (firstFlag)
        {
            index = index + 1;
        }
        // A non-folder with none of the three traits falls through to the bit-2 step, just as a
        // folder does.
        if (!IsFolder)
        {
            if (IsVirtual)
            {
                return index + 136;
            }
            if (IsUser)
            {
                return index + 102;
            }
            if (HasProperties)
            {
                return index + 68;
            }
        }
        if (thirdFlag)
        {
            index = index + 34;
        }
        return index;
    }

    /// <summary>
    /// Returns 0, 256, 512, 768, 1024 or 1280. A favourite non-folder gives 512 whatever the other
    /// flags are. A favourite folder gives 512 or 768 without properties and 1024 or 1280 with
    /// them, the larger of each pair when partial. A non-favourite gives 256 only for a folder with
    /// properties, otherwise 0.
    /// </summary>
    internal static int amf([MarshalAs(UnmanagedType.U1)] bool IsFolder, [MarshalAs(UnmanagedType.U1)] bool HasProperties, [MarshalAs(UnmanagedType.U1)] bool isFavourite, [MarshalAs(UnmanagedType.U1)] bool partialFavourite)
    {
        if (isFavourite)
        {
            if (IsFolder)
            {
                if (HasProperties)
                {
                    if (!partialFavourite)
                    {
                        return 1024;
                    }
                    return 1280;
                }
                else if (!partialFavourite)
                {
                    return 512;
                }
                else
                {
                    return 768;
                }
            }
            return 512;
        }
        if (IsFolder && HasProperties)
        {
            return 256;
        }
        return 0;
    }

    /// <summary>
    /// Calls both auw and auv before testing, so each runs even when the other would be false.
    /// Returns 256 only when both return true.
    /// </summary>
    internal static unsafe int amf(GRecord* pNode)
    {
        bool firstCheck = auw(pNode);
        bool secondCheck = auv(pNode);
        return (secondCheck && firstCheck) ? 256 : 0;
    }

    /// <summary>
    /// Returns the module handle cached at offset 4, finding it on first use. It tries
    /// GetModuleHandleA on the name from auy at offset 12, then LoadLibraryA when no module of that
    /// name is loaded. The byte at offset 8 becomes 1 only when this method loaded the library
    /// itself, and 0 when that load failed. That byte is not touched when the module was already
    /// loaded. A failed load leaves the cache at 0, so the next call tries again, and null is
    /// returned this time.
    /// </summary>
    internal static unsafe HINSTANCE__* amj(CDllIsolationWrapperBase* p)
    {
        if (*(int*)((int)p + 4) == 0)
        {
            HINSTANCE__* moduleHandle = GetModuleHandleA(auy((ATL.af*)((int)p + 12)));
            *(int*)((int)p + 4) = (int)moduleHandle;
            if (moduleHandle == null)
            {
                HINSTANCE__* pInstance = LoadLibraryA(auy((ATL.af*)((int)p + 12)));
                *(int*)((int)p + 4) = (int)pInstance;
                *(sbyte*)((int)p + 8) = (sbyte)(pInstance != null ? 1 : 0);
            }
        }
        return (HINSTANCE__*)(*(int*)((int)p + 4));
    }

    /// <summary>
    /// Hands anz to _atexit_m for registration.
    /// </summary>
    internal static unsafe void any()
    {
        _atexit_m((delegate*<void>)&anz);
    }

    /// <summary>
    /// Each collection wrapper from here to apo runs avk on itself viewed as CdbOleObject. api and
    /// apl are the exceptions: they store a pointer at offset 8 instead.
    /// </summary>
    internal static unsafe void aoa(CdbCollection* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aoc(CdbStaticCollection* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aoe(CdbDynamicCollection* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aog(CdbErrors* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aoi(CdbDatabases* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aok(CdbRecordsets* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aom(CdbParameters* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aoo(CdbDocuments* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aoq(CdbContainers* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aos(CdbProperties* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aou(CdbFields* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aow(CdbQueryDefs* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void aoy(CdbTableDefs* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void apa(CdbIndexes* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void apc(CdbRelations* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void ape(CdbUsers* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void apg(CdbGroups* p)
    {
        avk((CdbOleObject*)p);
    }

    /// <summary>
    /// Stores the engine pointer at offset 8 without any other checks.
    /// </summary>
    internal static unsafe void api(CdbWorkspaces* p, _DAODBEngine* peng)
    {
        *(int*)((int)p + 8) = (int)peng;
    }

    internal static unsafe void apj(CdbWorkspaces* p)
    {
        avk((CdbOleObject*)p);
    }

    /// <summary>
    /// Stores the parent workspace pointer at offset 8.
    /// </summary>
    internal static unsafe void apl(CdbConnections* p, DAOWorkspace* pParent)
    {
        *(int*)((int)p + 8) = (int)pParent;
    }

    internal static unsafe void apm(CdbConnections* p)
    {
        avk((CdbOleObject*)p);
    }

    internal static unsafe void apo(CdbIndexFields* p)
    {
        avk((CdbOleObject*)p);
    }

    /// <summary>
    /// Records in the first word whether this is a module DLL, using AfxIsModuleDll, and stores the
    /// instance handle in the second word. It then sends reason 1 to InternalDllMain only for a
    /// DLL. apr later sends reason 0 with the stored handle under the same test, so the two calls
    /// pair up.
    /// </summary>
    internal static unsafe PostDllMain* apq(PostDllMain* p)
    {
        *(int*)p = 0;
        *(int*)p = AfxIsModuleDll();
        HINSTANCE__* instance = AfxGetInstanceHandleHelper();
        *(int*)((int)p + 4) = (int)instance;
        if (*(int*)p != 0)
        {
            InternalDllMain(instance, 1u, null);
        }
        return p;
    }

    internal static unsafe void apr(PostDllMain* p)
    {
        if (*(int*)p != 0)
        {
            HINSTANCE__* pInstance = (HINSTANCE__*)(*(int*)((int)p + 4));
            InternalDllMain(pInstance, 0u, null);
        }
    }

    /// <summary>
    /// Sends reason 1 to RawDllMain and returns p unchanged. Unlike apv, it registers nothing for
    /// exit.
    /// </summary>
    internal static unsafe PostRawDllMain* apu(PostRawDllMain* p)
    {
        RawDllMain(null, 1u, null);
        return p;
    }

    /// <summary>
    /// Sends reason 1 to RawDllMain now and registers apw, which sends reason 0, with _atexit_m.
    /// </summary>
    internal static unsafe void apv()
    {
        RawDllMain(null, 1u, null);
        _atexit_m((delegate*<void>)&apw);
    }

    internal static unsafe void apw()
    {
        RawDllMain(null, 0u, null);
    }

    /// <summary>
    /// Returns false only when the dllmain reason is 0 or 1 and the vcclrit reason is
    /// uint.MaxValue. Example: a dllmain reason of 1 with vcclrit at uint.MaxValue gives false,
    /// while a dllmain reason of 2 gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool apx()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }

        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }

        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    /// <summary>
    /// Throws in every case, carrying both the first failure and the one that followed it.
    /// </summary>
    internal static void apy(System.Exception innerException, System.Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Throws a ModuleLoadException with the given message. The overload below also attaches the
    /// inner exception.
    /// </summary>
    internal static void apz(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    internal static void apz(string errorMessage, System.Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds the handler to the module uninitializer's list. aqw uses it to register arb.
    /// </summary>
    internal static void aqa(System.EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Builds a System.Guid from a native _GUID field by field: a 4-byte value at 0, 2-byte values
    /// at 4 and 6, then the eight single bytes at offsets 8 to 15 in order.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Guid aqb(_GUID* guid)
    {
        return new System.Guid((uint)(*(int*)guid), *(ushort*)((int)guid + 4), *(ushort*)((int)guid + 6), *(byte*)((int)guid + 8), *(byte*)((int)guid + 9), *(byte*)((int)guid + 10), *(byte*)((int)guid + 11), *(byte*)((int)guid + 12), *(byte*)((int)guid + 13), *(byte*)((int)guid + 14), *(byte*)((int)guid + 15));
    }

    /// <summary>
    /// Returns 0 whatever cookie is passed.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int aqe(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when aqf holds and xs is false, or when aqg holds, xu is false and native startup is
    /// still uninitialized. &amp;&amp; binds tighter than ||, so the two groups are tested
    /// independently.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool aqh()
    {
        return aqf() && !xs || aqg() && !xu && __native_startup_state == __enative_startup_state.__uninitialized;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool aqi()
    {
        return xt;
    }

    /// <summary>
    /// These methods put single statics back to zero or their default. aqk clears the gate that arb
    /// checks, and aql re-arms arb's once-only latch.
    /// </summary>
    internal static void aqk()
    {
        xk = 0;
    }

    internal static void aql()
    {
        xa = 0;
    }

    internal static void aqm()
    {
        xf = false;
    }

    internal static void aqn()
    {
        xn = default(Progress.State);
    }

    internal static void aqo()
    {
        xi = default(Progress.State);
    }

    internal static void aqp()
    {
        xq = default(Progress.State);
    }

    internal static void aqq()
    {
        xd = default(Progress.State);
    }

    /// <summary>
    /// Stores the failure message in the handle at p before running aqj. A caller that reports
    /// failures through arj, as arf does, then shows the message for the last stage entered.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void aqs(LanguageSupport* p)
    {
        ari((fo*)p, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        aqj();
    }

    /// <summary>
    /// Same staging as aqs: it sets the message for the unload-registration stage, then registers
    /// arb through aqa.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void aqw(LanguageSupport* p)
    {
        ari((fo*)p, "The C++ module failed to load during registration for the unload events.\n");
        aqa(new System.EventHandler(arb));
    }

    [SecurityCritical]
    internal static void aqy()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks and clears xs. When xy is set, it also calls _cexit, returns native
    /// startup to uninitialized and clears xy. xu is cleared last. Returns 0 whatever cookie is
    /// passed.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int aqz(void* cookie)
    {
        _exit_callback();
        xs = false;
        if (xy)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            xy = false;
        }
        xu = false;
        return 0;
    }

    /// <summary>
    /// Unload handler. It acts only when xk is nonzero, and only for the first caller, since
    /// Interlocked.Exchange returns 0 just once until aql resets xa. It decrements xv, runs the
    /// app-domain exit callbacks, and calls ara only when the decrement brought xv to zero.
    /// Example: with xv at 2, the call leaves it at 1 and skips ara.
    /// </summary>
    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), PrePrepareMethod]
    internal static void arb(object source, System.EventArgs arguments)
    {
        if (xk != 0 && System.Threading.Interlocked.Exchange(ref xa, 1) == 0)
        {
            bool lastUser = System.Threading.Interlocked.Decrement(ref xv) == 0;
            aqy();
            if (lastUser)
            {
                ara();
            }
        }
    }

    /// <summary>
    /// Undoes arf's increment after a failed load. It decrements xv, runs the app-domain exit
    /// callbacks, and calls ara when the count reaches zero. Any exception thrown during this
    /// cleanup is rethrown through apy together with the original one, so neither is lost.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough, SecurityCritical]
    internal static unsafe void arc(LanguageSupport* p, System.Exception innerException)
    {
        try
        {
            bool lastUser = System.Threading.Interlocked.Decrement(ref xv) == 0;
            aqy();
            if (lastUser)
            {
                ara();
            }
        }
        catch (System.Exception nestedException)
        {
            apy(innerException, nestedException);
        }
        catch
        {
            apy(innerException, null);
        }
    }

    /// <summary>
    /// Gives the LanguageSupport object its message handle through arg and returns p. are frees
    /// that handle through arh.
    /// </summary>
    [SecurityCritical]
    internal static unsafe LanguageSupport* ard(LanguageSupport* p)
    {
        arg((fo*)p);
        return p;
    }

    [SecurityCritical]
    internal static unsafe void are(LanguageSupport* p)
    {
        arh((fo*)p);
    }

    /// <summary>
    /// Loads the module and turns any failure into a ModuleLoadException. The increment of xv sits
    /// in the finally of an empty try inside a constrained region, so a thread abort cannot
    /// separate it from setting incremented. The catch blocks undo the increment through arc only
    /// when it really happened. The message given to apz is the last string stored in the handle at
    /// p, starting with the generic one set here.
    /// </summary>
    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
    internal static unsafe void arf(LanguageSupport* p)
    {
        bool incremented = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            ari((fo*)p, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref xv);
                incremented = true;
            }
            aqx(p);
        }
        catch (System.Exception ex)
        {
            if (incremented)
            {
                arc(p, ex);
            }
            // apz always throws. The untyped catch below is reached only for thrown objects that
            // are not System.Exception.
            apz(arj((fo*)p), ex);
        }
        catch
        {
            if (incremented)
            {
                arc(p, null);
            }
            apz(arj((fo*)p), null);
        }
    }

    /// <summary>
    /// Allocates a GCHandle with a null target and stores its value in the first word. ari sets the
    /// target, arj reads it back as a string, and arh frees the handle and zeroes the word.
    /// </summary>
    [SecuritySafeCritical, DebuggerStepThrough]
    internal static unsafe fo* arg(fo* p)
    {
        System.IntPtr handle = (System.IntPtr)GCHandle.Alloc(null);
        *(int*)p = (int)handle.ToPointer();
        return p;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void arh(fo* p)
    {
        GCHandle handle = (GCHandle)new System.IntPtr(*(int*)p);
        handle.Free();
        *(int*)p = 0;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe fo* ari(fo* p, string t)
    {
        GCHandle handle = (GCHandle)new System.IntPtr(*(int*)p);
        handle.Target = t;
        return p;
    }

    [SecuritySafeCritical]
    internal static unsafe string arj(fo* p)
    {
        GCHandle handle = (GCHandle)new System.IntPtr(*(int*)p);
        return (string)handle.Target;
    }

    /// <summary>
    /// Returns the GCHandle built from yf, boxed, or null when yf is null.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe System.ValueType arl()
    {
        if (yf != null)
        {
            return (System.ValueType)GCHandle.FromIntPtr(new System.IntPtr(yf));
        }
        return null;
    }

    /// <summary>
    /// Clears yf before handing the value to arn.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void arm(object value)
    {
        yf = null;
        arn(value);
    }

    /// <summary>
    /// True when aro returns a non-null object.
    /// </summary>
    [SecuritySafeCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool arq()
    {
        return aro() != null;
    }

    /// <summary>
    /// Creates the lock object through arm on first use and restarts the count at 0, then
    /// increments yg. Each arr call needs a matching ars, which calls arp when the count returns to
    /// 0. Example: two arr calls leave 2, and the second ars brings it to 0 and calls arp.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static void arr()
    {
        if (!arq())
        {
            arm(new object());
            yg = 0;
        }
        yg++;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static void ars()
    {
        yg--;
        if (yg == 0)
        {
            arp();
        }
    }

    /// <summary>
    /// Enters the monitor on the object from aro. aru exits it, so the two calls must be made in
    /// pairs on the same thread.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static void art()
    {
        System.Threading.Monitor.Enter(aro());
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void aru()
    {
        System.Threading.Monitor.Exit(aro());
    }

    /// <summary>
    /// Enters the monitor only when a lock object exists and reports whether it did. arw exits
    /// under the same test, so the pair balances only if the object still exists at exit.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool arv()
    {
        bool result = false;
        if (arq())
        {
            art();
            result = true;
        }
        return result;
    }

    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool arw()
    {
        bool result = false;
        if (arq())
        {
            aru();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Raises the use count, creating the lock object if needed, then reports whether that object
    /// now exists. ary undoes the count.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool arx()
    {
        arr();
        return arq();
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static void ary()
    {
        ars();
    }

    /// <summary>
    /// Appends func to an exit list described by an encoded begin pointer, an encoded end pointer
    /// and a capacity in entries. All three are passed by address, so the same code serves the
    /// module list and the app-domain list. Returns -1 for a null func, when the monitor was not
    /// entered, or when memory ran out, and 0 once the entry is stored. arw in the finally releases
    /// the monitor whatever happens inside.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        bool locked = true;
        delegate*<void> registered = null;
        if (func == null)
        {
            return -1;
        }
        // arv returns true only when it entered the monitor. Comparing its result with locked,
        // which is true, keeps all list changes inside the lock.
        if (arv() == locked)
        {
            try
            {
                try
                {
                    delegate*<void>* begin = (delegate*<void>*)DecodePointer((void*)(*(int*)__ponexitbegin_e));
                    delegate*<void>* end = (delegate*<void>*)DecodePointer((void*)(*(int*)__ponexitend_e));
                    int usedBytes = (int)((nint)end - (nint)begin);
                    // Grows when the used entries, bytes divided by 4, reach the capacity:
                    // (capacity - 1) < used is the same as used >= capacity. Example: a capacity
                    // of 32 with 128 used bytes means 32 entries, so the list grows.
                    if ((uint)(*(int*)__pexit_list_size - 1) < ((uint)usedBytes >> 2))
                    {
                        try
                        {
                            // Each growth step doubles the byte size but adds at most 2048 bytes,
                            // and the capacity grows by the matching number of entries, at most
                            // 512. Example: 32 entries in 128 bytes become 256 bytes and capacity
                            // 64. At 1000 entries, 4000 bytes become 6048 and capacity 1512.
                            uint currentBytes = (uint)(*(int*)__pexit_list_size * 4);
                            uint growth;
                            if (currentBytes < 2048U)
                            {
                                growth = currentBytes;
                            }
                            else
                            {
                                growth = 2048U;
                            }
                            System.IntPtr grown = Marshal.ReAllocHGlobal(new System.IntPtr((void*)begin), new System.IntPtr((int)(currentBytes + growth)));
                            end = (delegate*<void>*)((nint)grown.ToPointer() + usedBytes);
                            begin = (delegate*<void>*)grown.ToPointer();
                            uint listSize = (uint)(*(int*)__pexit_list_size);
                            uint increment;
                            if (512U < listSize)
                            {
                                increment = 512U;
                            }
                            else
                            {
                                increment = listSize;
                            }
                            *(int*)__pexit_list_size = (int)(listSize + increment);
                        }
                        catch (System.OutOfMemoryException)
                        {
                            // If the larger reallocation fails, a smaller one adds room for 4
                            // entries (16 bytes) and raises the capacity by 4. If that also fails,
                            // the outer catch leaves registered null and the method returns -1.
                            System.IntPtr grown = Marshal.ReAllocHGlobal(new System.IntPtr((void*)begin), new System.IntPtr(*(int*)__pexit_list_size * 4 + 16));
                            // end keeps its byte offset from begin when the block moves to a new
                            // address.
                            end = (delegate*<void>*)((nint)grown.ToPointer() - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)grown.ToPointer();
                            *(int*)__pexit_list_size = *(int*)__pexit_list_size + 4;
                        }
                    }
                    *end = func;
                    // end moves past the new 4-byte slot. Both pointers are then encoded again
                    // before they are stored back through the caller's addresses.
                    end = (delegate*<void>*)((nint)end + 4);
                    registered = func;
                    *(int*)__ponexitbegin_e = (int)EncodePointer((void*)begin);
                    *(int*)__ponexitend_e = (int)EncodePointer((void*)end);
                }
                catch (System.OutOfMemoryException)
                {
                }
            }
            finally
            {
                arw();
            }
            if (registered != null)
            {
                return 0;
            }
        }
        return -1;
    }

    /// <summary>
    /// Sets up the module exit list with room for 32 entries (128 bytes) when arx reports that the
    /// lock object exists. yd and ye get the same encoded pointer, so the list starts empty, and yc
    /// gets the capacity 32. Returns 1 on that path and 0 otherwise.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool locked = true;
        int result = 0;
        if (arx() == locked)
        {
            System.IntPtr allocHGlobal = Marshal.AllocHGlobal(32 * 4);
            yd = (delegate*<void>*)EncodePointer(allocHGlobal.ToPointer());
            ye = yd;
            yc = 32U;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m for the app-domain list, except that it returns 1 even when arx
    /// reports no lock object and nothing was set up.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        bool locked = true;
        if (arx() == locked)
        {
            System.IntPtr allocHGlobal = Marshal.AllocHGlobal(32 * 4);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(allocHGlobal.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32U;
        }
        return 1;
    }

    /// <summary>
    /// Returns the handle of the module that defines ThisModule. asa resolves tokens against that
    /// module.
    /// </summary>
    [DebuggerStepThrough]
    internal static System.ModuleHandle arz()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the value passed in as a metadata token, resolves it to a method in this module, and
    /// returns that method's native entry point as a function pointer.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe delegate*<void*> asa(delegate*<void*> methodToken)
    {
        System.ModuleHandle module = arz();
        System.RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        System.IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}
