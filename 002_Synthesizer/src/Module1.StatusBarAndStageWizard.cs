/*
 * Groups low-level helpers that a native-style UI layer calls through raw pointers and fixed byte
 * offsets. They cover int and column-pointer vector plumbing (range copy, move, destroy, iterator
 * steps), the stage tab and stage wizard axis dialog logic, progress updates sent as window
 * messages, and thin wrappers over BSTR, VARIANT, handle, registry key, GDI+ and Cdb collection
 * objects. Objects are read as blocks of 32-bit words, so each helper depends on the layout its
 * offsets assume; an int vector, for example, is three words at 0, 4 and 8, and the first two are
 * read as begin and end. The ownership-moving helpers read a pointer from the source, zero the
 * source and then store it in the destination, so only one holder owns it afterwards. Progress is
 * bracketed: BeginStatusBarProgress arms the bar once, and EndStatusBarProgress clears that state
 * so the next Begin runs again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
    internal static unsafe std.ColumnAutoPtr* ReturnAxgArgument(std.ColumnAutoPtr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* ReturnIntArgument(int* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one int into a slot that may be null. A null destination is skipped but still counts
    /// as completed. The finally block calls delete on the slot only if the body stopped before
    /// setting completed.
    /// </summary>
    internal static unsafe void CopyIntIntoSlot(
       std.IntAllocator* _Alval,
       int* _Pdest,
       int* _Src)
    {
        int* target = _Pdest;
        bool completed = false;
        try
        {
            if (_Pdest != null)
            {
                *_Pdest = *_Src;
            }
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    internal static unsafe std.ColumnAutoPtr* ForwardAxgPointer(std.ColumnAutoPtr* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ColumnAutoPtr* ReturnAxgPointer(std.ColumnAutoPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves ownership of one column pointer into a slot. It reads the 32-bit value from _Src,
    /// zeroes _Src and writes the value into _Pdest, so the source no longer owns it. A null _Pdest
    /// skips the move and leaves _Src untouched.
    /// </summary>
    internal static unsafe void MoveConstructPointerSlot(
       std.ColumnAutoPtrAllocator* _Alval,
       std.ColumnAutoPtr* _Pdest,
       std.ColumnAutoPtr* _Src)
    {
        std.ColumnAutoPtr* target = _Pdest;
        bool completed = false;
        try
        {
            if (_Pdest != null)
            {
                GPerformanceIndexListColumn* column = (GPerformanceIndexListColumn*)*(int*)_Src;
                *(int*)_Src = 0;
                *(int*)_Pdest = (int)column;
            }
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Computes the byte count as ((Last - First) &gt;&gt; 2) * 4, which rounds down to whole ints.
    /// For example, First = 1000 and Last = 1012 give 12 &gt;&gt; 2 = 3 ints, or 12 bytes. memmove
    /// copies them, so overlapping ranges are allowed, and the method returns Dest + 12, one past
    /// the last int written.
    /// </summary>
    internal static unsafe int* CopyIntRange(int* _First, int* _Last, int* _Dest)
    {
        uint count = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, count);
        return (int*)((int)count + (nint)_Dest);
    }

    /// <summary>
    /// Uses the same byte-count rule as CopyIntRange. It returns the end of the written range by
    /// adding count to memmove's return value, which is _Ptr. The vector argument is not read.
    /// </summary>
    internal static unsafe int* CopyIntRangeWithAllocator(std.IntVector* vector, int* _First, int* _Last, int* _Ptr)
    {
        uint count = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (int*)((nint)memmove((void*)_Ptr, (void*)_First, count) + (int)count);
    }

    /// <summary>
    /// The allocator passed on is taken from 12 bytes into the vector. The nonscalar tag sends the
    /// copy to the CopyPointerRangeTagged overload for column pointers, not to the memmove path the
    /// int helpers use.
    /// </summary>
    internal static unsafe std.ColumnAutoPtr* CopyPointerRangeToDest(
       std.ColumnAutoPtrVector* vector,
       std.ColumnAutoPtr* _First,
       std.ColumnAutoPtr* _Last,
       std.ColumnAutoPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return CopyPointerRangeTagged(_First, _Last, _Ptr, (std.ColumnAutoPtrAllocator*)((nint)vector + 12), null, tag);
    }

    /// <summary>
    /// Destroys each column pointer from _First up to but not including _Last, in 4-byte steps.
    /// Equal pointers mean an empty range and no calls. The loop only stops on exact equality, so
    /// Last - First must be a multiple of 4.
    /// </summary>
    internal static unsafe void DestroyPointerRange(
       std.ColumnAutoPtr* _First,
       std.ColumnAutoPtr* _Last,
       std.ColumnAutoPtrAllocator* _Al)
    {
        std.ColumnAutoPtr* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                DestroyPointer(_Al, current);
                current = (std.ColumnAutoPtr*)((nint)current + 4);
            }
            while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Works the same way as CopyIntRange-to-slot: a null _Ptr is skipped, and delete runs only if
    /// the copy did not complete.
    /// </summary>
    internal static unsafe void ConstructIntInPlace(
       std.IntAllocator* allocator,
       int* _Ptr,
       int* _Val)
    {
        int* target = _Ptr;
        bool completed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Moves ownership into _Ptr: it takes the pointer word from _Val, zeroes _Val and stores the
    /// word in _Ptr. A null _Ptr leaves _Val owning its pointer.
    /// </summary>
    internal static unsafe void MoveConstructPointerInPlace(
       std.ColumnAutoPtrAllocator* allocator,
       std.ColumnAutoPtr* _Ptr,
       std.ColumnAutoPtr* _Val)
    {
        std.ColumnAutoPtr* target = _Ptr;
        bool completed = false;
        try
        {
            if (_Ptr != null)
            {
                GPerformanceIndexListColumn* column = (GPerformanceIndexListColumn*)*(int*)_Val;
                *(int*)_Val = 0;
                *(int*)_Ptr = (int)column;
            }
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Move-assigns without releasing what target held before. _Right is zeroed after its pointer
    /// is read, so it ends up empty.
    /// </summary>
    internal static unsafe std.ColumnAutoPtr* MoveAssignPointer(
       std.ColumnAutoPtr* target,
       std.ColumnAutoPtr* _Right)
    {
        GPerformanceIndexListColumn* column = (GPerformanceIndexListColumn*)*(int*)_Right;
        *(int*)_Right = 0;
        *(int*)target = (int)column;
        return target;
    }

    /// <summary>
    /// Hands the stored column pointer to the caller and zeroes the holder. A holder that was
    /// already empty returns null.
    /// </summary>
    internal static unsafe GPerformanceIndexListColumn* ReleasePointerValue(std.ColumnAutoPtr* pointer)
    {
        int column = *(int*)pointer;
        *(int*)pointer = 0;
        return (GPerformanceIndexListColumn*)column;
    }

    internal static unsafe int* CopyIntRangeScalar(
       int* _First,
       int* _Last,
       int* _Dest,
       std._Scalar_ptr_iterator_tag __unnamed003)
    {
        uint count = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, count);
        return (int*)((int)count + (nint)_Dest);
    }

    internal static unsafe int* CopyIntRangeReturnEnd(
       int* _First,
       int* _Last,
       int* _Dest,
       std.IntAllocator* _Al)
    {
        uint count = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (int*)((nint)memmove((void*)_Dest, (void*)_First, count) + (int)count);
    }

    internal static unsafe std.ColumnAutoPtr* CopyPointerRangeNonscalar(
       std.ColumnAutoPtr* _First,
       std.ColumnAutoPtr* _Last,
       std.ColumnAutoPtr* _Dest,
       std.ColumnAutoPtrAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return CopyPointerRangeTagged(_First, _Last, _Dest, _Al, null, tag);
    }

    /// <summary>
    /// Always picks the nonscalar tag for column-pointer ranges, because those elements own what
    /// they point to and are not bit-copied.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag SelectNonscalarIteratorTag(
       std.ColumnAutoPtr* first,
       std.ColumnAutoPtr* last)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Uses the same walk as DestroyPointerRange but advances _First itself. It has the same
    /// precondition: the gap must be a multiple of 4 bytes.
    /// </summary>
    internal static unsafe void DestroyPointerRangeTagged(
       std.ColumnAutoPtr* _First,
       std.ColumnAutoPtr* _Last,
       std.ColumnAutoPtrAllocator* _Al,
       std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                DestroyPointer(_Al, _First);
                _First = (std.ColumnAutoPtr*)((nint)_First + 4);
            }
            while ((nint)_First != (nint)_Last);
        }
    }

    internal static unsafe std.ColumnAutoPtrRef* ReturnAxdArgument(std.ColumnAutoPtrRef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* ReturnNullIntPointer(int* pointer)
    {
        return null;
    }

    /// <summary>
    /// The allocator, hint pointer and scalar tag are ignored. Ints are copied with one memmove of
    /// ((Last - First) &gt;&gt; 2) * 4 bytes, and the end of the destination range is returned.
    /// </summary>
    internal static unsafe int* CopyIntRangeTaggedEnd(
       int* _First,
       int* _Last,
       int* _Dest,
       std.IntAllocator* __unnamed003,
       int* __unnamed004,
       std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint count = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (int*)((nint)memmove((void*)_Dest, (void*)_First, count) + (int)count);
    }

    internal static unsafe std.ColumnAutoPtr* ReturnNullAxgPointer(std.ColumnAutoPtr* pointer)
    {
        return null;
    }

    /// <summary>
    /// Passes the count with a null hint to AllocateIntArray.
    /// </summary>
    internal static unsafe int* AllocateArrayForCount(
       std.IntAllocator* allocator,
       uint _Count)
    {
        return AllocateIntArray(_Count, null);
    }

    /// <summary>
    /// 1073741823 is 2^30 - 1, so a count of that many 4-byte ints stays below 2^32 bytes.
    /// </summary>
    internal static unsafe uint MaxAllocationCount(std.IntAllocator* allocator)
    {
        return 1073741823u;
    }

    internal static unsafe uint MaxVectorSize(std.IntVector* vector)
    {
        return 1073741823u;
    }

    /// <summary>
    /// The element count is (end word at offset 4 - begin word at offset 0) &gt;&gt; 2. For
    /// example, begin 0x1000 and end 0x1010 give 16 &gt;&gt; 2 = 4 ints. An empty or zeroed vector
    /// gives 0.
    /// </summary>
    internal static unsafe uint GetVectorSize(std.IntVector* vector)
    {
        return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 2);
    }

    /// <summary>
    /// The iterator is a single word holding the current element address; this returns that word as
    /// a pointer.
    /// </summary>
    internal static unsafe int* GetContainerPointer(std.IntConstIterator* iterator)
    {
        return (int*)*(int*)iterator;
    }

    internal static unsafe void NoOpIteratorCopy(
       std.IntConstIterator* target,
       std.IntConstIterator* source)
    {
    }

    /// <summary>
    /// Two iterators are equal when their stored addresses are identical. Which container they came
    /// from is not checked.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(
      std.IntConstIterator* iterator,
      std.IntConstIterator* _Right)
    {
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsNotEqual(
       std.IntConstIterator* iterator,
       std.IntConstIterator* _Right)
    {
        return (byte)((byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Moves the iterator forward by one int (4 bytes) in place and returns the same iterator, so
    /// calls can be chained.
    /// </summary>
    internal static unsafe std.IntConstIterator* AdvanceIterator(
       std.IntConstIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }

    internal static unsafe std.IntIterator* AssignVectorBeginToIterator(
       std.IntVector* vector,
       std.IntIterator* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    /// <summary>
    /// Stores only the element pointer. The container argument is not recorded, so these iterators
    /// carry no link back to their vector.
    /// </summary>
    internal static unsafe std.IntConstIterator* ConstructIteratorFromPointer(
       std.IntConstIterator* iterator,
       int* _Parg,
       std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe std.IntIterator* InitIteratorFromPointer(
       std.IntIterator* iterator,
       int* _Parg,
       std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Copies the vector's end word at offset 4, one past the last element, into the iterator.
    /// </summary>
    internal static unsafe std.IntIterator* AssignVectorEndToIterator(
       std.IntVector* vector,
       std.IntIterator* iterator)
    {
        *(int*)iterator = *(int*)((nint)vector + 4);
        return iterator;
    }

    /// <summary>
    /// Ints have no destructor, so destroying a scalar range does nothing.
    /// </summary>
    internal static unsafe void DestroyScalarRangeTagged(
       int* _First,
       int* _Last,
       std.IntAllocator* _Al,
       std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag SelectScalarIteratorTag(
       int* first,
       int* last)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    internal static unsafe void DestroyScalarRange(
       int* _First,
       int* _Last,
       std.IntAllocator* _Al)
    {
    }

    internal static unsafe void ReserveVectorRange(
       std.IntVector* vector,
       int* _First,
       int* _Last)
    {
    }

    /// <summary>
    /// Frees the block with delete. The element count argument is not used.
    /// </summary>
    internal static unsafe void DeallocateBlock(
       std.IntAllocator* allocator,
       int* _Ptr,
       uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// When a buffer exists, it first orphans iterators registered on the vector and then deletes
    /// the buffer. All three words are cleared whether or not a buffer existed, so calling it twice
    /// is harmless.
    /// </summary>
    internal static unsafe void FreeVectorStorage(std.IntVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Has the same body as FreeVectorStorage: it orphans iterators and deletes the buffer if one
    /// exists, then zeroes all three words.
    /// </summary>
    internal static unsafe void ReleaseVectorStorage(std.IntVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    [SpecialName]
    internal static unsafe std.IntAllocator* AssignAllocator(
       std.IntAllocator* target,
       std.IntAllocator* source) => target;

    /// <summary>
    /// Puts the value into the empty state: all three words are zero, which GetVectorSize reads as
    /// size 0.
    /// </summary>
    internal static unsafe std.IntVectorValue* InitEmptyContainer(
       std.IntVectorValue* value,
       std.IntAllocator* _Al)
    {
        *(int*)value = 0;
        *(int*)((nint)value + 4) = 0;
        *(int*)((nint)value + 8) = 0;
        return value;
    }

    internal static unsafe std.IntAllocator* CloneAllocator(
           std.IntAllocator* allocator) => allocator;

    internal static unsafe void ResetContainerBase(std.IntVectorValue* value)
    {
    }

    /// <summary>
    /// Zeroes the three vector words without freeing anything, so any buffer the words pointed to
    /// is no longer referenced by the vector.
    /// </summary>
    internal static unsafe std.IntVector* ZeroVector(
       std.IntVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Allocates 220 bytes and constructs a stage tab in them. A null allocation returns null
    /// without constructing anything. If ConstructStageTab throws, constructed stays false and the
    /// finally block frees the raw memory through FreeMemory before the exception continues.
    /// </summary>
    internal static unsafe CObject* CreateStageTab()
    {
        GStageTab* memory = (GStageTab*)@new(220u);
        bool constructed = false;
        GStageTab* tab;
        try
        {
            if (memory != null)
            {
                tab = ConstructStageTab(memory);
            }
            else
            {
                tab = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }

        return (CObject*)tab;
    }

    internal static unsafe CRuntimeClass* GetStageTabRuntimeClass() => GetStageTabClassInfo();

    /// <summary>
    /// Binds dialog controls to tab fields, one DDX call per control. The text fields lie at
    /// offsets 168 to 188 plus 212, the check states at 192, 200 and 204, and the combo selection
    /// index at 208. MFC data exchange uses pDX to decide whether values are loaded into the
    /// controls or saved back into these fields.
    /// </summary>
    internal static unsafe void ExchangeStageTabData(
   GStageTab* tab,
                                    CDataExchange* pDX)
    {
        DDX_Text(pDX, 1097, (ATL.ChangeInfo*)((nint)tab + 168));
        DDX_Text(pDX, 1098, (ATL.ChangeInfo*)((nint)tab + 172));
        DDX_Text(pDX, 1092, (ATL.ChangeInfo*)((nint)tab + 212));
        DDX_Text(pDX, 1339, (ATL.ChangeInfo*)((nint)tab + 176));
        DDX_Text(pDX, 1095, (ATL.ChangeInfo*)((nint)tab + 180));
        DDX_Text(pDX, 1094, (ATL.ChangeInfo*)((nint)tab + 184));
        DDX_Text(pDX, 1093, (ATL.ChangeInfo*)((nint)tab + 188));
        DDX_Check(pDX, 1103, (int*)((nint)tab + 192));
        DDX_Check(pDX, 1104, (int*)((nint)tab + 200));
        DDX_Check(pDX, 1206, (int*)((nint)tab + 204));
        DDX_CBIndex(pDX, 1100, (int*)((nint)tab + 208));
    }

    internal static unsafe MessageMap* GetStageTabMessageMap(GStageTab* tab) => GetStageTabThisMessageMap();

    internal static unsafe MessageMap* GetStageTargetMessageMap(
       GStageTarget* target) => GetStageTargetThisMessageMap();

    /// <summary>
    /// Reads the stage number at offset 32 of the target. It passes that number both to look up the
    /// database and as the stage to apply.
    /// </summary>
    internal static unsafe void ApplyStageTargetValue(GStageTarget* target)
    {
        int stage = *(int*)((nint)target + 32);
        ApplyStageToDatabase(GetStageDatabase(stage), stage);
    }

    internal static unsafe void RefreshStageTarget(GStageTarget* target)
    {
        UpdateStageTarget(target);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasStageClipboardData()
    {
        return Clipboard.ContainsData("Stage_Clipboard");
    }

    /// <summary>
    /// Applies the stage only when UpdateStageTarget reports success. RefreshStageTarget calls the
    /// same update but ignores its result.
    /// </summary>
    internal static unsafe void ApplyStageTargetIfValid(GStageTarget* target)
    {
        if (UpdateStageTarget(target))
        {
            ApplyStageTargetValue(target);
        }
    }

    internal static unsafe void RedrawStageTarget(GStageTarget* target)
    {
        InvalidateStageTargetWindow(target);
    }

    internal static unsafe void InvalidateStageTarget(
   GStageTarget* target)
    {
        InvalidateStageTargetWindow(target);
    }

    internal static unsafe void OnStageTargetIdle(
   GStageTarget* target)
    {
    }

    /// <summary>
    /// The first word of root holds a GCHandle, which is converted through IntPtr and cast to
    /// StageMemento. The handle is only read and not freed here. The cast fails if the handle's
    /// target is of another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Melrezo.Selection.Project.StageMemento GetStageMementoFromHandle(StageMementoRoot* root)
    {
        IntPtr pointer = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (Melrezo.Selection.Project.StageMemento)handle.Target;
    }

    /// <summary>
    /// Binds control 1316 to the window at offset 1400 and binds the radio group starting at 1307
    /// to the int at offset 1516. CreateWizardAxis and GetActiveAxisControlHandle later read that
    /// int.
    /// </summary>
    internal static unsafe void ExchangeWizardAxisData(
   GStageWizardAxis* axis,
                           CDataExchange* pDX)
    {
        DDX_Control(pDX, 1316, (WindowBase*)((nint)axis + 1400));
        DDX_Radio(pDX, 1307, (int*)((nint)axis + 1516));
    }

    /// <summary>
    /// The radio value at offset 1516 picks the source. Nonzero creates the axis from the index
    /// finder at offset 1160. Zero uses the axis property control at offset 176.
    /// </summary>
    internal static unsafe void CreateWizardAxis(GStageWizardAxis* axis,
                           GraphStageAxisCreateParams* createParams)
    {
        if (*(int*)((nint)axis + 1516) != 0)
        {
            CreateIndexFinderAxis((GIndexFinder*)((nint)axis + 1160), createParams);
        }
        else
        {
            CreateAxisPropertyAxis((GAxisPropertyCtrl*)((nint)axis + 176), createParams);
        }
    }

    /// <summary>
    /// This getter and the ones below always read the property control at offset 176, whatever the
    /// radio selection.
    /// </summary>
    internal static unsafe GExpression.Type GetWizardAxisType(GStageWizardAxis* axis) => GetAxisPropertyType((GAxisPropertyCtrl*)((nint)axis + 176));

    internal static unsafe int GetWizardAxisValue(GStageWizardAxis* axis) => IsAxisPropertyAutoMode((GAxisPropertyCtrl*)((nint)axis + 176));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWizardAxisValid(GStageWizardAxis* axis) => HasAxisPropertyValue((GAxisPropertyCtrl*)((nint)axis + 176));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWizardAxisEnabled(GStageWizardAxis* axis) => IsAxisPropertyUnlocked((GAxisPropertyCtrl*)((nint)axis + 176));

    internal static unsafe GRangeD* GetWizardAxisRange(GStageWizardAxis* axis, GRangeD* range)
    {
        GetAxisPropertyRange((GAxisPropertyCtrl*)((nint)axis + 176), range);
        return range;
    }

    internal static unsafe void SetWizardAxisParameters(GStageWizardAxis* axis,
                           GParameterValues* Parameters)
    {
        CopyAxisParameterValues((GAxisPropertyCtrl*)((nint)axis + 176), Parameters);
    }

    internal static unsafe MessageMap* GetWizardAxisMessageMap(GStageWizardAxis* axis) => GetWizardAxisThisMessageMap();

    internal static unsafe int QueryWizardAxisPage(GStageWizardAxis* axis) => QueryPropertyPage((CPropertyPage*)axis);

    /// <summary>
    /// Passes 0 to the property control at 176 and 5 to the finder at 1160.
    /// SwitchWizardAxisControls passes these values the other way round.
    /// </summary>
    internal static unsafe void ShowWizardAxisControls(GStageWizardAxis* axis)
    {
        ShowWindowBase((WindowBase*)((nint)axis + 176), 0);
        ShowWindowBase((WindowBase*)((nint)axis + 1160), 5);
    }

    /// <summary>
    /// Offsets 208 and 1192 are the window handles at offset 32 inside the property control (176)
    /// and the finder (1160). For example, if the property window is hidden and the finder is
    /// visible, finderWasShown becomes true. The property control is then shown, the finder hidden,
    /// and the property control refreshed. In every other case the swap happens without the
    /// refresh.
    /// </summary>
    internal static unsafe void SwitchWizardAxisControls(GStageWizardAxis* axis)
    {
        GStageWizardAxis* propertyControl;
        bool finderWasShown = false;
        if (IsWindowVisible(*(int*)((nint)axis + 208)) == 0 && IsWindowVisible(*(int*)((nint)axis + 1192)) != 0)
        {
            finderWasShown = true;
        }

        propertyControl = (GStageWizardAxis*)((nint)axis + 176);
        ShowWindowBase((WindowBase*)propertyControl, 5);
        ShowWindowBase((WindowBase*)((nint)axis + 1160), 0);
        if (finderWasShown)
        {
            RefreshAxisPropertyCtrl((GAxisPropertyCtrl*)propertyControl);
        }
    }

    /// <summary>
    /// Follows the same radio rule as CreateWizardAxis: a nonzero value at 1516 acts on the finder
    /// window, otherwise on the property control window.
    /// </summary>
    internal static unsafe int GetActiveAxisControlHandle(GStageWizardAxis* axis)
    {
        if (*(int*)((nint)axis + 1516) != 0)
        {
            return UpdateWindowData((WindowBase*)((nint)axis + 1160), 1);
        }

        return UpdateWindowData((WindowBase*)((nint)axis + 176), 1);
    }

    internal static unsafe CRuntimeClass* GetWizardAxisRuntimeClass()
    {
        return GetWizardAxisClassInfo();
    }

    internal static unsafe MessageMap* GetStaticGroupHeaderMessageMap(GStaticGroupHeader* header) => GetStaticGroupHeaderThisMessageMap();

    /// <summary>
    /// The window handle sits at offset 220. Both bounds are packed into one lParam as upper in the
    /// high 16 bits and lower in the low 16. For example, lower 0 and upper 150 give 150 &lt;&lt;
    /// 16 = 9830400. Values above 65535 are cut to 16 bits, so 70000 is sent as 4464.
    /// </summary>
    internal static unsafe void SetStatusBarRange(GStatusBar* statusBar,
                           int lower,
                           int upper)
    {
        SendMessageA(*(int*)((nint)statusBar + 220), 1025u, 0u, (ushort)upper << 16 | (ushort)lower);
    }

    internal static unsafe int SetStatusBarStep(GStatusBar* statusBar,
                           int step)
    {
        return SendMessageA(*(int*)((nint)statusBar + 220), 1028u, (uint)step, 0);
    }

    internal static unsafe int StepStatusBar(GStatusBar* statusBar)
    {
        return SendMessageA(*(int*)((nint)statusBar + 220), 1029u, 0u, 0);
    }

    internal static unsafe int SetStatusBarPosition(GStatusBar* statusBar,
                           int nPos)
    {
        return SendMessageA(*(int*)((nint)statusBar + 220), 1026u, (uint)nPos, 0);
    }

    internal static unsafe MessageMap* GetStatusBarMessageMap(GStatusBar* statusBar) => GetStatusBarThisMessageMap();

    /// <summary>
    /// A plain progress control keeps its window handle at offset 32 of the object rather than 220.
    /// </summary>
    internal static unsafe int SetProgressPosition(CProgressCtrl* progress,
                           int nPos)
    {
        return SendMessageA(*(int*)((nint)progress + 32), 1026u, (uint)nPos, 0);
    }

    internal static unsafe int StepProgress(CProgressCtrl* progress)
    {
        return SendMessageA(*(int*)((nint)progress + 32), 1029u, 0u, 0);
    }

    internal static unsafe int SetProgressStep(CProgressCtrl* progress,
                           int nStep)
    {
        return SendMessageA(*(int*)((nint)progress + 32), 1028u, (uint)nStep, 0);
    }

    /// <summary>
    /// The shorts are widened through ushort before packing. For example, nLower = -1 lands in the
    /// low half as 65535, and nUpper = 100 lands as 100 &lt;&lt; 16.
    /// </summary>
    internal static unsafe void SetProgressRange(CProgressCtrl* progress,
                           short nLower,
                           short nUpper)
    {
        SendMessageA(*(int*)((nint)progress + 32), 1025u, 0u, (ushort)nUpper << 16 | (ushort)nLower);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStatusBarUpdateEnabled(GStatusBarUpdate* update) => true;

    /// <summary>
    /// The status bar window handle is the word at offset 4 of the update object. The message text
    /// is taken from the buffer and set as that window's text.
    /// </summary>
    internal static unsafe void SetStatusBarUpdateMessage(GStatusBarUpdate* update,
                          ATL.ChangeInfo* StatusMessage)
    {
        SetWindowTextOf(*(int*)((nint)update + 4), GetBufferText((ATL.CharBuffer*)StatusMessage));
    }

    /// <summary>
    /// The limit word at offset 8 doubles as the "already started" flag. While it is nonzero,
    /// further Begin calls do nothing. Otherwise the bar is prepared with 150, its range is set to
    /// 0..Limit, and Limit is stored. A Limit of 0 leaves the flag clear, so the next call starts
    /// the bar again.
    /// </summary>
    internal static unsafe void BeginStatusBarProgress(GStatusBarUpdate* update,
                          int Limit)
    {
        if (*(int*)((nint)update + 8) == 0)
        {
            PrepareStatusBarProgress((GStatusBar*)*(int*)((nint)update + 4), 150);
            SetStatusBarRange((GStatusBar*)*(int*)((nint)update + 4), 0, Limit);
            *(int*)((nint)update + 8) = Limit;
        }
    }

    /// <summary>
    /// Clears the words at offsets 12 and 8 before resetting the bar, which lets the next
    /// BeginStatusBarProgress run its setup again.
    /// </summary>
    internal static unsafe void EndStatusBarProgress(GStatusBarUpdate* update)
    {
        *(int*)((nint)update + 12) = 0;
        *(int*)((nint)update + 8) = 0;
        ResetStatusBarProgress((GStatusBar*)*(int*)((nint)update + 4));
    }

    /// <summary>
    /// The GStatusUpdate notifications from here to the end of the group ignore their arguments and
    /// do nothing. The count is fixed at 1 and the active check is fixed at true.
    /// </summary>
    internal static unsafe void OnStatusUpdateLimitSet(GStatusUpdate* update,
                          int posn)
    {
    }

    internal static unsafe void OnStatusUpdateProgress(GStatusUpdate* update,
                          int posn)
    {
    }

    internal static unsafe void OnStatusUpdateBegin(GStatusUpdate* update)
    {
    }

    internal static unsafe int GetStatusUpdateCount(GStatusUpdate* update) => 1;

    internal static unsafe void OnStatusUpdateStop(GStatusUpdate* update)
    {
    }

    internal static unsafe void OnStatusUpdateStep(GStatusUpdate* update,
                          int Step)
    {
    }

    internal static unsafe void OnStatusUpdateReset(GStatusUpdate* update)
    {
    }

    internal static unsafe void OnStatusUpdateMessage(GStatusUpdate* update,
                          ATL.ChangeInfo* Message)
    {
    }

    internal static unsafe void OnStatusUpdateWarning(GStatusUpdate* update,
                          ATL.ChangeInfo* Message)
    {
    }

    internal static unsafe void OnStatusUpdateError(GStatusUpdate* update,
                          ATL.ChangeInfo* Message)
    {
    }

    internal static unsafe void OnStatusUpdateClear(GStatusUpdate* update)
    {
    }

    internal static unsafe void OnStatusUpdateFinish(GStatusUpdate* update)
    {
    }

    internal static unsafe void OnStatusUpdateCancel(GStatusUpdate* update)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStatusUpdateActive(GStatusUpdate* update) => true;

    /// <summary>
    /// Converts the character count to bytes by shifting left one bit, since each char is 2 bytes.
    /// For example, _N = 5 moves 10 bytes. Overlapping buffers are handled by memmove.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1,
                          char* _S2,
                          uint _N)
    {
        return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
    }

    /// <summary>
    /// Deletes the critical section and always reports 0.
    /// </summary>
    internal static unsafe int DestroyCriticalSection(ATL.CComCriticalSection* section)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
        return 0;
    }

    /// <summary>
    /// A zero source word means a null BSTR, so target becomes null without allocating. Otherwise a
    /// copy of the same byte length is allocated and stored in target before the failure check. The
    /// method throws with a fixed code only when the source was non-null but the copy came back
    /// null.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CComBSTR* AssignBstr(ATL.CComBSTR* target, ATL.CComBSTR* src)
    {
        char* copy;
        uint source = (uint)(*(int*)src);
        if ((byte)(source == 0u ? 1 : 0) != 0)
        {
            copy = null;
        }
        else
        {
            copy = SysAllocStringByteLen(*(int*)src, SysStringByteLen(source));
        }

        *(int*)target = (int)copy;
        if ((byte)(*(int*)src == 0 ? 1 : 0) == 0 && (byte)((nint)copy == 0 ? 1 : 0) != 0)
        {
            ThrowIfOleFailed(-2147024882);
        }

        return target;
    }

    /// <summary>
    /// Returns a new BSTR copy of the stored string, or null when none is stored. The caller owns
    /// the result and frees it with SysFreeString.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* bstr)
    {
        uint source = (uint)(*(int*)bstr);
        if ((byte)(source == 0u ? 1 : 0) != 0)
        {
            return null;
        }

        return SysAllocStringByteLen(*(int*)bstr, SysStringByteLen(source));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* bstr)
    {
        return (byte)(*(int*)bstr == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// The type field is zeroed first, so VariantCopy sees the destination as empty and does not
    /// clear its old contents. On a negative result, the variant's type field is set to 10 and the
    /// failure code is stored at offset 8 before the throw.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CComVariant* AssignVariant(ATL.CComVariant* target, ATL.CComVariant* varSrc)
    {
        *(short*)target = 0;
        int result = VariantCopy((tagVARIANT*)target, (tagVARIANT*)varSrc);
        if (result < 0)
        {
            *(short*)target = 10;
            *(int*)((nint)target + 8) = result;
            ThrowIfOleFailed(result);
        }

        return target;
    }

    /// <summary>
    /// Unlike AssignVariant, this returns VariantCopy's result code and does not throw or mark the
    /// variant on failure.
    /// </summary>
    internal static unsafe int CopyVariantFrom(ATL.CComVariant* target, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)target, pSrc);
    }

    /// <summary>
    /// Does not zero the type field first, so VariantCopy clears whatever target currently holds.
    /// On failure it stores type 10 and the code at offset 8, then throws.
    /// </summary>
    internal static unsafe void SetVariantFrom(ATL.CComVariant* target,
                          tagVARIANT* pSrc)
    {
        int result = VariantCopy((tagVARIANT*)target, pSrc);
        if (result < 0)
        {
            *(short*)target = 10;
            *(int*)((nint)target + 8) = result;
            ThrowIfOleFailed(result);
        }
    }

    [SpecialName]
    internal static unsafe ATL.CFileTimeSpan* AssignTimeSpan(ATL.CFileTimeSpan* target,
                                              ATL.CFileTimeSpan* span)
    {
        *(long*)target = *(long*)span;
        return target;
    }

    internal static int _AfxInitManaged() => 0;

    /// <summary>
    /// Releases the string at offset 20 of target. Nothing is read from arSrc.
    /// </summary>
    [SpecialName]
    internal static unsafe CArchive* AssignArchive(CArchive* target, CArchive* arSrc)
    {
        ReleaseChangeInfo((ATL.ChangeInfo*)((nint)target + 20));
        return target;
    }

    [SpecialName]
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* target,
                                  CDumpContext* dcSrc)
    {
        return target;
    }

    /// <summary>
    /// Moves the handle: the source word is read, then zeroed, then stored in target. The source no
    /// longer refers to the handle afterwards.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CHandle* TransferHandle(ATL.CHandle* target, ATL.CHandle* h)
    {
        void* handle = (void*)*(int*)h;
        *(int*)h = 0;
        *(int*)target = (int)handle;
        return target;
    }

    internal static unsafe void AttachHandle(ATL.CHandle* target,
                          void* h)
    {
        *(int*)target = (int)h;
    }

    /// <summary>
    /// Returns the held handle and zeroes the holder, so the caller takes responsibility for
    /// closing it.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* target)
    {
        int handle = *(int*)target;
        *(int*)target = 0;
        return (void*)handle;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ForwardReleaseFactories(
                       ATL.CAtlReleaseManagedClassFactories* factories)
    {
        return factories;
    }

    /// <summary>
    /// Registers ReleaseManagedFactoriesAtExit with the managed atexit list so it runs when the
    /// module shuts down.
    /// </summary>
    internal static unsafe void RegisterExitCallback()
    {
        _atexit_m((delegate*<void>)(&ReleaseManagedFactoriesAtExit));
    }

    /// <summary>
    /// A registry key is three words, the handle at offset 0 followed by two more. The handle moves
    /// to target, all three source words are zeroed, and target's other two words are reset to 0.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CRegKey* MoveRegKey(ATL.CRegKey* target, ATL.CRegKey* key)
    {
        HKEY__* handle = (HKEY__*)*(int*)key;
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
        *(int*)target = (int)handle;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 8) = 0;
        return target;
    }

    /// <summary>
    /// Hands back the key handle and zeroes all three words, so the object no longer owns the key.
    /// </summary>
    internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey* key)
    {
        int handle = *(int*)key;
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
        return (HKEY__*)handle;
    }

    internal static unsafe void AttachRegKey(ATL.CRegKey* key,
                          HKEY__* hKey)
    {
        *(int*)key = (int)hKey;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
    }

    internal static unsafe void ClearOleVariant(COleVariant* variant)
    {
        VariantClear((tagVARIANT*)variant);
    }

    /// <summary>
    /// Moves the site pointer back 236 bytes before calling. The event receives a pointer that lies
    /// inside a larger object, and the callee works on the start of that object.
    /// </summary>
    internal static unsafe void HandleWinFormsSiteActivated(Microsoft.VisualC.MFC.CWinFormsControlSite* site,
                          object sender,
                          EventArgs e)
    {
        InvalidateControlSite((Microsoft.VisualC.MFC.CWinFormsControlSite*)((nint)site - 236));
    }

    internal static unsafe void HandleWinFormsSiteDeactivated(Microsoft.VisualC.MFC.CWinFormsControlSite* site,
                          object sender,
                          EventArgs e)
    {
        NotifyControlSite((COleControlSite*)((nint)site - 236));
    }

    [SpecialName]
    internal static unsafe Gdiplus.SizeF* AssignSizeF(Gdiplus.SizeF* target, Gdiplus.SizeF* size)
    {
        *(float*)target = *(float*)size;
        *(float*)((nint)target + 4) = *(float*)((nint)size + 4);
        return target;
    }

    [SpecialName]
    internal static unsafe Gdiplus.Size* AssignSize(Gdiplus.Size* target, Gdiplus.Size* size)
    {
        *(int*)target = *(int*)size;
        *(int*)((nint)target + 4) = *(int*)((nint)size + 4);
        return target;
    }

    [SpecialName]
    internal static unsafe Gdiplus.PointF* AssignPointF(Gdiplus.PointF* target, Gdiplus.PointF* point)
    {
        *(float*)target = *(float*)point;
        *(float*)((nint)target + 4) = *(float*)((nint)point + 4);
        return target;
    }

    /// <summary>
    /// Zeroes target's native pointer word, then lets GdipCloneStringFormat write the new native
    /// format there. Its status code is kept at offset 4.
    /// </summary>
    [SpecialName]
    internal static unsafe Gdiplus.StringFormat* CloneStringFormat(Gdiplus.StringFormat* target,
                                     Gdiplus.StringFormat* source)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = (int)GdipCloneStringFormat((Gdiplus.GpStringFormat*)*(int*)source, (Gdiplus.GpStringFormat**)target);
        return target;
    }

    internal static unsafe void AttachGraphicsPath(Gdiplus.GraphicsPath* path,
                          Gdiplus.GpPath* nativePath)
    {
        *(int*)path = (int)nativePath;
    }

    [SpecialName]
    internal static unsafe std._Exception_ptr* AssignExceptionPtr(std._Exception_ptr* target,
                                  std._Exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)target, (void*)_Rhs);
        return target;
    }

    /// <summary>
    /// _Count is measured in chars, so the byte count is _Count &lt;&lt; 1.
    /// </summary>
    internal static unsafe char* CopyCharRange(char* _First1, char* _First2, uint _Count)
    {
        return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
    }

    internal static unsafe void CopyChar(char* _Left,
                          char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    /// <summary>
    /// Copies the container's first word into the iterator. A null parent leaves the iterator
    /// unchanged.
    /// </summary>
    internal static unsafe void BindIteratorToContainer(std._Iterator_base12* iterator,
                          std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)iterator = *(int*)_Parent;
        }
    }

    [SpecialName]
    internal static unsafe std.TrivialValue* AssignCopy(std.TrivialValue* target, std.TrivialValue* source)
    {
        return target;
    }

    internal static unsafe void DestroyLogicError(std.logic_error* error)
    {
        DestroyException((std.exception*)error);
    }

    internal static unsafe void DestroyInvalidArgument(std.invalid_argument* error)
    {
        DestroyException((std.exception*)error);
    }

    internal static unsafe void DestroyConversionError(nowide.conv.conversion_error* error)
    {
        DestroyException((std.exception*)error);
    }

    internal static unsafe void ReleaseCdbBstr(CdbBSTR* bstr)
    {
        FreeCdbBstr(bstr, 0);
    }

    internal static unsafe IUnknown* QueryCdbOleInterface(CdbOleObject* oleObject) => GetCdbOleInterface(oleObject, 0, 1);

    internal static unsafe void DestroyCdbCollection(CdbCollection* collection)
    {
        ReleaseCdbOleObject((CdbOleObject*)collection);
    }

    internal static unsafe CdbCollection* AssignCdbCollection(CdbCollection* target, CdbCollection* source)
    {
        AssignCdbOleObject((CdbOleObject*)target, (CdbOleObject*)source);
        return target;
    }

    /// <summary>
    /// Always releases the wrapped OLE object. Bit 0 of flags also frees the object's memory. The
    /// same release, optional free and pointer return pattern repeats for each Cdb wrapper type
    /// below.
    /// </summary>
    internal static unsafe void* DeleteCdbCollection(CdbCollection* collection,
                          uint flags)
    {
        ReleaseCdbOleObject((CdbOleObject*)collection);
        if ((flags & 1u) != 0u)
        {
            delete((void*)collection);
        }

        return (void*)collection;
    }

    internal static unsafe void DestroyCdbStaticCollection(CdbStaticCollection* collection)
    {
        ReleaseCdbOleObject((CdbOleObject*)collection);
    }

    /// <summary>
    /// Assignment delegates to AssignCdbOleObject on the common base. Every Cdb wrapper here shares
    /// that base, so they all copy the same way.
    /// </summary>
    internal static unsafe CdbStaticCollection* AssignCdbStaticCollection(CdbStaticCollection* target,
                                        CdbStaticCollection* source)
    {
        AssignCdbOleObject((CdbOleObject*)target, (CdbOleObject*)source);
        return target;
    }

    internal static unsafe void* DeleteCdbStaticCollection(CdbStaticCollection* collection,
                          uint flags)
    {
        ReleaseCdbOleObject((CdbOleObject*)collection);
        if ((flags & 1u) != 0u)
        {
            delete((void*)collection);
        }

        return (void*)collection;
    }

    internal static unsafe void DestroyCdbDynamicCollection(CdbDynamicCollection* collection)
    {
        ReleaseCdbOleObject((CdbOleObject*)collection);
    }

    internal static unsafe CdbDynamicCollection* AssignCdbDynamicCollection(CdbDynamicCollection* target,
                                       CdbDynamicCollection* source)
    {
        AssignCdbOleObject((CdbOleObject*)target, (CdbOleObject*)source);
        return target;
    }

    internal static unsafe void* DeleteCdbDynamicCollection(CdbDynamicCollection* collection,
                          uint flags)
    {
        ReleaseCdbOleObject((CdbOleObject*)collection);
        if ((flags & 1u) != 0u)
        {
            delete((void*)collection);
        }

        return (void*)collection;
    }

    internal static unsafe void DestroyCdbErrors(CdbErrors* errors)
    {
        ReleaseCdbOleObject((CdbOleObject*)errors);
    }

    internal static unsafe CdbErrors* AssignCdbErrors(CdbErrors* target, CdbErrors* source)
    {
        AssignCdbOleObject((CdbOleObject*)target, (CdbOleObject*)source);
        return target;
    }

    internal static unsafe void* DeleteCdbErrors(CdbErrors* errors,
                          uint flags)
    {
        ReleaseCdbOleObject((CdbOleObject*)errors);
        if ((flags & 1u) != 0u)
        {
            delete((void*)errors);
        }

        return (void*)errors;
    }

    internal static unsafe void DestroyCdbDatabases(CdbDatabases* databases)
    {
        ReleaseCdbOleObject((CdbOleObject*)databases);
    }

    internal static unsafe CdbDatabases* AssignCdbDatabases(CdbDatabases* target, CdbDatabases* source)
    {
        AssignCdbOleObject((CdbOleObject*)target, (CdbOleObject*)source);
        return target;
    }

    internal static unsafe void* DeleteCdbDatabases(CdbDatabases* databases,
                          uint flags)
    {
        ReleaseCdbOleObject((CdbOleObject*)databases);
        if ((flags & 1u) != 0u)
        {
            delete((void*)databases);
        }

        return (void*)databases;
    }

    internal static unsafe void DestroyCdbRecordsets(CdbRecordsets* recordsets)
    {
        ReleaseCdbOleObject((CdbOleObject*)recordsets);
    }

    internal static unsafe CdbRecordsets* AssignCdbRecordsets(CdbRecordsets* target, CdbRecordsets* source)
    {
        AssignCdbOleObject((CdbOleObject*)target, (CdbOleObject*)source);
        return target;
    }

    internal static unsafe void* DeleteCdbRecordsets(CdbRecordsets* recordsets,
                          uint flags)
    {
        ReleaseCdbOleObject((CdbOleObject*)recordsets);
        if ((flags & 1u) != 0u)
        {
            delete((void*)recordsets);
        }

        return (void*)recordsets;
    }

    internal static unsafe void DestroyCdbParameters(CdbParameters* parameters)
    {
        ReleaseCdbOleObject((CdbOleObject*)parameters);
    }

    internal static unsafe CdbParameters* AssignCdbParameters(CdbParameters* target,
                                          CdbParameters* source)
    {
        AssignCdbOleObject((CdbOleObject*)target, (CdbOleObject*)source);
        return target;
    }

    internal static unsafe void* DeleteCdbParameters(CdbParameters* parameters,
                          uint flags)
    {
        ReleaseCdbOleObject((CdbOleObject*)parameters);
        if ((flags & 1u) != 0u)
        {
            delete((void*)parameters);
        }

        return (void*)parameters;
    }
}
