/*
 * Native helpers behind a multi-page import wizard. They fill and clear COM variants and
 * reference-counted string holders, build and bind the wizard's property pages, walk list-control
 * items, and manage small pair, list and string-vector structures through raw byte offsets. Each
 * page creator allocates a fixed size, runs a constructor and frees the block if construction
 * throws. Data-exchange helpers then bind dialog control IDs to controls at fixed offsets, and the
 * item-walk helpers reach a list control's window handle 32 bytes past that control. Variant
 * setters write a type tag at offset 0 and the payload at offset 8, and raise through
 * _com_issue_error when an HRESULT is negative or an allocation returns null.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Builds an int/string pair in place: the int key goes at offset 0 and a copy-constructed
	/// string at offset 4. The destination's earlier contents are overwritten without being
	/// released, so pass only raw, unconstructed storage.
	/// </summary>
	internal static unsafe std.IntStringPair* InitPairFromValue(std.IntStringPair* pair, int* _Val1, ATL.NativeStringBuffer* _Val2)
	{
		int key = *_Val1;
		*(int*)pair = key;
		CopyConstructString((ATL.NativeStringBuffer*)((byte*)pair + 4), _Val2);
		return pair;
	}

	/// <summary>
	/// The int key sits at offset 0 of the pair, so a plain cast yields a pointer to the key.
	/// </summary>
	internal static unsafe int* AsIntPointer(std.MutableIntStringPair* _Val)
	{
		return (int*)_Val;
	}

	internal static unsafe std.PairArgument* PassThroughAdl(std.PairArgument* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copy-constructs a pair into raw storage, using the same layout as InitPairFromValue (key at
	/// 0, string at 4). A null destination is accepted and does nothing. The flag is set only after
	/// the string copy returns, so the finally block deletes the destination only when that copy
	/// throws. The allocator argument is not read.
	/// </summary>
	internal static unsafe void CopyConstructPair(std.PairAllocator* _Alval, std.MutableIntStringPair* _Pdest, std.ConstIntStringPair* _Src)
	{
		std.MutableIntStringPair* dest = _Pdest;
		bool constructed = false;
		try
		{
			// A null destination counts as success, so the finally block does not try to delete
			// it.
			if (_Pdest == null)
			{
				constructed = true;
				return;
			}
			int key = *(int*)_Src;
			*(int*)_Pdest = key;
			CopyConstructString((ATL.NativeStringBuffer*)((byte*)_Pdest + 4), (ATL.NativeStringBuffer*)((byte*)_Src + 4));
			// Setting the flag only here means an exception in CopyConstructString leaves it
			// false, and the finally block then deletes the destination.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(dest, _Pdest);
			}
		}
	}

	internal static unsafe std.PairArgument* PassThroughAdlAlt(std.PairArgument* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same steps as CopyConstructPair: null storage is a no-op, and the storage is deleted if the
	/// string copy throws.
	/// </summary>
	internal static unsafe void CopyConstructPairChecked(std.PairAllocator* allocator, std.MutableIntStringPair* _Ptr, std.ConstIntStringPair* _Val)
	{
		std.MutableIntStringPair* dest = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			int key = *(int*)_Val;
			*(int*)_Ptr = key;
			CopyConstructString((ATL.NativeStringBuffer*)((byte*)_Ptr + 4), (ATL.NativeStringBuffer*)((byte*)_Val + 4));
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(dest, _Ptr);
			}
		}
	}

	/// <summary>
	/// Overwrites the key and copy-constructs the string at offset 4 over whatever is already
	/// there. The old string is not released first.
	/// </summary>
	internal static unsafe std.MutableIntStringPair* AssignPair(std.MutableIntStringPair* pair, std.ConstIntStringPair* _Right)
	{
		int key = *(int*)_Right;
		*(int*)pair = key;
		CopyConstructString((ATL.NativeStringBuffer*)((byte*)pair + 4), (ATL.NativeStringBuffer*)((byte*)_Right + 4));
		return pair;
	}

	internal static unsafe int* PassThroughInt(int* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ATL.NativeStringBuffer* PassThroughDb(ATL.NativeStringBuffer* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same layout and steps as InitPairFromValue, applied to an IntStringEntry.
	/// </summary>
	internal static unsafe std.IntStringEntry* InitAecFromValue(std.IntStringEntry* entry, int* _Val1, ATL.NativeStringBuffer* _Val2)
	{
		int key = *_Val1;
		*(int*)entry = key;
		CopyConstructString((ATL.NativeStringBuffer*)((byte*)entry + 4), _Val2);
		return entry;
	}

	internal static unsafe bool* PassThroughBool(bool* _Arg)
	{
		return _Arg;
	}

	internal static unsafe bool* PassThroughBoolAlt(bool* _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte* PassThroughSbyte(sbyte* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges two bytes through a temporary. Passing the same pointer twice leaves the value
	/// unchanged.
	/// </summary>
	internal static unsafe void SwapSbyte(sbyte* _Left, sbyte* _Right)
	{
		sbyte temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Wraps SafeArrayGetVartype and returns its HRESULT unchanged. It rewrites the reported type
	/// from 13 to 9 only when the feature word at offset 2 of the array has both bits 0x40 and
	/// 0x400 set. For example, features 0x0440 with type 13 report 9, while features 0x0040 still
	/// report 13.
	/// </summary>
	internal static unsafe int GetSafeArrayVartype(tagSAFEARRAY* psaArray, ushort* pvtType)
	{
		int hr = SafeArrayGetVartype(psaArray, pvtType);
		// On failure *pvtType is not examined, so the rewrite below cannot act on an unset value.
		if (hr < 0)
		{
			return hr;
		}
		if (pvtType != null && *pvtType == 13 && psaArray != null)
		{
			ushort features = *(ushort*)((byte*)psaArray + 2);
			if ((features & 0x40) != 0 && (features & 0x400) != 0)
			{
				*(short*)pvtType = 9;
			}
		}
		return hr;
	}

	internal static unsafe double ReadDoubleAt64(GUnit* unit)
	{
		return *(double*)((byte*)unit + 64);
	}

	internal static unsafe int GetErrorValue(_com_error* error)
	{
		return *(int*)((byte*)error + 4);
	}

	/// <summary>
	/// Clears the variant first and raises if the clear fails. It then tags it 8 and stores a newly
	/// allocated copy of pSrc at offset 8. A null pSrc stores a null payload without raising.
	/// </summary>
	internal static unsafe _variant_t* SetVariantWideString(_variant_t* variant, char* pSrc)
	{
		char* allocated;
		int hr = VariantClear((tagVARIANT*)variant);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		*(short*)variant = 8;
		if (pSrc == null)
		{
			*(int*)((byte*)variant + 8) = 0;
		}
		else
		{
			allocated = SysAllocString(pSrc);
			*(int*)((byte*)variant + 8) = (int)allocated;
			// The payload is stored before this check, so when allocation fails the variant
			// already holds a null payload when the error is raised.
			if (allocated == null)
			{
				_com_issue_error(-2147024882);
			}
		}
		return variant;
	}

	/// <summary>
	/// Clears the variant and raises on failure, then stores the result of ConvertAnsiToBstr under
	/// tag 8. Any failure inside the conversion is left to that helper.
	/// </summary>
	internal static unsafe _variant_t* SetVariantAnsiString(_variant_t* variant, sbyte* pSrc)
	{
		int hr = VariantClear((tagVARIANT*)variant);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		*(short*)variant = 8;
		*(int*)((byte*)variant + 8) = ConvertAnsiToBstr(pSrc);
		return variant;
	}

	/// <summary>
	/// Reads the form pointer stored at offset 4 of the holder. No null check is made on the
	/// holder.
	/// </summary>
	internal static unsafe GPropertyForm* GetPropertyFormPointer(PropertyFormHolder* holder)
	{
		return (GPropertyForm*)(*(int*)((byte*)holder + 4));
	}

	internal static unsafe GPropertyForm* GetPropertyFormPointerAlt(PropertyFormHolder* holder)
	{
		return (GPropertyForm*)(*(int*)((byte*)holder + 4));
	}

	/// <summary>
	/// Sets a variant from an int under one of three accepted type tags (3, 10 or 11); any other
	/// tag raises before anything is written. The variant's previous contents are not cleared, so
	/// use it only on empty or uninitialized variants.
	/// </summary>
	internal static unsafe _variant_t* SetVariant(_variant_t* variant, int lSrc, ushort vtSrc)
	{
		switch (vtSrc)
		{
		// The listed tags fall through to break; the default raises an error and then also reaches
		// the code below if the raise returns.
		case 3:
		case 10:
		case 11:
			break;
		default:
			_com_issue_error(-2147024809);
			break;
		}
		// Tag 10 stores the int unchanged. Tag 11 stores a 16-bit flag. Every other case, tag 3
		// included, stores the int under tag 3.
		if (vtSrc == 10)
		{
			*(short*)variant = 10;
			*(int*)((byte*)variant + 8) = lSrc;
		}
		else if (vtSrc == 11)
		{
			*(short*)variant = 11;
			// The flag starts at -1, and ~(-1) makes it 0 only when lSrc is 0. For example, lSrc 5
			// stores 0xFFFF and lSrc 0 stores 0.
			int boolValue = -1;
			if (lSrc == 0)
			{
				boolValue = ~boolValue;
			}
			short shortValue = (short)boolValue;
			*(short*)((byte*)variant + 8) = shortValue;
		}
		else
		{
			*(short*)variant = 3;
			*(int*)((byte*)variant + 8) = lSrc;
		}
		return variant;
	}

	/// <summary>
	/// Tags the variant 8 and stores a fresh copy of pSrc without clearing the old contents. It
	/// raises only when pSrc is non-null and the allocation returned null, so a null pSrc leaves a
	/// null payload.
	/// </summary>
	internal static unsafe _variant_t* SetVariant(_variant_t* variant, char* pSrc)
	{
		*(short*)variant = 8;
		char* allocated = SysAllocString(pSrc);
		*(int*)((byte*)variant + 8) = (int)allocated;
		if (allocated == null && pSrc != null)
		{
			_com_issue_error(-2147024882);
		}
		return variant;
	}

	/// <summary>
	/// Only initializes the variant and does not release any previous contents.
	/// </summary>
	internal static unsafe _variant_t* SetVariant(_variant_t* variant)
	{
		VariantInit((tagVARIANT*)variant);
		return variant;
	}

	/// <summary>
	/// Converts a variant's type in place, or from another variant. A null pSrc means the variant
	/// itself is the source. The call is skipped when source and destination are the same object
	/// and the stored tag already equals vartype, so converting to the current type costs nothing.
	/// </summary>
	internal static unsafe void ChangeVariantType(_variant_t* variant, ushort vartype, _variant_t* pSrc)
	{
		if (pSrc == null)
		{
			pSrc = variant;
		}
		if (variant != pSrc || vartype != *(ushort*)variant)
		{
			int hr = VariantChangeType((tagVARIANT*)variant, (tagVARIANT*)pSrc, 0, vartype);
			if (hr < 0)
			{
				_com_issue_error(hr);
			}
		}
	}

	/// <summary>
	/// Starts a string-holder block with a count of 1 at offset 8 and zero at offset 4, and stores
	/// a fresh copy of s at offset 0. A null s gives a null string without error. A failed copy of
	/// a non-null s raises.
	/// </summary>
	internal static unsafe _bstr_t.Data_t* InitBstrData(_bstr_t.Data_t* data, char* s)
	{
		*(int*)((byte*)data + 4) = 0;
		*(int*)((byte*)data + 8) = 1;
		char* allocated = SysAllocString(s);
		*(int*)data = (int)allocated;
		if (allocated == null && s != null)
		{
			_com_issue_error(-2147024882);
		}
		return data;
	}

	/// <summary>
	/// Sends the position to the window handle stored 32 bytes into the control object, and returns
	/// what SendMessageA returns.
	/// </summary>
	internal static unsafe int SetProgressPos(CProgressCtrl* progress, int nPos)
	{
		return SendMessageA(*(int*)((byte*)progress + 32), 1026u, (uint)nPos, 0);
	}

	/// <summary>
	/// Passes the lower bound as wParam and the upper bound as lParam, so the full 32-bit values
	/// travel unchanged. SetProgressRange16 instead packs both bounds into a single argument.
	/// </summary>
	internal static unsafe void SetProgressRange(CProgressCtrl* progress, int nLower, int nUpper)
	{
		SendMessageA(*(int*)((byte*)progress + 32), 1030u, (uint)nLower, nUpper);
	}

	/// <summary>
	/// Empties the list by following next pointers (offset 0 of each node) to the end, then zeroing
	/// the head (4), tail (8), count (12) and free list (16). After that it frees the block chain
	/// at offset 20 and zeroes it, so no node is still reachable once its storage is released.
	/// </summary>
	internal static unsafe void ClearNodeList(NodeList* list)
	{
		NodeList.CNode* node = (NodeList.CNode*)(*(int*)((byte*)list + 4));
		if (node != null)
		{
			do
			{
				node = (NodeList.CNode*)(*(int*)node);
			}
			while (node != null);
		}
		*(int*)((byte*)list + 12) = 0;
		*(int*)((byte*)list + 16) = 0;
		*(int*)((byte*)list + 8) = 0;
		*(int*)((byte*)list + 4) = 0;
		FreeDataChain(*(int*)((byte*)list + 20));
		*(int*)((byte*)list + 20) = 0;
	}

	internal static unsafe void ClearVariant(_variant_t* variant)
	{
		int hr = VariantClear((tagVARIANT*)variant);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	/// <summary>
	/// Sets an int while keeping a compatible existing type. Tags 3 and 10 keep their tag and take
	/// lSrc as is. Tag 11 keeps its tag and stores -1 for non-zero lSrc or 0 for zero. Any other
	/// tag is cleared, raising on failure, and the variant is retagged 3.
	/// </summary>
	internal static unsafe _variant_t* SetVariantLong(_variant_t* variant, int lSrc)
	{
		ushort currentType = (ushort)(*(short*)variant);
		switch (currentType)
		{
		default:
		{
			int hr = VariantClear((tagVARIANT*)variant);
			if (hr < 0)
			{
				_com_issue_error(hr);
			}
			*(short*)variant = 3;
			*(int*)((byte*)variant + 8) = lSrc;
			break;
		}
		case 3:
			*(int*)((byte*)variant + 8) = lSrc;
			break;
		case 10:
			*(int*)((byte*)variant + 8) = lSrc;
			break;
		case 11:
		{
			int boolValue = -1;
			if (lSrc == 0)
			{
				boolValue = ~boolValue;
			}
			short shortValue = (short)boolValue;
			*(short*)((byte*)variant + 8) = shortValue;
			break;
		}
		}
		return variant;
	}

	/// <summary>
	/// Stores ConvertAnsiToBstr(pSrc) under tag 8 without clearing the variant's previous contents.
	/// </summary>
	internal static unsafe _variant_t* SetVariant(_variant_t* variant, sbyte* pSrc)
	{
		*(short*)variant = 8;
		*(int*)((byte*)variant + 8) = ConvertAnsiToBstr(pSrc);
		return variant;
	}

	/// <summary>
	/// Packs the upper bound into the high 16 bits and the lower bound into the low 16 bits. The
	/// ushort cast stops a negative lower bound from sign-extending into the upper half: nLower -1
	/// and nUpper 100 give 0x0064FFFF.
	/// </summary>
	internal static unsafe void SetProgressRange16(CProgressCtrl* progress, short nLower, short nUpper)
	{
		SendMessageA(*(int*)((byte*)progress + 32), 1025u, 0u, (uint)(nUpper << 16) | (uint)((ushort)nLower));
	}

	/// <summary>
	/// The string pointer is the first field of the holder block, so the cast reaches it directly.
	/// </summary>
	internal static unsafe char** AsCharPointerPointer(_bstr_t.Data_t* data)
	{
		return (char**)data;
	}

	/// <summary>
	/// Unlike ClearVariant, this ignores the HRESULT from VariantClear and never raises.
	/// </summary>
	internal static unsafe void FreeVariant(_variant_t* variant)
	{
		VariantClear((tagVARIANT*)variant);
	}

	internal static void ThrowIfFailed(int hr)
	{
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	/// <summary>
	/// With fCopy set, the variant is initialized and then deep-copied from varSrc, raising on
	/// failure. Otherwise the 16 bytes are moved bitwise and the source's tag is set to 0, so
	/// clearing the source later will not release the payload the destination now holds.
	/// </summary>
	internal static unsafe _variant_t* SetVariant(_variant_t* variant, tagVARIANT* varSrc, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		if (fCopy)
		{
			VariantInit((tagVARIANT*)variant);
			int hr = VariantCopy((tagVARIANT*)variant, varSrc);
			if (hr < 0)
			{
				_com_issue_error(hr);
			}
		}
		else
		{
			memcpy_s((void*)variant, 16u, (void*)varSrc, 16u);
			*(short*)varSrc = 0;
		}
		return variant;
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(GImportGDBAttributesPage* page)
	{
		return GetAttributesPageThisMessageMap();
	}

	/// <summary>
	/// Allocates 1076 bytes and constructs the attributes page in them. A null allocation returns
	/// null without constructing. If the constructor throws, the finally block frees the block
	/// through FreeMemory and the exception continues upward.
	/// </summary>
	internal static unsafe CObject* CreatePage()
	{
		GImportGDBAttributesPage* memory = (GImportGDBAttributesPage*)@new(1076u);
		bool constructed = false;
		GImportGDBAttributesPage* page;
		try
		{
			if (memory != null)
			{
				page = ConstructAttributesPage(memory);
				constructed = true;
			}
			else
			{
				page = null;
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
		return (CObject*)page;
	}

	internal static unsafe CRuntimeClass* GetRuntimeClass()
	{
		return GetPageBaseRuntimeClass();
	}

	/// <summary>
	/// Binds six dialog control IDs to the control objects at offsets 168 through 748, each 116
	/// bytes apart. It also exchanges the check state of control 1590 with the byte at offset 1072,
	/// the byte OnInitPage reads.
	/// </summary>
	internal static unsafe void DoDataExchange(GImportGDBAttributesPage* page, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1337, (CWnd*)((byte*)page + 168));
		DDX_Control(pDX, 1324, (CWnd*)((byte*)page + 284));
		DDX_Control(pDX, 1322, (CWnd*)((byte*)page + 400));
		DDX_Control(pDX, 1291, (CWnd*)((byte*)page + 516));
		DDX_Control(pDX, 1289, (CWnd*)((byte*)page + 632));
		DDX_Control(pDX, 1029, (CWnd*)((byte*)page + 748));
		DDX_Check(pDX, 1590, (bool*)((byte*)page + 1072));
	}

	/// <summary>
	/// Despite the name, this passes 0 to EnableControl for the controls at offsets 632 and 516,
	/// the ones bound to IDs 1289 and 1291.
	/// </summary>
	internal static unsafe void HideTwoControls(GImportGDBAttributesPage* page)
	{
		EnableControl((CWnd*)((byte*)page + 632), 0);
		EnableControl((CWnd*)((byte*)page + 516), 0);
	}

	internal static unsafe void ShowTwoControls(GImportGDBAttributesPage* page)
	{
		EnableControl((CWnd*)((byte*)page + 632), 1);
		EnableControl((CWnd*)((byte*)page + 516), 1);
	}

	/// <summary>
	/// Copies attribute details field by field. Strings at offsets 4, 8, 20 and 44 go through
	/// AssignString. Ints at 12, 16 and 40, bytes at 0 and 24, and the double at 32 are copied
	/// directly. Offsets 16 and 20 are the type and text that UpdateAttributeStates reads.
	/// </summary>
	internal static unsafe GImportCommand.ImportParameters.AttributeDetails* CopyAttributeDetails(GImportCommand.ImportParameters.AttributeDetails* target, GImportCommand.ImportParameters.AttributeDetails* source)
	{
		*(byte*)target = *(byte*)source;
		AssignString((ATL.NativeStringBuffer*)((byte*)target + 4), (ATL.NativeStringBuffer*)((byte*)source + 4));
		AssignString((ATL.NativeStringBuffer*)((byte*)target + 8), (ATL.NativeStringBuffer*)((byte*)source + 8));
		*(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
		*(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
		AssignString((ATL.NativeStringBuffer*)((byte*)target + 20), (ATL.NativeStringBuffer*)((byte*)source + 20));
		*(byte*)((byte*)target + 24) = *(byte*)((byte*)source + 24);
		*(double*)((byte*)target + 32) = *(double*)((byte*)source + 32);
		*(int*)((byte*)target + 40) = *(int*)((byte*)source + 40);
		AssignString((ATL.NativeStringBuffer*)((byte*)target + 44), (ATL.NativeStringBuffer*)((byte*)source + 44));
		return target;
	}

	/// <summary>
	/// The handle at 780 belongs to the list control bound at 748 (748 + 32). The walk starts from
	/// uint.MaxValue, which the control receives as -1, then passes each returned index back in to
	/// get the next one, and stops when -1 comes back. Flag 2 limits the walk; ForEachItem passes 0
	/// instead.
	/// </summary>
	internal static unsafe void ForEachSelectedItem(GImportGDBAttributesPage* page)
	{
		int item = SendMessageA(*(int*)((byte*)page + 780), 4108u, uint.MaxValue, 2);
		while (item != -1)
		{
			HandleListItem(page, item);
			item = SendMessageA(*(int*)((byte*)page + 780), 4108u, (uint)item, 2);
		}
	}

	internal static unsafe void ForEachItem(GImportGDBAttributesPage* page)
	{
		int item = SendMessageA(*(int*)((byte*)page + 780), 4108u, uint.MaxValue, 0);
		while (item != -1)
		{
			HandleListItem(page, item);
			item = SendMessageA(*(int*)((byte*)page + 780), 4108u, (uint)item, 0);
		}
	}

	internal static unsafe void NoOp(GImportGDBAttributesPage* page)
	{
	}

	/// <summary>
	/// Same walk as ForEachSelectedItem, but each index goes to HandleSelectedListItem.
	/// </summary>
	internal static unsafe void ProcessSelectedItems(GImportGDBAttributesPage* page)
	{
		int item = SendMessageA(*(int*)((byte*)page + 780), 4108u, uint.MaxValue, 2);
		while (item != -1)
		{
			HandleSelectedListItem(page, item);
			item = SendMessageA(*(int*)((byte*)page + 780), 4108u, (uint)item, 2);
		}
	}

	/// <summary>
	/// Masks bit 0x2000 in the new state (offset 20) and old state (offset 24) of the notification.
	/// The selected items are processed only when that bit did not change in either direction. For
	/// example, new 0x2000 with old 0 is a set transition and skips processing, while 0 with 0
	/// processes.
	/// </summary>
	internal static unsafe void OnItemStateChanged(GImportGDBAttributesPage* page, tagNMHDR* pNMHDR, int* pResult)
	{
		int newChecked = *(int*)((byte*)pNMHDR + 20) & 0x2000;
		int oldChecked = *(int*)((byte*)pNMHDR + 24) & 0x2000;
		int uncheckedValue;
		if (newChecked == 0 && oldChecked != 0)
		{
			uncheckedValue = 1;
		}
		else
		{
			uncheckedValue = 0;
		}
		bool becameUnchecked = (byte)uncheckedValue != 0;
		int checkedValue;
		if (newChecked != 0 && oldChecked == 0)
		{
			checkedValue = 1;
		}
		else
		{
			checkedValue = 0;
		}
		if ((byte)checkedValue == 0 && !becameUnchecked)
		{
			ProcessSelectedItems(page);
		}
		*pResult = 0;
	}

	/// <summary>
	/// Runs the page's data exchange first so the byte at 1072 is current, then passes it with item
	/// index -1 to SetItemCheck on the list at offset 748.
	/// </summary>
	internal static unsafe void OnInitPage(GImportGDBAttributesPage* page)
	{
		UpdateDialogData((CWnd*)page, 1);
		SetItemCheck((CListCtrl*)((byte*)page + 748), -1, *(byte*)((byte*)page + 1072));
	}

	/// <summary>
	/// Advances the caller's position to the next node (offset 4 of the current node) and returns
	/// the value stored at node + 8. The position must not be null, because this overload does not
	/// check it.
	/// </summary>
	internal static unsafe std.tr1.StdPair* GetListValue(ParameterList* list, __POSITION** rPosition)
	{
		ParameterList.CNode* node = (ParameterList.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)((byte*)node + 4);
		return (std.tr1.StdPair*)((byte*)node + 8);
	}

	internal static unsafe std.tr1.StdPair* GetListValueAddress(ParameterList* list, __POSITION* position)
	{
		return (std.tr1.StdPair*)((byte*)position + 8);
	}

	/// <summary>
	/// Same advance as GetListValue, but a null position throws an invalid-argument exception
	/// before any read.
	/// </summary>
	internal static unsafe ATL.NativeStringBuffer* ReadStringListNext(CStringList* list, __POSITION** rPosition)
	{
		CStringList.CNode* node = (CStringList.CNode*)(*(int*)rPosition);
		if (node == null)
		{
			AfxThrowInvalidArgException();
		}
		*(int*)rPosition = *(int*)((byte*)node + 4);
		return (ATL.NativeStringBuffer*)((byte*)node + 8);
	}

	internal static unsafe __POSITION* GetListHead(CStringList* list)
	{
		return (__POSITION*)(*(int*)((byte*)list + 8));
	}

	internal static unsafe ATL.NativeStringBuffer* GetListValueAddressAlt(CStringList* list)
	{
		// Returns head + 8 without a null check, so it is valid only on a non-empty list.
		return (ATL.NativeStringBuffer*)(*(int*)((byte*)list + 8) + 8);
	}

	internal static unsafe int GetListItem(CListCtrl* listControl, tagLVITEMA* pItem)
	{
		return SendMessageA(*(int*)((byte*)listControl + 32), 4101u, 0u, pItem);
	}

	/// <summary>
	/// Sends the image list's handle (offset 4) to the combo box. A null pImageList sends a null
	/// handle. The previous handle returned by the control is wrapped through ImageListFromHandle.
	/// </summary>
	internal static unsafe CImageList* SetImageList(CComboBoxEx* comboBox, CImageList* pImageList)
	{
		_IMAGELIST* imageListHandle = null;
		if (pImageList != null)
		{
			imageListHandle = (_IMAGELIST*)(*(int*)((byte*)pImageList + 4));
		}
		return ImageListFromHandle(SendMessageA(*(int*)((byte*)comboBox + 32), 1026u, 0u, imageListHandle));
	}

	internal static unsafe int AddListItemText(CListCtrl* listControl, sbyte* lpsz)
	{
		return SendMessageA(*(int*)((byte*)listControl + 32), 4113u, 0u, lpsz);
	}

	internal static unsafe void SetImportLogFile(GCESConstSettings* settings, ATL.NativeStringBuffer* ImportLogFile)
	{
		AssignString((ATL.NativeStringBuffer*)((byte*)settings + 24), ImportLogFile);
	}

	internal static unsafe int GetWizardState(GImportGDBWizard* wizard)
	{
		return *(int*)((byte*)wizard + 516);
	}

	/// <summary>
	/// Same allocate-construct-free-on-throw pattern as CreatePage, with a 752-byte block and the
	/// locate page constructor.
	/// </summary>
	internal static unsafe CObject* CreateLocatePage()
	{
		GImportGDBLocatePage* memory = (GImportGDBLocatePage*)@new(752u);
		bool constructed = false;
		GImportGDBLocatePage* page;
		try
		{
			if (memory != null)
			{
				page = ConstructLocatePage(memory);
				constructed = true;
			}
			else
			{
				page = null;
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
		return (CObject*)page;
	}

	internal static unsafe CRuntimeClass* GetLocatePageRuntimeClass()
	{
		return GetPageBaseRuntimeClass();
	}

	internal static unsafe void DoLocatePageDataExchange(GImportGDBLocatePage* page, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1330, (CWnd*)((byte*)page + 168));
		DDX_Control(pDX, 1407, (CWnd*)((byte*)page + 284));
		DDX_Control(pDX, 1148, (CWnd*)((byte*)page + 400));
		DDX_Control(pDX, 1147, (CWnd*)((byte*)page + 516));
		DDX_Control(pDX, 6031, (CWnd*)((byte*)page + 632));
	}

	internal static unsafe AFX_MSGMAP* GetLocatePageMessageMap(GImportGDBLocatePage* page)
	{
		return GetLocatePageThisMessageMap();
	}

	/// <summary>
	/// Clears the string list at offset 248 of the page's parent window object, found through the
	/// page's window handle at offset 32.
	/// </summary>
	internal static unsafe void ResetPathList(GImportGDBLocatePage* page)
	{
		HWND__* parentHandle = GetParent(*(int*)((byte*)page + 32));
		RemoveAllStrings((CStringList*)((byte*)WindowFromHandle(parentHandle) + 248));
	}

	internal static unsafe int CallOnSetActiveLocate(GImportGDBLocatePage* page)
	{
		return BaseOnSetActive((CPropertyPage*)page);
	}

	internal static unsafe void CallOnKillActiveLocate(GImportGDBLocatePage* page)
	{
		BaseOnKillActive((CPropertyPage*)page);
	}

	/// <summary>
	/// Queries the check state of the control whose handle is at offset 200 (the control at 168).
	/// The value 1 counts as checked and any other state as unchecked. The result enables or
	/// disables the controls at 284 and 400, and is copied to the byte at offset 488 of the parent
	/// window object.
	/// </summary>
	internal static unsafe void UpdateControlStates(GImportGDBLocatePage* page)
	{
		int checkState = SendMessageA(*(int*)((byte*)page + 200), 240u, 0u, 0);
		int checkedValue;
		if (checkState == 1)
		{
			checkedValue = 1;
		}
		else
		{
			checkedValue = 0;
		}
		bool isChecked = (byte)checkedValue != 0;
		EnableControl((CWnd*)((byte*)page + 284), isChecked ? 1 : 0);
		EnableControl((CWnd*)((byte*)page + 400), isChecked ? 1 : 0);
		HWND__* parentHandle = GetParent(*(int*)((byte*)page + 32));
		*(bool*)((byte*)WindowFromHandle(parentHandle) + 488) = isChecked;
	}

	internal static unsafe ComObjectPtr* ZeroInit(ComObjectPtr* pointer)
	{
		*(int*)pointer = 0;
		return pointer;
	}

	/// <summary>
	/// Atomically raises the count at offset 8, then returns it through a separate plain read.
	/// </summary>
	internal static unsafe uint IncrementRefCount(_bstr_t.Data_t* data)
	{
		_bstr_t.Data_t* refCount = (_bstr_t.Data_t*)((byte*)data + 8);
		InterlockedIncrement((int*)refCount);
		return (uint)(*(int*)refCount);
	}

	/// <summary>
	/// Adds a reference to the shared block, if any. A holder with no block is left alone.
	/// </summary>
	internal static unsafe void AddRefBstrHolder(_bstr_t* bstr)
	{
		uint data = (uint)(*(int*)bstr);
		if (data != 0)
		{
			InterlockedIncrement((int*)(data + 8));
		}
	}

	/// <summary>
	/// Shares the block from s: copies its pointer and adds a reference when it is non-null. Any
	/// block bstr pointed to before is overwritten without being released.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe _bstr_t* AssignBstr(_bstr_t* bstr, _bstr_t* s)
	{
		int data = *(int*)s;
		*(int*)bstr = data;
		if (data != 0)
		{
			InterlockedIncrement((int*)(data + 8));
		}
		return bstr;
	}

	internal static unsafe _bstr_t.Data_t* InitBstrDataAnsi(_bstr_t.Data_t* data, sbyte* s)
	{
		*(int*)((byte*)data + 4) = 0;
		*(int*)((byte*)data + 8) = 1;
		*(int*)data = ConvertAnsiToBstr(s);
		return data;
	}

	/// <summary>
	/// Allocates a 12-byte holder block with count 1 and the converted string, and frees it if the
	/// conversion throws. The resulting pointer is stored in bstr before the null check, so a
	/// failed allocation leaves bstr null and then raises.
	/// </summary>
	internal static unsafe _bstr_t* AssignBstrFromAnsi(_bstr_t* bstr, sbyte* s)
	{
		_bstr_t.Data_t* memory = (_bstr_t.Data_t*)@new(12u);
		bool constructed = false;
		_bstr_t.Data_t* data;
		try
		{
			if (memory != null)
			{
				*(int*)((byte*)memory + 4) = 0;
				*(int*)((byte*)memory + 8) = 1;
				*(int*)memory = ConvertAnsiToBstr(s);
				data = memory;
				constructed = true;
			}
			else
			{
				data = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(memory);
			}
		}
		*(int*)bstr = (int)data;
		if (data == null)
		{
			_com_issue_error(-2147024882);
		}
		return bstr;
	}

	/// <summary>
	/// Returns 0 for a holder whose string pointer is null; otherwise returns SysStringLen of that
	/// string.
	/// </summary>
	internal static unsafe uint GetBstrLength(_bstr_t.Data_t* data)
	{
		uint str = (uint)(*(int*)data);
		uint result;
		if (str != 0)
		{
			result = SysStringLen(str);
		}
		else
		{
			result = 0u;
		}
		return result;
	}

	/// <summary>
	/// Same allocate-construct-free-on-throw pattern with a 424-byte block and the select page
	/// constructor.
	/// </summary>
	internal static unsafe CObject* CreateSelectPage()
	{
		GImportGDBSelectPage* memory = (GImportGDBSelectPage*)@new(424u);
		bool constructed = false;
		GImportGDBSelectPage* page;
		try
		{
			if (memory != null)
			{
				page = ConstructSelectPage(memory);
				constructed = true;
			}
			else
			{
				page = null;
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
		return (CObject*)page;
	}

	internal static unsafe CRuntimeClass* GetSelectPageRuntimeClass()
	{
		return GetPageBaseRuntimeClass();
	}

	internal static unsafe void DoSelectPageDataExchange(GImportGDBSelectPage* page, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1188, (CWnd*)((byte*)page + 276));
	}

	internal static unsafe AFX_MSGMAP* GetSelectPageMessageMap(GImportGDBSelectPage* page)
	{
		return GetSelectPageThisMessageMap();
	}

	/// <summary>
	/// Sends message 1137 with wParam 1 to the parent window's handle. OnWizardButton sends the
	/// same message with the button number.
	/// </summary>
	internal static unsafe void NotifyParentWizard(GImportGDBSelectPage* page)
	{
		HWND__* parentHandle = GetParent(*(int*)((byte*)page + 32));
		SendMessageA(*(int*)((byte*)WindowFromHandle(parentHandle) + 32), 1137u, 1u, 0);
	}

	internal static unsafe int CallOnSetActiveSelect(GImportGDBSelectPage* page)
	{
		return BaseOnSetActive((CPropertyPage*)page);
	}

	/// <summary>
	/// Zeroes the pointer before creation so it has a defined value if creation fails. Any negative
	/// HRESULT raises except -2147467262, which is returned silently with the pointer left as
	/// CreateComInstance set it.
	/// </summary>
	internal static unsafe ComObjectPtr* InitComObjectWithClsid(ComObjectPtr* pointer, _GUID* clsid, IUnknown* pOuter, uint dwClsContext)
	{
		*(int*)pointer = 0;
		int hr = CreateComInstance(pointer, clsid, pOuter, dwClsContext);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return pointer;
	}

	internal static unsafe __POSITION* GetEventListHead(GuidList* list)
	{
		return (__POSITION*)(*(int*)((byte*)list + 4));
	}

	/// <summary>
	/// Unlike the other list walkers, this list keeps its next pointer at offset 0 of each node.
	/// The GUID value starts at node + 8.
	/// </summary>
	internal static unsafe _GUID* GetEventValue(GuidList* list, __POSITION** rPosition)
	{
		GuidList.CNode* node = (GuidList.CNode*)(*(int*)rPosition);
		*(int*)rPosition = *(int*)node;
		return (_GUID*)((byte*)node + 8);
	}

	/// <summary>
	/// Same teardown as ClearNodeList, applied to the file importer list.
	/// </summary>
	internal static unsafe void ClearFileImporterList(FileImporterList* list)
	{
		FileImporterList.CNode* node = (FileImporterList.CNode*)(*(int*)((byte*)list + 4));
		if (node != null)
		{
			do
			{
				node = (FileImporterList.CNode*)(*(int*)node);
			}
			while (node != null);
		}
		*(int*)((byte*)list + 12) = 0;
		*(int*)((byte*)list + 16) = 0;
		*(int*)((byte*)list + 8) = 0;
		*(int*)((byte*)list + 4) = 0;
		FreeDataChain(*(int*)((byte*)list + 20));
		*(int*)((byte*)list + 20) = 0;
	}

	internal static unsafe GImportGDBSelectPage.FileImporter* GetFileImporterAt(FileImporterList* list, __POSITION* position)
	{
		return (GImportGDBSelectPage.FileImporter*)((byte*)position + 8);
	}

	/// <summary>
	/// Bit 1 of the flag word at offset 24 selects the direction: clear writes the elements, set
	/// reads them. Both directions work through 20-byte elements in chunks of at most 107374182
	/// elements, so each chunk is 2147483640 bytes and stays below the int limit. A null array with
	/// a non-zero count throws.
	/// </summary>
	internal static unsafe void SerializeFileImporters(CArchive* ar, GImportGDBSelectPage.FileImporter* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			uint remaining = (uint)nCount;
			GImportGDBSelectPage.FileImporter* current = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					uint chunkCount;
					// For example, 250000000 elements run as chunks of 107374182, 107374182 and
					// 35451636.
					if (remaining < 107374182u)
					{
						chunkCount = remaining;
					}
					else
					{
						chunkCount = 107374182u;
					}
					uint chunkBytes = chunkCount * 20u;
					WriteArchive(ar, (void*)current, chunkBytes);
					remaining -= chunkCount;
					current = (GImportGDBSelectPage.FileImporter*)((byte*)current + chunkBytes);
				}
				while (remaining > 0u);
			}
		}
		else
		{
			uint remaining = (uint)nCount;
			GImportGDBSelectPage.FileImporter* current = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					uint chunkCount;
					if (remaining < 107374182u)
					{
						chunkCount = remaining;
					}
					else
					{
						chunkCount = 107374182u;
					}
					uint chunkBytes = chunkCount * 20u;
					// A short read throws an archive exception with cause 3. The break stops the
					// loop if that call returns.
					if (ReadArchive(ar, (void*)current, chunkBytes) != chunkBytes)
					{
						AfxThrowArchiveException(3, null);
						break;
					}
					remaining -= chunkCount;
					current = (GImportGDBSelectPage.FileImporter*)((byte*)current + chunkBytes);
				}
				while (remaining > 0u);
			}
		}
	}

	/// <summary>
	/// For button 2 only, stores 12325 at offset 96 of the sheet before forwarding the button
	/// number to the sheet window as message 1137.
	/// </summary>
	internal static unsafe void OnWizardButton(CPropertySheet* sheet, int nButton)
	{
		if (nButton == 2)
		{
			*(int*)((byte*)sheet + 96) = 12325;
		}
		SendMessageA(*(int*)((byte*)sheet + 32), 1137u, (uint)nButton, 0);
	}

	internal static unsafe void DoTablesPageDataExchange(GImportGDBTablesPage* page, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1188, (CWnd*)((byte*)page + 168));
	}

	internal static unsafe AFX_MSGMAP* GetTablesPageMessageMap(GImportGDBTablesPage* page)
	{
		return GetTablesPageThisMessageMap();
	}

	internal static unsafe int CallOnKillActiveTables(GImportGDBTablesPage* page)
	{
		return BaseOnKillActiveResult((CPropertyPage*)page);
	}

	/// <summary>
	/// Fills the table list before the base activation runs, so the list is populated by the time
	/// the page shows.
	/// </summary>
	internal static unsafe int OnSetActiveTables(GImportGDBTablesPage* page)
	{
		PopulateTableList(page);
		return BaseOnSetActive((CPropertyPage*)page);
	}

	/// <summary>
	/// Walks items with flag 2, from -1 until -1 comes back, and flips each item's check, turning
	/// an unchecked item on and any other state off. The handle at offset 200 belongs to the list
	/// control at 168.
	/// </summary>
	internal static unsafe void ToggleAllTableSelections(GImportGDBTablesPage* page, tagNMHDR* pNMHDR, int* pResult)
	{
		int item = SendMessageA(*(int*)((byte*)page + 200), 4108u, uint.MaxValue, 2);
		if (item != -1)
		{
			GImportGDBTablesPage* listControl = (GImportGDBTablesPage*)((byte*)page + 168);
			do
			{
				int newCheck = ((GetItemCheck((CListCtrl*)listControl, item) == 0) ? 1 : 0);
				SetItemCheck((CListCtrl*)listControl, item, newCheck);
				item = SendMessageA(*(int*)((byte*)page + 200), 4108u, (uint)item, 2);
			}
			while (item != -1);
		}
		*pResult = 0;
	}

	internal static unsafe void OnNotifyNoOp(GImportGDBTablesPage* page, tagNMHDR* pNMHDR, int* pResult)
	{
		*pResult = 0;
	}

	/// <summary>
	/// A null source raises before the destination is touched. Otherwise the destination is
	/// initialized and deep-copied, raising on a failed copy.
	/// </summary>
	internal static unsafe _variant_t* SetVariantCopy(_variant_t* variant, tagVARIANT* pSrc)
	{
		if (pSrc == null)
		{
			_com_issue_error(-2147467261);
		}
		VariantInit((tagVARIANT*)variant);
		int hr = VariantCopy((tagVARIANT*)variant, pSrc);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		return variant;
	}

	internal static unsafe CRuntimeClass* GetImportGDBWizardRuntimeClass()
	{
		return GetWizardBaseRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizardMessageMap(GImportGDBWizard* wizard)
	{
		return GetWizardThisMessageMap();
	}

	internal static unsafe CFont* GetTitleFont(GImportGDBWizard* wizard)
	{
		return (CFont*)((byte*)wizard + 496);
	}

	internal static unsafe CFont* GetBoldFont(GImportGDBWizard* wizard)
	{
		return (CFont*)((byte*)wizard + 504);
	}

	/// <summary>
	/// Passes the address 12 bytes past the pointer stored at offset 520.
	/// </summary>
	internal static unsafe void NotifyWizardRefresh(GImportGDBWizard* wizard)
	{
		RefreshImportView(*(int*)((byte*)wizard + 520) + 12);
	}

	/// <summary>
	/// Resets the string at offset 4 to empty. When the capacity at offset 20 is 16 or more, the
	/// buffer pointer at offset 0 is deleted first; smaller capacities are stored inline and
	/// nothing is freed. It then sets the capacity to 15 and the length at 16 to 0, and writes a
	/// terminating zero at the first byte.
	/// </summary>
	internal static unsafe void ResetStringBuffer(ImportRangeDataMatch* match)
	{
		std.StdString* text = (std.StdString*)((byte*)match + 4);
		if (16u <= (uint)(*(int*)((byte*)text + 20)))
		{
			delete((void*)(*(int*)text));
		}
		*(int*)((byte*)text + 20) = 15;
		*(int*)((byte*)text + 16) = 0;
		*(sbyte*)text = 0;
	}

	/// <summary>
	/// Walks the attribute list starting at offset 60 of the parameters. The next pointer is read
	/// before the current node's details (node + 8) are examined. Any entry with type 7 and a
	/// non-empty text at offset 20 is changed to type 4; all other entries are left as they are.
	/// </summary>
	internal static unsafe void UpdateAttributeStates(GImportGDBWizard* wizard, GImportCommand.ImportParameters* pImportParameters)
	{
		__POSITION* position = (__POSITION*)(*(int*)((byte*)pImportParameters + 60));
		if (position != null)
		{
			do
			{
				__POSITION* current = position;
				position = (__POSITION*)(*(int*)position);
				GImportCommand.ImportParameters.AttributeDetails* details = (GImportCommand.ImportParameters.AttributeDetails*)((byte*)current + 8);
				if (*(int*)((byte*)details + 16) == 7 && GetStringLength((ATL.ConstStringBuffer*)((byte*)details + 20)) > 0)
				{
					*(int*)((byte*)details + 16) = 4;
				}
			}
			while (position != null);
		}
	}

	/// <summary>
	/// Sets first, last and end (offsets 0, 4 and 8) to null, giving an empty vector with no
	/// storage.
	/// </summary>
	internal static unsafe std.StringVector* InitVector(std.StringVector* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	internal static unsafe void ClearVector(std.StringVector* vector)
	{
		DestroyVector(vector);
	}

	/// <summary>
	/// Appends a copy of _Val to a vector of 28-byte elements. When _Val points into the vector's
	/// own storage, its index is taken before ReserveCapacity, and the source is then rebuilt from
	/// the first pointer read after that call. This keeps the source valid even if reserving moves
	/// the storage. For example, first 0x1000 and _Val 0x1038 give index 2.
	/// </summary>
	internal static unsafe void InsertElement(std.StringVector* vector, std.StdString* _Val)
	{
		uint last = (uint)(*(int*)((byte*)vector + 4));
		int insideValue;
		if (!((uint)_Val >= last) && !((uint)(*(int*)vector) > (uint)_Val))
		{
			insideValue = 1;
		}
		else
		{
			insideValue = 0;
		}
		if ((byte)insideValue != 0)
		{
			uint index = (uint)(((int)_Val - *(int*)vector) / 28);
			// Capacity is reserved only when last equals end, that is, when the storage is full.
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveCapacity(vector, 1u);
			}
			ConstructElementFromSource((std.aff*)((byte*)vector + 12), (std.StdString*)(*(int*)((byte*)vector + 4)), (std.StdString*)((int)(index * 28u) + *(int*)vector));
			*(int*)((byte*)vector + 4) += 28;
		}
		else
		{
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveCapacity(vector, 1u);
			}
			ConstructElementFromSourceVoid((std.aff*)((byte*)vector + 12), (std.StdString*)(*(int*)((byte*)vector + 4)), _Val);
			*(int*)((byte*)vector + 4) += 28;
		}
	}

	/// <summary>
	/// Zeroes both fields of pair, then swaps them with _Right unless the two are the same object.
	/// Afterwards pair holds _Right's former pointer and count, and _Right holds the zeroed values.
	/// </summary>
	internal static unsafe std.tr1.StdPair* AssignSharedPtr(std.tr1.StdPair* pair, std.tr1.StdPair* _Right)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		if (pair != _Right)
		{
			std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)(*(int*)((byte*)pair + 4));
			*(int*)((byte*)pair + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_Right + 4) = (int)refCount;
			GImportCommand.ImportParameters* parameters = (GImportCommand.ImportParameters*)(*(int*)pair);
			*(int*)pair = *(int*)_Right;
			*(int*)_Right = (int)parameters;
		}
		return pair;
	}

	internal static unsafe GImportCommand.ImportParameters* GetImportParametersPtr(std.tr1.StdPair* pair)
	{
		return (GImportCommand.ImportParameters*)(*(int*)pair);
	}

	internal static unsafe std.StringVectorIterator* GetBeginIterator(std.StringVector* vector, std.StringVectorIterator* iterator)
	{
		int first = *(int*)vector;
		*(int*)iterator = first;
		return iterator;
	}

	internal static unsafe std.StringVectorIterator* GetEndIterator(std.StringVector* vector, std.StringVectorIterator* iterator)
	{
		int last = *(int*)((byte*)vector + 4);
		*(int*)iterator = last;
		return iterator;
	}

	/// <summary>
	/// Element count from the byte span: last 0x1070 and first 0x1000 give 112 / 28 = 4.
	/// </summary>
	internal static unsafe uint GetVectorSize(std.StringVector* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 28);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsInRange(std.StringVector* vector, std.StdString* _Ptr)
	{
		int insideValue;
		if (!((uint)_Ptr >= (uint)(*(int*)((byte*)vector + 4))) && !((uint)(*(int*)vector) > (uint)_Ptr))
		{
			insideValue = 1;
		}
		else
		{
			insideValue = 0;
		}
		return (byte)insideValue != 0;
	}

	/// <summary>
	/// When storage exists, this orphans iterators, resets every element from first up to last in
	/// 28-byte steps, and deletes the block. It then nulls all three pointers even when there was
	/// no storage, so calling it twice is harmless.
	/// </summary>
	internal static unsafe void DestroyVector(std.StringVector* vector)
	{
		if (*(int*)vector != 0)
		{
			OrphanIterators((std._Container_base0*)vector);
			std.StdString* last = (std.StdString*)(*(int*)((byte*)vector + 4));
			std.StdString* current = (std.StdString*)(*(int*)vector);
			if (current != last)
			{
				std.StringVector* allocator = (std.StringVector*)((byte*)vector + 12);
				do
				{
					ResetStringToEmpty((std.aff*)allocator, current);
					current = (std.StdString*)((byte*)current + 28);
				}
				while (current != last);
			}
			delete((void*)(*(int*)vector));
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	internal static unsafe void NoOpRange(std.StringVector* vector, std.StdString* first, std.StdString* last)
	{
	}
}
