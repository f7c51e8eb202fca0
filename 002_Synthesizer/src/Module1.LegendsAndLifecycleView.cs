/*
 * Supports an MFC application through static helpers that reach into native objects by fixed byte
 * offsets. The label-property refreshers read a colour combo or a value into the properties block,
 * pass it to the sample and repaint the sample's window. The GDI+ wrappers call the flat API with
 * the native handle from each wrapper's first slot and keep any failing status in that wrapper's
 * slot at +4. The list helpers walk linked nodes from a head at +4, with a count at +12, and the
 * Serialize methods move arrays through a CArchive in chunks. The WPF-hosted product view keeps
 * its managed view, summary window and summary view model in GCHandles inside the native view;
 * those handles must be allocated before CreateProductDesignView sets their targets, and the copy,
 * close and notification handlers read them back.
 */
#pragma warning disable 0809, 0626, 0169, 0282, 0067

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Security;
using System.Diagnostics.CodeAnalysis;

internal partial class Module1
{
    /// <summary>
    /// Cause code passed to AfxThrowArchiveException when an archive read returns fewer bytes than
    /// were asked for.
    /// </summary>
    private const int ArchiveEndOfFile = 3;

    /// <summary>
    /// Stores the "none" flag at +768 before the colour. The sample reads that flag back,
    /// so the order matters: it must be written first. The sample window is then repainted.
    /// </summary>
    internal static unsafe void RefreshLabelFlags(GLabelProperties* labelProperties)
    {
        uint colour;
        // The colour combo sits 284 bytes into the properties block; both the none test and the
        // selected colour are read from it.
        GColourCombo* combo = (GColourCombo*)((long)labelProperties + 284);
        *(sbyte*)((long)labelProperties + 768) = IsColourComboNoneSelected(combo) ? (sbyte)1 : (sbyte)0;
        colour = GetColourComboSelectedColour(combo);
        *(int*)((long)labelProperties + 772) = (int)colour;
        // The byte just stored is read back and any nonzero value becomes true, so the sample gets
        // exactly the flag that was recorded.
        SetSampleFillColour((GLabelPropertiesSample*)((long)labelProperties + 520), colour, *(byte*)((long)labelProperties + 768) != 0);
        // The handle at +552 lies 32 bytes into the sample at +520, the same offset the other
        // helpers here use for a window handle; a null rectangle with erase set to 1 invalidates
        // and erases the whole client area.
        InvalidateRect((IntPtr)((long)*(int*)((long)labelProperties + 552)), (IntPtr)null, 1);
    }

    /// <summary>
    /// Text-colour counterpart of RefreshLabelFlags: the colour comes from the combo at +168, is
    /// kept at +764, is passed to the sample and the same window is repainted.
    /// </summary>
    internal static unsafe void RefreshLabelColour(GLabelProperties* labelProperties)
    {
        uint colour = GetColourComboSelectedColour((GColourCombo*)((long)labelProperties + 168));
        *(int*)((long)labelProperties + 764) = (int)colour;
        SetSampleTextColour((GLabelPropertiesSample*)((long)labelProperties + 520), colour);
        InvalidateRect((IntPtr)((long)*(int*)((long)labelProperties + 552)), (IntPtr)null, 1);
    }

    internal static unsafe void RefreshLabelState(GLabelProperties* labelProperties)
    {
        // acje runs first with 1, so the value read from +516 is the one present after that call.
        acje((WindowBase*)labelProperties, 1);
        // Any nonzero value folds to 1; for example 5 at +516 stores the byte 1 at +784 and gives
        // the sample true, while 0 stores 0 and false.
        int state = *(int*)((long)labelProperties + 516) == 0 ? 0 : 1;
        bool value = state != 0;
        *(sbyte*)((long)labelProperties + 784) = (sbyte)state;
        SetSampleValue((GLabelPropertiesSample*)((long)labelProperties + 520), value);
        InvalidateRect((IntPtr)((long)*(int*)((long)labelProperties + 552)), (IntPtr)null, 1);
    }

    /// <summary>
    /// The device context is not used; the result is whatever aceo returns for the window.
    /// </summary>
    internal static unsafe int EraseWindowBackground(WindowBase* window, DeviceContext* dc)
    {
        return aceo(window);
    }

    /// <summary>
    /// Builds a new GDI region from the rectangle and gives its handle to acec together with the
    /// region object, returning acec's result.
    /// </summary>
    internal static unsafe int SetRegionFromRect(CRgn* region, tagRECT* rect)
    {
        return acec((CGdiObject*)region, (void*)CreateRectRgnIndirect((IntPtr)(void*)rect));
    }

    /// <summary>
    /// Draws through flat GDI+ using the native handle each wrapper holds: the graphics, font and
    /// string format handles are in their first slot, the brush handle is at +4.
    /// </summary>
    internal static unsafe Gdiplus.Status DrawStringChecked(Gdiplus.Graphics* graphics, char* text, int length, Gdiplus.Font* font, Gdiplus.RectF* layoutRect, Gdiplus.StringFormat* stringFormat, Gdiplus.Brush* brush)
    {
        Gdiplus.GpFont* gpFont;
        Gdiplus.GpStringFormat* gpStringFormat;
        Gdiplus.GpBrush* gpBrush;
        // A null font, format or brush becomes a null native handle rather than a read through a
        // null wrapper.
        gpBrush = brush != null ? (Gdiplus.GpBrush*)*(int*)((long)brush + 4) : null;
        gpStringFormat = stringFormat != null ? (Gdiplus.GpStringFormat*)*(int*)stringFormat : null;
        gpFont = font != null ? (Gdiplus.GpFont*)*(int*)font : null;
        Gdiplus.Status status = GdipDrawString((IntPtr)(void*)*(int*)graphics, text, length, (IntPtr)(void*)gpFont, layoutRect, (IntPtr)(void*)gpStringFormat, (IntPtr)(void*)gpBrush);
        Gdiplus.Status result;
        // A failing status is written into the graphics wrapper at +4 and returned; success
        // returns 0 and leaves that slot untouched, so an earlier failure stays recorded.
        if ((int)status != 0)
        {
            *(int*)((long)graphics + 4) = (int)status;
            result = status;
        }
        else
        {
            result = (Gdiplus.Status)0;
        }
        return result;
    }

    /// <summary>
    /// Only a nonzero status is recorded at +4 of the format; passing 0 returns 0 and keeps
    /// whatever failure was stored before.
    /// </summary>
    internal static unsafe Gdiplus.Status SetFormatStatus(Gdiplus.StringFormat* stringFormat, Gdiplus.Status newStatus)
    {
        Gdiplus.Status status;
        if ((int)newStatus != 0)
        {
            *(int*)((long)stringFormat + 4) = (int)newStatus;
            status = newStatus;
        }
        else
        {
            status = (Gdiplus.Status)0;
        }
        return status;
    }

    /// <summary>
    /// Sets the alignment on the native format from the first slot; a failure is recorded at +4 and
    /// returned in the same way as SetFormatStatus.
    /// </summary>
    internal static unsafe Gdiplus.Status SetFormatAlignment(Gdiplus.StringFormat* stringFormat, Gdiplus.StringAlignment align)
    {
        Gdiplus.Status status = GdipSetStringFormatAlign((IntPtr)(void*)*(int*)stringFormat, align);
        Gdiplus.Status result;
        if ((int)status != 0)
        {
            *(int*)((long)stringFormat + 4) = (int)status;
            result = status;
        }
        else
        {
            result = (Gdiplus.Status)0;
        }
        return result;
    }

    /// <summary>
    /// Deletes the native format but leaves its handle in the first slot, so the wrapper must not
    /// be used or disposed again afterwards.
    /// </summary>
    internal static unsafe void DisposeStringFormat(Gdiplus.StringFormat* stringFormat)
    {
        GdipDeleteStringFormat((IntPtr)(void*)*(int*)stringFormat);
    }

    /// <summary>
    /// Constructs in place: the handle slot is zeroed first, GdipCreateStringFormat writes the new
    /// handle into it and its status goes to +4. The same pointer comes back even when creation
    /// failed, so callers must check +4.
    /// </summary>
    internal static unsafe Gdiplus.StringFormat* CreateStringFormat(Gdiplus.StringFormat* stringFormat, int formatFlags, ushort language)
    {
        *(int*)stringFormat = 0;
        *(int*)((long)stringFormat + 4) = (int)GdipCreateStringFormat(formatFlags, language, (Gdiplus.GpStringFormat**)stringFormat);
        return stringFormat;
    }

    /// <summary>
    /// Sets the text rendering hint on the native graphics; a failure is stored at +4 of the
    /// wrapper and returned, success returns 0.
    /// </summary>
    internal static unsafe Gdiplus.Status SetTextRenderingHint(Gdiplus.Graphics* graphics, Gdiplus.TextRenderingHint newMode)
    {
        Gdiplus.Status status = GdipSetTextRenderingHint((IntPtr)(void*)*(int*)graphics, newMode);
        Gdiplus.Status result;
        if ((int)status != 0)
        {
            *(int*)((long)graphics + 4) = (int)status;
            result = status;
        }
        else
        {
            result = (Gdiplus.Status)0;
        }
        return result;
    }

    /// <summary>
    /// Passes the value to acbw, the same call ClearPositionList makes for each stored value and
    /// DeleteFixedValue makes before any delete.
    /// </summary>
    internal static unsafe void DestroyFixedValue(FixedValue* fixedValue)
    {
        acbw((ATL.ChangeInfo*)fixedValue);
    }

    /// <summary>
    /// The control argument is unused and the map comes from vai; the other message-map getters
    /// here have the same shape.
    /// </summary>
    internal static unsafe MessageMap* GetLegendCtrlMessageMap(GLegendCtrl* legendCtrl)
    {
        return vai();
    }

    /// <summary>
    /// Same as EraseWindowBackground for the legend control: the device context is unused and
    /// aceo's result is returned.
    /// </summary>
    internal static unsafe int EraseLegendBackground(GLegendCtrl* legendCtrl, DeviceContext* dc)
    {
        return aceo((WindowBase*)legendCtrl);
    }

    internal static unsafe MessageMap* GetLegendButtonMessageMap(GLegendButton* legendButton)
    {
        return vbg();
    }

    /// <summary>
    /// Reset and release both pass the int at +116 to vba, so the two have the same effect.
    /// </summary>
    internal static unsafe void ResetLegendButton(GLegendButton* legendButton)
    {
        vba(*(int*)((long)legendButton + 116));
    }

    internal static unsafe void ReleaseLegendButton(GLegendButton* legendButton)
    {
        vba(*(int*)((long)legendButton + 116));
    }

    /// <summary>
    /// Walks from the head at +4 through each node's next link at offset 0, passing each value
    /// stored 8 bytes into its node to acbw. Then the count at +12 and the slots at +16, +8 and +4
    /// are zeroed. An empty list skips the walk.
    /// </summary>
    internal static unsafe void ClearPositionList(PositionList* list)
    {
        PositionList.CNode* node;
        if ((node = (PositionList.CNode*)*(int*)((long)list + 4)) != null)
        {
            do
            {
                FixedValue* value = (FixedValue*)((long)node + 8);
                acbw((ATL.ChangeInfo*)value);
            }
            while ((node = (PositionList.CNode*)*(int*)node) != null);
        }
        *(int*)((long)list + 12) = 0;
        *(int*)((long)list + 16) = 0;
        *(int*)((long)list + 8) = 0;
        *(int*)((long)list + 4) = 0;
        // Only the block pointer at +20 is passed to accp; zeroing it afterwards means a second
        // clear passes 0 instead of the same block.
        accp((void*)*(int*)((long)list + 20));
        *(int*)((long)list + 20) = 0;
    }

    /// <summary>
    /// The head node serves as the position; an empty list returns null.
    /// </summary>
    internal static unsafe __POSITION* GetPositionListHead(PositionList* list)
    {
        return (__POSITION*)*(int*)((long)list + 4);
    }

    /// <summary>
    /// Returns the value 8 bytes into the node at *position and moves *position to that node's next
    /// link, which is null after the last node. *position must not be null when called.
    /// </summary>
    internal static unsafe FixedValue* TakePositionListItem(PositionList* list, __POSITION** position)
    {
        FixedValue* result;
        PositionList.CNode* node;
        node = (PositionList.CNode*)*(int*)position;
        *(int*)position = *(int*)node;
        result = (FixedValue*)((long)node + 8);
        return result;
    }

    /// <summary>
    /// Same steps as TakePositionListItem: yields the current value and advances the position.
    /// </summary>
    internal static unsafe FixedValue* TakeNextPositionItem(PositionList* list, __POSITION** position)
    {
        FixedValue* result;
        PositionList.CNode* node;
        node = (PositionList.CNode*)*(int*)position;
        *(int*)position = *(int*)node;
        result = (FixedValue*)((long)node + 8);
        return result;
    }

    /// <summary>
    /// A position is a node pointer, so the value is 8 bytes past it; there is no null check.
    /// </summary>
    internal static unsafe FixedValue* GetItemFromPosition(PositionList* list, __POSITION* position)
    {
        return (FixedValue*)((long)position + 8);
    }

    /// <summary>
    /// Follows next links from the head. For index 2 in a list of 5 the loop takes two links and
    /// returns the third node.
    /// </summary>
    internal static unsafe __POSITION* GetPositionAtIndex(PositionList* list, int index)
    {
        // The index must lie from 0 to count-1, with the count at +12; anything else, including
        // every index of an empty list, returns null.
        bool inRange = index < *(int*)((long)list + 12) && index >= 0;
        if (inRange)
        {
            PositionList.CNode* node = (PositionList.CNode*)*(int*)((long)list + 4);
            if (index != 0)
            {
                do
                {
                    index = index - 1;
                    node = (PositionList.CNode*)*(int*)node;
                }
                while (index != 0);
            }
            return (__POSITION*)node;
        }
        return null;
    }

    /// <summary>
    /// Same reset as ClearPositionList, but the walk does nothing per node: the stored button
    /// pointers are not passed anywhere.
    /// </summary>
    internal static unsafe void ClearButtonPositionList(ButtonPositionList* list)
    {
        ButtonPositionList.CNode* node;
        if ((node = (ButtonPositionList.CNode*)*(int*)((long)list + 4)) != null)
        {
            do
            {
            }
            while ((node = (ButtonPositionList.CNode*)*(int*)node) != null);
        }
        *(int*)((long)list + 12) = 0;
        *(int*)((long)list + 16) = 0;
        *(int*)((long)list + 8) = 0;
        *(int*)((long)list + 4) = 0;
        // As in ClearPositionList, the block at +20 goes to accp and the slot is then zeroed.
        accp((void*)*(int*)((long)list + 20));
        *(int*)((long)list + 20) = 0;
    }

    internal static unsafe __POSITION* GetButtonPositionListHead(ButtonPositionList* list)
    {
        return (__POSITION*)*(int*)((long)list + 4);
    }

    /// <summary>
    /// Yields the address of the button pointer stored 8 bytes into the current node and advances
    /// *position to the next node.
    /// </summary>
    internal static unsafe GLegendButton** TakeButtonPositionItem(ButtonPositionList* list, __POSITION** position)
    {
        GLegendButton** result;
        ButtonPositionList.CNode* node;
        node = (ButtonPositionList.CNode*)*(int*)position;
        *(int*)position = *(int*)node;
        result = (GLegendButton**)((long)node + 8);
        return result;
    }

    /// <summary>
    /// The element count is kept at +12, the same slot GetPositionAtIndex checks for its range.
    /// </summary>
    internal static unsafe int GetParamsPositionCount(ParamsPositionList* list)
    {
        return *(int*)((long)list + 12);
    }

    internal static unsafe __POSITION* GetParamsPositionListHead(ParamsPositionList* list)
    {
        return (__POSITION*)*(int*)((long)list + 4);
    }

    /// <summary>
    /// Yields the parameters stored in place 8 bytes into the current node, not a copy, and
    /// advances *position.
    /// </summary>
    internal static unsafe LegendParams* TakeParamsPositionItem(ParamsPositionList* list, __POSITION** position)
    {
        LegendParams* result;
        ParamsPositionList.CNode* node;
        node = (ParamsPositionList.CNode*)*(int*)position;
        *(int*)position = *(int*)node;
        result = (LegendParams*)((long)node + 8);
        return result;
    }

    /// <summary>
    /// Returns the address of the head node's item; when the head at +4 is 0 the list is empty and
    /// AfxThrowInvalidArgException throws instead of returning.
    /// </summary>
    internal static unsafe GComboBox** GetComboPositionItemPointer(ComboPositionList* list)
    {
        uint node = (uint)*(int*)((long)list + 4);
        bool isEmpty = node == 0;
        if (isEmpty)
        {
            AfxThrowInvalidArgException();
        }
        uint item = node + 8;
        return (GComboBox**)item;
    }

    /// <summary>
    /// Same reset as ClearButtonPositionList: no work is done per node before the fields are zeroed
    /// and the block at +20 goes to accp.
    /// </summary>
    internal static unsafe void ClearComboPositionList(ComboPositionList* list)
    {
        ComboPositionList.CNode* node;
        if ((node = (ComboPositionList.CNode*)*(int*)((long)list + 4)) != null)
        {
            do
            {
            }
            while ((node = (ComboPositionList.CNode*)*(int*)node) != null);
        }
        *(int*)((long)list + 12) = 0;
        *(int*)((long)list + 16) = 0;
        *(int*)((long)list + 8) = 0;
        *(int*)((long)list + 4) = 0;
        accp((void*)*(int*)((long)list + 20));
        *(int*)((long)list + 20) = 0;
    }

    internal static unsafe __POSITION* GetComboPositionListHead(ComboPositionList* list)
    {
        return (__POSITION*)*(int*)((long)list + 4);
    }

    /// <summary>
    /// Yields the address of the combo box pointer 8 bytes into the current node and moves
    /// *position to the next node.
    /// </summary>
    internal static unsafe GComboBox** TakeComboPositionItem(ComboPositionList* list, __POSITION** position)
    {
        GComboBox** result;
        ComboPositionList.CNode* node;
        node = (ComboPositionList.CNode*)*(int*)position;
        *(int*)position = *(int*)node;
        result = (GComboBox**)((long)node + 8);
        return result;
    }

    /// <summary>
    /// acca handles the leading part and the float at +4 is copied on its own; the target is
    /// returned.
    /// </summary>
    internal static unsafe FixedValue* AssignFixedValue(FixedValue* target, FixedValue* source)
    {
        acca((ATL.ChangeInfo*)target, (ATL.ChangeInfo*)source);
        *(float*)((long)target + 4) = *(float*)((long)source + 4);
        return target;
    }

    /// <summary>
    /// acbw always runs; the memory is released only when bit 0 of flags is set, so flags 1 deletes
    /// and flags 0 only runs acbw.
    /// </summary>
    internal static unsafe void* DeleteFixedValue(FixedValue* fixedValue, uint flags)
    {
        acbw((ATL.ChangeInfo*)fixedValue);
        // The pointer is returned in both cases, so with bit 0 set it no longer refers to live
        // memory.
        bool shouldDelete = (flags & 1u) != 0U;
        if (shouldDelete)
        {
            delete((void*)fixedValue);
        }
        void* result = fixedValue;
        return result;
    }

    /// <summary>
    /// Unlike DestroyFixedValue this calls acbs, not acbw, and hands back the same pointer.
    /// </summary>
    internal static unsafe FixedValue* DestructFixedValue(FixedValue* fixedValue)
    {
        acbs((ATL.ChangeInfo*)fixedValue);
        return fixedValue;
    }

    /// <summary>
    /// Moves count 8-byte values as raw bytes through the archive. A positive count with null
    /// elements throws; count 0 with null elements is allowed and does nothing.
    /// </summary>
    internal static unsafe void SerializeFixedValues(CArchive* archive, FixedValue* elements, int count)
    {
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }
        // Bit 0 of the archive mode at +24 marks loading, so a clear bit takes the storing path.
        bool isStoring = (*(int*)((long)archive + 24) & 1) == 0;
        if (isStoring)
        {
            uint remaining = (uint)count;
            FixedValue* current = elements;
            bool hasElements = (uint)count > 0U;
            if (hasElements)
            {
                do
                {
                    uint chunk;
                    // Each chunk keeps its byte count below 2^31: 268435455 × 8 = 2147483640. A
                    // count of 300000000 is written as 268435455 values and then 31564545.
                    bool fitsChunk = remaining < 268435455U;
                    if (fitsChunk)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 268435455U;
                    }
                    // The write goes to accm and the pointer then advances by the bytes just
                    // written.
                    accm(archive, current, (uint)((ulong)chunk * 8UL));
                    remaining = (uint)((ulong)remaining - (ulong)chunk);
                    uint bytes = (uint)((ulong)chunk * 8UL);
                    current = (FixedValue*)((long)bytes + (long)current);
                }
                while (remaining > 0U);
            }
            return;
        }
        uint toRead = (uint)count;
        FixedValue* target = elements;
        bool hasTargets = (uint)count > 0U;
        if (hasTargets)
        {
            do
            {
                uint chunk;
                bool fitsChunk = toRead < 268435455U;
                if (fitsChunk)
                {
                    chunk = toRead;
                }
                else
                {
                    chunk = 268435455U;
                }
                uint bytes = (uint)((ulong)chunk * 8UL);
                // accn must return the full byte count for the chunk; a short read throws the
                // archive exception with the end-of-file code, and values read before it stay in
                // the array.
                bool incomplete = accn(archive, target, bytes) != bytes;
                if (incomplete)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                }
                toRead = (uint)((ulong)toRead - (ulong)chunk);
                target = (FixedValue*)((long)bytes + (long)target);
            }
            while (toRead > 0U);
        }
    }

    /// <summary>
    /// Same chunked scheme for 4-byte pointer values: the pointers themselves are moved as raw
    /// numbers, not the buttons they refer to.
    /// </summary>
    internal static unsafe void SerializeLegendButtonPointers(CArchive* archive, GLegendButton** elements, int count)
    {
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool isStoring = (*(int*)((long)archive + 24) & 1) == 0;
        if (isStoring)
        {
            uint remaining = (uint)count;
            GLegendButton** current = elements;
            bool hasElements = (uint)count > 0U;
            if (hasElements)
            {
                do
                {
                    uint chunk;
                    // 536870911 × 4 = 2147483644, the largest 4-byte chunk whose byte count stays
                    // below 2^31.
                    bool fitsChunk = remaining < 536870911U;
                    if (fitsChunk)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911U;
                    }
                    accm(archive, current, (uint)((ulong)chunk * 4UL));
                    remaining = (uint)((ulong)remaining - (ulong)chunk);
                    uint bytes = (uint)((ulong)chunk * 4UL);
                    current = (GLegendButton**)((long)bytes + (long)current);
                }
                while (remaining > 0U);
            }
            return;
        }
        uint toRead = (uint)count;
        GLegendButton** target = elements;
        bool hasTargets = (uint)count > 0U;
        if (hasTargets)
        {
            do
            {
                uint chunk;
                bool fitsChunk = toRead < 536870911U;
                if (fitsChunk)
                {
                    chunk = toRead;
                }
                else
                {
                    chunk = 536870911U;
                }
                uint bytes = (uint)((ulong)chunk * 4UL);
                bool incomplete = accn(archive, target, bytes) != bytes;
                if (incomplete)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                }
                toRead = (uint)((ulong)toRead - (ulong)chunk);
                target = (GLegendButton**)((long)bytes + (long)target);
            }
            while (toRead > 0U);
        }
    }

    /// <summary>
    /// Same scheme for 36-byte records, moved as raw bytes.
    /// </summary>
    internal static unsafe void SerializeLegendParams(CArchive* archive, LegendParams* elements, int count)
    {
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool isStoring = (*(int*)((long)archive + 24) & 1) == 0;
        if (isStoring)
        {
            uint remaining = (uint)count;
            LegendParams* current = elements;
            bool hasElements = (uint)count > 0U;
            if (hasElements)
            {
                do
                {
                    uint chunk;
                    // The cap gives 59652323 × 36 = 2147483628 bytes, below 2^31; one more record
                    // per chunk would pass it.
                    bool fitsChunk = remaining < 59652323U;
                    if (fitsChunk)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 59652323U;
                    }
                    uint bytes = (uint)((ulong)chunk * 36UL);
                    accm(archive, current, bytes);
                    remaining = (uint)((ulong)remaining - (ulong)chunk);
                    current = (LegendParams*)((long)bytes + (long)current);
                }
                while (remaining > 0U);
            }
            return;
        }
        uint toRead = (uint)count;
        LegendParams* target = elements;
        bool hasTargets = (uint)count > 0U;
        if (hasTargets)
        {
            do
            {
                uint chunk;
                bool fitsChunk = toRead < 59652323U;
                if (fitsChunk)
                {
                    chunk = toRead;
                }
                else
                {
                    chunk = 59652323U;
                }
                uint bytes = (uint)((ulong)chunk * 36UL);
                bool incomplete = accn(archive, target, bytes) != bytes;
                if (incomplete)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                }
                toRead = (uint)((ulong)toRead - (ulong)chunk);
                target = (LegendParams*)((long)bytes + (long)target);
            }
            while (toRead > 0U);
        }
    }

    /// <summary>
    /// Same raw 4-byte scheme as SerializeLegendButtonPointers, for combo box pointers.
    /// </summary>
    internal static unsafe void SerializeComboBoxPointers(CArchive* archive, GComboBox** elements, int count)
    {
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool isStoring = (*(int*)((long)archive + 24) & 1) == 0;
        if (isStoring)
        {
            uint remaining = (uint)count;
            GComboBox** current = elements;
            bool hasElements = (uint)count > 0U;
            if (hasElements)
            {
                do
                {
                    uint chunk;
                    bool fitsChunk = remaining < 536870911U;
                    if (fitsChunk)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911U;
                    }
                    accm(archive, current, (uint)((ulong)chunk * 4UL));
                    remaining = (uint)((ulong)remaining - (ulong)chunk);
                    uint bytes = (uint)((ulong)chunk * 4UL);
                    current = (GComboBox**)((long)bytes + (long)current);
                }
                while (remaining > 0U);
            }
            return;
        }
        uint toRead = (uint)count;
        GComboBox** target = elements;
        bool hasTargets = (uint)count > 0U;
        if (hasTargets)
        {
            do
            {
                uint chunk;
                bool fitsChunk = toRead < 536870911U;
                if (fitsChunk)
                {
                    chunk = toRead;
                }
                else
                {
                    chunk = 536870911U;
                }
                uint bytes = (uint)((ulong)chunk * 4UL);
                bool incomplete = accn(archive, target, bytes) != bytes;
                if (incomplete)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                }
                toRead = (uint)((ulong)toRead - (ulong)chunk);
                target = (GComboBox**)((long)bytes + (long)target);
            }
            while (toRead > 0U);
        }
    }

    /// <summary>
    /// Same reset as the other Clear methods, with no work per node before the fields are zeroed.
    /// </summary>
    internal static unsafe void ClearCtrlPositionList(CtrlPositionList* list)
    {
        CtrlPositionList.CNode* node;
        if ((node = (CtrlPositionList.CNode*)*(int*)((long)list + 4)) != null)
        {
            do
            {
            }
            while ((node = (CtrlPositionList.CNode*)*(int*)node) != null);
        }
        *(int*)((long)list + 12) = 0;
        *(int*)((long)list + 16) = 0;
        *(int*)((long)list + 8) = 0;
        *(int*)((long)list + 4) = 0;
        accp((void*)*(int*)((long)list + 20));
        *(int*)((long)list + 20) = 0;
    }

    /// <summary>
    /// Base 4-byte form of the chunked scheme: on store each chunk goes to accm, on load each chunk
    /// read by accn must return its full byte count or the end-of-file archive exception is thrown.
    /// </summary>
    internal static unsafe void SerializeFloats(CArchive* archive, float* elements, int count)
    {
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }
        bool isStoring = (*(int*)((long)archive + 24) & 1) == 0;
        if (isStoring)
        {
            uint remaining = (uint)count;
            float* current = elements;
            bool hasElements = (uint)count > 0U;
            if (hasElements)
            {
                do
                {
                    uint chunk;
                    bool fitsChunk = remaining < 536870911U;
                    if (fitsChunk)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911U;
                    }
                    accm(archive, current, (uint)((ulong)chunk * 4UL));
                    remaining = (uint)((ulong)remaining - (ulong)chunk);
                    uint bytes = (uint)((ulong)chunk * 4UL);
                    current = (float*)((long)bytes + (long)current);
                }
                while (remaining > 0U);
            }
            return;
        }
        uint toRead = (uint)count;
        float* target = elements;
        bool hasTargets = (uint)count > 0U;
        if (hasTargets)
        {
            do
            {
                uint chunk;
                bool fitsChunk = toRead < 536870911U;
                if (fitsChunk)
                {
                    chunk = toRead;
                }
                else
                {
                    chunk = 536870911U;
                }
                uint bytes = (uint)((ulong)chunk * 4UL);
                bool incomplete = accn(archive, target, bytes) != bytes;
                if (incomplete)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                }
                toRead = (uint)((ulong)toRead - (ulong)chunk);
                target = (float*)((long)bytes + (long)target);
            }
            while (toRead > 0U);
        }
    }

    /// <summary>
    /// The button's window handle is at +32; check goes out as the wParam of message 241 with a
    /// zero lParam.
    /// </summary>
    internal static unsafe void SetButtonCheck(CButton* button, int check)
    {
        SendMessageA((IntPtr)(void*)*(int*)((long)button + 32), 241u, (IntPtr)(long)check, (IntPtr)null);
    }

    /// <summary>
    /// Returns the raw int at +256 reinterpreted as unsigned.
    /// </summary>
    internal static unsafe uint GetFormViewFlags(GFormView* formView)
    {
        return (uint)(*(int*)((long)formView + 256));
    }

    /// <summary>
    /// Allocates 520 bytes and runs vdv on them. A null allocation returns null without
    /// constructing.
    /// </summary>
    internal static unsafe CObject* CreateLegendFrame()
    {
        CObject* result;
        GLegendFrame* memory = (GLegendFrame*)@new(520u);
        bool constructed = false;
        GLegendFrame* frame;
        try
        {
            bool allocated = memory != null;
            if (allocated)
            {
                frame = vdv(memory);
                constructed = true;
            }
            else
            {
                frame = null;
                constructed = true;
            }
        }
        finally
        {
            // If vdv throws, constructed is still false and the memory is freed through FreeMemory
            // before the exception goes on; after a normal return nothing is freed.
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        result = (CObject*)frame;
        return result;
    }

    internal static unsafe CRuntimeClass* GetLegendFrameRuntimeClass()
    {
        return sfp();
    }

    internal static unsafe MessageMap* GetLegendFrameMessageMap(GLegendFrame* frame)
    {
        return vdz();
    }

    /// <summary>
    /// Stores the view pointer at +508; SetLegendFrameSecondView uses +512. Neither setter
    /// repaints.
    /// </summary>
    internal static unsafe void SetLegendFrameView(GLegendFrame* frame, CView* view)
    {
        *(int*)((long)frame + 508) = (int)view;
    }

    internal static unsafe void SetLegendFrameSecondView(GLegendFrame* frame, CView* view)
    {
        *(int*)((long)frame + 512) = (int)view;
    }

    /// <summary>
    /// veg runs before the frame's window, whose handle is at +304, is invalidated and erased, so
    /// the repaint comes after veg's work.
    /// </summary>
    internal static unsafe void RefreshLegendFrame(GLegendFrame* frame)
    {
        veg(frame);
        InvalidateRect((IntPtr)((long)*(int*)((long)frame + 304)), (IntPtr)null, 1);
    }

    /// <summary>
    /// Sends message 1053 with the index as wParam and rect as lParam to the toolbar handle at +32;
    /// rect receives the result and SendMessageA's return value is passed back.
    /// </summary>
    internal static unsafe int GetToolBarItemRect(CToolBarCtrl* toolBar, int index, tagRECT* rect)
    {
        return SendMessageA((IntPtr)(void*)*(int*)((long)toolBar + 32), 1053u, (IntPtr)(long)index, (IntPtr)(void*)rect);
    }

    /// <summary>
    /// Forwards to the Win32 CheckMenuRadioItem with the menu handle read from +4; nonzero means
    /// success.
    /// </summary>
    internal static unsafe int CheckMenuRadioGroup(CMenu* menu, uint firstId, uint lastId, uint itemId, uint flags)
    {
        return CheckMenuRadioItem((IntPtr)(void*)*(int*)((long)menu + 4), firstId, lastId, itemId, flags);
    }

    /// <summary>
    /// Same allocate, construct and unwind pattern as CreateLegendFrame, with 556 bytes and vet.
    /// </summary>
    internal static unsafe CObject* CreateLifecycleFrame()
    {
        CObject* result;
        GLifecycleFrame* memory = (GLifecycleFrame*)@new(556u);
        bool constructed = false;
        GLifecycleFrame* frame;
        try
        {
            bool allocated = memory != null;
            if (allocated)
            {
                frame = vet(memory);
                constructed = true;
            }
            else
            {
                frame = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        result = (CObject*)frame;
        return result;
    }

    internal static unsafe CRuntimeClass* GetLifecycleFrameRuntimeClass()
    {
        return xac();
    }

    internal static unsafe MessageMap* GetLifecycleFrameMessageMap(GLifecycleFrame* frame)
    {
        return vex();
    }

    /// <summary>
    /// The WPF view pointer is read from +292; xao runs only when CanCloseWpfView returns true, so
    /// a cancelled save prompt leaves the frame open.
    /// </summary>
    internal static unsafe void CloseLifecycleFrameIfAllowed(GLifecycleFrame* frame)
    {
        bool canClose = CanCloseWpfView((GLifeCycleWpfView*)((long)*(int*)((long)frame + 292)));
        if (canClose)
        {
            xao((GMDIChildWnd*)frame);
        }
    }

    internal static unsafe CRuntimeClass* GetDynamicRuntimeClass()
    {
        return adql();
    }

    /// <summary>
    /// Left empty, so data exchange moves no values for the header bar.
    /// </summary>
    internal static unsafe void DoHeaderBarDataExchange(GLifecycleHeaderBar* headerBar, CDataExchange* dataExchange)
    {
    }

    internal static unsafe void SetHeaderBarIcon(GLifecycleHeaderBar* headerBar, HICON__* icon)
    {
        // Nothing is sent unless the header bar's own window at +32 exists.
        bool isWindow = IsWindow((IntPtr)(void*)*(int*)((long)headerBar + 32)) != 0;
        if (isWindow)
        {
            // The target is the child window acbt returns for 1318; message 368 carries the icon
            // as wParam.
            SendMessageA((IntPtr)(void*)*(int*)((long)acbt((WindowBase*)headerBar, 1318) + 32), 368u, (IntPtr)(void*)icon, (IntPtr)null);
        }
    }

    internal static unsafe MessageMap* GetHeaderBarMessageMap(GLifecycleHeaderBar* headerBar)
    {
        return vfn();
    }

    /// <summary>
    /// Every notification is answered with 0.
    /// </summary>
    internal static unsafe void OnHeaderBarNotify(GLifecycleHeaderBar* headerBar, tagNMHDR* header, int* result)
    {
        *result = 0;
    }

    /// <summary>
    /// aceo runs before the constraint manager at +212 receives the size type and dimensions.
    /// </summary>
    internal static unsafe void OnHeaderBarSize(GLifecycleHeaderBar* headerBar, uint type, int cx, int cy)
    {
        aceo((WindowBase*)headerBar);
        qbt((GConstraintManager*)((long)headerBar + 212), type, cx, cy);
    }

    internal static unsafe void OnHeaderBarIdle(GLifecycleHeaderBar* headerBar)
    {
    }

    /// <summary>
    /// A -1 from adcy aborts creation with -1; otherwise the constraint manager at +212 is set up
    /// with null, and returning 0 lets creation continue.
    /// </summary>
    internal static unsafe int OnHeaderBarCreate(GLifecycleHeaderBar* headerBar, tagCREATESTRUCTA* createStruct)
    {
        bool failed = adcy((CControlBar*)headerBar, createStruct) == -1;
        if (failed)
        {
            return -1;
        }
        qbu((GConstraintManager*)((long)headerBar + 212), null);
        return 0;
    }

    /// <summary>
    /// Empty; GetWpfViewEraseResult is the variant that returns 1.
    /// </summary>
    internal static unsafe void EraseWpfViewBackground(GLifeCycleWpfView* view, DeviceContext* dc)
    {
    }

    /// <summary>
    /// Same allocate, construct and unwind pattern as CreateLegendFrame, with 168 bytes and vgc.
    /// </summary>
    internal static unsafe CObject* CreateWpfView()
    {
        CObject* result;
        GLifeCycleWpfView* memory = (GLifeCycleWpfView*)@new(168u);
        bool constructed = false;
        GLifeCycleWpfView* view;
        try
        {
            bool allocated = memory != null;
            if (allocated)
            {
                view = vgc(memory);
                constructed = true;
            }
            else
            {
                view = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        result = (CObject*)view;
        return result;
    }

    internal static unsafe CRuntimeClass* GetWpfViewRuntimeClass()
    {
        return abpv();
    }

    internal static unsafe MessageMap* GetWpfViewMessageMap(GLifeCycleWpfView* view)
    {
        return vgg();
    }

    /// <summary>
    /// Called by the view's OnInitialUpdate (native), after its constructor has allocated the
    /// handles, as it calls the handlers below. Creates the eco audit screen over the open project
    /// database's tables with a new product, and the summary chart window with its view model. The
    /// handles lie in the order of their helpers: the product view at +144 (where the handlers read
    /// it), the summary window at +148, the summary view model at +152; the delegate map is at
    /// +160, after the forced-close byte at +156. A copy the application holds for the view
    /// replaces the new product.
    /// </summary>
    internal static unsafe void CreateProductDesignView(GLifeCycleWpfView* view)
    {
        Melrezo.ProductDesign.UI.ProductDesignView productView = new Melrezo.ProductDesign.UI.ProductDesignView();
        Melrezo.ProductDesign.UI.ProductViewModel viewModel = new Melrezo.ProductDesign.UI.ProductViewModel();
        // The tables come first: the new product is configured against them. Offset 240 of the
        // application object holds the project database.
        vgi(view, viewModel, *(int*)((long)GetApp() + 240));
        // New runs before any Open, so the view has a product even when no copy is waiting.
        viewModel.New();
        // A view opened for a copied product (oyn) starts from the copy, which the application
        // holds in a GC handle until this view has read it.
        IntPtr copy = TakeProductCopy((CCESApp*)GetApp());
        // A zero pointer means no copy is waiting and the new product is kept.
        if (copy != IntPtr.Zero)
        {
            System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(copy);
            viewModel.Open((Melrezo.ProductDesign.Memento.ProductMemento)handle.Target, "");
            // The handle is freed once Open has read the target, so the application's hold on the
            // copy ends here.
            handle.Free();
        }
        Melrezo.ProductDesign.UI.Summary.SummaryWindow summaryWindow = new Melrezo.ProductDesign.UI.Summary.SummaryWindow();
        Melrezo.ProductDesign.UI.Summary.SummaryViewModel summaryViewModel = new Melrezo.ProductDesign.UI.Summary.SummaryViewModel();
        summaryWindow.DataContext = summaryViewModel;
        // These Set calls only change the target of handles already in the slots; the handles keep
        // the window and view model alive after this method returns.
        SetSummaryWindowHandleTarget((SummaryWindowHandle*)((long)view + 148), summaryWindow);
        SetSummaryViewModelHandleTarget((SummaryViewModelHandle*)((long)view + 152), summaryViewModel);
        // The product view model and the summary window share one summary view model.
        viewModel.SummaryVM = summaryViewModel;
        productView.SummaryChart = summaryWindow;
        productView.DataContext = viewModel;
        // The view model's Unloaded handler runs when the view unloads.
        productView.Unloaded += viewModel.Unloaded;
        // A new row commits the grid's pending edit first.
        viewModel.ComponentNewRowClicked += productView.ComponentCommitEdit;
        viewModel.FinishingNewRowClicked += productView.FinishingCommitEdit;
        viewModel.TransportNewRowClicked += productView.TransportCommitEdit;
        SetProductViewHandleTarget((ProductViewHandle*)((long)view + 144), productView);
        // The proxy is created once per view and reused, so all three buttons below reach the same
        // OnCopyProductClicked for this view.
        GLifeCycleWpfView.delegate_proxy_type proxy = GetDelegateProxy((DelegateMapHost*)((long)view + 160), view);
        productView.CopyVariantButton.Click += new System.Windows.RoutedEventHandler(proxy.OnCopyProductClicked);
        productView.CopySavedButton.Click += new System.Windows.RoutedEventHandler(proxy.OnCopyProductClicked);
        productView.CopyNewButton.Click += new System.Windows.RoutedEventHandler(proxy.OnCopyProductClicked);
    }

    /// <summary>
    /// Copies the shown product through a memento, renumbers its name and passes it to oyn with the
    /// application object; when the view has no view model nothing happens.
    /// </summary>
    internal static unsafe void OnCopyProductClicked(GLifeCycleWpfView* view, object sender, System.Windows.RoutedEventArgs e)
    {
        Melrezo.ProductDesign.UI.ProductViewModel viewModel;
        if ((viewModel = (Melrezo.ProductDesign.UI.ProductViewModel)((System.Windows.FrameworkElement)GetProductViewTarget((ProductViewHandle*)((long)view + 144))).DataContext) != null)
        {
            Melrezo.ProductDesign.Memento.ProductMemento productMemento = viewModel.Product.CreateMemento();
            // Empty or whitespace-only names are left unchanged, and the copy is still passed on.
            bool hasName = !string.IsNullOrEmpty(productMemento.Name) && productMemento.Name.Trim() != "";
            if (hasName)
            {
                int index = 0;
                // Matches a parenthesised number only at the end of the trimmed name; because of
                // $, there is at most one match, so Count == 1 means the name ends in (n).
                string pattern = "\\((?<Index>[0-9]+)\\)$";
                System.Text.RegularExpressions.MatchCollection matchCollection = System.Text.RegularExpressions.Regex.Matches(productMemento.Name.Trim(), pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                bool hasIndex = matchCollection.Count == 1;
                if (hasIndex)
                {
                    // For "Bike (2)" the index is 2 and the name becomes "Bike " plus "(3)";
                    // digits beyond the int range make int.Parse throw OverflowException.
                    index = int.Parse(matchCollection[0].Groups["Index"].Value);
                    productMemento.Name = productMemento.Name.Substring(0, productMemento.Name.Trim().LastIndexOf("(")) + string.Format("({0})", index + 1);
                }
                else
                {
                    // A name with no trailing number, such as "Bike", becomes "Bike (1)"; "(2)
                    // Bike" becomes "(2) Bike (1)" because the number must end the name.
                    productMemento.Name = productMemento.Name.Trim() + " (1)";
                }
            }
            oyn(GetApp(), productMemento, null);
        }
    }

    internal static unsafe int GetWpfViewEraseResult(GLifeCycleWpfView* view, DeviceContext* dc)
    {
        return 1;
    }

    /// <summary>
    /// When the forced-close byte at +156 is set, returns true without asking. Otherwise a true
    /// result from PromptSaveBeforeClosing means cancel and gives false; a view with no view model
    /// may close.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanCloseWpfView(GLifeCycleWpfView* view)
    {
        bool isForced = *(byte*)((long)view + 156) != 0;
        if (!isForced)
        {
            Melrezo.ProductDesign.UI.ProductViewModel viewModel;
            bool cancelled = (viewModel = (Melrezo.ProductDesign.UI.ProductViewModel)((System.Windows.FrameworkElement)GetProductViewTarget((ProductViewHandle*)((long)view + 144))).DataContext) != null && viewModel.PromptSaveBeforeClosing();
            if (cancelled)
            {
                return false;
            }
            return true;
        }
        return true;
    }

    /// <summary>
    /// This pointer reaches the product view handle at +4 of itself. The cancel byte at +4 of the
    /// notification is only ever set to 1, never cleared, so a cancel from an earlier listener
    /// survives.
    /// </summary>
    internal static unsafe void OnAppClosingNotification(GLifeCycleWpfView* view, NAppClosing* notification)
    {
        Melrezo.ProductDesign.UI.ProductViewModel viewModel;
        if ((viewModel = (Melrezo.ProductDesign.UI.ProductViewModel)((System.Windows.FrameworkElement)GetProductViewTarget((ProductViewHandle*)((long)view + 4))).DataContext) != null)
        {
            bool cancelled = viewModel.PromptSaveBeforeClosing();
            if (cancelled)
            {
                *(sbyte*)((long)notification + 4) = 1;
            }
        }
    }

    /// <summary>
    /// This pointer addresses the view 132 bytes in: +12 reaches the product handle at +144, +24
    /// the forced-close byte at +156, and view - 132 restores the full view for vgi and aczw.
    /// </summary>
    internal static unsafe void OnDatabaseOpenedNotification(GLifeCycleWpfView* view, NDatabaseOpened* notification)
    {
        // acqo is given the int at +4 of the notification; a null result takes the close path.
        bool hasDatabase = acqo(*(int*)((long)notification + 4)) != null;
        if (hasDatabase)
        {
            Melrezo.ProductDesign.UI.ProductViewModel viewModel = (Melrezo.ProductDesign.UI.ProductViewModel)((System.Windows.FrameworkElement)GetProductViewTarget((ProductViewHandle*)((long)view + 12))).DataContext;
            // A non-null result rebinds the view model through vgi, the same call
            // CreateProductDesignView makes with the application's value at +240.
            vgi((GLifeCycleWpfView*)((long)view - 132), viewModel, *(int*)((long)notification + 4));
        }
        else
        {
            *(sbyte*)((long)view + 24) = 1;
            // The forced-close byte is set first, so CanCloseWpfView returns true without a save
            // prompt; then message 16 with no parameters goes to the window aczw returns.
            SendMessageA((IntPtr)(void*)*(int*)((long)aczw((WindowBase*)((long)view - 132)) + 32), 16U, (IntPtr)null, (IntPtr)null);
        }
    }

    /// <summary>
    /// Returns at once when the notification's byte at +4 is already 1; otherwise prompts with true
    /// and sets that byte when the prompt reports cancel. The product handle is read at +16 from
    /// this pointer.
    /// </summary>
    internal static unsafe void OnDatabaseChangingNotification(GLifeCycleWpfView* view, NDatabaseChanging* notification)
    {
        bool notCancelled = *(byte*)((long)notification + 4) != 1;
        if (notCancelled)
        {
            Melrezo.ProductDesign.UI.ProductViewModel viewModel;
            bool cancelled = (viewModel = (Melrezo.ProductDesign.UI.ProductViewModel)((System.Windows.FrameworkElement)GetProductViewTarget((ProductViewHandle*)((long)view + 16))).DataContext) != null && viewModel.PromptSaveBeforeClosing(true);
            if (cancelled)
            {
                *(sbyte*)((long)notification + 4) = 1;
            }
        }
    }

    /// <summary>
    /// Only message 256, read at +4 of the message, is examined, with its key code in wParam at +8;
    /// keys 8 and 46 always go to aczr.
    /// </summary>
    internal static unsafe int PreTranslateWpfMessage(GLifeCycleWpfView* view, tagMSG* message)
    {
        bool isKeyDown = *(int*)((long)message + 4) == 256;
        if (isKeyDown)
        {
            uint key = (uint)(*(int*)((long)message + 8));
            switch (key)
            {
                case 8u:
                case 46u:
                {
                    return aczr((WindowBase*)view, message);
                }
            }
            // Keys 67, 86 and 88 go to aczr only while key 17 is down, tested by the high bit of
            // GetKeyState; for example 86 without key 17 down falls through to aczq like every
            // other message.
            bool isControlDown = (GetKeyState(17) & 0x8000) != 0;
            if (isControlDown)
            {
                uint controlKey = (uint)(*(int*)((long)message + 8));
                switch (controlKey)
                {
                    case 67u:
                    case 86u:
                    case 88u:
                    {
                        return aczr((WindowBase*)view, message);
                    }
                }
            }
        }
        return aczq((WindowBase*)view, message);
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value in the 4-byte slot;
    /// SetProductViewHandleTarget fills in the target later.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ProductViewHandle* AllocProductViewHandle(ProductViewHandle* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(int*)handle = (int)pointer;
        return handle;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot; a second call finds 0, which the cast to GCHandle
    /// rejects with InvalidOperationException.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeProductViewHandle(ProductViewHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        gcHandle.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Changes the target of the existing handle, so the slot must hold a live handle from
    /// AllocProductViewHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ProductViewHandle* SetProductViewHandleTarget(ProductViewHandle* handle, Melrezo.ProductDesign.UI.ProductDesignView target)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        gcHandle.Target = target;
        return handle;
    }

    /// <summary>
    /// Returns the target cast to the view type, or null before a target is set;
    /// GetProductViewTarget does the same.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Melrezo.ProductDesign.UI.ProductDesignView GetProductViewHandleTarget(ProductViewHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        return (Melrezo.ProductDesign.UI.ProductDesignView)gcHandle.Target;
    }

    /// <summary>
    /// Used by the copy, close and notification handlers; the cast throws if the handle holds
    /// another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Melrezo.ProductDesign.UI.ProductDesignView GetProductViewTarget(ProductViewHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        return (Melrezo.ProductDesign.UI.ProductDesignView)gcHandle.Target;
    }

    /// <summary>
    /// Same handle pattern as AllocProductViewHandle, for the summary window slot that
    /// CreateProductDesignView fills at +148.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe SummaryWindowHandle* AllocSummaryWindowHandle(SummaryWindowHandle* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(int*)handle = (int)pointer;
        return handle;
    }

    /// <summary>
    /// Releases the summary window handle and zeroes its slot; it must be paired with exactly one
    /// AllocSummaryWindowHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeSummaryWindowHandle(SummaryWindowHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        gcHandle.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Only retargets an existing handle; the slot must already have been allocated.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe SummaryWindowHandle* SetSummaryWindowHandleTarget(SummaryWindowHandle* handle, Melrezo.ProductDesign.UI.Summary.SummaryWindow target)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        gcHandle.Target = target;
        return handle;
    }

    /// <summary>
    /// Returns null until a summary window has been set; GetSummaryWindowTarget does the same.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Melrezo.ProductDesign.UI.Summary.SummaryWindow GetSummaryWindowHandleTarget(SummaryWindowHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        return (Melrezo.ProductDesign.UI.Summary.SummaryWindow)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Melrezo.ProductDesign.UI.Summary.SummaryWindow GetSummaryWindowTarget(SummaryWindowHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        return (Melrezo.ProductDesign.UI.Summary.SummaryWindow)gcHandle.Target;
    }

    /// <summary>
    /// Same handle pattern for the summary view model slot that CreateProductDesignView fills at
    /// +152.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe SummaryViewModelHandle* AllocSummaryViewModelHandle(SummaryViewModelHandle* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(int*)handle = (int)pointer;
        return handle;
    }

    /// <summary>
    /// Releases the view model handle and zeroes its slot, as with the other Free helpers.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeSummaryViewModelHandle(SummaryViewModelHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        gcHandle.Free();
        *(int*)handle = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe SummaryViewModelHandle* SetSummaryViewModelHandleTarget(SummaryViewModelHandle* handle, Melrezo.ProductDesign.UI.Summary.SummaryViewModel target)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        gcHandle.Target = target;
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe Melrezo.ProductDesign.UI.Summary.SummaryViewModel GetSummaryViewModelHandleTarget(SummaryViewModelHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        return (Melrezo.ProductDesign.UI.Summary.SummaryViewModel)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Melrezo.ProductDesign.UI.Summary.SummaryViewModel GetSummaryViewModelTarget(SummaryViewModelHandle* handle)
    {
        IntPtr value = new IntPtr(*(int*)handle);
        GCHandle gcHandle = (GCHandle)value;
        return (Melrezo.ProductDesign.UI.Summary.SummaryViewModel)gcHandle.Target;
    }

    /// <summary>
    /// Keeps one proxy per host in the GCHandle slot at +4, created around nativeTarget on the
    /// first call.
    /// </summary>
    internal static unsafe GLifeCycleWpfView.delegate_proxy_type GetDelegateProxy(DelegateMapHost* host, GLifeCycleWpfView* nativeTarget)
    {
        GcHandleSlot* slot = (GcHandleSlot*)((long)host + 4);
        // Later calls return the stored proxy even when given a different nativeTarget.
        if (GetHandleTarget(slot) == null)
        {
            SetHandleTarget(slot, new GLifeCycleWpfView.delegate_proxy_type(nativeTarget));
        }
        return GetHandleTarget(slot);
    }
}
