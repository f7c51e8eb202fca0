/*
 * Reads, writes and copies values at fixed byte offsets inside native structures reached through
 * raw pointers, or passes a sub-block at an offset on to another routine. Each getter on the
 * settings structure has a setter that must use the same offset, because nothing but the number
 * links the two. The Assign overloads copy field by field and return the destination, so calls can
 * be chained. Several methods return a constant or do nothing, without reading their arguments.
 * Assign(GStage) copies pointer slots as 32-bit ints, so the layouts here assume 4-byte pointers.
 */
using System;
using System.Windows.Forms;
using Melrezo.CES;
using Melrezo.CES.Services;
using DbUtil;

using Util;

using Charting;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
internal partial class Module1
{
    /// <summary>
    /// Copies the five consecutive 4-byte slots at offsets 0, 4, 8, 12 and 16 from b into a,
    /// passing each pair to ivs in offset order, and returns a. If a member is added to the
    /// structure, another call must be added here or that member is not copied.
    /// </summary>
    internal unsafe static GProjectSummaryInfo* Assign(GProjectSummaryInfo* a, GProjectSummaryInfo* b)
    {
        ivs((ATL.ag*)a, (ATL.ag*)b);
        ivs((ATL.ag*)((void*)((sbyte*)a + 4)), (ATL.ag*)((void*)((sbyte*)b + 4)));
        ivs((ATL.ag*)((void*)((sbyte*)a + 8)), (ATL.ag*)((void*)((sbyte*)b + 8)));
        ivs((ATL.ag*)((void*)((sbyte*)a + 12)), (ATL.ag*)((void*)((sbyte*)b + 12)));
        ivs((ATL.ag*)((void*)((sbyte*)a + 16)), (ATL.ag*)((void*)((sbyte*)b + 16)));
        return a;
    }
    /// <summary>
    /// Reads the 32-bit int at offset 12 of the file structure as it is, with no range check.
    /// </summary>
    internal unsafe static int GetFileField12(GProjectFile* a)
    {
        return *(int*)((void*)((sbyte*)a + 12));
    }
    /// <summary>
    /// Reads the 32-bit int at offset 16, the slot right after the one GetFileField12 reads.
    /// </summary>
    internal unsafe static int GetFileField16(GProjectFile* a)
    {
        return *(int*)((void*)((sbyte*)a + 16));
    }
    /// <summary>
    /// Returns the pointer stored at offset 16 without checking it, so a zero slot comes back as
    /// null.
    /// </summary>
    internal unsafe static GStageContext* GetStageContext(GStage* a)
    {
        return *(GStageContext**)((void*)((sbyte*)a + 16));
    }
    /// <summary>
    /// Returns the project pointer at offset 4, the same slot that Assign(GStage) copies as a plain
    /// int.
    /// </summary>
    internal unsafe static GProject* GetProject(GStage* a)
    {
        return *(GProject**)((void*)((sbyte*)a + 4));
    }
    /// <summary>
    /// Returns false for every stage without reading it. The U1 marshalling makes the result a
    /// single byte when it crosses to native code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLocked(GStage* a)
    {
        return false;
    }
    /// <summary>
    /// Reads the byte at offset 20. Any nonzero value, 2 as well as 1, counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetStageField20(GStage* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 20)) != 0;
    }
    /// <summary>
    /// Casts the int at offset 24 to the enum with no check. A stored value that matches no
    /// SelectionType member comes back as an undefined enum value.
    /// </summary>
    internal unsafe static GStage.SelectionType GetSelectionType(GStage* a)
    {
        return (GStage.SelectionType)(*(int*)((void*)((sbyte*)a + 24)));
    }
    /// <summary>
    /// This method and the stage methods below it with empty bodies leave the stage unchanged and
    /// read none of their arguments.
    /// </summary>
    internal unsafe static void ResetStage(GStage* a)
    {
    }
    internal unsafe static void RefreshStage(GStage* a)
    {
    }
    internal unsafe static void UpdateStage(GStage* a, ae* b)
    {
    }
    internal unsafe static void ClearStage(GStage* a)
    {
    }
    internal unsafe static void InvalidateStage(GStage* a)
    {
    }
    internal unsafe static void NotifyStage(GStage* a, ec* b)
    {
    }
    internal unsafe static void ReleaseStage(GStage* a)
    {
    }
    /// <summary>
    /// Returns false without touching the stage, the file or the key. A caller that checks the
    /// result therefore sees every save as unsuccessful.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SaveStage(GStage* a, GProjectFile* b, FILEKEY* p)
    {
        return false;
    }
    /// <summary>
    /// Passes b to ecx and then returns true whatever happens; the stage pointer a is not used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool LoadStage(GStage* a, af* b)
    {
        ecx(b);
        return true;
    }
    /// <summary>
    /// Copies offsets 4 through 24 from b: the ints at 4, 8, 12 and 16, the byte at 20 and the int
    /// at 24 that GetSelectionType reads. Offset 0 and bytes 21 to 23 are never copied, so a keeps
    /// what it already held there.
    /// </summary>
    internal unsafe static GStage* Assign(GStage* a, GStage* b)
    {
        *(int*)((void*)((sbyte*)a + 4)) = *(int*)((void*)((sbyte*)b + 4));
        *(int*)((void*)((sbyte*)a + 8)) = *(int*)((void*)((sbyte*)b + 8));
        *(int*)((void*)((sbyte*)a + 12)) = *(int*)((void*)((sbyte*)b + 12));
        *(int*)((void*)((sbyte*)a + 16)) = *(int*)((void*)((sbyte*)b + 16));
        *(sbyte*)((void*)((sbyte*)a + 20)) = *(sbyte*)((void*)((sbyte*)b + 20));
        *(int*)((void*)((sbyte*)a + 24)) = *(int*)((void*)((sbyte*)b + 24));
        return a;
    }
    /// <summary>
    /// Reinterprets the signed int at offset 44 as uint and keeps the bit pattern: a stored -1
    /// comes back as 4294967295.
    /// </summary>
    internal unsafe static uint GetLabelColor(STAGELABELFORMAT* a)
    {
        return (uint)(*(int*)((void*)((sbyte*)a + 44)));
    }
    /// <summary>
    /// Passes the whole format to ivq as a FONTFORMAT, so that part is read from offset 0 of
    /// STAGELABELFORMAT.
    /// </summary>
    internal unsafe static void InitLabelFormat(STAGELABELFORMAT* a)
    {
        ivq((FONTFORMAT*)a);
    }
    /// <summary>
    /// Reads the 32-bit int at offset 116 of the stage label with no check.
    /// </summary>
    internal unsafe static int GetStageLabelField116(GStageLabel* a)
    {
        return *(int*)((void*)((sbyte*)a + 116));
    }
    /// <summary>
    /// Tests the slot at offset 104 for nonzero. GetProjectDatabase returns this same slot as a
    /// pointer, so call this first; that getter passes a zero slot back as null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasProjectDatabase(GExpression* a)
    {
        return *(int*)((void*)((sbyte*)a + 104)) != 0;
    }
    internal unsafe static GProjectDatabase* GetProjectDatabase(GExpression* a)
    {
        return *(GProjectDatabase**)((void*)((sbyte*)a + 104));
    }
    /// <summary>
    /// Treats both values as GParameterValues and passes them to iwo, so only what iwo handles is
    /// copied. Returns a.
    /// </summary>
    internal unsafe static GProjectParameterValues* Assign(GProjectParameterValues* a, GProjectParameterValues* b)
    {
        iwo((GParameterValues*)a, (GParameterValues*)b);
        return a;
    }
    /// <summary>
    /// Uses two kinds of copy. The ints at 0, 8, 12 and 16 and the byte at 40 are assigned
    /// directly. The slots at 4 and at 20 through 36 go through ivs one pair at a time. A new
    /// member has to be added to the matching kind of copy.
    /// </summary>
    internal unsafe static GFunctionObjective* Assign(GFunctionObjective* a, GFunctionObjective* b)
    {
        *(int*)a = *(int*)b;
        ivs((ATL.ag*)((void*)((sbyte*)a + 4)), (ATL.ag*)((void*)((sbyte*)b + 4)));
        *(int*)((void*)((sbyte*)a + 8)) = *(int*)((void*)((sbyte*)b + 8));
        *(int*)((void*)((sbyte*)a + 12)) = *(int*)((void*)((sbyte*)b + 12));
        *(int*)((void*)((sbyte*)a + 16)) = *(int*)((void*)((sbyte*)b + 16));
        ivs((ATL.ag*)((void*)((sbyte*)a + 20)), (ATL.ag*)((void*)((sbyte*)b + 20)));
        ivs((ATL.ag*)((void*)((sbyte*)a + 24)), (ATL.ag*)((void*)((sbyte*)b + 24)));
        ivs((ATL.ag*)((void*)((sbyte*)a + 28)), (ATL.ag*)((void*)((sbyte*)b + 28)));
        ivs((ATL.ag*)((void*)((sbyte*)a + 32)), (ATL.ag*)((void*)((sbyte*)b + 32)));
        ivs((ATL.ag*)((void*)((sbyte*)a + 36)), (ATL.ag*)((void*)((sbyte*)b + 36)));
        *(sbyte*)((void*)((sbyte*)a + 40)) = *(sbyte*)((void*)((sbyte*)b + 40));
        return a;
    }
    /// <summary>
    /// Passes the two axis blocks at offsets 0 and 120 to dvq, then copies the bytes at 240 and
    /// 241, the int at 244 and the byte at 248. Because the second block starts at 120, each axis
    /// block is taken to be exactly 120 bytes; changing that size moves every later offset.
    /// </summary>
    internal unsafe static GraphStageCreateParams* Assign(GraphStageCreateParams* a, GraphStageCreateParams* b)
    {
        dvq((GraphStageAxisCreateParams*)a, (GraphStageAxisCreateParams*)b);
        dvq((GraphStageAxisCreateParams*)((void*)((sbyte*)a + 120)), (GraphStageAxisCreateParams*)((void*)((sbyte*)b + 120)));
        *(sbyte*)((void*)((sbyte*)a + 240)) = *(sbyte*)((void*)((sbyte*)b + 240));
        *(sbyte*)((void*)((sbyte*)a + 241)) = *(sbyte*)((void*)((sbyte*)b + 241));
        *(int*)((void*)((sbyte*)a + 244)) = *(int*)((void*)((sbyte*)b + 244));
        *(sbyte*)((void*)((sbyte*)a + 248)) = *(sbyte*)((void*)((sbyte*)b + 248));
        return a;
    }
    /// <summary>
    /// Reads the byte at offset 296. The X and Y axis definitions in GGraphStage sit 328 bytes
    /// apart, so this byte lies inside each of them.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetAxisField296(StageAxisDefinition* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 296)) != 0;
    }
    /// <summary>
    /// Returns the graph stage pointer at offset 4 of the stage data, with no null check.
    /// </summary>
    internal unsafe static GGraphStage* GetGraphStage(GStageData* a)
    {
        return *(GGraphStage**)((void*)((sbyte*)a + 4));
    }
    /// <summary>
    /// Returns -1 for every item. Code that indexes with the result has to treat -1 as no index.
    /// </summary>
    internal unsafe static int GetDataIndex(GStageData* a)
    {
        return -1;
    }
    /// <summary>
    /// Reports every item as visible without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDataVisible(GStageData* a)
    {
        return true;
    }
    /// <summary>
    /// Reports no item as highlighted, whatever it holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDataHighlighted(GStageData* a)
    {
        return false;
    }
    /// <summary>
    /// Returns true for any selection, including a null b, without reading either pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDataInSelection(GStageData* a, GSelection* b)
    {
        return true;
    }
    /// <summary>
    /// GRecordStageData keeps one-byte flags at offsets 28 through 33, just after the GRecordInfo
    /// pointer at 24. Each of these getters reads one flag, and any nonzero byte counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetRecordDataField31(GRecordStageData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 31)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetRecordDataField33(GRecordStageData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 33)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetRecordDataField28(GRecordStageData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 28)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetRecordDataField29(GRecordStageData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 29)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetRecordDataField30(GRecordStageData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 30)) != 0;
    }
    /// <summary>
    /// Returns the record info pointer at offset 24 without a null check.
    /// </summary>
    internal unsafe static GRecordInfo* GetRecordInfo(GRecordStageData* a)
    {
        return *(GRecordInfo**)((void*)((sbyte*)a + 24));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetRecordDataField32(GRecordStageData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 32)) != 0;
    }
    /// <summary>
    /// Reinterprets the GSelections pointer itself as the list. The list therefore sits at offset
    /// 0, and no copy is made.
    /// </summary>
    internal unsafe static std.ah* GetSelectionList(GSelections* a)
    {
        return (std.ah*)a;
    }
    /// <summary>
    /// Returns true for every graph stage without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsGraph(GGraphStage* a)
    {
        return true;
    }
    /// <summary>
    /// Returns an address inside the stage, not a copy, so writing through it changes the stage.
    /// The X axis starts at 32 and the Y axis at 360; that 328-byte gap is the space given to each
    /// axis definition.
    /// </summary>
    internal unsafe static StageAxisDefinition* GetXAxis(GGraphStage* a)
    {
        return (StageAxisDefinition*)((void*)((sbyte*)a + 32));
    }
    /// <summary>
    /// The Y axis ends at 688, which is where GetSelections starts.
    /// </summary>
    internal unsafe static StageAxisDefinition* GetYAxis(GGraphStage* a)
    {
        return (StageAxisDefinition*)((void*)((sbyte*)a + 360));
    }
    /// <summary>
    /// Returns the address at offset 688, directly after the Y axis block; writes through it change
    /// the stage.
    /// </summary>
    internal unsafe static GSelections* GetSelections(GGraphStage* a)
    {
        return (GSelections*)((void*)((sbyte*)a + 688));
    }
    /// <summary>
    /// Always returns null, so callers must handle the case of no current selection.
    /// </summary>
    internal unsafe static GSelection* GetCurrentSelection(GGraphStage* a)
    {
        return null;
    }
    /// <summary>
    /// GGraphStage keeps one-byte flags at offsets 704 through 709. Each of these getters tests one
    /// of them for nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetGraphField704(GGraphStage* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 704)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetGraphField705(GGraphStage* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 705)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetGraphField707(GGraphStage* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 707)) != 0;
    }
    /// <summary>
    /// Returns true only when the bytes at 706, 709, 707 and 708 are all zero. The &amp;&amp; stops
    /// at the first nonzero byte: if byte 706 is 1, it returns false without reading the rest.
    /// Bytes 704 and 705 play no part.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPlainGraph(GGraphStage* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 706)) == 0 && *(sbyte*)((void*)((sbyte*)a + 709)) == 0 && *(sbyte*)((void*)((sbyte*)a + 707)) == 0 && *(sbyte*)((void*)((sbyte*)a + 708)) == 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetGraphField708(GGraphStage* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 708)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetGraphField709(GGraphStage* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 709)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetGraphField706(GGraphStage* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 706)) != 0;
    }
    /// <summary>
    /// Returns the address at offset 712, just past the flag bytes that end at 709, without
    /// copying.
    /// </summary>
    internal unsafe static ai* GetGraphField712(GGraphStage* a)
    {
        return (ai*)((void*)((sbyte*)a + 712));
    }
    /// <summary>
    /// First passes the graph stage, cast to GStage, to igr, then passes that result and Parameters
    /// to iwn. The cast treats the start of GGraphStage as a GStage.
    /// </summary>
    internal unsafe static void SetStageParameters(GGraphStage* a, aj* Parameters)
    {
        iwn(igr((GStage*)a), Parameters);
    }
    /// <summary>
    /// Returns null for every record and index, so callers must handle a missing result.
    /// </summary>
    internal unsafe static GStageData* GetStageData(GGraphStage* a, GRecord* b, int p)
    {
        return null;
    }
    /// <summary>
    /// Stores the enum as an int at offset 28 of the selection, with no range check on Type.
    /// </summary>
    internal unsafe static void SetSelectionType(GSelection* a, GStage.SelectionType Type)
    {
        *(int*)((void*)((sbyte*)a + 28)) = (int)Type;
    }
    /// <summary>
    /// Reports a hit for every point without reading the selection or b.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HitTest(GSelection* a, CPoint b)
    {
        return true;
    }
    /// <summary>
    /// Reports every selection as valid without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSelectionValid(GSelection* a)
    {
        return true;
    }
    /// <summary>
    /// Returns the graph stage pointer at offset 24 of the selection. GetValueRange reads the same
    /// offset from a GBarBoxSelection.
    /// </summary>
    internal unsafe static GGraphStage* GetGraphStage(GSelection* a)
    {
        return *(GGraphStage**)((void*)((sbyte*)a + 24));
    }
    /// <summary>
    /// Empty body, so the selection is left as it is.
    /// </summary>
    internal unsafe static void ClearSelection(GSelection* a)
    {
    }
    /// <summary>
    /// Reads the byte at offset 20, the same offset that Contains(GBarBoxSelection, GBarData) tests
    /// to decide whether to filter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetSelectionField20(GSelection* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 20)) != 0;
    }
    /// <summary>
    /// Initialises the memory through iwm, viewed as a Charting.LineStyle, and returns the same
    /// pointer so it can be used in an expression.
    /// </summary>
    internal unsafe static ChartLineStyle* InitLineStyle(ChartLineStyle* a)
    {
        iwm((Charting.LineStyle*)a);
        return a;
    }
    internal unsafe static void ReleaseLineStyle(ChartLineStyle* a)
    {
    }
    /// <summary>
    /// Reads only style; a is ignored. The float at offset 4 is checked inclusively against are and
    /// ard. With bounds of 1 and 5, a weight of exactly 5 passes and 5.01 fails. A NaN weight fails
    /// both comparisons.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLineWeightInRange(ChartLineStyle* a, Charting.LineStyle* style)
    {
        return *(float*)((void*)((sbyte*)style + 4)) >= are && *(float*)((void*)((sbyte*)style + 4)) <= ard;
    }
    /// <summary>
    /// Returns the lower bound that IsLineWeightInRange uses.
    /// </summary>
    internal static float GetMinLineWeight()
    {
        return are;
    }
    /// <summary>
    /// Returns the upper bound that IsLineWeightInRange uses.
    /// </summary>
    internal static float GetMaxLineWeight()
    {
        return ard;
    }
    /// <summary>
    /// Returns a without copying anything from b.
    /// </summary>
    internal unsafe static IBoxSelection* Assign(IBoxSelection* a, IBoxSelection* b)
    {
        return a;
    }
    /// <summary>
    /// Reads the byte 12 bytes before the pointer, so a must point at least 12 bytes into a valid
    /// block. The GBarBoxSelection overload below reads the same place.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetBoxSelectionFlag(GBoxSelection* a)
    {
        return *(sbyte*)((void*)((sbyte*)a - 12)) != 0;
    }
    /// <summary>
    /// Returns true for every box selection without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBoxSelectionValid(GBoxSelection* a)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetBoxSelectionFlag(GBarBoxSelection* a)
    {
        return *(sbyte*)((void*)((sbyte*)a - 12)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBoxSelectionValid(GBarBoxSelection* a)
    {
        return true;
    }
    /// <summary>
    /// Reads the 32-bit int at offset 56 of the bar data as it is.
    /// </summary>
    internal unsafe static int GetBarField56(GBarData* a)
    {
        return *(int*)((void*)((sbyte*)a + 56));
    }
    /// <summary>
    /// Returns true when either byte 72 or byte 73 is nonzero; these are the bytes that
    /// GetBarField72 and GetBarField73 return. With byte 72 at 0 and byte 73 at 1, the result is
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBarMarked(GBarData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 72)) != 0 || *(sbyte*)((void*)((sbyte*)a + 73)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetBarField72(GBarData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 72)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetBarField73(GBarData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 73)) != 0;
    }
    /// <summary>
    /// Writes the bool into byte 75, which IsHighlighted reads back first.
    /// </summary>
    internal unsafe static void SetHighlight(GBarData* a, [MarshalAs(UnmanagedType.U1)] bool highlight)
    {
        *(bool*)((void*)((sbyte*)a + 75)) = highlight;
    }
    /// <summary>
    /// Returns true when byte 75 is set. Only when that byte is zero is the same pointer, viewed as
    /// GRecordStageData, passed to idh. A bar highlighted through SetHighlight therefore never
    /// reaches idh.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsHighlighted(GBarData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 75)) != 0 || idh((GRecordStageData*)a);
    }
    /// <summary>
    /// Reads the byte at offset 74, the one flag byte between 72 and 75 that neither IsBarMarked
    /// nor IsHighlighted uses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetBarField74(GBarData* a)
    {
        return *(sbyte*)((void*)((sbyte*)a + 74)) != 0;
    }
    /// <summary>
    /// Passes the list, cast to al, to edc.
    /// </summary>
    internal unsafe static void ClearBarDataList(GBarDataList* a)
    {
        edc((al*)a);
    }
    /// <summary>
    /// Passes the array, cast to am, to eft.
    /// </summary>
    internal unsafe static void ClearBarDataArray(GBarDataArray* a)
    {
        eft((am*)a);
    }
    /// <summary>
    /// Returns the address at offset 744 of the bar graph stage, not a copy.
    /// </summary>
    internal unsafe static GBarDataArray* GetBarDataArray(GBarGraphStage* a)
    {
        return (GBarDataArray*)((void*)((sbyte*)a + 744));
    }
    /// <summary>
    /// Returns a without copying anything from b.
    /// </summary>
    internal unsafe static LineStyleMementoConverter* Assign(LineStyleMementoConverter* a, LineStyleMementoConverter* b)
    {
        return a;
    }
    /// <summary>
    /// Returns a without copying anything from b.
    /// </summary>
    internal unsafe static IGCESSettings* Assign(IGCESSettings* a, IGCESSettings* b)
    {
        return a;
    }
    /// <summary>
    /// Each settings getter reads a 32-bit int at a fixed offset, and a setter further down writes
    /// the same offset. When a field moves, both must change together.
    /// </summary>
    internal unsafe static int GetShowTreeCodes(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 4));
    }
    internal unsafe static int GetShowStartScreen(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 8));
    }
    internal unsafe static int GetLargeToolbar(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 12));
    }
    internal unsafe static int GetBoldGenerics(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 16));
    }
    internal unsafe static int GetSmoothEllipses(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 20));
    }
    /// <summary>
    /// HideNotApplicables sits at 36, after ShowRangeAsOne at 32, even though the methods appear in
    /// the opposite order.
    /// </summary>
    internal unsafe static int GetHideNotApplicables(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 36));
    }
    internal unsafe static int GetShowRangeAsOne(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 32));
    }
    /// <summary>
    /// OPV is at 40, LLV at 44 and NearnessEstimator at 48. SetOPV, SetLLV and SetNearnessEstimator
    /// write those same slots.
    /// </summary>
    internal unsafe static int GetOPV(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 40));
    }
    internal unsafe static int GetLLV(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 44));
    }
    internal unsafe static int GetNearnessEstimator(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 48));
    }
    /// <summary>
    /// Copies the stored format at 152 into the caller's buffer through iji, passing the buffer
    /// first; the matching setter passes the stored slot first. The first three formats start at
    /// 152, 220 and 288, which are 68 bytes apart.
    /// </summary>
    internal unsafe static void GetStageLabelFormat1(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji(format, (STAGELABELFORMAT*)((void*)((sbyte*)a + 152)));
    }
    internal unsafe static void GetStageLabelFormat2(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji(format, (STAGELABELFORMAT*)((void*)((sbyte*)a + 220)));
    }
    internal unsafe static void GetStageLabelFormat3(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji(format, (STAGELABELFORMAT*)((void*)((sbyte*)a + 288)));
    }
    /// <summary>
    /// Near is the int at 140, between the last book title slot at 136 and the currency slot at
    /// 144.
    /// </summary>
    internal unsafe static int GetNear(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 140));
    }
    /// <summary>
    /// Symbol size and line weight are the ints at 60 and 64. They are stored as ints, while
    /// IsLineWeightInRange compares float weights.
    /// </summary>
    internal unsafe static int GetSymbolSize(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 60));
    }
    internal unsafe static int GetLineWeight(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 64));
    }
    /// <summary>
    /// Ignores a and reads offset 4 of the pointer returned by GetSharedSettings. Number display
    /// type is read at offset 8 of that same pointer, so neither value is stored in the
    /// GCESSettings passed in.
    /// </summary>
    internal unsafe static int GetSigFigs(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)GetSharedSettings() + 4));
    }
    internal unsafe static int GetNumberDisplayType(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)GetSharedSettings() + 8));
    }
    /// <summary>
    /// Absolute units is the int at 52, just before the range-average slot at 56.
    /// </summary>
    internal unsafe static int GetAbsoluteUnits(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 52));
    }
    /// <summary>
    /// Reads the int at 56 as a bool. The setter stores the int unchanged, so after
    /// SetShowRangesAsAverageValues(a, 2) this returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetShowRangesAsAverageValues(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 56)) != 0;
    }
    /// <summary>
    /// Any nonzero int at 68 reads as true, including values written by code other than
    /// SetFlagAt68, which writes only 1 or 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetFlagAt68(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 68)) != 0;
    }
    /// <summary>
    /// Passes the slot at 92 and the new value to ivs, slot first. The path setters below do the
    /// same for 76, 80, 84, 88 and 96.
    /// </summary>
    internal unsafe static void SetCultureCode(GCESSettings* a, ATL.ag* cultureCode)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 92)), cultureCode);
    }
    internal unsafe static void SetShowRangesAsAverageValues(GCESSettings* a, int ShowRangesAsAverageValues)
    {
        *(int*)((void*)((sbyte*)a + 56)) = ShowRangesAsAverageValues;
    }
    internal unsafe static void SetShowTreeCodes(GCESSettings* a, int ShowTreeCodes)
    {
        *(int*)((void*)((sbyte*)a + 4)) = ShowTreeCodes;
    }
    internal unsafe static void SetShowStartScreen(GCESSettings* a, int ShowStartScreen)
    {
        *(int*)((void*)((sbyte*)a + 8)) = ShowStartScreen;
    }
    internal unsafe static void SetLargeToolbar(GCESSettings* a, int LargeToolbar)
    {
        *(int*)((void*)((sbyte*)a + 12)) = LargeToolbar;
    }
    internal unsafe static void SetBoldGenerics(GCESSettings* a, int BoldGenerics)
    {
        *(int*)((void*)((sbyte*)a + 16)) = BoldGenerics;
    }
    internal unsafe static void SetSmoothEllipses(GCESSettings* a, int SmoothEllipses)
    {
        *(int*)((void*)((sbyte*)a + 20)) = SmoothEllipses;
    }
    internal unsafe static void SetShowRangeAsOne(GCESSettings* a, int ShowRangeAsOne)
    {
        *(int*)((void*)((sbyte*)a + 32)) = ShowRangeAsOne;
    }
    internal unsafe static void SetHideNotApplicables(GCESSettings* a, int HideNotApplicables)
    {
        *(int*)((void*)((sbyte*)a + 36)) = HideNotApplicables;
    }
    internal unsafe static void SetOPV(GCESSettings* a, int bOPV)
    {
        *(int*)((void*)((sbyte*)a + 40)) = bOPV;
    }
    internal unsafe static void SetNearnessEstimator(GCESSettings* a, int bNearnessEstimator)
    {
        *(int*)((void*)((sbyte*)a + 48)) = bNearnessEstimator;
    }
    internal unsafe static void SetLLV(GCESSettings* a, int bLLV)
    {
        *(int*)((void*)((sbyte*)a + 44)) = bLLV;
    }
    /// <summary>
    /// The database path is at 96, after the culture code at 92. The project, sample, template and
    /// HTML paths fill 76 to 88.
    /// </summary>
    internal unsafe static void SetDatabasePath(GCESSettings* a, ATL.ag* DatabasePath)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 96)), DatabasePath);
    }
    internal unsafe static void SetProjectPath(GCESSettings* a, ATL.ag* ProjectPath)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 76)), ProjectPath);
    }
    internal unsafe static void SetSampleProjectPath(GCESSettings* a, ATL.ag* SampleProjectPath)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 80)), SampleProjectPath);
    }
    internal unsafe static void SetTemplatePath(GCESSettings* a, ATL.ag* TemplatePath)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 84)), TemplatePath);
    }
    internal unsafe static void SetHtmlPath(GCESSettings* a, ATL.ag* HtmlPath)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 88)), HtmlPath);
    }
    /// <summary>
    /// The last book title slot is at 136, just before Near at 140.
    /// </summary>
    internal unsafe static void SetLastBookTitle(GCESSettings* a, ATL.ag* LastBookTitle)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 136)), LastBookTitle);
    }
    internal unsafe static void SetNear(GCESSettings* a, int Near)
    {
        *(int*)((void*)((sbyte*)a + 140)) = Near;
    }
    internal unsafe static void SetSymbolSize(GCESSettings* a, int SymbolSize)
    {
        *(int*)((void*)((sbyte*)a + 60)) = SymbolSize;
    }
    internal unsafe static void SetLineWeight(GCESSettings* a, int LineWeight)
    {
        *(int*)((void*)((sbyte*)a + 64)) = LineWeight;
    }
    /// <summary>
    /// Writes through the pointer returned by GetSharedSettings, not through a. The value is
    /// therefore not held in a, and nothing that copies a carries it along.
    /// </summary>
    internal unsafe static void SetSigFigs(GCESSettings* a, int SigFigs)
    {
        *(int*)((void*)((sbyte*)GetSharedSettings() + 4)) = SigFigs;
    }
    internal unsafe static void SetNumberDisplayType(GCESSettings* a, int NumberDisplayType)
    {
        *(int*)((void*)((sbyte*)GetSharedSettings() + 8)) = NumberDisplayType;
    }
    /// <summary>
    /// Currency at 144 and the unit system at 148 are the last slots before the first label format
    /// at 152.
    /// </summary>
    internal unsafe static void SetCurrency(GCESSettings* a, ATL.ag* Currency)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 144)), Currency);
    }
    internal unsafe static void SetUnitSystem(GCESSettings* a, ATL.ag* Systeme)
    {
        ivs((ATL.ag*)((void*)((sbyte*)a + 148)), Systeme);
    }
    internal unsafe static void SetAbsoluteUnits(GCESSettings* a, int AbsoluteUnits)
    {
        *(int*)((void*)((sbyte*)a + 52)) = AbsoluteUnits;
    }
    /// <summary>
    /// The label format setters pass the stored slot first and the caller's format second, the
    /// reverse order of the getters.
    /// </summary>
    internal unsafe static void SetStageLabelFormat1(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji((STAGELABELFORMAT*)((void*)((sbyte*)a + 152)), format);
    }
    internal unsafe static void SetStageLabelFormat2(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji((STAGELABELFORMAT*)((void*)((sbyte*)a + 220)), format);
    }
    internal unsafe static void SetStageLabelFormat3(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji((STAGELABELFORMAT*)((void*)((sbyte*)a + 288)), format);
    }
    /// <summary>
    /// Stores 1 for true and 0 for false in the 32-bit slot at 68.
    /// </summary>
    internal unsafe static void SetFlagAt68(GCESSettings* a, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(int*)((void*)((sbyte*)a + 68)) = (value ? 1 : 0);
    }
    /// <summary>
    /// The second group of formats is at 356, 424 and 492, with the same 68-byte spacing. The last
    /// one ends by 560, before the int block that starts at 572.
    /// </summary>
    internal unsafe static void GetStageLabelFormat4(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji(format, (STAGELABELFORMAT*)((void*)((sbyte*)a + 356)));
    }
    internal unsafe static void GetStageLabelFormat5(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji(format, (STAGELABELFORMAT*)((void*)((sbyte*)a + 424)));
    }
    internal unsafe static void GetStageLabelFormat6(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji(format, (STAGELABELFORMAT*)((void*)((sbyte*)a + 492)));
    }
    internal unsafe static void SetStageLabelFormat4(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji((STAGELABELFORMAT*)((void*)((sbyte*)a + 356)), format);
    }
    internal unsafe static void SetStageLabelFormat5(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji((STAGELABELFORMAT*)((void*)((sbyte*)a + 424)), format);
    }
    internal unsafe static void SetStageLabelFormat6(GCESSettings* a, STAGELABELFORMAT* format)
    {
        iji((STAGELABELFORMAT*)((void*)((sbyte*)a + 492)), format);
    }
    /// <summary>
    /// RemoveFromSubset is at 24, between SmoothEllipses at 20 and ShowRangeAsOne at 32. No
    /// accessor here uses offset 28.
    /// </summary>
    internal unsafe static void SetRemoveFromSubset(GCESSettings* a, int RemoveFromSubset)
    {
        *(int*)((void*)((sbyte*)a + 24)) = RemoveFromSubset;
    }
    internal unsafe static int GetRemoveFromSubset(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 24));
    }
    /// <summary>
    /// Any nonzero int at 72 reads as true. No setter for this slot appears here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetFlagAt72(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 72)) != 0;
    }
    /// <summary>
    /// The int settings run from 572 to 592, then 596, then the flags at 600 to 612, then the ints
    /// at 616 to 636. The methods do not appear in offset order: 596 comes last.
    /// </summary>
    internal unsafe static int GetSettingAt572(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 572));
    }
    internal unsafe static int GetSettingAt576(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 576));
    }
    internal unsafe static int GetSettingAt580(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 580));
    }
    internal unsafe static int GetSettingAt584(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 584));
    }
    internal unsafe static int GetSettingAt588(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 588));
    }
    internal unsafe static int GetSettingAt592(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 592));
    }
    internal unsafe static int GetSettingAt616(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 616));
    }
    internal unsafe static int GetSettingAt620(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 620));
    }
    internal unsafe static int GetSettingAt624(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 624));
    }
    internal unsafe static int GetSettingAt628(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 628));
    }
    internal unsafe static int GetSettingAt632(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 632));
    }
    internal unsafe static int GetSettingAt636(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 636));
    }
    internal unsafe static int GetSettingAt596(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 596));
    }
    /// <summary>
    /// The flags at 600, 604, 608 and 612 are 32-bit ints, and any nonzero value reads as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetFlagAt600(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 600)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetFlagAt604(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 604)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetFlagAt608(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 608)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetFlagAt612(GCESSettings* a)
    {
        return *(int*)((void*)((sbyte*)a + 612)) != 0;
    }
    /// <summary>
    /// Passes the member at offset 4 to edo and leaves offset 0 alone. The
    /// SettingsEditorSelectionStyle overload below does the same at the same offset.
    /// </summary>
    internal unsafe static void ReleaseSelectionStyle(an* a)
    {
        edo((std.tr1.ba*)((void*)((sbyte*)a + 4)));
    }
    /// <summary>
    /// Passes only the members at offset 4 of a and b to ede, leaves offset 0 as it was, and
    /// returns a.
    /// </summary>
    internal unsafe static an* Assign(an* a, an* b)
    {
        ede((std.tr1.ao*)((void*)((sbyte*)a + 4)), (std.tr1.ao*)((void*)((sbyte*)b + 4)));
        return a;
    }
    internal unsafe static void ReleaseSelectionStyle(SettingsEditorSelectionStyle* a)
    {
        edo((std.tr1.ba*)((void*)((sbyte*)a + 4)));
    }
    /// <summary>
    /// Subtracts the int at 64 from the int at 68: with 3 and 10 it returns 7. Equal values give 0.
    /// If the value at 68 is smaller, the result is negative, with no check.
    /// </summary>
    internal unsafe static int GetBarCount(GBarBoxSelection* a)
    {
        return *(int*)((void*)((sbyte*)a + 68)) - *(int*)((void*)((sbyte*)a + 64));
    }
    /// <summary>
    /// When the byte at 20 is zero, every bar counts as contained and neither ecl nor ecn is
    /// called. Otherwise both must return true, and ecn runs only after ecl has returned true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Contains(GBarBoxSelection* a, GBarData* pData)
    {
        return *(sbyte*)((void*)((sbyte*)a + 20)) == 0 || ecl(a, pData) && ecn(a, pData);
    }
    /// <summary>
    /// Returns true for every bubble without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Contains(GBarBoxSelection* a, GBubbleData* pData)
    {
        return true;
    }
    /// <summary>
    /// Returns true for every count item without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Contains(GBarBoxSelection* a, GCountData* pData)
    {
        return true;
    }
    /// <summary>
    /// Reads the owning stage at offset 24 and asks ftq for its expression type. For kAttribute the
    /// X axis is used; for anything else, the Y axis. The GRangeD at 40 is passed to iwf by value
    /// together with b, and b is returned, so the caller owns the result.
    /// </summary>
    internal unsafe static GRangeD* GetValueRange(GBarBoxSelection* a, GRangeD* b)
    {
        GGraphStage* stage = *(GGraphStage**)((void*)((sbyte*)a + 24));
        if (ftq(stage) == GExpression.Type.kAttribute)
        {
            iwf(GetXAxis(stage), b, *(GRangeD*)((void*)((sbyte*)a + 40)));
            return b;
        }
        iwf(GetYAxis(stage), b, *(GRangeD*)((void*)((sbyte*)a + 40)));
        return b;
    }
    /// <summary>
    /// Passes b to iwe, then reads the stage from 8 bytes before a. When the X axis is kAttribute,
    /// b's doubles at 0 and 16 come from a+8 and a+16, and b's doubles at 24 and 8 come from the
    /// ints at 36 and 32, widened. With ints 2 and 5, b gets 5.0 at 24 and 2.0 at 8. When the Y
    /// axis is kAttribute instead, the pairs trade places. With neither, b keeps what iwe left in
    /// it.
    /// </summary>
    internal unsafe static GRectD* GetBounds(GBarBoxSelection* a, GRectD* b)
    {
        iwe(b);
        GGraphStage* stage = *(GGraphStage**)((void*)((sbyte*)a - 8));
        if (hqb(GetXAxis(stage)) == GExpression.Type.kAttribute)
        {
            *(double*)((void*)b) = *(double*)((void*)((sbyte*)a + 8));
            *(double*)((void*)((sbyte*)b + 16)) = *(double*)((void*)((sbyte*)a + 16));
            *(double*)((void*)((sbyte*)b + 24)) = *(int*)((void*)((sbyte*)a + 36));
            *(double*)((void*)((sbyte*)b + 8)) = *(int*)((void*)((sbyte*)a + 32));
        }
        else if (hqb(GetYAxis(stage)) == GExpression.Type.kAttribute)
        {
            *(double*)((void*)b) = *(int*)((void*)((sbyte*)a + 32));
            *(double*)((void*)((sbyte*)b + 16)) = *(int*)((void*)((sbyte*)a + 36));
            *(double*)((void*)((sbyte*)b + 24)) = *(double*)((void*)((sbyte*)a + 16));
            *(double*)((void*)((sbyte*)b + 8)) = *(double*)((void*)((sbyte*)a + 8));
        }
        return b;
    }
    /// <summary>
    /// Dereferences style and passes the copy to dxm with the member at offset 40. GetValueRange
    /// reads that same offset as a GRangeD.
    /// </summary>
    internal unsafe static void SetLineStyle(GBarBoxSelection* a, Charting.LineStyle* style)
    {
        dxm((ChartLineStyle*)((void*)((sbyte*)a + 40)), *style);
    }
}
