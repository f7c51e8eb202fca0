/*
 * Reaches native objects through fixed byte offsets, reading and writing 32-bit pointers as ints.
 * Stage and stage-context accessors expose fields such as the project, database, dataset, notes
 * and z-order, and CreateStageMemento and ApplyStageMemento use them to copy a stage to and from a
 * managed memento kept behind a GCHandle. A limit stage's form, parameter values and limits travel
 * through its own pair of memento helpers. The remaining helpers serve growable arrays of 16-byte
 * TemplateItem and 28-byte std.dz elements, with element-wise copy, construction and teardown.
 * They also move raw element buffers through a CArchive in chunks, in one direction or the other
 * depending on a bit of the archive.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using ATL;
using cesdb;
using Charting;
using DbUtil;
using ExprLib;
using Melrezo.CES;
using Melrezo.CES.Services;
using Melrezo.CES.Windows;
using Melrezo.Core;
using Melrezo.Framework;
using Melrezo.Selection;
using Melrezo.TranslationFramework;
using msclr;
using Util;
using Thread = System.Threading.Thread;

internal partial class Module1
{
    /// <summary>
    /// Serializes a tree depth-first: the node's record pointer at +16 goes through hyh with a
    /// count of 1, then every child is handled the same way before the call returns. The first
    /// child sits at +8, and each node's first word links to its next sibling, so a childless node
    /// serializes only its own record. Recursion goes as deep as the tree.
    /// </summary>
    internal static unsafe void ifw(er* self, CArchive* ar, er.CNode* node)
    {
        hyh(ar, (GRecordInfo**)((nint)node + 16), 1);
        // Null here means a leaf, so the loop below is skipped.
        er.CNode* child = (er.CNode*)*(int*)((nint)node + 8);
        if (child != null)
        {
            do
            {
                ifw(self, ar, child);
                // The first word of a child is its next sibling; a null word ends the sibling
                // chain.
                child = (er.CNode*)*(int*)child;
            } while (child != null);
        }
    }

    internal static unsafe void igf(Melrezo.at* self)
    {
        igg((std.qo*)self);
    }

    internal static unsafe void igi(std.be* self)
    {
        delete((void*)*(int*)((nint)self + 4));
    }

    internal static unsafe int igo(GStage* self)
    {
        // Hands the stage's project (+4) and its stage context (+16) to hiz and returns hiz's
        // result unchanged.
        return hiz((GProject*)*(int*)((nint)self + 4), (GStageContext*)*(int*)((nint)self + 16));
    }

    internal static unsafe void igp(GStage* self, [MarshalAs(UnmanagedType.U1)] bool scale, GProjectErrorLog* pErrorLog)
    {
        return;
    }

    internal static unsafe GProjectDatabase* igq(GStage* self)
    {
        // The database pointer that igs stored at +8.
        return (GProjectDatabase*)*(int*)((nint)self + 8);
    }

    internal static unsafe GDataset* igr(GStage* self)
    {
        // The dataset that igs stored at +12, taken from the database through hts.
        return (GDataset*)*(int*)((nint)self + 12);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool igs(GStage* self, GProjectDatabase* pDatabase, GProjectErrorLog* pErrorlog)
    {
        // The dataset is taken from the new database and stored along with it, so igq and igr
        // always return a matching pair. This returns true whatever hts yields, and the error log
        // is not used.
        int dataset = (int)hts(pDatabase);
        *(int*)((nint)self + 12) = dataset;
        *(int*)((nint)self + 8) = (int)pDatabase;
        return true;
    }

    internal static unsafe ceslib.wrappers.StageAxisDefinitionWrapper* igv(ceslib.wrappers.StageAxisDefinitionWrapper* self, ceslib.wrappers.StageAxisDefinitionWrapper* other)
    {
        return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void igx(qp* self)
    {
        // The slot's first word holds a GCHandle; it is freed and the word is then zeroed so the
        // slot no longer names a handle.
        IntPtr handlePointer = new IntPtr(*(int*)self);
        ((GCHandle)handlePointer).Free();
        *(int*)self = 0;
    }

    internal static unsafe GStage* ihv(GStageContext* self)
    {
        // A stage context links back to its stage at +4 and to its project at +8 (ihw); iih passes
        // that project to hiv.
        return (GStage*)*(int*)((nint)self + 4);
    }

    internal static unsafe GProject* ihw(GStageContext* self)
    {
        return (GProject*)*(int*)((nint)self + 8);
    }

    internal static unsafe void ihz(GStageContext* self, ATL.ag* notes)
    {
        // The notes string lives at +16 of the context; ivs copies the given notes into it.
        // CreateStageMemento reads the same place.
        ivs((ATL.ag*)((nint)self + 16), notes);
    }

    internal static unsafe int iih(GStageContext* self)
    {
        return hiv((GProject*)*(int*)((nint)self + 8), self);
    }

    internal static unsafe int iik(GStageContext* self)
    {
        // The z-order is a plain int at +64. iil writes it, and the memento code uses both.
        return *(int*)((nint)self + 64);
    }

    internal static unsafe void iil(GStageContext* self, int zorder)
    {
        *(int*)((nint)self + 64) = zorder;
    }

    [SecuritySafeCritical]
    internal static unsafe Melrezo.Selection.Project.StageMemento iip(af* self)
    {
        // The handle in the first word must point to a StageMemento or a subclass. The explicit
        // cast throws InvalidCastException for any other target type and yields null for a null
        // target.
        IntPtr handlePointer = new IntPtr(*(int*)self);
        return (Melrezo.Selection.Project.StageMemento)((GCHandle)handlePointer).Target;
    }

    /// <summary>
    /// Called by the stages' CreateMemento (native: GStage's and its overrides), and by
    /// CreateProjectMemento: builds the stage's memento, of its kind (GStage__GetType), in the
    /// handle at memento (iip reads it, ecx frees it). The stage context is at +16 of the stage
    /// (GetStageContext): its notes at +16 (ihz's) and z-order at +64 (iik). A limit stage adds
    /// its form, parameter values (m_paramValues, through CreateParameterValueMementos) and limits
    /// (CreateLimitValueMemento per limit of m_GDList, but an unset logical one); a graph stage its
    /// graph (below); a tree (link) stage its expression, m_TreeLink.
    /// </summary>
    internal static unsafe void CreateStageMemento(GStage* self, af* memento)
    {
        Melrezo.Selection.Project.StageMemento stage;
        // Dispatches on the stage's own type. Any type other than a limit or link stage is treated
        // as a graph stage.
        switch (GStage__GetType(self))
        {
            case GStage.STAGETYPE.LimitStage:
                stage = CreateLimitStageMemento((GLimitStage*)self);
                break;
            case GStage.STAGETYPE.STAGETYPE_LINK:
                // A link stage's memento holds only its tree expression, read from the native
                // string m_TreeLink.
                stage = new Melrezo.Selection.Project.TreeStageMemento { Expression = ReadCString(&((GLinkStage*)self)->m_TreeLink) };
                break;
            default:
                stage = CreateGraphStageMemento((GGraphStage*)self);
                break;
        }
        // The fields shared by every stage kind are filled after the switch, so each kind-specific
        // memento object receives them the same way.
        GStageContext* context = GetStageContext(self);
        stage.Name = new string(GStageContext__GetName(context));
        stage.Notes = ReadCString((ATL.ag*)((nint)context + 16));
        stage.Windowplacement = new string(GStageContext__GetWindowPlacement(context));
        stage.ZOrder = iik(context);
        stage.SelectWholeRecords = GStage__GetSelectWholeRecords(self);
        stage.Enabled = GStage__IsEnabled(self);
        stage.PassNA = GStage__GetPassNA(self);
        // The finished memento is stored through a handle at memento; the caller owns that handle.
        AllocMementoHandle(memento, stage);
    }

    /// <summary>
    /// Called by the stages' Load overrides (native; GStage's own is LoadStage, which frees the
    /// handle), and by ApplyProjectMemento for each stage it adds: applies the memento in the
    /// handle at memento (iip) to the stage at the places CreateStageMemento reads, leaving the
    /// handle to its caller; the tree stage's expression goes through gfh, which also updates the
    /// stage's link group.
    /// </summary>
    internal static unsafe void ApplyStageMemento(GStage* self, af* memento)
    {
        // The memento's runtime type, not the stage's own type, selects which of the branches
        // below runs; a plain StageMemento sets only the common fields.
        Melrezo.Selection.Project.StageMemento stage = iip(memento);
        GStageContext* context = GetStageContext(self);
        // A null Name or Windowplacement becomes an empty string, because fixed on a null string
        // yields a null pointer, which the setters would otherwise receive.
        fixed (char* name = stage.Name ?? "", placement = stage.Windowplacement ?? "")
        {
            GStageContext__SetName(context, name);
            GStageContext__SetWindowPlacement(context, placement);
        }
        // Notes are written to the same +16 string that CreateStageMemento reads from, so a round
        // trip through the memento keeps them.
        WriteCString((ATL.ag*)((nint)context + 16), stage.Notes);
        iil(context, stage.ZOrder);
        GStage__SetSelectWholeRecords(self, stage.SelectWholeRecords);
        GStage__SetEnabled(self, stage.Enabled);
        GStage__SetPassNA(self, stage.PassNA);
        if (stage is Melrezo.Selection.Project.LimitStageMemento limitStage)
        {
            ApplyLimitStageMemento((GLimitStage*)self, limitStage);
        }
        else if (stage is Melrezo.Selection.Project.TreeStageMemento treeStage)
        {
            GLinkStage* link = (GLinkStage*)self;
            // The expression is written before gfh runs, so gfh sees the new text in m_TreeLink
            // when it updates the link group.
            WriteCString(&link->m_TreeLink, treeStage.Expression);
            gfh(link, &link->m_TreeLink);
        }
        else if (stage is Melrezo.Selection.Project.GraphStageMemento graphStage)
        {
            ApplyGraphStageMemento((GGraphStage*)self, graphStage);
        }
    }

    /// <summary>
    /// A limit stage's part of its memento (for CreateStageMemento): its form, its parameter
    /// values (m_paramValues, fxs) and one limit value per limit of its list m_GDList (nodes from
    /// the head at +4 of the list, each node's limit at +8, as the list's SerializeElements stores
    /// GLimitData pointers).
    /// </summary>
    internal static unsafe Melrezo.Selection.Project.LimitStageMemento CreateLimitStageMemento(GLimitStage* stage)
    {
        var result = new Melrezo.Selection.Project.LimitStageMemento
        {
            Form = new string(GLimitStage__GetForm(stage)),
            LimitValues = new System.Collections.Generic.List<Melrezo.Selection.Project.LimitValueMemento>()
        };
        kk parameters;
        // The parameter values are built into the local kk handle; gcn takes the managed list out
        // of it and gcm is called after, once gcn has read it.
        CreateParameterValueMementos(fxs(stage), &parameters);
        result.ParameterValues = gcn(&parameters);
        gcm(&parameters);
        // Walks m_GDList from its head pointer at +4 of the list object; each node's first word is
        // the next node, and a null word ends the walk.
        for (__POSITION* pos = *(__POSITION**)((nint)gcg(stage) + 4); pos != null; pos = *(__POSITION**)pos)
        {
            GLimitData* data = *(GLimitData**)((nint)pos + 8);
            // A logical limit's memento holds only its value, which opens as set: an unset one is
            // not saved.
            bool value, valueSet;
            if (GLimitData__GetType(data) == GExpression.Type.logicalType)
            {
                fzd((GLimitDataLogical*)data, &value, &valueSet);
                if (!valueSet)
                {
                    continue;
                }
            }
            kb limit;
            // Each limit is built into its own kb handle; fzz takes out the managed value, and fzy
            // is called once that value has been added.
            CreateLimitValueMemento(data, &limit);
            result.LimitValues.Add(fzz(&limit));
            fzy(&limit);
        }
        return result;
    }

    /// <summary>
    /// Applies a limit stage's part of its memento (for ApplyStageMemento): the form, the
    /// parameter values, and each limit value to the stage's limit of that property, which
    /// GLimitStage__AddLimit adds when the stage has none.
    /// </summary>
    internal static unsafe void ApplyLimitStageMemento(GLimitStage* stage, Melrezo.Selection.Project.LimitStageMemento source)
    {
        // A null Form is applied as an empty string, since fixed on a null string gives a null
        // pointer.
        fixed (char* form = source.Form ?? "")
        {
            GLimitStage__SetForm(stage, form);
        }
        // With no parameter values in the memento, the stage's current parameter values stay as
        // they are.
        if (source.ParameterValues != null)
        {
            kk parameters;
            // The managed list is wrapped in a temporary handle so that
            // ApplyParameterValueMementos can read it; gcm then runs on that handle.
            AllocMementoHandle(&parameters, source.ParameterValues);
            ApplyParameterValueMementos(fxs(stage), &parameters);
            gcm(&parameters);
        }
        // A null LimitValues list is treated as empty. Limits the memento does not name are left
        // untouched, because this loop only adds or updates limits.
        foreach (Melrezo.Selection.Project.LimitValueMemento value in source.LimitValues ?? new System.Collections.Generic.List<Melrezo.Selection.Project.LimitValueMemento>())
        {
            kb limit;
            AllocMementoHandle(&limit, value);
            fixed (char* property = value.Property ?? "")
            {
                // The limit is looked up or added by property name; a null Property is passed as
                // an empty string.
                ApplyLimitValueMemento(GLimitStage__AddLimit(stage, property), &limit);
            }
            fzy(&limit);
        }
    }

    internal static unsafe void iiv(CArchive* ar, GTreeCombinedPropertyRecord* pElements, int nCount)
    {
        // A null buffer is allowed only with a count of zero; any other null throws before the
        // archive is touched.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint readRemaining, writeRemaining, readChunk;
        GTreeCombinedPropertyRecord* readCursor;
        uint writeChunk;
        GTreeCombinedPropertyRecord* writeCursor;
        uint expected, readBytes;
        // When bit 0 of the word at +24 of the archive is clear, the elements are written with
        // ivt; otherwise they are read with ivu.
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            writeRemaining = (uint)nCount;
            writeCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    // Works through 52-byte records in chunks: 41297762 of them make 2,147,483,624
                    // bytes, just under 2^31, so the (int) cast of the byte count used to advance
                    // the cursor stays positive.
                    if (writeRemaining < 41297762u)
                    {
                        writeChunk = writeRemaining;
                    }
                    else
                    {
                        writeChunk = 41297762u;
                    }

                    uint writeBytes = writeChunk * 52u;
                    ivt(ar, (void*)writeCursor, writeBytes);
                    writeRemaining = writeRemaining - writeChunk;
                    writeCursor = (GTreeCombinedPropertyRecord*)((int)writeBytes + (nint)writeCursor);
                } while (writeRemaining > 0u);
            }
        }
        else
        {
            readRemaining = (uint)nCount;
            readCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (readRemaining < 41297762u)
                    {
                        readChunk = readRemaining;
                    }
                    else
                    {
                        readChunk = 41297762u;
                    }

                    readBytes = readChunk * 52u;
                    expected = readBytes;
                    // A short read, where ivu returns fewer bytes than asked for, throws an
                    // archive exception and stops the loop.
                    if (ivu(ar, (void*)readCursor, expected) != expected)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }

                    readRemaining = readRemaining - readChunk;
                    readCursor = (GTreeCombinedPropertyRecord*)((int)readBytes + (nint)readCursor);
                } while (readRemaining > 0u);
            }
        }
    }

    internal static unsafe STAGELABELFORMAT* iji(STAGELABELFORMAT* self, STAGELABELFORMAT* other)
    {
        // Copy-assigns a label format: the font part goes through jii, then the six fields from
        // +44 to +64 are copied, alternating int and byte. The method returns self, so assignments
        // can be chained.
        jii((FONTFORMAT*)self, (FONTFORMAT*)other);
        *(int*)((nint)self + 44) = *(int*)((nint)other + 44);
        *(byte*)((nint)self + 48) = *(byte*)((nint)other + 48);
        *(int*)((nint)self + 52) = *(int*)((nint)other + 52);
        *(byte*)((nint)self + 56) = *(byte*)((nint)other + 56);
        *(int*)((nint)self + 60) = *(int*)((nint)other + 60);
        *(byte*)((nint)self + 64) = *(byte*)((nint)other + 64);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ijj(STAGELABELFORMAT* self, STAGELABELFORMAT* other)
    {
        // Equality compares the font part first and stops there on a mismatch. After that, all six
        // fields at +44..+64 must match. ijk is this result negated.
        if (!jih((FONTFORMAT*)self, (FONTFORMAT*)other))
        {
            return false;
        }

        if (*(int*)((nint)self + 44) == *(int*)((nint)other + 44) && *(byte*)((nint)self + 48) == *(byte*)((nint)other + 48) && *(int*)((nint)self + 52) == *(int*)((nint)other + 52) && *(byte*)((nint)self + 56) == *(byte*)((nint)other + 56) && *(int*)((nint)self + 60) == *(int*)((nint)other + 60) && *(byte*)((nint)self + 64) == *(byte*)((nint)other + 64))
        {
            return true;
        }

        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ijk(STAGELABELFORMAT* self, STAGELABELFORMAT* other)
    {
        return (byte)(!ijj(self, other) ? 1 : 0) != 0;
    }

    internal static unsafe void ijn(GStageLabel* self, STAGELABELFORMAT* format)
    {
        // The stage label's format is embedded at +40. ijn copies the given format into it, and
        // ijo copies the other way, field for field like iji.
        STAGELABELFORMAT* labelFormat = (STAGELABELFORMAT*)((nint)self + 40);
        jii((FONTFORMAT*)labelFormat, (FONTFORMAT*)format);
        *(int*)((nint)labelFormat + 44) = *(int*)((nint)format + 44);
        *(byte*)((nint)labelFormat + 48) = *(byte*)((nint)format + 48);
        *(int*)((nint)labelFormat + 52) = *(int*)((nint)format + 52);
        *(byte*)((nint)labelFormat + 56) = *(byte*)((nint)format + 56);
        *(int*)((nint)labelFormat + 60) = *(int*)((nint)format + 60);
        *(byte*)((nint)labelFormat + 64) = *(byte*)((nint)format + 64);
        return;
    }

    internal static unsafe void ijo(GStageLabel* self, STAGELABELFORMAT* format)
    {
        STAGELABELFORMAT* labelFormat = (STAGELABELFORMAT*)((nint)self + 40);
        jii((FONTFORMAT*)format, (FONTFORMAT*)labelFormat);
        *(int*)((nint)format + 44) = *(int*)((nint)labelFormat + 44);
        *(byte*)((nint)format + 48) = *(byte*)((nint)labelFormat + 48);
        *(int*)((nint)format + 52) = *(int*)((nint)labelFormat + 52);
        *(byte*)((nint)format + 56) = *(byte*)((nint)labelFormat + 56);
        *(int*)((nint)format + 60) = *(int*)((nint)labelFormat + 60);
        *(byte*)((nint)format + 64) = *(byte*)((nint)labelFormat + 64);
        return;
    }

    internal static unsafe GStageData* ijq(GStageLabel* self)
    {
        // The stage data pointer sits at +108 of the label.
        return (GStageData*)*(int*)((nint)self + 108);
    }

    internal static unsafe void ijv(msclr.interop.details.qv* self)
    {
        iwr(*(int*)self);
    }

    /// <summary>
    /// Returns the 1-based position of pStage in the list whose head is at +4, matching each node's
    /// value at +8; for example, the third node gives 3. The result is -1 when pStage is not found
    /// or the list is empty.
    /// </summary>
    internal static unsafe int ijy(GStages* self, GStageContext* pStage)
    {
        __POSITION* position;
        int index = 1;
        position = (__POSITION*)*(int*)((nint)self + 4);
        if (position != null)
        {
            do
            {
                __POSITION* current = position;
                position = (__POSITION*)*(int*)position;
                if (*(int*)((nint)current + 8) == (nint)pStage)
                {
                    return index;
                }

                index = index + 1;
            } while (position != null);
        }

        return -1;
    }

    internal static unsafe GStageContext* ijz(GStages* self, int index)
    {
        int remaining = index - 1;
        // ijz is the inverse of ijy: index is 1-based and must lie between 1 and the count at +12,
        // otherwise the result is null. Index 1 returns the head node's value without stepping.
        if (remaining < *(int*)((nint)self + 12) && remaining >= 0)
        {
            fq.CNode* node = (fq.CNode*)*(int*)((nint)self + 4);
            if (remaining != 0)
            {
                do
                {
                    remaining = remaining - 1;
                    // Takes remaining steps along the first-word links; for index 3 that is two
                    // steps from the head.
                    node = (fq.CNode*)*(int*)node;
                } while (remaining != 0);
            }

            if (node != null)
            {
                return (GStageContext*)*(int*)((nint)node + 8);
            }
        }

        return null;
    }

    internal static unsafe void ikb(GStageVisitor* self, GStage* stage)
    {
        return;
    }

    internal static unsafe void ilj()
    {
        // Registers ilk with _atexit_m, so ilk runs when the managed module shuts down.
        _atexit_m((delegate*<void>)(&ilk));
    }

    internal static unsafe void ill(CdbCollection* self)
    {
        // This wrapper and every Cdb collection wrapper below do only one thing: pass the object
        // to jij as its CdbOleObject base.
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void iln(CdbStaticCollection* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void ilp(CdbDynamicCollection* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void ilr(CdbErrors* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void ilt(CdbDatabases* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void ilv(CdbRecordsets* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void ilx(CdbParameters* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void ilz(CdbDocuments* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imb(CdbContainers* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imd(CdbProperties* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imf(CdbFields* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imh(CdbQueryDefs* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imj(CdbTableDefs* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void iml(CdbIndexes* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imn(CdbRelations* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imp(CdbUsers* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imr(CdbGroups* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imt(CdbWorkspaces* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imv(CdbConnections* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe void imx(CdbIndexFields* self)
    {
        jij((CdbOleObject*)self);
        return;
    }

    internal static unsafe TemplateFile* imz(TemplateFile* self, TemplateFile* other)
    {
        return self;
    }

    internal static unsafe TemplateItem* ing(TemplateItem* self, TemplateItem* other)
    {
        // Copy-assigns a 16-byte TemplateItem: three strings at +0, +4 and +8 through ivs, then
        // the two flag bytes at +12 and +13. The method returns self.
        ivs((ATL.ag*)self, (ATL.ag*)other);
        ivs((ATL.ag*)((nint)self + 4), (ATL.ag*)((nint)other + 4));
        ivs((ATL.ag*)((nint)self + 8), (ATL.ag*)((nint)other + 8));
        *(byte*)((nint)self + 12) = *(byte*)((nint)other + 12);
        *(byte*)((nint)self + 13) = *(byte*)((nint)other + 13);
        return self;
    }

    internal static unsafe TemplateFilesFilter* inj(TemplateFilesFilter* self, TemplateFilesFilter* other)
    {
        // Copies the TemplateItem array at +0 through ino and the object at +16 through ede.
        ino((std.sj*)self, (std.sj*)other);
        ede((std.tr1.ao*)((nint)self + 16), (std.tr1.ao*)((nint)other + 16));
        return self;
    }

    internal static unsafe void inn(std.sj* self)
    {
        // The array is three words: first element, end of the elements, end of the storage. With
        // no storage the buffer is neither torn down nor freed, but all three words are still
        // zeroed.
        if (*(int*)self != 0)
        {
            iwy((std._Container_base0*)self);
            std._Nonscalar_ptr_iterator_tag tag, defaultTag;
            tag = defaultTag;
            // Every element in the range from first to end goes through ioh before the buffer
            // itself is released.
            ioh((TemplateItem*)*(int*)self, (TemplateItem*)*(int*)((nint)self + 4), (std.sl*)((nint)self + 12), tag);
            delete((void*)*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return;
    }

    internal static unsafe void inp(std.sj* self, TemplateItem* _Val)
    {
        void* endSlot;
        TemplateItem* slot;
        uint end = (uint)(*(int*)((nint)self + 4));
        int isInside;
        // Checks whether _Val points into the array's own elements. If it does, growing the buffer
        // could move it, so its position is saved as an index first.
        if (!((nuint)(nint)_Val >= end) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            isInside = 1;
        }
        else
        {
            isInside = 0;
        }

        TemplateItem* endItem;
        if ((byte)isInside != 0)
        {
            // Turns the address into an element index by dividing by 16 (>> 4). For example, _Val
            // at base + 32 gives index 2.
            nint index = (nint)_Val - *(int*)self >> 4;
            // The buffer grows by one through inu only when the end has reached the storage end at
            // +8.
            if ((int)end == *(int*)((nint)self + 8))
            {
                inu(self, 1u);
            }

            TemplateItem* slotItem;
            // The source is read again from the current base, which inu may have changed, so a
            // moved buffer is still copied from correctly.
            TemplateItem* source = (TemplateItem*)(index * 16 + *(int*)self);
            slot = (TemplateItem*)*(int*)((nint)self + 4);
            slotItem = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    ine(slot, source);
                }

                constructed = true;
            }
            finally
            {
                // The two-argument delete runs only if ine threw. In that case the end pointer is
                // never advanced, because the exception leaves the method.
                if (!constructed)
                {
                    delete((void*)slotItem, (void*)slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 16;
        }
        else
        {
            if ((int)end == *(int*)((nint)self + 8))
            {
                inu(self, 1u);
            }

            endSlot = (void*)*(int*)((nint)self + 4);
            endItem = (TemplateItem*)endSlot;
            bool constructedEnd = false;
            try
            {
                if (endSlot != null)
                {
                    // _Val lies outside the array, so it stays valid when the array grows and is
                    // copied directly.
                    ine((TemplateItem*)endSlot, _Val);
                }

                constructedEnd = true;
            }
            finally
            {
                if (!constructedEnd)
                {
                    delete((void*)endItem, endSlot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 16;
        }

        return;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool inq(std.si* self, std.si* _Right)
    {
        // Iterators differ exactly when their pointer words differ.
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe void ins(std.sj* self, TemplateItem* _First, TemplateItem* _Last)
    {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        // Runs ioh over every element from _First up to _Last, using the allocator at +12 of the
        // array.
        ioh(_First, _Last, (std.sl*)((nint)self + 12), tag);
        return;
    }

    internal static unsafe void inv(std.sj* self)
    {
        if (*(int*)self != 0)
        {
            iwy((std._Container_base0*)self);
            std._Nonscalar_ptr_iterator_tag tag, defaultTag;
            tag = defaultTag;
            ioh((TemplateItem*)*(int*)self, (TemplateItem*)*(int*)((nint)self + 4), (std.sl*)((nint)self + 12), tag);
            delete((void*)*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return;
    }

    internal static unsafe void inw(std.sl* self, TemplateItem* _Ptr, uint count)
    {
        // Frees the block; the element count is not used.
        delete((void*)_Ptr);
    }

    internal static unsafe TemplateItem* inz(std.sj* self, std.si _First, std.si _Last, TemplateItem* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        std.si last = _Last;
        std.si first = _First;
        std._Nonscalar_ptr_iterator_tag defaultTag;
        tag = defaultTag;
        // Forwards to ioj with the array's allocator at +12; iob and iof also forward this way, to
        // iok and iom.
        return ioj(first, last, _Ptr, (std.sl*)((nint)self + 12), tag);
    }

    internal static unsafe TemplateItem* ioa(TemplateItem* _First, TemplateItem* _Last, TemplateItem* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        // Passes a default iterator tag on to the four-argument ioa overload below.
        return ioa(_First, _Last, _Dest, tag);
    }

    internal static unsafe TemplateItem* iob(std.sj* self, TemplateItem* _First, TemplateItem* _Last, TemplateItem* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return iok(_First, _Last, _Ptr, (std.sl*)((nint)self + 12), tag);
    }

    internal static unsafe void ioc(std.sl* _Alval, TemplateItem* _Pdest, TemplateItem* _Src)
    {
        // Copy-constructs *_Src at _Pdest through ine; a null _Pdest is skipped, but still counts
        // as constructed. iod and ioe do the same.
        TemplateItem* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                ine(_Pdest, _Src);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }

        return;
    }

    internal static unsafe void iod(std.sl* _Alval, TemplateItem* _Pdest, TemplateItem* _Src)
    {
        TemplateItem* target;
        void* memory = (void*)_Pdest;
        target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                ine(_Pdest, _Src);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, memory);
            }
        }

        return;
    }

    internal static unsafe void ioe(std.sl* _Alval, TemplateItem* _Pdest, TemplateItem* _Src)
    {
        TemplateItem* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                ine(_Pdest, _Src);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }

        return;
    }

    internal static unsafe TemplateItem* iof(std.sj* self, TemplateItem* _First, TemplateItem* _Last, TemplateItem* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return iom(_First, _Last, _Ptr, (std.sl*)((nint)self + 12), 0, tag);
    }

    internal static unsafe TemplateItem* ioa(TemplateItem* _First, TemplateItem* _Last, TemplateItem* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            // Copies items forward and returns the end of the destination. source points 8 bytes
            // into each item so that the string at +8 is source itself; the loop ends when source
            // - 8 reaches _Last.
            TemplateItem* source = (TemplateItem*)((nint)_First + 8);
            do
            {
                ivs((ATL.ag*)_Dest, (ATL.ag*)((nint)source - 8));
                ivs((ATL.ag*)((nint)_Dest + 4), (ATL.ag*)((nint)source - 4));
                ivs((ATL.ag*)((nint)_Dest + 8), (ATL.ag*)source);
                *(byte*)((nint)_Dest + 12) = *(byte*)((nint)source + 4);
                *(byte*)((nint)_Dest + 13) = *(byte*)((nint)source + 5);
                _Dest = (TemplateItem*)((nint)_Dest + 16);
                source = (TemplateItem*)((nint)source + 16);
            } while ((nint)source - 8 != (nint)_Last);
        }

        return _Dest;
    }

    internal static unsafe TemplateItem* ioi(TemplateItem* _First, TemplateItem* _Last, TemplateItem* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            // Same forward element-wise copy as ioa: three strings, then two flag bytes per
            // 16-byte item, returning the end of the destination.
            TemplateItem* source = (TemplateItem*)((nint)_First + 8);
            do
            {
                ivs((ATL.ag*)_Dest, (ATL.ag*)((nint)source - 8));
                ivs((ATL.ag*)((nint)_Dest + 4), (ATL.ag*)((nint)source - 4));
                ivs((ATL.ag*)((nint)_Dest + 8), (ATL.ag*)source);
                *(byte*)((nint)_Dest + 12) = *(byte*)((nint)source + 4);
                *(byte*)((nint)_Dest + 13) = *(byte*)((nint)source + 5);
                _Dest = (TemplateItem*)((nint)_Dest + 16);
                source = (TemplateItem*)((nint)source + 16);
            } while ((nint)source - 8 != (nint)_Last);
        }

        return _Dest;
    }

    internal static unsafe TemplateFilesLoader* iop(TemplateFilesLoader* self, TemplateFilesLoader* other)
    {
        // Copies the TemplateItem array at +0 through ino and the string at +16 through ivs.
        ino((std.sj*)self, (std.sj*)other);
        ivs((ATL.ag*)((nint)self + 16), (ATL.ag*)((nint)other + 16));
        return self;
    }

    internal static unsafe void iov(std.tr1.sm* self)
    {
        // Frees the block whose pointer is at +12.
        delete((void*)*(int*)((nint)self + 12));
    }

    internal static unsafe void ipb(TemplateItem* _First, TemplateItem* _Mid, TemplateItem* _Last)
    {
        int offset;
        TemplateItem* lastMid;
        int doubleOffset;
        uint step;
        // count is the number of 16-byte items in the range. Up to 40 items, ipe runs once on
        // _First, _Mid and _Last.
        int count = (int)((nint)_Last - (nint)_First >> 4);
        if (40 < count)
        {
            // For more than 40 items, ipe runs on three spaced triples and then on their middles.
            // For example, 48 items give step (48+1)/8 = 6, an offset of 96 bytes (6 items) and a
            // double offset of 192 bytes.
            step = (uint)((count + 1) / 8);
            doubleOffset = (int)step * 32;
            offset = (int)step * 16;
            ipe(_First, (TemplateItem*)((nint)_First + offset), (TemplateItem*)(doubleOffset + (nint)_First));
            ipe((TemplateItem*)((nint)_Mid - offset), _Mid, (TemplateItem*)(offset + (nint)_Mid));
            lastMid = (TemplateItem*)((nint)_Last - offset);
            ipe((TemplateItem*)((nint)_Last - doubleOffset), lastMid, _Last);
            ipe((TemplateItem*)((nint)_First + offset), _Mid, lastMid);
        }
        else
        {
            ipe(_First, _Mid, _Last);
        }

        return;
    }

    internal static unsafe TemplateItem* ipj(TemplateItem* _First, TemplateItem* _Last, TemplateItem* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            // Copies items backward: dest and source both step down before each copy, and the
            // start of the destination range is returned. Because of this order the destination
            // may overlap the source further along.
            TemplateItem* source = (TemplateItem*)((nint)_Last + 8);
            do
            {
                source = (TemplateItem*)((nint)source - 16);
                _Dest = (TemplateItem*)((nint)_Dest - 16);
                ivs((ATL.ag*)_Dest, (ATL.ag*)((nint)source - 8));
                ivs((ATL.ag*)((nint)_Dest + 4), (ATL.ag*)((nint)source - 4));
                ivs((ATL.ag*)((nint)_Dest + 8), (ATL.ag*)source);
                *(byte*)((nint)_Dest + 12) = *(byte*)((nint)source + 4);
                *(byte*)((nint)_Dest + 13) = *(byte*)((nint)source + 5);
            } while ((nint)source - 8 != (nint)_First);
        }

        return _Dest;
    }

    internal static unsafe int ipp(GTreeCombinedProperty* self)
    {
        return 0;
    }

    internal static unsafe void ipq(GTreeCombinedProperty* self, gd* PropList)
    {
        return;
    }

    internal static unsafe GProperty* ipr(GTreeCombinedProperty* self)
    {
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ipt(GTreeCombinedProperty* self)
    {
        // True only when the int at +120 exceeds 2; for example 3 gives true and 2 gives false.
        return (byte)(*(int*)((nint)self + 120) > 2 ? 1 : 0) != 0;
    }

    internal static unsafe void ipv(GTreeCombinedProperty.GTreeCombinedPropertyParser* self)
    {
        // Calls iwu on the string held at +8; ipw does the same for an so.
        iwu((ATL.ag*)((nint)self + 8));
    }

    internal static unsafe void ipw(so* self)
    {
        iwu((ATL.ag*)((nint)self + 8));
        return;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ipx(GTreeCombinedProperty* self)
    {
        // Runs iqk on the array at +24 and always reports success.
        iqk((ja*)((nint)self + 24));
        return true;
    }

    internal static unsafe int iqb(GTreeCombinedProperty* self)
    {
        __POSITION* position;
        int count = 0;
        // Counts the nodes of the list headed at +112 whose value at +8 equals 1. An empty list
        // gives 0.
        position = (__POSITION*)*(int*)((nint)self + 112);
        if (position != null)
        {
            do
            {
                __POSITION* current = position;
                position = (__POSITION*)*(int*)position;
                if (*(int*)((nint)current + 8) == 1)
                {
                    count = count + 1;
                }
            } while (position != null);
        }

        return count;
    }

    internal static unsafe void iqg(std.iz* self, std.dz* _Val)
    {
        void* endSlot;
        std.dz* slot;
        uint end = (uint)(*(int*)((nint)self + 4));
        int isInside;
        // Adds an element at the end of an array of 28-byte std.dz elements, following the same
        // steps as inp, including the care taken when _Val points into the array itself.
        if (!((nuint)(nint)_Val >= end) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            isInside = 1;
        }
        else
        {
            isInside = 0;
        }

        std.dz* endItem;
        if ((byte)isInside != 0)
        {
            // The element index is the byte distance divided by 28; for example, base + 56 gives
            // index 2.
            nint index = ((nint)_Val - *(int*)self) / 28;
            if ((int)end == *(int*)((nint)self + 8))
            {
                iqh(self, 1u);
            }

            std.dz* slotItem;
            std.dz* source = (std.dz*)(index * 28 + *(int*)self);
            slot = (std.dz*)*(int*)((nint)self + 4);
            slotItem = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    *(int*)((nint)slot + 20) = 15;
                    *(int*)((nint)slot + 16) = 0;
                    *(sbyte*)slot = 0;
                    fdo(slot, source, 0u, uint.MaxValue);
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)slotItem, (void*)slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 28;
        }
        else
        {
            if ((int)end == *(int*)((nint)self + 8))
            {
                iqh(self, 1u);
            }

            endSlot = (void*)*(int*)((nint)self + 4);
            endItem = (std.dz*)endSlot;
            bool constructedEnd = false;
            try
            {
                if (endSlot != null)
                {
                    *(int*)((nint)endSlot + 20) = 15;
                    *(int*)((nint)endSlot + 16) = 0;
                    *(sbyte*)endSlot = 0;
                    fdo((std.dz*)endSlot, _Val, 0u, uint.MaxValue);
                }

                constructedEnd = true;
            }
            finally
            {
                if (!constructedEnd)
                {
                    delete((void*)endItem, endSlot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 28;
        }

        return;
    }

    internal static unsafe jc* iql(ja* self, int nIndex)
    {
        // A bounds-checked element address: 28-byte elements from the base at +4, with the count
        // at +8. AfxThrowInvalidArgException does not return, so the null return after it is never
        // reached.
        if (nIndex >= 0 && nIndex < *(int*)((nint)self + 8))
        {
            return (jc*)(nIndex * 28 + *(int*)((nint)self + 4));
        }

        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void iqn(ja* self, CArchive* archive)
    {
        // The element count is stored before the raw bytes. When reading, it is read first so that
        // iqj can resize the array before iri fills it.
        if ((*(int*)((nint)archive + 24) & 1) == 0)
        {
            ivz(archive, (uint)(*(int*)((nint)self + 8)));
        }
        else
        {
            uint count = ivy(archive);
            // Resizes the array to the count read from the archive, passing -1 as the second
            // argument.
            iqj(self, (int)count, -1);
        }

        iri(archive, (jc*)*(int*)((nint)self + 4), *(int*)((nint)self + 8));
        return;
    }

    internal static unsafe void iqs(so* self)
    {
        // Advances the parse position at +4 past multibyte-space characters in the text at +8,
        // stopping at the first other character or at the end. For example, at 0 in "  ab" it
        // stops at 2.
        so* text = (so*)((nint)self + 8);
        if (*(int*)((nint)self + 4) < jdg((ATL.dp*)text))
        {
            do
            {
                sbyte ch = jir((ATL.dp*)text, *(int*)((nint)self + 4));
                if (_ismbcspace((uint)ch) == 0)
                {
                    break;
                }

                *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 1;
            } while (*(int*)((nint)self + 4) < jdg((ATL.dp*)text));
        }

        return;
    }

    internal static unsafe std.dz* iqz(std.iz* self, std.dz* _First, std.dz* _Last, std.dz* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        // Forwards to irs with the array's allocator at +12 and 0 as the extra argument.
        return irs(_First, _Last, _Ptr, (std.pg*)((nint)self + 12), 0, tag);
    }

    internal static unsafe void iri(CArchive* ar, jc* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint readRemaining, writeRemaining, readChunk;
        jc* readCursor;
        uint writeChunk;
        jc* writeCursor;
        uint expected, readBytes;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            writeRemaining = (uint)nCount;
            writeCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    // The same chunked archive transfer as iiv, for 28-byte elements: 76695844 of
                    // them make 2,147,483,632 bytes, which stays below 2^31.
                    if (writeRemaining < 76695844u)
                    {
                        writeChunk = writeRemaining;
                    }
                    else
                    {
                        writeChunk = 76695844u;
                    }

                    uint writeBytes = writeChunk * 28u;
                    ivt(ar, (void*)writeCursor, writeBytes);
                    writeRemaining = writeRemaining - writeChunk;
                    writeCursor = (jc*)((int)writeBytes + (nint)writeCursor);
                } while (writeRemaining > 0u);
            }
        }
        else
        {
            readRemaining = (uint)nCount;
            readCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (readRemaining < 76695844u)
                    {
                        readChunk = readRemaining;
                    }
                    else
                    {
                        readChunk = 76695844u;
                    }

                    readBytes = readChunk * 28u;
                    expected = readBytes;
                    if (ivu(ar, (void*)readCursor, expected) != expected)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }

                    readRemaining = readRemaining - readChunk;
                    readCursor = (jc*)((int)readBytes + (nint)readCursor);
                } while (readRemaining > 0u);
            }
        }
    }

    internal static unsafe void irk(CArchive* ar, GTreeCombinedProperty.Token* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint readRemaining, writeRemaining, readChunk;
        GTreeCombinedProperty.Token* readCursor;
        uint writeChunk;
        GTreeCombinedProperty.Token* writeCursor;
        uint expected, readBytes;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            writeRemaining = (uint)nCount;
            writeCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    // The same chunked transfer for 56-byte tokens: 38347922 of them make
                    // 2,147,483,632 bytes, which also stays below 2^31.
                    if (writeRemaining < 38347922u)
                    {
                        writeChunk = writeRemaining;
                    }
                    else
                    {
                        writeChunk = 38347922u;
                    }

                    uint writeBytes = writeChunk * 56u;
                    ivt(ar, (void*)writeCursor, writeBytes);
                    writeRemaining = writeRemaining - writeChunk;
                    writeCursor = (GTreeCombinedProperty.Token*)((int)writeBytes + (nint)writeCursor);
                } while (writeRemaining > 0u);
            }
        }
        else
        {
            readRemaining = (uint)nCount;
            readCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (readRemaining < 38347922u)
                    {
                        readChunk = readRemaining;
                    }
                    else
                    {
                        readChunk = 38347922u;
                    }

                    readBytes = readChunk * 56u;
                    expected = readBytes;
                    if (ivu(ar, (void*)readCursor, expected) != expected)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }

                    readRemaining = readRemaining - readChunk;
                    readCursor = (GTreeCombinedProperty.Token*)((int)readBytes + (nint)readCursor);
                } while (readRemaining > 0u);
            }
        }
    }

    internal static unsafe void irt(std.pg* _Alval, std.dz* _Pdest, std.dz* _Src)
    {
        std.dz* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)((nint)_Pdest + 20) = 15;
                *(int*)((nint)_Pdest + 16) = 0;
                *(sbyte*)_Pdest = 0;
                fdo(_Pdest, _Src);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }

        return;
    }

    internal static unsafe void irv(CArchive* ar, GLinkGroups** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint readRemaining, writeRemaining, readChunk, writeChunk;
        GLinkGroups** readCursor;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            writeRemaining = (uint)nCount;
            GLinkGroups** writeCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    // Moves the GLinkGroups pointer values themselves as raw 4-byte words, in
                    // chunks of at most 536870911, which makes 2,147,483,644 bytes per call.
                    if (writeRemaining < 536870911u)
                    {
                        writeChunk = writeRemaining;
                    }
                    else
                    {
                        writeChunk = 536870911u;
                    }

                    ivt(ar, (void*)writeCursor, writeChunk * 4u);
                    writeRemaining = writeRemaining - writeChunk;
                    writeCursor = (GLinkGroups**)((int)(writeChunk * 4u) + (nint)writeCursor);
                } while (writeRemaining > 0u);
            }
        }
        else
        {
            readRemaining = (uint)nCount;
            readCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (readRemaining < 536870911u)
                    {
                        readChunk = readRemaining;
                    }
                    else
                    {
                        readChunk = 536870911u;
                    }

                    uint expected = readChunk * 4u;
                    if (ivu(ar, (void*)readCursor, expected) != expected)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }

                    readRemaining = readRemaining - readChunk;
                    readCursor = (GLinkGroups**)((int)(readChunk * 4u) + (nint)readCursor);
                } while (readRemaining > 0u);
            }
        }
    }
}
