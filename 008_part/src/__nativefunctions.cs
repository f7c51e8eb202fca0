/*
 * Declares, on a Module1 in the global namespace apart from d.Module1, the unmanaged entry points
 * these managed methods call through P/Invoke, plus the two globals die and dix share. The imports
 * come from several sources: the Windows kernel, user, registry, OLE automation and COM memory
 * functions; MFC throw helpers; C runtime memory and string routines; and Part008.dll's own
 * exports. Many of Part008.dll's exports come in families that pass the same std or ATL types
 * along. Each import resolves its export at its first call and skips the unmanaged-code permission
 * stack walk. Most arguments are raw pointers or 32-bit integers, which cross unchanged. Where one
 * export has two declarations, the argument types at each call site pick the overload.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// The native functions and globals Part008's Module1 calls that the decompiled files do not hold: Windows, OLE,
// ATL/MFC and C runtime imports, and the functions of the part's own native image (Part008.dll). Parameter types
// are those of the call sites.
internal partial class Module1
{
    // _pAtlModule: the module object die registers itself as.
    internal static unsafe ATL.CAtlModule* ug;
    // Set by die when the module's critical section could not be created; dix then refuses the load.
    internal static bool awt;

    /// <summary>
    /// Takes a managed function pointer, a bare code address with no delegate object behind it, so
    /// the target must be a static method. Unlike d's _atexit_m, which files the function in a
    /// managed list, this one hands it to Part008.dll.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _atexit_m(delegate*<void> p0);
    /// <summary>
    /// Takes the failing HRESULT as a plain int. It raises a C++ _com_error instead of returning,
    /// so code after the call on that path does not run.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);
    /// <summary>
    /// Copies at most p3 bytes of a multibyte string into a buffer of p1 bytes, checking against p1
    /// rather than writing past it.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _mbsnbcpy_s(byte* p0, uint p1, byte* p2, uint p3);
    /// <summary>
    /// Searches p0 for p1 in units of whole multibyte characters and returns null when p1 is
    /// absent.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* _mbsstr(byte* p0, byte* p1);
    /// <summary>
    /// Resizes the block whose address arrives as a 32-bit int to p1 elements of p2 bytes each,
    /// zeroing any added bytes. An address of 0 makes it allocate a new block. On failure it
    /// returns null and leaves the old block allocated.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _recalloc(int p0, uint p1, uint p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* A2WBSTR(sbyte* p0, int p1);
    /// <summary>
    /// MFC's throw helpers never return: each raises a C++ exception object on the native side.
    /// Here the archive name, MFC's second argument, travels as a 32-bit int, so 0 means no name.
    /// </summary>
    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowArchiveException(int p0, int p1);
    /// <summary>
    /// Declared void like the other AfxThrow helpers, but it never returns normally.
    /// </summary>
    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowInvalidArgException();
    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowMemoryException();
    /// <summary>
    /// bkw, bkz, bsa, bxt, ckz, cnt, csa and cwk share one shape: an unsigned and a signed 32-bit
    /// value in, and out a pointer to the nested _Node of a different std type. The distinct
    /// pointer types keep one family's nodes from being passed to another family's functions.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ck._Node* bkw(uint p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.co._Node* bkz(uint p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* bnr(IUnknown** p0, IUnknown* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bny(std.cx* p0, std.cx* p1, uint p2, uint p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bov(ATL.fq* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void bpa(int p0);
    /// <summary>
    /// The bool parameter crosses as one byte to match a native one-byte bool; default marshaling
    /// would send a four-byte BOOL.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bps(std.cx* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bpx(uint p0, Melrezo.CES.Framework.GTableProperty* p1, GDatabase* p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void bqa(int p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void brz(std.bq* p0, std.cp* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cb._Node* bsa(uint p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bsf(std.cz* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void btj(std.ct* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void buh(ATL.CComVariant* p0, sbyte* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* bvf(ATL.CComBSTR* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bvt(at* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bvv(ATL.hd* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bwg(std.bg* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bwi(ATL.hd* p0, CCategory* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bxl(std.cu* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bxm(at* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cf._Node* bxt(uint p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bxz(std.bj* p0, uint p1);
    /// <summary>
    /// bye and dwm have identical parameter types, as do cam and dwn, coj and dwo, csn and dwp, cwx
    /// and dwq, and daf and dwr. Each takes a container, a std.cx pointer and the address of an ATL
    /// pointer the native side can write. The signature alone therefore cannot tell a call site
    /// which member of a pair to use.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bye(std.db* p0, std.cx* p1, ATL.cl** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void byf(at* p0);
    /// <summary>
    /// byg, cbe, col, cso, cwz and dag share one shape: the address of an IUnknown pointer, an
    /// IUnknown pointer, and a pointer to a different std type, returning an int. bnr takes the
    /// same first two arguments but returns void*.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int byg(IUnknown** p0, IUnknown* p1, std.bj* p2);
    /// <summary>
    /// byr, cat, cou, csw, cxi and dan each take a node pointer of one family: byr takes std.ck's,
    /// which bkw returns, and the others match bxt, cnt, csa, cwk and ckz. The third argument is a
    /// std struct passed by value and copied onto the native stack. Its declared Size must
    /// therefore equal the native size, or every argument after it lands at the wrong place.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void byr(std.bi* p0, std.ci* p1, std.y p2, std.ck._Node* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bze(std.cv* p0);
    /// <summary>
    /// bzl, cbf, cpo, ctp, cyc and dbg each return a node pointer from one of the (uint, int)
    /// families; for example, bzl and bkw both yield std.ck._Node*.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ck._Node* bzl(std.bv* p0, std.cr* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cam(std.da* p0, std.cx* p1, ATL.cg** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cat(std.bg* p0, std.cd* p1, std.w p2, std.cf._Node* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cay(std.bh* p0, uint p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cbd(std.cu* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cbe(IUnknown** p0, IUnknown* p1, std.bh* p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cf._Node* cbf(std.bt* p0, std.cq* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ccw(au* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.hu* ccy(ATL.hu* p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cdi(std.be* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cds(au* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cdt(au* p0);
    /// <summary>
    /// Each of these ATL types has a one-argument and a two-argument call, the second adding a
    /// record pointer: cep/cez take av, cer/cfa hz, cft/cfu ig, chn/cjj iv, chq/cjk ix, cht/cjl iy,
    /// chw/cjm iz, cmg/cmn ki, cqq/cqy li, cum/cuz mh, czi/czq nb, and bvv/bwi hd.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cep(ATL.av* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cer(ATL.hz* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cez(ATL.av* p0, CAttributeFields* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cfa(ATL.hz* p0, CDataAttribute* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cft(ATL.ig* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cfu(ATL.ig* p0, CDataField* p1);
    /// <summary>
    /// Steps over one character, two bytes when the first is a double-byte lead byte in the system
    /// ANSI code page. At the terminating zero it returns the same pointer, so a loop using it must
    /// test for the terminator to stop.
    /// </summary>
    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* CharNextA(sbyte* p0);
    /// <summary>
    /// Same contract for UTF-16 text: at the terminator it returns its argument unchanged.
    /// </summary>
    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* CharNextW(char* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void chk(ax* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void chn(ATL.iv* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void chq(ATL.ix* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cht(ATL.iy* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void chw(ATL.iz* p0);
    /// <summary>
    /// chx, cic, cih and cim share one shape over four distinct ATL types: a pointer and an int in,
    /// an int out.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int chx(ATL.ja* p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cic(ATL.jb* p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cih(ATL.jc* p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cim(ATL.jd* p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cje(std.jf* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cjh(std.bk* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cjj(ATL.iv* p0, CDataAttributes* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cjk(ATL.ix* p0, CDataFields* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cjl(ATL.iy* p0, CFilters* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cjm(ATL.iz* p0, CAttributeCategorization* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cku(std.jp* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ckv(iu* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ckw(ax* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.jm._Node* ckz(uint p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cla(iu* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cll(ATL.jx* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cln(ATL.jz* p0);
    /// <summary>
    /// Both overloads call the single clp export with seven arguments. C# chooses between them by
    /// the argument types at each call site, for example a ushort versus a char pointer in second
    /// place.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clp(_GUID* p0, ushort p1, uint p2, int p3, _GUID* p4, int p5, HINSTANCE__* p6);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clp(_GUID* p0, char* p1, uint p2, void* p3, _GUID* p4, int p5, void* p6);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cmg(ATL.ki* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cmn(ATL.ki* p0, CDataTable* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cnl(std.ku* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cnn(kh* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ks._Node* cnt(uint p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cod(std.km* p0, uint p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void coj(std.kv* p0, std.cx* p1, ATL.kj** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int col(IUnknown** p0, IUnknown* p1, std.km* p2);
    /// <summary>
    /// Frees COM task memory whose address arrives as a 32-bit int; an address of 0 is accepted and
    /// does nothing.
    /// </summary>
    [DllImport("ole32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void CoTaskMemFree(int p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cou(std.kl* p0, std.kq* p1, std.kc p2, std.ks._Node* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cph(std.ku* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ks._Node* cpo(std.kp* p0, std.kt* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqq(ATL.li* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqy(ATL.li* p0, std.CDiscreteValue* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void crt(std.lv* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.lt._Node* csa(uint p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void csi(std.lm* p0, uint p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void csn(std.lw* p0, std.cx* p1, ATL.lj** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cso(IUnknown** p0, IUnknown* p1, std.lm* p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void csw(std.ll* p0, std.lr* p1, std.lb p2, std.lt._Node* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ctj(std.lv* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.lt._Node* ctp(std.lq* p0, std.lu* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cum(ATL.mh* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cux(std.ll* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cuz(ATL.mh* p0, std.CDiscrete* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwc(std.mt* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwd(std.lh* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.mr._Node* cwk(uint p0, int p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cws(std.ml* p0, uint p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwx(std.mu* p0, std.cx* p1, ATL.mi** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cwz(IUnknown** p0, IUnknown* p1, std.ml* p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxi(std.mk* p0, std.mp* p1, std.mb p2, std.mr._Node* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxv(std.mt* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.mr._Node* cyc(std.mo* p0, std.ms* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void czi(ATL.nb* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void czq(ATL.nb* p0, std.CRecordFilter* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void daa(std.jg* p0, uint p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void daf(std.jq* p0, std.cx* p1, ATL.jn** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dag(IUnknown** p0, IUnknown* p1, std.jg* p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dan(std.jf* p0, std.jk* p1, std.ii p2, std.jm._Node* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dba(std.jp* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.jm._Node* dbg(std.jj* p0, std.jo* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dci(kh* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dcn(mg* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddh(std.kl* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddk(std.mk* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddz(kh* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dea(mg* p0);
    /// <summary>
    /// Both overloads bind one runtime export by its decorated name, which a C# method name cannot
    /// carry. One takes the address as void*, the other as a 32-bit int.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??3@YAXPAX@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    [DllImport("MSVCR100.dll", EntryPoint = "??3@YAXPAX@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void delete(int p0);
    /// <summary>
    /// This two-pointer delete is a separate export of Part008.dll, bound by the plain name delete,
    /// not the runtime's decorated one.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, void* p1);
    /// <summary>
    /// Must follow a successful InitializeCriticalSectionAndSpinCount on the same structure and
    /// must come before its memory is freed. Once deleted, the section cannot be entered until it
    /// is initialized again.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* dfh();
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dfu(ATL.nn* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dgc(int p0, _GUID* p1, void** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dhm(ATL.os* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dhp(ATL.ow* p0);
    /// <summary>
    /// dir has two overloads on one export, whose second argument is either a string pointer or an
    /// unsigned number, chosen by the type at each call site.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dir(ATL.CAtlModule* p0, sbyte* p1, int p2, ATL._ATL_REGMAP_ENTRY* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dir(ATL.CAtlModule* p0, uint p1, int p2, ATL._ATL_REGMAP_ENTRY* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dit(ATL.CComModule* p0, ATL._ATL_OBJMAP_ENTRY30* p1, HINSTANCE__* p2, _GUID* p3);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void div(ATL.CAtlModule* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void diw(ATL.CComModule* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* dkc(uint p0, uint p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dkf(ATL.nq* p0, sbyte** p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dkm(ATL.CRegParser.CParseBuffer* p0, sbyte* p1, int p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern uint dlh(uint p0, uint p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dlu(uint p0, int p1, sbyte* p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void dno();
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void drw(std._Container_base0* p0);
    /// <summary>
    /// dry is declared for both uint and int. Both send the same 32 bits, so uint 4294967295 and
    /// int -1 reach native code identically.
    /// </summary>
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void dry(uint p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void dry(int p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dss(CArchive* p0, void* p1, uint p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint dst(CArchive* p0, void* p1, uint p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dsw(ATL.gl* p0, ATL.gl* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void dsx(int p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dsz(ATL.gl* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dus(int p0, std.GRecord* p1);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int duv(int p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dvi(CWinApp* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dvn(CdbOleObject* p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dwl(std.cz* p0, std.cx* p1, ATL.cc** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dwm(std.db* p0, std.cx* p1, ATL.cl** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dwn(std.da* p0, std.cx* p1, ATL.cg** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dwo(std.kv* p0, std.cx* p1, ATL.kj** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dwp(std.lw* p0, std.cx* p1, ATL.lj** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dwq(std.mu* p0, std.cx* p1, ATL.mi** p2);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dwr(std.jq* p0, std.cx* p1, ATL.jn** p2);
    /// <summary>
    /// Both overloads pass the block's address to the CRT free as a 32-bit integer. Freeing 0 does
    /// nothing, and the block must have come from malloc or _recalloc.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void free(uint p0);
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void free(int p0);
    /// <summary>
    /// Reads the thread's last-error value directly, so it must run before any other call that can
    /// overwrite it. None of these imports sets SetLastError, so Marshal.GetLastWin32Error cannot
    /// stand in for it.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();
    /// <summary>
    /// Returns nonzero on success and zero on failure, when GetLastError holds the reason. On a
    /// multiprocessor machine, p1 is how many times a waiting thread spins before it blocks.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InitializeCriticalSectionAndSpinCount(_RTL_CRITICAL_SECTION* p0, uint p1);
    /// <summary>
    /// Counts bytes before the terminating zero, so double-byte text counts two per character; a
    /// null pointer gives 0.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenA(sbyte* p0);
    /// <summary>
    /// Counts UTF-16 code units before the terminator, for example 5 for "hello"; a null pointer
    /// gives 0.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenW(char* p0);
    /// <summary>
    /// Returns null when p0 bytes cannot be allocated. The block belongs to the CRT heap and goes
    /// back through free, not Marshal.FreeHGlobal.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(uint p0);
    /// <summary>
    /// Compares p2 bytes as unsigned values and returns a negative, zero or positive int; a count
    /// of 0 compares equal.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memcmp(void* p0, void* p1, uint p2);
    /// <summary>
    /// Copies p3 bytes into a destination of p1 bytes and returns 0. When p3 exceeds p1 it refuses
    /// the copy rather than writing past the end.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);
    /// <summary>
    /// Gives the right result even when source and destination overlap, for example shifting bytes
    /// 0–9 of one buffer to 2–11; it returns p0.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);
    /// <summary>
    /// Stores only the low byte of p1, so a value of 0x1FF fills the block with 0xFF; it returns
    /// p0.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memset(void* p0, int p1, uint p2);
    /// <summary>
    /// The @ lets C# use the keyword new as a method name, while EntryPoint names the export. The
    /// size is an unsigned 32-bit byte count.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??2@YAPAXI@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);
    /// <summary>
    /// Raises a structured exception with code p0 and flags p1, where 1 makes it non-continuable.
    /// p2 arguments are read from the array whose address p3 holds.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void RaiseException(uint p0, uint p1, uint p2, int p3);
    /// <summary>
    /// Takes the key handle as a 32-bit uint and returns a Win32 error code, 0 on success, not an
    /// HRESULT.
    /// </summary>
    [DllImport("ADVAPI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int RegCloseKey(uint p0);
    /// <summary>
    /// Deletes the subkey named p1 under the key p0. It fails with a nonzero Win32 error code if
    /// that subkey has subkeys of its own.
    /// </summary>
    [DllImport("ADVAPI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RegDeleteKeyA(int p0, sbyte* p1);
    /// <summary>
    /// p2 is reserved and must be 0, p3 is the registry value type, and p5 is the byte count of p4.
    /// For string types that count includes the terminating zero.
    /// </summary>
    [DllImport("ADVAPI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RegSetValueExA(int p0, sbyte* p1, uint p2, uint p3, byte* p4, uint p5);
    /// <summary>
    /// Writes the array's element VARTYPE into p1 and returns an HRESULT, 0 on success.
    /// </summary>
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SafeArrayGetVartype(tagSAFEARRAY* p0, ushort* p1);
    /// <summary>
    /// p1 is the destination size in bytes, including room for the terminating zero; a source that
    /// does not fit makes the call fail instead of overflowing.
    /// </summary>
    [DllImport("MSVCR100.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);
    /// <summary>
    /// Copies a zero-terminated wide string into a new BSTR. A null argument or a failed allocation
    /// gives null, and the result must go back through SysFreeString.
    /// </summary>
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocString(char* p0);
    /// <summary>
    /// Allocates a BSTR of p1 bytes followed by a terminator. It copies p1 bytes from the address
    /// in p0, or leaves the contents unset when p0 is 0.
    /// </summary>
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(int p0, uint p1);
    /// <summary>
    /// Both overloads free a BSTR, taken either as a 32-bit integer or as a char pointer; a null
    /// BSTR is ignored.
    /// </summary>
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void SysFreeString(uint p0);
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SysFreeString(char* p0);
    /// <summary>
    /// Returns the byte length stored in front of the BSTR, excluding the terminator. It gives 0
    /// for a null BSTR, which arrives here as a 32-bit uint.
    /// </summary>
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern uint SysStringByteLen(uint p0);
    [DllImport("Part008.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int uxdup(int p0);
    /// <summary>
    /// Releases what the VARIANT owns, such as a BSTR, an interface reference or an array, sets its
    /// type to VT_EMPTY and returns an HRESULT.
    /// </summary>
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantClear(tagVARIANT* p0);
    /// <summary>
    /// Clears the destination p0 first, then copies p1 into it, duplicating BSTRs and adding
    /// interface references, so both VARIANTs must later be cleared.
    /// </summary>
    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);
}
