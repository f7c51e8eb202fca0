using System.Runtime.InteropServices;

// Native types this module reaches through pointers. Each keeps the native object's size (from the
// largest offset the code uses, where known); the fields stay opaque to managed code.

namespace cesdb
{
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct exception { }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Bool_struct { }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Container_base0 { }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Nonscalar_ptr_iterator_tag { }

    // vector<GCachedRecordInfo>: first, last, end and the allocator at +12.
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct l { }

    // allocator<GCachedRecordInfo>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct m { }

    // vector<GRecord>: first, last, end and the allocator at +12.
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct az { }

    // allocator<GRecord>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bg { }

    // Iterators: a single node or element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct at { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct au { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct bc { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct bl { }

    // less<int>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct av { }

    // map<int, shared_ptr<GCachedRecordTree>>: the comparator, then the head node at +4 and the size.
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct bb { }

    // pair<const int, shared_ptr<GCachedRecordTree>>: the key, then the shared pointer at +4.
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct bd { }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct bf { }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bi { }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct bj
    {
        // Tree node: links at +0, +4 and +8, the value at +12, colour and nil bytes at +24 and +25.
        [StructLayout(LayoutKind.Sequential, Size = 28)]
        internal struct _Node { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bk { }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bo { }

    namespace tr1
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct _Ref_count_base { }

        // shared_ptr<GCachedRecordTree> and its bases: the object pointer, then the count at +4.
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct ax { }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct ba { }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct bh { }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct bm { }

        // _Ref_count<GCachedRecordTreeHelper>: the count base, then the owned pointer at +12.
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        internal struct bx { }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct ca { }
    }
}

namespace ATL
{
    // CSimpleStringT<char>: one pointer to the character data.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct af { }

    // CStringT<char>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ag { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct IAtlStringMgr { }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HINSTANCE__ { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HBITMAP__ { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HDC__ { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _EXCEPTION_POINTERS { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct _RTL_CRITICAL_SECTION { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _ldiv_t { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _s__ThrowInfo { }

[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct type_info { }

// A list position: the node, whose links and element start at +0.
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct __POSITION { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CObject { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CDumpContext { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CPlex { }

// The mode flags sit at +24; bit 0 set means loading.
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct CArchive { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct CStdioFile { }

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct CFileException { }

[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct CStringList { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CSize { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CWnd { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CDC { }

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct CClientDC { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CGdiObject { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CBitmap { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CImageList { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct AFX_MODULE_STATE { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct AFX_MAINTAIN_STATE2 { }

// The module handle at +4, the "loaded here" byte at +8 and the module name at +12.
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CDllIsolationWrapperBase { }

// DAO collection wrappers.
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbOleObject { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbCollection { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbStaticCollection { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbDynamicCollection { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbErrors { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbDatabases { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbRecordsets { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbParameters { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbDocuments { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbContainers { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbProperties { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbFields { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbQueryDefs { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbTableDefs { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbIndexes { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbRelations { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbUsers { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbGroups { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CdbIndexFields { }

// The engine pointer at +8.
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct CdbWorkspaces { }

// The parent workspace at +8.
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct CdbConnections { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct _DAODBEngine { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct DAOWorkspace { }

// The database.
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct IDataset { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GDataset { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GRecord { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GStoredTable { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GTableLink { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GQueryChildren { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GQueryDataChildID { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GProperties { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GProperty { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GForms { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GPropertyForm
{
    internal enum ELEMENT_TYPE
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GTableProperty { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct GExposedTable { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct IPropertyFilter { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct IFormPropertyFactory { }

// The tree record read from the database: shorts at +8, +10 and +1150, strings from +12, +524,
// +1036 and +1048, and an int at +1044.
[StructLayout(LayoutKind.Sequential, Size = 1152)]
internal struct TREEINFO { }

// ints at +0, +4 and +20, strings at +8, +12, +16 and +28, bools at +24, +25 and +32.
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct GCachedRecordInfo { }

// A map from record id to the shared tree (std.bb).
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct GCachedRecordTreeHelper { }

// The tree (i) of cached record infos.
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GCachedRecordTree { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct i { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct j { }

// A tree of GCachedRecordInfo pointers: the root at +4 and the count at +8.
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct k
{
    // Sibling link at +0, first child at +8 and the element at +16.
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct CNode { }
}

// CList nodes: next at +0, previous at +4 and the element at +8. The lists keep head +4, tail
// +8, count +12, free list +16 and blocks +20.
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct bv
{
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct CNode { }
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct bw
{
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct CNode { }
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct db
{
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct CNode { }
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct dn
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CNode { }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct dj { }

// gcroot handles: one GCHandle value.
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct dl { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct dm { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct fo { }

// The currency code at +0, its name at +4 and the rate at +8.
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct GCurrency { }

// The currency list (db) at +4 and a flag byte at +32.
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct GCurrencies { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct Colour { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GBitmap { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GGenericImage { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GColourImageList { }

// The "needs refresh" byte at +16.
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct GRecordImageList { }

// The form elements (dn) at +12, a "built" byte at +40 and the current slot at +44.
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct GAllFormContext { }

// The form at +8.
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct GPropertyFormContext { }

// A type int (1 heading, 0 property, -1 none) and the heading text or property at +4.
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GFormElement { }

internal enum ConversionCulture
{
}
