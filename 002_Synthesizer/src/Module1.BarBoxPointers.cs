/*
 * Manages two-word handles whose word 0 holds an object pointer and word 1 a reference-count block
 * pointer, and wraps Win32 GDI, GDI+ and MFC-style objects. Copy helpers zero the destination,
 * then adopt the source pair only when the counter is non-null and TryIncrementRef succeeds,
 * passing the pair to a Reset* helper. Move helpers zero the destination and swap it with the
 * source, which leaves the source empty. List-node helpers release the selection handle stored two
 * words into each node. Drawing wrappers read the native DC handle from word 1 of a DeviceContext
 * and forward to the matching API, and factory helpers construct objects in freshly allocated
 * memory, freeing it if construction throws.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Builds a shared handle in target from _Other's pointer/counter pair. Target is zeroed first,
	/// so when _Other's counter is null or TryIncrementRef reports failure the caller gets an empty
	/// handle rather than leftover memory. The third argument is not read.
	/// </summary>
	internal unsafe static std.ElementIterator* CopySharedPtrFrom(std.ElementIterator* target, std.tr1.DragBoxSharedPtr* _Other, void** unused)
	{
		*(int*)target = 0;
		*((int*)target + 1) = 0;
		// Word 1 of a handle is the reference-count block; word 0, read next, is the object
		// pointer.
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((int*)_Other + 1);
		Annotation* pointer = *(Annotation**)_Other;
		// The null check comes first, so TryIncrementRef is never handed a null counter.
		if ((nint)refCount != 0L && TryIncrementRef(refCount))
		{
			ResetAnnotation((AnnotationSharedBase*)target, pointer, refCount);
		}
		return target;
	}

	/// <summary>
	/// Selection-handle counterpart of CopySharedPtrFrom: the result is either a counted copy of
	/// _Other or the empty pair {0, 0}.
	/// </summary>
	internal unsafe static std.tr1.SharedCore* CopyWeakPtrFrom(std.tr1.SharedCore* target, std.tr1.BarSelectionSharedPtr* _Other, void** unused)
	{
		*(int*)target = 0;
		*((int*)target + 1) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((int*)_Other + 1);
		GSelection* pointer = *(GSelection**)_Other;
		if ((nint)refCount != 0L && TryIncrementRef(refCount))
		{
			ResetSelection((std.tr1.SelectionPtrBase*)target, pointer, refCount);
		}
		return target;
	}

	/// <summary>
	/// A default forward_iterator_tag selects the InsertRange overload for forward iterators; the
	/// range [_First, _Last) goes in before _Where.
	/// </summary>
	internal unsafe static void CopyRangeForward(StateFlagHolder* list, std.SelectionListIterator _Where, std.SelectionListIterator _First, std.SelectionListIterator _Last)
	{
		std.forward_iterator_tag tag = default(std.forward_iterator_tag);
		InsertRange(list, _Where, _First, _Last, tag);
	}

	internal unsafe static std.ElementIterator* IdentitySharedPtr(std.ElementIterator* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the handle at _Src into raw storage at _Pdest; a null _Pdest does nothing. If
	/// anything throws, the storage is released through delete and the exception propagates.
	/// </summary>
	internal unsafe static void ConstructSharedPtrAt(InsertCursor* _Alval, std.ElementIterator* _Pdest, std.ElementIterator* _Src)
	{
		std.ElementIterator* target = _Pdest;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = 0;
				*((int*)_Pdest + 1) = 0;
				std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((int*)_Src + 1);
				Annotation* annotation = *(Annotation**)_Src;
				if ((nint)refCount != 0L && TryIncrementRef(refCount))
				{
					ResetAnnotation((AnnotationSharedBase*)_Pdest, annotation, refCount);
				}
			}
		}
		catch
		{
			// Releasing the destination before rethrowing keeps a half-built slot from being left
			// behind.
			delete(target, _Pdest);
			throw;
		}
	}

	/// <summary>
	/// Unlike CopySharedPtrFrom, target is not zeroed here, so on a null or failed counter it keeps
	/// whatever it already held.
	/// </summary>
	internal unsafe static void CopyAssignSharedHandle(std.tr1.SelectionPtrBase* target, std.tr1.SelectionPtrBase* _Other)
	{
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((int*)_Other + 1);
		GSelection* pointer = *(GSelection**)_Other;
		if ((nint)refCount != 0L && TryIncrementRef(refCount))
		{
			ResetSelection(target, pointer, refCount);
		}
	}

	/// <summary>
	/// The node's value, a selection handle, starts two words into the node. Only that handle is
	/// released; the node memory itself is not freed.
	/// </summary>
	internal unsafe static void DestroyNodeValue(std.SelectionListAllocator* _Alval, std.SelectionList._Node* _Pdest)
	{
		ReleaseSelection((std.tr1.SelectionPtrBase*)((int*)_Pdest + 2));
	}

	/// <summary>
	/// Returns the first argument unchanged; other is ignored.
	/// </summary>
	internal unsafe static std.SelectionListAllocator* ReturnAllocator(std.SelectionListAllocator* allocator, std.SelectionAllocator* other)
	{
		return allocator;
	}

	/// <summary>
	/// The allocator used for the copy lives three words into the container, and the result is
	/// whatever UninitializedCopy returns.
	/// </summary>
	internal unsafe static std.ElementIterator* CopyRangeToPointer(std.LabelContainer* container, std.ElementIterator* _First, std.ElementIterator* _Last, std.ElementIterator* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Ptr, (InsertCursor*)((int*)container + 3), 0, tag);
	}

	internal unsafe static void DestroyListNode(std.SelectionListAllocator* allocator, std.SelectionList._Node* _Ptr)
	{
		ReleaseSelection((std.tr1.SelectionPtrBase*)((int*)_Ptr + 2));
	}

	/// <summary>
	/// Drops the holder's reference by viewing it as a MovedPickPair, which has the same two-word
	/// layout.
	/// </summary>
	internal unsafe static void ResetHolder(std.tr1.MovedCounterPair* holder)
	{
		ReleaseHandle((std.tr1.MovedPickPair*)holder);
	}

	/// <summary>
	/// Exchanges both words between the holders, counter first, then object pointer. There is no
	/// self-check, but swapping a holder with itself writes each word back and leaves it unchanged.
	/// </summary>
	internal unsafe static void SwapHolders(std.tr1.MovedCounterPair* holder, std.tr1.MovedCounterPair* _Other)
	{
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)holder + 1));
		*((int*)holder + 1) = *((int*)_Other + 1);
		*((int*)_Other + 1) = (int)refCount;
		StageTool* tool = (StageTool*)(*(int*)holder);
		*(int*)holder = *(int*)_Other;
		*(int*)_Other = (int)tool;
	}

	/// <summary>
	/// An empty handle has both words zero; handle is returned so calls can be chained.
	/// </summary>
	internal unsafe static std.tr1.DragBoxSharedPtr* InitEmptySharedPtr(std.tr1.DragBoxSharedPtr* handle)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		return handle;
	}

	/// <summary>
	/// Move-constructs: handle is zeroed and then swapped with _Right, so handle takes over
	/// _Right's pointer and counter and no count changes. Example: _Right = {p, c} gives handle =
	/// {p, c} and _Right = {0, 0}.
	/// </summary>
	internal unsafe static std.tr1.DragBoxSharedPtr* AssignSwapSharedPtr(std.tr1.DragBoxSharedPtr* handle, std.tr1.DragBoxSharedPtr* _Right)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		// When handle and _Right are the same address the swap is skipped and the handle is left
		// zeroed.
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			GDragBarBox* box = (GDragBarBox*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)box;
		}
		return handle;
	}

	/// <summary>
	/// An empty selection handle has both words zero.
	/// </summary>
	internal unsafe static std.tr1.BarSelectionSharedPtr* InitEmptyWeakPtr(std.tr1.BarSelectionSharedPtr* handle)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		return handle;
	}

	/// <summary>
	/// Same move as AssignSwapSharedPtr for bar selection handles; _Right ends as {0, 0}.
	/// </summary>
	internal unsafe static std.tr1.BarSelectionSharedPtr* AssignSwapWeakPtr(std.tr1.BarSelectionSharedPtr* handle, std.tr1.BarSelectionSharedPtr* _Right)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			GBarBoxSelection* selection = (GBarBoxSelection*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)selection;
		}
		return handle;
	}

	/// <summary>
	/// The drag box sits three words into its counter block, so this computes an address inside the
	/// block rather than reading a stored pointer.
	/// </summary>
	internal unsafe static GDragBarBox* GetDragBarBoxAt(std.tr1.DragBoxRefCount* counter)
	{
		return (GDragBarBox*)((int*)counter + 3);
	}

	/// <summary>
	/// Here the object sits four words into the counter block.
	/// </summary>
	internal unsafe static GBarBoxSelection* GetBarBoxSelectionAt(std.tr1.BarSelectionRefCount* counter)
	{
		return (GBarBoxSelection*)((int*)counter + 4);
	}

	/// <summary>
	/// Unconditional two-word swap; the count on either side is untouched.
	/// </summary>
	internal unsafe static void SwapSharedHandles(std.tr1.MovedPickPair* handle, std.tr1.MovedPickPair* _Right)
	{
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
		*((int*)handle + 1) = *((int*)_Right + 1);
		*((int*)_Right + 1) = (int)refCount;
		StageTool* tool = (StageTool*)(*(int*)handle);
		*(int*)handle = *(int*)_Right;
		*(int*)_Right = (int)tool;
	}

	/// <summary>
	/// Zeroes both words to make an empty drag handle.
	/// </summary>
	internal unsafe static std.tr1.DragBoxPtrBase* InitEmptyDragHandle(std.tr1.DragBoxPtrBase* handle)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		return handle;
	}

	/// <summary>
	/// Moves _Right into a freshly zeroed drag handle and empties _Right.
	/// </summary>
	internal unsafe static std.tr1.DragBoxPtrBase* AssignSwapDragHandle(std.tr1.DragBoxPtrBase* handle, std.tr1.DragBoxPtrBase* _Right)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			GDragBarBox* box = (GDragBarBox*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)box;
		}
		return handle;
	}

	/// <summary>
	/// Zeroes both words to make an empty bar handle.
	/// </summary>
	internal unsafe static std.tr1.BarSelectionPtrBase* InitEmptyBarHandle(std.tr1.BarSelectionPtrBase* handle)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		return handle;
	}

	/// <summary>
	/// Bar-handle version of the same zero-then-swap move.
	/// </summary>
	internal unsafe static std.tr1.BarSelectionPtrBase* AssignSwapBarHandle(std.tr1.BarSelectionPtrBase* handle, std.tr1.BarSelectionPtrBase* _Right)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			GBarBoxSelection* selection = (GBarBoxSelection*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)selection;
		}
		return handle;
	}

	/// <summary>
	/// Swap with a self-check; identical addresses leave both handles as they were.
	/// </summary>
	internal unsafe static void SwapDragHandles(std.tr1.DragBoxPtrBase* handle, std.tr1.DragBoxPtrBase* _Right)
	{
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			GDragBarBox* box = (GDragBarBox*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)box;
		}
	}

	internal unsafe static void SwapBarHandles(std.tr1.BarSelectionPtrBase* handle, std.tr1.BarSelectionPtrBase* _Right)
	{
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			GBarBoxSelection* selection = (GBarBoxSelection*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)selection;
		}
	}

	/// <summary>
	/// Same swap without the address check. For identical addresses each exchange writes the value
	/// back, so the result matches SwapDragHandles.
	/// </summary>
	internal unsafe static void SwapDragHandlesRaw(std.tr1.DragBoxPtrBase* handle, std.tr1.DragBoxPtrBase* _Right)
	{
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
		*((int*)handle + 1) = *((int*)_Right + 1);
		*((int*)_Right + 1) = (int)refCount;
		GDragBarBox* box = (GDragBarBox*)(*(int*)handle);
		*(int*)handle = *(int*)_Right;
		*(int*)_Right = (int)box;
	}

	internal unsafe static void SwapBarHandlesRaw(std.tr1.BarSelectionPtrBase* handle, std.tr1.BarSelectionPtrBase* _Right)
	{
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
		*((int*)handle + 1) = *((int*)_Right + 1);
		*((int*)_Right + 1) = (int)refCount;
		GBarBoxSelection* selection = (GBarBoxSelection*)(*(int*)handle);
		*(int*)handle = *(int*)_Right;
		*(int*)_Right = (int)selection;
	}

	/// <summary>
	/// Returns its argument; none of the identity helpers below read or change the slot either.
	/// </summary>
	internal unsafe static GBarStageView** ReturnStageViewSlot(GBarStageView** _Arg)
	{
		return _Arg;
	}

	internal unsafe static GBarBoxSelection* ReturnBarBoxSelection(GBarBoxSelection* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands _Px and _Rx to ResetDragBarBox. Unlike the copy helpers, no TryIncrementRef call is
	/// made before the pair is stored.
	/// </summary>
	internal unsafe static void ConstructDragBarHandle(std.tr1.DragBoxSharedPtr* handle, GDragBarBox* _Px, std.tr1._Ref_count_base* _Rx)
	{
		ResetDragBarBox((std.tr1.DragBoxPtrBase*)handle, _Px, _Rx);
	}

	/// <summary>
	/// Reinterprets a drag box handle's object word as Annotation* and adopts the pair only if the
	/// counter is non-null and TryIncrementRef succeeds. Target is not zeroed first.
	/// </summary>
	internal unsafe static void CopySharedFromDragHandle(AnnotationSharedBase* target, std.tr1.DragBoxPtrBase* _Other)
	{
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((int*)_Other + 1);
		Annotation* pointer = *(Annotation**)_Other;
		if ((nint)refCount != 0L && TryIncrementRef(refCount))
		{
			ResetAnnotation(target, pointer, refCount);
		}
	}

	internal unsafe static GBarGraphStage** ReturnBarGraphStageSlot(GBarGraphStage** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Bar selection counterpart of ConstructDragBarHandle; no counter check.
	/// </summary>
	internal unsafe static void ConstructBarHandle(std.tr1.BarSelectionSharedPtr* handle, GBarBoxSelection* _Px, std.tr1._Ref_count_base* _Rx)
	{
		ResetBarBoxSelection((std.tr1.BarSelectionPtrBase*)handle, _Px, _Rx);
	}

	/// <summary>
	/// Reinterprets a bar selection handle's object word as GSelection* and adopts it into target
	/// under the same counter check.
	/// </summary>
	internal unsafe static void CopySelectionHandle(std.tr1.SelectionPtrBase* target, std.tr1.BarSelectionPtrBase* _Other)
	{
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((int*)_Other + 1);
		GSelection* pointer = *(GSelection**)_Other;
		if ((nint)refCount != 0L && TryIncrementRef(refCount))
		{
			ResetSelection(target, pointer, refCount);
		}
	}

	internal unsafe static std.StageToolAutoPtr* ReturnPointerSlot(std.StageToolAutoPtr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Takes ownership from an auto pointer: the holder is zeroed, the raw tool pointer is read,
	/// the source slot is cleared, and the holder is then reset with that pointer.
	/// </summary>
	internal unsafe static std.tr1.MovedCounterPair* MoveConstructHolder(std.tr1.MovedCounterPair* holder, std.StageToolAutoPtr* _Right)
	{
		*(int*)holder = 0;
		*((int*)holder + 1) = 0;
		StageTool* tool = *(StageTool**)_Right;
		*(int*)_Right = 0;
		// By this point _Right's slot is already zero, so the ref value passed along carries no
		// pointer.
		ResetStageTool(holder, tool, *(std.StageToolAutoPtrRef*)_Right);
		return holder;
	}

	/// <summary>
	/// Returns tag; iterator is ignored.
	/// </summary>
	internal unsafe static std.bidirectional_iterator_tag* ReturnTagSlot(std.bidirectional_iterator_tag* tag, std.SelectionListIterator* iterator)
	{
		return tag;
	}

	internal unsafe static std.ElementIterator* ReturnSharedSlot(std.ElementIterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same copy as ConstructSharedPtrAt with different parameter names; a null _Ptr is a no-op,
	/// and on a throw the slot is deleted and the exception rethrown.
	/// </summary>
	internal unsafe static void ConstructSharedPtrAtPointer(InsertCursor* cursor, std.ElementIterator* _Ptr, std.ElementIterator* _Val)
	{
		std.ElementIterator* target = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = 0;
				*((int*)_Ptr + 1) = 0;
				std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((int*)_Val + 1);
				Annotation* annotation = *(Annotation**)_Val;
				if ((nint)refCount != 0L && TryIncrementRef(refCount))
				{
					ResetAnnotation((AnnotationSharedBase*)_Ptr, annotation, refCount);
				}
			}
		}
		catch
		{
			delete(target, _Ptr);
			throw;
		}
	}

	/// <summary>
	/// Stores a pointer/counter pair straight into an annotation handle without touching the count.
	/// </summary>
	internal unsafe static void StoreSharedPointer(std.ElementIterator* handle, Annotation* _Px, std.tr1._Ref_count_base* _Rx)
	{
		ResetAnnotation((AnnotationSharedBase*)handle, _Px, _Rx);
	}

	/// <summary>
	/// Like CopyRangeToPointer, but the allocator is passed in instead of taken from a container.
	/// </summary>
	internal unsafe static std.ElementIterator* CopyRangeWithAllocator(std.ElementIterator* _First, std.ElementIterator* _Last, std.ElementIterator* _Dest, InsertCursor* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Releases the selection handle two words into the node, the same step as DestroyNodeValue.
	/// </summary>
	internal unsafe static void DestroyNodeHeader(std.SelectionList._Node* _Ptr)
	{
		ReleaseSelection((std.tr1.SelectionPtrBase*)((int*)_Ptr + 2));
	}

	internal unsafe static std.tr1.DragBoxSharedPtr* IdentitySharedSlot(std.tr1.DragBoxSharedPtr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.BarSelectionSharedPtr* IdentityWeakSlot(std.tr1.BarSelectionSharedPtr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Plain exchange of two raw pointers; no reference counts are involved.
	/// </summary>
	internal unsafe static void SwapStageToolPointers(StageTool** _Left, StageTool** _Right)
	{
		StageTool* tool = *_Left;
		*_Left = *_Right;
		*_Right = tool;
	}

	internal unsafe static std.tr1.DragBoxPtrBase* IdentityDragHandle(std.tr1.DragBoxPtrBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.BarSelectionPtrBase* IdentityBarHandle(std.tr1.BarSelectionPtrBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SwapDragBoxPointers(GDragBarBox** _Left, GDragBarBox** _Right)
	{
		GDragBarBox* box = *_Left;
		*_Left = *_Right;
		*_Right = box;
	}

	internal unsafe static void SwapBarBoxSelectionPointers(GBarBoxSelection** _Left, GBarBoxSelection** _Right)
	{
		GBarBoxSelection* selection = *_Left;
		*_Left = *_Right;
		*_Right = selection;
	}

	/// <summary>
	/// Releases the node's selection handle, then frees the node only when bit 0 of flags is set.
	/// Example: flags 1 frees it, while flags 0 or 2 only release the handle. The node address is
	/// returned either way.
	/// </summary>
	internal unsafe static void* DestroyNodeAndFree(std.SelectionList._Node* node, uint flags)
	{
		ReleaseSelection((std.tr1.SelectionPtrBase*)((int*)node + 2));
		if ((flags & 1) != 0)
		{
			delete(node);
		}
		return node;
	}

	internal unsafe static void DestroyNodeLink(std.SelectionList._Node* _Ptr)
	{
		ReleaseSelection((std.tr1.SelectionPtrBase*)((int*)_Ptr + 2));
	}

	/// <summary>
	/// Zeroes both words to make an empty handle.
	/// </summary>
	internal unsafe static std.tr1.MovedPickPair* InitEmptyHandle(std.tr1.MovedPickPair* handle)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		return handle;
	}

	/// <summary>
	/// Returns the auto pointer's tool and clears the slot so the auto pointer no longer refers to
	/// it; an empty slot yields null.
	/// </summary>
	internal unsafe static StageTool* TakePointer(std.StageToolAutoPtr* owner)
	{
		StageTool* tool = *(StageTool**)owner;
		*(int*)owner = 0;
		return tool;
	}

	/// <summary>
	/// Reads the node pointer stored at the start of the slot.
	/// </summary>
	internal unsafe static std.SelectionList._Node* GetNodeFromSlot(std.SelectionListNodeSlot* slot)
	{
		return *(std.SelectionList._Node**)slot;
	}

	/// <summary>
	/// Both max-size helpers return the same fixed constant and ignore their argument, so the list
	/// and allocator limits always agree.
	/// </summary>
	internal unsafe static uint GetMaxSizeForList(StateFlagHolder* list)
	{
		return 536870911u;
	}

	internal unsafe static uint GetMaxSizeForAllocator(std.SelectionAllocator* allocator)
	{
		return 536870911u;
	}

	/// <summary>
	/// Returns null whatever _Val is.
	/// </summary>
	internal unsafe static std.ElementIterator* GetNullIterator(std.ElementIterator* _Val)
	{
		return null;
	}

	internal unsafe static StageTool** IdentityStageToolSlot(StageTool** _Arg)
	{
		return _Arg;
	}

	internal unsafe static GDragBarBox** IdentityDragBoxSlot(GDragBarBox** _Arg)
	{
		return _Arg;
	}

	internal unsafe static GBarBoxSelection** IdentityBarBoxSlot(GBarBoxSelection** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.SharedCore* IdentityWeakHandle(std.tr1.SharedCore* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Both construct-at helpers ignore the allocator and forward to ConstructSharedCopy.
	/// </summary>
	internal unsafe static void CopyConstructAt(std.SelectionAllocator* _Alval, std.tr1.SharedCore* _Pdest, std.tr1.SharedCore* _Src)
	{
		ConstructSharedCopy(_Pdest, _Src);
	}

	internal unsafe static void ConstructAtAssign(std.SelectionAllocator* allocator, std.tr1.SharedCore* _Ptr, std.tr1.SharedCore* _Val)
	{
		ConstructSharedCopy(_Ptr, _Val);
	}

	/// <summary>
	/// Deletes the object whose pointer is stored three words into the counter block; the block
	/// itself is not freed here.
	/// </summary>
	internal unsafe static void DeleteHeldValue(std.tr1.DeleterRefCount* counter)
	{
		delete(*(void**)((int*)counter + 3));
	}

	/// <summary>
	/// Stores the pair through the MovedPickPair view of the holder; no counter check.
	/// </summary>
	internal unsafe static void ConstructHolderAt(std.tr1.MovedCounterPair* holder, StageTool* _Px, std.tr1._Ref_count_base* _Rx)
	{
		ResetStageToolHandle((std.tr1.MovedPickPair*)holder, _Px, _Rx);
	}

	/// <summary>
	/// Move into raw storage: if _Pdest is non-null it is zeroed and swapped with _Src, so _Pdest
	/// receives _Src's pair and _Src is left {0, 0}. countSlot is the address of word 1.
	/// </summary>
	internal unsafe static void ConstructSwapSharedAt(InsertCursor* _Alval, std.ElementIterator* _Pdest, std.ElementIterator* _Src)
	{
		std.ElementIterator* target = _Pdest;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = 0;
				std.ElementIterator* countSlot = (std.ElementIterator*)((int*)_Pdest + 1);
				*(int*)countSlot = 0;
				// For the same address the slot is simply left zeroed.
				if ((nint)_Pdest != (nint)_Src)
				{
					std.tr1._Ref_count_base** refSlot = (std.tr1._Ref_count_base**)countSlot;
					std.tr1._Ref_count_base* refCount = *refSlot;
					*refSlot = *((std.tr1._Ref_count_base**)_Src + 1);
					*((std.tr1._Ref_count_base**)_Src + 1) = refCount;
					Annotation* annotation = (Annotation*)(*(int*)_Pdest);
					*(int*)_Pdest = *(int*)_Src;
					*(int*)_Src = (int)annotation;
				}
			}
		}
		catch
		{
			delete(target, _Pdest);
			throw;
		}
	}

	internal unsafe static std.tr1.SharedCore* IdentityWeakSlot(std.tr1.SharedCore* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies a selection handle into raw storage. A null _Ptr does nothing; otherwise the slot is
	/// zeroed and takes _Val's pair only if its counter is non-null and TryIncrementRef succeeds.
	/// </summary>
	internal unsafe static void ConstructSharedCopy(std.tr1.SharedCore* _Ptr, std.tr1.SharedCore* _Val)
	{
		std.tr1.SharedCore* target = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = 0;
				*((int*)_Ptr + 1) = 0;
				std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((int*)_Val + 1);
				GSelection* selection = *(GSelection**)_Val;
				if ((nint)refCount != 0L && TryIncrementRef(refCount))
				{
					ResetSelection((std.tr1.SelectionPtrBase*)_Ptr, selection, refCount);
				}
			}
		}
		catch
		{
			delete(target, target);
			throw;
		}
	}

	/// <summary>
	/// Same move into raw storage as ConstructSwapSharedAt: _Ptr gains _Val's pair and _Val is
	/// emptied.
	/// </summary>
	internal unsafe static void ConstructSwapAtPointer(InsertCursor* _Alval, std.ElementIterator* _Ptr, std.ElementIterator* _Val)
	{
		std.ElementIterator* target = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = 0;
				std.ElementIterator* countSlot = (std.ElementIterator*)((int*)_Ptr + 1);
				*(int*)countSlot = 0;
				if ((nint)_Ptr != (nint)_Val)
				{
					std.tr1._Ref_count_base** refSlot = (std.tr1._Ref_count_base**)countSlot;
					std.tr1._Ref_count_base* refCount = *refSlot;
					*refSlot = *((std.tr1._Ref_count_base**)_Val + 1);
					*((std.tr1._Ref_count_base**)_Val + 1) = refCount;
					Annotation* annotation = (Annotation*)(*(int*)_Ptr);
					*(int*)_Ptr = *(int*)_Val;
					*(int*)_Val = (int)annotation;
				}
			}
		}
		catch
		{
			delete(target, _Ptr);
			throw;
		}
	}

	/// <summary>
	/// Moves _Right into handle: handle is zeroed then swapped, leaving _Right empty, and handle is
	/// returned.
	/// </summary>
	internal unsafe static std.ElementIterator* InitEmptyItHandle(std.ElementIterator* handle, std.ElementIterator* _Right)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			Annotation* annotation = (Annotation*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)annotation;
		}
		return handle;
	}

	/// <summary>
	/// Annotation-base version of the same zero-then-swap move.
	/// </summary>
	internal unsafe static AnnotationSharedBase* InitEmptyIuHandle(AnnotationSharedBase* handle, AnnotationSharedBase* _Right)
	{
		*(int*)handle = 0;
		*((int*)handle + 1) = 0;
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			Annotation* annotation = (Annotation*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)annotation;
		}
		return handle;
	}

	/// <summary>
	/// Swaps two annotation handles unless they share an address.
	/// </summary>
	internal unsafe static void SwapIuHandles(AnnotationSharedBase* handle, AnnotationSharedBase* _Right)
	{
		if ((nint)handle != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
			*((int*)handle + 1) = *((int*)_Right + 1);
			*((int*)_Right + 1) = (int)refCount;
			Annotation* annotation = (Annotation*)(*(int*)handle);
			*(int*)handle = *(int*)_Right;
			*(int*)_Right = (int)annotation;
		}
	}

	/// <summary>
	/// Swap without the address check; a self-swap writes each word back unchanged.
	/// </summary>
	internal unsafe static void SwapIuHandlesRaw(AnnotationSharedBase* handle, AnnotationSharedBase* _Right)
	{
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*((int*)handle + 1));
		*((int*)handle + 1) = *((int*)_Right + 1);
		*((int*)_Right + 1) = (int)refCount;
		Annotation* annotation = (Annotation*)(*(int*)handle);
		*(int*)handle = *(int*)_Right;
		*(int*)_Right = (int)annotation;
	}

	internal unsafe static std.ElementIterator* IdentityItSlot(std.ElementIterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AnnotationSharedBase* IdentityIuSlot(AnnotationSharedBase* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Raw pointer exchange; no counts change.
	/// </summary>
	internal unsafe static void SwapAnnotationPointers(Annotation** _Left, Annotation** _Right)
	{
		Annotation* annotation = *_Left;
		*_Left = *_Right;
		*_Right = annotation;
	}

	internal unsafe static Annotation** IdentityAnnotationSlot(Annotation** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Does nothing with either pointer.
	/// </summary>
	internal unsafe static void NoOpDeallocate(void* first, void* second)
	{
	}

	/// <summary>
	/// Frees p; pPlace is not used.
	/// </summary>
	internal unsafe static void DeletePointer(void* p, void* pPlace)
	{
		delete(p);
	}

	/// <summary>
	/// No memory is obtained: the given address is returned and nObjSize is ignored.
	/// </summary>
	internal unsafe static void* ReturnPointerUnchanged(uint nObjSize, void* pPlace)
	{
		return pPlace;
	}

	internal unsafe static std.tr1._Ref_count_base** IdentityRefCountSlot(std.tr1._Ref_count_base** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges two counter pointers without touching either count.
	/// </summary>
	internal unsafe static void SwapRefCountPointers(std.tr1._Ref_count_base** _Left, std.tr1._Ref_count_base** _Right)
	{
		std.tr1._Ref_count_base* refCount = *_Left;
		*_Left = *_Right;
		*_Right = refCount;
	}

	/// <summary>
	/// Returns null for every counter and type.
	/// </summary>
	internal unsafe static void* ReturnNullTypeInfo(std.tr1._Ref_count_base* counter, type_info* type)
	{
		return null;
	}

	/// <summary>
	/// Zeroes both coordinates.
	/// </summary>
	internal unsafe static CPoint* InitEmptyCPoint(CPoint* point)
	{
		*(int*)point = 0;
		*((int*)point + 1) = 0;
		return point;
	}

	/// <summary>
	/// Returns to; from is not read, so nothing is copied.
	/// </summary>
	internal unsafe static IDBRecord* IdentityDBRecord(IDBRecord* to, IDBRecord* from)
	{
		return to;
	}

	/// <summary>
	/// Copies words 1 to 3 from from into to; word 0 of to is left as it was.
	/// </summary>
	internal unsafe static GRecord* CopyGRecordFields(GRecord* to, GRecord* from)
	{
		*((int*)to + 1) = *((int*)from + 1);
		*((int*)to + 2) = *((int*)from + 2);
		*((int*)to + 3) = *((int*)from + 3);
		return to;
	}

	/// <summary>
	/// The native DC handle is word 1 of the DeviceContext; the rectangle's four edges are passed
	/// as separate coordinates.
	/// </summary>
	internal unsafe static int DrawRectangleOnDc(DeviceContext* dc, tagRECT* lpRect)
	{
		return Rectangle((void*)(*((int*)dc + 1)), ((tagRECT*)((nint)lpRect))->left, ((tagRECT*)((nint)lpRect))->top, ((tagRECT*)((nint)lpRect))->right, ((tagRECT*)((nint)lpRect))->bottom);
	}

	/// <summary>
	/// Creates the pen, attaches the new handle to the wrapper and returns AttachGdiObject's
	/// result.
	/// </summary>
	internal unsafe static int CreatePenObject(CPen* pen, int nPenStyle, int nWidth, uint crColor)
	{
		return AttachGdiObject((CGdiObject*)pen, (void*)CreatePen(nPenStyle, nWidth, crColor));
	}

	/// <summary>
	/// The window handle is word 8. A null rectangle makes InvalidateRect cover the whole client
	/// area.
	/// </summary>
	internal unsafe static void InvalidateWindowContent(WindowBase* window, int bErase)
	{
		InvalidateRect((void*)(*((int*)window + 8)), null, bErase);
	}

	internal unsafe static void InvalidateWindowRect(WindowBase* window, tagRECT* lpRect, int bErase)
	{
		InvalidateRect((void*)(*((int*)window + 8)), (tagRECT*)((nint)lpRect), bErase);
	}

	/// <summary>
	/// Stores cx in word 0 and cy in word 1.
	/// </summary>
	internal unsafe static CSize* InitSize(CSize* size, int initCX, int initCY)
	{
		*(int*)size = initCX;
		*((int*)size + 1) = initCY;
		return size;
	}

	/// <summary>
	/// Returns the stored status and resets it to 0, so a second call reports 0 until a new status
	/// is written. Example: a stored 2 returns 2, then 0.
	/// </summary>
	internal unsafe static Gdiplus.Status TakeGdiplusStatus(Gdiplus.Image* image)
	{
		Gdiplus.Status result = (Gdiplus.Status)(*((int*)image + 2));
		*((int*)image + 2) = 0;
		return result;
	}

	/// <summary>
	/// Thin forwarder to GdipAlloc; the matching release goes through FreeGdip.
	/// </summary>
	internal unsafe static void* AllocateGdip(uint in_size)
	{
		return GdipAlloc(in_size);
	}

	internal unsafe static void FreeGdip(void* in_pVoid)
	{
		GdipFree(in_pVoid);
	}

	/// <summary>
	/// The native image pointer is word 1; word 2 holds the status read by TakeGdiplusStatus.
	/// </summary>
	internal unsafe static void SetNativeImage(Gdiplus.Image* image, Gdiplus.GpImage* nativeImage)
	{
		*(Gdiplus.GpImage**)((int*)image + 1) = nativeImage;
	}

	/// <summary>
	/// The box's rectangle starts twelve words in and is passed to AdjustRect with 20 and 20.
	/// </summary>
	internal unsafe static void InitBoxRect(GBox* box)
	{
		AdjustRect((CRect*)((int*)box + 12), 20, 20);
	}

	/// <summary>
	/// Ignores box, so every instance gets the same map.
	/// </summary>
	internal unsafe static MessageMap* GetBoxMessageMap(GBox* box)
	{
		return GetBoxMessageMapEntries();
	}

	/// <summary>
	/// Like the other DC forwarders, reads the handle from word 1 and returns the API result
	/// unchanged.
	/// </summary>
	internal unsafe static int EscapeDc(DeviceContext* dc, int nEscape, int nCount, sbyte* lpszInData, void* lpOutData)
	{
		return Escape((void*)(*((int*)dc + 1)), nEscape, nCount, lpszInData, lpOutData);
	}

	internal unsafe static int DrawTextExOnDc(DeviceContext* dc, sbyte* lpszString, int nCount, tagRECT* lpRect, uint nFormat, tagDRAWTEXTPARAMS* lpDTParams)
	{
		return DrawTextExA((void*)(*((int*)dc + 1)), lpszString, nCount, (tagRECT*)((nint)lpRect), (uint)nFormat, (tagDRAWTEXTPARAMS*)((nint)lpDTParams));
	}

	internal unsafe static int DrawTextOnDc(DeviceContext* dc, sbyte* lpszString, int nCount, tagRECT* lpRect, uint nFormat)
	{
		return DrawTextA((void*)(*((int*)dc + 1)), lpszString, nCount, (tagRECT*)((nint)lpRect), (uint)nFormat);
	}

	/// <summary>
	/// TabbedTextOutA returns width in the low 16 bits and height in the high 16 bits, and each
	/// half is sign-extended through short into the CSize. Example: 0x00140050 gives cx 80 and cy
	/// 20.
	/// </summary>
	internal unsafe static CSize* TabbedTextOutOnDc(DeviceContext* dc, CSize* result, int x, int y, sbyte* lpszString, int nCount, int nTabPositions, int* lpnTabStopPositions, int nTabOrigin)
	{
		uint extent = (uint)TabbedTextOutA((void*)(*((int*)dc + 1)), x, y, lpszString, nCount, nTabPositions, lpnTabStopPositions, nTabOrigin);
		*(int*)result = (short)extent;
		*((int*)result + 1) = (short)(extent >> 16);
		return result;
	}

	internal unsafe static int ExtTextOutOnDc(DeviceContext* dc, int x, int y, uint nOptions, tagRECT* lpRect, sbyte* lpszString, uint nCount, int* lpDxWidths)
	{
		return ExtTextOutA((void*)(*((int*)dc + 1)), x, y, nOptions, (tagRECT*)((nint)lpRect), lpszString, nCount, lpDxWidths);
	}

	internal unsafe static int TextOutOnDc(DeviceContext* dc, int x, int y, sbyte* lpszString, int nCount)
	{
		return TextOutA((void*)(*((int*)dc + 1)), x, y, lpszString, nCount);
	}

	internal unsafe static int IsRectVisibleOnDc(DeviceContext* dc, tagRECT* lpRect)
	{
		return RectVisible((void*)(*((int*)dc + 1)), (tagRECT*)((nint)lpRect));
	}

	internal unsafe static int IsPointVisibleOnDc(DeviceContext* dc, int x, int y)
	{
		return PtVisible((void*)(*((int*)dc + 1)), x, y);
	}

	/// <summary>
	/// The stock handle is stored in word 1 even when null; the result is 1 for a handle and 0 for
	/// null.
	/// </summary>
	internal unsafe static int LoadStockObject(CGdiObject* gdiObject, int nIndex)
	{
		void* stockObject = GetStockObject(nIndex);
		*((int*)gdiObject + 1) = (int)stockObject;
		int result;
		if (stockObject != null)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static void DrawFocusRectOnDc(DeviceContext* dc, tagRECT* lpRect)
	{
		DrawFocusRect((void*)(*((int*)dc + 1)), (tagRECT*)((nint)lpRect));
	}

	/// <summary>
	/// A null source wrapper becomes a null source HDC instead of being dereferenced.
	/// </summary>
	internal unsafe static int BitBltOnDc(DeviceContext* dc, int x, int y, int nWidth, int nHeight, DeviceContext* pSrcDC, int xSrc, int ySrc, uint dwRop)
	{
		HDC__* hdc;
		if (pSrcDC == null)
		{
			hdc = null;
		}
		else
		{
			hdc = (HDC__*)(*((int*)pSrcDC + 1));
		}
		return BitBlt((HDC__*)(*((int*)dc + 1)), x, y, nWidth, nHeight, hdc, xSrc, ySrc, dwRop);
	}

	/// <summary>
	/// A null bitmap selects a null handle. The return value is whatever SelectGdiObject gives
	/// back, cast to CBitmap*.
	/// </summary>
	internal unsafe static CBitmap* SelectBitmapIntoDc(DeviceContext* dc, CBitmap* pBitmap)
	{
		void* handle;
		if (pBitmap == null)
		{
			handle = null;
		}
		else
		{
			handle = (void*)(*((int*)pBitmap + 1));
		}
		return (CBitmap*)SelectGdiObject((HDC__*)(*((int*)dc + 1)), handle);
	}

	/// <summary>
	/// pDC is dereferenced without a null check, so it must be a valid wrapper.
	/// </summary>
	internal unsafe static int CreateCompatibleBitmapObject(CBitmap* bitmap, DeviceContext* pDC, int nWidth, int nHeight)
	{
		return AttachGdiObject((CGdiObject*)bitmap, (void*)CreateCompatibleBitmap((void*)(*((int*)pDC + 1)), nWidth, nHeight));
	}

	/// <summary>
	/// Reads word 1, returning null for a null wrapper.
	/// </summary>
	internal unsafe static HDC__* GetDcHandle(DeviceContext* dc)
	{
		HDC__* result;
		if (dc == null)
		{
			result = null;
		}
		else
		{
			result = (HDC__*)(*((int*)dc + 1));
		}
		return result;
	}

	/// <summary>
	/// A null pDC passes a null handle to CreateCompatibleDC, and the new handle is attached to dc.
	/// </summary>
	internal unsafe static int CreateCompatibleDcObject(DeviceContext* dc, DeviceContext* pDC)
	{
		HDC__* hdc;
		if (pDC == null)
		{
			hdc = null;
		}
		else
		{
			hdc = (HDC__*)(*((int*)pDC + 1));
		}
		return AttachDc(dc, CreateCompatibleDC(hdc));
	}

	/// <summary>
	/// Returns the int stored at word 3 of the DC wrapper.
	/// </summary>
	internal unsafe static int GetSavedDepth(DeviceContext* dc)
	{
		return *((int*)dc + 3);
	}

	/// <summary>
	/// Calls AfxGetModuleState and discards the result, then loads a predefined cursor by integer
	/// resource id with a null instance and sets it only if loading succeeded. Returns true even
	/// when loading fails.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetWaitCursor(BoxSelectionTool* tool)
	{
		AfxGetModuleState();
		HICON__* cursor = LoadCursorA(null, unchecked((sbyte*)32515));
		if (cursor != null)
		{
			SetCursor(cursor);
		}
		return true;
	}

	/// <summary>
	/// Allocates 276 bytes, constructs a GBrowseFrame there and returns it as CObject*. A null
	/// allocation returns null without constructing; if the constructor throws, the memory is freed
	/// through the unwind helper and the exception rethrown.
	/// </summary>
	internal unsafe static CObject* CreateBrowseFrame()
	{
		GBrowseFrame* frame = (GBrowseFrame*)@new(276u);
		try
		{
			if (frame == null)
			{
				return null;
			}
			return (CObject*)ConstructBrowseFrame(frame);
		}
		catch
		{
			___CxxCallUnwindDelDtor(&FreeMemory, frame);
			throw;
		}
	}

	internal unsafe static CRuntimeClass* GetBrowseFrameRuntimeClass()
	{
		return GetBrowseFrameClassInfo();
	}

	internal unsafe static MessageMap* GetBrowseFrameMessageMap(GBrowseFrame* frame)
	{
		return GetBrowseFrameMessageMapEntries();
	}

	/// <summary>
	/// The project database pointer is word 60 of the app object; GetProject reads word 61.
	/// </summary>
	internal unsafe static GProjectDatabase* GetProjectDatabase(CCESApp* app)
	{
		return *(GProjectDatabase**)((int*)app + 60);
	}

	internal unsafe static GProject* GetProject(CCESApp* app)
	{
		return *(GProject**)((int*)app + 61);
	}

	/// <summary>
	/// The tree pointer is stored at word 48 of the control.
	/// </summary>
	internal unsafe static GRecordTree* GetRecordTree(GRecordTreeCtrl* treeCtrl)
	{
		return *(GRecordTree**)((int*)treeCtrl + 48);
	}

	/// <summary>
	/// Byte 196 of the control holds the flag as 1 or 0.
	/// </summary>
	internal unsafe static void SetTreeVisible(GRecordTreeCtrl* treeCtrl, [MarshalAs(UnmanagedType.U1)] bool bShow)
	{
		*((byte*)treeCtrl + 196) = (!bShow) ? ((byte)0) : ((byte)1);
	}

	/// <summary>
	/// Copies the view's change info, starting at word 93, into the notification's payload at word
	/// 1.
	/// </summary>
	internal unsafe static void HandleGetBrowse(GBrowseView* view, NGetBrowseFilter* Notification)
	{
		CopyChangeInfo((ATL.ChangeInfo*)((int*)Notification + 1), (ATL.ChangeInfo*)((int*)view + 93));
	}

	/// <summary>
	/// Writes the pointer stored at word 89 of the view into word 1 of the notification.
	/// </summary>
	internal unsafe static void HandleGetBrowse(GBrowseView* view, NGetBrowseDataset* Notification)
	{
		*((int*)Notification + 1) = (int)(*(void**)((int*)view + 89));
	}

	/// <summary>
	/// Same allocate-construct-or-free pattern as CreateBrowseFrame, with 660 bytes.
	/// </summary>
	internal unsafe static CObject* CreateBrowseView()
	{
		GBrowseView* view = (GBrowseView*)@new(660u);
		try
		{
			if (view == null)
			{
				return null;
			}
			return (CObject*)ConstructBrowseView(view);
		}
		catch
		{
			___CxxCallUnwindDelDtor(&FreeMemory, view);
			throw;
		}
	}

	internal unsafe static CRuntimeClass* GetBrowseViewRuntimeClass()
	{
		return GetBrowseViewClassInfo();
	}

	/// <summary>
	/// Forwards to CreateFormViewWindow with 0, null and false for the parameters this wrapper does
	/// not expose.
	/// </summary>
	internal unsafe static int CreateBrowseViewWindow(GBrowseView* view, uint dwStyle, tagRECT* rect, WindowBase* pParentWnd, uint nID, CCreateContext* pContext)
	{
		return CreateFormViewWindow((GFormView*)view, 0, null, dwStyle, (tagRECT*)((nint)rect), pParentWnd, nID, pContext, false);
	}
}
