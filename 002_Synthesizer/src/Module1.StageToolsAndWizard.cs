/*
 * Module1 gathers low-level helpers for the synthesizer's graph stage tools, wizard and view, and
 * each one works on raw memory at fixed byte offsets. GDI+ points are copied as two 32-bit words,
 * and shared handles for the NoToolSelected, ZoomInTool and LabelTool objects are two-word pairs:
 * the object pointer at offset 0 and the reference-count block at offset 4. These pairs are reset,
 * swapped or moved by copying those words, and no count is touched. The GDI+ wrappers call the
 * flat API on the native handle and write any non-zero status back into the wrapper. Further
 * helpers forward to Win32 for a window handle at offset 32, read the stage wizard's two axis
 * objects at offsets 252 and 256, create the graph view, and walk a linked node list.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies a two-word Gdiplus.Point (X at offset 0, Y at offset 4) into _Pdest. The allocator
    /// argument is never read. A null destination is a no-op, so callers may pass an unallocated
    /// slot without checking it first.
    /// </summary>
    internal static unsafe void CopyPointSafe(std.Allocator* _Alval, Gdiplus.Point* _Pdest, Gdiplus.Point* _Src)
    {
        Gdiplus.Point* ptr;
        void* ptr2 = (void*)_Pdest;
        ptr = _Pdest;
        bool flag = false;
        try
        {
            // A null destination still sets the completion flag. The finally block treats a null
            // slot as handled, not as a failure.
            bool flag2 = _Pdest == null;
            if (flag2)
            {
                flag = true;
            }
            else
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
                flag = true;
            }
        }
        finally
        {
            // The flag is false only if the two-word copy threw before finishing. In that case the
            // destination pointer, kept both typed and as void*, is passed to DeletePointer.
            bool flag3 = !flag;
            if (flag3)
            {
                DeletePointer((void*)ptr, ptr2);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAllocatorsEqual(std.Allocator* _Left, std.Allocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Returns its argument unchanged, so the caller gets back the same Point pointer it supplied.
    /// </summary>
    internal static unsafe Gdiplus.Point* PassThroughPoint(Gdiplus.Point* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Gdiplus.Point* ReturnPoint(Gdiplus.Point* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does the same as CopyPointSafe: it copies X and Y when _Pdest is non-null. If the copy
    /// throws, the finally block hands _Pdest to DeletePointer under both parameter types.
    /// </summary>
    internal static unsafe void CopyPointChecked(std.Allocator* _Alval, Gdiplus.Point* _Pdest, Gdiplus.Point* _Src)
    {
        Gdiplus.Point* ptr = _Pdest;
        bool flag = false;
        try
        {
            bool flag2 = _Pdest == null;
            if (flag2)
            {
                flag = true;
            }
            else
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
                flag = true;
            }
        }
        finally
        {
            bool flag3 = !flag;
            if (flag3)
            {
                DeletePointer((void*)ptr, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Looks up nothing itself. It passes the range, the target pointer, an allocator located 12
    /// bytes into the container and a default iterator tag to tvs, and returns whatever tvs
    /// returns.
    /// </summary>
    internal static unsafe Gdiplus.Point* FindPointInContainer(std.ContainerBase* a, Gdiplus.Point* _First, Gdiplus.Point* _Last, Gdiplus.Point* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag2 = nonscalar_ptr_iterator_tag;
        // The byte offset 12 selects the allocator field inside the container object, so this
        // depends on that fixed layout.
        return tvs(_First, _Last, _Ptr, (std.Allocator*)((byte*)a + 12), 0, nonscalar_ptr_iterator_tag2);
    }

    internal static unsafe void ReleasePointRange(Gdiplus.Point* _First, Gdiplus.Point* _Last, std.Allocator* _Al)
    {
    }

    /// <summary>
    /// Empties a shared handle by zeroing both words: the object pointer at offset 0 and the count
    /// block at offset 4. It returns the same pointer so calls can chain.
    /// </summary>
    internal static unsafe std.tr1.SharedHandle* ResetSharedHandle(std.tr1.SharedHandle* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes a first and then exchanges it with _Right. For distinct handles, a ends up with
    /// _Right's old pair and _Right is left as zero, which acts as a move. When both point to the
    /// same handle, the result is simply an empty pair.
    /// </summary>
    internal static unsafe std.tr1.SharedHandle* SwapSharedHandles(std.tr1.SharedHandle* a, std.tr1.SharedHandle* _Right)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        // Only distinct handles take part in the exchange. Because the pair has already been
        // zeroed, the self case returns it empty.
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            // The count word (offset 4) and the object word (offset 0) are each swapped through
            // their own temporary. Neither half depends on the other, so their order does not
            // matter.
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            NoToolSelected* ptr2 = (NoToolSelected*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
        return a;
    }

    /// <summary>
    /// Writes _Val's X and Y into the slot at _Ptr and ignores the allocator. A null slot is
    /// skipped, and an exception during the copy passes the slot to DeletePointer.
    /// </summary>
    internal static unsafe void AssignPointChecked(std.Allocator* a, Gdiplus.Point* _Ptr, Gdiplus.Point* _Val)
    {
        Gdiplus.Point* ptr;
        void* ptr2 = (void*)_Ptr;
        ptr = _Ptr;
        bool flag = false;
        try
        {
            bool flag2 = _Ptr == null;
            if (flag2)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                flag = true;
            }
        }
        finally
        {
            bool flag3 = !flag;
            if (flag3)
            {
                DeletePointer((void*)ptr, ptr2);
            }
        }
    }

    /// <summary>
    /// Has the same copy-if-non-null behaviour as AssignPointChecked, but it keeps no separate
    /// void* copy of the slot. On failure it passes _Ptr itself twice to DeletePointer.
    /// </summary>
    internal static unsafe void AssignPointSafe(std.Allocator* a, Gdiplus.Point* _Ptr, Gdiplus.Point* _Val)
    {
        Gdiplus.Point* ptr = _Ptr;
        bool flag = false;
        try
        {
            bool flag2 = _Ptr == null;
            if (flag2)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                flag = true;
            }
        }
        finally
        {
            bool flag3 = !flag;
            if (flag3)
            {
                DeletePointer((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Zeroes both words of a zoom-tool shared handle, which uses the same object-plus-count layout
    /// as the other handle types.
    /// </summary>
    internal static unsafe std.tr1.SharedZoomHandle* ResetZoomHandle(std.tr1.SharedZoomHandle* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes a and then, if _Right is a different handle, swaps the pairs. The effect is to move
    /// _Right's ZoomInTool pointer and count block into a and leave _Right empty.
    /// </summary>
    internal static unsafe std.tr1.SharedZoomHandle* SwapZoomHandles(std.tr1.SharedZoomHandle* a, std.tr1.SharedZoomHandle* _Right)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            ZoomInTool* ptr2 = (ZoomInTool*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
        return a;
    }

    internal static unsafe std.tr1.SharedLabelHandle* ResetLabelHandle(std.tr1.SharedLabelHandle* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Behaves like SwapZoomHandles for LabelTool pairs: a takes _Right's pair and _Right is left
    /// zeroed. A self call only clears the handle.
    /// </summary>
    internal static unsafe std.tr1.SharedLabelHandle* SwapLabelHandles(std.tr1.SharedLabelHandle* a, std.tr1.SharedLabelHandle* _Right)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            LabelTool* ptr2 = (LabelTool*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
        return a;
    }

    /// <summary>
    /// The NoToolSelected object sits 12 bytes past the start of its combined block, so the
    /// returned pointer points into that block and is not a separate allocation.
    /// </summary>
    internal static unsafe NoToolSelected* GetNoToolFromBlock(std.tr1.NoToolBlock* a)
    {
        return (NoToolSelected*)((byte*)a + 12);
    }

    internal static unsafe void DisposeNoToolBlock(std.tr1.NoToolBlock* a)
    {
    }

    /// <summary>
    /// The ZoomInTool object is also stored 12 bytes into its combined block.
    /// </summary>
    internal static unsafe ZoomInTool* GetZoomInFromBlock(std.tr1.ZoomInBlock* a)
    {
        return (ZoomInTool*)((byte*)a + 12);
    }

    internal static unsafe void DisposeZoomInBlock(std.tr1.ZoomInBlock* a)
    {
    }

    /// <summary>
    /// The LabelTool object sits at the same 12-byte offset within its block.
    /// </summary>
    internal static unsafe LabelTool* GetLabelFromBlock(std.tr1.LabelBlock* a)
    {
        return (LabelTool*)((byte*)a + 12);
    }

    internal static unsafe void DisposeLabelBlock(std.tr1.LabelBlock* a)
    {
    }

    /// <summary>
    /// Empties a NoToolSelected shared pair by zeroing the object word and the count word.
    /// </summary>
    internal static unsafe std.tr1.SharedNoToolHandle* ResetNoToolHandle(std.tr1.SharedNoToolHandle* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Clears a and then exchanges it with a distinct _Right, so _Right's NoToolSelected pair moves
    /// into a and _Right becomes empty.
    /// </summary>
    internal static unsafe std.tr1.SharedNoToolHandle* SwapNoToolHandles(std.tr1.SharedNoToolHandle* a, std.tr1.SharedNoToolHandle* _Right)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            NoToolSelected* ptr2 = (NoToolSelected*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
        return a;
    }

    internal static unsafe std.tr1.SharedZoomPtr* ResetZoomPtr(std.tr1.SharedZoomPtr* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Has the same clear-then-exchange sequence as the other Swap*Ptrs helpers, here for
    /// ZoomInTool pairs.
    /// </summary>
    internal static unsafe std.tr1.SharedZoomPtr* SwapZoomPtrs(std.tr1.SharedZoomPtr* a, std.tr1.SharedZoomPtr* _Right)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            ZoomInTool* ptr2 = (ZoomInTool*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
        return a;
    }

    internal static unsafe std.tr1.SharedLabelPtr* ResetLabelPtr(std.tr1.SharedLabelPtr* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Has the same clear-then-exchange sequence for LabelTool pairs: the result holds _Right's
    /// former pair and _Right is zeroed.
    /// </summary>
    internal static unsafe std.tr1.SharedLabelPtr* SwapLabelPtrs(std.tr1.SharedLabelPtr* a, std.tr1.SharedLabelPtr* _Right)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            LabelTool* ptr2 = (LabelTool*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
        return a;
    }

    /// <summary>
    /// Unlike the Swap*Handles helpers, this does not clear a first, so both handles keep a value
    /// and simply trade pairs. Passing the same handle twice leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapNoToolHandleContents(std.tr1.SharedNoToolHandle* a, std.tr1.SharedNoToolHandle* _Right)
    {
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            NoToolSelected* ptr2 = (NoToolSelected*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
    }

    /// <summary>
    /// Performs a true two-way exchange of ZoomInTool pairs and skips the self case.
    /// </summary>
    internal static unsafe void SwapZoomPtrContents(std.tr1.SharedZoomPtr* a, std.tr1.SharedZoomPtr* _Right)
    {
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            ZoomInTool* ptr2 = (ZoomInTool*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
    }

    /// <summary>
    /// Performs a true two-way exchange of LabelTool pairs and skips the self case.
    /// </summary>
    internal static unsafe void SwapLabelPtrContents(std.tr1.SharedLabelPtr* a, std.tr1.SharedLabelPtr* _Right)
    {
        bool flag = (IntPtr)((void*)a) != (IntPtr)((void*)_Right);
        if (flag)
        {
            std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
            *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            LabelTool* ptr2 = (LabelTool*)*(int*)a;
            *(int*)a = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
    }

    /// <summary>
    /// Swaps both words with no identity check. Self exchange is still harmless: with a == _Right,
    /// the temporary holds the count word, the word is copied onto itself, and the temporary is
    /// written back unchanged.
    /// </summary>
    internal static unsafe void ExchangeNoToolHandles(std.tr1.SharedNoToolHandle* a, std.tr1.SharedNoToolHandle* _Right)
    {
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)ptr;
        NoToolSelected* ptr2 = (NoToolSelected*)*(int*)a;
        *(int*)a = *(int*)_Right;
        *(int*)_Right = (int)ptr2;
    }

    /// <summary>
    /// Performs an unconditional two-word exchange for ZoomInTool pairs, using one temporary per
    /// word.
    /// </summary>
    internal static unsafe void ExchangeZoomPtrs(std.tr1.SharedZoomPtr* a, std.tr1.SharedZoomPtr* _Right)
    {
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)ptr;
        ZoomInTool* ptr2 = (ZoomInTool*)*(int*)a;
        *(int*)a = *(int*)_Right;
        *(int*)_Right = (int)ptr2;
    }

    /// <summary>
    /// Performs an unconditional two-word exchange for LabelTool pairs.
    /// </summary>
    internal static unsafe void ExchangeLabelPtrs(std.tr1.SharedLabelPtr* a, std.tr1.SharedLabelPtr* _Right)
    {
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)ptr;
        LabelTool* ptr2 = (LabelTool*)*(int*)a;
        *(int*)a = *(int*)_Right;
        *(int*)_Right = (int)ptr2;
    }

    internal static unsafe GGraphStageView** PassThroughStageViewPtr(GGraphStageView** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the generic shared handle as a NoToolSelected pair and passes the object and
    /// count block to tvg. This relies on both handle types having the same two-word layout.
    /// </summary>
    internal static unsafe void ConstructSharedNoTool(std.tr1.SharedHandle* a, NoToolSelected* _Px, std.tr1._Ref_count_base* _Rx)
    {
        tvg((std.tr1.SharedNoToolHandle*)a, _Px, _Rx);
    }

    internal static unsafe std.tr1.SharedHandle* PassThroughSharedHandle(std.tr1.SharedHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Transfers ownership by copying both words into the result and then zeroing the source. The
    /// count is not changed because exactly one holder owns the pair afterwards. The third
    /// parameter is never read.
    /// </summary>
    internal static unsafe std.tr1.MovedCounterPair* MoveSharedHandleToResult(std.tr1.MovedCounterPair* a, std.tr1.SharedHandle* _Right, void** __unnamed001)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return a;
    }

    /// <summary>
    /// Reinterprets the zoom handle as a SharedZoomPtr and hands the object and count block to tvi.
    /// </summary>
    internal static unsafe void ConstructSharedZoom(std.tr1.SharedZoomHandle* a, ZoomInTool* _Px, std.tr1._Ref_count_base* _Rx)
    {
        tvi((std.tr1.SharedZoomPtr*)a, _Px, _Rx);
    }

    internal static unsafe std.tr1.SharedZoomHandle* PassThroughSharedZoom(std.tr1.SharedZoomHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves the zoom pair into the result and zeroes _Right, so the reference count stays the
    /// same.
    /// </summary>
    internal static unsafe std.tr1.MovedCounterPair* MoveSharedZoomToResult(std.tr1.MovedCounterPair* a, std.tr1.SharedZoomHandle* _Right, void** __unnamed001)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return a;
    }

    /// <summary>
    /// Reinterprets the label handle as a SharedLabelPtr and hands the object and count block to
    /// tvj.
    /// </summary>
    internal static unsafe void ConstructSharedLabel(std.tr1.SharedLabelHandle* a, LabelTool* _Px, std.tr1._Ref_count_base* _Rx)
    {
        tvj((std.tr1.SharedLabelPtr*)a, _Px, _Rx);
    }

    internal static unsafe std.tr1.SharedLabelHandle* PassThroughSharedLabel(std.tr1.SharedLabelHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves the label pair into the result and leaves _Right empty.
    /// </summary>
    internal static unsafe std.tr1.MovedCounterPair* MoveSharedLabelToResult(std.tr1.MovedCounterPair* a, std.tr1.SharedLabelHandle* _Right, void** __unnamed001)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return a;
    }

    /// <summary>
    /// Stores the element pointer in the cursor's first word as a 32-bit integer, so this layout
    /// assumes 32-bit pointers.
    /// </summary>
    internal static unsafe std.ForwardCursor* AssignIteratorHolder(std.ForwardCursor* _Iter, std.tr1.ElementIterator* _Right)
    {
        *(int*)_Iter = (int)_Right;
        return _Iter;
    }

    /// <summary>
    /// Calls tvh for each 8-byte element from _First up to _Last, writing to successive 8-byte
    /// slots at _Dest. It returns the position just past the last slot written.
    /// </summary>
    internal static unsafe std.tr1.ElementIterator* CopyElementRange(std.tr1.ElementIterator* _First, std.tr1.ElementIterator* _Last, std.tr1.ElementIterator* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        // An empty range (_First == _Last) skips the loop and returns _Dest unchanged. Otherwise
        // _Last must be reachable from _First in 8-byte steps, or the loop never stops.
        bool flag = _First != _Last;
        if (flag)
        {
            do
            {
                tvh(_Dest, _First);
                // Both cursors advance by 8 bytes, one two-word shared pair. For example, three
                // elements move _Dest forward by 24 bytes.
                _Dest = (std.tr1.ElementIterator*)((byte*)_Dest + 8);
                _First = (std.tr1.ElementIterator*)((byte*)_First + 8);
            }
            while (_First != _Last);
        }
        return _Dest;
    }

    internal static unsafe Gdiplus.Point* ForwardPoint(Gdiplus.Point* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies X and Y into a non-null slot. If the copy throws, the finally block hands the slot to
    /// DeletePointer.
    /// </summary>
    internal static unsafe void AssignPointWithCleanup(std.Allocator* a, Gdiplus.Point* _Ptr, Gdiplus.Point* _Val)
    {
        Gdiplus.Point* ptr = _Ptr;
        bool flag = false;
        try
        {
            bool flag2 = _Ptr == null;
            if (flag2)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                flag = true;
            }
        }
        finally
        {
            bool flag3 = !flag;
            if (flag3)
            {
                DeletePointer((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe Gdiplus.Point* ForwardPointArg(Gdiplus.Point* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reports true for any two allocators; neither argument is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAllocatorsInterchangeable(std.Allocator* a, std.Allocator* b)
    {
        return true;
    }

    /// <summary>
    /// Forwards the source range, the destination and the allocator to tvs with a default iterator
    /// tag, and returns tvs's result.
    /// </summary>
    internal static unsafe Gdiplus.Point* CopyPointRange(Gdiplus.Point* _First, Gdiplus.Point* _Last, Gdiplus.Point* _Dest, std.Allocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag2 = nonscalar_ptr_iterator_tag;
        return tvs(_First, _Last, _Dest, _Al, 0, nonscalar_ptr_iterator_tag2);
    }

    /// <summary>
    /// Ignores both point arguments and returns a default-constructed iterator tag, which is used
    /// only to choose an overload.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeIteratorTag(Gdiplus.Point* a, Gdiplus.Point* b)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return nonscalar_ptr_iterator_tag;
    }

    internal static unsafe void ReleasePointRangeTagged(Gdiplus.Point* _First, Gdiplus.Point* _Last, std.Allocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static unsafe std.tr1.SharedHandle* ForwardSharedHandle(std.tr1.SharedHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Has the same guarded copy as the allocator-taking variants, without the allocator parameter.
    /// A null _Ptr is skipped.
    /// </summary>
    internal static unsafe void AssignPointWithRollback(Gdiplus.Point* _Ptr, Gdiplus.Point* _Val)
    {
        Gdiplus.Point* ptr;
        void* ptr2 = (void*)_Ptr;
        ptr = _Ptr;
        bool flag = false;
        try
        {
            bool flag2 = _Ptr == null;
            if (flag2)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                flag = true;
            }
        }
        finally
        {
            bool flag3 = !flag;
            if (flag3)
            {
                DeletePointer((void*)ptr, ptr2);
            }
        }
    }

    internal static unsafe std.tr1.SharedZoomHandle* ForwardSharedZoom(std.tr1.SharedZoomHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.SharedLabelHandle* ForwardSharedLabel(std.tr1.SharedLabelHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.SharedNoToolHandle* ForwardSharedNoTool(std.tr1.SharedNoToolHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.SharedZoomPtr* ForwardZoomPtr(std.tr1.SharedZoomPtr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.SharedLabelPtr* ForwardLabelPtr(std.tr1.SharedLabelPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps two raw NoToolSelected pointers. There is no reference-count block involved here.
    /// </summary>
    internal static unsafe void SwapNoToolPointers(NoToolSelected** _Left, NoToolSelected** _Right)
    {
        NoToolSelected* ptr = (NoToolSelected*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)ptr;
    }

    /// <summary>
    /// Swaps two raw ZoomInTool pointers through one temporary.
    /// </summary>
    internal static unsafe void SwapZoomInPointers(ZoomInTool** _Left, ZoomInTool** _Right)
    {
        ZoomInTool* ptr = (ZoomInTool*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)ptr;
    }

    /// <summary>
    /// Swaps two raw LabelTool pointers through one temporary.
    /// </summary>
    internal static unsafe void SwapLabelPointers(LabelTool** _Left, LabelTool** _Right)
    {
        LabelTool* ptr = (LabelTool*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)ptr;
    }

    /// <summary>
    /// Writes the element pointer into the cursor's single word and returns the cursor.
    /// </summary>
    internal static unsafe std.ForwardCursor* StoreIterator(std.ForwardCursor* a, std.tr1.ElementIterator* _Right)
    {
        *(int*)a = (int)_Right;
        return a;
    }

    /// <summary>
    /// Reads back the pointer stored by StoreIterator or AssignIteratorHolder.
    /// </summary>
    internal static unsafe std.tr1.ElementIterator* LoadIterator(std.ForwardCursor* a)
    {
        return (std.tr1.ElementIterator*)*(int*)a;
    }

    /// <summary>
    /// Exchanges two Annotation shared pairs, swapping the count word and then the object word.
    /// There is no self check; a self swap leaves the pair unchanged.
    /// </summary>
    internal static unsafe void SwapElementIterators(std.tr1.ElementIterator* a, std.tr1.ElementIterator* _Other)
    {
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((byte*)a + 4);
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = (int)ptr;
        Annotation* ptr2 = (Annotation*)*(int*)a;
        *(int*)a = *(int*)_Other;
        *(int*)_Other = (int)ptr2;
    }

    /// <summary>
    /// Moves a NoToolSelected pair into the result and zeroes the source, so only the result holds
    /// the pair afterwards.
    /// </summary>
    internal static unsafe std.tr1.MovedPickPair* MoveNoToolSharedIntoResult(std.tr1.MovedPickPair* a, std.tr1.SharedNoToolHandle* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return a;
    }

    /// <summary>
    /// Moves a ZoomInTool pair into the result and leaves the source empty.
    /// </summary>
    internal static unsafe std.tr1.MovedPickPair* MoveZoomPtrIntoResult(std.tr1.MovedPickPair* a, std.tr1.SharedZoomPtr* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return a;
    }

    /// <summary>
    /// Moves a LabelTool pair into the result and leaves the source empty.
    /// </summary>
    internal static unsafe std.tr1.MovedPickPair* MoveLabelPtrIntoResult(std.tr1.MovedPickPair* a, std.tr1.SharedLabelPtr* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return a;
    }

    internal static unsafe std.tr1.ElementIterator* ForwardElementIterator(std.tr1.ElementIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns null whatever point is passed.
    /// </summary>
    internal static unsafe Gdiplus.Point* NullPoint(Gdiplus.Point* a)
    {
        return null;
    }

    internal static unsafe void DeallocatePoint(std.Allocator* _Alval, Gdiplus.Point* _Pdest)
    {
    }

    internal static unsafe Gdiplus.Point* ForwardPointPtr(Gdiplus.Point* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the given pointer-to-pointer unchanged, so the caller works on the same slot.
    /// </summary>
    internal static unsafe NoToolSelected** ForwardNoToolPointerRef(NoToolSelected** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZoomInTool** ForwardZoomInPointerRef(ZoomInTool** _Arg)
    {
        return _Arg;
    }

    internal static unsafe LabelTool** ForwardLabelPointerRef(LabelTool** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyPointWithAllocator(std.Allocator* a, Gdiplus.Point* _Ptr)
    {
    }

    internal static unsafe void DestroyPointNoAlloc(Gdiplus.Point* _Ptr)
    {
    }

    /// <summary>
    /// Passes the window to aceo; the new-focus window argument is not used.
    /// </summary>
    internal static unsafe void HandleFocusChange(WindowBase* a, WindowBase* pNewWnd)
    {
        aceo(a);
    }

    /// <summary>
    /// Only the window reaches aceo; the key code, repeat count and flags are dropped.
    /// </summary>
    internal static unsafe void HandleKeyDown(WindowBase* a, uint nChar, uint nRepCnt, uint nFlags)
    {
        aceo(a);
    }

    /// <summary>
    /// Opens the clipboard for the window handle stored at offset 32 of the window object, and
    /// returns the Win32 result (non-zero on success).
    /// </summary>
    internal static unsafe int OpenWndClipboard(WindowBase* a)
    {
        return OpenClipboard((HWND__*)*(int*)((byte*)a + 32));
    }

    /// <summary>
    /// Passes only the window to aceo; the flags and the point are ignored.
    /// </summary>
    internal static unsafe void HandleMouseEvent(WindowBase* a, uint nFlags, CPoint point)
    {
        aceo(a);
    }

    /// <summary>
    /// Stops timer nIDEvent on the window handle at offset 32 and returns KillTimer's result.
    /// </summary>
    internal static unsafe int StopWndTimer(WindowBase* a, uint nIDEvent)
    {
        return KillTimer((HWND__*)*(int*)((byte*)a + 32), nIDEvent);
    }

    /// <summary>
    /// The native graphics handle is the wrapper's first word. A failed release is recorded in the
    /// status word at offset 4, and success leaves that word as it was.
    /// </summary>
    internal static unsafe void ReleaseGraphicsDeviceContext(Gdiplus.Graphics* a, HDC__* hdc)
    {
        Gdiplus.Status status = GdipReleaseDC((Gdiplus.GpGraphics*)*(int*)a, hdc);
        bool flag = (int)status != 0;
        if (flag)
        {
            *(int*)((byte*)a + 4) = (int)status;
        }
    }

    /// <summary>
    /// Clears the surface with the colour's first word as its ARGB value. Like the other GDI+
    /// wrappers, it returns 0 on success and returns and records the status code on failure.
    /// </summary>
    internal static unsafe Gdiplus.Status ClearGraphics(Gdiplus.Graphics* a, Gdiplus.Color* color)
    {
        uint num = (uint)(*(int*)color);
        Gdiplus.Status status = GdipGraphicsClear((Gdiplus.GpGraphics*)*(int*)a, num);
        bool flag = (int)status != 0;
        Gdiplus.Status result;
        if (flag)
        {
            *(int*)((byte*)a + 4) = (int)status;
            result = status;
        }
        else
        {
            // A successful call returns 0 without resetting the stored status, so an earlier
            // failure stays visible in the wrapper.
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Fills the four floats in order: x at offset 0, y at 4, width at 8 and height at 12. For
    /// example, (1, 2, 30, 40) sets a rectangle whose right edge is at 31. It returns a for
    /// chaining.
    /// </summary>
    internal static unsafe Gdiplus.RectF* SetRectF(Gdiplus.RectF* a, float x, float y, float width, float height)
    {
        *(float*)a = x;
        *(float*)((byte*)a + 4) = y;
        *(float*)((byte*)a + 8) = width;
        *(float*)((byte*)a + 12) = height;
        return a;
    }

    /// <summary>
    /// Image wrappers keep their last status at offset 8, not 4. Only a non-zero status is written;
    /// zero is returned without touching the field.
    /// </summary>
    internal static unsafe Gdiplus.Status SetImageStatus(Gdiplus.Image* a, Gdiplus.Status status)
    {
        bool flag = (int)status != 0;
        Gdiplus.Status result;
        if (flag)
        {
            *(int*)((byte*)a + 8) = (int)status;
            result = status;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Sets the compositing mode on the native graphics handle and records any non-zero status at
    /// offset 4.
    /// </summary>
    internal static unsafe Gdiplus.Status SetGraphicsCompositingMode(Gdiplus.Graphics* a, Gdiplus.CompositingMode compositingMode)
    {
        Gdiplus.Status status = GdipSetCompositingMode((Gdiplus.GpGraphics*)*(int*)a, compositingMode);
        bool flag = (int)status != 0;
        Gdiplus.Status result;
        if (flag)
        {
            *(int*)((byte*)a + 4) = (int)status;
            result = status;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// ImageAttributes keeps its status at offset 4, so this helper mirrors SetImageStatus for that
    /// wrapper.
    /// </summary>
    internal static unsafe Gdiplus.Status SetImageAttributesStatus(Gdiplus.ImageAttributes* a, Gdiplus.Status status)
    {
        bool flag = (int)status != 0;
        Gdiplus.Status result;
        if (flag)
        {
            *(int*)((byte*)a + 4) = (int)status;
            result = status;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe Gdiplus.Status SetImageColorMatrix(Gdiplus.ImageAttributes* a, Gdiplus.ColorMatrix* colorMatrix, Gdiplus.ColorMatrixFlags mode, Gdiplus.ColorAdjustType type)
    {
        // The constant 1 enables the matrix for the given adjust type, and the grayscale matrix is
        // passed as null, so only colorMatrix applies.
        Gdiplus.Status status = GdipSetImageAttributesColorMatrix((Gdiplus.GpImageAttributes*)*(int*)a, type, 1, colorMatrix, null, mode);
        bool flag = (int)status != 0;
        Gdiplus.Status result;
        if (flag)
        {
            *(int*)((byte*)a + 4) = (int)status;
            result = status;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Passes the native handle in the first word to GDI+ for disposal. The wrapper's words are not
    /// cleared afterwards.
    /// </summary>
    internal static unsafe void DisposeImageAttributes(Gdiplus.ImageAttributes* a)
    {
        GdipDisposeImageAttributes((Gdiplus.GpImageAttributes*)*(int*)a);
    }

    /// <summary>
    /// The handle word is zeroed before creation, so it holds zero unless GDI+ writes a new handle.
    /// The creation status is stored at offset 4 whether it succeeds or fails.
    /// </summary>
    internal static unsafe Gdiplus.ImageAttributes* CreateImageAttributesHandle(Gdiplus.ImageAttributes* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = (int)GdipCreateImageAttributes((Gdiplus.GpImageAttributes**)a);
        return a;
    }

    /// <summary>
    /// Draws the image at (x, y) at its natural size and returns 0 on success or the failing
    /// status, which is also recorded in the graphics wrapper.
    /// </summary>
    internal static unsafe Gdiplus.Status DrawImageAtPoint(Gdiplus.Graphics* a, Gdiplus.Image* image, int x, int y)
    {
        void* ptr;
        // A null image wrapper becomes a null native handle instead of being dereferenced.
        // Otherwise the native image handle is read from offset 4.
        bool flag = image != null;
        if (flag)
        {
            ptr = (void*)*(int*)((byte*)image + 4);
        }
        else
        {
            ptr = null;
        }
        Gdiplus.Status status = GdipDrawImageI((Gdiplus.GpGraphics*)*(int*)a, (Gdiplus.GpImage*)ptr, x, y);
        bool flag2 = (int)status != 0;
        Gdiplus.Status result;
        if (flag2)
        {
            *(int*)((byte*)a + 4) = (int)status;
            result = status;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Returns the bitmap handle held at offset 4, or zero when the wrapper pointer is null.
    /// </summary>
    internal static unsafe HBITMAP__* GetBitmapHandle(CBitmap* a)
    {
        bool flag = a == null;
        int num;
        bool flag2 = flag;
        if (flag2)
        {
            num = 0;
        }
        else
        {
            num = *(int*)((byte*)a + 4);
        }
        return (HBITMAP__*)num;
    }

    /// <summary>
    /// Gets the device-context handle from admv and closes the enhanced metafile on it, returning
    /// the metafile handle that CloseEnhMetaFile produces.
    /// </summary>
    internal static unsafe HENHMETAFILE__* CloseMetaFile(CMetaFileDC* a)
    {
        return CloseEnhMetaFile(admv((DeviceContext*)a));
    }

    /// <summary>
    /// Uses the reference DC's handle from offset 4, or null when there is no reference DC. The new
    /// metafile DC is passed to achs, and achs's result is returned.
    /// </summary>
    internal static unsafe int CreateMetaFileDC(CMetaFileDC* a, DeviceContext* pDCRef, sbyte* lpszFileName, tagRECT* lpBounds, sbyte* lpszDescription)
    {
        HDC__* ptr;
        bool flag = pDCRef == null;
        if (flag)
        {
            ptr = null;
        }
        else
        {
            ptr = (HDC__*)*(int*)((byte*)pDCRef + 4);
        }
        return achs((DeviceContext*)a, CreateEnhMetaFileA(ptr, lpszFileName, lpBounds, lpszDescription));
    }

    internal static unsafe void ConvertRectToLogical(DeviceContext* a, tagRECT* lpRect)
    {
        // A RECT is two POINTs (left/top and right/bottom), so passing a count of 2 converts both
        // corners in place from device to logical units. The handle comes from offset 8.
        DPtoLP((HDC__*)*(int*)((byte*)a + 8), (tagPOINT*)lpRect, 2);
    }

    /// <summary>
    /// Copies X and Y from point into a and returns a, so assignments can chain.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Gdiplus.Point* AssignPoint(Gdiplus.Point* a, Gdiplus.Point* point)
    {
        *(int*)a = *(int*)point;
        *(int*)((byte*)a + 4) = *(int*)((byte*)point + 4);
        return a;
    }

    /// <summary>
    /// Reports whether the window handle at offset 32 is minimized, as IsIconic's integer result.
    /// </summary>
    internal static unsafe int IsWndIconic(WindowBase* a)
    {
        return IsIconic((HWND__*)*(int*)((byte*)a + 32));
    }

    /// <summary>
    /// Stores the project pointer at offset 248 and sets bit 128 in the word at offset 120 before
    /// txd runs, so txd sees both values.
    /// </summary>
    internal static unsafe void InitializeStageWizard(GGraphStageWizard* a, [MarshalAs(UnmanagedType.U1)] bool ShowStageProperties, GProject* pProject, GGraphStage* pStage)
    {
        *(int*)((byte*)a + 248) = (int)pProject;
        *(int*)((byte*)a + 120) |= 128;
        txd(a, ShowStageProperties, pStage);
        // When stage properties are not shown, addr is called on the sheet with the second axis
        // object held at offset 256.
        bool flag = !ShowStageProperties;
        if (flag)
        {
            addr((CPropertySheet*)a, *(int*)((byte*)a + 256));
        }
    }

    /// <summary>
    /// Fills the create-params block at fixed offsets: a byte set to 1 at 248, two flags from txj
    /// and txi at 241 and 240, and txl's value at 244.
    /// </summary>
    internal static unsafe void FillStageCreateParams(GGraphStageWizard* a, GraphStageCreateParams* @params)
    {
        *(sbyte*)((byte*)@params + 248) = 1;
        *(bool*)((byte*)@params + 241) = txj(a);
        *(bool*)((byte*)@params + 240) = txi(a);
        *(int*)((byte*)@params + 244) = (int)txl(a);
        // Each axis fills a 120-byte section: the first axis object (at offset 252) writes from
        // offset 0 and the second (at 256) from offset 120. That places the general fields from
        // offset 240 onward.
        CreateWizardAxis((GStageWizardAxis*)*(int*)((byte*)a + 252), (GraphStageAxisCreateParams*)@params);
        CreateWizardAxis((GStageWizardAxis*)*(int*)((byte*)a + 256), (GraphStageAxisCreateParams*)((byte*)@params + 120));
    }

    /// <summary>
    /// Every First* accessor reads the axis object pointer at offset 252 of the wizard, and every
    /// Second* accessor reads the one at 256.
    /// </summary>
    internal static unsafe GExpression.Type GetFirstAxisType(GGraphStageWizard* a)
    {
        return GetWizardAxisType((GStageWizardAxis*)*(int*)((byte*)a + 252));
    }

    internal static unsafe int GetFirstAxisCount(GGraphStageWizard* a)
    {
        return GetWizardAxisValue((GStageWizardAxis*)*(int*)((byte*)a + 252));
    }

    internal static unsafe GExpression.Type GetSecondAxisType(GGraphStageWizard* a)
    {
        return GetWizardAxisType((GStageWizardAxis*)*(int*)((byte*)a + 256));
    }

    internal static unsafe int GetSecondAxisCount(GGraphStageWizard* a)
    {
        return GetWizardAxisValue((GStageWizardAxis*)*(int*)((byte*)a + 256));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFirstAxisFlagSet(GGraphStageWizard* a)
    {
        return IsWizardAxisValid((GStageWizardAxis*)*(int*)((byte*)a + 252));
    }

    /// <summary>
    /// Converts the first axis's enabled state to 1 or 0 for callers that expect an integer.
    /// </summary>
    internal static unsafe int GetFirstAxisFlagInt(GGraphStageWizard* a)
    {
        return IsWizardAxisEnabled((GStageWizardAxis*)*(int*)((byte*)a + 252)) ? 1 : 0;
    }

    /// <summary>
    /// The axis fills the caller's range in place, and the same pointer is returned for chaining.
    /// </summary>
    internal static unsafe GRangeD* GetFirstAxisRange(GGraphStageWizard* a, GRangeD* b)
    {
        GetWizardAxisRange((GStageWizardAxis*)*(int*)((byte*)a + 252), b);
        return b;
    }

    /// <summary>
    /// Converts the second axis's enabled state to 1 or 0.
    /// </summary>
    internal static unsafe int GetSecondAxisFlagInt(GGraphStageWizard* a)
    {
        return IsWizardAxisEnabled((GStageWizardAxis*)*(int*)((byte*)a + 256)) ? 1 : 0;
    }

    /// <summary>
    /// Fills b from the second axis and returns b.
    /// </summary>
    internal static unsafe GRangeD* GetSecondAxisRange(GGraphStageWizard* a, GRangeD* b)
    {
        GetWizardAxisRange((GStageWizardAxis*)*(int*)((byte*)a + 256), b);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSecondAxisFlagSet(GGraphStageWizard* a)
    {
        return IsWizardAxisValid((GStageWizardAxis*)*(int*)((byte*)a + 256));
    }

    /// <summary>
    /// Passes the parameter values to the first axis object, so the wizard keeps no copy of them.
    /// </summary>
    internal static unsafe void SetFirstAxisParameters(GGraphStageWizard* a, GParameterValues* ParameterValues)
    {
        SetWizardAxisParameters((GStageWizardAxis*)*(int*)((byte*)a + 252), ParameterValues);
    }

    internal static unsafe void SetSecondAxisParameters(GGraphStageWizard* a, GParameterValues* ParameterValues)
    {
        SetWizardAxisParameters((GStageWizardAxis*)*(int*)((byte*)a + 256), ParameterValues);
    }

    /// <summary>
    /// Returns the message map from tyd; the wizard pointer is not read.
    /// </summary>
    internal static unsafe MessageMap* GetWizardMessageMap(GGraphStageWizard* a)
    {
        return tyd();
    }

    internal static unsafe void ReleaseGraphViewResources(GGraphView* a)
    {
    }

    /// <summary>
    /// Allocates a 180-byte block and initializes it through tyk. If the allocation returns null,
    /// this returns null without calling tyk.
    /// </summary>
    internal static unsafe CObject* CreateGraphView()
    {
        GGraphView* ptr = (GGraphView*)@new(180u);
        bool flag = false;
        GGraphView* result;
        try
        {
            bool flag2 = ptr != null;
            if (flag2)
            {
                result = tyk(ptr);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            // The flag stays false only when tyk throws. The raw block and FreeMemory are then
            // passed to ___CxxCallUnwindDelDtor before the exception continues.
            bool flag3 = !flag;
            if (flag3)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)ptr);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetGraphViewRuntimeClass()
    {
        return adoh();
    }

    internal static unsafe MessageMap* GetGraphViewMessageMap(GGraphView* a)
    {
        return tyo();
    }

    /// <summary>
    /// Clears the byte flag at offset 152 before releasing the mouse capture with ReleaseCapture.
    /// </summary>
    internal static unsafe void ReleaseGraphViewCapture(GGraphView* a)
    {
        *(sbyte*)((byte*)a + 152) = 0;
        ReleaseCapture();
    }

    internal static unsafe void InitialUpdateGraphView(GGraphView* a)
    {
        adkh((CView*)a);
    }

    internal static unsafe void OnGraphViewUpdate(GGraphView* a)
    {
        adkg((CView*)a);
    }

    internal static unsafe void PrepareGraphViewPrint(GGraphView* a, DeviceContext* pDC, CPrintInfo* pInfo)
    {
        // adod maps the print info's first word to a device-mode pointer. The short at offset 60
        // is compared with 2, and the result is stored as the view's flag at offset 153.
        _devicemodeA* ptr = adod(*(int*)pInfo);
        bool flag = *(short*)((byte*)ptr + 60) == 2;
        *(bool*)((byte*)a + 153) = flag;
        // The device-mode memory is unlocked once the field has been read, before the base
        // preparation in adaq runs.
        GlobalUnlock((void*)ptr);
        adaq((CView*)a, pDC, pInfo);
    }

    /// <summary>
    /// The node count is kept at offset 12 of the list and the head position at offset 8.
    /// </summary>
    internal static unsafe int GetNodeListCount(NodeList2* a)
    {
        return *(int*)((byte*)a + 12);
    }

    internal static unsafe __POSITION* GetNodeListHead(NodeList2* a)
    {
        return (__POSITION*)*(int*)((byte*)a + 8);
    }

    /// <summary>
    /// Treats the position as a node pointer, moves the position to the node's next link (offset
    /// 4), and returns the payload stored inline at offset 8. Callers must not pass a position that
    /// has already run past the end.
    /// </summary>
    internal static unsafe GSeriesPoint* GetNextSeriesPoint(NodeList2* a, __POSITION** rPosition)
    {
        NodeList2.CNode* ptr = (NodeList2.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)((byte*)ptr + 4);
        return (GSeriesPoint*)((byte*)ptr + 8);
    }

    internal static unsafe int IsRectEqual(CRect* a, tagRECT* rect)
    {
        return (EqualRect((tagRECT*)a, rect) == 0) ? 1 : 0;
    }

    /// <summary>
    /// Draws the image scaled into the rectangle starting at (x, y) with the given width and
    /// height. A null image wrapper passes a null native handle, and any non-zero status is
    /// recorded at offset 4 and returned.
    /// </summary>
    internal static unsafe Gdiplus.Status DrawImageRect(Gdiplus.Graphics* a, Gdiplus.Image* image, int x, int y, int width, int height)
    {
        void* ptr;
        bool flag = image != null;
        if (flag)
        {
            ptr = (void*)*(int*)((byte*)image + 4);
        }
        else
        {
            ptr = null;
        }
        Gdiplus.Status status = GdipDrawImageRectI((Gdiplus.GpGraphics*)*(int*)a, (Gdiplus.GpImage*)ptr, x, y, width, height);
        bool flag2 = (int)status != 0;
        Gdiplus.Status result;
        if (flag2)
        {
            *(int*)((byte*)a + 4) = (int)status;
            result = status;
        }
        else
        {
            result = 0;
        }
        return result;
    }
}
