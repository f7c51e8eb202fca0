/*
 * Binds Module1's static extern methods to native exports by name through DllImport, and adds two
 * float fields and a small managed registry of exit functions. Every import carries
 * MethodImplOptions.Unmanaged and SuppressUnmanagedCodeSecurity. Most arguments are raw pointers,
 * enums, integers or doubles that cross unchanged, while bool values and bool results are marked
 * U1 so they cross as single bytes. Text comes back as char* or sbyte* pointers that callers turn
 * into strings themselves, and many Part004.dll calls chain, each returning the pointer type the
 * next one takes. _atexit_m is the only method with a body: it collects function pointers in
 * exitFunctions and runs them newest first when ProcessExit or DomainUnload fires, each
 * registration at most once.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// Native functions and globals Part004's Module1 calls that the decompiled files do not hold: the MFC, C runtime and
// OLE imports a headless slice leaves out, and the functions of the part's own native image (Part004.dll).
// Parameter types are those of the call sites.
internal partial class Module1
{
    // The bounds IsLineWeightInRange checks a line weight against.
    internal static float are;
    /// <summary>
    /// Both bounds are plain static floats that start at 0 and are written nowhere in this file, so
    /// code that reads them before anything assigns them sees 0 for each.
    /// </summary>
    internal static float ard;

    /// <summary>
    /// MFC's archive-exception thrower leaves by throwing a C++ exception, so control does not
    /// reach the statement after the call in the normal way. This overload and the next both bind
    /// to the export named AfxThrowArchiveException, because neither sets an EntryPoint. C# picks
    /// between them by whether the second argument is an int or an sbyte pointer.
    /// </summary>
    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowArchiveException(int p0, int p1);
    /// <summary>
    /// The sbyte* argument crosses as a bare address, so the bytes it points at must stay valid
    /// until the call is over. A managed byte array has to be pinned with fixed for that span, or
    /// the garbage collector may move it.
    /// </summary>
    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int p0, sbyte* p1);
    /// <summary>
    /// Takes no arguments and, like the other AfxThrow calls, ends in a thrown C++ exception rather
    /// than a return. Any cleanup a managed caller needs must therefore happen before the call.
    /// </summary>
    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowInvalidArgException();
    /// <summary>
    /// Throws MFC's out-of-memory exception. This is the thrown form of the failure that malloc,
    /// further down, reports as a null return value.
    /// </summary>
    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowMemoryException();
    /// <summary>
    /// The int is the OLE status code that the thrown exception carries, so whatever catches it can
    /// tell one failure from another by that value.
    /// </summary>
    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowOleException(int p0);
    /// <summary>
    /// C runtime ceil returns the smallest whole number not below its argument, still as a double.
    /// For example, 2.1 gives 3.0, -2.1 gives -2.0, and 4.0 stays 4.0. Math.Ceiling gives the same
    /// values for managed code.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern double ceil(double p0);
    /// <summary>
    /// The explicit EntryPoint binds this method to a C runtime export whose name differs from the
    /// C# name delete. The two-pointer delete below has no EntryPoint and lives in Part004.dll
    /// instead. Because C# chooses an overload by argument count, a one-pointer call always reaches
    /// the C runtime and a two-pointer call always reaches Part004.dll.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??3@YAXPAX@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    /// <summary>
    /// Bound by the plain name delete in Part004.dll. Both addresses pass unchanged, and the
    /// compiler cannot check what they point at.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, void* p1);
    /// <summary>
    /// Like every Part004.dll import without an EntryPoint, this is resolved by its C# name the
    /// first time it is called. Renaming the method compiles fine but fails at that first call with
    /// EntryPointNotFoundException.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void duf(TableInfo* p0);
    /// <summary>
    /// Takes two pointers of the same type, so argument order is the only thing telling them apart.
    /// Swapping them compiles without any warning; the same holds for every paired same-type
    /// declaration in this file.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dui(GProjectSummaryInfo* p0, GProjectSummaryInfo* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dvq(GraphStageAxisCreateParams* p0, GraphStageAxisCreateParams* p1);
    /// <summary>
    /// The second argument is passed by value as the enum's underlying integer. The managed enum's
    /// member values must therefore match the native numbering one for one, or the native side
    /// receives a different style than the one named.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dxm(ChartLineStyle* p0, Charting.LineStyle p1);
    /// <summary>
    /// U1 makes the marshaler read the return as a single byte, as a C++ bool is returned. Without
    /// it, the default is a four-byte Win32 BOOL, and stray upper bytes of the native return
    /// register could read as true.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ecl(GBarBoxSelection* p0, GBarData* p1);
    /// <summary>
    /// Has the same parameter list and return as ecl, so a call that names one instead of the other
    /// still compiles.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ecn(GBarBoxSelection* p0, GBarData* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ecx(af* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void edc(al* p0);
    /// <summary>
    /// Nested types such as std.tr1.ao appear here only behind pointers. Only their addresses cross
    /// the boundary, so their managed layout plays no part in making this call.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ede(std.tr1.ao* p0, std.tr1.ao* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void edo(std.tr1.ba* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eft(am* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void egd(bi* p0, bi* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ege(bi* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool egx(std.tr1._Ref_count_base* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ehq(GRecordInfo* p0, GRecordInfo* p1);
    /// <summary>
    /// Inside Module1, a two-argument call Equals(a, b) does not reach this import. It resolves to
    /// the inherited static object.Equals(object, object), which boxes both doubles and compares
    /// them exactly. The third int argument is what selects the native function.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool Equals(double p0, double p1, int p2);
    /// <summary>
    /// esb and esc take the same fq pointer and return the same GStageContext pointer type, so
    /// calling one in place of the other goes unnoticed by the compiler.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GStageContext* esb(fq* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GStageContext* esc(fq* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void esd(fq* p0, fq* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ese(fq* p0, fq* p1);
    /// <summary>
    /// __POSITION* is the pointer type behind MFC's POSITION, an opaque list marker. It is kept and
    /// handed back to list calls, not read through.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* esn(fq* p0, __POSITION* p1, GStageContext* p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* eso(fq* p0, __POSITION* p1, GStageContext* p2);
    /// <summary>
    /// The trailing tag struct is passed by value, so a copy of its bytes crosses rather than its
    /// address. Its managed layout must match the native one for the arguments to line up.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* eup(ATL.ag* p0, ATL.ag* p1, ATL.ag* p2, std.fz* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ewd(hd* p0);
    /// <summary>
    /// ezy, ezz and faa share one signature: two pointers in and a one-byte bool out. A wrong name
    /// among the three still compiles.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ezy(GBubbleGraphStage* p0, GBubbleDataList* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ezz(GBubbleGraphStage* p0, GBubbleDataList* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool faa(GBubbleGraphStage* p0, GBubbleDataList* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fak(GBubbleGraphStage* p0, ae* p1, GBubbleDataList* p2);
    /// <summary>
    /// Neither fdo overload sets an EntryPoint, so both resolve to the single export named fdo. C#
    /// chooses between them by argument count, and the four-argument form appends two uint values.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fdo(std.dz* p0, std.dz* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fdo(std.dz* p0, std.dz* p1, uint p2, uint p3);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fhc(ArrayPTR2ArrayDATA* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fhf(GCountDataArray* p0);
    /// <summary>
    /// Returns nonzero for a finite double and 0 for NaN or either infinity. For example, 1.5 gives
    /// nonzero and double.PositiveInfinity gives 0. double.IsFinite gives the same answer as a bool
    /// on runtimes that provide it.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int _finite(double p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fjy(il* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* fkd(il* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fmh(bh* p0, bh* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fmi(bh* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fml(bj* p0, bj* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fsg(GExpression* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ftb(GExpression* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ftd(GExpression* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool fuw(GGraphStage* p0, GProjectDatabase* p1, GProjectErrorLog* p2);
    /// <summary>
    /// fvi through fvl each take a pointer to a different nested std.tr1 type. Passing the wrong
    /// one of these is therefore a compile error, unlike the same-type pointer pairs elsewhere.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fvi(std.tr1.jo* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fvj(std.tr1.jp* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fvk(std.tr1.jq* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fvl(std.tr1.jr* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLimitData* fzv(GLimitDataList* p0, ATL.ag* p1);
    /// <summary>
    /// Returns a pointer of the same type it receives. Whether that is the same address is decided
    /// by the native code, so a caller keeps whichever pointer it needs rather than assuming the
    /// two are equal.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBaseNotification* GBaseNotification__GBaseNotification(GBaseNotification* p0);
    /// <summary>
    /// GPointD crosses by value, so its managed field order and sizes must match the native struct
    /// byte for byte. Both trailing bools carry U1, so each goes out as one byte rather than a
    /// four-byte BOOL.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gcu(GLine* p0, GPointD p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double gcz(GLine* p0);
    /// <summary>
    /// The char* result points at UTF-16 text, since a C# char is 16 bits. Nothing is marshaled, so
    /// the caller builds the string itself, for example with new string(ptr). That constructor
    /// turns a null pointer into an empty string rather than failing, so null and empty text look
    /// alike after conversion.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GDataset__GetName(GDataset* p0);
    /// <summary>
    /// GetSubsetCount and GetSubsetName form a count-and-index pair. The declaration does no range
    /// check of its own, so the int handed to GetSubsetName must already lie within what the count
    /// reports.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GDataset__GetSubsetCount(GDataset* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GDataset__GetSubsetName(GDataset* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int gdk(GLine* p0, GPointD p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gdn(GLine* p0);
    /// <summary>
    /// Takes no arguments, so whatever state stands behind the returned GCESSettings pointer is
    /// held on the native side, not in any field of Module1.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCESSettings* GetSharedSettings();
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gft(kp* p0, int p1, int p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gmx(std.tr1.en* p0);
    /// <summary>
    /// The int index pairs with the count returned by GProjectDatabase__GetDatasetCount on the next
    /// declaration. The import adds no bounds check between the two.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* GProjectDatabase__GetDataset(GProjectDatabase* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GProjectDatabase__GetDatasetCount(GProjectDatabase* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int hgw(GPassFailTable* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int hgx(GPassFailTable* p0, GStageContext* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hhc(gb* p0, GStageContext* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hhf(gc* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hjg(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hlm(Results.oa* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hmi(std.oe* p0, std.oe* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hms(std.oe* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hmu(std.tr1.oj* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hnr(std.tr1.oj* p0, Results.nz* p1, std.tr1._Ref_count_base* p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hnt(int p0, int p1, std.og* p2, std._Nonscalar_ptr_iterator_tag p3);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hoq(GSelections* p0, GStage.SelectionType p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hpz(StageAxisDefinition* p0, int p1);
    /// <summary>
    /// An enum return is read as the raw underlying integer. A native value with no matching
    /// managed member still arrives as an unnamed enum value, so a switch over the result needs a
    /// default branch.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GExpression.Type hqb(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GExpression* hqf(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hqr(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hsn(GProjectDatabase* p0, GDataset* p1, ATL.ag* p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hsw(GProjectDatabase* p0, GRecord* p1, GDataset* p2);
    /// <summary>
    /// The void* first parameter accepts any pointer at all, so the compiler checks nothing about
    /// what the caller passes there.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordTree* htj(void* p0, GDataset* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* hts(GProjectDatabase* p0);
    /// <summary>
    /// The text argument is sbyte*, meaning 8-bit bytes rather than the 16-bit char* used
    /// elsewhere. A managed string must first be encoded into a byte buffer, for example with
    /// Marshal.StringToHGlobalAnsi, rather than pinned as char*.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* hyy(et* p0, sbyte* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hzf(GRecordInfo* p0, GRecordInfo* p1, std.ev* p2, std._Nonscalar_ptr_iterator_tag p3);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* hzn(er* p0, GRecordInfo* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe er.CNode* hzo(er* p0, er.CNode* p1, er.CNode* p2, int p3);
    /// <summary>
    /// Both std.pj arguments cross by value as copies. Changes the native side makes to them never
    /// reach the caller, and their managed layout must match the native struct exactly.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordInfo* hzz(std.pj p0, std.pj p1, GRecordInfo* p2, std.ev* p3, std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordInfo* ial(GRecordInfo* p0, GRecordInfo* p1, GRecordInfo* p2, std.ev* p3, std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordInfo* iam(GRecordInfo* p0, GRecordInfo* p1, GRecordInfo* p2, std.ev* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ibg(GProjectFile* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ick(std.tr1.oc* p0, std.tr1.oc* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool idh(GRecordStageData* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void idn(GRecordTree* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ifz(fi* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void igg(std.qo* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void igl(GStage* p0, GStageContext* p1, GProject* p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iho(GTableConfiguration* p0, ae* p1);
    /// <summary>
    /// The by-value bool goes out as one byte because of U1, true as 1 and false as 0, as a C++
    /// bool parameter expects. Without the attribute it would be widened to a four-byte BOOL.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ihp(GTableConfiguration* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void ilk();
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ine(TemplateItem* p0, TemplateItem* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ino(std.sj* p0, std.sj* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void inu(std.sj* p0, uint p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ioh(TemplateItem* p0, TemplateItem* p1, std.sl* p2, std._Nonscalar_ptr_iterator_tag p3);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TemplateItem* ioj(std.si p0, std.si p1, TemplateItem* p2, std.sl* p3, std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TemplateItem* iok(TemplateItem* p0, TemplateItem* p1, TemplateItem* p2, std.sl* p3, std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TemplateItem* iom(TemplateItem* p0, TemplateItem* p1, TemplateItem* p2, std.sl* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ipe(TemplateItem* p0, TemplateItem* p1, TemplateItem* p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void ipy(int p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iqh(std.iz* p0, uint p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iqj(ja* p0, int p1, int p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iqk(ja* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dz* irs(std.dz* p0, std.dz* p1, std.dz* p2, std.pg* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);
    /// <summary>
    /// C runtime test for a whitespace character under the current multibyte code page. For
    /// example, 0x20 gives nonzero and 0x41 gives 0. The character travels widened to a uint.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int _ismbcspace(uint p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivq(FONTFORMAT* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivs(ATL.ag* p0, ATL.ag* p1);
    /// <summary>
    /// A managed array handed over as void* must be pinned with fixed for the whole call. Otherwise
    /// the garbage collector may move it while the native side is reading or writing it.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivt(CArchive* p0, void* p1, uint p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ivu(CArchive* p0, void* p1, uint p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivx(void* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ivy(CArchive* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivz(CArchive* p0, uint p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* iwb(ATL.dp* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwe(GRectD* p0);
    /// <summary>
    /// Takes a GRangeD twice: once by address as p1, which points at caller memory the native side
    /// can read or write, and once by value as p2. Changes to the p2 copy never reach the caller.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwf(StageAxisDefinition* p0, GRangeD* p1, GRangeD p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwi(ATL.ag* p0, ATL.ag* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool iwj(ATL.dp* p0);
    /// <summary>
    /// Takes a pointer to an enum, so the native side reads or writes the caller's
    /// Charting.LineStyle variable in place, as its underlying integer.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwm(Charting.LineStyle* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwn(GDataset* p0, aj* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwo(GParameterValues* p0, GParameterValues* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void iwr(int p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwu(ATL.ag* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwy(std._Container_base0* p0);
    /// <summary>
    /// A managed string can be passed as char* by pinning it, as in fixed (char* s = text). This
    /// yields a NUL-terminated UTF-16 buffer that stays valid only inside the fixed block.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int iwz(ATL.ag* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ixe(GBaseNotification* p0, GBaseNotification* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ixf(GRecord* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ixg(GRecord* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* ixi(GRecord* p0);
    /// <summary>
    /// ixm and ixn share a signature, an AxisDefinition pointer plus a GRangeD copied by value, so
    /// swapping the two names still compiles.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ixm(AxisDefinition* p0, GRangeD p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ixn(AxisDefinition* p0, GRangeD p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ixs(AxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double iyp(GRangeD* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iyu(GRangeD* p0, double p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iyz(CStringList* p0, void* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iza(CStringList* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool jaj(int p0, ATL.ag* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jar(GLinkGroup* p0, GLinkGroup* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jce(ATL.ag* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jcf(ATL.ag* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jck(IPropertyFilter* p0, IPropertyFilter* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jcm(IFormPropertyFactory* p0, IFormPropertyFactory* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jct(IFormPropertyFactory* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jcu(IPropertyFilter* p0);
    /// <summary>
    /// CRuntimeClass is MFC's run-time class record. The returned pointer crosses as a plain
    /// address, and this declaration makes no copy of the record.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* jcv();
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* jda(GProjectDatabase* p0, ATL.ag* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int jdg(ATL.dp* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool jih(FONTFORMAT* p0, FONTFORMAT* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jii(FONTFORMAT* p0, FONTFORMAT* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jij(CdbOleObject* p0);
    /// <summary>
    /// Returns one signed byte, and widening it to int keeps the sign. A native byte of 0xFF
    /// therefore arrives as -1, not 255.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte jir(ATL.dp* p0, int p1);
    /// <summary>
    /// C runtime malloc returns null when it cannot meet the request, so a caller tests the pointer
    /// before writing through it. The block belongs to that runtime's heap, not to
    /// Marshal.AllocHGlobal, and goes back through the matching runtime free.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(uint p0);
    /// <summary>
    /// Frees a BSTR through OLE Automation, and a null pointer is accepted and ignored. The char*
    /// must be the text start of a real BSTR, because its length prefix sits just before that
    /// address; an arbitrary UTF-16 buffer will not do.
    /// </summary>
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SysFreeString(char* p0);

    /// <summary>
    /// Holds the registered exit functions as raw addresses in registration order. It stays null
    /// until the first _atexit_m call, which also hooks the exit events, so null means no handler
    /// is attached yet.
    /// </summary>
    private static System.Collections.Generic.List<System.IntPtr> exitFunctions;

    /// <summary>
    /// The C++/CLI runtime's managed atexit: the function runs once when the process or the domain ends, the last
    /// registered first. Returns 0 as the C runtime does on success.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        // The null check doubles as a run-once guard. The list and the handler are created
        // together, so the events are subscribed only on the first registration, however many
        // functions follow.
        if (exitFunctions == null)
        {
            exitFunctions = new System.Collections.Generic.List<System.IntPtr>();
            // One closure serves both events. It reads exitFunctions when it runs, not when it is
            // built, so it sees every function added after the first.
            System.EventHandler runAll = (sender, e) =>
            {
                // Walks from the end so the newest registration runs first. With A, B and C added
                // in that order, i takes the values 2, 1 and 0, calling C, then B, then A.
                for (int i = exitFunctions.Count - 1; i >= 0; i--)
                {
                    // The address was stored as IntPtr because a List cannot hold a
                    // function-pointer type as its element type. Casting it back restores a
                    // callable delegate*<void>.
                    delegate*<void> exitFunction = (delegate*<void>)exitFunctions[i];
                    // The entry is removed before it is called. When both events fire, the second
                    // pass therefore finds an empty list and calls nothing. If a function throws,
                    // the older entries below it stay for the other event, if that fires.
                    exitFunctions.RemoveAt(i);
                    // A function registered while this loop runs lands at an index above i, so
                    // this pass never reaches it. It stays in the list for the next event.
                    exitFunction();
                }
            };
            // Hooking both ProcessExit and DomainUnload covers a process that ends and a domain
            // that unloads. Whichever fires first empties the list, and the later one finds
            // nothing left.
            System.AppDomain.CurrentDomain.ProcessExit += runAll;
            System.AppDomain.CurrentDomain.DomainUnload += runAll;
        }
        // Duplicates are kept: registering the same function twice adds two entries, and it then
        // runs twice.
        exitFunctions.Add((System.IntPtr)func);
        // Success is reported on every path. The only way out without returning is an exception
        // from the List itself, such as OutOfMemoryException.
        return 0;
    }

    // Nearness settings (CreateFormProperties, CreateNearnessFormProperties): the attributes of a record's form.
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IFormPropertyFactory__GetCount(IFormPropertyFactory* p0, GRecord* p1);
    /// <summary>
    /// The int picks one entry among those IFormPropertyFactory__GetCount reports for the same
    /// record. The heading comes back as a raw UTF-16 pointer for the caller to convert.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* IFormPropertyFactory__GetHeading(IFormPropertyFactory* p0, GRecord* p1, int p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe lu* IFormPropertyFactory__GetTableProperty(IFormPropertyFactory* p0, GRecord* p1, int p2);
    /// <summary>
    /// Takes GNearnessFormPropertyFactory* rather than IFormPropertyFactory*. C# does not convert
    /// between pointers to different struct types implicitly, so a caller holding the other pointer
    /// type needs an explicit cast, which changes no address.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GNearnessFormPropertyFactory__ReferenceRecordHasData(GNearnessFormPropertyFactory* p0, GRecord* p1, int p2);

    // Project files through 022's mementos (Create.../Apply...Memento, SaveProject, OpenProject): the native values they read and write.
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ag* CString__AssignChars(ATL.ag* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* CStringList__AddTail(CStringList* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GProject__GetVersion(GProject* p0);
    /// <summary>
    /// The getters and setters here follow one pattern: the getter returns raw UTF-16, and the
    /// setter takes a pinned char*. A round trip through new string(get) and then fixed into set
    /// keeps the text, except that a null from the getter comes back as empty.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GProject__GetTemplate(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetTemplate(GProject* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GProject__GetPassNA(GProject* p0);
    /// <summary>
    /// The bool goes out as a single byte because of U1, so true reaches native code as 1 and false
    /// as 0.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetPassNA(GProject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GProject__GetFailEstimatedRecords(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetFailEstimatedRecords(GProject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GProject__GetResultType(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetResultType(GProject* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GProject__GetResultStage(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetResultStage(GProject* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GProject__GetRankByType(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetRankByType(GProject* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GProject__GetRankByStage(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetRankByStage(GProject* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GProject__GetRankByProperty(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetRankByProperty(GProject* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GProject__GetIndexRankColumn(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetIndexRankColumn(GProject* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GProject__GetRankOrder(GProject* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__SetRankOrder(GProject* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GProject__RemoveAllStages(GProject* p0);
    /// <summary>
    /// The STAGETYPE enum travels as its underlying integer, and the bool as one byte. The returned
    /// GStage pointer is the type every GStage__ call below takes.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GStage* GProject__AddStage(GProject* p0, GStage.STAGETYPE p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    /// <summary>
    /// Starts a pointer chain that later declarations continue. DatabaseInfo__GetTable takes this
    /// DatabaseInfo pointer plus a text pointer and yields the TableInfo pointer that each
    /// TableInfo__ call takes.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DatabaseInfo* GProjectDatabase__GetDatabaseInfo(GProjectDatabase* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GProjectParameterValues* GProjectDatabase__GetParameterValues(GProjectDatabase* p0);
    /// <summary>
    /// The returned GUserRecords pointer is the first argument of every GUserRecords__ and
    /// GUserRecord__ call further down. Each of those calls therefore needs it kept alongside the
    /// GRecord it works on.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUserRecords* GProjectDatabase__GetUserRecords(GProjectDatabase* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TableInfo* DatabaseInfo__GetTable(DatabaseInfo* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* TableInfo__GetReferenceRecord(TableInfo* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TableInfo__SetReferenceRecord(TableInfo* p0, char* p1);
    /// <summary>
    /// TableInfo__GetCompareRecordCount and TableInfo__GetCompareRecord form a count-and-index pair
    /// over the same TableInfo. The declarations add no range check between them.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int TableInfo__GetCompareRecordCount(TableInfo* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* TableInfo__GetCompareRecord(TableInfo* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TableInfo__RemoveAllCompareRecords(TableInfo* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TableInfo__AddCompareRecord(TableInfo* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GStageContext__GetName(GStageContext* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GStageContext__SetName(GStageContext* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GStageContext__GetWindowPlacement(GStageContext* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GStageContext__SetWindowPlacement(GStageContext* p0, char* p1);
    /// <summary>
    /// Returns the same STAGETYPE enum that GProject__AddStage takes, so a value read here can be
    /// passed straight back when stages are added again.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GStage.STAGETYPE GStage__GetType(GStage* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GStage__GetSelectWholeRecords(GStage* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GStage__SetSelectWholeRecords(GStage* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GStage__IsEnabled(GStage* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GStage__SetEnabled(GStage* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GStage__GetPassNA(GStage* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GStage__SetPassNA(GStage* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// These GLimitStage__ calls take GLimitStage*, not the GStage* that GProject__AddStage
    /// returns. Reaching them from a stage needs an explicit pointer cast, which changes no address
    /// and checks nothing.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GLimitStage__GetForm(GLimitStage* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GLimitStage__SetForm(GLimitStage* p0, char* p1);
    /// <summary>
    /// The returned GLimitData pointer is what both the GLimitData__ and GLimitDataDiscrete__ calls
    /// below take.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLimitData* GLimitStage__AddLimit(GLimitStage* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GExpression.Type GLimitData__GetType(GLimitData* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GLimitData__GetProperty(GLimitData* p0);
    /// <summary>
    /// C# sees one pointer type for every limit. The only distinction available at this level is
    /// the GExpression.Type value that GLimitData__GetType returns for it.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GLimitDataDiscrete__GetCount(GLimitData* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GLimitDataDiscrete__GetValue(GLimitData* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GLimitDataDiscrete__RemoveAll(GLimitData* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GLimitDataDiscrete__Add(GLimitData* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GGraphStage__IsBarGraph(GGraphStage* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GBubbleGraphStage__GetShowEnvelopes(GBubbleGraphStage* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GBubbleGraphStage__SetShowEnvelopes(GBubbleGraphStage* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GBubbleGraphStage__GetOnTopCount(GBubbleGraphStage* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GBubbleGraphStage__GetOnTopRecord(GBubbleGraphStage* p0, int p1);
    /// <summary>
    /// GBubbleGraphStage__GetOnTopCount and GBubbleGraphStage__GetOnTopRecord read by count and
    /// index, while this setter takes a single text pointer, pinned for the length of the call.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GBubbleGraphStage__SetOnTop(GBubbleGraphStage* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* StageAxisDefinition__GetName(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StageAxisDefinition__SetName(StageAxisDefinition* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* StageAxisDefinition__GetFunctionObjective(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StageAxisDefinition__SetFunctionObjective(StageAxisDefinition* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* StageAxisDefinition__GetExpression(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StageAxisDefinition__SetExpression(StageAxisDefinition* p0, char* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool StageAxisDefinition__GetAbsoluteValues(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StageAxisDefinition__SetAbsoluteValues(StageAxisDefinition* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool StageAxisDefinition__GetLogAxis(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StageAxisDefinition__SetLogAxis(StageAxisDefinition* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Two outputs by address: declare two doubles and pass &amp;low and &amp;high. Locals need no
    /// fixed because they already sit on the stack, but fields of a managed object must be pinned
    /// first.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StageAxisDefinition__GetRange(StageAxisDefinition* p0, double* p1, double* p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StageAxisDefinition__SetRange(StageAxisDefinition* p0, double p1, double p2);
    /// <summary>
    /// The returned GParameterValues pointer is the first argument that each GParameterValues__
    /// call below takes.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GParameterValues* StageAxisDefinition__GetParameterValues(StageAxisDefinition* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GSelections__GetCount(GSelections* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSelection* GSelections__GetAt(GSelections* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GSelections__RemoveAll(GSelections* p0);
    /// <summary>
    /// The int picks what GSelections__Add creates, and the returned GSelection pointer is what
    /// GSelection__GetKind and the enabled getter and setter take.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSelection* GSelections__Add(GSelections* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GSelection__GetKind(GSelection* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GSelection__IsEnabled(GSelection* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GSelection__SetEnabled(GSelection* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// The two bool* outputs need no MarshalAs, because a C# bool takes one byte in memory and the
    /// native side writes straight into the caller's variables. GBoxSelection* is not GSelection*,
    /// so a pointer from GSelections__GetAt needs an explicit cast first.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GBoxSelection__GetBox(GBoxSelection* p0, double* p1, double* p2, double* p3, double* p4, bool* p5, bool* p6);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GBoxSelection__SetBox(GBoxSelection* p0, double p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.U1)] bool p5, [MarshalAs(UnmanagedType.U1)] bool p6);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GBarBoxSelection__GetRange(GBarBoxSelection* p0, double* p1, double* p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GBarBoxSelection__GetBarLow(GBarBoxSelection* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GBarBoxSelection__GetBarHigh(GBarBoxSelection* p0);
    /// <summary>
    /// Takes two char* arguments, each pinned separately. One fixed statement with two declarators,
    /// such as fixed (char* lo = a, hi = b), covers both for the call.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GBarBoxSelection__SetRange(GBarBoxSelection* p0, double p1, double p2, char* p3, char* p4);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GPickSelection__GetCount(GPickSelection* p0);
    /// <summary>
    /// GetXValue and GetYValue share one index, bounded by GPickSelection__GetCount. Both return
    /// raw UTF-16 pointers, and GPickSelection__Add takes the same two in that order.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GPickSelection__GetXValue(GPickSelection* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GPickSelection__GetYValue(GPickSelection* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GPickSelection__Add(GPickSelection* p0, char* p1, char* p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GParameterValues__GetCount(GParameterValues* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GParameterValues__GetName(GParameterValues* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GParameterValues__GetValue(GParameterValues* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GParameterValues__GetNamedValue(GParameterValues* p0, int p1);
    /// <summary>
    /// SetValue's three arguments have the same types, in the same order, as the results of
    /// GetName, GetValue and GetNamedValue at one index.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GParameterValues__SetValue(GParameterValues* p0, char* p1, double p2, char* p3);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GUserRecords__GetCount(GUserRecords* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* GUserRecords__GetAt(GUserRecords* p0, int p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUserRecords__RemoveAll(GUserRecords* p0);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* GUserRecords__Add(GUserRecords* p0, GRecord* p1, char* p2);
    /// <summary>
    /// Each per-record call takes the collection pointer and the record pointer together. It
    /// therefore needs both the GUserRecords from GProjectDatabase__GetUserRecords and a GRecord
    /// from GetAt, Add or GetChild.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GUserRecord__GetTreeName(GUserRecords* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GUserRecord__GetNotes(GUserRecords* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GUserRecord__GetFullName(GUserRecords* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GUserRecord__GetGRUID(GUserRecords* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GUserRecord__GetColor(GUserRecords* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GUserRecord__IsVirtual(GUserRecords* p0, GRecord* p1);
    /// <summary>
    /// Takes three text pointers at once. C# cannot tell them apart, so argument order alone
    /// decides which text goes where.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUserRecord__SetNames(GUserRecords* p0, GRecord* p1, char* p2, char* p3, char* p4);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUserRecord__SetColor(GUserRecords* p0, GRecord* p1, int p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUserRecord__SetVirtual(GUserRecords* p0, GRecord* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    /// <summary>
    /// GetChildCount and GetChild allow a descent through the records. Each child is a GRecord
    /// usable with these same per-record calls, so a recursive walk passes the same GUserRecords
    /// pointer at every level.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GUserRecord__GetChildCount(GUserRecords* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* GUserRecord__GetChild(GUserRecords* p0, GRecord* p1, int p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GUserRecord__GetDataCount(GUserRecords* p0, GRecord* p1);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GUserRecord__GetDataName(GUserRecords* p0, GRecord* p1, int p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GUserRecord__GetDataType(GUserRecords* p0, GRecord* p1, int p2);
    /// <summary>
    /// Like the other range getter, this writes two doubles through addresses the caller supplies,
    /// for the data entry picked by p2.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUserRecord__GetDataRange(GUserRecords* p0, GRecord* p1, int p2, double* p3, double* p4);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GUserRecord__GetDataText(GUserRecords* p0, GRecord* p1, int p2);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GUserRecord__GetDataValueCount(GUserRecords* p0, GRecord* p1, int p2);
    /// <summary>
    /// Takes two indexes. The first picks a data entry, as in the calls above, and the second picks
    /// one value within that entry, bounded by GetDataValueCount for the same entry.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GUserRecord__GetDataValue(GUserRecords* p0, GRecord* p1, int p2, int p3);
    /// <summary>
    /// The setters pick their entry by a text pointer rather than the int index the getters use,
    /// and they take an int alongside it.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUserRecord__SetDataRange(GUserRecords* p0, GRecord* p1, char* p2, int p3, double p4, double p5);
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUserRecord__SetDataText(GUserRecords* p0, GRecord* p1, char* p2, int p3, char* p4);
    /// <summary>
    /// AddDataValue takes two text pointers and no int, unlike SetDataRange and SetDataText. Both
    /// pointers must stay pinned until it returns.
    /// </summary>
    [DllImport("Part004.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUserRecord__AddDataValue(GUserRecords* p0, GRecord* p1, char* p2, char* p3);
}
