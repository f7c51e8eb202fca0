/*
 * Gathers low-level helpers that work on native objects by raw byte offsets through pointers. The
 * first group is assignment helpers for notification and subscriber structs: each takes self and
 * other and returns self. Subscriber versions copy nothing, and notification versions run ixe on
 * the base part and then copy fixed-offset fields one by one. A second group reads and writes a
 * GProject's fields (stage list at +48/+52, pass/fail table at +76, database at +112, summary
 * strings from +116 to +132, publisher at +136) and serialises pointer arrays in chunks through a
 * CArchive. The memento functions tie these together: CreateProjectMemento walks the same fields
 * and stage list into a managed object held by a GCHandle slot, and ApplyProjectMemento writes
 * them back, so save and open are create-then-free and allocate-apply-free pairs around that slot.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Subscriber assignment copies nothing: other is never read and self is returned as it was, so
    /// chained assignments still work.
    /// </summary>
    internal unsafe static NProjectOpenedSubscriber* gvt(NProjectOpenedSubscriber* self, NProjectOpenedSubscriber* other)
    {
        return self;
    }

    /// <summary>
    /// Only the base notification part is handed to ixe; this type has no extra fields copied here.
    /// </summary>
    internal unsafe static mv* gvv(mv* self, mv* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NProjectOpened* gvy(NProjectOpened* self, NProjectOpened* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        // After the base part, one 32-bit int at byte offset 4 is copied raw from other to self.
        int* ptr = (int*)
            ((byte*)self + 4);
        int* ptr2 = (int*)
            ((byte*)other + 4);
        *ptr = *ptr2;
        return self;
    }

    /// <summary>
    /// Like the other subscriber helpers, returns self and leaves it untouched.
    /// </summary>
    internal unsafe static NReadyForPositioningSubscriber* gwe(NReadyForPositioningSubscriber* self, NReadyForPositioningSubscriber* other)
    {
        return self;
    }

    internal unsafe static mw* gwg(mw* self, mw* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// Same shape as gvy: base part through ixe, then the int at offset 4.
    /// </summary>
    internal unsafe static NReadyForPositioning* gwj(NReadyForPositioning* self, NReadyForPositioning* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        int* ptr = (int*)
            ((byte*)self + 4);
        int* ptr2 = (int*)
            ((byte*)other + 4);
        *ptr = *ptr2;
        return self;
    }

    internal unsafe static NRecordChangedSubscriber* gwp(NRecordChangedSubscriber* self, NRecordChangedSubscriber* other)
    {
        return self;
    }

    internal unsafe static my* gwr(my* self, my* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NRecordChanged* gwu(NRecordChanged* self, NRecordChanged* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        // Copies the ints at offsets 8, 12 and 16 (written as 4+4, 4+8 and 4+12); these lines do
        // not copy the int at offset 4.
        int* ptr = (int*)((byte*)self + 4 + 4);
        int* ptr2 = (int*)((byte*)other + 4 + 4);
        *ptr = *ptr2;
        int* ptr3 = (int*)((byte*)self + 4 + 8);
        int* ptr4 = (int*)((byte*)other + 4 + 8);
        *ptr3 = *ptr4;
        int* ptr5 = (int*)((byte*)self + 4 + 12);
        int* ptr6 = (int*)((byte*)other + 4 + 12);
        *ptr5 = *ptr6;
        return self;
    }

    internal unsafe static NRecordColourChangedSubscriber* gxa(NRecordColourChangedSubscriber* self, NRecordColourChangedSubscriber* other)
    {
        return self;
    }

    internal unsafe static mz* gxc(mz* self, mz* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// Nothing beyond the base part is copied for this notification.
    /// </summary>
    internal unsafe static NRecordColourChanged* gxf(NRecordColourChanged* self, NRecordColourChanged* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NRecordDisplayedSubscriber* gxl(NRecordDisplayedSubscriber* self, NRecordDisplayedSubscriber* other)
    {
        return self;
    }

    internal unsafe static na* gxn(na* self, na* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NRecordDisplayed* gxq(NRecordDisplayed* self, NRecordDisplayed* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        // Copies the int at offset 4, then the ints at 12, 16 and 20; offset 8 is not copied by
        // these lines.
        int* ptr = (int*)((byte*)self + 4);
        int* ptr2 = (int*)((byte*)other + 4);
        *ptr = *ptr2;
        int* ptr3 = (int*)((byte*)self + 8 + 4);
        int* ptr4 = (int*)((byte*)other + 8 + 4);
        *ptr3 = *ptr4;
        int* ptr5 = (int*)((byte*)self + 8 + 8);
        int* ptr6 = (int*)((byte*)other + 8 + 8);
        *ptr5 = *ptr6;
        int* ptr7 = (int*)((byte*)self + 8 + 12);
        int* ptr8 = (int*)((byte*)other + 8 + 12);
        *ptr7 = *ptr8;
        return self;
    }

    internal unsafe static NReferenceMaterialSubscriber* gxw(NReferenceMaterialSubscriber* self, NReferenceMaterialSubscriber* other)
    {
        return self;
    }

    internal unsafe static nb* gxy(nb* self, nb* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// Copies ints at offsets 4, 12, 16, 20, 28, 32 and 36 in that order; offsets 8 and 24 are
    /// skipped by these lines, so they keep self's own values unless ixe changes them.
    /// </summary>
    internal unsafe static NReferenceMaterial* gyb(NReferenceMaterial* self, NReferenceMaterial* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        int* ptr = (int*)((byte*)self + 4);
        int* ptr2 = (int*)((byte*)other + 4);
        *ptr = *ptr2;
        int* ptr3 = (int*)((byte*)self + 8 + 4);
        int* ptr4 = (int*)((byte*)other + 8 + 4);
        *ptr3 = *ptr4;
        int* ptr5 = (int*)((byte*)self + 8 + 8);
        int* ptr6 = (int*)((byte*)other + 8 + 8);
        *ptr5 = *ptr6;
        int* ptr7 = (int*)((byte*)self + 8 + 12);
        int* ptr8 = (int*)((byte*)other + 8 + 12);
        *ptr7 = *ptr8;
        int* ptr9 = (int*)((byte*)self + 24 + 4);
        int* ptr10 = (int*)((byte*)other + 24 + 4);
        *ptr9 = *ptr10;
        int* ptr11 = (int*)((byte*)self + 24 + 8);
        int* ptr12 = (int*)((byte*)other + 24 + 8);
        *ptr11 = *ptr12;
        int* ptr13 = (int*)((byte*)self + 24 + 12);
        int* ptr14 = (int*)((byte*)other + 24 + 12);
        *ptr13 = *ptr14;
        return self;
    }

    internal unsafe static NRemoveHighlightsSubscriber* gyh(NRemoveHighlightsSubscriber* self, NRemoveHighlightsSubscriber* other)
    {
        return self;
    }

    internal unsafe static nd* gyj(nd* self, nd* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// Base part only, as with the other field-less notifications below.
    /// </summary>
    internal unsafe static NRemoveHighlights* gym(NRemoveHighlights* self, NRemoveHighlights* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NRemoveLabelSelectionSubscriber* gys(NRemoveLabelSelectionSubscriber* self, NRemoveLabelSelectionSubscriber* other)
    {
        return self;
    }

    internal unsafe static ne* gyu(ne* self, ne* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NRemoveLabelSelection* gyx(NRemoveLabelSelection* self, NRemoveLabelSelection* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NRemoveSearchHighlightSubscriber* gzd(NRemoveSearchHighlightSubscriber* self, NRemoveSearchHighlightSubscriber* other)
    {
        return self;
    }

    internal unsafe static nf* gzf(nf* self, nf* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NRemoveSearchHighlight* gzi(NRemoveSearchHighlight* self, NRemoveSearchHighlight* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NResultsChangedSubscriber* gzo(NResultsChangedSubscriber* self, NResultsChangedSubscriber* other)
    {
        return self;
    }

    internal unsafe static ng* gzq(ng* self, ng* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// Two ints at offsets 4 and 8, then a single byte at offset 12; only that one byte is copied,
    /// not the three bytes after it.
    /// </summary>
    internal unsafe static NResultsChanged* gzt(NResultsChanged* self, NResultsChanged* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);

        // Each field is copied with its own typed pointer, so a field's width here must match the
        // native layout exactly.
        int* ptr = (int*)((byte*)self + 4);
        int* ptr2 = (int*)((byte*)other + 4);
        *ptr = *ptr2;
        int* ptr3 = (int*)((byte*)self + 8);
        int* ptr4 = (int*)((byte*)other + 8);
        *ptr3 = *ptr4;
        byte* ptr5 = (byte*)((byte*)self + 12);
        byte* ptr6 = (byte*)((byte*)other + 12);
        *ptr5 = *ptr6;
        return self;
    }

    internal unsafe static NSaveWindowPositionSubscriber* gzz(NSaveWindowPositionSubscriber* self, NSaveWindowPositionSubscriber* other)
    {
        return self;
    }

    internal unsafe static nh* hab(nh* self, nh* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NSaveWindowPosition* hae(NSaveWindowPosition* self, NSaveWindowPosition* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NSelectionReportDisplayedSubscriber* hak(NSelectionReportDisplayedSubscriber* self, NSelectionReportDisplayedSubscriber* other)
    {
        return self;
    }

    internal unsafe static ni* ham(ni* self, ni* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// One int at offset 4 follows the base part.
    /// </summary>
    internal unsafe static NSelectionReportDisplayed* hap(NSelectionReportDisplayed* self, NSelectionReportDisplayed* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        int* ptr = (int*)((byte*)self + 4);
        int* ptr2 = (int*)((byte*)other + 4);
        *ptr = *ptr2;
        return self;
    }

    internal unsafe static NSelectionSettingsChangedSubscriber* hav(NSelectionSettingsChangedSubscriber* self, NSelectionSettingsChangedSubscriber* other)
    {
        return self;
    }

    internal unsafe static nj* hax(nj* self, nj* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NSelectionSettingsChanged* hba(NSelectionSettingsChanged* self, NSelectionSettingsChanged* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NShowHelpSubscriber* hbg(NShowHelpSubscriber* self, NShowHelpSubscriber* other)
    {
        return self;
    }

    internal unsafe static nk* hbi(nk* self, nk* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// The field at offset 4 is not a plain int: it is copied through fdo, with 0 and uint.MaxValue
    /// as the last two arguments.
    /// </summary>
    internal unsafe static NShowHelp* hbl(NShowHelp* self, NShowHelp* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        fdo((std.dz*)((byte*)self + 4), (std.dz*)((byte*)other + 4), 0U, uint.MaxValue);
        return self;
    }

    internal unsafe static NShowNearnessSubscriber* hbs(NShowNearnessSubscriber* self, NShowNearnessSubscriber* other)
    {
        return self;
    }

    internal unsafe static nl* hbu(nl* self, nl* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// Copies the ints at offsets 8, 12 and 16; offset 4 is not touched by these lines.
    /// </summary>
    internal unsafe static NShowNearness* hbx(NShowNearness* self, NShowNearness* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        int* ptr = (int*)((byte*)self + 4 + 4);
        int* ptr2 = (int*)((byte*)other + 4 + 4);
        *ptr = *ptr2;
        int* ptr3 = (int*)((byte*)self + 4 + 8);
        int* ptr4 = (int*)((byte*)other + 4 + 8);
        *ptr3 = *ptr4;
        int* ptr5 = (int*)((byte*)self + 4 + 12);
        int* ptr6 = (int*)((byte*)other + 4 + 12);
        *ptr5 = *ptr6;
        return self;
    }

    internal unsafe static NShowRangeAsPointOptionChangedSubscriber2* hcd(NShowRangeAsPointOptionChangedSubscriber2* self, NShowRangeAsPointOptionChangedSubscriber2* other)
    {
        return self;
    }

    internal unsafe static nm* hcf(nm* self, nm* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NShowRangeAsPointOptionChanged2* hci(NShowRangeAsPointOptionChanged2* self, NShowRangeAsPointOptionChanged2* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NStageAddedSubscriber* hco(NStageAddedSubscriber* self, NStageAddedSubscriber* other)
    {
        return self;
    }

    internal unsafe static no* hcq(no* self, no* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// An int at offset 4 and a single byte at offset 8 follow the base part.
    /// </summary>
    internal unsafe static NStageAdded* hct(NStageAdded* self, NStageAdded* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        int* ptr = (int*)((byte*)self + 4);
        int* ptr2 = (int*)((byte*)other + 4);
        *ptr = *ptr2;
        byte* ptr3 = (byte*)((byte*)self + 8);
        byte* ptr4 = (byte*)((byte*)other + 8);
        *ptr3 = *ptr4;
        return self;
    }

    internal unsafe static NStageDisplayedSubscriber* hcz(NStageDisplayedSubscriber* self, NStageDisplayedSubscriber* other)
    {
        return self;
    }

    internal unsafe static np* hdb(np* self, np* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// Ints at offsets 4 and 8 follow the base part.
    /// </summary>
    internal unsafe static NStageDisplayed* hde(NStageDisplayed* self, NStageDisplayed* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);

        int* ptr = (int*)((byte*)self + 4);
        int* ptr2 = (int*)((byte*)other + 4);
        *ptr = *ptr2;

        int* ptr3 = (int*)((byte*)self + 8);
        int* ptr4 = (int*)((byte*)other + 8);
        *ptr3 = *ptr4;
        return self;
    }

    internal unsafe static NStopIgnoreStageNotificationsSubscriber* hdk(NStopIgnoreStageNotificationsSubscriber* self, NStopIgnoreStageNotificationsSubscriber* other)
    {
        return self;
    }

    internal unsafe static nq* hdm(nq* self, nq* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NStopIgnoreStageNotifications* hdp(NStopIgnoreStageNotifications* self, NStopIgnoreStageNotifications* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NSystemSettingChangedSubscriber* hdv(NSystemSettingChangedSubscriber* self, NSystemSettingChangedSubscriber* other)
    {
        return self;
    }

    internal unsafe static nr* hdx(nr* self, nr* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NSystemSettingChanged* hea(NSystemSettingChanged* self, NSystemSettingChanged* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NUnitCurrencyChangedSubscriber* heg(NUnitCurrencyChangedSubscriber* self, NUnitCurrencyChangedSubscriber* other)
    {
        return self;
    }

    internal unsafe static ns* hei(ns* self, ns* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NUnitCurrencyChanged* hel(NUnitCurrencyChanged* self, NUnitCurrencyChanged* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NUnitCurrencyChangingSubscriber* her(NUnitCurrencyChangingSubscriber* self, NUnitCurrencyChangingSubscriber* other)
    {
        return self;
    }

    internal unsafe static nt* het(nt* self, nt* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NUnitCurrencyChanging* hew(NUnitCurrencyChanging* self, NUnitCurrencyChanging* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NUserRecordRemovedSubscriber* hfc(NUserRecordRemovedSubscriber* self, NUserRecordRemovedSubscriber* other)
    {
        return self;
    }

    internal unsafe static nu* hfe(nu* self, nu* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NUserRecordRemoved* hfh(NUserRecordRemoved* self, NUserRecordRemoved* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NVirtualRecordsSubscriber* hfn(NVirtualRecordsSubscriber* self, NVirtualRecordsSubscriber* other)
    {
        return self;
    }

    internal unsafe static nv* hfp(nv* self, nv* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    internal unsafe static NVirtualRecords* hfs(NVirtualRecords* self, NVirtualRecords* other)
    {
        ixe((GBaseNotification*)self, (GBaseNotification*)other);
        return self;
    }

    /// <summary>
    /// hfz and hgj both return whatever jcv returns, so the two callers share one runtime class
    /// object.
    /// </summary>
    internal unsafe static CRuntimeClass* hfz()
    {
        return jcv();
    }

    /// <summary>
    /// Forwards the stage to hhc together with the sub-object that starts 4 bytes into self.
    /// </summary>
    internal unsafe static void hge(GPassFailData* self, GStageContext* pStage)
    {
        hhc((gb*)((byte*)self + 4), pStage);
    }

    internal unsafe static CRuntimeClass* hgj()
    {
        return jcv();
    }

    internal unsafe static void hgt(GPassFailTable* self, GStageContext* pStage)
    {
    }

    /// <summary>
    /// Reads the int stored 20 bytes into the pass/fail table.
    /// </summary>
    internal unsafe static int hgv(GPassFailTable* self)
    {
        return *(int*)((byte*)self + 20);
    }

    /// <summary>
    /// Removes key from a chained hash table and returns 1 if an entry was removed, 0 if not.
    /// Layout read here: +4 bucket array (0 means no buckets yet, so nothing to remove), +8 bucket
    /// count, +12 entry count, +16 free list head. Each entry keeps its next pointer at +20 and its
    /// cached hash at +24.
    /// </summary>
    internal unsafe static int hhe(gc* self, GRecord* key)
    {
        if (*(int*)((byte*)self + 4) == 0)
        {
            return 0;
        }
        // Example: a hash of 37 with 17 buckets gives bucket 3; with 4-byte pointers the slot is
        // 12 bytes past the bucket array.
        uint hash = ixg(key);
        uint bucket = hash % (uint)(*(int*)((byte*)self + 8));
        // link always points at the pointer that refers to the current entry (first the bucket
        // slot, later the previous entry's +20 field), so removal only has to rewrite *link.
        gc.CAssoc** link = (gc.CAssoc**)((int)(bucket * 4u) + *(int*)((byte*)self + 4));
        gc.CAssoc* assoc = *link;
        while (assoc != null)
        {
            // The cached hash is compared first, so ixf runs only for entries whose hash already
            // matches.
            if (*(int*)((byte*)assoc + 24) == (int)hash)
            {
                if (key == null)
                {
                    // A null key is rejected with AfxThrowInvalidArgException, but only once a
                    // hash match is found; with no match the method returns 0 without throwing.
                    AfxThrowInvalidArgException();
                }
                if (key == null || ixf((GRecord*)assoc, key))
                {
                    // Unlinks the entry, pushes it onto the free list at +16 for reuse, and
                    // decrements the count at +12.
                    gc.CAssoc** next = (gc.CAssoc**)((byte*)assoc + 20);
                    *link = *next;
                    *next = *(gc.CAssoc**)((byte*)self + 16);
                    *(gc.CAssoc**)((byte*)self + 16) = assoc;
                    *(int*)((byte*)self + 12) = *(int*)((byte*)self + 12) - 1;
                    // When the last entry is removed, hhf is called on the table.
                    if (*(int*)((byte*)self + 12) == 0)
                    {
                        hhf(self);
                    }
                    return 1;
                }
            }
            // Advance by moving link to this entry's next field, keeping the pointer-to-pointer
            // invariant used for unlinking.
            link = (gc.CAssoc**)((byte*)assoc + 20);
            assoc = *link;
        }
        return 0;
    }

    /// <summary>
    /// Moves nCount 4-byte element pointers between the array and the archive. A null array is
    /// allowed only with nCount 0, in which case neither loop runs.
    /// </summary>
    internal unsafe static void hhn(CArchive* ar, GPassFailData** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // Bit 0 of the int at offset 24 of the archive picks the branch. That branch checks the
        // byte count ivu returns, and the other calls ivt without a check.
        if ((*(int*)
            ((byte*)ar + 24) & 1) != 0)
        {
            uint remaining = (uint)nCount;
            GPassFailData** ptr = pElements;
            while (remaining > 0u)
            {
                // 536870911 is 0x1FFFFFFF, the most 4-byte elements whose byte size fits in a
                // uint. For example, 600,000,000 elements go as 536,870,911 (2,147,483,644 bytes)
                // and then 63,129,089.
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint size = chunk * 4u;
                if (ivu(ar, (void*)ptr, size) != size)
                {
                    // A short transfer raises AfxThrowArchiveException with cause 3, MFC's
                    // end-of-file cause; the return after it is not reached when the call throws.
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining -= chunk;
                // The pointer is advanced in bytes by the chunk's size, matching the 4-byte
                // element width.
                ptr = (GPassFailData**)((byte*)ptr + size);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            GPassFailData** ptr2 = pElements;
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                ivt(ar, (void*)ptr2, chunk * 4u);
                remaining -= chunk;
                // Same chunking as the checked branch, but the result of ivt is not checked.
                ptr2 = (GPassFailData**)((byte*)ptr2 + chunk * 4u);
            }
        }
    }

    /// <summary>
    /// Returns the two ints stored at offsets 36 and 40 through the out pointers.
    /// </summary>
    internal unsafe static void hhu(GPickSelection* self, int* x, int* y)
    {
        *x = *(int*)((byte*)self + 36);
        *y = *(int*)((byte*)self + 40);
    }

    /// <summary>
    /// Returns the address of element nIndex in an array of 4-byte pointers whose base is stored at
    /// offset 32. Index 3, for example, gives base + 12. No bounds check is made.
    /// </summary>
    internal unsafe static bool** jue(GPickSelection* self, int nIndex)
    {
        return (bool**)(nIndex * 4 + *(int*)
            ((byte*)self + 32));
    }

    /// <summary>
    /// Returns true for any bar data, without reading self or pData.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool hhz(GPickSelection* self, GBarData* pData)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool hhz(GPickSelection* self, GBubbleData* pData)
    {
        return true;
    }

    /// <summary>
    /// Clears the byte flag at offset 16.
    /// </summary>
    internal unsafe static void hii(GProject* self)
    {
        *(sbyte*)
            ((byte*)self + 16) = 0;
    }

    /// <summary>
    /// Stores the publisher pointer at offset 136; only the pointer is kept, and the object it
    /// points to is not copied.
    /// </summary>
    internal unsafe static void hik(GProject* self, GNotificationPublisher* pPublisher)
    {
        *(GNotificationPublisher**)
            ((byte*)self + 136) = pPublisher;
    }

    /// <summary>
    /// True for the rank types from RankType_ByBar through RankType_ByLegendThenBar inclusive, plus
    /// RankType_ByGroup. The result depends on the enum's numeric order, so inserting values inside
    /// that range changes it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool hip(GProject* self, Results.RankType rankType)
    {
        return rankType >= Results.RankType.RankType_ByBar && (rankType <= Results.RankType.RankType_ByLegendThenBar || rankType == Results.RankType.RankType_ByGroup);
    }

    /// <summary>
    /// The word at +52 is the first position of the stage list whose object starts at +48 (hiv
    /// passes +48 as GStages); a null return means no stages.
    /// </summary>
    internal unsafe static __POSITION* hit(GProject* self)
    {
        return *(__POSITION**)
            ((byte*)self + 52);
    }

    /// <summary>
    /// Each node's first word is the next position and its payload pointer is at +8. The caller's
    /// position is advanced before the stage is returned, so looping hit/hiu until pos is null
    /// visits every node once.
    /// </summary>
    internal unsafe static GStageContext* hiu(GProject* self, __POSITION** pos)
    {
        fq.CNode* node = *(fq.CNode**)pos;
        *pos = *(__POSITION**)node;
        return *(GStageContext**)((byte*)node + 8);
    }

    /// <summary>
    /// Forwards to ijy with the stage list object at +48.
    /// </summary>
    internal unsafe static int hiv(GProject* self, GStageContext* pStage)
    {
        return ijy((GStages*)
            ((byte*)self + 48), pStage);
    }

    /// <summary>
    /// hiy and hiz both work on the pass/fail table embedded at offset 76.
    /// </summary>
    internal unsafe static int hiy(GProject* self)
    {
        return hgw((GPassFailTable*)
            ((byte*)self + 76));
    }

    internal unsafe static int hiz(GProject* self, GStageContext* pStage)
    {
        return hgx((GPassFailTable*)
            ((byte*)self + 76), pStage);
    }

    /// <summary>
    /// Byte flag at offset 17, written by hjb; any nonzero byte reads as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool hja(GProject* self)
    {
        return *(byte*)
            ((byte*)self + 17) != 0;
    }

    internal unsafe static void hjb(GProject* self, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)
            ((byte*)self + 17) = value;
    }

    /// <summary>
    /// Walks the same list as hit/hiu, treating each payload at +8 as a table configuration, and
    /// passes recordlist to iho for each one.
    /// </summary>
    internal unsafe static void hjd(GProject* self, ae* recordlist)
    {
        __POSITION* ptr = *(__POSITION**)
            ((byte*)self + 52);
        while (ptr != null)
        {
            __POSITION* pos = ptr;
            // The next position is read before iho runs, so the walk does not depend on the
            // current node after the call.
            ptr = *(__POSITION**)ptr;
            GTableConfiguration* pConfig = *(GTableConfiguration**)
                    ((byte*)pos + 8);
            iho(pConfig, recordlist);
        }
    }

    /// <summary>
    /// hjg runs once first, then ihp is called with rescale for each configuration in list order.
    /// </summary>
    internal unsafe static void hjh(GProject* self, [MarshalAs(UnmanagedType.U1)] bool rescale)
    {
        hjg(self);
        __POSITION* ptr = *(__POSITION**)
            ((byte*)self + 52);
        while (ptr != null)
        {
            __POSITION* pos = ptr;
            ptr = *(__POSITION**)ptr;
            GTableConfiguration* pConfig = *(GTableConfiguration**)
                    ((byte*)pos + 8);
            ihp(pConfig, rescale);
        }
    }

    /// <summary>
    /// The dataset is found by title through jda and passed with the filter to hsn; the database
    /// pointer is read from +112 again for the second call.
    /// </summary>
    internal unsafe static void hjl(GProject* self, ATL.ag* filter, ATL.ag* DatasetTitle)
    {
        GProjectDatabase* database = *(GProjectDatabase**)((byte*)self + 112);
        GDataset* dataset = jda(database, DatasetTitle);
        hsn(*(GProjectDatabase**)((byte*)self + 112), dataset, filter);
    }

    internal unsafe static GProjectDatabase* hjs(GProject* self)
    {
        return *(GProjectDatabase**)
            ((byte*)self + 112);
    }

    /// <summary>
    /// hjy, hjz, hka, hkb and hkc each assign into one of the five CStrings at +116 to +132 through
    /// ivs.
    /// </summary>
    internal unsafe static void hjy(GProject* self, ATL.ag* Author)
    {
        ATL.ag* author = (ATL.ag*)
            ((byte*)self + 120);
        ivs(author, Author);
    }

    internal unsafe static void hjz(GProject* self, ATL.ag* CompanyName)
    {
        ATL.ag* companyName = (ATL.ag*)
            ((byte*)self + 124);
        ivs(companyName, CompanyName);
    }

    internal unsafe static void hka(GProject* self, ATL.ag* ProjectName)
    {
        ATL.ag* projectName = (ATL.ag*)
            ((byte*)self + 116);
        ivs(projectName, ProjectName);
    }

    internal unsafe static void hkb(GProject* self, ATL.ag* Notes)
    {
        ATL.ag* notes = (ATL.ag*)
            ((byte*)self + 128);
        ivs(notes, Notes);
    }

    internal unsafe static void hkc(GProject* self, ATL.ag* Path)
    {
        ATL.ag* path = (ATL.ag*)
            ((byte*)self + 132);
        ivs(path, Path);
    }

    /// <summary>
    /// hkd and hke call dui with the arguments in opposite order: one passes Info first, the other
    /// the summary block that starts at +116, the first of the five strings.
    /// </summary>
    internal unsafe static void hkd(GProject* self, GProjectSummaryInfo* Info)
    {
        dui(Info, (GProjectSummaryInfo*)((byte*)self + 116));
    }

    internal unsafe static void hke(GProject* self, GProjectSummaryInfo* Info)
    {
        dui((GProjectSummaryInfo*)((byte*)self + 116), Info);
    }

    /// <summary>
    /// Byte flag at offset 18, written by hkg; any nonzero byte reads as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool hkf(GProject* self)
    {
        return *(byte*)
            ((byte*)self + 18) != 0;
    }

    internal unsafe static void hkg(GProject* self, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)
            ((byte*)self + 18) = value;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal unsafe static void hki(nw* self)
    {
        // The slot's first int holds a GCHandle value. It is freed and the slot zeroed, so a later
        // read finds 0 and not a stale handle.
        IntPtr ptr = new IntPtr(*(int*)
            self);
        GCHandle gchandle = (GCHandle)ptr;
        gchandle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Returns the handle's target cast to ProjectMemento; the cast throws if the slot holds
    /// another object, and the handle stays allocated and owned by the slot.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Melrezo.Selection.Project.ProjectMemento hkj(nw* self)
    {
        IntPtr ptr = new IntPtr(*(int*)
            self);
        GCHandle gchandle = (GCHandle)ptr;
        object target = gchandle.Target;
        return (Melrezo.Selection.Project.ProjectMemento)target;
    }

    /// <summary>
    /// Same as hkj but for the database memento slot.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Melrezo.Selection.Project.DatabaseMemento hkk(it* self)
    {
        IntPtr ptr = new IntPtr(*(int*)
            self);
        GCHandle gchandle = (GCHandle)ptr;
        object target = gchandle.Target;
        return (Melrezo.Selection.Project.DatabaseMemento)target;
    }

    /// <summary>
    /// Stores memento in a memento handle slot (the gcroot member's first int) as a new GCHandle,
    /// which the slot's own free helper (hki, fmd, ecx, fve ...) later frees. Used by the
    /// Create...Memento functions for the handle kinds that have no allocating helper of their
    /// own (hwp allocates the DatabaseMemento's).
    /// </summary>
    internal unsafe static void AllocMementoHandle(void* slot, object memento)
    {
        *(int*)slot = (int)(IntPtr)GCHandle.Alloc(memento);
    }

    /// <summary>
    /// Frees the GCHandle in a memento handle slot and zeroes it, for the kinds with no free helper
    /// of their own (the line style's and the user record list's).
    /// </summary>
    internal unsafe static void FreeMementoHandle(void* slot)
    {
        ((GCHandle)new IntPtr(*(int*)slot)).Free();
        *(int*)slot = 0;
    }

    /// <summary>
    /// The text of a native CString (ATL), through its character buffer (iwb).
    /// </summary>
    internal unsafe static string ReadCString(ATL.ag* text)
    {
        // new string(char*) copies characters up to the first null, so the result is a copy
        // independent of the native buffer.
        return new string(iwb((ATL.dp*)text));
    }

    /// <summary>
    /// Assigns value to a native CString (ATL); a null value leaves it empty.
    /// </summary>
    internal unsafe static void WriteCString(ATL.ag* text, string value)
    {
        // fixed pins the managed string only for the duration of the assignment call.
        fixed (char* chars = value ?? "")
        {
            CString__AssignChars(text, chars);
        }
    }

    /// <summary>
    /// Called by GProject::CreateMemento (native), and by SaveProject below: builds the project's
    /// memento and stores it in the handle at memento, which hkj reads and hki frees. The summary
    /// strings are those hka, hjy, hjz and hkb set (name +116, author +120, company +124, notes
    /// +128); the project database is at +112 (hjs); the stages are walked with hit/hiu. The
    /// database's memento comes from CreateDatabaseMemento, each stage's from CreateStageMemento.
    /// </summary>
    internal unsafe static void CreateProjectMemento(GProject* self, nw* memento)
    {
        // Scalar settings come from the project's getters; the template and rank property are
        // copied out of their native character buffers.
        var project = new Melrezo.Selection.Project.ProjectMemento
        {
            Version = GProject__GetVersion(self),
            Name = ReadCString((ATL.ag*)((byte*)self + 116)),
            Author = ReadCString((ATL.ag*)((byte*)self + 120)),
            Company = ReadCString((ATL.ag*)((byte*)self + 124)),
            Notes = ReadCString((ATL.ag*)((byte*)self + 128)),
            Template = new string(GProject__GetTemplate(self)),
            PassNA = GProject__GetPassNA(self),
            FailEstimatedRecords = GProject__GetFailEstimatedRecords(self),
            ResultType = GProject__GetResultType(self),
            ResultStage = GProject__GetResultStage(self),
            RankByType = GProject__GetRankByType(self),
            RankByStage = GProject__GetRankByStage(self),
            RankByProperty = new string(GProject__GetRankByProperty(self)),
            IndexRankColumn = GProject__GetIndexRankColumn(self),
            RankOrder = GProject__GetRankOrder(self),
            Stages = new System.Collections.Generic.List<Melrezo.Selection.Project.StageMemento>()
        };
        GProjectDatabase* database = hjs(self);
        it databaseMemento;
        // The database memento is built into a local slot and its object taken with hkk; fmf is
        // then called on that slot, while project.Database still refers to the managed object.
        CreateDatabaseMemento(GProjectDatabase__GetDatabaseInfo(database), database, &databaseMemento);
        project.Database = hkk(&databaseMemento);
        fmf(&databaseMemento);
        // hiu advances pos inside the loop body, so the loop ends after the last node.
        __POSITION* pos = hit(self);
        while (pos != null)
        {
            af stageMemento;
            // Each stage context goes through ihv before its memento is built. Stages are appended
            // in list order, and each temporary slot is released with ecx after its object is
            // added.
            CreateStageMemento(ihv(hiu(self, &pos)), &stageMemento);
            project.Stages.Add(iip(&stageMemento));
            ecx(&stageMemento);
        }
        // The handle is stored only after the whole memento is built, and the caller then owns it
        // (SaveProject frees it with hki).
        AllocMementoHandle(memento, project);
    }

    /// <summary>
    /// Called by GProject::SetMemento (native), and by OpenProject below: applies the memento in
    /// the handle at memento (read with hkj) to the project: the summary strings at +116 to +128,
    /// the project's settings, then the database's memento
    /// to the project database's DatabaseInfo (ApplyDatabaseMemento), from which the native caller
    /// opens the database, and last one new stage per stage memento, of the memento's kind
    /// (GProject__AddStage), filled by ApplyStageMemento.
    /// </summary>
    internal unsafe static void ApplyProjectMemento(GProject* self, nw* memento)
    {
        // The memento is only read; the caller keeps the handle and frees it.
        Melrezo.Selection.Project.ProjectMemento project = hkj(memento);
        WriteCString((ATL.ag*)((byte*)self + 116), project.Name);
        WriteCString((ATL.ag*)((byte*)self + 120), project.Author);
        WriteCString((ATL.ag*)((byte*)self + 124), project.Company);
        WriteCString((ATL.ag*)((byte*)self + 128), project.Notes);
        // Null template or rank property strings are passed as empty, and the pinned pointers are
        // valid only inside this block.
        fixed (char* template = project.Template ?? "", rankByProperty = project.RankByProperty ?? "")
        {
            GProject__SetTemplate(self, template);
            GProject__SetRankByProperty(self, rankByProperty);
        }
        GProject__SetPassNA(self, project.PassNA);
        GProject__SetFailEstimatedRecords(self, project.FailEstimatedRecords);
        GProject__SetResultType(self, project.ResultType);
        GProject__SetResultStage(self, project.ResultStage);
        GProject__SetRankByType(self, project.RankByType);
        GProject__SetRankByStage(self, project.RankByStage);
        GProject__SetIndexRankColumn(self, project.IndexRankColumn);
        GProject__SetRankOrder(self, project.RankOrder);
        // With no database memento, the project's current DatabaseInfo is left as it is.
        if (project.Database != null)
        {
            GProjectDatabase* database = hjs(self);
            it databaseMemento;
            hwp(&databaseMemento, project.Database);
            ApplyDatabaseMemento(GProjectDatabase__GetDatabaseInfo(database), database, &databaseMemento);
            fmf(&databaseMemento);
        }
        // Every existing stage is removed first, so the loaded stages replace the old ones instead
        // of being merged; they are re-added in the memento's list order.
        GProject__RemoveAllStages(self);
        foreach (Melrezo.Selection.Project.StageMemento stage in project.Stages ?? new System.Collections.Generic.List<Melrezo.Selection.Project.StageMemento>())
        {
            // The tests run in this order, so a memento matching an earlier test never reaches a
            // later one; any memento not matched becomes GRAPH. Whether it is a BarStageMemento is
            // passed separately to GProject__AddStage.
            GStage.STAGETYPE type = stage is Melrezo.Selection.Project.LimitStageMemento ? GStage.STAGETYPE.LimitStage
                : stage is Melrezo.Selection.Project.TreeStageMemento ? GStage.STAGETYPE.STAGETYPE_LINK
                : stage is Melrezo.Selection.Project.CountStageMemento ? GStage.STAGETYPE.COUNTGRAPH
                : GStage.STAGETYPE.GRAPH;
            af stageMemento;
            // Each stage object gets its own short-lived handle, which ecx releases once
            // ApplyStageMemento returns.
            AllocMementoHandle(&stageMemento, stage);
            ApplyStageMemento(GProject__AddStage(self, type, stage is Melrezo.Selection.Project.BarStageMemento), &stageMemento);
            ecx(&stageMemento);
        }
    }

    /// <summary>
    /// Called by the project's save and save-as commands (native, GProject::Save) with the file's
    /// path: writes the project's memento (CreateProjectMemento) to the file through 016's
    /// MementoFile.
    /// </summary>
    internal unsafe static void SaveProject(GProject* self, char* fileName)
    {
        // The memento handle lives only for the Save call and is freed with hki right after.
        nw memento;
        CreateProjectMemento(self, &memento);
        Melrezo.Framework.MementoFile<Melrezo.Selection.Project.ProjectMemento>.Save(hkj(&memento), new string(fileName));
        hki(&memento);
    }

    /// <summary>
    /// Called by the project's open command (native, GProject::Open) with the file's path: reads
    /// the file through 016's MementoFile, upgraded by 022's project-file transforms in their
    /// order, applies the memento to the project (ApplyProjectMemento) and sets the project's file
    /// path at +132 (hkc's) to the file's.
    /// </summary>
    internal unsafe static void OpenProject(GProject* self, char* fileName)
    {
        // The managed path string is kept for the memento's FileName and for the path field
        // written after the apply.
        string path = new string(fileName);
        var upgrade = new Melrezo.Selection.Project_File_Compatibility.ProjectFileCompatibilityTransformsProvider();
        Melrezo.Selection.Project.ProjectMemento project = Melrezo.Framework.MementoFile<Melrezo.Selection.Project.ProjectMemento>.OpenWithSequentialTransforms(path, upgrade.Transforms, upgrade.Arguments);
        // FileName is set before the memento is applied, so ApplyProjectMemento sees the path it
        // was loaded from.
        project.FileName = path;
        nw memento;
        AllocMementoHandle(&memento, project);
        ApplyProjectMemento(self, &memento);
        hki(&memento);
        // The path is written after the apply, so it is not changed by anything in the memento's
        // summary strings.
        WriteCString((ATL.ag*)((byte*)self + 132), path);
    }

    /// <summary>
    /// Same chunked archive transfer as hhn, for arrays of StageAxisDefinition pointers.
    /// </summary>
    internal unsafe static void hkt(CArchive* ar, StageAxisDefinition** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)
            ((byte*)ar + 24) & 1) != 0)
        {
            uint remaining = (uint)nCount;
            StageAxisDefinition** ptr = pElements;
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint size = chunk * 4u;
                if (ivu(ar, (void*)ptr, size) != size)
                {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining -= chunk;
                ptr = (StageAxisDefinition**)((byte*)ptr + size);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            StageAxisDefinition** ptr2 = pElements;
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                ivt(ar, (void*)ptr2, chunk * 4u);
                remaining -= chunk;
                ptr2 = (StageAxisDefinition**)((byte*)ptr2 + chunk * 4u);
            }
        }
    }

    /// <summary>
    /// Same chunked archive transfer as hhn, for arrays of GTableProperty pointers.
    /// </summary>
    internal unsafe static void hku(CArchive* ar, GTableProperty** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)
            ((byte*)ar + 24) & 1) != 0)
        {
            uint remaining = (uint)nCount;
            GTableProperty** ptr = pElements;
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint size = chunk * 4u;
                if (ivu(ar, (void*)ptr, size) != size)
                {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining -= chunk;
                ptr = (GTableProperty**)((byte*)ptr + size);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            GTableProperty** ptr2 = pElements;
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                ivt(ar, (void*)ptr2, chunk * 4u);
                remaining -= chunk;
                ptr2 = (GTableProperty**)((byte*)ptr2 + chunk * 4u);
            }
        }
    }

    /// <summary>
    /// Returns self without copying anything from other.
    /// </summary>
    internal unsafe static Results.nz* hla(Results.nz* self, Results.nz* other)
    {
        return self;
    }

    /// <summary>
    /// Forwards the facade, viewed as Results.oa, to hlm.
    /// </summary>
    internal unsafe static void hlc(Results.RankComboFacade* self)
    {
        hlm((Results.oa*)self);
    }

    /// <summary>
    /// Passes the container embedded at offset 4 to hms.
    /// </summary>
    internal unsafe static void hlf(Results.ob* self)
    {
        hms((std.oe*)((byte*)self + 4));
    }

    /// <summary>
    /// Copies the container at +4 through hmi, then the int at +20, the index that hmf stores.
    /// </summary>
    internal unsafe static Results.ob* hlh(Results.ob* self, Results.ob* other)
    {
        hmi((std.oe*)((byte*)self + 4), (std.oe*)((byte*)other + 4));
        int* ptr = (int*)
            ((byte*)self + 20);
        int* ptr2 = (int*)
            ((byte*)other + 20);
        *ptr = *ptr2;
        return self;
    }

    /// <summary>
    /// FakeRankComboFacade uses the same layout as Results.ob: a container at +4 and an index at
    /// +20.
    /// </summary>
    internal unsafe static void hli(Results.FakeRankComboFacade* self)
    {
        hms((std.oe*)((byte*)self + 4));
    }

    internal unsafe static Results.FakeRankComboFacade* hlj(Results.FakeRankComboFacade* self, Results.FakeRankComboFacade* other)
    {
        hmi((std.oe*)((byte*)self + 4), (std.oe*)((byte*)other + 4));
        int* ptr = (int*)
            ((byte*)self + 20);
        int* ptr2 = (int*)
            ((byte*)other + 20);
        *ptr = *ptr2;
        return self;
    }

    /// <summary>
    /// Releases a three-word buffer record (offsets 0, 4, 8). When the first word is nonzero, iwy
    /// runs, then hnt over the range from the first to the second word with the object at +12, then
    /// delete frees the first word.
    /// </summary>
    internal unsafe static void hlv(std.od* self)
    {
        if (*(int*)
            self != 0)
        {
            iwy((std._Container_base0*)self);
            hnt(*(int*)
                self, *(int*)
                ((byte*)self + 4), (std.og*)((byte*)self + 12), default(std._Nonscalar_ptr_iterator_tag));

            delete((void*)(*(int*)
                self));
        }
        *(int*)
            self = 0;
        int* ptr = (int*)
            ((byte*)self + 4);
        *ptr = 0;
        int* ptr2 = (int*)
            ((byte*)self + 8);
        *ptr2 = 0;
    }

    internal unsafe static void hlx(Results.ob* self)
    {
    }

    /// <summary>
    /// The distance between the words at +8 and +4, in bytes, shifted right by 3, counts 8-byte
    /// items; subtraction binds tighter than &gt;&gt;. For example, 0x1000 and 0x1028 differ by 40
    /// bytes, giving 5.
    /// </summary>
    internal unsafe static int hly(Results.ob* self)
    {
        return *(int*)
            ((byte*)self + 4 + 4) - *(int*)
            ((byte*)self + 4) >> 3;
    }

    /// <summary>
    /// Computes the same count as hly.
    /// </summary>
    internal unsafe static int hmb(Results.ob* self)
    {
        return *(int*)
            ((byte*)self + 4 + 4) - *(int*)
            ((byte*)self + 4) >> 3;
    }

    /// <summary>
    /// Returns -1 for any item without searching.
    /// </summary>
    internal unsafe static int hme(Results.ob* self, Results.RankItem item)
    {
        return -1;
    }

    /// <summary>
    /// Stores the index at offset 20, the field hlh and hlj copy.
    /// </summary>
    internal unsafe static void hmf(Results.ob* self, int index)
    {
        *(int*)
            ((byte*)self + 20) = index;
    }

    internal unsafe static void hmh(std.oe* self)
    {
        hms(self);
    }

    /// <summary>
    /// True when the first ints of the two objects differ, false when they are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool hmj(std.ny* self, std.ny* _Right)
    {
        return ((*(int*)
            self == *(int*)
            _Right) ? 1 : 0) == 0;
    }

    /// <summary>
    /// Forwards to hmu, viewing self as std.tr1.oj.
    /// </summary>
    internal unsafe static void hmk(std.tr1.oc* self)
    {
        hmu((std.tr1.oj*)self);
    }

    /// <summary>
    /// Passes the item's first member, a CString at offset 0, to iwu.
    /// </summary>
    internal unsafe static void hml(Results.ob.RankComboItem* self)
    {
        iwu((ATL.ag*)self);
    }
}
