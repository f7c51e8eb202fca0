// Native types of Part027 (the database engine over DAO) that the decompiled code uses and the tree lacks.
// Opaque structs with the size the code reaches into; fields only where the code reads them by name.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Explicit layout with Size 28 reserves all 28 bytes, so a CArchive embedded in another struct or
/// stepped over by pointer arithmetic keeps later offsets in place. Only m_nMode is named; bytes 0
/// to 23 can be reached only by raw pointer arithmetic.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct CArchive
{
  /// <summary>
  /// m_nMode spans bytes 24 to 27, the last four of the 28, so no field can follow it inside the
  /// struct.
  /// </summary>
  [FieldOffset(24)] internal int m_nMode;
}
/// <summary>
/// A struct with no fields still gets sizeof 16 from Size, so arrays of it step 16 bytes and
/// embedding it shifts later members by 16. Size sets a minimum: fields that need more room enlarge
/// the struct rather than being cut off.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct COleVariant
{
}
/// <summary>
/// The outer list is 8 bytes and its nested CNode is 12. A nested type adds nothing to the layout
/// of the type that declares it, so the two sizes are independent.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct CStringList
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// Each Cdb type from here through CdbWorkspaces reserves exactly 4 bytes. All of them have nothing
/// named inside except CdbException.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbBookmark
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbConnections
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbContainers
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbDatabase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbDatabases
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbDocuments
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbDynamicCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbErrors
{
}
/// <summary>
/// m_hr is its only field and fills all 4 bytes, so a pointer to a CdbException can be read as a
/// pointer to an int at the same address.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbException
{
  internal int m_hr;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbField
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbFields
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbGroups
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbIndexFields
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbIndexes
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbLastOLEError
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbOleObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbParameters
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbQueryDefs
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbRecordset
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbRecordsets
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbRelations
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbStaticCollection
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbTableDef
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbTableDefs
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbUsers
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct CdbWorkspaces
{
}
/// <summary>
/// This is a 4-byte struct, not an enum, so it has no named values and no implicit conversion to or
/// from int. Its bits can be reached only through a pointer cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct DatabaseOpenMode
{
}
/// <summary>
/// The declared sizes here and below (12, 28, 40, 468 and so on) fix sizeof for each type. An
/// embedded member of one of these types moves every later field by that many bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct DiscreteValueData
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct FieldParams
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GArraysTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GAttribParamsTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct GCachedDiscreteType
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCheckRepairData
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GCheckingEquations
{
}
/// <summary>
/// Sequential layout puts m_nPrimitiveUnitType at 0, m_strToParse at 4 and m_iCharIndex at 8. The
/// fields end at 12, exactly the declared Size, so no padding is added.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GCombinedUnit
{
  internal int m_nPrimitiveUnitType;
  /// <summary>
  /// ATL.ae is declared as 4 bytes with no fields, so it fills exactly the slot between the two
  /// ints.
  /// </summary>
  internal ATL.ae m_strToParse;
  internal int m_iCharIndex;
  /// <summary>
  /// The 8-byte Token is only a nested type declaration and takes no space inside GCombinedUnit.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct Token
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GComputedProperties
{
  internal GRWRecordset m_Table;
}
/// <summary>
/// The float at 0 and the int at 4 give exactly the declared 8 bytes. The float is a 32-bit IEEE
/// 754 single, so it holds about 7 significant decimal digits.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GConstant
{
  internal float m_fValue;
  internal int m_nUnitID;
}
/// <summary>
/// m_Table comes first and is embedded by value, so the four int counters start right after a full
/// GRWRecordset, whose own Size is 68.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct GConstants
{
  internal GRWRecordset m_Table;
  internal int m_nCount;
  internal int m_nFirst;
  internal int m_nLast;
  internal int m_nCurrent;
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GDBDiscrete
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GDBFunctional
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GDBHyperlink
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GDBLogical
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GDBRange
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDBSeriesGraph
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GDBText
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDataTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct GDataTables
{
}
/// <summary>
/// Traced with 4-byte pointers, the fields fall at these offsets: m_dbDatabase 0, m_strDatabaseName
/// 4, m_bIsOpen 8, m_bReadOnly 12 and m_OpenDatasets 16 to 43. Next come m_pCurrentDataset 44,
/// m_nDataTables 48, then the eight pointers from 52 to 83. The by-value tables run from 84 up to
/// 288. The declared 5076 pads everything after that.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 5076)]
internal unsafe struct GDatabase
{
  internal CdbDatabase m_dbDatabase;
  internal ATL.ae m_strDatabaseName;
  /// <summary>
  /// An int rather than a bool keeps this field 4 bytes wide and keeps the struct blittable, since
  /// bool is not a blittable type.
  /// </summary>
  internal int m_bIsOpen;
  internal int m_bReadOnly;
  /// <summary>
  /// The whole 28-byte bt list is stored inline rather than through a pointer. Its nodes carry
  /// GDataset* at their offset 8.
  /// </summary>
  internal bt m_OpenDatasets;
  /// <summary>
  /// This pointer has the same type as the list nodes' data. The layout alone does not tie its
  /// value to any node in m_OpenDatasets.
  /// </summary>
  internal GDataset* m_pCurrentDataset;
  /// <summary>
  /// The short takes bytes 48 and 49. Sequential layout then aligns the next pointer to 52, leaving
  /// 2 padding bytes.
  /// </summary>
  internal short m_nDataTables;
  internal GUnits* m_Units;
  internal GConstants* m_Constants;
  internal GParameters* m_Parameters;
  internal GNamedParameterValues* m_NamedParameterValues;
  internal GDiscretes* m_Discretes;
  internal GPictureGallery* m_PictureGallery;
  internal GLinks* m_Links;
  internal GLinkGroupTables* m_LinkGroups;
  /// <summary>
  /// From this member on, every table is stored by value. Their sizes, 112 for
  /// m_DatasetSettingsTable and 60 for m_DatabaseSettingsTable among them, decide each later
  /// offset.
  /// </summary>
  internal GHyperlinks m_Hyperlinks;
  internal GDatasetSettingsTable m_DatasetSettingsTable;
  internal GDatabaseSettingsTable m_DatabaseSettingsTable;
  internal GAttribParamsTable m_AttribParamsTable;
  internal GGraphParameterValuesTable m_GraphParameterValuesTable;
  internal GGraphTable m_GraphTable;
  internal GEquations m_Equations;
  internal GFunctionTypes m_FunctionTypes;
  internal GGridGraphTable m_GridGraphTable;
  internal GSeriesGraphTable m_SeriesGraphTable;
}
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal unsafe struct GDatabaseException
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDatabaseService
{
}
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal unsafe struct GDatabaseSettingsTable
{
}
/// <summary>
/// Only m_DataTables is named, at 856. It covers bytes 856 to 871, as GDataTables is 16 bytes,
/// inside the 1776 total.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 1776)]
internal unsafe struct GDataset
{
  [FieldOffset(856)] internal GDataTables m_DataTables;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDatasetDiscreteValuesTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 112)]
internal unsafe struct GDatasetSettingsTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GDatasets
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDiscrete
{
  /// <summary>
  /// void* carries no element type, so reading through m_pImpl needs a cast to a concrete pointer
  /// type first.
  /// </summary>
  internal void* m_pImpl;
}
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal unsafe struct GDiscreteProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDiscreteTypesTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDiscreteValuesTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 468)]
internal unsafe struct GDiscretes
{
  /// <summary>
  /// A pointer to the first GDiscrete sits at offset 0 of the 468-byte block; the remaining bytes
  /// are unnamed.
  /// </summary>
  internal GDiscrete* m_pFirstGDiscrete;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GDomainsTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GEquations
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GExposedTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GFieldBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFilters
{
}
[StructLayout(LayoutKind.Sequential, Size = 512)]
internal unsafe struct GFormTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GForms
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionObjectives
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GFunctionTypes
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGraphParameterValuesTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGraphTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GGridConstraint
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridGraphPoint
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GGridGraphTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GHyperlinks
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GIndexBase
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkGroup
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GLinkGroupRecordset
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct GLinkGroupTables
{
}
[StructLayout(LayoutKind.Sequential, Size = 512)]
internal unsafe struct GLinkGroups
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct GLinkInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct GLinks
{
}
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal unsafe struct GLinksQuery
{
}
[StructLayout(LayoutKind.Sequential, Size = 76)]
internal unsafe struct GNamedParameterValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 472)]
internal unsafe struct GNamedParameterValues
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GNamedParameterValuesTable
{
}
/// <summary>
/// The nested enums add no instance size, so the struct's 32 bytes come from Size alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct GNumericProperty
{
  /// <summary>
  /// An empty enum still has int as its underlying type and defaults to 0. Any int can be cast into
  /// it, but no value has a name.
  /// </summary>
  internal enum ConversionType
  {
  }
  internal enum PROPERTY_TYPE
  {
    /// <summary>
    /// As the first and only member, BLOB implicitly has the value 0. Other values cast into
    /// PROPERTY_TYPE keep their numbers but print as plain integers.
    /// </summary>
    BLOB,
  }
}
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal unsafe struct GParameter
{
  /// <summary>
  /// Empty like ConversionType: int-backed, default 0, with no named values.
  /// </summary>
  internal enum Scale
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GParameterOrderTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GParameterValueList
{
}
[StructLayout(LayoutKind.Sequential, Size = 548)]
internal unsafe struct GParameters
{
}
/// <summary>
/// This type and GPictureGalleryTable share the 356-byte size but stay distinct types. A pointer to
/// one needs an explicit cast to become a pointer to the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 356)]
internal unsafe struct GPictureGallery
{
  /// <summary>
  /// A pointer to the first GPictureItem sits at offset 0 of the gallery.
  /// </summary>
  internal GPictureItem* m_pFirstGPictureItem;
}
[StructLayout(LayoutKind.Sequential, Size = 356)]
internal unsafe struct GPictureGalleryTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPictureItem
{
  internal void* m_pImpl;
}
/// <summary>
/// The single ATL.ae exactly fills the 4 declared bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GPictureSetting
{
  internal ATL.ae m_strName;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GProperty
{
}
/// <summary>
/// m_lID takes bytes 0 to 3 and m_pDataset bytes 4 to 7. Bytes 8 to 11 are padded by Size and not
/// named.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GPropertyForm
{
  internal int m_lID;
  internal GDataset* m_pDataset;
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct GQueryChildren
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GQueryDataChildID
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GQueryDataEx
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct QueryDataTable
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 68)]
internal unsafe struct GRWRecordset
{
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct GRawData
{
}
/// <summary>
/// m_nTableID covers bytes 4 to 7, m_nRecordID 8 to 11 and m_nDatasetID 16 to 19. Bytes 0 to 3 and
/// 12 to 15 are reserved but unnamed.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
internal unsafe struct GRecord
{
  [FieldOffset(4)] internal int m_nTableID;
  [FieldOffset(8)] internal int m_nRecordID;
  [FieldOffset(16)] internal int m_nDatasetID;
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct GRelation
{
}
[StructLayout(LayoutKind.Sequential, Size = 104)]
internal unsafe struct GSeriesGraph
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GSeriesGraphTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GSeriesPoint
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct GSeriesValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct GStoredTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 632)]
internal unsafe struct GTableLink
{
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct GTableProperty
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GTreeTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUnit
{
  internal int m_nTableIndex;
}
/// <summary>
/// GUnitSystem and GUnitSystems point at each other. That cycle is legal only because both members
/// are pointers; embedding either by value would make the layout recursive, which C# rejects.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUnitSystem
{
  internal GUnitSystems* m_Systems;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUnitSystems
{
  internal GUnitSystem* m_pFirstSystem;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GUnits
{
  /// <summary>
  /// GUnits points back to GDatabase, which itself holds a GUnits* in m_Units. This is another
  /// pointer-only cycle, legal for the same reason.
  /// </summary>
  internal GDatabase* m_Database;
}
/// <summary>
/// The layout runs pointer at 0, int at 4 and int at 8, ending exactly at the declared 12 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct GUserProperties
{
  internal UserRecordData* m_pColumnIDs;
  internal int m_nPropertyBufferArrayLength;
  internal int m_bModified;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct GridParameter
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct IDBDiscreteType
{
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal unsafe struct IDBDiscreteValue
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IDBRecord
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IDataset
{
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct IProperties
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IQueryTreeInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ISettingsTable
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ITableProperty
{
  /// <summary>
  /// int-backed with no named values; the default is 0.
  /// </summary>
  internal enum NearnessType
  {
  }
  internal enum TablePropertyType
  {
    /// <summary>
    /// Discrete, as the sole member, implicitly equals 0.
    /// </summary>
    Discrete,
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct IndexParams
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct Node
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct RelationParams
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct UserRecordData
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct UserRecordInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct __POSITION
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ag
{
}
[StructLayout(LayoutKind.Sequential, Size = 52)]
internal unsafe struct am
{
}
/// <summary>
/// The head pointer at 4, tail pointer at 8, count at 12, free list at 16 and blocks at 20 leave
/// bytes 0 to 3 and 24 to 27 unnamed. The head and tail are 4 bytes apart, so these offsets hold
/// only where pointers take 4 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct be
{
  [FieldOffset(4)] internal be.CNode* m_pNodeHead;
  [FieldOffset(8)] internal be.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal be.CNode* m_pFreeList;
  [FieldOffset(20)] internal void* m_pBlocks;
  /// <summary>
  /// Each node is 12 bytes with pNext at offset 0. Bytes 4 to 11 are reserved and unnamed in this
  /// variant.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal be.CNode* pNext;
  }
}
/// <summary>
/// It has the same shape as be, but the 12-byte node here also names a GUnit* data pointer at
/// offset 8.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct bf
{
  [FieldOffset(4)] internal bf.CNode* m_pNodeHead;
  [FieldOffset(8)] internal bf.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal bf.CNode* m_pFreeList;
  [FieldOffset(20)] internal void* m_pBlocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal bf.CNode* pNext;
    /// <summary>
    /// The element pointer sits at the node's last 4 bytes, 8 to 11. Bytes 4 to 7 stay unnamed.
    /// </summary>
    [FieldOffset(8)] internal GUnit* data;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct bg
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct bi
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct bj
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// Same list and node shape as bf, with GParameter* as the element pointer at node offset 8.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct bk
{
  [FieldOffset(4)] internal bk.CNode* m_pNodeHead;
  [FieldOffset(8)] internal bk.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal bk.CNode* m_pFreeList;
  [FieldOffset(20)] internal void* m_pBlocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal bk.CNode* pNext;
    [FieldOffset(8)] internal GParameter* data;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct bl
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct bq
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct br
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct bs
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
/// <summary>
/// Same list and node shape again, with GDataset* as the element. GDatabase embeds one of these
/// inline as m_OpenDatasets.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct bt
{
  [FieldOffset(4)] internal bt.CNode* m_pNodeHead;
  [FieldOffset(8)] internal bt.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal bt.CNode* m_pFreeList;
  [FieldOffset(20)] internal void* m_pBlocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal bt.CNode* pNext;
    [FieldOffset(8)] internal GDataset* data;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct bw
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct bx
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct cb
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ce
{
}
/// <summary>
/// Same list and node shape, with GridParameter* as the element pointer.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct cj
{
  [FieldOffset(4)] internal cj.CNode* m_pNodeHead;
  [FieldOffset(8)] internal cj.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal cj.CNode* m_pFreeList;
  [FieldOffset(20)] internal void* m_pBlocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal cj.CNode* pNext;
    [FieldOffset(8)] internal GridParameter* data;
  }
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct cl
{
}
/// <summary>
/// An element pointer sits at 4 and an int at 8, with m_nCurrent at 20; bytes 12 to 19 are unnamed.
/// m_pData is typed as 8-byte GGridConstraint, so m_pData + 3 lands 24 bytes past m_pData.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
internal unsafe struct cn
{
  [FieldOffset(4)] internal GGridConstraint* m_pData;
  [FieldOffset(8)] internal int m_nSize;
  [FieldOffset(20)] internal int m_nCurrent;
}
/// <summary>
/// It shares cn's first two named fields at the same offsets but is 20 bytes long and has no
/// m_nCurrent. Code reading m_pData and m_nSize therefore finds them at 4 and 8 in both.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
internal unsafe struct co
{
  [FieldOffset(4)] internal GGridConstraint* m_pData;
  [FieldOffset(8)] internal int m_nSize;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct fm
{
  internal ATL.ae m_strName;
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct fp
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct fq
{
  internal ATL.ae m_strName;
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct fs
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct fv
{
}
/// <summary>
/// IndexParams is embedded by value and is itself 4 bytes, so it fills fx exactly; gb below has the
/// identical layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct fx
{
  internal IndexParams m_Params;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct gb
{
  internal IndexParams m_Params;
}
/// <summary>
/// Same list and node shape as bt, with GConstant* as the element at node offset 8.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
internal unsafe struct hd
{
  [FieldOffset(4)] internal hd.CNode* m_pNodeHead;
  [FieldOffset(8)] internal hd.CNode* m_pNodeTail;
  [FieldOffset(12)] internal int m_nCount;
  [FieldOffset(16)] internal hd.CNode* m_pFreeList;
  [FieldOffset(20)] internal void* m_pBlocks;
  [StructLayout(LayoutKind.Explicit, Size = 12)]
  internal unsafe struct CNode
  {
    [FieldOffset(0)] internal hd.CNode* pNext;
    [FieldOffset(8)] internal GConstant* data;
  }
}
/// <summary>
/// m_strName takes bytes 0 to 3. The other 12 of the 16 bytes are reserved by Size and unnamed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct hm
{
  internal ATL.ae m_strName;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct hn
{
  internal ATL.ae m_strName;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ho
{
  internal ATL.ae m_strName;
}
/// <summary>
/// m_hHandle fills all 4 bytes at offset 0.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
internal unsafe struct hp
{
  [FieldOffset(0)] internal int m_hHandle;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct hq
{
}
/// <summary>
/// ae is 4 bytes, so m_pData + i steps 4*i bytes. For example, element 3 starts 12 bytes past
/// m_pData. The int at 8 follows that pointer.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
internal unsafe struct hv
{
  [FieldOffset(4)] internal ATL.ae* m_pData;
  [FieldOffset(8)] internal int m_nSize;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct hw
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct hx
{
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct ic
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ii
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct ij
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct jk
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct jq
{
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct jv
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct jz
{
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct CNode
  {
  }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct mb
{
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct tagVARIANT
{
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal unsafe struct type_info
{
}

namespace ATL
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ae
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct aj
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct mf
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct mg
  {
  }
}

namespace ATL._ATL_SAFE_ALLOCA_IMPL
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct nc
  {
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe struct CAtlSafeAllocBufferNode
    {
    }
  }
}

namespace c
{
  /// <summary>
  /// A fieldless struct has byte alignment, so arrays of this 10-byte struct step exactly 10 bytes
  /// with no padding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 10)]
  internal unsafe struct my
  {
  }
}

namespace std
{
  /// <summary>
  /// Size 1 matches what C# already gives an empty struct, since sizeof never reports 0.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal unsafe struct _Container_base0
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal unsafe struct _Nonscalar_ptr_iterator_tag
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ji
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct jl
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct jp
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct js
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct jt
  {
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ju
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kb
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kc
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kd
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ke
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kg
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kh
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kj
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct kk
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kl
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct km
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kn
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ko
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct kp
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct kq
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ks
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kt
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ku
  {
    /// <summary>
    /// The nested 36-byte node is declared separately from its 4-byte outer type, so the outer size
    /// is unaffected.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct kv
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kw
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kx
  {
    /// <summary>
    /// The 28-byte node likewise adds nothing to the 4-byte outer struct kx.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct ky
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct kz
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct la
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct mm
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct mn
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct mo
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ms
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct nf
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct nm
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct nn
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct np
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 12)]
  internal unsafe struct nq
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct nr
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ns
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal unsafe struct nw
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct nz
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct oa
  {
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct oe
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct of
  {
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct _Node
    {
    }
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct og
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct oh
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct oi
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct ok
  {
  }
}

namespace std.tr1
{
  /// <summary>
  /// Like the other names in this namespace, it is a fixed-size, fieldless 4-byte placeholder.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct _Ref_count_base
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct mq
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct mt
  {
  }
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal unsafe struct nk
  {
  }
}
