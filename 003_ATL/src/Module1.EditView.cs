/*
 * Low-level helpers over raw native object layouts for an MFC edit view: bounds-checked element
 * access, appending and serializing for several arrays, walking and resetting linked lists, and
 * handlers for the edit view's creation, activation, drag-over and update hints. Most helpers read
 * fields at fixed byte offsets from the pointer they are given. Pointers are stored and read as
 * 4-byte ints, so every layout here assumes 32-bit pointers. Array serializers first handle the
 * element count and then pass the data block to a chunked element routine. List traversal gets the
 * head position, then repeatedly calls a Next helper, which advances the position and returns the
 * node's slot at offset 8.
 */
using ATL;
using global::System;
using global::System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// The array keeps its data pointer at offset 4 and its element count at offset 8. The count
	/// read before the call is used both as the slot index handed to rrs and as the return value.
	/// </summary>
	internal unsafe static int AppendDouble(DoubleArray* array, double newElement)
	{
		int index = *(int*)((nint)array + 8L);
		rrs(array, index, newElement);
		return index;
	}

	/// <summary>
	/// Returns the address of element nIndex, which is the data pointer plus 8 bytes per double.
	/// For example, nIndex 2 gives data + 16. An index below 0 or at or beyond the count goes to
	/// AfxThrowInvalidArgException instead.
	/// </summary>
	internal unsafe static double* DoubleAt(DoubleArray* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8L))
		{
			return (double*)((nint)nIndex * 8L + *(int*)((nint)array + 4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Bit 0 of the archive's mode word at offset 24 chooses the direction. When the bit is clear,
	/// the current count is passed to aczm. When it is set, aczl supplies a count that rrq applies
	/// to the array with -1 before the elements are processed. The data pointer and count are read
	/// only after that branch, so the element pass sees the array as resized.
	/// </summary>
	internal unsafe static void SerializeDoubleArray(DoubleArray* array, CArchive* archive)
	{
		if ((*(int*)((nint)archive + 24L) & 1) == 0)
		{
			aczm(archive, (uint)(*(int*)((nint)array + 8L)));
		}
		else
		{
			uint count = aczl(archive);
			rrq(array, (int)count, -1);
		}
		SerializeDoubles(archive, (double*)(*(int*)((nint)array + 4L)), *(int*)((nint)array + 8L));
	}

	/// <summary>
	/// Follows the same count-then-elements order as SerializeDoubleArray, but it resizes through
	/// nuc and hands the raw data and count to adcl.
	/// </summary>
	internal unsafe static void SerializeObjectArray(ElementArray* array, CArchive* archive)
	{
		if ((*(int*)((nint)archive + 24L) & 1) == 0)
		{
			aczm(archive, (uint)(*(int*)((nint)array + 8L)));
		}
		else
		{
			uint count = aczl(archive);
			nuc(array, (int)count, -1);
		}
		adcl(archive, *(int*)((nint)array + 4L), *(int*)((nint)array + 8L));
	}

	/// <summary>
	/// Reads the element count at offset 8 directly, with no bounds or null check.
	/// </summary>
	internal unsafe static int GetPositionCount(PointerArray2* array)
	{
		return *(int*)((nint)array + 8L);
	}

	internal unsafe static int AppendPosition(PointerArray2* array, __POSITION* newElement)
	{
		int index = *(int*)((nint)array + 8L);
		rrv(array, index, newElement);
		return index;
	}

	/// <summary>
	/// The elements are 4-byte pointers, so the stride is 4. Index 3 maps to data + 12.
	/// Out-of-range indices throw, as in DoubleAt.
	/// </summary>
	internal unsafe static __POSITION** PositionAt(PointerArray2* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8L))
		{
			return (__POSITION**)((nint)nIndex * 4L + *(int*)((nint)array + 4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Uses the same count handling as the other array serializers. The element block then goes to
	/// WriteObjectPointers in both directions.
	/// </summary>
	internal unsafe static void SerializePositionArray(PointerArray2* array, CArchive* archive)
	{
		if ((*(int*)((nint)archive + 24L) & 1) == 0)
		{
			aczm(archive, (uint)(*(int*)((nint)array + 8L)));
		}
		else
		{
			uint count = aczl(archive);
			rrt(array, (int)count, -1);
		}
		WriteObjectPointers(archive, (__POSITION**)(*(int*)((nint)array + 4L)), *(int*)((nint)array + 8L));
	}

	internal unsafe static int AppendGridParameter(GridParameterArray* array, GridParameter* newElement)
	{
		int index = *(int*)((nint)array + 8L);
		rry(array, index, newElement);
		return index;
	}

	internal unsafe static GridParameter** GridParameterAt(GridParameterArray* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8L))
		{
			return (GridParameter**)((nint)nIndex * 4L + *(int*)((nint)array + 4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Works like the other array serializers, except that the element pass is
	/// SerializeGridParameterElements.
	/// </summary>
	internal unsafe static void SerializeGridParameterArray(GridParameterArray* array, CArchive* archive)
	{
		if ((*(int*)((nint)archive + 24L) & 1) == 0)
		{
			aczm(archive, (uint)(*(int*)((nint)array + 8L)));
		}
		else
		{
			uint count = aczl(archive);
			rrw(array, (int)count, -1);
		}
		SerializeGridParameterElements(archive, (GridParameter**)*(int*)((nint)array + 4L), *(int*)((nint)array + 8L));
	}

	/// <summary>
	/// Moves nCount 4-byte pointers through the archive in chunks. The chunk cap of 536870911
	/// elements is 2147483644 bytes, so chunk * 4 still fits in a positive int when it is cast to
	/// advance the pointer. A null block with a nonzero count throws, while a count of zero does
	/// nothing.
	/// </summary>
	internal unsafe static void SerializeGListControlCtrlElements(CArchive* ar, GListControlCtrl** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		GListControlCtrl** current = pElements;
		// When bit 0 of the mode word is clear, the block is handed to aczj chunk by chunk. When
		// it is set, the aczi branch runs and checks each returned byte count.
		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				aczj(ar, current, chunk * 4u);
				remaining -= chunk;
				current = (GListControlCtrl**)((int)(chunk * 4u) + (nint)current);
			}
		}
		else
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				uint byteCount = chunk * 4u;
				// A short read, where fewer bytes come back than requested, raises an archive
				// exception with code 3 and leaves the loop.
				if (aczi(ar, current, byteCount) != byteCount)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining -= chunk;
				current = (GListControlCtrl**)((int)(chunk * 4u) + (nint)current);
			}
		}
	}

	/// <summary>
	/// Has the same chunked layout and short-read handling as SerializeGridParameterElements,
	/// applied to an LCItem pointer block.
	/// </summary>
	internal unsafe static void SerializeLCItemElements(CArchive* ar, LCItem** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		LCItem** current = pElements;
		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				aczj(ar, current, chunk * 4u);
				remaining -= chunk;
				current = (LCItem**)((int)(chunk * 4u) + (nint)current);
			}
		}
		else
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				uint byteCount = chunk * 4u;
				if (aczi(ar, current, byteCount) != byteCount)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining -= chunk;
				current = (LCItem**)((int)(chunk * 4u) + (nint)current);
			}
		}
	}

	/// <summary>
	/// Has the same bounds check and 8-byte stride as DoubleAt.
	/// </summary>
	internal unsafe static double* DoublePtrAt(DoubleArray* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8L))
		{
			return (double*)((nint)nIndex * 8L + *(int*)((nint)array + 4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static __POSITION** PositionPtrAt(PointerArray2* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8L))
		{
			return (__POSITION**)((nint)nIndex * 4L + *(int*)((nint)array + 4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static GridParameter** GridParameterPtrAt(GridParameterArray* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8L))
		{
			return (GridParameter**)((nint)nIndex * 4L + *(int*)((nint)array + 4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Writes the int key into the first 4 bytes of the association and returns the same pointer.
	/// Nothing else in the node is initialized.
	/// </summary>
	internal unsafe static ne.CAssoc* SetAssocKey(ne.CAssoc* assoc, int key)
	{
		*(int*)assoc = key;
		return assoc;
	}

	internal unsafe static ne.CPair* SetPairKey(ne.CPair* pair, int keyval)
	{
		*(int*)pair = keyval;
		return pair;
	}

	/// <summary>
	/// Returns 1 when the two ints are equal and 0 otherwise. The result is an equality flag, not
	/// an ordering. A null argument throws.
	/// </summary>
	internal unsafe static int CompareIntElements(int* pElement1, int* pElement2)
	{
		if (pElement1 == null || pElement2 == null)
		{
			AfxThrowInvalidArgException();
		}
		return ((*pElement1 == *pElement2) ? 1 : 0);
	}

	/// <summary>
	/// Chunked pointer-block transfer with the same 536870911-element cap and short-read exception
	/// as the other element serializers.
	/// </summary>
	internal unsafe static void SerializeGridParameterElements(CArchive* ar, GridParameter** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		GridParameter** current = pElements;
		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				aczj(ar, current, chunk * 4u);
				remaining -= chunk;
				current = (GridParameter**)((int)(chunk * 4u) + (nint)current);
			}
		}
		else
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				uint byteCount = chunk * 4u;
				if (aczi(ar, current, byteCount) != byteCount)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining -= chunk;
				current = (GridParameter**)((int)(chunk * 4u) + (nint)current);
			}
		}
	}

	/// <summary>
	/// Sends the start index and the search string to the window handle stored at offset 32 of the
	/// control object, and returns the message result as is.
	/// </summary>
	internal unsafe static int FindStringExact(CComboBox* comboBox, int nIndexStart, sbyte* lpszFind)
	{
		return SendMessageA(*(int*)((nint)comboBox + 32L), 344u, (uint)nIndexStart, lpszFind);
	}

	/// <summary>
	/// Passes the new style as the message's last argument through the handle at offset 32, and
	/// returns the message result as unsigned.
	/// </summary>
	internal unsafe static uint SetExtendedStyle(CListCtrl* listCtrl, uint dwNewStyle)
	{
		return (uint)SendMessageA(*(int*)((nint)listCtrl + 32L), 4150u, 0u, (int)dwNewStyle);
	}

	internal unsafe static void FinalizeGridConstraint(GridConstraint* constraint)
	{
		aczc((NativeStringBuffer*)constraint);
	}

	/// <summary>
	/// Runs the same string teardown as FinalizeGridConstraint. It frees the object's memory only
	/// when bit 0 of flags is set, and returns the pointer either way.
	/// </summary>
	internal unsafe static void* DeleteGridConstraint(GridConstraint* constraint, uint flags)
	{
		aczc((NativeStringBuffer*)constraint);
		if ((flags & 1) != 0)
		{
			delete((void*)constraint);
		}
		return constraint;
	}

	/// <summary>
	/// The constraint list lives at parameter + 16, so its head at list + 4 is parameter + 20.
	/// </summary>
	internal unsafe static void ReleaseConstraints(GridParameter* parameter)
	{
		__POSITION* position = (__POSITION*)*(int*)((nint)parameter + 20L);
		if (position != null)
		{
			do
			{
				__POSITION* current = position;
				// The next link is read before the constraint in this node is deleted. Each node's
				// data at offset 8 is a constraint pointer, and null entries are skipped.
				position = (__POSITION*)*(int*)position;
				GridConstraint* constraint = (GridConstraint*)*(int*)((nint)current + 8L);
				if (constraint != null)
				{
					aczc((NativeStringBuffer*)constraint);
					delete((void*)constraint);
				}
			}
			while (position != null);
		}
		// RemoveAllConstraints runs only after every owned constraint has been torn down and
		// freed. It resets the list's own bookkeeping.
		RemoveAllConstraints((ConstraintList*)((nint)parameter + 16L));
	}

	/// <summary>
	/// Transfers GridConstraint pointer blocks with the same chunking and short-read rules as the
	/// other element serializers.
	/// </summary>
	internal unsafe static void SerializeGridConstraintElements(CArchive* ar, GridConstraint** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		GridConstraint** current = pElements;
		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				aczj(ar, current, chunk * 4u);
				remaining -= chunk;
				current = (GridConstraint**)((int)(chunk * 4u) + (nint)current);
			}
		}
		else
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				uint byteCount = chunk * 4u;
				if (aczi(ar, current, byteCount) != byteCount)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining -= chunk;
				current = (GridConstraint**)((int)(chunk * 4u) + (nint)current);
			}
		}
	}

	/// <summary>
	/// Resets the list to empty. The count (offset 12), free list (16), tail (8) and head (4) are
	/// zeroed. The block chain at offset 20 is passed to adcg before that field is cleared. The
	/// objects that nodes point to are not freed here.
	/// </summary>
	internal unsafe static void RemoveAllConstraints(ConstraintList* list)
	{
		ConstraintList.CNode* node = (ConstraintList.CNode*)*(int*)((nint)list + 4L);
		if (node != null)
		{
			do
			{
				node = (ConstraintList.CNode*)*(int*)node;
			}
			while (node != null);
		}
		*(int*)((nint)list + 12L) = 0;
		*(int*)((nint)list + 16L) = 0;
		*(int*)((nint)list + 8L) = 0;
		*(int*)((nint)list + 4L) = 0;
		adcg(*(int*)((nint)list + 20L));
		*(int*)((nint)list + 20L) = 0;
	}

	/// <summary>
	/// Compares the doubles with ==, returning 1 for equal and 0 otherwise. NaN values therefore
	/// never compare equal, and 0.0 equals -0.0.
	/// </summary>
	internal unsafe static int CompareDoubleElements(double* pElement1, double* pElement2)
	{
		if (pElement1 == null || pElement2 == null)
		{
			AfxThrowInvalidArgException();
		}
		return ((*pElement1 == *pElement2) ? 1 : 0);
	}

	/// <summary>
	/// Stores the double key at offset 0 and initializes the string value at offset 8 with acyy.
	/// DestroyDoublePair undoes the string part.
	/// </summary>
	internal unsafe static DoubleMap.CPair* SetDoublePair(DoubleMap.CPair* pair, double keyval)
	{
		*(double*)pair = keyval;
		acyy((NativeStringBuffer*)((nint)pair + 8L));
		return pair;
	}

	internal unsafe static DoubleMap.CAssoc* SetDoubleAssocKey(DoubleMap.CAssoc* assoc, double key)
	{
		*(double*)assoc = key;
		acyy((NativeStringBuffer*)((nint)assoc + 8L));
		return assoc;
	}

	/// <summary>
	/// Tears down only the string at offset 8. The key needs no cleanup.
	/// </summary>
	internal unsafe static void DestroyDoublePair(DoubleMap.CPair* pair)
	{
		aczc((NativeStringBuffer*)((nint)pair + 8L));
	}

	internal unsafe static void DestroyDoubleAssoc(DoubleMap.CAssoc* assoc)
	{
		aczc((NativeStringBuffer*)((nint)assoc + 8L));
	}

	/// <summary>
	/// Resets this list's fields exactly as RemoveAllConstraints does, including passing the block
	/// chain at offset 20 to adcg.
	/// </summary>
	internal unsafe static void RemoveAllMapEntries(FreeListPoolAlt* list)
	{
		FreeListPoolAlt.CNode* node = (FreeListPoolAlt.CNode*)*(int*)((nint)list + 4L);
		if (node != null)
		{
			do
			{
				node = (FreeListPoolAlt.CNode*)*(int*)node;
			}
			while (node != null);
		}
		*(int*)((nint)list + 12L) = 0;
		*(int*)((nint)list + 16L) = 0;
		*(int*)((nint)list + 8L) = 0;
		*(int*)((nint)list + 4L) = 0;
		adcg(*(int*)((nint)list + 20L));
		*(int*)((nint)list + 20L) = 0;
	}

	/// <summary>
	/// A position is the node address, and the node's data slot sits at offset 8. The list argument
	/// is not read.
	/// </summary>
	internal unsafe static GridConstraint** ConstraintAtPosition(ConstraintList* list, __POSITION* position)
	{
		return (GridConstraint**)((nint)position + 8L);
	}

	internal unsafe static int GetColumnWidth(CListCtrl* listCtrl, int nCol)
	{
		return SendMessageA(*(int*)((nint)listCtrl + 32L), 4125u, (uint)nCol, 0);
	}

	internal unsafe static GFunctionalProperty* GetFunctionalProperty(GDBGridGraph* graph)
	{
		return (GFunctionalProperty*)*(int*)((nint)graph + 124L);
	}

	internal unsafe static GDatabase* GetDatabase(GDBGridGraph* graph)
	{
		return (GDatabase*)*(int*)((nint)graph + 120L);
	}

	/// <summary>
	/// The caller's position must be non-null. It is overwritten with the node's next link (offset
	/// 0), which becomes null after the last node and ends iteration. The returned slot belongs to
	/// the node just passed.
	/// </summary>
	internal unsafe static GridConstraint** NextConstraint(ConstraintList* list, __POSITION** rPosition)
	{
		ConstraintList.CNode* node = (ConstraintList.CNode*)*(int*)rPosition;
		*(int*)rPosition = *(int*)node;
		return (GridConstraint**)((nint)node + 8L);
	}

	internal unsafe static __POSITION* GetConstraintHeadPosition(ConstraintList* list)
	{
		return (__POSITION*)*(int*)((nint)list + 4L);
	}

	/// <summary>
	/// Ignores nID and pNewTarget. It passes the value at offset 4, the value at offset 256 and the
	/// link group embedded at offset 260 to saq, and always reports true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HandleLinkTargetUpdate(GEditLinkProperty* property, uint nID, ControlTarget* pNewTarget)
	{
		saq(*(int*)((nint)property + 4L), *(int*)((nint)property + 256L), (GLinkGroup*)((nint)property + 260L));
		return true;
	}

	/// <summary>
	/// SetRectEmpty sets all four coordinates to zero.
	/// </summary>
	internal unsafe static void ClearRect(CRect* rect)
	{
		SetRectEmpty((tagRECT*)rect);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLogicalTrue(GDBLogical* logical)
	{
		return *(sbyte*)((nint)logical + 8L) != 0;
	}

	/// <summary>
	/// Returns the address of the equation embedded at offset 672, not a pointer stored there.
	/// </summary>
	internal unsafe static GEquation* GetLimitsEquation(GMathsParameterLimits* limits)
	{
		return (GEquation*)((nint)limits + 672L);
	}

	internal unsafe static CRuntimeClass* GetEditMathsRuntimeClass()
	{
		return rgg();
	}

	/// <summary>
	/// Binds the controls embedded at offsets 260 and 380, the string at offset 500 and the
	/// check-state int at offset 504 to their dialog control IDs through the MFC DDX helpers.
	/// </summary>
	internal unsafe static void DoDataExchangeMathsView(GEditMathsDataView* view, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1542, (CWnd*)((nint)view + 260L));
		DDX_Text(pDX, 1537, (NativeStringBuffer*)((nint)view + 500L));
		DDX_Check(pDX, 6108, (int*)((nint)view + 504L));
		DDX_Control(pDX, 1553, (CWnd*)((nint)view + 380L));
	}

	internal unsafe static AFX_MSGMAP* GetMathsMessageMap(GEditMathsDataView* view)
	{
		return rvo();
	}

	/// <summary>
	/// Copies the base part with advj, then copies the ints at offsets 36, 40 and 80, the strings
	/// at 44 and 48, and the parameter list at 52 field by field. It returns target so calls can be
	/// chained, like an assignment operator.
	/// </summary>
	internal unsafe static GEquation* CopyEquation(GEquation* target, GEquation* source)
	{
		advj((GGraphBase*)target, (GGraphBase*)source);
		*(int*)((nint)target + 36L) = *(int*)((nint)source + 36L);
		*(int*)((nint)target + 40L) = *(int*)((nint)source + 40L);
		adae((NativeStringBuffer*)((nint)target + 44L), (NativeStringBuffer*)((nint)source + 44L));
		adae((NativeStringBuffer*)((nint)target + 48L), (NativeStringBuffer*)((nint)source + 48L));
		adwl((GParameterValueList*)((nint)target + 52L), (GParameterValueList*)((nint)source + 52L));
		*(int*)((nint)target + 80L) = *(int*)((nint)source + 80L);
		return target;
	}

	/// <summary>
	/// The view's equation lives at offset 512, so after the copy, offset 560 (512 + 48) holds the
	/// equation's second string. That string is copied into the text field at offset 500 that
	/// DoDataExchangeMathsView binds. Only then do rvp and adbq run, so they see the updated
	/// values.
	/// </summary>
	internal unsafe static void UpdateEquationFromGraph(GEditMathsDataView* view, GEquation* Graph)
	{
		GEquation* graph = (GEquation*)((nint)view + 512L);
		CopyEquation(graph, Graph);
		adae((NativeStringBuffer*)((nint)view + 500L), (NativeStringBuffer*)((nint)view + 560L));
		rvp(view);
		adbq((CWnd*)view, 0);
	}

	internal unsafe static void ResetFormView(GEditMathsDataView* view)
	{
		rgo((GFormView*)view);
	}

	/// <summary>
	/// A null pNewList throws. An empty one returns at once. Each node's data at offset 8 is
	/// treated as a nested list and recursed into with the same list argument. A null nested
	/// pointer would therefore throw on the next call.
	/// </summary>
	internal unsafe static void CopyNestedList(ObjectList* list, ObjectList* pNewList)
	{
		if (pNewList == null)
		{
			AfxThrowInvalidArgException();
		}
		__POSITION* position = (__POSITION*)*(int*)((nint)pNewList + 4L);
		if (position == null)
		{
			return;
		}
		do
		{
			ObjectList.CNode* node = (ObjectList.CNode*)position;
			position = (__POSITION*)*(int*)position;
			CopyNestedList(list, (ObjectList*)*(int*)((nint)node + 8L));
		}
		while (position != null);
	}

	/// <summary>
	/// Does nothing unless the check-button pointer at offset 196 is set and sau accepts the value
	/// at offset 4. Otherwise it runs rws on this property and then on every property pointer in
	/// the list whose head is at offset 164.
	/// </summary>
	internal unsafe static void RefreshNumericChildren(GEditNumericProperty* property)
	{
		if (*(int*)((nint)property + 196L) == 0 || !sau(*(int*)((nint)property + 4L)))
		{
			return;
		}
		rws(property);
		__POSITION* position = (__POSITION*)*(int*)((nint)property + 164L);
		if (position == null)
		{
			return;
		}
		do
		{
			__POSITION* current = position;
			position = (__POSITION*)*(int*)position;
			GEditNumericProperty* ctrlTgt = (GEditNumericProperty*)*(int*)((nint)current + 8L);
			rws(ctrlTgt);
		}
		while (position != null);
	}

	/// <summary>
	/// Sets the face of the check button at offset 196. A range failure wins over the equation
	/// result. A passed range shows Passed or EquationFailed depending on the equation result. For
	/// example, Passed with NotChecked makes no call, so the button keeps its current face.
	/// NoChange also leaves the face untouched.
	/// </summary>
	internal unsafe static void UpdateCheckButton(GEditNumericProperty* property, GChecking.CheckResult rangeCheck, GChecking.CheckResult eqnCheck)
	{
		switch (rangeCheck)
		{
		case GChecking.CheckResult.Passed:
			if (eqnCheck != GChecking.CheckResult.Passed)
			{
				if (eqnCheck == GChecking.CheckResult.Failed)
				{
					rxi(*(int*)((nint)property + 196L), GEditNumericProperty.GCheckButtonTgt.ButtonFace.EquationFailed);
				}
			}
			else
			{
				rxi(*(int*)((nint)property + 196L), GEditNumericProperty.GCheckButtonTgt.ButtonFace.Passed);
			}
			break;
		case GChecking.CheckResult.Failed:
			rxi(*(int*)((nint)property + 196L), GEditNumericProperty.GCheckButtonTgt.ButtonFace.RangeFailed);
			break;
		case GChecking.CheckResult.NotChecked:
		case GChecking.CheckResult.Undefined:
			rxi(*(int*)((nint)property + 196L), GEditNumericProperty.GCheckButtonTgt.ButtonFace.NotChecked);
			break;
		case GChecking.CheckResult.NoChange:
			break;
		}
	}

	/// <summary>
	/// Has the same reset sequence as the other RemoveAll helpers: the node fields are zeroed and
	/// the block chain at offset 20 goes to adcg.
	/// </summary>
	internal unsafe static void RemoveAllNumericEntries(NumericPropertyList* list)
	{
		NumericPropertyList.CNode* node = (NumericPropertyList.CNode*)*(int*)((nint)list + 4L);
		if (node != null)
		{
			do
			{
				node = (NumericPropertyList.CNode*)*(int*)node;
			}
			while (node != null);
		}
		*(int*)((nint)list + 12L) = 0;
		*(int*)((nint)list + 16L) = 0;
		*(int*)((nint)list + 8L) = 0;
		*(int*)((nint)list + 4L) = 0;
		adcg(*(int*)((nint)list + 20L));
		*(int*)((nint)list + 20L) = 0;
	}

	internal unsafe static __POSITION* GetNumericHeadPosition(NumericPropertyList* list)
	{
		return (__POSITION*)*(int*)((nint)list + 4L);
	}

	/// <summary>
	/// The position must be non-null. It is advanced to the next node, and the returned slot is the
	/// current node's data at offset 8.
	/// </summary>
	internal unsafe static GEditNumericProperty** GetNextNumericProperty(NumericPropertyList* list, __POSITION** rPosition)
	{
		NumericPropertyList.CNode* node = (NumericPropertyList.CNode*)*(int*)rPosition;
		*(int*)rPosition = *(int*)node;
		return (GEditNumericProperty**)((nint)node + 8L);
	}

	/// <summary>
	/// Transfers numeric property pointer blocks with the same chunking and short-read rules as the
	/// other element serializers.
	/// </summary>
	internal unsafe static void SerializeNumericPropertyElements(CArchive* ar, GEditNumericProperty** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		GEditNumericProperty** current = pElements;
		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				aczj(ar, current, chunk * 4u);
				remaining -= chunk;
				current = (GEditNumericProperty**)((int)(chunk * 4u) + (nint)current);
			}
		}
		else
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				uint byteCount = chunk * 4u;
				if (aczi(ar, current, byteCount) != byteCount)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining -= chunk;
				current = (GEditNumericProperty**)((int)(chunk * 4u) + (nint)current);
			}
		}
	}

	/// <summary>
	/// Clears the byte flag at offset 4 and records the identity at offset 8, which
	/// GetPictureIdentity reads back.
	/// </summary>
	internal unsafe static GDBPicture* InitPicture(GDBPicture* picture, int Identity)
	{
		*(sbyte*)((nint)picture + 4L) = 0;
		*(int*)((nint)picture + 8L) = Identity;
		return picture;
	}

	internal unsafe static int GetPictureIdentity(GDBPicture* picture)
	{
		return *(int*)((nint)picture + 8L);
	}

	internal unsafe static ControlTarget* GetPointTarget(GEditPointProperty* property)
	{
		return (ControlTarget*)*(int*)((nint)property + 200L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEnabled(ControlTarget* target)
	{
		return *(sbyte*)((nint)target + 72L) != 0;
	}

	internal unsafe static ControlTarget* GetRangeTarget(GEditRangeProperty* property)
	{
		return (ControlTarget*)*(int*)((nint)property + 208L);
	}

	/// <summary>
	/// Stores 1 or 0 in the state int at offset 100. IsEstimatedState treats exactly 1 as
	/// estimated.
	/// </summary>
	internal unsafe static void SetEstimated(GEditRangeProperty.GEstimatedButtonTgt* button, [MarshalAs(UnmanagedType.U1)] bool estimated)
	{
		if (estimated)
		{
			*(int*)((nint)button + 100L) = 1;
		}
		else
		{
			*(int*)((nint)button + 100L) = 0;
		}
	}

	/// <summary>
	/// Tests only the passed value against 1. The button itself is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEstimatedState(GEditRangeProperty.GEstimatedButtonTgt* button, int es)
	{
		return es == 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CanAcceptTablePart(GEditView* view, GTablePart* tablePart)
	{
		return true;
	}

	internal unsafe static GAttributePart* GetAttributePart(GEditProperty* property)
	{
		return (GAttributePart*)*(int*)((nint)property + 128L);
	}

	/// <summary>
	/// Allocates 520 bytes and constructs the view with sak. The finally block frees the raw memory
	/// only if sak throws before constructed is set. A null allocation returns null without
	/// constructing anything.
	/// </summary>
	internal unsafe static CObject* CreateEditView()
	{
		GEditView* memory = (GEditView*)@new(520u);
		bool constructed = false;
		try
		{
			if (memory != null)
			{
				GEditView* result = sak(memory);
				constructed = true;
				return (CObject*)result;
			}
			constructed = true;
			return null;
		}
		finally
		{
			if (!constructed)
			{
				FreeMemory(memory);
			}
		}
	}

	internal unsafe static CRuntimeClass* GetEditViewRuntimeClass()
	{
		return pvz();
	}

	internal unsafe static AFX_MSGMAP* GetEditViewMessageMap(GEditView* view)
	{
		return saj();
	}

	internal unsafe static GDataDocument* GetDataDocument(GEditView* view)
	{
		return (GDataDocument*)*(int*)((nint)view + 116L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasActiveTarget(GEditView* view)
	{
		return *(int*)((nint)view + 476L) != 0;
	}

	/// <summary>
	/// While a part is held at offset 400, every drag-over returns 1 without consulting the base
	/// scroll-view handler.
	/// </summary>
	internal unsafe static uint OnDragOver(GEditView* view, COleDataObject* pDataObject, uint dwKeyState, CPoint point)
	{
		if (*(int*)((nint)view + 400L) != 0)
		{
			return 1u;
		}
		return pyk((GCtrlScrollView*)view, pDataObject, dwKeyState, point);
	}

	/// <summary>
	/// Releases the part at offset 400 with ywp and clears the field before handing control to pyl.
	/// This is the same pairing that SetPart and ReleasePart use.
	/// </summary>
	internal unsafe static void ReleaseCurrentPart(GEditView* view)
	{
		uint part = *(uint*)((nint)view + 400L);
		if (part != 0)
		{
			ywp(part);
		}
		*(int*)((nint)view + 400L) = 0;
		pyl((GCtrlScrollView*)view);
	}

	/// <summary>
	/// sbe runs only on activation. The base handler runs for activation and deactivation alike.
	/// </summary>
	internal unsafe static void OnViewActivate(GEditView* view, int bActivate, CView* pActivateView, CView* pDeactiveView)
	{
		if (bActivate != 0)
		{
			sbe(view);
		}
		pyi((GCtrlScrollView*)view, bActivate, pActivateView, pDeactiveView);
	}

	internal unsafe static void OnSizeEditView(GEditView* view, uint nType, int cx, int cy)
	{
		pwm((GCtrlScrollView*)view, nType, cx, cy);
	}

	/// <summary>
	/// A -1 from base creation is passed straight back and stops further work. On success, the OLE
	/// drop target embedded at offset 404 is registered with this window.
	/// </summary>
	internal unsafe static int OnCreateEditView(GEditView* view, tagCREATESTRUCTA* lpCreateStruct)
	{
		if (pxy((GCtrlScrollView*)view, lpCreateStruct) == -1)
		{
			return -1;
		}
		COleDropTarget* dropTarget = (COleDropTarget*)((nint)view + 404L);
		CWnd* window = (CWnd*)view;
		adky(dropTarget, window);
		return 0;
	}

	/// <summary>
	/// Copy-constructs a 60-byte record part from pRecordPart using the same allocate, construct,
	/// free-on-throw pattern as CreateEditView.
	/// </summary>
	internal unsafe static void SetRecordPart(GEditView* view, GRecordPart* pRecordPart)
	{
		GRecordPart* memory = (GRecordPart*)@new(60u);
		bool constructed = false;
		GRecordPart* recordCopy;
		try
		{
			if (memory != null)
			{
				recordCopy = zft(memory, pRecordPart);
				constructed = true;
			}
			else
			{
				recordCopy = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				FreeMemory(memory);
			}
		}
		// The old record part at offset 396 is released before the new copy is stored. The new
		// copy then gets ywo, as in SetPart, and sbn and sbo run last so they see the new part.
		uint previous = *(uint*)((nint)view + 396L);
		if (previous != 0)
		{
			ywp(previous);
		}
		*(int*)((nint)view + 396L) = (int)recordCopy;
		if (recordCopy != null)
		{
			ywo((GPart*)recordCopy);
		}
		sbn(view);
		sbo(view);
	}

	internal unsafe static void RefreshEditLayout(GEditView* view)
	{
		sbv(view);
		sao(view, true);
	}

	/// <summary>
	/// Builds a 128-byte heading element for this view and appends it to the element list at offset
	/// 492. If allocation fails, the null heading is still passed to scw and returned.
	/// </summary>
	internal unsafe static GEditHeadingProperty* CreateHeadingElement(GEditView* view, NativeStringBuffer* Label)
	{
		GEditHeadingProperty* memory = (GEditHeadingProperty*)@new(128u);
		bool constructed = false;
		GEditHeadingProperty* heading;
		try
		{
			if (memory != null)
			{
				heading = rtw(memory, view, Label);
				constructed = true;
			}
			else
			{
				heading = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				FreeMemory(memory);
			}
		}
		EditViewElementList* elements = (EditViewElementList*)((nint)view + 492L);
		GEditViewElement* newElement = (GEditViewElement*)heading;
		scw(elements, newElement);
		return heading;
	}

	internal unsafe static void InvalidateView(GEditView* view)
	{
		CView* baseView = (CView*)view;
		adhw(baseView);
	}

	internal unsafe static void RefreshView(GEditView* view)
	{
		sbo(view);
	}

	/// <summary>
	/// Hint value 156 goes to sbp. Every other value goes to sbo.
	/// </summary>
	internal unsafe static void OnUpdateHint(GEditView* view, int lHint)
	{
		if (lHint != 156)
		{
			sbo(view);
		}
		else
		{
			sbp(view);
		}
	}

	/// <summary>
	/// Only the two hint values tested here refresh the view through sbo. All other hints are
	/// ignored.
	/// </summary>
	internal unsafe static void OnUpdateSpecialHint(GEditView* view, int lHint)
	{
		if (lHint != 32811)
		{
			if (lHint == 32841)
			{
				sbo(view);
			}
		}
		else
		{
			sbo(view);
		}
	}

	/// <summary>
	/// Compares the table part carried by the hint at offset 8 with the part that zfx derives from
	/// the view's record part at offset 396.
	/// </summary>
	internal unsafe static void OnUpdateDatabaseHint(GEditView* view, GHint* pClue, int lHint)
	{
		GTablePart* hintPart = (GTablePart*)*(int*)((nint)pClue + 8L);
		GTablePart* recordPart = zfx(*(int*)((nint)view + 396L));
		switch (lHint)
		{
		case 139:
		case 32852:
			sbo(view);
			break;
		// For this hint, a matching part goes to sbj with false, and any other part goes to sbq.
		case 6067:
			if (hintPart == recordPart)
			{
				sbj(view, false);
			}
			else
			{
				sbq(view);
			}
			break;
		// Runs sbq first when the parts differ, then always refreshes with sbo.
		case 32793:
			if (hintPart != recordPart)
			{
				sbq(view);
			}
			sbo(view);
			break;
		case 32853:
			sbq(view);
			break;
		case 32854:
			// Redoes the layout only when the hint is about this record and the value from addh no
			// longer matches the active-target value at offset 476.
			if (hintPart == recordPart && (nint)addh(*(int*)((nint)recordPart + 80L)) != *(int*)((nint)view + 476L))
			{
				RefreshEditLayout(view);
			}
			break;
		case 32866:
			if (hintPart == recordPart)
			{
				sbo(view);
			}
			break;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullHandle(NullableHandle* handle)
	{
		return *(int*)handle == 0;
	}

	internal unsafe static GDatabasePart* GetDatabasePart(DatabasePartHolder* holder)
	{
		return (GDatabasePart*)*(int*)holder;
	}

	/// <summary>
	/// Stores lp in the holder's first field and calls ywo on it when it is non-null. ReleasePart
	/// later balances that with ywp.
	/// </summary>
	internal unsafe static PartHolder* SetPart(PartHolder* holder, GPart* lp)
	{
		*(int*)holder = (int)lp;
		if (lp != null)
		{
			ywo(lp);
		}
		return holder;
	}

	/// <summary>
	/// Calls ywp on the held part if there is one. The stored pointer is not cleared.
	/// </summary>
	internal unsafe static void ReleasePart(PartHolder* holder)
	{
		uint part = *(uint*)holder;
		if (part != 0)
		{
			ywp(part);
		}
	}

	internal unsafe static GPart* GetPart(PartHolder* holder)
	{
		return (GPart*)*(int*)holder;
	}

	internal unsafe static GFormContext* GetFormContext(FormContextHolder* holder)
	{
		return (GFormContext*)*(int*)((nint)holder + 4L);
	}

	internal unsafe static GFormContext* GetActiveFormContext(FormContextHolder* holder)
	{
		return (GFormContext*)*(int*)((nint)holder + 4L);
	}

	internal unsafe static void RemoveAllElements(EditViewElementList* list)
	{
		EditViewElementList.CNode* node = (EditViewElementList.CNode*)*(int*)((nint)list + 4L);
		if (node != null)
		{
			do
			{
				node = (EditViewElementList.CNode*)*(int*)node;
			}
			while (node != null);
		}
		*(int*)((nint)list + 12L) = 0;
		*(int*)((nint)list + 16L) = 0;
		*(int*)((nint)list + 8L) = 0;
		*(int*)((nint)list + 4L) = 0;
		adcg(*(int*)((nint)list + 20L));
		*(int*)((nint)list + 20L) = 0;
	}

	internal unsafe static __POSITION* GetElementHeadPosition(EditViewElementList* list)
	{
		return (__POSITION*)*(int*)((nint)list + 4L);
	}

	internal unsafe static GEditViewElement** GetNextElement(EditViewElementList* list, __POSITION** rPosition)
	{
		EditViewElementList.CNode* node = (EditViewElementList.CNode*)*(int*)rPosition;
		*(int*)rPosition = *(int*)node;
		return (GEditViewElement**)((nint)node + 8L);
	}

	internal unsafe static GLinkGroup* GetLinkGroupAt(LinkGroupList* list, __POSITION* position)
	{
		return (GLinkGroup*)((nint)position + 8L);
	}

	/// <summary>
	/// Pushes the node onto the free list at offset 16 by linking it to the old free head, and
	/// decrements the count at offset 12. When the count reaches zero, the whole list is reset,
	/// including the block chain.
	/// </summary>
	internal unsafe static void FreeElementNode(EditViewElementList* list, EditViewElementList.CNode* node)
	{
		*(int*)node = *(int*)((nint)list + 16L);
		*(int*)((nint)list + 16L) = (int)node;
		*(int*)((nint)list + 12L) = *(int*)((nint)list + 12L) + -1;
		if (*(int*)((nint)list + 12L) == 0)
		{
			RemoveAllElements(list);
		}
	}

	/// <summary>
	/// Compares the two stored pointer values as ints, returning 1 when both slots hold the same
	/// element. A null slot argument throws.
	/// </summary>
	internal unsafe static int CompareElementPointers(GEditViewElement** pElement1, GEditViewElement** pElement2)
	{
		if (pElement1 == null || pElement2 == null)
		{
			AfxThrowInvalidArgException();
		}
		return ((*(int*)pElement1 == *(int*)pElement2) ? 1 : 0);
	}

	/// <summary>
	/// Transfers edit-view element pointer blocks with the same chunking and short-read rules as
	/// the other element serializers.
	/// </summary>
	internal unsafe static void SerializeEditViewElements(CArchive* ar, GEditViewElement** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		GEditViewElement** current = pElements;
		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				aczj(ar, current, chunk * 4u);
				remaining -= chunk;
				current = (GEditViewElement**)((int)(chunk * 4u) + (nint)current);
			}
		}
		else
		{
			while (remaining > 0u)
			{
				uint chunk = ((remaining >= 536870911u) ? 536870911u : remaining);
				uint byteCount = chunk * 4u;
				if (aczi(ar, current, byteCount) != byteCount)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining -= chunk;
				current = (GEditViewElement**)((int)(chunk * 4u) + (nint)current);
			}
		}
	}

	internal unsafe static GTablePart** IdentityTablePart(GTablePart** _Arg)
	{
		return _Arg;
	}

	internal unsafe static GLinkGroup* IdentityLinkGroup(GLinkGroup* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the table part pointer into the first 4 bytes and copy-constructs the link group at
	/// offset 4 with adld.
	/// </summary>
	internal unsafe static std.vx* ConstructTableLinkPair(std.vx* pair, GTablePart** _Val1, GLinkGroup* _Val2)
	{
		*(int*)pair = *(int*)_Val1;
		adld((GLinkGroup*)((nint)pair + 4L), _Val2);
		return pair;
	}

	/// <summary>
	/// Builds the pair the same way as ConstructTableLinkPair, with the pointer at offset 0 and the
	/// link group copied into offset 4.
	/// </summary>
	internal unsafe static std.vy* ConstructTableLinkCopy(std.vy* pair, GTablePart** _Val1, GLinkGroup* _Val2)
	{
		*(int*)pair = *(int*)_Val1;
		adld((GLinkGroup*)((nint)pair + 4L), _Val2);
		return pair;
	}
}
