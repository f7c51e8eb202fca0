/*
 * Declares field-less, fixed-size value types so that native objects can be named and sized from
 * C# without describing their contents. The Size argument of StructLayout is the only thing that
 * shapes each type. It alone sets what sizeof and Marshal.SizeOf report, and it sets how far a
 * typed pointer moves per element. Types sit in the global namespace and in the ATL,
 * Melrezo.CES.Framework and std namespaces. Some are nested inside another struct only to scope
 * their names. All are internal, so only this assembly can refer to them.
 */
using System.Runtime.InteropServices;

// Native types that Part008's pointer code uses. Sizes come from the largest offsets the code reads, or from the
// Windows/ATL/MFC/CRT headers where the code reads none; fields stay opaque, the code reads them by offset.

[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct AFX_MSGMAP { }
/// <summary>
/// sizeof(CArchive) is 28, so four consecutive CArchive values take 112 bytes and the fourth begins
/// at byte offset 84.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CArchive { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CAttributeCategorization { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CAttributeFields { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CCategory { }
/// <summary>
/// CDataAttribute (20 bytes) and CDataAttributes (16 bytes) are unrelated types to the runtime. A
/// pointer to one needs an explicit cast to be used as the other, and p[1] lands 20 or 16 bytes in
/// depending on the declared type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct CDataAttribute { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CDataAttributes { }
/// <summary>
/// At 36 bytes per CDataField, p[2] begins 72 bytes after p[0]. The stride is fixed here and not by
/// anything the pointer points at.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct CDataField { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CDataFields { }
/// <summary>
/// CDataTable is 32 bytes while CDataTables is 12. The plural name gives no size relation, so each
/// pointer type keeps its own stride.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct CDataTable { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CDataTables { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CDiscretes { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CDumpContext { }
/// <summary>
/// CFilters reserves 48 bytes. That is the amount copied when a CFilters value is moved by value
/// and the stride of a CFilters pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct CFilters { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CImporter { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CObject { }
/// <summary>
/// COleVariant has the same 16 bytes as tagVARIANT and ATL.CComVariant, matching MFC's COleVariant,
/// which derives from VARIANT without adding data. C# still treats the three as distinct types, so
/// moving between them takes a pointer cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct COleVariant { }
/// <summary>
/// 68 is not a multiple of 8. With no fields there is nothing to align, so consecutive
/// CPictureField values sit 68 bytes apart, with the second at 68 and the third at 136.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 68)] internal struct CPictureField { }
/// <summary>
/// CServerApp and CWinApp below both declare 176 bytes. A pointer of either type therefore steps
/// the same distance, though the two remain separate C# types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 176)] internal struct CServerApp { }
[StructLayout(LayoutKind.Sequential, Size = 176)] internal struct CWinApp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbCollection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbContainers { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbDatabases { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbDocuments { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbDynamicCollection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbErrors { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbFields { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbOleObject { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbParameters { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbProperties { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbQueryDefs { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbRecordsets { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbStaticCollection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DatabaseOpenMode { }
/// <summary>
/// DiscreteValueData is 12 bytes in the global namespace. It is a different type from
/// std.CDiscreteValue (16 bytes) and std.CDiscrete (12 bytes), despite the similar names.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct DiscreteValueData { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GDatabase { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GDataset { }
/// <summary>
/// HINSTANCE__ and HKEY__ follow the Windows DECLARE_HANDLE form, a struct holding one int, which
/// is why each is 4 bytes. Handles then travel as pointers to these structs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HINSTANCE__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HKEY__ { }
/// <summary>
/// A COM object begins with a pointer to its vtable, and on 32-bit Windows that pointer is the 4
/// bytes declared here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IUnknown { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct String816 { }
/// <summary>
/// A GUID is 4 + 2 + 2 + 8 = 16 bytes on every Windows platform, so this size does not depend on
/// pointer width.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
/// <summary>
/// On 32-bit Windows a critical section is six 4-byte fields, 24 bytes, and on 64-bit it is 40.
/// This size, like the 16-byte VARIANT and 24-byte SAFEARRAY below, matches a 32-bit process.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _RTL_CRITICAL_SECTION { }
/// <summary>
/// _bstr_t is 4 bytes, one pointer to its Data_t. Declaring Data_t inside it adds nothing to that
/// size, because a nested type declaration is not a field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _bstr_t
{
    /// <summary>
    /// In C# this type is named _bstr_t.Data_t. Its 12 bytes are counted on their own, apart from
    /// the enclosing struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Data_t { }
}
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct at { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct au { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct aw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ax { }
/// <summary>
/// gy is 24 bytes and gy.CNode is 12. The nested declaration only scopes the name CNode, so gy's
/// size would stay 24 with or without it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct gy
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct iu { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct kh { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct mg { }
/// <summary>
/// A 32-bit SAFEARRAY header is cDims 2 + fFeatures 2 + cbElements 4 + cLocks 4 + pvData 4 + one
/// 8-byte bound = 24. A multi-dimensional array has further bounds past these 24 bytes that sizeof
/// does not cover.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct tagSAFEARRAY { }
/// <summary>
/// A VARIANT is a 2-byte type tag plus three 2-byte reserved words, 8 bytes, followed by an 8-byte
/// value union, 16 in all.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct tagVARIANT { }

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct CAtlModule { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CComAutoDeleteCriticalSection { }
    /// <summary>
    /// ATL's CComBSTR holds a single BSTR pointer, so 4 bytes is the whole object in a 32-bit
    /// process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CComBSTR { }
    /// <summary>
    /// CComCriticalSection wraps one critical section, hence the same 24 bytes as
    /// _RTL_CRITICAL_SECTION.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CComCriticalSection { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CComModule { }
    /// <summary>
    /// 28 bytes is CComCriticalSection's 24 plus 4 more. A pointer to this type therefore advances
    /// 28 bytes per element, not 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CComSafeDeleteCriticalSection { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CComVariant { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CExpansionVector { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CRegKey { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CRegObject { }
    /// <summary>
    /// CRegParser is 4 bytes and CRegParser.CParseBuffer is 12. As with the other nested types, the
    /// inner size is not part of the outer one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CRegParser
    {
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CParseBuffer { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _ATL_CATMAP_ENTRY { }
    [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct _ATL_MODULE70 { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _ATL_OBJMAP_ENTRY30 { }
    /// <summary>
    /// _ATL_REGMAP_ENTRY holds two string pointers, a key and its data, which gives 8 bytes in a
    /// 32-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _ATL_REGMAP_ENTRY { }
    /// <summary>
    /// From here to the end of ATL, the types with one- and two-letter names carry only sizes of 4,
    /// 8, 12, 20, 44, 48 or 52 bytes. A pointer to any of them advances by exactly its own Size per
    /// element.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct al { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct am { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct an { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ao { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct aq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct av { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cl { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct fq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gl { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct gn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct go { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gp { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hc { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hd { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct he { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hf { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hg { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct hm { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hn { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ho { }
    /// <summary>
    /// hu, at 52 bytes, is the largest type in the ATL namespace, so hu* p puts p[2] at byte offset
    /// 104.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct hu { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hx { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hy { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ie { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ig { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct il { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct im { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct io { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ip { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ir { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct it { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iv { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ix { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iy { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iz { }
    /// <summary>
    /// ja and jc are 48 bytes while jb and jd are 44. Alternating pointer types here changes the
    /// stride by 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct ja { }
    [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct jb { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct jc { }
    [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct jd { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jn { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jx { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jy { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ka { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kf { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ki { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct kj { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct kw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kx { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ky { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct le { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lf { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct li { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lj { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct lx { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ly { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct me { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mf { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mi { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct mv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mw { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mx { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct na { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nb { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct nc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nd { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ne { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nl { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nm { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct no { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct np { }
    /// <summary>
    /// nq is 12 bytes. The nested nr and ns are 4 bytes each and are reached as ATL.nq.nr and
    /// ATL.nq.ns.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct nq
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nr { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ns { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nu { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oa { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ob { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oh { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct oj { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct oq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct os { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ot { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ow { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ox { }
}

// The CES framework's table property, which Module1.cs names through its using of Melrezo.CES.Framework.
namespace Melrezo.CES.Framework
{
    /// <summary>
    /// The full name is Melrezo.CES.Framework.GTableProperty. Global code that omits that namespace
    /// or its using directive will not find it, and it is unrelated to the global GDatabase and
    /// GDataset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GTableProperty { }
}

namespace std
{
    /// <summary>
    /// std is an ordinary C# namespace, so std.CDiscrete and every type below are reached as std.X
    /// or through a using directive. A type here shares nothing with a same-looking global name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CDiscrete { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CDiscreteValue { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CRecordFilter { }
    /// <summary>
    /// std.GRecord is 4 bytes. It is a separate type from the global GDatabase and GDataset, though
    /// all three are 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GRecord { }
    /// <summary>
    /// A field-less C# struct is already one byte, the same as an empty C++ class, so Size = 1 on
    /// this type and the next states that default explicitly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Scalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct aa { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ba { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bb { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bd { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct be { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bf { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bg { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bh { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bi { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bj { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bl { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bm { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bn { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bo { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bq { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct br { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bs { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bt { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bu { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bv { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bw { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bx { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bz { }
    /// <summary>
    /// cb, cf, ck, co, jm, ks, lt and mr each declare a 4-byte outer struct with a 48-byte nested
    /// _Node. Every _Node is a distinct type, such as std.cb._Node or std.cf._Node, so their
    /// pointers do not convert to one another without a cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cb
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cd { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ce { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cf
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ci { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ck
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct co
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    /// <summary>
    /// cp, cq and cr are 32 bytes, as are jo, kt, lu and ms further down. An array of three such
    /// values spans 96 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct cp { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct cq { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct cr { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ct { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cu { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cv { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cx { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct da { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct db { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ii { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ij { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ik { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct je { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct jf { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct jg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jh { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ji { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct jj { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jk { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jl { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jm
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct jo { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jp { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kc { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kd { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ke { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct kl { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct km { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kn { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ko { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct kp { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kr { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ks
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct kt { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ku { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kv { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lb { }
    /// <summary>
    /// lh is the only 28-byte type in std, so lh* p places p[1] at 28 and p[3] at 84.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct lh { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ll { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct lm { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ln { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lo { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct lq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lr { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ls { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lt
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct lu { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lv { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lw { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mb { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mj { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct mk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ml { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mm { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mn { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct mo { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mp { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mr
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ms { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mt { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mu { }
    /// <summary>
    /// v, w and y close the std namespace as 4-byte types. As with every declaration here, only
    /// their Size defines them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct v { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct w { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct y { }
}
