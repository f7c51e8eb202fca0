/*
 * Static helpers for a grid graph view and its legend view, working on native objects through raw
 * pointers and fixed byte offsets. Three kinds of helper sit side by side. Some read fields, walk
 * linked lists and forward calls for the view, legend and grid. Others implement two growable
 * arrays, one of 8-byte checked-series elements and one of 4-byte parameter pointers, each stored
 * as three words (begin, end, capacity end) with an allocator at byte 12. The rest wrap GDI+
 * calls, saving any failing status into the wrapper object before returning it. The array helpers
 * depend on each other: inserts grow through the capacity helpers and build elements through the
 * construct helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Resets a list whose head node pointer is at byte 4. It follows each node's first word, the
	/// next link, from the head until it reads zero. It then zeroes the words at indexes 1 through
	/// 4 and passes the word at index 5 to accp before zeroing that word as well.
	/// </summary>
	internal unsafe static void ReleaseNodeList(NamedValueList* list)
	{
		int num = ((int*)list)[1];
		if (num != 0)
		{
			do
			{
				num = *(int*)num;
			}
			while (num != 0);
		}
		((int*)list)[3] = 0;
		((int*)list)[4] = 0;
		((int*)list)[2] = 0;
		((int*)list)[1] = 0;
		accp(((int*)list)[5]);
		((int*)list)[5] = 0;
	}

	/// <summary>
	/// Reads the functional property pointer stored at byte 124 of the graph object.
	/// </summary>
	internal unsafe static GFunctionalProperty* FunctionalPropertyOf(GDBGridGraph* graph)
	{
		return *(GFunctionalProperty**)((byte*)graph + 124);
	}

	/// <summary>
	/// Adds each value in a parameter set to the column's own set at byte 20 of the column. The
	/// walk starts at the head position at byte 4 of graphParamValues.
	/// </summary>
	internal unsafe static void AddGraphParameterValues(GGridDataParameterColumn* column, GraphParamSet* graphParamValues)
	{
		__POSITION* position = *(__POSITION**)((byte*)graphParamValues + 4);
		if (position != null)
		{
			GGridDataParameterColumn* values = (GGridDataParameterColumn*)((byte*)column + 20);
			do
			{
				// The next link is saved before nhb runs, so the walk does not read the node again
				// after the call. The value passed to nhb is the payload at byte 8 of the node.
				GraphParamSet.CNode* node = (GraphParamSet.CNode*)position;
				position = *(__POSITION**)position;
				nhb((GraphParamSet*)values, (pvParameterValue*)((byte*)node + 8));
			}
			while (position != null);
		}
	}

	/// <summary>
	/// Returns false for every item and leaves customDraw untouched.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HandleCustomDraw(GridControlBase* grid, int item, tagNMLVCUSTOMDRAW* customDraw)
	{
		return false;
	}

	internal unsafe static void OnPrintBegin(GridControlBase* grid, DeviceContext* deviceContext, CPrintInfo* printInfo)
	{
	}

	internal unsafe static void OnPrintEnd(GridControlBase* grid, DeviceContext* deviceContext, CPrintInfo* printInfo)
	{
	}

	/// <summary>
	/// Returns false for every page and leaves height unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool OnPrintPage(GridControlBase* grid, GPrintLayout* layout, int page, int* height)
	{
		return false;
	}

	/// <summary>
	/// Bounds-checked access to 8-byte constraint records. The count is at byte 8 and the data
	/// pointer is at byte 4. For index 3 the result is data + 24.
	/// </summary>
	internal unsafe static GGridConstraint* GetConstraintAt(ConstraintList* constraints, int index)
	{
		if (index >= 0 && index < *(int*)((byte*)constraints + 8))
		{
			return (GGridConstraint*)(index * 8 + *(int*)((byte*)constraints + 4));
		}
		// Negative indexes and indexes at or past the count reach this throw, and the null return
		// comes after it.
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static void GetCellColors(GridControlBase* grid, uint* clrText, uint* clrTextBk, int data)
	{
	}

	/// <summary>
	/// The width lives in the second word of the grid object, at byte 4. GetWidth reads that same
	/// word.
	/// </summary>
	internal unsafe static void SetWidth(GridControlBase* grid, int width)
	{
		((int*)grid)[1] = width;
	}

	internal unsafe static int GetWidth(GridControlBase* grid)
	{
		return *(int*)((byte*)grid + 4);
	}

	/// <summary>
	/// Same bounds check as GetConstraintAt but with a 40-byte stride, so index 2 gives data + 80.
	/// GetRangeItem below performs the same computation.
	/// </summary>
	internal unsafe static GDBRange* GetRangeAt(RangeList* ranges, int index)
	{
		if (index >= 0 && index < *(int*)((byte*)ranges + 8))
		{
			return (GDBRange*)(index * 40 + *(int*)((byte*)ranges + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static GDBRange* GetRangeItem(RangeList* ranges, int index)
	{
		if (index >= 0 && index < *(int*)((byte*)ranges + 8))
		{
			return (GDBRange*)(index * 40 + *(int*)((byte*)ranges + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static CRuntimeClass* GetGridGraphViewRuntimeClass()
	{
		return tyi();
	}

	internal unsafe static MessageMap* GetMessageMap(GGridGraphView* view)
	{
		return ujy();
	}

	/// <summary>
	/// ukn runs on the view before the mouse-down is handed to tzm, so any work done by ukn
	/// precedes the graph view's own handling.
	/// </summary>
	internal unsafe static void HandleMouseDown(GGridGraphView* view, uint flags, CPoint point)
	{
		ukn(view);
		tzm((GGraphView*)view, flags, point);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ApplySeriesGraph(GGridGraphView* view, GSeriesGraph* graph)
	{
		acdw((GSeriesGraph*)((byte*)view + 220), graph);
		adpq((AxisDefinition*)((byte*)view + 528), *(byte*)((byte*)graph + 33) != 0);
		((sbyte*)view)[648] = 1;
		((sbyte*)view)[649] = 1;
		// Both flags start as 1. Mode 0 clears the flag at 649, mode 1 clears the flag at 648, and
		// any other mode leaves both set.
		int num = *(int*)((byte*)view + 316);
		if (num == 0)
		{
			((sbyte*)view)[649] = 0;
		}
		else if (num == 1)
		{
			((sbyte*)view)[648] = 0;
		}
		uki(view);
		return true;
	}

	/// <summary>
	/// The incoming pointer sits 180 bytes into the view object. Byte 40 here is therefore byte 220
	/// of the whole object, the same series graph field that ApplySeriesGraph uses, and uki
	/// receives view - 180, the object's start.
	/// </summary>
	internal unsafe static void OnSeriesGraphChanged(GGridGraphView* view, NSeriesGraphChanged* seriesGraphChanged)
	{
		acdw((GSeriesGraph*)((byte*)view + 40), *(GSeriesGraph**)((byte*)seriesGraphChanged + 4));
		adpj((AxisDefinition*)((byte*)view + 244), (ATL.ChangeInfo*)((byte*)seriesGraphChanged + 8));
		uki((GGridGraphView*)((byte*)view - 180));
	}

	internal unsafe static void ForwardSize(GGridGraphView* view, uint type, int cx, int cy)
	{
		uak((GGraphView*)view, type, cx, cy);
	}

	/// <summary>
	/// Sets the two margin words at bytes 168 and 176 before tza lays out the view. Each margin is
	/// 5 unless the flag byte at 650 is set. In that case the flag at 651 decides which margin gets
	/// the stored size (byte 796 or 800) added to it. For example, with 650 and 651 set and 120 at
	/// byte 796, the margins become 125 and 5.
	/// </summary>
	internal unsafe static void LayoutLegendMargins(GGridGraphView* view, DeviceContext* deviceContext, int cx, int cy)
	{
		if (*(byte*)((byte*)view + 650) != 0)
		{
			if (*(byte*)((byte*)view + 651) != 0)
			{
				*(int*)((byte*)view + 168) = *(int*)((byte*)view + 796) + 5;
				*(int*)((byte*)view + 176) = 5;
			}
			else
			{
				*(int*)((byte*)view + 168) = 5;
				*(int*)((byte*)view + 176) = *(int*)((byte*)view + 800) + 5;
			}
		}
		else
		{
			*(int*)((byte*)view + 168) = 5;
			*(int*)((byte*)view + 176) = 5;
		}
		tza((GGraphView*)view, deviceContext, cx, cy);
	}

	internal unsafe static void ResetView(GGridGraphView* view)
	{
		// aczx runs on the view before adox is called with 1; the two calls keep this order.
		aczx((CView*)view);
		adox((WindowBase*)view, 1);
	}

	/// <summary>
	/// Zeroes begin, end and capacity end, which gives an empty vector with no buffer. The
	/// allocator at byte 12 is left as it is.
	/// </summary>
	internal unsafe static CheckedSeriesVector* InitCheckedSeriesVector(CheckedSeriesVector* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Frees the buffer only when begin is non-null: acfe runs first, then FreeMemory. All three
	/// words are zeroed afterwards, so a second call does nothing. ReleaseCheckedSeriesList is the
	/// same code.
	/// </summary>
	internal unsafe static void ReleaseCheckedSeriesBuffer(CheckedSeriesVector* vector)
	{
		if (*(int*)vector != 0)
		{
			acfe((std._Container_base0*)vector);
			FreeMemory(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	/// <summary>
	/// The first iterator holds the begin address. GetLastIterator holds the end address, one past
	/// the last element, so the pair describes a half-open range.
	/// </summary>
	internal unsafe static CheckedSeriesIterator* GetFirstIterator(CheckedSeriesVector* vector, CheckedSeriesIterator* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static CheckedSeriesIterator* GetLastIterator(CheckedSeriesVector* vector, CheckedSeriesIterator* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	/// <summary>
	/// Appends one 8-byte element at the end of the vector, growing it with ulp when end equals
	/// capacity end.
	/// </summary>
	internal unsafe static void InsertCheckedSeries(CheckedSeriesVector* vector, GGridGraphView.CheckedSeries* value)
	{
		uint num = (uint)((int*)vector)[1];
		int num2;
		// Checks whether value points inside [begin, end), that is, into the vector's own storage.
		if ((nuint)value < num && *(uint*)vector <= (nuint)value)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if (num2 != 0)
		{
			// When value is inside the vector, its position is saved as an index before ulp can
			// change begin. The source is then found again as begin + index * 8, so the copy reads
			// from the current buffer. For example, value at begin + 16 gives index 2.
			uint num3 = (uint)((int)((byte*)value - *(int*)vector) >> 3);
			if ((int)num == ((int*)vector)[2])
			{
				ulp(vector, 1u);
			}
			unp((CheckedSeriesAllocator*)((byte*)vector + 12), (GGridGraphView.CheckedSeries*)((int*)vector)[1], (GGridGraphView.CheckedSeries*)((int)(num3 << 3) + *(int*)vector));
			((int*)vector)[1] += 8;
		}
		else
		{
			if ((int)num == ((int*)vector)[2])
			{
				ulp(vector, 1u);
			}
			// When value is outside the vector, it is passed on directly to unq, which builds the
			// new element in the slot at end. End then moves forward by one 8-byte element.
			unq((CheckedSeriesAllocator*)((byte*)vector + 12), (GGridGraphView.CheckedSeries*)((int*)vector)[1], value);
			((int*)vector)[1] += 8;
		}
	}

	internal unsafe static ParameterVector* InitParameterVector(ParameterVector* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void ReleaseParameterList(ParameterVector* vector)
	{
		if (*(int*)vector != 0)
		{
			acfe((std._Container_base0*)vector);
			FreeMemory(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	internal unsafe static ParameterIterator* ParameterBegin(ParameterVector* vector, ParameterIterator* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static ParameterIterator* ParameterEnd(ParameterVector* vector, ParameterIterator* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	/// <summary>
	/// Same append logic as InsertCheckedSeries for 4-byte parameter pointers. Growth goes through
	/// ulw, and the index is computed with a shift of 2.
	/// </summary>
	internal unsafe static void InsertParameter(ParameterVector* vector, GParameter** value)
	{
		uint num = (uint)((int*)vector)[1];
		int num2;
		if ((nuint)value < num && *(uint*)vector <= (nuint)value)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if (num2 != 0)
		{
			// An aliased source at begin + 12 gives index 3, and after any growth it is rebuilt as
			// begin + 12 in the current buffer.
			uint num3 = (uint)((int)((byte*)value - *(int*)vector) >> 2);
			if ((int)num == ((int*)vector)[2])
			{
				ulw(vector, 1u);
			}
			ConstructParameterAt((ParameterAllocator*)((byte*)vector + 12), (GParameter**)((int*)vector)[1], (GParameter**)((int)(num3 << 2) + *(int*)vector));
			((int*)vector)[1] += 4;
		}
		else
		{
			if ((int)num == ((int*)vector)[2])
			{
				ulw(vector, 1u);
			}
			ConstructParameterCopy((ParameterAllocator*)((byte*)vector + 12), (GParameter**)((int*)vector)[1], value);
			((int*)vector)[1] += 4;
		}
	}

	internal unsafe static GGridGraphView.CheckedSeries* DereferenceCheckedSeries(CheckedSeriesIterator* iterator)
	{
		return *(GGridGraphView.CheckedSeries**)iterator;
	}

	/// <summary>
	/// Moves the stored address forward by one 8-byte element. It checks no bounds, so callers must
	/// stop when it equals the end iterator.
	/// </summary>
	internal unsafe static CheckedSeriesIterator* IncrementCheckedSeries(CheckedSeriesIterator* iterator)
	{
		int* intPtr = (int*)iterator;
		*intPtr += 8;
		return iterator;
	}

	/// <summary>
	/// Iterators are compared by the address they hold, so two iterators are equal only when they
	/// point at the same element.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckedSeriesNotEqual(CheckedSeriesConstIterator* left, CheckedSeriesConstIterator* right)
	{
		int num;
		if (*(int*)left != *(int*)right)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	internal unsafe static GParameter** DereferenceParameter(ParameterIterator* iterator)
	{
		return *(GParameter***)iterator;
	}

	/// <summary>
	/// Parameter iterators move forward 4 bytes, the size of one pointer element.
	/// </summary>
	internal unsafe static ParameterIterator* IncrementParameter(ParameterIterator* iterator)
	{
		int* intPtr = (int*)iterator;
		*intPtr += 4;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ParameterEqual(ParameterConstIterator* left, ParameterConstIterator* right)
	{
		return (byte)((*(int*)left == *(int*)right) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ParameterNotEqual(ParameterConstIterator* left, ParameterConstIterator* right)
	{
		int num;
		if (*(int*)left != *(int*)right)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// The range is half-open: the address held in end is outside it, and so is any address below
	/// begin. An empty vector, where begin equals end, contains nothing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckedSeriesInRange(CheckedSeriesVector* vector, GGridGraphView.CheckedSeries* series)
	{
		int num;
		if ((nuint)series < (uint)(*(int*)((byte*)vector + 4)) && *(uint*)vector <= (nuint)series)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	internal unsafe static void ReleaseCheckedSeriesList(CheckedSeriesVector* vector)
	{
		if (*(int*)vector != 0)
		{
			acfe((std._Container_base0*)vector);
			FreeMemory(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	internal unsafe static void ConstructCheckedSeriesRange(CheckedSeriesVector* vector, GGridGraphView.CheckedSeries* first, GGridGraphView.CheckedSeries* last)
	{
	}

	/// <summary>
	/// Zeroes the three words of allocatorBase. The allocator argument is not read.
	/// </summary>
	internal unsafe static CheckedSeriesAllocatorBase* InitCheckedSeriesAllocator(CheckedSeriesAllocatorBase* allocatorBase, CheckedSeriesAllocator* allocator)
	{
		*(int*)allocatorBase = 0;
		*(int*)((byte*)allocatorBase + 4) = 0;
		*(int*)((byte*)allocatorBase + 8) = 0;
		return allocatorBase;
	}

	internal unsafe static void DestroyCheckedSeriesAllocator(CheckedSeriesAllocatorBase* allocatorBase)
	{
	}

	internal unsafe static CheckedSeriesAllocator* CheckedSeriesAllocatorSelect(CheckedSeriesAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Returns the left-hand allocator unchanged and does not read other.
	/// </summary>
	[SpecialName]
	internal unsafe static CheckedSeriesAllocator* AssignCheckedSeriesAllocator(CheckedSeriesAllocator* allocator, CheckedSeriesAllocator* other)
	{
		return allocator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ParameterVectorInRange(ParameterVector* vector, GParameter** parameter)
	{
		int num;
		if ((nuint)parameter < (uint)(*(int*)((byte*)vector + 4)) && *(uint*)vector <= (nuint)parameter)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	internal unsafe static void ReleaseParameterVector(ParameterVector* vector)
	{
		if (*(int*)vector != 0)
		{
			acfe((std._Container_base0*)vector);
			FreeMemory(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	internal unsafe static void DestroyParameterRange(ParameterVector* vector, GParameter** first, GParameter** last)
	{
	}

	/// <summary>
	/// Zeroes the three words of allocatorBase without reading allocator, like
	/// InitCheckedSeriesAllocator.
	/// </summary>
	internal unsafe static ParameterAllocatorBase* InitParameterAllocator(ParameterAllocatorBase* allocatorBase, ParameterAllocator* allocator)
	{
		*(int*)allocatorBase = 0;
		*(int*)((byte*)allocatorBase + 4) = 0;
		*(int*)((byte*)allocatorBase + 8) = 0;
		return allocatorBase;
	}

	internal unsafe static void DestroyParameterAllocator(ParameterAllocatorBase* allocatorBase)
	{
	}

	internal unsafe static ParameterAllocator* ParameterAllocatorSelect(ParameterAllocator* allocator)
	{
		return allocator;
	}

	[SpecialName]
	internal unsafe static ParameterAllocator* AssignParameterAllocator(ParameterAllocator* allocator, ParameterAllocator* other)
	{
		return allocator;
	}

	/// <summary>
	/// Stores the element address in the iterator. The container argument is not used.
	/// </summary>
	internal unsafe static CheckedSeriesIterator* CheckedSeriesIteratorCtor(CheckedSeriesIterator* iterator, GGridGraphView.CheckedSeries* series, std._Container_base0* container)
	{
		*(GGridGraphView.CheckedSeries**)iterator = series;
		return iterator;
	}

	internal unsafe static GGridGraphView.CheckedSeries* CheckedSeriesIteratorValue(CheckedSeriesConstIterator* iterator)
	{
		return *(GGridGraphView.CheckedSeries**)iterator;
	}

	internal unsafe static CheckedSeriesConstIterator* CheckedSeriesIteratorAdvance(CheckedSeriesConstIterator* iterator)
	{
		int* intPtr = (int*)iterator;
		*intPtr += 8;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckedSeriesIteratorEqual(CheckedSeriesConstIterator* left, CheckedSeriesConstIterator* right)
	{
		return (byte)((*(int*)left == *(int*)right) ? 1 : 0) != 0;
	}

	internal unsafe static ParameterIterator* ParameterIteratorCtor(ParameterIterator* iterator, GParameter** parameter, std._Container_base0* container)
	{
		*(GParameter***)iterator = parameter;
		return iterator;
	}

	internal unsafe static GParameter** ParameterIteratorValue(ParameterConstIterator* iterator)
	{
		return *(GParameter***)iterator;
	}

	internal unsafe static ParameterConstIterator* ParameterIteratorAdvance(ParameterConstIterator* iterator)
	{
		int* intPtr = (int*)iterator;
		*intPtr += 4;
		return iterator;
	}

	internal unsafe static void AssignParameterIterator(ParameterConstIterator* iterator, ParameterConstIterator* other)
	{
	}

	/// <summary>
	/// Capacity is (capacity end - begin) / 8. For begin 0x1000 and capacity end 0x1040 that gives
	/// 64 bytes, which is 8 elements.
	/// </summary>
	internal unsafe static uint CheckedSeriesCapacity(CheckedSeriesVector* vector)
	{
		return (uint)((int)((byte*)((int*)vector)[2] - *(int*)vector) >> 3);
	}

	internal unsafe static uint CheckedSeriesSize(CheckedSeriesVector* vector)
	{
		return (uint)((int)((byte*)((int*)vector)[1] - *(int*)vector) >> 3);
	}

	/// <summary>
	/// The limit equals 0xFFFFFFFF divided by the 8-byte element size, rounded down.
	/// CheckedSeriesMaxCount returns the same value.
	/// </summary>
	internal unsafe static uint CheckedSeriesMaxSize(CheckedSeriesVector* vector)
	{
		return 536870911u;
	}

	internal unsafe static void EraseCheckedSeriesRange(CheckedSeriesVector* vector, GGridGraphView.CheckedSeries* first, GGridGraphView.CheckedSeries* last)
	{
	}

	/// <summary>
	/// Proposes a new capacity of the current capacity plus half of it. A capacity of 10 gives 15,
	/// and 1 gives 1 because 1 &gt;&gt; 1 is 0.
	/// </summary>
	internal unsafe static uint GrowCheckedSeriesCapacity(CheckedSeriesVector* vector, uint count)
	{
		uint num2 = (uint)((int)((byte*)((int*)vector)[2] - *(int*)vector) >> 3);
		uint num = num2 >> 1;
		uint result;
		// If adding half would pass the maximum element count, the proposal becomes 0, and the
		// check below then replaces it with count.
		if (536870911u - num < num2)
		{
			result = 0u;
		}
		else
		{
			result = num + num2;
		}
		// The result is never below the requested count: capacity 0 with count 1 returns 1, and
		// capacity 10 with count 20 returns 20.
		if (result < count)
		{
			result = count;
		}
		return result;
	}

	/// <summary>
	/// The count is ignored, and the whole block is handed to FreeMemory.
	/// </summary>
	internal unsafe static void DeallocateCheckedSeries(CheckedSeriesAllocator* allocator, GGridGraphView.CheckedSeries* series, uint count)
	{
		FreeMemory(series);
	}

	/// <summary>
	/// Capacity and size divide by 4 because each element is one 4-byte pointer. For example, 12
	/// bytes of used storage is 3 elements.
	/// </summary>
	internal unsafe static uint ParameterCapacity(ParameterVector* vector)
	{
		return (uint)((int)((byte*)((int*)vector)[2] - *(int*)vector) >> 2);
	}

	internal unsafe static uint ParameterSize(ParameterVector* vector)
	{
		return (uint)((int)((byte*)((int*)vector)[1] - *(int*)vector) >> 2);
	}

	internal unsafe static uint ParameterMaxSize(ParameterVector* vector)
	{
		// The limit equals 0xFFFFFFFF divided by the 4-byte element size, rounded down.
		// ParameterMaxCount returns the same value.
		return 1073741823u;
	}

	internal unsafe static void EraseParameterRange(ParameterVector* vector, GParameter** first, GParameter** last)
	{
	}

	/// <summary>
	/// Same growth rule as GrowCheckedSeriesCapacity, measured in 4-byte elements and capped at the
	/// parameter maximum.
	/// </summary>
	internal unsafe static uint GrowParameterCapacity(ParameterVector* vector, uint count)
	{
		uint num2 = (uint)((int)((byte*)((int*)vector)[2] - *(int*)vector) >> 2);
		uint num = num2 >> 1;
		uint result;
		if (1073741823u - num < num2)
		{
			result = 0u;
		}
		else
		{
			result = num + num2;
		}
		if (result < count)
		{
			result = count;
		}
		return result;
	}

	/// <summary>
	/// The count is ignored, and the block is handed to FreeMemory as a whole.
	/// </summary>
	internal unsafe static void DeallocateParameter(ParameterAllocator* allocator, GParameter** parameters, uint count)
	{
		FreeMemory(parameters);
	}

	internal unsafe static CheckedSeriesConstIterator* MakeCheckedSeriesIterator(CheckedSeriesConstIterator* iterator, GGridGraphView.CheckedSeries* series, std._Container_base0* container)
	{
		*(GGridGraphView.CheckedSeries**)iterator = series;
		return iterator;
	}

	internal unsafe static void AssignCheckedSeriesIterator(CheckedSeriesConstIterator* iterator, CheckedSeriesConstIterator* other)
	{
	}

	internal unsafe static ParameterConstIterator* MakeParameterIterator(ParameterConstIterator* iterator, GParameter** parameter, std._Container_base0* container)
	{
		*(GParameter***)iterator = parameter;
		return iterator;
	}

	/// <summary>
	/// Allocation is passed straight to unz with the element count and 0.
	/// </summary>
	internal unsafe static GGridGraphView.CheckedSeries* AllocateCheckedSeries(CheckedSeriesAllocator* _Al, uint _Count)
	{
		return unz(_Count, 0);
	}

	internal unsafe static uint CheckedSeriesMaxCount(CheckedSeriesAllocator* allocator)
	{
		return 536870911u;
	}

	/// <summary>
	/// Allocation is passed straight to uoa with the element count and 0.
	/// </summary>
	internal unsafe static GParameter** AllocateParameters(ParameterAllocator* _Al, uint _Count)
	{
		return uoa(_Count, 0);
	}

	internal unsafe static uint ParameterMaxCount(ParameterAllocator* allocator)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Reads the count word at byte 12 of the header.
	/// </summary>
	internal unsafe static int GetHeaderCount(HeaderInfo* header)
	{
		return *(int*)((byte*)header + 12);
	}

	/// <summary>
	/// The head position is the first node pointer, read from byte 4 of the list. It is null when
	/// the list is empty.
	/// </summary>
	internal unsafe static __POSITION* GetSeriesHeadPosition(SeriesConstraintList* list)
	{
		return *(__POSITION**)((byte*)list + 4);
	}

	/// <summary>
	/// Returns the payload at byte 8 of the current node and moves rPosition to that node's first
	/// word, the next link. After the last node, rPosition becomes null, which ends a caller's
	/// loop.
	/// </summary>
	internal unsafe static GSeriesConstraint* GetNextSeriesConstraint(SeriesConstraintList* list, __POSITION** rPosition)
	{
		SeriesConstraintList.CNode* ptr = *(SeriesConstraintList.CNode**)rPosition;
		*(int*)rPosition = *(int*)ptr;
		return (GSeriesConstraint*)((byte*)ptr + 8);
	}

	internal unsafe static __POSITION* GetBoolHeadPosition(BoolList* list)
	{
		return *(__POSITION**)((byte*)list + 4);
	}

	/// <summary>
	/// Same walk as GetNextSeriesConstraint, with the payload read as a bool.
	/// </summary>
	internal unsafe static bool* GetNextBoolFlag(BoolList* list, __POSITION** rPosition)
	{
		BoolList.CNode* ptr = *(BoolList.CNode**)rPosition;
		*(int*)rPosition = *(int*)ptr;
		return (bool*)((byte*)ptr + 8);
	}

	internal unsafe static GGridGraphView.CheckedSeries* IdentityCheckedSeries(GGridGraphView.CheckedSeries* value)
	{
		return value;
	}

	internal unsafe static GParameter** IdentityParameter(GParameter** value)
	{
		return value;
	}

	/// <summary>
	/// Copies the pointer value from source to destination. A null destination skips the copy but
	/// still counts as success. The flag becomes true only after the copy, so DeletePointer runs
	/// only if the copy throws.
	/// </summary>
	internal unsafe static void ConstructParameterAt(ParameterAllocator* _Alval, GParameter** _Pdest, GParameter** _Src)
	{
		GParameter** ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				DeletePointer(ptr, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same guarded pointer copy as ConstructParameterAt.
	/// </summary>
	internal unsafe static void ConstructParameterCopy(ParameterAllocator* _Alval, GParameter** _Pdest, GParameter** _Src)
	{
		GParameter** ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				DeletePointer(ptr, _Pdest);
			}
		}
	}

	/// <summary>
	/// Copies the elements in [first, last) to uninitialized storage at destination through uow. It
	/// uses the vector's allocator at byte 12 and a non-scalar tag.
	/// </summary>
	internal unsafe static GGridGraphView.CheckedSeries* UninitCopyCheckedSeries(CheckedSeriesVector* vector, GGridGraphView.CheckedSeries* first, GGridGraphView.CheckedSeries* last, GGridGraphView.CheckedSeries* destination)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return uow(first, last, destination, (CheckedSeriesAllocator*)((byte*)vector + 12), 0u, tag);
	}

	internal unsafe static void DestroyCheckedSeriesRange(GGridGraphView.CheckedSeries* first, GGridGraphView.CheckedSeries* last, CheckedSeriesAllocator* allocator)
	{
	}

	/// <summary>
	/// The byte count is the element count times 4. memmove allows the ranges to overlap. The
	/// result points just past the last slot written: 3 elements move 12 bytes and return
	/// destination + 12.
	/// </summary>
	internal unsafe static GParameter** MoveParameterRange(ParameterVector* vector, GParameter** first, GParameter** last, GParameter** destination)
	{
		uint num = (uint)(((long)last - (long)first >> 2) * 4);
		return (GParameter**)((byte*)memmove(destination, first, num) + (int)num);
	}

	internal unsafe static void ReleaseParameterRange(GParameter** first, GParameter** last, ParameterAllocator* allocator)
	{
	}

	/// <summary>
	/// Same guarded pointer copy as ConstructParameterAt.
	/// </summary>
	internal unsafe static void ConstructParameterValue(ParameterAllocator* _Alptr, GParameter** _Ptr, GParameter** _Val)
	{
		GParameter** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				DeletePointer(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Linear search comparing stored pointer values with *value. It returns the first match, or
	/// last when nothing matches or the range is empty.
	/// </summary>
	internal unsafe static GParameter** FindParameter(GParameter** first, GParameter** last, GParameter** value)
	{
		if (first != last)
		{
			uint num = (uint)(*(int*)value);
			// For the range {A, B, C} and the value C, first advances twice and stops on C. For
			// the value D, the loop ends when first reaches last.
			while (*(int*)first != (int)num)
			{
				first++;
				if (first == last)
				{
					break;
				}
			}
		}
		return first;
	}

	internal unsafe static ParameterIterator* ParameterIteratorCtorAt(ParameterIterator* iterator, GParameter** parameter)
	{
		*(GParameter***)iterator = parameter;
		return iterator;
	}

	internal unsafe static GGridGraphView.CheckedSeries* ForwardCheckedSeries(GGridGraphView.CheckedSeries* value)
	{
		return value;
	}

	internal unsafe static GGridGraphView.CheckedSeries* ForwardCheckedSeriesAlt(GGridGraphView.CheckedSeries* value)
	{
		return value;
	}

	internal unsafe static GParameter** ForwardParameter(GParameter** value)
	{
		return value;
	}

	/// <summary>
	/// Same guarded pointer copy as ConstructParameterAt.
	/// </summary>
	internal unsafe static void ConstructParameterSlot(ParameterAllocator* allocator, GParameter** slot, GParameter** value)
	{
		GParameter** ptr = slot;
		bool flag = false;
		try
		{
			if (slot != null)
			{
				*slot = *value;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				DeletePointer(ptr, slot);
			}
		}
	}

	internal unsafe static GParameter** ForwardParameterAlt(GParameter** value)
	{
		return value;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag CheckedSeriesIteratorTag(GGridGraphView.CheckedSeries* first, GGridGraphView.CheckedSeries* last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Same uow copy as UninitCopyCheckedSeries, but the caller supplies the allocator directly.
	/// </summary>
	internal unsafe static GGridGraphView.CheckedSeries* CopyCheckedSeriesAll(GGridGraphView.CheckedSeries* first, GGridGraphView.CheckedSeries* last, GGridGraphView.CheckedSeries* destination, CheckedSeriesAllocator* allocator)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return uow(first, last, destination, allocator, 0u, tag);
	}

	internal unsafe static void DestroyCheckedSeriesRangeTagged(GGridGraphView.CheckedSeries* first, GGridGraphView.CheckedSeries* last, CheckedSeriesAllocator* allocator, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Same memmove copy as MoveParameterRange; the allocator is not used.
	/// </summary>
	internal unsafe static GParameter** CopyParameterRange(GParameter** first, GParameter** last, GParameter** destination, ParameterAllocator* allocator)
	{
		uint num = (uint)(((long)last - (long)first >> 2) * 4);
		return (GParameter**)((byte*)memmove(destination, first, num) + (int)num);
	}

	internal unsafe static std._Scalar_ptr_iterator_tag ParameterIteratorTag(GParameter** first, GParameter** last)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void ReleaseParameterRangeTagged(GParameter** first, GParameter** last, ParameterAllocator* allocator, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Same guarded pointer copy as ConstructParameterAt, with no allocator argument.
	/// </summary>
	internal unsafe static void AssignParameterSlot(GParameter** slot, GParameter** value)
	{
		GParameter** ptr = slot;
		bool flag = false;
		try
		{
			if (slot != null)
			{
				*slot = *value;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				DeletePointer(ptr, slot);
			}
		}
	}

	internal unsafe static ParameterIterator* SetParameterIterator(ParameterIterator* iterator, GParameter** parameter)
	{
		*(GParameter***)iterator = parameter;
		return iterator;
	}

	internal unsafe static GParameter** GetParameterIteratorValue(ParameterIterator* iterator)
	{
		return *(GParameter***)iterator;
	}

	internal unsafe static GGridGraphView.CheckedSeries* ForwardCheckedSeriesRef(GGridGraphView.CheckedSeries* value)
	{
		return value;
	}

	/// <summary>
	/// Returns null whatever the input.
	/// </summary>
	internal unsafe static GGridGraphView.CheckedSeries* NullCheckedSeries(GGridGraphView.CheckedSeries* value)
	{
		return null;
	}

	internal unsafe static void DestroyCheckedSeriesSlot(CheckedSeriesAllocator* _Alptr, GGridGraphView.CheckedSeries* _Ptr)
	{
	}

	internal unsafe static GParameter** NullParameter(GParameter** value)
	{
		return null;
	}

	/// <summary>
	/// Same memmove copy as MoveParameterRange. The unused, allocator and tag arguments are not
	/// read.
	/// </summary>
	internal unsafe static GParameter** CopyParameterRangeTagged(GParameter** first, GParameter** last, GParameter** destination, ParameterAllocator* allocator, GParameter** unused, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)(((long)last - (long)first >> 2) * 4);
		return (GParameter**)((byte*)memmove(destination, first, num) + (int)num);
	}

	internal unsafe static void DestroyCheckedSeriesPtr(CheckedSeriesAllocator* allocator, GGridGraphView.CheckedSeries* series)
	{
	}

	internal unsafe static void DestroyCheckedSeriesValue(GGridGraphView.CheckedSeries* series)
	{
	}

	internal unsafe static GGridGraphView.CheckedSeries* IdentityCheckedSeriesRef(GGridGraphView.CheckedSeries* value)
	{
		return value;
	}

	/// <summary>
	/// Reads the 32-bit ARGB value of the color and calls GdipBitmapSetPixel with the native handle
	/// stored in the bitmap's second word.
	/// </summary>
	internal unsafe static Gdiplus.Status SetBitmapPixel(Gdiplus.Bitmap* bitmap, int x, int y, Gdiplus.Color* color)
	{
		Gdiplus.Status result;
		uint argb = *(uint*)color;
		Gdiplus.Status status = GdipBitmapSetPixel(((int*)bitmap)[1], x, y, argb);
		// A non-zero status is stored in the bitmap's third word, at byte 8, and returned. Success
		// returns Ok and leaves the stored status as it was.
		if (status != 0)
		{
			((int*)bitmap)[2] = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// ARGB packs alpha, red, green and blue from the high byte down. The high 16-bit half
	/// truncated to a byte is red: 0xFF112233 gives 0x11.
	/// </summary>
	internal unsafe static byte GetColorRed(Gdiplus.Color* color)
	{
		return (byte)((ushort*)color)[1];
	}

	/// <summary>
	/// Green is bits 8 to 15, so 0xFF112233 gives 0x22. Blue, below, is the low byte, 0x33.
	/// </summary>
	internal unsafe static byte GetColorGreen(Gdiplus.Color* color)
	{
		return (byte)(*(uint*)color >> 8);
	}

	internal unsafe static byte GetColorBlue(Gdiplus.Color* color)
	{
		return (byte)(*(uint*)color);
	}

	/// <summary>
	/// Reorders ARGB into the 0x00BBGGRR layout used by Win32 colors and drops alpha. For
	/// 0xFF112233, G = 0x22 and B = 0x33 become 0x3322 after shifting, then red 0x11 fills the low
	/// byte, giving 0x00332211.
	/// </summary>
	internal unsafe static uint ToWin32Color(Gdiplus.Color* color)
	{
		uint num = *(uint*)color;
		return (((byte)(num >> 8) | ((uint)(byte)num << 8)) << 8) | (byte)(num >> 16);
	}

	internal unsafe static void SetColorArgb(Gdiplus.Color* color, uint argb)
	{
		*(uint*)color = argb;
	}

	/// <summary>
	/// The graphics and pen native handles are each read from the first word of their wrapper. A
	/// failing status is stored in the graphics object's second word and returned.
	/// </summary>
	internal unsafe static Gdiplus.Status DrawLine(Gdiplus.Graphics* graphics, GdiPen* pen, int x1, int y1, int x2, int y2)
	{
		Gdiplus.Status result;
		Gdiplus.Status status = GdipDrawLineI(((int*)graphics)[0], ((int*)pen)[0], x1, y1, x2, y2);
		if (status != 0)
		{
			((int*)graphics)[1] = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// Passes the rect's X, Y, width and height, read from bytes 0, 4, 8 and 12, to upn along with
	/// the pixel format.
	/// </summary>
	internal unsafe static Gdiplus.Bitmap* CloneBitmapRect(Gdiplus.Bitmap* bitmap, Gdiplus.Rect* rect, int format)
	{
		return upn(bitmap, *(int*)rect, *(int*)((byte*)rect + 4), *(int*)((byte*)rect + 8), *(int*)((byte*)rect + 12), format);
	}

	/// <summary>
	/// A RectF stores its width and height at bytes 8 and 12. Only these two values are copied, so
	/// the rect's position is dropped.
	/// </summary>
	internal unsafe static void RectFToSizeF(Gdiplus.RectF* rect, Gdiplus.SizeF* size)
	{
		*(float*)size = *(float*)((byte*)rect + 8);
		*(float*)((byte*)size + 4) = *(float*)((byte*)rect + 12);
	}

	internal unsafe static Gdiplus.SizeF* ClearSizeF(Gdiplus.SizeF* size)
	{
		*(float*)((byte*)size + 4) = 0f;
		*(float*)size = 0f;
		return size;
	}

	internal unsafe static Gdiplus.RectF* ClearRectF(Gdiplus.RectF* rect)
	{
		*(float*)((byte*)rect + 12) = 0f;
		*(float*)((byte*)rect + 8) = 0f;
		*(float*)((byte*)rect + 4) = 0f;
		*(float*)rect = 0f;
		return rect;
	}

	internal unsafe static Gdiplus.PointF* SetPointF(Gdiplus.PointF* point, float x, float y)
	{
		*(float*)point = x;
		*(float*)((byte*)point + 4) = y;
		return point;
	}

	/// <summary>
	/// The native font handle is the first word of the wrapper.
	/// </summary>
	internal unsafe static void DeleteFont(Gdiplus.Font* font)
	{
		GdipDeleteFont(((int*)font)[0]);
	}

	internal unsafe static void SetFontHandle(Gdiplus.Font* font, Gdiplus.GpFont* handle)
	{
		*(int*)font = (int)handle;
	}

	internal unsafe static void DeleteFontFamily(Gdiplus.FontFamily* fontFamily)
	{
		GdipDeleteFontFamily(((int*)fontFamily)[0]);
	}

	/// <summary>
	/// Clears the handle first, so the wrapper's handle word is 0 before the native call. The
	/// collection's native handle is read from its second word, or null is passed when no
	/// collection is given. The returned status is stored in the family's second word.
	/// </summary>
	internal unsafe static Gdiplus.FontFamily* InitFontFamilyFromName(Gdiplus.FontFamily* fontFamily, char* name, Gdiplus.FontCollection* fontCollection)
	{
		*(int*)fontFamily = 0;
		Gdiplus.GpFontCollection* gpFontCollection;
		if (fontCollection != null)
		{
			gpFontCollection = (Gdiplus.GpFontCollection*)((int*)fontCollection)[1];
		}
		else
		{
			gpFontCollection = null;
		}
		((int*)fontFamily)[1] = (int)GdipCreateFontFamilyFromName(name, gpFontCollection, (Gdiplus.GpFontFamily**)fontFamily);
		return fontFamily;
	}

	/// <summary>
	/// 0xFF000000 as a signed int: alpha 255 with red, green and blue all zero.
	/// </summary>
	internal unsafe static Gdiplus.Color* SetColorOpaqueBlack(Gdiplus.Color* color)
	{
		*(int*)color = -16777216;
		return color;
	}

	/// <summary>
	/// The incoming pointer sits 524 bytes into the legend view object, so zoe receives the
	/// object's start.
	/// </summary>
	internal unsafe static void OnLegendChecked(GSeriesLegendView* legendView, NLegendChecked* legendChecked)
	{
		zoe((GSeriesLegendView*)((byte*)legendView - 524));
	}

	/// <summary>
	/// Allocates 1948 bytes and builds a legend view in them with uqf.
	/// </summary>
	internal unsafe static CObject* CreateLegendView()
	{
		GGridLegendView* ptr = (GGridLegendView*)@new(1948u);
		bool flag = false;
		GGridLegendView* result;
		// If the allocation returns null, the result is null and uqf is not called. If uqf throws,
		// the flag stays false and the finally block frees the raw memory, so nothing is left
		// allocated.
		try
		{
			if (ptr != null)
			{
				result = uqf(ptr);
			}
			else
			{
				result = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				FreeMemory(ptr);
			}
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* GetLegendRuntimeClass()
	{
		return znm();
	}

	internal unsafe static void ResetParameterGrid(GLegendParameterGrid* grid)
	{
		xie((GParameterGrid*)grid);
	}

	internal unsafe static MessageMap* GetLegendMessageMap(GGridLegendView* legendView)
	{
		return uqn();
	}

	internal unsafe static void ForwardLegendCleanup(GGridLegendView* legendView)
	{
		zoa((GSeriesLegendView*)legendView);
	}

	/// <summary>
	/// Returns the int payload at byte 8 of the current node and moves rPosition on to the next
	/// link.
	/// </summary>
	internal unsafe static int* GetNextIntEntry(ColumnWidthState* _Plist, __POSITION** rPosition)
	{
		ColumnWidthState.CNode* ptr = *(ColumnWidthState.CNode**)rPosition;
		*(int*)rPosition = *(int*)ptr;
		return (int*)((byte*)ptr + 8);
	}

	internal unsafe static __POSITION* GetEntryHead(EntryList* list)
	{
		return *(__POSITION**)((byte*)list + 4);
	}

	internal unsafe static EntryPointer** GetNextEntry(EntryList* list, __POSITION** rPosition)
	{
		EntryList.CNode* ptr = *(EntryList.CNode**)rPosition;
		*(int*)rPosition = *(int*)ptr;
		return (EntryPointer**)((byte*)ptr + 8);
	}

	/// <summary>
	/// Returns the payload at byte 8 of the given node without moving any position.
	/// </summary>
	internal unsafe static EntryPointer** GetEntryAt(EntryList* list, __POSITION* position)
	{
		return (EntryPointer**)((byte*)position + 8);
	}

	/// <summary>
	/// Same reset as ReleaseNodeList: it follows the next links from the head at byte 4 to the end,
	/// zeroes the words at indexes 1 through 4, then passes the word at index 5 to accp and zeroes
	/// it.
	/// </summary>
	internal unsafe static void ReleaseEntryList(EntryList* list)
	{
		int num = ((int*)list)[1];
		if (num != 0)
		{
			do
			{
				num = *(int*)num;
			}
			while (num != 0);
		}
		((int*)list)[3] = 0;
		((int*)list)[4] = 0;
		((int*)list)[2] = 0;
		((int*)list)[1] = 0;
		accp(((int*)list)[5]);
		((int*)list)[5] = 0;
	}
}
