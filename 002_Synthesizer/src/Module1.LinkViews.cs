/*
 * Thin static helpers for the link, stage and limit views, mostly reading and writing native
 * objects at fixed byte offsets and forwarding to native routines. There are five groups. The
 * first holds list, node and iterator helpers. The second writes or reads fixed-size element
 * arrays through a CArchive in bounded chunks. The third is a chain of layout values, each derived
 * from an earlier one. The fourth keeps a managed PropertyChart window alive in a GC handle slot.
 * The fifth covers stage-bar keyboard focus and view notification handlers, which step back from
 * the address they receive to the containing view and compare against the stage pointer that
 * SetViewedStage stored at offset 828.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Melrezo.BarChart;
using Melrezo.PresentationFramework.Help;

internal partial class Module1
{
    /// <summary>
    /// Returns an empty tag value; neither argument is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag CreateDefaultIteratorTag(std.IteratorBase* iterator, ATL.ChangeInfo** element)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Ignores its argument and returns null.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* NullNode(ATL.ChangeInfo* node)
    {
        return null;
    }

    /// <summary>
    /// Hands only the destination node to acbw; the allocator argument is not read.
    /// </summary>
    internal static unsafe void ReleaseAllocatedNode(std.AllocatorBase* allocator, ATL.ChangeInfo* destination)
    {
        acbw(destination);
    }

    internal static unsafe void ReleaseNode(std.AllocatorBase* allocator, ATL.ChangeInfo* node)
    {
        acbw(node);
    }

    /// <summary>
    /// Reads the element pointer that the iterator currently holds in its first word.
    /// </summary>
    internal static unsafe ATL.ChangeInfo* ReadPointer(std.IteratorBase* iterator)
    {
        return *(ATL.ChangeInfo**)iterator;
    }

    /// <summary>
    /// Moves the address stored in the iterator's first word forward by 4 bytes and returns the
    /// same iterator, so calls can be chained with ReadPointer.
    /// </summary>
    internal static unsafe std.IteratorBase* AdvancePointer(std.IteratorBase* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }

    internal static unsafe void ConstructNodeAt(std.AllocatorBase* allocator, ATL.ChangeInfo* destination, ATL.ChangeInfo* source)
    {
        // A null destination is a no-op, so callers can pass an allocation result unchecked.
        if (destination == null)
            return;
        try
        {
            acbs(destination, source);
        }
        catch
        {
            // If acbs throws, the half-built destination goes to DeletePointer before the
            // exception is rethrown, so the caller never receives a partly constructed node.
            DeletePointer(destination, destination);
            throw;
        }
    }

    internal static unsafe void DestroyNode(ATL.ChangeInfo* node)
    {
        acbw(node);
    }

    /// <summary>
    /// Runs acbw on the node, then frees its memory only when bit 0 of flags is set; with flags 0
    /// the node is torn down but its block is left for the caller. Returns the node address either
    /// way.
    /// </summary>
    internal static unsafe void* FreeNode(ATL.ChangeInfo* node, uint flags)
    {
        acbw(node);
        if ((flags & 1u) != 0u)
            FreeMemory(node);
        return node;
    }

    /// <summary>
    /// Same null check and throw-time cleanup as ConstructNodeAt, applied to the value form of
    /// construction.
    /// </summary>
    internal static unsafe void ConstructNodeWithValue(std.AllocatorBase* allocator, ATL.ChangeInfo* node, ATL.ChangeInfo* value)
    {
        if (node == null)
            return;
        try
        {
            acbs(node, value);
        }
        catch
        {
            DeletePointer(node, node);
            throw;
        }
    }

    internal static unsafe ATL.ChangeInfo* IdentityNode(ATL.ChangeInfo* node)
    {
        return node;
    }

    /// <summary>
    /// Moves count ints between the buffer and the archive. Bit 0 of the int at archive offset 24
    /// picks between an unchecked accm transfer and an accn transfer whose byte count is checked.
    /// </summary>
    internal static unsafe void SerializeIntArray(CArchive* archive, int* elements, int count)
    {
        // A null buffer is accepted only when count is zero; with count 0 both loops are skipped
        // and nothing is transferred.
        if (count != 0 && elements == null)
            AfxThrowInvalidArgException();
        uint remaining = (uint)count;
        byte* data = (byte*)elements;
        if ((*(int*)((nint)archive + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // Chunks are capped at 536870911 elements, so one chunk is at most 2147483644
                // bytes and stays below 2^31. For example, count 3 gives one chunk of 12 bytes.
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint size = chunk * 4u;
                accm(archive, data, size);
                remaining -= chunk;
                data += size;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint size = chunk * 4u;
                // A short transfer means the archive ended early; it raises an archive exception
                // with code 3 instead of returning a partly filled array.
                if (accn(archive, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining -= chunk;
                data += size;
            }
        }
    }

    /// <summary>
    /// Resets the list's count, head and tail words to zero, then passes the block pointer at
    /// offset 20 to accp and clears it. Elements are not visited, so per-element cleanup is not run
    /// here.
    /// </summary>
    internal static unsafe void ClearNodeList(NodeList* list)
    {
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        accp(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    internal static unsafe void SetAttributeFormat(GAttributeNameTgt* target, uint format)
    {
        *(int*)((nint)target + 80) = (int)format;
    }

    internal static unsafe void SetAttributePopup(GAttributeNameTgt* target, ATL.ChangeInfo* popup)
    {
        // The popup value is handed to acca together with the field at offset 84, rather than
        // written as a raw pointer.
        acca((ATL.ChangeInfo*)((nint)target + 84), popup);
    }

    internal static unsafe void PrintEditableElement(GLimitViewEditableElement* element, DeviceContext* deviceContext, CPrintInfo* printInfo)
    {
    }

    internal static unsafe void PrintEndEditableElement(GLimitViewEditableElement* element, DeviceContext* deviceContext, CPrintInfo* printInfo)
    {
    }

    /// <summary>
    /// Sets the flag byte at offset 120 to 1; nothing in this file clears it.
    /// </summary>
    internal static unsafe void MarkListCtrlDirty(GLimitWndCtrlTgtListCtrl* listCtrl)
    {
        *(sbyte*)((nint)listCtrl + 120) = 1;
    }

    internal static unsafe uint GetListCtrlItemCount(GLimitWndListCtrlCtrlTgt* target)
    {
        // Passes the handle stored at offset 84 to acwj and returns its unsigned result.
        return acwj(*(int*)((nint)target + 84));
    }

    /// <summary>
    /// The ComputeLayout methods form a chain in which each reads a field set by an earlier one, so
    /// they must run in dependency order starting from iif. With iif 0 the chain gives iid 290, iib
    /// 300, ihz 400, ihx 383, ihv 381, iht 315, ihr 410, ihp 510, ihn 493, ihl 491, ihj 520, ihh
    /// 600, ihf 610, ihd 760, ihb 625, igz 610, igx 660, igv 680 and igt 730.
    /// </summary>
    internal static void ComputeLayoutIid()
    {
        iid = iif + 290;
    }

    internal static void ComputeLayoutIib()
    {
        iib = iid + 10;
    }

    internal static void ComputeLayoutIhz()
    {
        ihz = iib + 100;
    }

    internal static void ComputeLayoutIhx()
    {
        ihx = ihz - 17;
    }

    internal static void ComputeLayoutIhv()
    {
        ihv = ihx - 2;
    }

    /// <summary>
    /// Derived from iib, not ihv, so it is independent of the ihz branch.
    /// </summary>
    internal static void ComputeLayoutIht()
    {
        iht = iib + 15;
    }

    internal static void ComputeLayoutIhr()
    {
        ihr = ihz + 10;
    }

    internal static void ComputeLayoutIhp()
    {
        ihp = ihr + 100;
    }

    internal static void ComputeLayoutIhn()
    {
        ihn = ihp - 17;
    }

    internal static void ComputeLayoutIhl()
    {
        ihl = ihn - 2;
    }

    internal static void ComputeLayoutIhj()
    {
        ihj = ihp + 10;
    }

    internal static void ComputeLayoutIhh()
    {
        ihh = ihj + 80;
    }

    internal static void ComputeLayoutIhf()
    {
        ihf = ihh + 10;
    }

    internal static void ComputeLayoutIhd()
    {
        ihd = ihf + 150;
    }

    /// <summary>
    /// Like ihd, this is based on ihf, so ihd and ihb are siblings in the chain rather than one
    /// following the other.
    /// </summary>
    internal static void ComputeLayoutIhb()
    {
        ihb = ihf + 15;
    }

    /// <summary>
    /// Based on ihh, so igz equals ihf; both are ihh plus 10.
    /// </summary>
    internal static void ComputeLayoutIgz()
    {
        igz = ihh + 10;
    }

    internal static void ComputeLayoutIgx()
    {
        igx = igz + 50;
    }

    internal static void ComputeLayoutIgv()
    {
        igv = igx + 20;
    }

    internal static void ComputeLayoutIgt()
    {
        igt = igv + 50;
    }

    /// <summary>
    /// Returns the stage-view pointer stored at offset 8 of the element.
    /// </summary>
    internal static unsafe GLimitStageView* GetStageView(GLimitViewEditableElement* element)
    {
        return *(GLimitStageView**)((nint)element + 8);
    }

    internal static unsafe void ForwardToControlTarget(GLimitWndListCtrlCtrlTgt* target)
    {
        vto((GLimitWndCtrlTgt*)target);
    }

    /// <summary>
    /// Sends message 4115 to the window handle stored at offset 32. Only the low 16 bits of
    /// partialOk survive the cast to ushort.
    /// </summary>
    internal static unsafe int EnsureListCtrlItemVisible(CListCtrl* listCtrl, int item, int partialOk)
    {
        return SendMessageA(*(int*)((nint)listCtrl + 32), 4115u, (uint)item, (ushort)partialOk);
    }

    internal static unsafe int GetListCtrlSelectedCount(CListCtrl* listCtrl)
    {
        return SendMessageA(*(int*)((nint)listCtrl + 32), 4146u, 0u, 0);
    }

    /// <summary>
    /// A null font yields a null handle instead of a read at offset 4 of address zero.
    /// </summary>
    internal static unsafe HFONT__* GetFontHandle(CFont* font)
    {
        if (font == null)
            return null;
        return *(HFONT__**)((nint)font + 4);
    }

    internal static unsafe void InitHeadingElement(GLimitViewEditableHeadingElement* element)
    {
    }

    internal static unsafe void PrintHeadingElement(GLimitViewEditableHeadingElement* element, DeviceContext* deviceContext, CPrintInfo* printInfo)
    {
    }

    internal static unsafe void PrintEndHeadingElement(GLimitViewEditableHeadingElement* element, DeviceContext* deviceContext, CPrintInfo* printInfo)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HandleHeadingCommand(GLimitViewEditableHeadingElement* element, uint commandId, ControlTarget* newTarget)
    {
        // Only command 1 does work; every command, handled or not, returns true.
        if (commandId == 1u)
        {
            // Reads the current state through aduy and passes it to vkq unchanged, without
            // toggling it.
            bool isSet = aduy(*(int*)((nint)element + 16)) != 0;
            vkq(*(int*)((nint)element + 8), element, isSet);
        }
        return true;
    }

    internal static unsafe void ToggleHeadingState(GLimitViewEditableHeadingElement* element)
    {
        // Flips the state with adux, then reads it back through aduy, so vkq sees the value
        // actually stored rather than the computed one.
        int newState = aduy(*(int*)((nint)element + 16)) == 0 ? 1 : 0;
        adux(*(int*)((nint)element + 16), newState);
        bool isSet = aduy(*(int*)((nint)element + 16)) != 0;
        vkq(*(int*)((nint)element + 8), element, isSet);
    }

    internal static unsafe void RefreshHeadingElement(GLimitViewEditableHeadingElement* element)
    {
    }

    internal static unsafe void ClickGuidanceButton(GLimitViewEditableNumericElement.GLimitGuidanceButtonTgt* button)
    {
        vue((GLimitViewEditableElement.GLimitButtonTgt*)button);
    }

    internal static unsafe void DrawGuidanceButton(GLimitViewEditableNumericElement.GLimitGuidanceButtonTgt* button, DeviceContext* deviceContext)
    {
        // State 0 is used when the byte at offset 124 is clear. Otherwise the byte at offset 105
        // chooses 2 when set and 1 when clear. The rectangle at offset 52 and system colour index
        // 5 go to advn with that state.
        int state = 0;
        if (*(byte*)((nint)button + 124) != 0)
            state = *(byte*)((nint)button + 105) != 0 ? 2 : 1;
        advn((GButtonTgt*)button, deviceContext, state, (CRect*)((nint)button + 52), GetSysColor(5));
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GcHandleSlot2* AllocateGcHandleSlot(GcHandleSlot2* slot)
    {
        // The handle starts with no target. Every slot filled here must later go through
        // FreeGcHandleSlot, or the handle stays allocated.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandleSlot(GcHandleSlot2* slot)
    {
        // Converting the stored pointer back to a GCHandle throws if the slot is already null, so
        // a slot must not be freed twice or read after it is freed.
        GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
        handle.Free();
        *(void**)slot = null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe GcHandleSlot2* SetGcHandleTarget(GcHandleSlot2* slot, PropertyChart target)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
        // Replacing the target drops the handle's hold on any earlier chart, leaving that window
        // collectable.
        handle.Target = target;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe PropertyChart GetGcHandleTarget(GcHandleSlot2* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
        // An empty target comes back as null; a target of another type would make the cast throw.
        return (PropertyChart)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PropertyChart GetGcHandleTargetCopy(GcHandleSlot2* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
        return (PropertyChart)handle.Target;
    }

    /// <summary>
    /// The guidance button's click on a numeric limit element (through ClickGuidanceButton), with
    /// the element's chart handle: the limit bar chart of the element's attribute, one bar per class
    /// with the class's range and colour. The window is made on the first click and kept in the
    /// handle; later clicks fill and show it again, as closing it only hides it.
    /// </summary>
    internal static unsafe void ShowLimitBarChart(GLimitViewEditableNumericElement* element, GcHandleSlot2* chart)
    {
        // On the first call the slot has no target, so a chart window is created and stored; on
        // later calls the stored window is reused.
        if (GetGcHandleTarget(chart) == null)
        {
            SetGcHandleTarget(chart, new PropertyChart { Title = Melrezo.TranslationFramework.LimitBar.TITLE });
        }
        // The bar list is rebuilt from the element on every call and replaces the chart's data, so
        // bars from an earlier click are not kept.
        System.Collections.Generic.List<LimitBar> bars = new System.Collections.Generic.List<LimitBar>();
        int count = GetGuidanceBarCount(element);
        for (int i = 0; i < count; i++)
        {
            // A COLORREF: red in the low byte, then green, then blue.
            uint colour = GetGuidanceBarColour(element, i);
            bars.Add(new LimitBar(new String(GetGuidanceBarClass(element, i)), GetGuidanceBarLow(element, i), GetGuidanceBarHigh(element, i), System.Windows.Media.Color.FromRgb((byte)colour, (byte)(colour >> 8), (byte)(colour >> 16))));
        }
        // Read back through the slot rather than kept from the creation branch, so both the first
        // and later clicks take one path.
        PropertyChart window = GetGcHandleTarget(chart);
        window.Data = bars;
        window.AxisLabel = new String(GetGuidanceAttributeName(element));
        window.Show();
    }

    /// <summary>
    /// Returns the element count kept at offset 12 of the map.
    /// </summary>
    internal static unsafe int GetAssocCount(AssocMap* map)
    {
        return *(int*)((nint)map + 12);
    }

    internal static unsafe AssocMap.CAssoc* ConstructAssocEntry(AssocMap.CAssoc* entry, GRecord* key)
    {
        // Runs acgc on the record part at the start of the entry with the key, then runs accb on
        // the range at offset 16. Both entry kinds use this same two-step layout.
        acgc((GRecord*)entry, key);
        accb((GDBRange*)((nint)entry + 16));
        return entry;
    }

    internal static unsafe AssocMap.CPair* ConstructPairEntry(AssocMap.CPair* entry, GRecord* key)
    {
        acgc((GRecord*)entry, key);
        accb((GDBRange*)((nint)entry + 16));
        return entry;
    }

    /// <summary>
    /// Same chunked transfer as SerializeIntArray for 40-byte range elements. The cap of 53687091
    /// elements keeps one chunk at 2147483640 bytes, just below 2^31.
    /// </summary>
    internal static unsafe void SerializeDbRangeArray(CArchive* archive, GDBRange* elements, int count)
    {
        if (count != 0 && elements == null)
            AfxThrowInvalidArgException();
        uint remaining = (uint)count;
        byte* data = (byte*)elements;
        if ((*(int*)((nint)archive + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 53687091u ? remaining : 53687091u;
                uint size = chunk * 40u;
                accm(archive, data, size);
                remaining -= chunk;
                data += size;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 53687091u ? remaining : 53687091u;
                uint size = chunk * 40u;
                if (accn(archive, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining -= chunk;
                data += size;
            }
        }
    }

    internal static unsafe int GetBitmapInfo(CBitmap* bitmap, tagBITMAP* bitmapInfo)
    {
        // Requests 24 bytes of bitmap description for the handle at offset 4 and returns
        // GetObjectA's result, the number of bytes written, or 0 on failure.
        return GetObjectA(*(int*)((nint)bitmap + 4), 24, bitmapInfo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTableFlagSet(GTableProperty* property)
    {
        // True when the byte at offset 56 is nonzero.
        return *(byte*)((nint)property + 56) != 0;
    }

    internal static unsafe void InitMinMaxHeading(GLimitViewMinMaxHeadingElement* element)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HandleMinMaxCommand(GLimitViewMinMaxHeadingElement* element, uint commandId, ControlTarget* newTarget)
    {
        // Accepts every command without doing anything.
        return true;
    }

    internal static unsafe void RefreshMinMaxHeading(GLimitViewMinMaxHeadingElement* element)
    {
    }

    internal static unsafe void InitTextElement(GLimitViewTextElement* element)
    {
    }

    internal static unsafe void RefreshTextElement(GLimitViewTextElement* element)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HandleTextCommand(GLimitViewTextElement* element, uint commandId, ControlTarget* newTarget)
    {
        return true;
    }

    internal static unsafe MessageMap* GetListCtrlMessageMap(GLimitWndCtrlTgtListCtrl* listCtrl)
    {
        return vyk();
    }

    internal static unsafe MessageMap* GetLineSelectionMessageMap(GLineSelectionDialog* dialog)
    {
        return vyq();
    }

    internal static unsafe int InitLineSelectionDialog(GLineSelectionDialog* dialog)
    {
        // Runs accq on the base dialog before any control lookup. advp is then called with ids
        // 1378, 1380 and 1378.
        accq((CDialog*)dialog);
        advp((WindowBase*)dialog, 1378, 1380, 1378);
        CSpinButtonCtrl* spin = (CSpinButtonCtrl*)acbt((WindowBase*)dialog, 1159);
        // Sends the spin control message 1125 with a fixed packed value, then message 1127 with
        // the double at dialog offset 264. That double is truncated to an integer and masked to
        // its low 16 bits, so 12.7 becomes 12.
        SendMessageA(*(int*)((nint)spin + 32), 1125u, 0u, -2147385345);
        SendMessageA(*(int*)((nint)spin + 32), 1127u, 0u, (int)(uint)(*(double*)((nint)dialog + 264)) & 65535);
        // Returning 1 from initialisation leaves focus placement to the default behaviour.
        return 1;
    }

    internal static unsafe void UpdateLineSelectionControls(GLineSelectionDialog* dialog)
    {
        acje((WindowBase*)dialog, 1);
        WindowBase* control = acbt((WindowBase*)dialog, 1158);
        // Control 1158 gets 1 when the flag byte at offset 276 is clear and 0 when it is set.
        int enable = *(byte*)((nint)dialog + 276) == 0 ? 1 : 0;
        acew(control, enable);
    }

    internal static unsafe void ShowIndexLineHelp(GLineSelectionDialog* dialog, tagNMHDR* header, int* result)
    {
        // Opens the help topic and reports 0 through result.
        HelpProvider.ShowHelpTopic("WhatIsAnIndexLine");
        *result = 0;
    }

    internal static unsafe CObject* CreateLinkFrame()
    {
        // Allocates the 920-byte frame block; a null allocation returns null without running vyz.
        GLinkFrame* frame = (GLinkFrame*)@new(920u);
        if (frame == null)
            return null;
        try
        {
            return (CObject*)vyz(frame);
        }
        catch
        {
            // If vyz throws, the raw block is released before rethrowing, so the caller gets
            // either a built frame or an exception and never a leaked block.
            FreeMemory(frame);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetLinkFrameRuntimeClass()
    {
        return xac();
    }

    internal static unsafe MessageMap* GetLinkFrameMessageMap(GLinkFrame* frame)
    {
        return vzd();
    }

    internal static unsafe void CheckLinkModeMenu(GLinkFrame* frame)
    {
        // Uses the menu handle at offset 864 and puts the radio mark on item 32884 of the range
        // 32884 to 32885. vyu then receives true, and wex is called on the same object at offset
        // 292. UncheckLinkModeMenu is the mirror case, with item 32885 and false.
        CheckMenuRadioItem(*(int*)((nint)frame + 864), 32884u, 32885u, 32884u, 0u);
        vyu(*(int*)((nint)frame + 292), true);
        wex(*(int*)((nint)frame + 292));
    }

    internal static unsafe void UncheckLinkModeMenu(GLinkFrame* frame)
    {
        CheckMenuRadioItem(*(int*)((nint)frame + 864), 32884u, 32885u, 32885u, 0u);
        vyu(*(int*)((nint)frame + 292), false);
        wex(*(int*)((nint)frame + 292));
    }

    internal static unsafe int PreCreateLinkFrame(GLinkFrame* frame, tagCREATESTRUCTA* createStruct)
    {
        *(int*)((nint)createStruct + 32) &= -32769;
        return xap((GMDIChildWnd*)frame, createStruct);
    }

    internal static unsafe void InitLinkStageBar(GLinkStageBar* bar)
    {
        adqj((CDialogBar*)bar);
    }

    /// <summary>
    /// Starts from GetWindow(bar, 5) and steps with GetWindow(…, 2) until adat reports nonzero.
    /// Returns null when no control qualifies.
    /// </summary>
    internal static unsafe WindowBase* GetFirstStageBarControl(GLinkStageBar* bar)
    {
        WindowBase* control = acwp(GetWindow(*(int*)((nint)bar + 32), 5u));
        while (control != null && adat(control) == 0)
            control = acwp(GetWindow(*(int*)((nint)control + 32), 2u));
        return control;
    }

    /// <summary>
    /// Starts from the same child as GetFirstStageBarControl, jumps with GetWindow(…, 1), then
    /// steps with GetWindow(…, 3) until adat reports nonzero. An empty bar returns null early.
    /// </summary>
    internal static unsafe WindowBase* GetLastStageBarControl(GLinkStageBar* bar)
    {
        WindowBase* control = acwp(GetWindow(*(int*)((nint)bar + 32), 5u));
        if (control == null)
            return null;
        control = acwp(GetWindow(*(int*)((nint)control + 32), 1u));
        while (control != null && adat(control) == 0)
            control = acwp(GetWindow(*(int*)((nint)control + 32), 3u));
        return control;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetStageBarFocus(GLinkStageBar* bar, [MarshalAs(UnmanagedType.U1)] bool lastButton)
    {
        WindowBase* first = GetFirstStageBarControl(bar);
        WindowBase* last = GetLastStageBarControl(bar);
        // When lastButton is true but no last control exists, focus falls back to the first
        // control. The method returns true even when neither exists.
        if (lastButton && last != null)
            adbg(last);
        else if (first != null)
            adbg(first);
        return true;
    }

    internal static unsafe int PreTranslateStageBarMessage(GLinkStageBar* bar, tagMSG* message)
    {
        WindowBase* first = GetFirstStageBarControl(bar);
        WindowBase* last = GetLastStageBarControl(bar);
        // Only message 256 with value 9 at offset 8 gets special handling; every other message
        // goes straight to adsh.
        if (*(int*)((nint)message + 4) == 256 && *(int*)((nint)message + 8) == 9)
        {
            GLinkStageFrame* frame = (GLinkStageFrame*)acwp(GetParent(*(int*)((nint)bar + 32)));
            if (frame != null)
            {
                // The high byte of GetKeyState(16) chooses the direction. When it is zero and
                // focus is on the last control, wbd is asked with false, false; otherwise focus
                // must be on the first control and the last argument is true. A true result from
                // wbd means the message is consumed and 1 is returned.
                if ((byte)(GetKeyState(16) >> 8) == 0)
                {
                    if (last != null && last == acwp(GetFocus()) && wbd(frame, false, false))
                        return 1;
                }
                else if (first != null && first == acwp(GetFocus()) && wbd(frame, false, true))
                {
                    return 1;
                }
            }
        }
        return adsh((CControlBar*)bar, message);
    }

    internal static unsafe MessageMap* GetStageBarMessageMap(GLinkStageBar* bar)
    {
        return vzz();
    }

    internal static unsafe void ExchangeExpressionDialogData(GLinkStageExpressionDlg* dialog, CDataExchange* dataExchange)
    {
        // Id 1259 is bound twice, once as a control at offset 204 and once as text at offset 320,
        // so the control and its text stay in step during exchange.
        DDX_Control(dataExchange, 1259, (WindowBase*)((nint)dialog + 204));
        DDX_Text(dataExchange, 1259, (ATL.ChangeInfo*)((nint)dialog + 320));
        DDX_Text(dataExchange, 1092, (ATL.ChangeInfo*)((nint)dialog + 324));
        DDX_Text(dataExchange, 1339, (ATL.ChangeInfo*)((nint)dialog + 328));
        DDX_Control(dataExchange, 1341, (WindowBase*)((nint)dialog + 332));
        DDX_Control(dataExchange, 1347, (WindowBase*)((nint)dialog + 1592));
    }

    internal static unsafe MessageMap* GetExpressionDialogMessageMap(GLinkStageExpressionDlg* dialog)
    {
        return wag();
    }

    internal static unsafe int HandleExpressionDialogCommand(GLinkStageExpressionDlg* dialog, uint wParam, int lParam)
    {
        return 0;
    }

    internal static unsafe int InitExpressionDialog(GLinkStageExpressionDlg* dialog)
    {
        // The window placement at offset 148 goes through abvl before acmw runs, and acmw's result
        // is returned as the initialisation result.
        abvl((GWindowPlacement*)((nint)dialog + 148));
        return acmw((WindowBase*)dialog);
    }

    internal static unsafe void ResetExpressionDialog(GLinkStageExpressionDlg* dialog)
    {
    }

    internal static unsafe void HandleExpressionDialogNotify(GLinkStageExpressionDlg* dialog, tagNMHDR* header, int* result)
    {
    }

    internal static unsafe CObject* CreateLinkStageFrame()
    {
        // Same allocate, construct and release-on-throw pattern as CreateLinkFrame, with a
        // 720-byte block and wau.
        GLinkStageFrame* frame = (GLinkStageFrame*)@new(720u);
        if (frame == null)
            return null;
        try
        {
            return (CObject*)wau(frame);
        }
        catch
        {
            FreeMemory(frame);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetLinkStageFrameRuntimeClass()
    {
        return xac();
    }

    internal static unsafe MessageMap* GetLinkStageFrameMessageMap(GLinkStageFrame* frame)
    {
        return way();
    }

    internal static unsafe void UpdateLinkStageButton(GLinkStageButtonTgt* button)
    {
        aduk((GButtonTgt*)button);
        // The owner pointer at offset 32 is stepped back by 124 bytes to reach the view. A zero
        // owner stays zero rather than becoming -124, so wca receives 0, for example when owner is
        // 0x1000 the view is 0x0F84.
        int owner = *(int*)((nint)button + 32);
        int view = owner != 0 ? owner - 124 : 0;
        wca(view, *(int*)((nint)button + 120));
    }

    internal static unsafe CObject* CreateLinkStageView()
    {
        // Same pattern again with an 864-byte view block and wbs.
        GLinkStageView* view = (GLinkStageView*)@new(864u);
        if (view == null)
            return null;
        try
        {
            return (CObject*)wbs(view);
        }
        catch
        {
            FreeMemory(view);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetLinkStageViewRuntimeClass()
    {
        return qht();
    }

    internal static unsafe MessageMap* GetLinkStageViewMessageMap(GLinkStageView* view)
    {
        return wbx();
    }

    internal static unsafe void SetViewedStage(GLinkStageView* view, GLinkStage* stage)
    {
        *(GLinkStage**)((nint)view + 828) = stage;
        *(int*)((nint)view + 832) = adnu((GStage*)stage);
    }

    internal static unsafe GLinkStage* GetViewedStage(GLinkStageView* view)
    {
        return *(GLinkStage**)((nint)view + 828);
    }

    internal static unsafe void RefreshStageView(GLinkStageView* view)
    {
        // Nothing happens when the view has no frame from aczw.
        GLinkStageFrame* frame = (GLinkStageFrame*)aczw((WindowBase*)view);
        if (frame != null)
            wbc(frame, *(int*)((nint)view + 832));
    }

    /// <summary>
    /// Sends WM_CLOSE to the parent frame, so the whole stage window closes.
    /// </summary>
    internal static unsafe void CloseStageView(GLinkStageView* view)
    {
        SendMessageA(*(int*)((nint)aczw((WindowBase*)view) + 32), 16u, 0u, 0);
    }

    internal static unsafe void OnStageDeleting(GLinkStageView* view, NStageDeleting* notification)
    {
        // The argument points 392 bytes into the view, so its offset 436 is view offset 828, the
        // stored stage. The view closes only when the deleted stage is its own.
        if (*(int*)((nint)notification + 4) == *(int*)((nint)view + 436))
            CloseStageView((GLinkStageView*)((nint)view - 392));
    }

    internal static unsafe void OnStageDeleted(GLinkStageView* view, NStageDeleted* notification)
    {
        // Every deletion refreshes the owner view, whichever stage was removed.
        RefreshStageView((GLinkStageView*)((nint)view - 396));
    }

    internal static unsafe void OnStageChanged(GLinkStageView* view, NStageChanged* notification)
    {
        int stageId = *(int*)((nint)view + 428);
        // Offset 428 here is view offset 828 (400 + 428). A change naming the viewed stage in
        // either field at 8 or 12 triggers wck and then a refresh.
        if (*(int*)((nint)notification + 8) == stageId || *(int*)((nint)notification + 12) == stageId)
        {
            GLinkStageView* owner = (GLinkStageView*)((nint)view - 400);
            wck(owner);
            RefreshStageView(owner);
        }
    }

    internal static unsafe void OnRecordColourChanged(GLinkStageView* view, NRecordColourChanged* notification)
    {
        // Every colour change runs wck on the owner view and refreshes it, with no stage check.
        GLinkStageView* owner = (GLinkStageView*)((nint)view - 420);
        wck(owner);
        RefreshStageView(owner);
    }

    internal static unsafe void OnStageDisplayed(GLinkStageView* view, NStageDisplayed* notification)
    {
        // When the requested stage at offset 8 matches the viewed one (408 + 420 = 828), the owner
        // view's address is written into offset 4 as the reply; otherwise the notification is left
        // untouched.
        if (*(int*)((nint)notification + 8) == *(int*)((nint)view + 420))
            *(int*)((nint)notification + 4) = (int)((nint)view - 408);
    }

    internal static unsafe void OnProjectClosed(GLinkStageView* view, NProjectClosed* notification)
    {
        // Offset 424 maps to view offset 828 (404 + 424). The view closes only when acgd of its
        // stage matches the project at offset 4 of the notification.
        if ((nint)(nuint)(uint)(*(int*)((nint)notification + 4)) == (nint)acgd(*(int*)((nint)view + 424)))
            CloseStageView((GLinkStageView*)((nint)view - 404));
    }

    internal static unsafe void OnProjectOpened(GLinkStageView* view, NProjectOpened* notification)
    {
        GLinkStageView* owner = (GLinkStageView*)((nint)view - 416);
        wck(owner);
        RefreshStageView(owner);
    }

    internal static unsafe void OnSaveWindowPosition(GLinkStageView* view, NSaveWindowPosition* notification)
    {
        // Offset 420 here maps to view offset 832 (412 + 420), the value from adnu. An index of -1
        // from GetFrameIndexInSiblings skips acrk.
        int index = GetFrameIndexInSiblings((GView*)((nint)view - 412));
        if (index != -1)
            acrk(*(int*)((nint)view + 420), index);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetStageWindowPlacement(GLinkStageView* view, tagWINDOWPLACEMENT* placement)
    {
        // A zero value at offset 832 means no stage was set, so false is returned and placement is
        // left unwritten.
        uint stage = (uint)(*(int*)((nint)view + 832));
        if (stage != 0u)
            return adns(stage, placement);
        return false;
    }

    internal static unsafe void InitialUpdateStageView(GLinkStageView* view)
    {
        // qjo runs on the base scroll view before wcb, wck and the refresh, so the base is set up
        // first.
        qjo((GCtrlScrollView*)view);
        wcb(view);
        wck(view);
        RefreshStageView(view);
    }

    internal static unsafe void OnUpdateStageView(GLinkStageView* view)
    {
        wck(view);
        RefreshStageView(view);
    }

    internal static unsafe void OnDrawStageView(GLinkStageView* view)
    {
        adkh((CView*)view);
    }

    internal static unsafe void ClearLinkItemList(LinkItemList* list)
    {
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        // Same reset as ClearNodeList: four count and link words are zeroed, then the block at
        // offset 20 is handed to accp and cleared.
        accp(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    internal static unsafe __POSITION* GetLinkItemListHead(LinkItemList* list)
    {
        return *(__POSITION**)((nint)list + 4);
    }

    /// <summary>
    /// The position is a node pointer. The node's first word becomes the next position, and the
    /// item sits 8 bytes into the node. A position read from the last node becomes null, which ends
    /// a walk; a null position must not be passed in.
    /// </summary>
    internal static unsafe LinkItem* GetNextLinkItem(LinkItemList* list, __POSITION** position)
    {
        LinkItemList.CNode* node = *(LinkItemList.CNode**)position;
        *position = *(__POSITION**)node;
        return (LinkItem*)((nint)node + 8);
    }

    internal static unsafe __POSITION* GetCombinedRecordListHead(CombinedRecordList* list)
    {
        return *(__POSITION**)((nint)list + 4);
    }

    internal static unsafe GTreeCombinedPropertyRecord* GetNextCombinedRecord(CombinedRecordList* list, __POSITION** position)
    {
        CombinedRecordList.CNode* node = *(CombinedRecordList.CNode**)position;
        *position = *(__POSITION**)node;
        return (GTreeCombinedPropertyRecord*)((nint)node + 8);
    }

    /// <summary>
    /// Same chunked archive transfer for 16-byte link items. The cap of 134217727 elements gives at
    /// most 2147483632 bytes per chunk.
    /// </summary>
    internal static unsafe void SerializeLinkItemArray(CArchive* archive, LinkItem* elements, int count)
    {
        if (count != 0 && elements == null)
            AfxThrowInvalidArgException();
        uint remaining = (uint)count;
        byte* data = (byte*)elements;
        if ((*(int*)((nint)archive + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 134217727u ? remaining : 134217727u;
                uint size = chunk * 16u;
                accm(archive, data, size);
                remaining -= chunk;
                data += size;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 134217727u ? remaining : 134217727u;
                uint size = chunk * 16u;
                if (accn(archive, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining -= chunk;
                data += size;
            }
        }
    }

    internal static unsafe void ClearCombinedRecordList(CombinedRecordList* list)
    {
        // The walk starts from the head at offset 4 and must finish before the head is zeroed
        // below. advu runs on the record 8 bytes into each node, following each node's first word
        // to the next.
        CombinedRecordList.CNode* node = *(CombinedRecordList.CNode**)((nint)list + 4);
        while (node != null)
        {
            advu((GTreeCombinedPropertyRecord*)((nint)node + 8));
            node = *(CombinedRecordList.CNode**)node;
        }
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        accp(*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Same chunked transfer for 52-byte combined records. The cap of 41297762 elements gives at
    /// most 2147483624 bytes per chunk.
    /// </summary>
    internal static unsafe void SerializeCombinedRecordArray(CArchive* archive, GTreeCombinedPropertyRecord* elements, int count)
    {
        if (count != 0 && elements == null)
            AfxThrowInvalidArgException();
        uint remaining = (uint)count;
        byte* data = (byte*)elements;
        if ((*(int*)((nint)archive + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 41297762u ? remaining : 41297762u;
                uint size = chunk * 52u;
                accm(archive, data, size);
                remaining -= chunk;
                data += size;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 41297762u ? remaining : 41297762u;
                uint size = chunk * 52u;
                if (accn(archive, data, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining -= chunk;
                data += size;
            }
        }
    }

    /// <summary>
    /// Runs advu on the record, then frees its memory only when bit 0 of flags is set, and returns
    /// the record address in both cases.
    /// </summary>
    internal static unsafe void* DeleteCombinedRecord(GTreeCombinedPropertyRecord* record, uint flags)
    {
        advu(record);
        if ((flags & 1u) != 0u)
            FreeMemory(record);
        return record;
    }

    internal static unsafe CObject* CreateLinkView()
    {
        // Allocates the 596-byte view block, with the same null return and release-on-throw
        // handling as the other creators.
        GLinkView* view = (GLinkView*)@new(596u);
        if (view == null)
            return null;
        try
        {
            return (CObject*)web(view);
        }
        catch
        {
            FreeMemory(view);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetLinkViewRuntimeClass()
    {
        return rcx();
    }

    internal static unsafe void ExchangeLinkViewData(GLinkView* view, CDataExchange* dataExchange)
    {
    }

    internal static unsafe MessageMap* GetLinkViewMessageMap(GLinkView* view)
    {
        return wei();
    }

    internal static unsafe int HandleLinkViewCommand(GLinkView* view, uint wParam, int lParam)
    {
        return 0;
    }

    /// <summary>
    /// Stores the group pointer in the wrapper's first word and returns the wrapper, so
    /// construction can be chained.
    /// </summary>
    internal static unsafe Support.IteratorWrapper* ConstructIteratorFromGroup(Support.IteratorWrapper* iterator, GLinkGroup** linkGroup)
    {
        *(GLinkGroup**)iterator = *linkGroup;
        return iterator;
    }

    internal static unsafe Support.ViewWrapper* ConstructViewWrapper(Support.ViewWrapper* wrapper, GLinkView* view)
    {
        *(GLinkView**)wrapper = view;
        return wrapper;
    }

    internal static unsafe Support.MapNode* ConstructRecordTreeWrapper(Support.MapNode* node, GRecordTree* recordTree)
    {
        *(GRecordTree**)node = recordTree;
        return node;
    }

    internal static unsafe int PreCreateLinkView(GLinkView* view, tagCREATESTRUCTA* createStruct)
    {
        return ackg((CView*)view, createStruct);
    }

    internal static unsafe void OnLinkGroupChanged(GLinkView* view, NLinkGroup* notification)
    {
        // Steps back 268 bytes to the owner view and passes it to wen with the value at offset 4
        // of the notification.
        wen((GLinkView*)((nint)view - 268), *(int*)((nint)notification + 4));
    }

    internal static unsafe void OnLinksDisplayed(GLinkView* view, NLinksDisplayed* notification)
    {
        *(int*)((nint)notification + 4) = (int)((nint)view - 272);
    }

    internal static unsafe void OnLinkViewProjectOpened(GLinkView* view, NProjectOpened* notification)
    {
        GLinkView* owner = (GLinkView*)((nint)view - 276);
        // wex runs on the owner view only when wfd reports true for it.
        if (wfd(owner))
            wex(owner);
    }
}
