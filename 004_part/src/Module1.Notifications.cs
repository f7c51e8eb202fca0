/*
 * Connects native chart, link-stage and notification structures with managed objects held behind
 * GCHandles. A managed object (a line style memento, nearness settings, a form property list, a
 * table property or a help section string) reaches native code as an int slot holding a GCHandle
 * value. Allocators store GCHandle.Alloc's value in the slot, readers turn it back with FromIntPtr
 * and cast Target, and freers call Free and zero the slot, so a slot may only be read between its
 * allocation and its free. Most of the other methods are copy-assignments for notification and
 * subscriber structs that take target and source and return target. The link stage helpers
 * bounds-check item access, store a tree link expression, and serialize an array of 28-byte
 * elements through a CArchive in chunks, with the count written or read before the elements.
 */
using Melrezo.Selection.Project;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using System.Collections.Generic;
using System;
using Melrezo.CES;
using Melrezo.CES.Windows.Charting;
using ceslib.wrappers;

internal partial class Module1
{
    /// <summary>
    /// Bit of CArchive.m_nMode that gfw and gfy test: set means the archive is loading, clear means
    /// it is storing.
    /// </summary>
    private const int CArchiveLoad = 1;

    /// <summary>
    /// Reads the LineStyleMemento behind an aq slot and leaves the handle allocated. The slot holds
    /// the GCHandle as a 32-bit int, and a slot already cleared to zero cannot be turned back into
    /// a handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe LineStyleMemento geo(aq* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        return (LineStyleMemento)p.Target;
    }

    /// <summary>
    /// Called by the selections' line style CreateMemento (native, ChartLineStyle's), and through
    /// ReadLineStyleMemento by CreateSelectionMementos: builds the style's memento in the handle at
    /// memento (geo reads it). The weight is the float at +4 (as IsLineWeightInRange reads it); the
    /// colour is the COLORREF at +0 and the dash style the pen style at +8, in DashStyle's order
    /// (both inferred).
    /// </summary>
    internal static unsafe void CreateLineStyleMemento(Charting.LineStyle* style, aq* memento) {
        // The low byte of the COLORREF is red, the next is green and the next is blue. For
        // 0x00FF8000 that gives R 0x00, G 0x80 and B 0xFF, and FromRgb sets alpha to 255 whatever
        // the top byte held.
        uint colour = *(uint*)style;
        // The memento is a new object reachable through the slot at memento, so the caller that
        // passed memento must release that slot later, as ReadLineStyleMemento does with
        // FreeMementoHandle.
        AllocMementoHandle(memento, new LineStyleMemento {
            Color = System.Windows.Media.Color.FromRgb((byte)colour, (byte)(colour >> 8), (byte)(colour >> 16)),
            Width = *(float*)((byte*)style + 4),
            DashStyle = (DashStyle)(*(int*)((byte*)style + 8))
        });
    }

    /// <summary>
    /// Called by the selections' line style SetMemento (native), and through WriteLineStyleMemento
    /// by ApplySelectionMementos: writes the memento in the handle at memento (geo) to the style at
    /// the offsets CreateLineStyleMemento reads.
    /// </summary>
    internal static unsafe void ApplyLineStyleMemento(Charting.LineStyle* style, aq* memento) {
        // Rebuilds the COLORREF from R, G and B only, so the top byte is written as zero and the
        // memento's alpha is dropped. A colour that CreateLineStyleMemento read from 0x00FF8000 is
        // written back as 0x00FF8000.
        LineStyleMemento source = geo(memento);
        *(uint*)style = (uint)(source.Color.R | source.Color.G << 8 | source.Color.B << 16);
        *(float*)((byte*)style + 4) = source.Width;
        *(int*)((byte*)style + 8) = (int)source.DashStyle;
    }

    /// <summary>
    /// A selection's line style as its memento, through CreateLineStyleMemento's handle.
    /// </summary>
    internal static unsafe LineStyleMemento ReadLineStyleMemento(Charting.LineStyle* style) {
        // The slot lives on the stack for this call only. The object is taken out with geo before
        // FreeMementoHandle runs, so the returned memento stays reachable through result alone.
        aq memento;
        CreateLineStyleMemento(style, &memento);
        LineStyleMemento result = geo(&memento);
        FreeMementoHandle(&memento);
        return result;
    }

    /// <summary>
    /// Writes a selection's line style memento, if it has one, through ApplyLineStyleMemento.
    /// </summary>
    internal static unsafe void WriteLineStyleMemento(Charting.LineStyle* style, LineStyleMemento source) {
        // A null memento leaves the style untouched. Otherwise the memento goes into a temporary
        // slot only because ApplyLineStyleMemento takes it that way, and that slot is released
        // straight after the write.
        if (source != null) {
            aq memento;
            AllocMementoHandle(&memento, source);
            ApplyLineStyleMemento(style, &memento);
            FreeMementoHandle(&memento);
        }
    }

    /// <summary>
    /// Subscriber assignment that copies nothing and returns target. Each ...Subscriber overload
    /// below (gga, ggl, ggw and the rest) has this same shape, so assigning a subscriber struct
    /// moves no state.
    /// </summary>
    internal static unsafe StyledSelectionWrapper* gep(StyledSelectionWrapper* target, StyledSelectionWrapper* source) {
        return target;
    }

    /// <summary>
    /// Reads the LineStyle object behind a kn slot; like geo, it only looks at the handle and does
    /// not free it.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe LineStyle ger(kn* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        return (LineStyle)p.Target;
    }

    /// <summary>
    /// Frees the GCHandle in a ko slot and zeroes the slot, so the object can be collected unless
    /// something else holds it. A later read or free of the same slot would pass zero to
    /// FromIntPtr, which rejects it.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ges(ko* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        p.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// m_nGroupID is taken as a raw pointer to a GTreeCombinedProperty, so zero gives null, the
    /// case gfh treats as having no group.
    /// </summary>
    internal static unsafe GTreeCombinedProperty* gev(GLinkStage* stage) {
        return (GTreeCombinedProperty*)stage->m_nGroupID;
    }

    /// <summary>
    /// Empty body: the database, dataset, table, property, unit and tolerance arguments are ignored
    /// and the stage is not changed.
    /// </summary>
    internal static unsafe void gew(GLinkStage* stage, ATL.ag* strDatabase, GUnit.SystemType unitsDatabase, ATL.ag* strDataset, ATL.ag* strTable, GUnit.SystemType unitsDataset, ATL.ag* strProperty, float fTolerance) {
    }

    /// <summary>
    /// No-op, like gey and gez below: a call leaves the stage as it was.
    /// </summary>
    internal static unsafe void gex(GLinkStage* stage) {
    }

    internal static unsafe void gey(GLinkStage* stage, aj* dataset) {
    }

    internal static unsafe void gez(GLinkStage* stage, hb* serialization) {
    }

    /// <summary>
    /// Every GLinkStage reports the link stage type, whatever its state.
    /// </summary>
    internal static unsafe GStage.STAGETYPE gff(GLinkStage* stage) {
        return GStage.STAGETYPE.STAGETYPE_LINK;
    }

    /// <summary>
    /// Valid items run from 0 to m_Links.m_nSize - 1 and give a pointer into m_pData, not a copy.
    /// With a size of 3, Item 2 returns m_pData + 2, while Item 3 or -1 goes to
    /// AfxThrowInvalidArgException.
    /// </summary>
    internal static unsafe ae* gfg(GLinkStage* stage, int Item) {
        if (Item >= 0 && Item < stage->m_Links.m_nSize) {
            return stage->m_Links.m_pData + Item;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gfh(GLinkStage* stage, ATL.ag* Expression) {
        // The tree link is addressed as an ATL.ag so that ivs, jce and jcf can work on it in place
        // inside the stage.
        ATL.ag* treeLink = (ATL.ag*)&stage->m_TreeLink;

        // Expression is stored in the tree link (ivs in target, source order) and jce and jcf run
        // on it before the group is checked, so the expression is kept even when the method
        // returns false.
        ivs(treeLink, Expression);
        jce(treeLink);
        jcf(treeLink);

        // With no group, nothing further happens and the caller gets false.
        if (stage->m_nGroupID == 0) {
            return false;
        }

        // If iwj holds for the updated tree link, ipy is applied to the group and the answer is
        // true without consulting jaj.
        if (iwj((ATL.dp*)treeLink)) {
            ipy(stage->m_nGroupID);
            return true;
        }

        // Otherwise the group and the original Expression go to jaj, and its answer is returned
        // unchanged.
        return jaj(stage->m_nGroupID, Expression);
    }

    /// <summary>
    /// No-op for the record list, as is gfn below.
    /// </summary>
    internal static unsafe void gfm(GLinkStage* stage, ae* recordlist) {
    }

    internal static unsafe void gfn(GLinkStage* stage, ae* recordlist) {
    }

    /// <summary>
    /// Serializes the whole array. Storing writes m_nSize as a uint and then the elements; loading
    /// reads the count, resizes the array through gft with -1 as the third argument, and only then
    /// reads elements into m_pData, so the buffer has room for them.
    /// </summary>
    internal static unsafe void gfw(kp* array, CArchive* ar) {
        // A clear CArchiveLoad bit means the archive is storing.
        if ((ar->m_nMode & CArchiveLoad) == 0) {
            ivz(ar, (uint)array->m_nSize);
        } else {
            // The stored count comes back as a uint and is cast to int for gft, so a value above
            // int.MaxValue would become negative.
            uint lCount = ivy(ar);
            gft(array, (int)lCount, -1);
        }
        // m_nSize is read after the branch, so on load it is the size set by gft. A count of 0
        // moves no element bytes.
        gfy(ar, array->m_pData, array->m_nSize);
    }

    /// <summary>
    /// Moves nCount elements of 28 bytes each between the archive and pElements in chunks of at
    /// most 76695844 elements, that is 2147483632 bytes, advancing the pointer by each chunk's byte
    /// count. A null pointer is accepted only with a count of 0, which skips both loops.
    /// </summary>
    internal static unsafe void gfy(CArchive* ar, ae* pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }

        // Storing path: each chunk goes to ivt with its byte count and is subtracted from the
        // remaining element count.
        if ((ar->m_nMode & CArchiveLoad) == 0) {
            uint l = (uint)nCount;
            ae* p = pElements;
            while (l > 0u) {
                uint strType;
                if (l < 76695844u) {
                    strType = l;
                } else {
                    strType = 76695844u;
                }
                // Example: nCount 100 gives a single chunk of 100 elements and 2800 bytes; nCount
                // 76695845 gives one full chunk and then a chunk of one element, 28 bytes.
                uint lNumBytes = strType * 28u;
                ivt(ar, p, lNumBytes);
                l = l - strType;
                p = (ae*)((byte*)p + lNumBytes);
            }
        } else {
            // Loading path: the same chunking, but each read is checked against the number of
            // bytes asked for.
            uint l1 = (uint)nCount;
            ae* keyType = pElements;
            while (l1 > 0u) {
                uint chunk;
                if (l1 < 76695844u) {
                    chunk = l1;
                } else {
                    chunk = 76695844u;
                }

                uint lNumBytes1 = chunk * 28u;
                uint lNumRead1 = lNumBytes1;

                // A short read, where ivu returns fewer bytes than lNumBytes1, raises an archive
                // exception with code 3. Chunks read before it stay in the buffer.
                if (ivu(ar, keyType, lNumBytes1) != lNumRead1) {
                    AfxThrowArchiveException(3, 0);
                    break;
                }

                // The remaining count and the pointer advance only after a full chunk, so each
                // chunk starts exactly where the last one ended.
                l1 = l1 - chunk;
                keyType = (ae*)((byte*)keyType + lNumBytes1);
            }
        }
    }

    internal static unsafe NAllUserRecordsRemovedSubscriber* gga(NAllUserRecordsRemovedSubscriber* target, NAllUserRecordsRemovedSubscriber* source) {
        return target;
    }

    /// <summary>
    /// Copies only the GBaseNotification part through ixe and returns target. The other overloads
    /// below on short-named types (ku, kv, kx and so on) do just this.
    /// </summary>
    internal static unsafe kr* ggc(kr* target, kr* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Base part only: no field of NAllUserRecordsRemoved itself is copied here.
    /// </summary>
    internal static unsafe NAllUserRecordsRemoved* ggf(NAllUserRecordsRemoved* target, NAllUserRecordsRemoved* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NAppActivatedSubscriber* ggl(NAppActivatedSubscriber* target, NAppActivatedSubscriber* source) {
        return target;
    }

    internal static unsafe ku* ggn(ku* target, ku* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NAppActivated* ggq(NAppActivated* target, NAppActivated* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NAppClosingSubscriber* ggw(NAppClosingSubscriber* target, NAppClosingSubscriber* source) {
        return target;
    }

    internal static unsafe kv* ggy(kv* target, kv* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Besides the base part, m_bDidQuery is the only value carried over.
    /// </summary>
    internal static unsafe NAppClosing* ghb(NAppClosing* target, NAppClosing* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_bDidQuery = source->m_bDidQuery;
        return target;
    }

    internal static unsafe NAttributeViewSettingsChangedSubscriber* ghh(NAttributeViewSettingsChangedSubscriber* target, NAttributeViewSettingsChangedSubscriber* source) {
        return target;
    }

    internal static unsafe kx* ghj(kx* target, kx* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NAttributeViewSettingsChanged* ghm(NAttributeViewSettingsChanged* target, NAttributeViewSettingsChanged* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NBrowseDatasetChangedSubscriber* ghs(NBrowseDatasetChangedSubscriber* target, NBrowseDatasetChangedSubscriber* source) {
        return target;
    }

    internal static unsafe kz* ghu(kz* target, kz* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// After the base part, both dataset members are copied through ivs in target, source order
    /// rather than by plain assignment.
    /// </summary>
    internal static unsafe NBrowseDatasetChanged* ghx(NBrowseDatasetChanged* target, NBrowseDatasetChanged* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        ivs(&target->m_DatasetData, &source->m_DatasetData);
        ivs(&target->m_DatasetConditionText, &source->m_DatasetConditionText);
        return target;
    }

    internal static unsafe NBrowseFilterFormChangedSubscriber* gid(NBrowseFilterFormChangedSubscriber* target, NBrowseFilterFormChangedSubscriber* source) {
        return target;
    }

    internal static unsafe lb* gif(lb* target, lb* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// m_FormContents goes through ivs, like the string-like members of ghx.
    /// </summary>
    internal static unsafe NBrowseFilterFormChanged* gii(NBrowseFilterFormChanged* target, NBrowseFilterFormChanged* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        ivs(&target->m_FormContents, &source->m_FormContents);
        return target;
    }

    internal static unsafe NChangeDatabaseSubscriber* gio(NChangeDatabaseSubscriber* target, NChangeDatabaseSubscriber* source) {
        return target;
    }

    internal static unsafe ld* giq(ld* target, ld* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NChangeDatabase* git(NChangeDatabase* target, NChangeDatabase* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NCompareTableRecordsChangedSubscriber* giz(NCompareTableRecordsChangedSubscriber* target, NCompareTableRecordsChangedSubscriber* source) {
        return target;
    }

    internal static unsafe le* gjb(le* target, le* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Copies the compare mode and the select-all flag after the base part.
    /// </summary>
    internal static unsafe NCompareTableRecordsChanged* gje(NCompareTableRecordsChanged* target, NCompareTableRecordsChanged* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_eMode = source->m_eMode;
        target->m_bSelectAll = source->m_bSelectAll;
        return target;
    }

    internal static unsafe NDatabaseChangingSubscriber* gjk(NDatabaseChangingSubscriber* target, NDatabaseChangingSubscriber* source) {
        return target;
    }

    internal static unsafe lg* gjm(lg* target, lg* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NDatabaseChanging* gjp(NDatabaseChanging* target, NDatabaseChanging* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_bIgnorePrompting = source->m_bIgnorePrompting;
        return target;
    }

    internal static unsafe NDatabaseHomepageDisplayedSubscriber* gjv(NDatabaseHomepageDisplayedSubscriber* target, NDatabaseHomepageDisplayedSubscriber* source) {
        return target;
    }

    internal static unsafe li* gjx(li* target, li* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// m_nReason is copied as it stands; gkl does the same for NDatabaseOpened.
    /// </summary>
    internal static unsafe NDatabaseHomepageDisplayed* gka(NDatabaseHomepageDisplayed* target, NDatabaseHomepageDisplayed* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_nReason = source->m_nReason;
        return target;
    }

    internal static unsafe NDatabaseOpenedSubscriber* gkg(NDatabaseOpenedSubscriber* target, NDatabaseOpenedSubscriber* source) {
        return target;
    }

    internal static unsafe ll* gki(ll* target, ll* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NDatabaseOpened* gkl(NDatabaseOpened* target, NDatabaseOpened* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_nReason = source->m_nReason;
        return target;
    }

    internal static unsafe NDataGraphDisplayedSubscriber* gkr(NDataGraphDisplayedSubscriber* target, NDataGraphDisplayedSubscriber* source) {
        return target;
    }

    internal static unsafe lm* gkt(lm* target, lm* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Copies the current point and the origin member by member: X and Y, then the dataset ID, node
    /// type and object ID, and nothing else beyond the base part.
    /// </summary>
    internal static unsafe NDataGraphDisplayed* gkw(NDataGraphDisplayed* target, NDataGraphDisplayed* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_EvolvedGraphCurrentPoint.X = source->m_EvolvedGraphCurrentPoint.X;
        target->m_EvolvedGraphCurrentPoint.Y = source->m_EvolvedGraphCurrentPoint.Y;

        target->m_Origin.nDatasetID = source->m_Origin.nDatasetID;
        target->m_Origin.nNodeType = source->m_Origin.nNodeType;
        target->m_Origin.nObjectID = source->m_Origin.nObjectID;

        return target;
    }

    internal static unsafe NNDisplayCompareTableSubscriber* glc(NNDisplayCompareTableSubscriber* target, NNDisplayCompareTableSubscriber* source) {
        return target;
    }

    internal static unsafe lo* gle(lo* target, lo* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// The display type and the flag on stage notifications are the only own values copied.
    /// </summary>
    internal static unsafe NDisplayCompareTable* glh(NDisplayCompareTable* target, NDisplayCompareTable* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_nDisplayType = source->m_nDisplayType;
        target->m_bIgnoreStageNotifs = source->m_bIgnoreStageNotifs;
        return target;
    }

    internal static unsafe NDisplayRecordSubscriber* gln(NDisplayRecordSubscriber* target, NDisplayRecordSubscriber* source) {
        return target;
    }

    internal static unsafe lq* glp(lq* target, lq* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Record reference and origin are both copied through ivs after the base part.
    /// </summary>
    internal static unsafe NDisplayRecord* gls(NDisplayRecord* target, NDisplayRecord* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        ivs(&target->m_RecordRef, &source->m_RecordRef);
        ivs(&target->m_Origin, &source->m_Origin);
        return target;
    }

    /// <summary>
    /// Hands the filter to jcu as its IPropertyFilter base; no member of the nearness filter itself
    /// is touched here.
    /// </summary>
    internal static unsafe void glz(GNearnessFormPropertyFilter* filter) {
        jcu((IPropertyFilter*)filter);
    }

    /// <summary>
    /// Assignment goes through jck on the IPropertyFilter base and returns target; gme does the
    /// same for the factory through jcm.
    /// </summary>
    internal static unsafe GNearnessFormPropertyFilter* gma(GNearnessFormPropertyFilter* target, GNearnessFormPropertyFilter* source) {
        jck((IPropertyFilter*)target, (IPropertyFilter*)source);
        return target;
    }

    /// <summary>
    /// Hands the factory to jct as its IFormPropertyFactory base.
    /// </summary>
    internal static unsafe void gmd(GNearnessFormPropertyFactory* factory) {
        jct((IFormPropertyFactory*)factory);
    }

    internal static unsafe GNearnessFormPropertyFactory* gme(GNearnessFormPropertyFactory* target, GNearnessFormPropertyFactory* source) {
        jcm((IFormPropertyFactory*)target, (IFormPropertyFactory*)source);
        return target;
    }

    /// <summary>
    /// Passes the provider's deviating properties and ixi's value for its record reference to htj,
    /// and returns htj's tree as it is.
    /// </summary>
    internal static unsafe GRecordTree* gmj(GNearnessDataProvider* provider) {
        return htj(provider->m_DeviatingProperties, ixi(&provider->m_RecordRef));
    }

    /// <summary>
    /// Frees the ek slot that CloneUserNearnessSettingsHandle fills and zeroes it; the settings
    /// object itself may still be held through another handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void gmq(ek* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        p.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Reads the user's nearness settings behind an ek slot without freeing it.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IUserNearnessSettings gmr(ek* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        return (IUserNearnessSettings)p.Target;
    }

    /// <summary>
    /// Called by the nearness data provider (native) when it is made for the find-similar dialog,
    /// with the dialog's settings handle (002's, which its CreateNearnessSettings and
    /// ShowNearnessSettings fill): the provider's handle gets its own GCHandle to the user's
    /// settings, which gmr reads and gmq frees, as 002's CloneNearnessSettingsHandle copies them.
    /// </summary>
    internal static unsafe ek* CloneUserNearnessSettingsHandle(ek* handle, ek* other) {
        // The source handle is only read and stays allocated. The new handle points to the same
        // settings object, not a copy, so a change made through one is seen through the other, and
        // each handle must be freed separately.
        GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(int*)other));
        *(int*)handle = (int)(IntPtr)GCHandle.Alloc(source.Target);
        return handle;
    }

    /// <summary>
    /// Forwards to gmx after reinterpreting the pointer as std.tr1.en*.
    /// </summary>
    internal static unsafe void gms(std.tr1.el* pointer) {
        gmx((std.tr1.en*)pointer);
    }

    /// <summary>
    /// Frees an lr slot, the kind CreateNearnessFormProperties fills.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void gmt(lr* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        p.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Reads the nearness form property list behind an lr slot without freeing it.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IEnumerable<INearnessFormProperty> gmu(lr* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        return (IEnumerable<INearnessFormProperty>)p.Target;
    }

    /// <summary>
    /// Frees an ls slot, the kind CreateFormProperties fills.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void gmv(ls* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        p.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Reads the form property list behind an ls slot without freeing it.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IEnumerable<IFormProperty> gmw(ls* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        return (IEnumerable<IFormProperty>)p.Target;
    }

    /// <summary>
    /// Called by the native IFormPropertyFactory's Create for a record, with the handle it fills:
    /// one 010 FormProperty per attribute of the record's form, in the form's order, each under
    /// its heading with the database's table property (027's, which native code hands over in the
    /// attribute's own handle, read by gna). gmw reads the list.
    /// </summary>
    internal static unsafe void CreateFormProperties(IFormPropertyFactory* factory, GRecord* record, ls* handle) {
        // A count of 0 still allocates a handle to an empty list, so the slot is filled even then
        // and must later be freed through gmv.
        var formProperties = new List<IFormProperty>();
        int count = IFormPropertyFactory__GetCount(factory, record);
        for (int i = 0; i < count; i++) {
            // Each heading is copied into a managed string from the char pointer that the factory
            // returns for index i, while the table property is the object behind that index's lu
            // slot, shared rather than copied.
            formProperties.Add(new FormProperty(new string(IFormPropertyFactory__GetHeading(factory, record, i)), gna(IFormPropertyFactory__GetTableProperty(factory, record, i))));
        }
        *(int*)handle = (int)(IntPtr)GCHandle.Alloc(formProperties);
    }

    /// <summary>
    /// Called by the native GNearnessFormPropertyFactory's Create for the reference record of the
    /// find-similar dialog, with the handle it fills: the nearness form properties that the
    /// nearness settings window shows, one 010 NearnessFormProperty per attribute of the record's
    /// form as CreateFormProperties makes them, each knowing whether the reference record has data
    /// for it. gmu reads the list; the find-similar dialog (002) hands its own handle here, which
    /// its GetNearnessFormProperties reads.
    /// </summary>
    internal static unsafe void CreateNearnessFormProperties(GNearnessFormPropertyFactory* factory, GRecord* referenceRecord, lr* handle) {
        // Follows the same steps as CreateFormProperties but through the factory's
        // IFormPropertyFactory base. It adds one ReferenceRecordHasData query per index, and its
        // list is freed through gmt.
        var formProperties = new List<INearnessFormProperty>();
        int count = IFormPropertyFactory__GetCount((IFormPropertyFactory*)factory, referenceRecord);
        for (int i = 0; i < count; i++) {
            // The table property is looked up before hasData, so both refer to the same index i of
            // referenceRecord.
            ITableProperty tableProperty = gna(IFormPropertyFactory__GetTableProperty((IFormPropertyFactory*)factory, referenceRecord, i));
            bool hasData = GNearnessFormPropertyFactory__ReferenceRecordHasData(factory, referenceRecord, i);
            formProperties.Add(new NearnessFormProperty(new string(IFormPropertyFactory__GetHeading((IFormPropertyFactory*)factory, referenceRecord, i)), tableProperty, hasData));
        }
        *(int*)handle = (int)(IntPtr)GCHandle.Alloc(formProperties);
    }

    /// <summary>
    /// Reads the table property behind an lu slot without freeing it; gnc frees slots of this kind.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ITableProperty gna(lu* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        return (ITableProperty)p.Target;
    }

    /// <summary>
    /// Frees an lt slot with the same steps gnc uses on lu slots.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void gnb(lt* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        p.Free();
        *(int*)handle = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void gnc(lu* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        p.Free();
        *(int*)handle = 0;
    }

    internal static unsafe NFavouriteRecordsSubscriber* gnf(NFavouriteRecordsSubscriber* target, NFavouriteRecordsSubscriber* source) {
        return target;
    }

    internal static unsafe lv* gnh(lv* target, lv* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Base part only, as in gnh for lv.
    /// </summary>
    internal static unsafe NFavouriteRecords* gnk(NFavouriteRecords* target, NFavouriteRecords* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NFavouritesTimerSubscriber* gnq(NFavouritesTimerSubscriber* target, NFavouritesTimerSubscriber* source) {
        return target;
    }

    internal static unsafe lw* gns(lw* target, lw* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// m_fSecondsSinceLastAction is the only own value copied.
    /// </summary>
    internal static unsafe NFavouritesTimer* gnv(NFavouritesTimer* target, NFavouritesTimer* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_fSecondsSinceLastAction = source->m_fSecondsSinceLastAction;
        return target;
    }

    internal static unsafe NFilterChangedSubscriber* gob(NFilterChangedSubscriber* target, NFilterChangedSubscriber* source) {
        return target;
    }

    internal static unsafe ly* god(ly* target, ly* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NFilterExpandedSubscriber* gol(NFilterExpandedSubscriber* target, NFilterExpandedSubscriber* source) {
        return target;
    }

    internal static unsafe lz* gon(lz* target, lz* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Copies the node ID member by member: dataset ID, node type and object ID.
    /// </summary>
    internal static unsafe NFilterExpanded* goq(NFilterExpanded* target, NFilterExpanded* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_nNodeID.nDatasetID = source->m_nNodeID.nDatasetID;
        target->m_nNodeID.nNodeType = source->m_nNodeID.nNodeType;
        target->m_nNodeID.nObjectID = source->m_nNodeID.nObjectID;
        return target;
    }

    internal static unsafe NGetBrowseDatasetSubscriber* gow(NGetBrowseDatasetSubscriber* target, NGetBrowseDatasetSubscriber* source) {
        return target;
    }

    internal static unsafe ma* goy(ma* target, ma* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// m_strDataset is copied by plain field assignment, not through ivs as m_FilterForm is in gpm.
    /// </summary>
    internal static unsafe NGetBrowseDataset* gpb(NGetBrowseDataset* target, NGetBrowseDataset* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_strDataset = source->m_strDataset;
        return target;
    }

    internal static unsafe NGetBrowseFilterSubscriber* gph(NGetBrowseFilterSubscriber* target, NGetBrowseFilterSubscriber* source) {
        return target;
    }

    internal static unsafe mb* gpj(mb* target, mb* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// The filter form goes through ivs after the base part.
    /// </summary>
    internal static unsafe NGetBrowseFilter* gpm(NGetBrowseFilter* target, NGetBrowseFilter* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        ivs(&target->m_FilterForm, &source->m_FilterForm);
        return target;
    }

    internal static unsafe NGraphViewSettingsChangedSubscriber* gps(NGraphViewSettingsChangedSubscriber* target, NGraphViewSettingsChangedSubscriber* source) {
        return target;
    }

    internal static unsafe mc* gpu(mc* target, mc* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NGraphViewSettingsChanged* gpx(NGraphViewSettingsChanged* target, NGraphViewSettingsChanged* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NHighlightRecordSubscriber* gqd(NHighlightRecordSubscriber* target, NHighlightRecordSubscriber* source) {
        return target;
    }

    internal static unsafe me* gqf(me* target, me* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Copies more own state than any other assignment here: the three origin IDs, then the force,
    /// history, source and duplicates values.
    /// </summary>
    internal static unsafe NHighlightRecord* gqi(NHighlightRecord* target, NHighlightRecord* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_Origin.nDatasetID = source->m_Origin.nDatasetID;
        target->m_Origin.nNodeType = source->m_Origin.nNodeType;
        target->m_Origin.nObjectID = source->m_Origin.nObjectID;
        target->m_bForce = source->m_bForce;
        target->m_bIncludeInHistory = source->m_bIncludeInHistory;
        target->m_enumSource = source->m_enumSource;
        target->m_bIncludeDuplicates = source->m_bIncludeDuplicates;
        return target;
    }

    internal static unsafe NHighlightTimerSubscriber* gqo(NHighlightTimerSubscriber* target, NHighlightTimerSubscriber* source) {
        return target;
    }

    internal static unsafe mf* gqq(mf* target, mf* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NHighlightTimer* gqt(NHighlightTimer* target, NHighlightTimer* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NIgnoreStageNotificationsSubscriber* gqz(NIgnoreStageNotificationsSubscriber* target, NIgnoreStageNotificationsSubscriber* source) {
        return target;
    }

    internal static unsafe mg* grb(mg* target, mg* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NIgnoreStageNotifications* gre(NIgnoreStageNotifications* target, NIgnoreStageNotifications* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NLabelRecordsSubscriber* grk(NLabelRecordsSubscriber* target, NLabelRecordsSubscriber* source) {
        return target;
    }

    internal static unsafe mh* grm(mh* target, mh* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// m_bLabelAll is the only own value copied.
    /// </summary>
    internal static unsafe NLabelRecords* grp(NLabelRecords* target, NLabelRecords* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_bLabelAll = source->m_bLabelAll;
        return target;
    }

    internal static unsafe NLinkGroupSubscriber* grv(NLinkGroupSubscriber* target, NLinkGroupSubscriber* source) {
        return target;
    }

    internal static unsafe mi* grx(mi* target, mi* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// The group tree property value is copied as it is.
    /// </summary>
    internal static unsafe NLinkGroup* gsa(NLinkGroup* target, NLinkGroup* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_nGroupTreeProperty = source->m_nGroupTreeProperty;
        return target;
    }

    internal static unsafe NLinkRecordSubscriber* gsg(NLinkRecordSubscriber* target, NLinkRecordSubscriber* source) {
        return target;
    }

    internal static unsafe mk* gsi(mk* target, mk* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Copies the origin's three IDs, as gkw and gqi do.
    /// </summary>
    internal static unsafe NLinkRecord* gsl(NLinkRecord* target, NLinkRecord* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_Origin.nDatasetID = source->m_Origin.nDatasetID;
        target->m_Origin.nNodeType = source->m_Origin.nNodeType;
        target->m_Origin.nObjectID = source->m_Origin.nObjectID;
        return target;
    }

    internal static unsafe NLinksDisplayedSubscriber* gsr(NLinksDisplayedSubscriber* target, NLinksDisplayedSubscriber* source) {
        return target;
    }

    internal static unsafe ml* gst(ml* target, ml* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Only the active link stage ID is carried over.
    /// </summary>
    internal static unsafe NLinksDisplayed* gsw(NLinksDisplayed* target, NLinksDisplayed* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_nActiveLinkStageID = source->m_nActiveLinkStageID;
        return target;
    }

    internal static unsafe NLocateRecordSubscriber* gtc(NLocateRecordSubscriber* target, NLocateRecordSubscriber* source) {
        return target;
    }

    internal static unsafe mm* gte(mm* target, mm* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Copies the dataset ID's three members after the base part.
    /// </summary>
    internal static unsafe NLocateRecord* gth(NLocateRecord* target, NLocateRecord* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_DatasetID.nDatasetID = source->m_DatasetID.nDatasetID;
        target->m_DatasetID.nNodeType = source->m_DatasetID.nNodeType;
        target->m_DatasetID.nObjectID = source->m_DatasetID.nObjectID;
        return target;
    }

    internal static unsafe NNearnessSettingsChangedSubscriber* gtn(NNearnessSettingsChangedSubscriber* target, NNearnessSettingsChangedSubscriber* source) {
        return target;
    }

    internal static unsafe mn* gtp(mn* target, mn* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Base part only; gud and gvc below are the same for their types.
    /// </summary>
    internal static unsafe NNearnessSettingsChanged* gts(NNearnessSettingsChanged* target, NNearnessSettingsChanged* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NNumberSettingsChangedSubscriber* gty(NNumberSettingsChangedSubscriber* target, NNumberSettingsChangedSubscriber* source) {
        return target;
    }

    internal static unsafe mo* gua(mo* target, mo* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NNumberSettingsChanged* gud(NNumberSettingsChanged* target, NNumberSettingsChanged* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NOpenHelpSubscriber* guj(NOpenHelpSubscriber* target, NOpenHelpSubscriber* source) {
        return target;
    }

    internal static unsafe mp* gul(mp* target, mp* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// NOpenHelp's constructor: the notification that asks for help on section. Called by the
    /// native code that sends a help request through the project's GNotificationPublisher to its
    /// NOpenHelpSubscriber views. The section goes into a handle of its own from gut, which guo
    /// copies and guu frees.
    /// </summary>
    internal static unsafe NOpenHelp* ConstructOpenHelp(NOpenHelp* target, string section) {
        // The steps must run in this order: base constructor, then gut fills m_hSection, and only
        // after that is the slot valid for FromIntPtr. Setting Target keeps the same handle and
        // stores a reference to section, which may be null.
        GBaseNotification__GBaseNotification((GBaseNotification*)target);
        gut(&target->m_hSection);
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)&target->m_hSection));
        p.Target = section;
        return target;
    }

    /// <summary>
    /// Target must already own an allocated m_hSection, since its existing handle is retargeted
    /// rather than a new one allocated. The section string is shared by reference, and source keeps
    /// its own handle.
    /// </summary>
    internal static unsafe NOpenHelp* guo(NOpenHelp* target, NOpenHelp* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        string section = guv(&source->m_hSection);
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)&target->m_hSection));
        p.Target = section;
        return target;
    }

    /// <summary>
    /// Allocates a normal GCHandle whose target is null and stores its value in the 32-bit slot;
    /// the caller sets the target afterwards.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe mq* gut(mq* handle) {
        IntPtr b = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)handle = b.ToInt32();
        return handle;
    }

    /// <summary>
    /// Frees the section handle and zeroes m_hSection; guv and guo cannot use that slot afterwards.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void guu(mq* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        p.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Returns the section string, or null if none was set.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string guv(mq* handle) {
        GCHandle p = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
        return (string)p.Target;
    }

    internal static unsafe NParameterValuesChangedSubscriber* gux(NParameterValuesChangedSubscriber* target, NParameterValuesChangedSubscriber* source) {
        return target;
    }

    internal static unsafe ms* guz(ms* target, ms* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NParameterValuesChanged* gvc(NParameterValuesChanged* target, NParameterValuesChanged* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    internal static unsafe NProjectClosedSubscriber* gvi(NProjectClosedSubscriber* target, NProjectClosedSubscriber* source) {
        return target;
    }

    internal static unsafe mu* gvk(mu* target, mu* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        return target;
    }

    /// <summary>
    /// Base part first, then m_bSaveChanges, the only own value copied.
    /// </summary>
    internal static unsafe NProjectClosed* gvn(NProjectClosed* target, NProjectClosed* source) {
        ixe((GBaseNotification*)target, (GBaseNotification*)source);
        target->m_bSaveChanges = source->m_bSaveChanges;
        return target;
    }
}
