using System.Runtime.InteropServices;

// Native types Part004's pointer code uses (the project model: GProject, stages, selections, CES settings, and the
// MFC, ATL, STL and DAO types under them). Sizes come from the largest offsets the code reads; fields are named only
// where the code reads them by name, at the offsets the code uses.

// Namespaces of the native image that only using lines name.
namespace cesdb { }
namespace DbUtil { }
namespace ExprLib { }
namespace Util { }

/// <summary>
/// A Sequential struct with no fields is opaque, and only its Size is relied on. That Size must
/// match wherever the type is embedded in another struct or stepped over in an array; pointers
/// alone do not depend on it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ArrayPTR2ArrayDATA { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct AxisDefinition { }
/// <summary>
/// Only m_nMode is read, and as the int at 24 it fills the last four of the 28 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)] internal struct CArchive
{
    [FieldOffset(24)] internal int m_nMode;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CArchiveException
{
    /// <summary>
    /// Values come from declaration order and follow MFC's CArchiveException causes, with none as 0
    /// and bufferFull as 8. Reordering or inserting names would shift every later value.
    /// </summary>
    internal enum cause { none, genericException, readOnly, endOfFile, writeOnly, badIndex, badClass, badSchema, bufferFull }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CPlex { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CPoint { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CRuntimeClass { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CStringList
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbCollection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbConnections { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbContainers { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbDatabases { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbDocuments { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbDynamicCollection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbErrors { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbFields { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbGroups { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbIndexFields { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbIndexes { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbOleObject { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbParameters { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbProperties { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbQueryDefs { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbRecordsets { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbRelations { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbStaticCollection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbTableDefs { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbUsers { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CdbWorkspaces { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ChartLineStyle { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CompositeSynthesizerParentRecord { }
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct DatabaseInfo { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DefaultCESSettings { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DefaultNearnessMementoService { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct DiscreteValueData { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct FILEKEY { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct FONTFORMAT { }
[StructLayout(LayoutKind.Sequential, Size = 72)] internal struct GBarBoxSelection { }
[StructLayout(LayoutKind.Sequential, Size = 80)] internal struct GBarData { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GBarDataArray { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GBarDataList { }
[StructLayout(LayoutKind.Sequential, Size = 748)] internal struct GBarGraphStage { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GBaseNotification { }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct GBoxSelection { }
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct GBubbleData { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GBubbleDataList { }
[StructLayout(LayoutKind.Sequential, Size = 776)] internal struct GBubbleGraphStage { }
[StructLayout(LayoutKind.Sequential, Size = 640)] internal struct GCESSettings { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GCountData { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GCountDataArray { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GCountDataList { }
[StructLayout(LayoutKind.Sequential, Size = 784)] internal struct GCountGraphStage { }
[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct GDBDiscrete { }
/// <summary>
/// m_bValue is the only named byte, at 4. Size 8 is what places GExpression's DBData_Range at 16.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct GDBLogical
{
    [FieldOffset(4)] internal bool m_bValue;
}
[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct GDBRange { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GDataset { }
[StructLayout(LayoutKind.Sequential, Size = 116)] internal struct GDiscreteProperty { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GDiscretes { }
/// <summary>
/// Record fills all 20 bytes, which is GRecord's full Size.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)] internal struct GEnvelopeData
{
    [FieldOffset(0)] internal GRecord Record;
}
/// <summary>
/// Every pointer here takes 4 bytes, with m_pNodeHead at 4 and m_pNodeTail at 8. These layouts
/// therefore match native memory only in a 32-bit process. In a 64-bit process each 8-byte pointer
/// would overlap the field after it, because explicit offsets do not move.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)] internal unsafe struct GEnvelopeDataList
{
    /// <summary>
    /// Offset 0 is never read. The list fields run from m_pNodeHead at 4 to m_pBlocks at 20, and
    /// the 4 bytes after m_pBlocks are unnamed but still counted in the 28-byte Size.
    /// </summary>
    [FieldOffset(4)] internal GEnvelopeDataList.CNode* m_pNodeHead;
    [FieldOffset(8)] internal GEnvelopeDataList.CNode* m_pNodeTail;
    [FieldOffset(12)] internal int m_nCount;
    [FieldOffset(16)] internal GEnvelopeDataList.CNode* m_pNodeFree;
    [FieldOffset(20)] internal CPlex* m_pBlocks;
    /// <summary>
    /// Each node is 12 bytes. pNext at 0 and pPrev at 4 link the nodes in both directions. The 4
    /// bytes at 8 carry a payload typed per list: void* here, a GTableProperty* in hb, an ATL.ag in
    /// kc, kd and ki, and unnamed in ai.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)] internal unsafe struct CNode
    {
        [FieldOffset(0)] internal GEnvelopeDataList.CNode* pNext;
        [FieldOffset(4)] internal GEnvelopeDataList.CNode* pPrev;
        [FieldOffset(8)] internal void* data;
    }
}
/// <summary>
/// The members fill the struct without gaps. type is a 4-byte enum at 0, propertyName sits at 4,
/// DBData_Logical covers 8 to 16, DBData_Range 16 to 56 and DBData_Discrete 56 to 100. m_pDataset
/// at 100 and m_pDatabase at 104 bring the total to 108. If GDBLogical, GDBRange or GDBDiscrete
/// changed Size, the later fields would keep their fixed offsets and no longer follow them.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 108)] internal unsafe struct GExpression
{
    [FieldOffset(0)] internal GExpression.Type type;
    [FieldOffset(4)] internal ATL.ag propertyName;
    [FieldOffset(8)] internal GDBLogical DBData_Logical;
    [FieldOffset(16)] internal GDBRange DBData_Range;
    [FieldOffset(56)] internal GDBDiscrete DBData_Discrete;
    [FieldOffset(100)] internal GDataset* m_pDataset;
    [FieldOffset(104)] internal GProjectDatabase* m_pDatabase;
    /// <summary>
    /// type holds the integer found in native memory, so each name keeps its position. emptyType is
    /// 0, rangeType 2 and kAttribute 5, and inserting or reordering names would change those
    /// numbers.
    /// </summary>
    internal enum Type { emptyType, logicalType, rangeType, discreteType, dateType, kAttribute }
}
[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct GFunctionObjective { }
/// <summary>
/// m_xAxisDef at 32 and m_yAxisDef at 360 are exactly one StageAxisDefinition apart, since 360 - 32
/// = 328. m_yAxisDef ends at 688, and type at 740 is the last four bytes of the 744.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 744)] internal struct GGraphStage
{
    /// <summary>
    /// propertyStatus at 28 begins right after the 28 bytes GStage declares. GLimitStage and
    /// GLinkStage also begin their named fields at 28.
    /// </summary>
    [FieldOffset(28)] internal int propertyStatus;
    [FieldOffset(32)] internal StageAxisDefinition m_xAxisDef;
    [FieldOffset(360)] internal StageAxisDefinition m_yAxisDef;
    [FieldOffset(740)] internal int type;
}
/// <summary>
/// m_dSlope is a double at 0 and m_bHide a byte at 8. Bytes 9 to 15 are unnamed but still part of
/// the 16-byte Size.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)] internal struct GGuideLine
{
    [FieldOffset(0)] internal double m_dSlope;
    [FieldOffset(8)] internal bool m_bHide;
}
/// <summary>
/// m_pStage at 4 is the only field read, a pointer to a GLimitStage. Offset 0 is not read.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)] internal unsafe struct GLimitData
{
    [FieldOffset(4)] internal GLimitStage* m_pStage;
}
/// <summary>
/// Only the flag bytes at 40 and 41 are named. Bytes 0 to 39 and 42 to 47 are kept for the Size
/// alone.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 48)] internal struct GLimitDataDate
{
    [FieldOffset(40)] internal bool m_bLowSet;
    [FieldOffset(41)] internal bool m_bHighSet;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GLimitDataList { }
/// <summary>
/// m_bValue and m_bValueSet sit in bytes 8 and 9 of the 12.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)] internal struct GLimitDataLogical
{
    [FieldOffset(8)] internal bool m_bValue;
    [FieldOffset(9)] internal bool m_bValueSet;
}
/// <summary>
/// The doubles at 8 and 16 sit on 8-byte boundaries. Bytes 26 to 31 are unnamed but kept in the
/// 32-byte Size.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 32)] internal struct GLimitDataNumeric
{
    [FieldOffset(8)] internal double m_dLow;
    [FieldOffset(16)] internal double m_dHigh;
    /// <summary>
    /// m_bLowSet and m_bHighSet sit in adjacent bytes 24 and 25, so bool is taken as one byte, as
    /// it is when read through a pointer. The marshaler's default for bool is a four-byte value, so
    /// these structs have to be read in place rather than marshaled.
    /// </summary>
    [FieldOffset(24)] internal bool m_bLowSet;
    [FieldOffset(25)] internal bool m_bHighSet;
}
/// <summary>
/// m_GDList is a 28-byte fp covering 28 to 56. m_paramValues takes 56 to 60 and m_bParamString sits
/// at 60, inside the 64-byte Size.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 64)] internal struct GLimitStage
{
    [FieldOffset(28)] internal fp m_GDList;
    [FieldOffset(56)] internal GParameterValues m_paramValues;
    [FieldOffset(60)] internal bool m_bParamString;
}
/// <summary>
/// m_point fills 0 to 16 as two doubles. m_dSlope follows at 16 and m_dIntercept at 24, and the two
/// one-byte flags take bytes 32 and 33. Size 40 keeps consecutive GLines 8-byte aligned.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 40)] internal struct GLine
{
    [FieldOffset(0)] internal GPointD m_point;
    [FieldOffset(16)] internal double m_dSlope;
    [FieldOffset(24)] internal double m_dIntercept;
    [FieldOffset(32)] internal bool m_bXLog;
    [FieldOffset(33)] internal bool m_bYLog;
}
/// <summary>
/// line occupies 32 to 72, so m_bAbove at 72 follows it directly. GLine's Size has to stay 40 for
/// that. m_lineStyle at 76 is a 12-byte ChartLineStyle ending exactly at Size 88.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 88)] internal struct GLineSelection
{
    [FieldOffset(32)] internal GLine line;
    [FieldOffset(72)] internal bool m_bAbove;
    [FieldOffset(76)] internal ChartLineStyle m_lineStyle;
}
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GLinkGroup { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GLinkGroups { }
/// <summary>
/// m_Links is a 20-byte kp covering 28 to 48, so m_TreeLink sits at 48 and m_nGroupID at 52. A
/// change to kp's Size would break that spacing.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 56)] internal struct GLinkStage
{
    [FieldOffset(28)] internal kp m_Links;
    [FieldOffset(48)] internal ATL.ag m_TreeLink;
    [FieldOffset(52)] internal int m_nGroupID;
}
/// <summary>
/// m_DeviatingProperties is an untyped 4-byte pointer at 4. m_RecordRef, a 20-byte GRecord, spans 8
/// to 28.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)] internal unsafe struct GNearnessDataProvider
{
    [FieldOffset(4)] internal void* m_DeviatingProperties;
    [FieldOffset(8)] internal GRecord m_RecordRef;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GNearnessFormPropertyFactory { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GNearnessFormPropertyFilter { }
/// <summary>
/// Three ints make 12 bytes with no gaps. This type is embedded at 4 in NFilterExpanded,
/// NLinkRecord, NLocateRecord and NHighlightRecord, and at 12 in NDataGraphDisplayed. Its Size
/// therefore decides where every following field lands.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)] internal struct GNodeID
{
    [FieldOffset(0)] internal int nDatasetID;
    [FieldOffset(4)] internal int nNodeType;
    [FieldOffset(8)] internal int nObjectID;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GNotificationPublisher { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GParameter { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct GParameterInfo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GParameterValues { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GPassFailData { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct GPassFailTable { }
[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct GPickSelection { }
[StructLayout(LayoutKind.Explicit, Size = 16)] internal struct GPointD
{
    [FieldOffset(0)] internal double x;
    [FieldOffset(8)] internal double y;
}
[StructLayout(LayoutKind.Sequential, Size = 140)] internal struct GProject { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GProjectDatabase
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct FILTERINFO { }
}
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GProjectErrorLog { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct GProjectFile { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GProjectParameterValues { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct GProjectSummaryInfo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GProperty { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GPropertyNotApplicableVisitor { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GPropertyValueEstimatedVisitor { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GRangeD { }
/// <summary>
/// This type is embedded at 0 in GEnvelopeData and at 8 in GNearnessDataProvider. Both structs end
/// where it ends, so its 20 bytes fix their Sizes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct GRecord { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GRecordData { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GRecordInfo { }
[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct GRecordStageData { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GRecordTree { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct GRectD { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GSelection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GSelections { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct GStage
{
    /// <summary>
    /// Values come from position: LimitStage is 0, GRAPH 1, COUNTGRAPH 2 and STAGETYPE_LINK 3.
    /// </summary>
    internal enum STAGETYPE { LimitStage, GRAPH, COUNTGRAPH, STAGETYPE_LINK }
    /// <summary>
    /// This enum declares no names, so any value of this type is a plain integer cast to it.
    /// </summary>
    internal enum SelectionType { }
}
[StructLayout(LayoutKind.Sequential, Size = 68)] internal struct GStageContext { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GStageData { }
[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct GStageLabel { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GStageVisitor { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GStages { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GTableConfiguration { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GTableProperty { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct GTreeCombinedProperty
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct GTreeCombinedPropertyParser { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Token { }
}
/// <summary>
/// Element at 8 and ElementSeriesLink at 12 are ints, and SeriesIsDownsampled is one byte at 16.
/// Bytes 0 to 7 are not read.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)] internal struct GTreeCombinedPropertyRecord
{
    [FieldOffset(8)] internal int Element;
    [FieldOffset(12)] internal int ElementSeriesLink;
    [FieldOffset(16)] internal bool SeriesIsDownsampled;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GUnit
{
    /// <summary>
    /// This enum declares no names, so values are plain integers cast to the enum.
    /// </summary>
    internal enum SystemType { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GUserRecords { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GraphStageAxisCreateParams { }
[StructLayout(LayoutKind.Sequential, Size = 252)] internal struct GraphStageCreateParams { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IAxis { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IBoxSelection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IDateTimeProperty { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IDiscreteProperty { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IEmptyProperty { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IFormPropertyFactory { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IGCESSettings { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ILogicalProperty { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IPropertyFilter { }
/// <summary>
/// Three 4-byte pointers at 0, 4 and 8 fill the 12 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)] internal unsafe struct LineHandlePositioner
{
    [FieldOffset(0)] internal IAxis* m_XAxis;
    [FieldOffset(4)] internal IAxis* m_YAxis;
    [FieldOffset(8)] internal GLine* m_line;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct LineStyleConverter { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct LineStyleMementoConverter { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NAllUserRecordsRemoved { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NAllUserRecordsRemovedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NAppActivated { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NAppActivatedSubscriber { }
/// <summary>
/// In the notification structs, offset 0 is never read and their own fields start at 4. A struct
/// with one 4-byte field therefore has Size 8.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NAppClosing
{
    [FieldOffset(4)] internal bool m_bDidQuery;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NAppClosingSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NAttributeViewSettingsChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NAttributeViewSettingsChangedSubscriber { }
/// <summary>
/// Two 4-byte ATL.ag fields at 4 and 8 make up the rest of the 12 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)] internal struct NBrowseDatasetChanged
{
    [FieldOffset(4)] internal ATL.ag m_DatasetData;
    [FieldOffset(8)] internal ATL.ag m_DatasetConditionText;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NBrowseDatasetChangedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NBrowseFilterFormChanged
{
    [FieldOffset(4)] internal ATL.ag m_FormContents;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NBrowseFilterFormChangedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NChangeDatabase { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NChangeDatabaseSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 12)] internal struct NCompareTableRecordsChanged
{
    [FieldOffset(4)] internal int m_eMode;
    [FieldOffset(8)] internal bool m_bSelectAll;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NCompareTableRecordsChangedSubscriber { }
/// <summary>
/// m_EvolvedGraphCurrentPoint is an 8-byte Gdiplus.PointF filling 4 to 12. m_Origin takes 12 to 24,
/// which is the whole Size.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 24)] internal struct NDataGraphDisplayed
{
    [FieldOffset(4)] internal Gdiplus.PointF m_EvolvedGraphCurrentPoint;
    [FieldOffset(12)] internal GNodeID m_Origin;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NDataGraphDisplayedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NDatabaseChanging
{
    [FieldOffset(4)] internal bool m_bIgnorePrompting;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NDatabaseChangingSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NDatabaseHomepageDisplayed
{
    [FieldOffset(4)] internal int m_nReason;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NDatabaseHomepageDisplayedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NDatabaseOpened
{
    [FieldOffset(4)] internal int m_nReason;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NDatabaseOpenedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 12)] internal struct NDisplayCompareTable
{
    [FieldOffset(4)] internal int m_nDisplayType;
    [FieldOffset(8)] internal bool m_bIgnoreStageNotifs;
}
[StructLayout(LayoutKind.Explicit, Size = 12)] internal struct NDisplayRecord
{
    [FieldOffset(4)] internal ATL.ag m_RecordRef;
    [FieldOffset(8)] internal ATL.ag m_Origin;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NDisplayRecordSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NFavouriteRecords { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NFavouriteRecordsSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NFavouritesTimer
{
    /// <summary>
    /// m_fSecondsSinceLastAction is a 4-byte float at 4, filling the rest of the 8 bytes.
    /// </summary>
    [FieldOffset(4)] internal float m_fSecondsSinceLastAction;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NFavouritesTimerSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NFilterChangedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 16)] internal struct NFilterExpanded
{
    [FieldOffset(4)] internal GNodeID m_nNodeID;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NFilterExpandedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NGetBrowseDataset
{
    [FieldOffset(4)] internal ATL.ag m_strDataset;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NGetBrowseDatasetSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NGetBrowseFilter
{
    [FieldOffset(4)] internal ATL.ag m_FilterForm;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NGetBrowseFilterSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NGraphViewSettingsChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NGraphViewSettingsChangedSubscriber { }
/// <summary>
/// m_Origin covers 4 to 16 and the three flags take bytes 16, 17 and 18. m_enumSource starts at 20
/// on a 4-byte boundary, leaving byte 19 unnamed. The struct ends at Size 24.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 24)] internal struct NHighlightRecord
{
    [FieldOffset(4)] internal GNodeID m_Origin;
    [FieldOffset(16)] internal bool m_bForce;
    [FieldOffset(17)] internal bool m_bIncludeDuplicates;
    [FieldOffset(18)] internal bool m_bIncludeInHistory;
    [FieldOffset(20)] internal int m_enumSource;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NHighlightRecordSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NHighlightTimer { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NHighlightTimerSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NIgnoreStageNotifications { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NIgnoreStageNotificationsSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NLabelRecords
{
    [FieldOffset(4)] internal bool m_bLabelAll;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NLabelRecordsSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NLinkGroup
{
    [FieldOffset(4)] internal int m_nGroupTreeProperty;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NLinkGroupSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 16)] internal struct NLinkRecord
{
    [FieldOffset(4)] internal GNodeID m_Origin;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NLinkRecordSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NLinksDisplayed
{
    [FieldOffset(4)] internal int m_nActiveLinkStageID;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NLinksDisplayedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 16)] internal struct NLocateRecord
{
    [FieldOffset(4)] internal GNodeID m_DatasetID;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NLocateRecordSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NNDisplayCompareTableSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NNearnessSettingsChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NNearnessSettingsChangedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NNumberSettingsChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NNumberSettingsChangedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NOpenHelp
{
    /// <summary>
    /// m_hSection is an mq at 4, and mq's 4-byte Size is what makes this struct 8 bytes.
    /// </summary>
    [FieldOffset(4)] internal mq m_hSection;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NOpenHelpSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NParameterValuesChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NParameterValuesChangedSubscriber { }
[StructLayout(LayoutKind.Explicit, Size = 8)] internal struct NProjectClosed
{
    [FieldOffset(4)] internal bool m_bSaveChanges;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NProjectClosedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NProjectOpened { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NProjectOpenedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NReadyForPositioning { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NReadyForPositioningSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NRecordChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRecordChangedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRecordColourChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRecordColourChangedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct NRecordDisplayed { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRecordDisplayedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct NReferenceMaterial { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NReferenceMaterialSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRemoveHighlights { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRemoveHighlightsSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRemoveLabelSelection { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRemoveLabelSelectionSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRemoveSearchHighlight { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NRemoveSearchHighlightSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NResultsChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NResultsChangedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NSaveWindowPosition { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NSaveWindowPositionSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NSelectionReportDisplayed { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NSelectionReportDisplayedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NSelectionSettingsChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NSelectionSettingsChangedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NShowHelp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NShowHelpSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NShowNearness { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NShowNearnessSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NShowRangeAsPointOptionChanged2 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NShowRangeAsPointOptionChangedSubscriber2 { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct NStageAdded { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NStageAddedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct NStageDisplayed { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NStageDisplayedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NStopIgnoreStageNotifications { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NStopIgnoreStageNotificationsSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NSystemSettingChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NSystemSettingChangedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NUnitCurrencyChanged { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NUnitCurrencyChangedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NUnitCurrencyChanging { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NUnitCurrencyChangingSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NUserRecordRemoved { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NUserRecordRemovedSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NVirtualRecords { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NVirtualRecordsSubscriber { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct PARAMINFO { }
[StructLayout(LayoutKind.Sequential, Size = 68)] internal struct STAGELABELFORMAT { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct SelectionResult { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SettingsEditorSelectionStyle { }
/// <summary>
/// This type is embedded twice in GGraphStage, so its 328 bytes set the distance from m_xAxisDef to
/// m_yAxisDef. A different Size would leave the two overlapping or with a gap between them, because
/// both offsets are fixed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 328)] internal struct StageAxisDefinition { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct StyledSelectionWrapper { }
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct TableInfo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TemplateFile { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TemplateFilesFilter { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TemplateFilesLoader { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct TemplateItem { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct UnitConversion { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct __POSITION { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct ae
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct af { }
/// <summary>
/// This has the same list layout as GEnvelopeDataList: head, tail, count, free and blocks at 4 to
/// 20, 28 bytes in all. Its node names no payload at 8, but it keeps the 12-byte Size.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)] internal unsafe struct ai
{
    [FieldOffset(4)] internal ai.CNode* m_pNodeHead;
    [FieldOffset(8)] internal ai.CNode* m_pNodeTail;
    [FieldOffset(12)] internal int m_nCount;
    [FieldOffset(16)] internal ai.CNode* m_pNodeFree;
    [FieldOffset(20)] internal CPlex* m_pBlocks;
    [StructLayout(LayoutKind.Explicit, Size = 12)] internal unsafe struct CNode
    {
        [FieldOffset(0)] internal ai.CNode* pNext;
        [FieldOffset(4)] internal ai.CNode* pPrev;
    }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct aj { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct al { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct am { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct an { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct aq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bh
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bi { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct bj
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ec { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ej { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ek { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct er
{
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct et
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CAssoc { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct fi { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct fp { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fq
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fr { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fy { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gb { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct gc
{
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CAssoc { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gd { }
/// <summary>
/// This has the same list layout as GEnvelopeDataList, with the node payload at 8 typed as a
/// GTableProperty pointer.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)] internal unsafe struct hb
{
    [FieldOffset(4)] internal hb.CNode* m_pNodeHead;
    [FieldOffset(8)] internal hb.CNode* m_pNodeTail;
    [FieldOffset(12)] internal int m_nCount;
    [FieldOffset(16)] internal hb.CNode* m_pNodeFree;
    [FieldOffset(20)] internal CPlex* m_pBlocks;
    [StructLayout(LayoutKind.Explicit, Size = 12)] internal unsafe struct CNode
    {
        [FieldOffset(0)] internal hb.CNode* pNext;
        [FieldOffset(4)] internal hb.CNode* pPrev;
        [FieldOffset(8)] internal GTableProperty* key;
    }
}
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hc
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hd { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hi { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct il
{
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CAssoc { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ir { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct it { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ix { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iy { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ja { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct jc { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ji { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jj { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ka { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kb { }
/// <summary>
/// This has the same list layout as GEnvelopeDataList, with an ATL.ag as the node payload at 8.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)] internal unsafe struct kc
{
    [FieldOffset(4)] internal kc.CNode* m_pNodeHead;
    [FieldOffset(8)] internal kc.CNode* m_pNodeTail;
    [FieldOffset(12)] internal int m_nCount;
    [FieldOffset(16)] internal kc.CNode* m_pNodeFree;
    [FieldOffset(20)] internal CPlex* m_pBlocks;
    [StructLayout(LayoutKind.Explicit, Size = 12)] internal unsafe struct CNode
    {
        [FieldOffset(0)] internal kc.CNode* pNext;
        [FieldOffset(4)] internal kc.CNode* pPrev;
        [FieldOffset(8)] internal ATL.ag data;
    }
}
/// <summary>
/// This has the same list layout as kc, with an ATL.ag payload at 8 in each 12-byte node.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)] internal unsafe struct kd
{
    [FieldOffset(4)] internal kd.CNode* m_pNodeHead;
    [FieldOffset(8)] internal kd.CNode* m_pNodeTail;
    [FieldOffset(12)] internal int m_nCount;
    [FieldOffset(16)] internal kd.CNode* m_pNodeFree;
    [FieldOffset(20)] internal CPlex* m_pBlocks;
    [StructLayout(LayoutKind.Explicit, Size = 12)] internal unsafe struct CNode
    {
        [FieldOffset(0)] internal kd.CNode* pNext;
        [FieldOffset(4)] internal kd.CNode* pPrev;
        [FieldOffset(8)] internal ATL.ag data;
    }
}
/// <summary>
/// This has the same list layout as kc, with an ATL.ag payload at 8 in each 12-byte node.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 28)] internal unsafe struct ki
{
    [FieldOffset(4)] internal ki.CNode* m_pNodeHead;
    [FieldOffset(8)] internal ki.CNode* m_pNodeTail;
    [FieldOffset(12)] internal int m_nCount;
    [FieldOffset(16)] internal ki.CNode* m_pNodeFree;
    [FieldOffset(20)] internal CPlex* m_pBlocks;
    [StructLayout(LayoutKind.Explicit, Size = 12)] internal unsafe struct CNode
    {
        [FieldOffset(0)] internal ki.CNode* pNext;
        [FieldOffset(4)] internal ki.CNode* pPrev;
        [FieldOffset(8)] internal ATL.ag data;
    }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kk { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kn { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ko { }
/// <summary>
/// m_pData at 4 is an ae pointer and m_nSize at 8 an int. Offset 0 and bytes 12 to 19 are not read.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)] internal unsafe struct kp
{
    [FieldOffset(4)] internal ae* m_pData;
    [FieldOffset(8)] internal int m_nSize;
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kr { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ku { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kv { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kx { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kz { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lb { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ld { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct le { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lg { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct li { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ll { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lr { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ls { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lt { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lu { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lv { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ly { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lz { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ma { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mb { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mc { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct me { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mf { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mg { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mh { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mi { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mk { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ml { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mn { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ms { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mu { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mv { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct my { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mz { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct na { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nb { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nd { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ne { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nf { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ng { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nh { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ni { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nj { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nk { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nl { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct no { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct np { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nr { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ns { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nt { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nu { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nv { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct pq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct pr { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct pt { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct qa
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct qb
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CNode { }
}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct qm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct qn { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct qp { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct so { }

namespace ATL
{
    /// <summary>
    /// C# char is 16 bits, so m_str reads the BSTR's UTF-16 characters directly. Size 4 is one
    /// 32-bit pointer.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)] internal unsafe struct CComBSTR
    {
        [FieldOffset(0)] internal char* m_str;
    }
    /// <summary>
    /// m_dt is a double at 0 and m_status an int at 8. The last 4 bytes are unnamed but counted in
    /// the 16-byte Size.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)] internal struct COleDateTime
    {
        [FieldOffset(0)] internal double m_dt;
        [FieldOffset(8)] internal int m_status;
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ag { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dp { }
}

namespace ATL._ATL_SAFE_ALLOCA_IMPL
{
    /// <summary>
    /// m_pNode is the only field. The nodes it reaches chain through pNext at 0 and are 12 bytes
    /// each, with only pNext named.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)] internal unsafe struct kh
    {
        [FieldOffset(0)] internal ATL._ATL_SAFE_ALLOCA_IMPL.kh.CAtlSafeAllocBufferNode* m_pNode;
        [StructLayout(LayoutKind.Explicit, Size = 12)] internal unsafe struct CAtlSafeAllocBufferNode
        {
            [FieldOffset(0)] internal ATL._ATL_SAFE_ALLOCA_IMPL.kh.CAtlSafeAllocBufferNode* pNext;
        }
    }
}

namespace Charting
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct LineStyle { }
}

namespace Gdiplus
{
    /// <summary>
    /// Two 4-byte floats, X at 0 and Y at 4, match the GDI+ PointF layout.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)] internal struct PointF
    {
        [FieldOffset(0)] internal float X;
        [FieldOffset(4)] internal float Y;
    }
}

namespace Melrezo
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct at { }
}

namespace Melrezo.HomepageSettings
{
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DatabaseHomepageInitializationSettings { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DatabaseHomepageInitializationSettingsFactory { }
}

namespace Results
{
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct FakeRankComboFacade { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct RankComboFacade { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct RankComboHelper { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct RankItem { }
    /// <summary>
    /// Values come from position: RankType_ByBar is 0, RankType_ByLegendThenBar 1 and
    /// RankType_ByGroup 2.
    /// </summary>
    internal enum RankType { RankType_ByBar, RankType_ByLegendThenBar, RankType_ByGroup }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct oa { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ob
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct RankComboItem { }
    }
}

namespace ceslib.wrappers
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct BoxSelectionWrapper { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IndexLineWrapper { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct StageAxisDefinitionWrapper { }
}

namespace msclr.interop.details
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct qv { }
}

namespace std
{
    /// <summary>
    /// Size 1 is what an empty C++ class occupies, and it is also the smallest size a C# struct can
    /// have.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ah { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct be { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct dz { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ed { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct eu { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ev { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct fz { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct iz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ny { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct od { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct oe { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct og { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct pg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct pj { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct qo { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct si { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct sj { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct sl { }
}

namespace std.tr1
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Ref_count_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ao { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ba { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct el { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct en { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hp { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jk { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jl { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jm { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jn { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jo { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jp { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jr { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct oc { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct oj { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct qc { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct sm { }
}
