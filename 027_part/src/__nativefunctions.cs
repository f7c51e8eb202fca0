// Native functions of Part027 (the database engine over DAO) that the decompiled code calls and the tree lacks:
// the MFC, C runtime and Windows imports a headless slice leaves out, and the part's own native functions.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// ThisCall passes arg0 as the C++ object pointer (in ECX on x86) and the remaining arguments
    /// on the stack, and the callee pops them. Every Part027.dll entry marked ThisCall treats its
    /// first parameter this way, so arg0 must point to a live native object of the declared type.
    /// With no EntryPoint, the export looked up is the C# method name itself.
    /// SuppressUnmanagedCodeSecurity drops the runtime's per-call security demand, and
    /// MethodImplOptions.Unmanaged marks the body as native code.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aase(GFieldBase* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aclw(GDomainsTable* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acma(GParameterOrderTable* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acme(GArraysTable* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aflu(mb* arg0, int arg1, int arg2);

    /// <summary>
    /// Cdecl rather than ThisCall means arg0 is an ordinary int and not an object pointer, and the
    /// caller removes the argument from the stack after the call. Declaring the wrong convention
    /// would leave the stack unbalanced on x86.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aflx(int arg0);

    /// <summary>
    /// The MFC and Windows imports give no CallingConvention, so the platform default (Winapi)
    /// applies to them. Only the Part027.dll and C runtime entries state their convention.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int arg0, int arg1);
    /// <summary>
    /// This overload binds to the same export as the one above, because the entry name comes from
    /// the method name. This form puts an sbyte* address in the second slot where the other puts an
    /// int, so the caller's choice of overload decides which kind of value the native side receives
    /// there.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int arg0, sbyte* arg1);

    /// <summary>
    /// The MFC throw helpers raise a C++ exception in native code instead of returning. When that
    /// exception crosses into managed frames, the runtime surfaces it as a managed exception, an
    /// SEHException for exceptions it does not map.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowInvalidArgException();

    /// <summary>
    /// This call does not return normally. Control leaves through the raised exception, so code
    /// after the call on the same path is not reached.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowMemoryException();

    /// <summary>
    /// arg0 is the SCODE status value that the raised OLE exception carries.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowOleException(int arg0);

    /// <summary>
    /// Initializes the tagVARIANT in place. It pairs with VariantClear further down, which releases
    /// whatever the variant holds, so a variant set up here needs clearing before its memory is
    /// reused or dropped.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxVariantInit(tagVARIANT* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void agtk(GLinkGroups* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ague(GLinkGroups* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ahec(GLinkGroupTables* arg0);

    /// <summary>
    /// [MarshalAs(U1)] sends the bool as a single byte, matching a C++ bool. The default marshaling
    /// would send a 4-byte Win32 BOOL instead, and the native side would not read it as intended.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ahed(GLinkGroupTables* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// The returned GLinkGroups* is a raw native address with no ownership information. A null
    /// result comes back as a null pointer, and no exception is raised.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLinkGroups* aheg(GLinkGroupTables* arg0, GDataset* arg1, GDataset* arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aheh(GLinkGroupTables* arg0, GDataset* arg1, bw* arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ahqh(GLinkGroupRecordset* arg0, ATL.ae* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aiad(GLinks* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GTableLink* aial(GLinks* arg0, GDataset* arg1, GDataset* arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aiam(GLinks* arg0, GDataset* arg1, bx* arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aibe(std.tr1.mt* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aibf(std.mn* arg0, uint arg1);

    /// <summary>
    /// The std._Nonscalar_ptr_iterator_tag value is passed by value in the last slot. Its managed
    /// size must match the native type so that the stack lines up with what the export expects.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aibv(std.mm* arg0, std.mm* arg1, std.ms* arg2, std._Nonscalar_ptr_iterator_tag arg3);

    /// <summary>
    /// aibw, aicd, aicl, aqeo, zcz and zdb each take two pointers of one type. Under ThisCall the
    /// first is the object and the second is the argument, so swapping them changes which object
    /// receives the call.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aibw(std.mo* arg0, std.mo* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aicd(std.mm* arg0, std.mm* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.mm* aice(std.mm* arg0, std.mm* arg1, std.mm* arg2, std.ms* arg3, int arg4, std._Nonscalar_ptr_iterator_tag arg5);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aicl(std.tr1.mq* arg0, std.tr1.mq* arg1);

    /// <summary>
    /// [return: MarshalAs(U1)] reads only the low byte of the native return as the bool, which
    /// converts a C++ bool correctly. The default would treat the whole 4-byte register as a BOOL
    /// and could pick up stray upper bits.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aidh(GLinksQuery* arg0, GRecord* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, GLinkGroup* arg3);

    /// <summary>
    /// aidi has the same parameter list as aidh but is a separate export. Their matching managed
    /// signatures do not make the two interchangeable.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aidi(GLinksQuery* arg0, GRecord* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, GLinkGroup* arg3);

    /// <summary>
    /// arg1 crosses as a 4-byte float and the result returns as an 8-byte double. The
    /// ConversionType enum travels as its underlying integer value.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double aipz(GNumericProperty* arg0, float arg1, GNumericProperty.ConversionType arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ajcu(GNamedParameterValuesTable* arg0, ATL.ae* arg1);

    /// <summary>
    /// Two U1 bools, a pointer and two ints follow the object pointer. The order must stay exactly
    /// as declared, because the native side reads the stack slots by position.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ajcy(GNamedParameterValue* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, ATL.ae* arg3, int arg4, int arg5);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ajdj(GNamedParameterValues* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ajdk(GNamedParameterValues* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ajee(GParameter* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ajey(GParameter* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1, ATL.ae* arg2, [MarshalAs(UnmanagedType.U1)] bool arg3, int arg4, int arg5);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ajgd(GParameters* arg0, bf* arg1);

    /// <summary>
    /// The this pointer here is an untyped void*, so the compiler does not check which class it
    /// points to. The caller must pass an object of the class the export expects.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ajss(void* arg0, CStringList* arg1);

    /// <summary>
    /// akel, akem, aken and akeo share one signature, a GProperties this pointer and a
    /// GCheckRepairData*, but are four separate exports. The same pattern repeats for xlf through
    /// xli on GDataset.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akel(GProperties* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akem(GProperties* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aken(GProperties* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akeo(GProperties* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akfd(GProperties* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akfe(GProperties* arg0, int arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akff(GProperties* arg0, bf* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int akfr(GProperties* arg0);

    /// <summary>
    /// Cdecl with a single int, like aflx and apua. It takes no object pointer.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akgi(int arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akrw(GFormTable* arg0, ATL.ae* arg1);

    /// <summary>
    /// Both bool flags need their own one-byte marshaling to reach the native code as C++ bools.
    /// The int result comes back as-is.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aksx(GPropertyForm* arg0, ATL.ae* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void akuk(GQueryChildren* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void alfl(std.np* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void alhf(std.nf* arg0, uint arg1, std.nf* arg2, std.oh* arg3, int arg4, std._Nonscalar_ptr_iterator_tag arg5);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void alhh(std.nq* arg0);

    /// <summary>
    /// The QueryDataTable pointers are handed across without any marshaling. The nested type's
    /// managed layout must therefore equal the native one exactly.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GQueryDataEx.QueryDataTable* alhp(GQueryDataEx.QueryDataTable* arg0, GQueryDataEx.QueryDataTable* arg1, GQueryDataEx.QueryDataTable* arg2, std.nr* arg3, int arg4, std._Nonscalar_ptr_iterator_tag arg5);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.nq* alhq(std.nq* arg0, std.nq* arg1, std.nq* arg2, std.ns* arg3, int arg4, std._Nonscalar_ptr_iterator_tag arg5);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.nf* alhr(std.nf* arg0, std.nf* arg1, std.nf* arg2, std.oh* arg3, int arg4, std._Nonscalar_ptr_iterator_tag arg5);

    /// <summary>
    /// Uses the same one-byte return marshaling as aidh. amcf and amcg share a signature but are
    /// separate exports.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amcf(GRecord* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amcg(GRecord* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* amcm(GRecord* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void amdb(CdbDatabase* arg0, RelationParams* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void amdc(CdbDatabase* arg0, RelationParams* arg1);

    /// <summary>
    /// First of two amdd overloads. Neither gives an EntryPoint, so both bind to the single export
    /// named amdd. In this form the CdbDatabase* is the this pointer and the RelationParams* comes
    /// second.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amdd(CdbDatabase* arg0, RelationParams* arg1, GCheckRepairData* arg2);

    /// <summary>
    /// In this form the GRelation* is the this pointer and the CdbDatabase* comes second. The
    /// pointer types differ from the overload above, but the native export name is the same.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amdd(GRelation* arg0, CdbDatabase* arg1, GCheckRepairData* arg2);

    /// <summary>
    /// amhk and amhl take the same two types in opposite order. Under ThisCall the object receiving
    /// the call is therefore a GDBSeriesGraph for amhk and a COleVariant for amhl.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void amhk(GDBSeriesGraph* arg0, COleVariant* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void amhl(COleVariant* arg0, GDBSeriesGraph* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void amuo(GRWRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void amuv(GRWRecordset* arg0);

    /// <summary>
    /// A second GRWRecordset* and seven ints follow the this pointer. A wrong count or order would
    /// shift every later value on the stack.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void amvc(GRWRecordset* arg0, GRWRecordset* arg1, int arg2, int arg3, int arg4, int arg5, int arg6, int arg7, int arg8);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amvi(GExposedTable* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int amvm(GExposedTable* arg0);

    /// <summary>
    /// The two GDataset** parameters take the addresses of pointer variables rather than datasets,
    /// so the native side can reach the pointers they hold. Passing a GDataset* there does not
    /// compile.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void anht(GTableLink* arg0, GDataset** arg1, GDataset** arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void anhy(GTableLink* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ania(GTableLink* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool anig(GTableLink* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool anih(GTableLink* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int anij(GTableLink* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool anik(GTableLink* arg0, GRecord* arg1, GRecord* arg2, int arg3);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUnit* apbj(GUnits* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool apbq(GUnits* arg0, ATL.ae* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int apdl(GUnitSystems* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apdo(GUnitSystems* arg0, CStringList* arg1);

    /// <summary>
    /// sbyte* is the C# form of a C++ char*. This file passes narrow 8-bit character data this way,
    /// while the ATL.ae* serves as the object.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aptx(ATL.ae* arg0, sbyte* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apua(int arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apub(CArchive* arg0, ATL.ae* arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apuc(CArchive* arg0, void* arg1, uint arg2);

    /// <summary>
    /// The this pointer must be a live CArchive, MFC's archive class. The uint result keeps the
    /// unsigned 32-bit width of the native return.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint apud(CArchive* arg0, void* arg1, uint arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint apue(CArchive* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apuf(CArchive* arg0, uint arg1);

    /// <summary>
    /// apur has two overloads on one export. The second argument is either another ATL.ae* or an
    /// sbyte* char pointer, and on x86 either one reaches the native side as a 4-byte address in
    /// the same slot.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apur(ATL.ae* arg0, ATL.ae* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apur(ATL.ae* arg0, sbyte* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int apuu(ATL.aj* arg0);

    /// <summary>
    /// Returns a raw sbyte* into native memory. Because the return type is a pointer and not
    /// string, the runtime neither copies the text nor tries to free it. Reading it as text needs a
    /// conversion such as new string(sbyte*).
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* apux(ATL.aj* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apuy(ATL.ae* arg0);

    /// <summary>
    /// Cdecl with a uint, which keeps the unsigned 32-bit width of the native parameter.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apuz(uint arg0);

    /// <summary>
    /// Cdecl with an int and an sbyte* pointer. The caller pops both arguments after the call.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apvq(int arg0, sbyte* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apvr(CdbOleObject* arg0);

    /// <summary>
    /// Returns a single sbyte, the C# form of a C++ char, so the value arrives as one signed byte.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte apvw(ATL.aj* arg0, int arg1);

    /// <summary>
    /// Under ThisCall the first sbyte* is treated as the object and the second as the argument.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int apwa(sbyte* arg0, sbyte* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apwc(IDBRecord* arg0, IDBRecord* arg1);

    /// <summary>
    /// First apxx overload. Both overloads resolve to the one export apxx, with a COleVariant* as
    /// the object.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apxx(COleVariant* arg0, sbyte* arg1);

    /// <summary>
    /// Here the second argument is another COleVariant* rather than an sbyte* char pointer.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apxx(COleVariant* arg0, COleVariant* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apyg(std._Container_base0* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aqak(CdbField* arg0);

    /// <summary>
    /// aqaw, aqbq, aqbt, aqbu, aqbv and aqbx take only the CdbRecordset pointer. aqay and aqby
    /// return an int from the same kind of object.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqaw(CdbRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aqay(CdbRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqbp(CdbRecordset* arg0, int arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqbq(CdbRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqbr(CdbRecordset* arg0, int arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqbs(CdbRecordset* arg0, int arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqbt(CdbRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqbu(CdbRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqbv(CdbRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqbx(CdbRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aqby(CdbRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqeo(std.mm* arg0, std.mm* arg1);

    [DllImport("MSVCR100.dll", EntryPoint = "??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* arg0);

    /// <summary>
    /// This shares the C# name but binds to Part027.dll's own export named delete, uses Cdecl and
    /// takes two pointers. Argument count decides which of the two overloads a call reaches.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* arg0, void* arg1);

    /// <summary>
    /// Returns nonzero when the double is finite, and 0 for infinity or NaN.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _finite(double arg0);

    /// <summary>
    /// The A form of FormatMessage works on narrow characters, hence the sbyte* buffer. No
    /// CallingConvention is set, so the Windows default applies.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint FormatMessageA(uint arg0, void* arg1, uint arg2, uint arg3, sbyte* arg4, uint arg5, sbyte** arg6);

    /// <summary>
    /// Releases memory obtained from malloc below. Both come from MSVCR100.dll, and a block must be
    /// freed by the same C runtime that allocated it.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* arg0);

    /// <summary>
    /// Tests a multibyte character for white space and returns nonzero if it is one.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _ismbcspace(uint arg0);

    /// <summary>
    /// Writes the digits of arg0 into arg1 in base arg3, with arg2 as the buffer size. For example,
    /// 255 in base 16 needs three bytes for "ff" plus its terminator. Returns 0 on success and an
    /// error code when the buffer is too small or a parameter is invalid.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _itoa_s(int arg0, sbyte* arg1, uint arg2, int arg3);

    /// <summary>
    /// size_t is declared as uint here, which matches a 32-bit process. A null return means the
    /// allocation failed.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(uint arg0);

    /// <summary>
    /// Copies arg3 bytes into a destination of arg1 bytes. Returns 0 on success and a nonzero error
    /// code when arg3 exceeds arg1 or a pointer is null.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memcpy_s(void* arg0, uint arg1, void* arg2, uint arg3);

    [DllImport("MSVCR100.dll", EntryPoint = "??2@YAPAXI@Z", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint arg0);

    /// <summary>
    /// Two overloads share the one export ThrowGDatabaseException. This one passes a uint code, and
    /// the next passes a CdbException.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowGDatabaseException(uint arg0);

    /// <summary>
    /// The CdbException is passed by value, so its whole managed layout goes onto the stack. It
    /// must match the native type's size and field order.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowGDatabaseException(CdbException arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void usn(CArchive* arg0, int arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uts(CArchive* arg0, int arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uuf(IndexParams* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uwm(CArchive* arg0, int arg1, int arg2);

    /// <summary>
    /// Returns an HRESULT as an int: 0 on success and a negative value on failure. On success the
    /// variant is left empty, ready to reuse.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantClear(tagVARIANT* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vcb(RelationParams* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vjz(GRWRecordset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vvw(GConstant* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1, ATL.ae* arg2, [MarshalAs(UnmanagedType.U1)] bool arg3, int arg4, int arg5);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vvz(GRWRecordset* arg0, ATL.ae* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vxb(GConstants* arg0, bf* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void woq(GDatabase* arg0);

    /// <summary>
    /// wqa, wqh and wqi are Cdecl functions that take an int and return a native pointer. No object
    /// pointer is involved, and the int is their only input.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CdbDatabase* wqa(int arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLinks* wqh(int arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLinkGroupTables* wqi(int arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wra(int arg0, int arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wun(hm* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wuv(hn* arg0);

    /// <summary>
    /// Returns cn**, the address of a pointer slot rather than an object. Dereferencing it once
    /// yields the cn* held there.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cn** wxk(ce* arg0, int arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wxq(hv* arg0, int arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wxr(co* arg0, int arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wxt(CArchive* arg0, GGridConstraint* arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wxw(hw* arg0, int arg1, int arg2);

    /// <summary>
    /// Returns an untyped void*, which the caller has to cast to the right type itself.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* wyg(hq* arg0, int arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xlb(GDataset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xlf(GDataset* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xlg(GDataset* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xlh(GDataset* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xli(GDataset* arg0, GCheckRepairData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GProperties* xlq(GDataset* arg0);

    /// <summary>
    /// The sbyte* comes back as a bare address. Because the return is a pointer type, the runtime
    /// does not free the text as it would for a string return.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* xlv(GDataset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xmg(GRecord* arg0, IDataset* arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xmt(GDataset* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xna(GDataset* arg0, ii* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataTable* yuo(GDataTables* arg0, int arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yuw(bq* arg0, int arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yvb(br* arg0, int arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ywz(GDBRange* arg0, GDBRange* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int yxa(GDBRange* arg0, GDBRange* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCachedDiscreteType* yyk(GCachedDiscreteType* arg0, int arg1, int arg2);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yzh(std.jl* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yzn(std.km* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yzz(std.kl* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zaf(std.ko* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zcg(std.kl* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zch(std.ko* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DiscreteValueData* zcs(DiscreteValueData* arg0, DiscreteValueData* arg1, DiscreteValueData* arg2, std.ks* arg3, int arg4, std._Nonscalar_ptr_iterator_tag arg5);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zcz(std.kk* arg0, std.kk* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zdb(DiscreteValueData* arg0, DiscreteValueData* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void znu(GDiscreteTypesTable* arg0, ATL.ae* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zoa(GDiscreteValuesTable* arg0, ATL.ae* arg1);

    /// <summary>
    /// First zoj overload, taking an int second argument. Both forms reach the single export zoj
    /// with a one-byte bool result.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool zoj(GDiscretes* arg0, int arg1);

    /// <summary>
    /// Here the second argument is an ATL.ae* instead of an int.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool zoj(GDiscretes* arg0, ATL.ae* arg1);

    /// <summary>
    /// The this pointer is typed void*, so any native object address compiles. Which class it must
    /// be is set only by the native export.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int zok(void* arg0);

    /// <summary>
    /// Three bools surround an ATL.ae*, and each needs its own MarshalAs to reach the native code
    /// as one byte.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int zoq(GDiscretes* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1, ATL.ae* arg2, [MarshalAs(UnmanagedType.U1)] bool arg3, [MarshalAs(UnmanagedType.U1)] bool arg4);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zos(void* arg0, CStringList* arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool zov(GDiscretes* arg0, int arg1);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool zow(GDiscretes* arg0, int arg1);

    /// <summary>
    /// amsz and uxu take no arguments and use no pointers, so they are the only entries here not
    /// marked unsafe. Cdecl is still stated for them.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void amsz();

    [DllImport("Part027.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void uxu();

    /// <summary>
    /// Set through DebugExceptions; DebugExceptions hands back the value it replaces.
    /// </summary>
    internal static bool bReportingEnabled;

    /// <summary>
    /// Holds the pending exit functions as IntPtr, because C# does not allow a function pointer
    /// type such as delegate*&lt;void&gt; as a generic type argument. Entries are cast back before
    /// they are called. The list is null until the first registration.
    /// </summary>
    private static System.Collections.Generic.List<IntPtr> exitFunctions;

    /// <summary>
    /// The C++/CLI runtime's managed atexit: the function runs once when the process or the domain
    /// ends, the last registered first. Returns 0 as the C runtime does on success.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        // The first call creates the list and hooks the exit events. Later calls only append, so
        // the events are subscribed once no matter how many functions register.
        if (exitFunctions == null)
        {
            exitFunctions = new System.Collections.Generic.List<IntPtr>();
            EventHandler runAll = (sender, e) =>
            {
                // Walks from the end so that the last registered function runs first. With A, B
                // and C registered in that order, the run is C, then B, then A.
                for (int i = exitFunctions.Count - 1; i >= 0; i--)
                {
                    // Turns the stored address back into the managed function pointer it came
                    // from.
                    delegate*<void> exitFunction = (delegate*<void>)exitFunctions[i];
                    // Each entry leaves the list before it runs. When the second event fires, the
                    // loop finds only entries that have not run, so no function runs twice.
                    exitFunctions.RemoveAt(i);
                    // If this call throws, the loop stops and the entries below index i stay in
                    // the list; they run only if the other event fires later. A function
                    // registered during the run is appended past i and is not reached in this
                    // pass.
                    exitFunction();
                }
            };
            // Both events share one handler. Whichever fires first does the work, and the removals
            // above turn the later one into a no-op.
            AppDomain.CurrentDomain.ProcessExit += runAll;
            AppDomain.CurrentDomain.DomainUnload += runAll;
        }
        // Stored as a raw address. The list keeps registration order, which the handler walks in
        // reverse.
        exitFunctions.Add((IntPtr)func);
        // Always returns 0, because this path has no failure case.
        return 0;
    }

    // Nearness settings (CreateTablePropertyList): an attribute of the dataset's properties, and what its table property is made of.
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ITableProperty* GProperties__GetProperty(GProperties* arg0, int arg1);

    /// <summary>
    /// ThisCall with the ITableProperty* as the object. The int it returns is the identifier as the
    /// native side defines it.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ITableProperty__GetID(ITableProperty* arg0);

    /// <summary>
    /// char* here points to 16-bit UTF-16 units, unlike the sbyte* strings elsewhere in this class.
    /// new string(char*) reads it up to the first zero character, and the runtime neither copies
    /// nor frees it.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* ITableProperty__GetName(ITableProperty* arg0);

    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ITableProperty__CanCalculateNearness(ITableProperty* arg0);

    /// <summary>
    /// The ITableProperty.NearnessType enum travels as its underlying integer. The bool result uses
    /// the same one-byte marshaling as the other flags.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ITableProperty__IsNearnessTypeAllowed(ITableProperty* arg0, ITableProperty.NearnessType arg1);

    /// <summary>
    /// Returns the ag* pointer as-is, with no marshaling or ownership transfer.
    /// </summary>
    [DllImport("Part027.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ag* ITableProperty__GetTablePropertyHandle(ITableProperty* arg0);
}
