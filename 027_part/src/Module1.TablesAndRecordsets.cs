internal partial class Module1
{
	/// <summary>
	/// Returns the node to the free list: the node's first word takes the old free-list head at
	/// offset 16, the node becomes the new head, and the count at offset 12 drops by one. When the
	/// count reaches zero the whole list is reset. For example, with a count of 1, releasing the
	/// last node gives 0 and triggers the reset below.
	/// </summary>
	internal static unsafe void FreeNode(bj* list, bj.CNode* node)
	{
		*(int*)node = *(int*)((nint)list + 16);
		*(bj.CNode**)((nint)list + 16) = node;
		*(int*)((nint)list + 12) = *(int*)((nint)list + 12) + -1;
		// Once the count is zero, the head, tail, count and free-list words are all zeroed. The
		// word at offset 20 goes to apua and is then cleared, so a later reset passes zero there.
		if (*(int*)((nint)list + 12) == 0)
		{
			bj.CNode* current = *(bj.CNode**)((nint)list + 4);
			if (current != null)
			{
				do
				{
					current = *(bj.CNode**)current;
				} while (current != null);
			}
			*(int*)((nint)list + 12) = 0;
			*(int*)((nint)list + 16) = 0;
			*(int*)((nint)list + 8) = 0;
			*(int*)((nint)list + 4) = 0;
			apua(*(int*)((nint)list + 20));
			*(int*)((nint)list + 20) = 0;
		}
	}

	/// <summary>
	/// Scans the list whose head is at offset 4, following each node's first word. It compares the
	/// pointer stored at node offset 8 with pParameter and returns the first node that matches.
	/// </summary>
	internal unsafe static __POSITION* FindParameter(GParameterValueList* valueList, GParameter* pParameter)
	{
		__POSITION* position = *(__POSITION**)((nint)valueList + 4);
		if (position != null)
		{
			do
			{
				__POSITION* current = position;
				// The cursor moves on before the comparison, so `current` still names the matching
				// node when it is returned.
				position = *(__POSITION**)position;
				if (*(int*)((nint)current + 8) == (nint)pParameter)
				{
					return current;
				}
			} while (position != null);
		}
		// Both an empty list and a list with no match end here, so callers must check for null.
		return null;
	}

	/// <summary>
	/// Closes the table through amuv on its recordset base. It then passes the word at index offset
	/// 4 and the result of apux on index offset 8 to apvq, for the index embedded at offset 352.
	/// The GFormTable overload below does the same with its index at offset 508.
	/// </summary>
	internal unsafe static void CloseTable(GPictureGalleryTable* table)
	{
		amuv((GRWRecordset*)table);
		GIndexBase* index = (GIndexBase*)((nint)table + 352);
		apvq(*(int*)((nint)index + 4), apux((ATL.aj*)((nint)index + 8)));
	}

	/// <summary>
	/// Reads the field embedded at gallery offset 352 through aqak and returns its result
	/// unchanged.
	/// </summary>
	internal unsafe static int GetPictureFieldValue(GPictureGallery* gallery)
	{
		return aqak((CdbField*)((nint)gallery + 352));
	}

	/// <summary>
	/// _itoa_s is always told the destination holds 10 bytes, so at most nine characters plus the
	/// terminator fit. For radix 10 that covers -99999999 through 999999999.
	/// </summary>
	internal unsafe static int IntToString(int _Value, c.my* _Dest, int _Radix)
	{
		return _itoa_s(_Value, (sbyte*)_Dest, 10u, _Radix);
	}

	/// <summary>
	/// Returns the 32-bit word at offset 12 as it is; nothing is computed.
	/// </summary>
	internal unsafe static int GetCount(hx* map)
	{
		return *(int*)((nint)map + 12);
	}

	/// <summary>
	/// Returns the address of a table embedded 1160 bytes into the dataset, not a copy, so it is
	/// valid only while the dataset is.
	/// </summary>
	internal unsafe static GDatasetDiscreteValuesTable* GetDiscreteValuesTable(GDataset* dataset)
	{
		return (GDatasetDiscreteValuesTable*)((nint)dataset + 1160);
	}

	/// <summary>
	/// Returns the 16-bit value stored at offset 5074 of the database object.
	/// </summary>
	internal unsafe static short GetDatabaseFormat(GDatabase* database)
	{
		return *(short*)((nint)database + 5074);
	}

	/// <summary>
	/// Returns the 32-bit word at offset 24 of the properties object.
	/// </summary>
	internal unsafe static int GetPropertyCount(IProperties* properties)
	{
		return *(int*)((nint)properties + 24);
	}

	/// <summary>
	/// Runs akel, akem, aken and akeo in that fixed order, and all four get the same
	/// CheckRepairData pointer.
	/// </summary>
	internal unsafe static void CheckRepair(GProperties* properties, GCheckRepairData* CheckRepairData)
	{
		akel(properties, CheckRepairData);
		akem(properties, CheckRepairData);
		aken(properties, CheckRepairData);
		akeo(properties, CheckRepairData);
	}

	/// <summary>
	/// The first word of root holds a GCHandle stored as a 32-bit int. CreateTablePropertyList
	/// writes such handles. Converting the word back and reading Target returns the managed object
	/// itself. A zero word makes the GCHandle conversion throw InvalidOperationException, and an
	/// object of another type makes the cast throw InvalidCastException.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static Melrezo.CES.ITableProperty GetTableProperty(ag* root)
	{
		nint handlePointer = new System.IntPtr(*(int*)root);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		return (Melrezo.CES.ITableProperty)handle.Target;
	}

	/// <summary>
	/// Frees the list's GCHandle and zeroes the word, so the list can be collected once nothing
	/// else refers to it. The per-attribute handles allocated in CreateTablePropertyList are
	/// separate GCHandles that this method does not touch. Calling it again on the same root
	/// converts a zero word, which throws.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void FreeTablePropertyList(ij* root)
	{
		nint handlePointer = new System.IntPtr(*(int*)root);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		handle.Free();
		*(int*)root = 0;
	}

	/// <summary>
	/// Returns the same List instance the handle keeps alive, not a copy, so changes made through
	/// it are seen by every holder of the handle.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static System.Collections.Generic.List<Melrezo.CES.ITableProperty> GetTablePropertyList(ij* root)
	{
		nint handlePointer = new System.IntPtr(*(int*)root);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		return (System.Collections.Generic.List<Melrezo.CES.ITableProperty>)handle.Target;
	}

	/// <summary>
	/// Called by the dataset (native) once it has read its attributes from the database, with the
	/// handle of its list: one 010 TableProperty per attribute of its properties (+1752), each kept
	/// in the attribute's own handle (which GetTableProperty reads) and all of them, in order, in
	/// the list handle (which GetTablePropertyList reads, and 004's frk through the table's copy,
	/// CloneTablePropertyListHandle). The attribute's default nearness setting is the one its yxr,
	/// yxs and yxt give (validity, weight, compare type: laid out as a native NearnessSetting, inferred);
	/// its identity, name, whether nearness can be calculated on it and the compare types it
	/// allows come from its native accessors.
	/// </summary>
	internal unsafe static void CreateTablePropertyList(GDataset* dataset, ij* list)
	{
		GProperties* properties = GetProperties(dataset);
		var tableProperties = new System.Collections.Generic.List<Melrezo.CES.ITableProperty>();
		int count = GetCount(properties);
		for (int i = 0; i < count; i++)
		{
			ITableProperty* property = GProperties__GetProperty(properties, i);
			var allowedTypes = new System.Collections.Generic.List<Melrezo.CES.NearnessCompareType>();
			// Enum.GetValues yields every NearnessCompareType member. Each is cast to the native
			// NearnessType by number, so a managed member is tested as the native value with the
			// same number.
			foreach (Melrezo.CES.NearnessCompareType type in System.Enum.GetValues(typeof(Melrezo.CES.NearnessCompareType)))
			{
				if (ITableProperty__IsNearnessTypeAllowed(property, (ITableProperty.NearnessType)type))
				{
					allowedTypes.Add(type);
				}
			}
			// yxt's result is cast to NearnessCompareType with no range check, so a number outside
			// the enum is kept as it is.
			var defaultSetting = new Melrezo.CES.NearnessSetting(yxr((GTableProperty*)property), yxs((GTableProperty*)property), (Melrezo.CES.NearnessCompareType)yxt((GTableProperty*)property));
			// The string constructor copies the native name into a new managed string, so later
			// native changes to the name do not reach the TableProperty.
			var tableProperty = new Melrezo.CES.TableProperty(ITableProperty__GetID(property), new string(ITableProperty__GetName(property)), ITableProperty__CanCalculateNearness(property), defaultSetting, allowedTypes);
			*(int*)ITableProperty__GetTablePropertyHandle(property) = (int)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(tableProperty);
			// The same TableProperty is referenced both by the attribute's handle and by the list.
			// GCHandle.Alloc makes a normal handle, which keeps the object alive while either
			// handle exists.
			tableProperties.Add(tableProperty);
		}
		*(int*)list = (int)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(tableProperties);
	}

	/// <summary>
	/// Stores newValue through the slot address wyg returns for key, overwriting whatever pointer
	/// that slot held.
	/// </summary>
	internal unsafe static void SetTableProperty(hq* map, int key, ITableProperty* newValue)
	{
		*(ITableProperty**)wyg(map, key) = newValue;
	}

	/// <summary>
	/// Bit 0 of the flags word at ar offset 24 picks the direction: clear means write with apuc,
	/// set means read with apud. Each element is a 4-byte pointer moved as raw bytes. At most
	/// 536870911 elements go per call, so chunk*4 (2147483644) stays below 2^31. For example,
	/// nCount 600000000 runs as 536870911 then 63129089.
	/// </summary>
	internal unsafe static void SerializeElements(CArchive* ar, UserRecordData** pElements, int nCount)
	{
		// A null array is rejected only when elements are expected. A null array with nCount 0
		// passes and moves nothing.
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remainingToRead, remainingToWrite, readChunk, writeChunk;
		UserRecordData** readCursor;
		if ((*(int*)((nint)ar + 24) & 1) == 0)
		{
			remainingToWrite = (uint)nCount;
			UserRecordData** writeCursor = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					if (remainingToWrite < 536870911u)
					{
						writeChunk = remainingToWrite;
					}
					else
					{
						writeChunk = 536870911u;
					}
					apuc(ar, (void*)writeCursor, writeChunk * 4u);
					remainingToWrite = remainingToWrite - writeChunk;
					writeCursor = (UserRecordData**)((int)(writeChunk * 4u) + (nint)writeCursor);
				} while (remainingToWrite > 0u);
			}
		}
		else
		{
			remainingToRead = (uint)nCount;
			readCursor = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					if (remainingToRead < 536870911u)
					{
						readChunk = remainingToRead;
					}
					else
					{
						readChunk = 536870911u;
					}
					uint bytes = readChunk * 4u;
					// If apud returns fewer bytes than requested, AfxThrowArchiveException is
					// raised with cause 3 instead of moving to the next chunk.
					if (apud(ar, (void*)readCursor, bytes) != bytes)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}
					remainingToRead = remainingToRead - readChunk;
					readCursor = (UserRecordData**)((int)(readChunk * 4u) + (nint)readCursor);
				} while (remainingToRead > 0u);
			}
		}
	}

	/// <summary>
	/// Checks for overflow before adding: if tRight exceeds uint.MaxValue minus tLeft, it returns
	/// -2147024362 and leaves *ptResult untouched. For example, 4294967290 + 10 fails because only
	/// 5 remains. Otherwise it stores the sum and returns 0.
	/// </summary>
	internal unsafe static int SafeAdd(uint* ptResult, uint tLeft, uint tRight)
	{
		if (uint.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*(int*)ptResult = (int)(tLeft + tRight);
		return 0;
	}

	/// <summary>
	/// Adds an 8-byte header to the request, links the new block to the front of the allocator's
	/// list (its first word) and returns the address just past the header. For example, a 100-byte
	/// request mallocs 108 bytes and the caller gets node+8. A null malloc result returns null
	/// without touching the allocator's list.
	/// </summary>
	internal unsafe static void* AllocateSafeBuffer(ATL._ATL_SAFE_ALLOCA_IMPL.nc* allocator, uint nRequestedSize)
	{
		ATL._ATL_SAFE_ALLOCA_IMPL.nc.CAtlSafeAllocBufferNode* node;
		uint totalSize = default(uint);
		// The check is written as a subtraction so that nRequestedSize + 8 cannot wrap. Requests
		// within 8 of uint.MaxValue go to aflx instead.
		if (uint.MaxValue - nRequestedSize >= 8u)
		{
			totalSize = nRequestedSize + 8u;
		}
		else
		{
			aflx(-2147024362);
		}
		node = (ATL._ATL_SAFE_ALLOCA_IMPL.nc.CAtlSafeAllocBufferNode*)malloc(totalSize);
		if (node == null)
		{
			return null;
		}
		*(int*)node = *(int*)allocator;
		*(ATL._ATL_SAFE_ALLOCA_IMPL.nc.CAtlSafeAllocBufferNode**)allocator = node;
		return (void*)((nint)node + 8);
	}

	/// <summary>
	/// Returns the address of the name embedded at offset 4, not a copy.
	/// </summary>
	internal unsafe static ATL.ae* GetPropertyName(GProperty* property)
	{
		return (ATL.ae*)((nint)property + 4);
	}

	internal unsafe static void CloseTable(GFormTable* table)
	{
		amuv((GRWRecordset*)table);
		GIndexBase* index = (GIndexBase*)((nint)table + 508);
		apvq(*(int*)((nint)index + 4), apux((ATL.aj*)((nint)index + 8)));
	}

	/// <summary>
	/// Forwards to the form table embedded at offset 8, the same address GetFormTable returns.
	/// </summary>
	internal unsafe static void SetDatabaseSchema(GPropertyForm* form, ATL.ae* DatabaseSchema)
	{
		akrw((GFormTable*)((nint)form + 8), DatabaseSchema);
	}

	/// <summary>
	/// SetLabel and SetLabelWithoutCheck both go through aksx. This one passes true as the third
	/// argument and the caller's AssureNameValid as the fourth, and returns aksx's result.
	/// </summary>
	internal unsafe static int SetLabel(GPropertyForm* form, ATL.ae* Label, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AssureNameValid)
	{
		return aksx(form, Label, true, AssureNameValid);
	}

	/// <summary>
	/// Passes false for both flags and discards aksx's result.
	/// </summary>
	internal unsafe static void SetLabelWithoutCheck(GPropertyForm* form, ATL.ae* Label)
	{
		aksx(form, Label, false, false);
	}

	internal unsafe static GFormTable* GetFormTable(GPropertyForm* form)
	{
		return (GFormTable*)((nint)form + 8);
	}

	/// <summary>
	/// Empties the list with the same reset FreeNode uses when its count reaches zero. The head,
	/// tail, count and free-list words are zeroed, and the word at offset 20 goes to apua and is
	/// cleared.
	/// </summary>
	internal unsafe static void RemoveAll(bs* list)
	{
		bs.CNode* current = *(bs.CNode**)((nint)list + 4);
		if (current != null)
		{
			do
			{
				current = *(bs.CNode**)current;
			} while (current != null);
		}
		*(int*)((nint)list + 12) = 0;
		*(int*)((nint)list + 16) = 0;
		*(int*)((nint)list + 8) = 0;
		*(int*)((nint)list + 4) = 0;
		apua(*(int*)((nint)list + 20));
		*(int*)((nint)list + 20) = 0;
	}

	/// <summary>
	/// Same scheme as the pointer overload, but each GRecord is 16 bytes. The chunk limit 134217727
	/// keeps chunk*16 (2147483632) below 2^31. Records are moved byte for byte, with no per-field
	/// handling.
	/// </summary>
	internal unsafe static void SerializeElements(CArchive* ar, GRecord* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remainingToRead, remainingToWrite, readChunk;
		GRecord* readCursor;
		uint writeChunk;
		GRecord* writeCursor;
		uint readBytes, chunkBytes;
		if ((*(int*)((nint)ar + 24) & 1) == 0)
		{
			remainingToWrite = (uint)nCount;
			writeCursor = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					if (remainingToWrite < 134217727u)
					{
						writeChunk = remainingToWrite;
					}
					else
					{
						writeChunk = 134217727u;
					}
					uint writeBytes = writeChunk * 16u;
					apuc(ar, (void*)writeCursor, writeBytes);
					remainingToWrite = remainingToWrite - writeChunk;
					writeCursor = (GRecord*)((int)writeBytes + (nint)writeCursor);
				} while (remainingToWrite > 0u);
			}
		}
		else
		{
			remainingToRead = (uint)nCount;
			readCursor = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					if (remainingToRead < 134217727u)
					{
						readChunk = remainingToRead;
					}
					else
					{
						readChunk = 134217727u;
					}
					chunkBytes = readChunk * 16u;
					readBytes = chunkBytes;
					if (apud(ar, (void*)readCursor, readBytes) != readBytes)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}
					remainingToRead = remainingToRead - readChunk;
					readCursor = (GRecord*)((int)chunkBytes + (nint)readCursor);
				} while (remainingToRead > 0u);
			}
		}
	}

	/// <summary>
	/// Identical to the UserRecordData** overload: 4-byte elements, chunks of at most 536870911,
	/// and bit 0 of ar offset 24 choosing read or write.
	/// </summary>
	internal unsafe static void SerializeElements(CArchive* ar, Node** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remainingToRead, remainingToWrite, readChunk, writeChunk;
		Node** readCursor;
		if ((*(int*)((nint)ar + 24) & 1) == 0)
		{
			remainingToWrite = (uint)nCount;
			Node** writeCursor = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					if (remainingToWrite < 536870911u)
					{
						writeChunk = remainingToWrite;
					}
					else
					{
						writeChunk = 536870911u;
					}
					apuc(ar, (void*)writeCursor, writeChunk * 4u);
					remainingToWrite = remainingToWrite - writeChunk;
					writeCursor = (Node**)((int)(writeChunk * 4u) + (nint)writeCursor);
				} while (remainingToWrite > 0u);
			}
		}
		else
		{
			remainingToRead = (uint)nCount;
			readCursor = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					if (remainingToRead < 536870911u)
					{
						readChunk = remainingToRead;
					}
					else
					{
						readChunk = 536870911u;
					}
					uint bytes = readChunk * 4u;
					if (apud(ar, (void*)readCursor, bytes) != bytes)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}
					remainingToRead = remainingToRead - readChunk;
					readCursor = (Node**)((int)(readChunk * 4u) + (nint)readCursor);
				} while (remainingToRead > 0u);
			}
		}
	}

	/// <summary>
	/// First empties the list embedded at offset 4. When the byte at offset 44 is nonzero it calls
	/// akuk once. Otherwise it calls akuk with the record pointer at offset 40, then once more for
	/// each node of that list, pointing offset 40 at each node's data in turn.
	/// </summary>
	internal unsafe static void Rebuild(GQueryChildren* children)
	{
		__POSITION* position;
		bs.CNode* current = *(bs.CNode**)((nint)children + 4 + 4);
		if (current != null)
		{
			do
			{
				current = *(bs.CNode**)current;
			} while (current != null);
		}
		*(int*)((nint)children + 4 + 12) = 0;
		*(int*)((nint)children + 4 + 16) = 0;
		*(int*)((nint)children + 4 + 8) = 0;
		*(int*)((nint)children + 4 + 4) = 0;
		apua(*(int*)((nint)children + 4 + 20));
		*(int*)((nint)children + 4 + 20) = 0;
		if (*(byte*)((nint)children + 44) != 0)
		{
			akuk(children);
		}
		else
		{
			GRecord* savedRecord = *(GRecord**)((nint)children + 40);
			akuk(children);
			// The list head at offset 8 is read again after akuk, because it was zeroed above. The
			// loop therefore walks whatever the list holds after that call.
			position = *(__POSITION**)((nint)children + 8);
			if (position != null)
			{
				do
				{
					*(int*)((nint)children + 40) = (int)((nint)position + 8);
					akuk(children);
					position = *(__POSITION**)position;
				} while (position != null);
			}
			*(GRecord**)((nint)children + 40) = savedRecord;
		}
	}

	/// <summary>
	/// Zeroes the first 16-bit word, which in a VARIANT is the vt tag (0 is VT_EMPTY), so apxx
	/// receives an empty variant.
	/// </summary>
	internal unsafe static COleVariant* InitVariant(COleVariant* variant, sbyte* lpszSrc)
	{
		*(short*)variant = 0;
		apxx(variant, lpszSrc);
		return variant;
	}

	internal unsafe static IQueryTreeInfo* Assign(IQueryTreeInfo* target, IQueryTreeInfo* source)
	{
		return target;
	}

	/// <summary>
	/// childId is passed to amvi as a GExposedTable at the same address, and its result is returned
	/// unchanged.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsChildTableValid(GQueryDataChildID* childId)
	{
		return amvi((GExposedTable*)childId);
	}

	/// <summary>
	/// As above, childId is passed to amvm as a GExposedTable at the same address.
	/// </summary>
	internal unsafe static int GetChildTableValue(GQueryDataChildID* childId)
	{
		return amvm((GExposedTable*)childId);
	}

	internal unsafe static void DestroyTree(std.tr1.nk* tree)
	{
		alfl((std.np*)tree);
	}

	/// <summary>
	/// The words at offsets 0, 4 and 8 are the vector's three pointers. Storage is released only
	/// when the first is nonzero, and all three are zeroed either way. A second call therefore
	/// finds zero and only rewrites zeros.
	/// </summary>
	internal unsafe static void ClearVector(std.nn* vector)
	{
		if (*(int*)vector != 0)
		{
			apyg((std._Container_base0*)vector);
			delete((void*)*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}

	/// <summary>
	/// Forwards to the std.nm overload of ClearVector, which also runs alhh on each element.
	/// </summary>
	internal unsafe static void DestroyVector(std.nm* vector)
	{
		ClearVector(vector);
	}

	internal unsafe static void ClearVector(std.nw* vector)
	{
		if (*(int*)vector != 0)
		{
			apyg((std._Container_base0*)vector);
			delete((void*)*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}

	/// <summary>
	/// Before freeing storage, this calls alhh on each 12-byte element from the begin pointer up to
	/// the end pointer. For example, begin and end 36 bytes apart give three calls. If the pointers
	/// are equal, no call is made.
	/// </summary>
	internal unsafe static void ClearVector(std.nm* vector)
	{
		if (*(int*)vector != 0)
		{
			apyg((std._Container_base0*)vector);
			std.nq* current;
			std.nq* end = *(std.nq**)((nint)vector + 4);
			current = *(std.nq**)vector;
			if ((nint)current != (nint)end)
			{
				do
				{
					alhh(current);
					current = (std.nq*)((nint)current + 12);
				} while ((nint)current != (nint)end);
			}
			delete((void*)*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}

	/// <summary>
	/// The count is not used; the whole block goes to delete regardless.
	/// </summary>
	internal unsafe static void Deallocate(std.nr* allocator, GQueryDataEx.QueryDataTable* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Deletes the pointer held in the buffer's first word; that word keeps its old value
	/// afterwards.
	/// </summary>
	internal unsafe static void ReleaseBuffer(std.oe* buffer)
	{
		delete((void*)*(int*)buffer);
	}

	internal unsafe static void Deallocate(std.og* allocator, std.of._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void Deallocate(std.ns* allocator, std.nq* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void Deallocate(std.oh* allocator, std.nf* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void Deallocate(std.oi* allocator, std.oa._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Capacity in 4-byte elements is the difference between the words at offsets 8 and 0, shifted
	/// right by 2. The new size is capacity plus half of it, or 0 when that would pass 1073741823,
	/// and _Count wins if larger. For example, capacity 10 gives 15: _Count 12 returns 15 and
	/// _Count 20 returns 20. Capacity 0 always returns _Count.
	/// </summary>
	internal unsafe static uint GrowTo(std.nw* vector, uint _Count)
	{
		uint grown;
		uint capacity = (uint)(*(int*)((nint)vector + 8) - *(int*)vector >> 2);
		uint half = capacity >> 1;
		if (1073741823u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint result = grown;
		if (grown < _Count)
		{
			result = _Count;
		}
		return result;
	}

	/// <summary>
	/// Fills _Count elements at _Ptr through alhf, using the allocator at vector offset 12. It
	/// returns the address just past the last one, _Ptr plus _Count*4 bytes.
	/// </summary>
	internal unsafe static std.nf* FillElements(std.nw* vector, std.nf* _Ptr, uint _Count, std.nf* _Pval)
	{
		std._Nonscalar_ptr_iterator_tag tag, category;
		tag = category;
		alhf(_Ptr, _Count, _Pval, (std.oh*)((nint)vector + 12), 0, tag);
		return (std.nf*)((int)(_Count * 4u) + (nint)_Ptr);
	}

	/// <summary>
	/// Returns alhp's result for copying [_First, _Last) to _Ptr with the allocator at vector
	/// offset 12. The two overloads that follow do the same with alhq and alhr.
	/// </summary>
	internal unsafe static GQueryDataEx.QueryDataTable* CopyElements(std.nn* vector, GQueryDataEx.QueryDataTable* _First, GQueryDataEx.QueryDataTable* _Last, GQueryDataEx.QueryDataTable* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag, category;
		tag = category;
		return alhp(_First, _Last, _Ptr, (std.nr*)((nint)vector + 12), 0, tag);
	}

	internal unsafe static std.nq* CopyElements(std.nm* vector, std.nq* _First, std.nq* _Last, std.nq* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag, category;
		tag = category;
		return alhq(_First, _Last, _Ptr, (std.ns*)((nint)vector + 12), 0, tag);
	}

	/// <summary>
	/// Copies one pointer value from _Src into _Pdest, and skips the copy when _Pdest is null. The
	/// flag is set right after the copy, so the finally block's delete runs only if the copy
	/// throws.
	/// </summary>
	internal unsafe static void ConstructElement(std.ok* _Alval, GTableProperty** _Pdest, GTableProperty** _Src)
	{
		GTableProperty** destination;
		void* place = (void*)_Pdest;
		destination = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, place);
			}
		}
	}

	internal unsafe static std.nf* CopyElements(std.nw* vector, std.nf* _First, std.nf* _Last, std.nf* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag, category;
		tag = category;
		return alhr(_First, _Last, _Ptr, (std.oh*)((nint)vector + 12), 0, tag);
	}

	internal unsafe static void ReleaseBuffer(std.nz* buffer)
	{
		delete((void*)*(int*)buffer);
	}

	/// <summary>
	/// Same behaviour as ConstructElement: a single pointer copy when _Pdest is non-null, and
	/// delete only if that copy throws.
	/// </summary>
	internal unsafe static void ConstructCopy(std.ok* _Alval, GTableProperty** _Pdest, GTableProperty** _Src)
	{
		GTableProperty** destination = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// A zero word at record offset 12 leaves Notes unchanged. Otherwise the ATL string 20 bytes
	/// into that block is passed to apur together with Notes.
	/// </summary>
	internal unsafe static void GetNotes(GRecord* record, ATL.ae* Notes)
	{
		uint data = (uint)(*(int*)((nint)record + 12));
		if (data != 0u)
		{
			apur((ATL.ae*)(data + 20u), Notes);
		}
	}

	/// <summary>
	/// The result is false only when amcg and amcf are both true and includeInSelectionSetting is
	/// false. Passing true always gives true. amcf is not called when amcg is false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsSelectable(GRecord* record, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool includeInSelectionSetting)
	{
		int result;
		if (amcg(record) && amcf(record) && !includeInSelectionSetting)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Only the words at offsets 4 and 8 are compared. Two records that differ in offset 0 or in
	/// the notes pointer at offset 12 still compare equal.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool RecordEquals(GRecord* One, GRecord* Other)
	{
		int result;
		if (*(int*)((nint)One + 4) == *(int*)((nint)Other + 4) && *(int*)((nint)One + 8) == *(int*)((nint)Other + 8))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Returns exactly the negation of RecordEquals, from the same two words.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool RecordNotEquals(GRecord* One, GRecord* Other)
	{
		int result;
		if (*(int*)((nint)One + 4) == *(int*)((nint)Other + 4) && *(int*)((nint)One + 8) == *(int*)((nint)Other + 8))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Create, Delete and CheckRelation hand the RelationParams embedded at relation offset 4 to
	/// amdb, amdc and amdd respectively.
	/// </summary>
	internal unsafe static void CreateRelation(GRelation* relation, CdbDatabase* DaoDatabase)
	{
		amdb(DaoDatabase, (RelationParams*)((nint)relation + 4));
	}

	internal unsafe static void DeleteRelation(GRelation* relation, CdbDatabase* DaoDatabase)
	{
		amdc(DaoDatabase, (RelationParams*)((nint)relation + 4));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool CheckRelation(GRelation* relation, CdbDatabase* DaoDatabase, GCheckRepairData* CheckRepairData)
	{
		return amdd(DaoDatabase, (RelationParams*)((nint)relation + 4), CheckRepairData);
	}

	/// <summary>
	/// Calls amdc before amdb with the same Params, the pair DeleteRelation and CreateRelation use,
	/// in that order.
	/// </summary>
	internal unsafe static void RecreateRelation(CdbDatabase* DaoDatabase, RelationParams* Params)
	{
		amdc(DaoDatabase, Params);
		amdb(DaoDatabase, Params);
	}

	internal unsafe static void RenameRelation(CdbDatabase* DaoDatabase, RelationParams* Params, ATL.ae* NewName)
	{
	}

	internal unsafe static void ConvertToVariant(GDBSeriesGraph* Graph, COleVariant* Var)
	{
		amhk(Graph, Var);
	}

	internal unsafe static void ConvertFromVariant(COleVariant* Var, GDBSeriesGraph* Graph)
	{
		amhl(Var, Graph);
	}

	/// <summary>
	/// The words at offsets 12 and 40 are the counts of the two lists in the layout used
	/// throughout: head at +4 and count at +12 from the list's start. Comparing them first lets the
	/// loops below walk both values in lockstep without running off the shorter list.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool SeriesValueEquals(GSeriesValue* value, GSeriesValue* other)
	{
		if (*(int*)((nint)value + 12) != *(int*)((nint)other + 12))
		{
			return false;
		}
		if (*(int*)((nint)value + 40) != *(int*)((nint)other + 40))
		{
			return false;
		}
		__POSITION* pointPosition;
		__POSITION* entryPosition = *(__POSITION**)((nint)value + 4);
		__POSITION* otherPointPosition;
		__POSITION* otherEntryPosition = *(__POSITION**)((nint)other + 4);
		GSeriesPoint* otherPoint, point;
		while (entryPosition != null)
		{
			cb.CNode* otherEntry;
			cb.CNode* entry = (cb.CNode*)entryPosition;
			entryPosition = *(__POSITION**)entryPosition;
			otherEntry = (cb.CNode*)otherEntryPosition;
			otherEntryPosition = *(__POSITION**)otherEntryPosition;
			// Each entry holds an int at node offset 8 and a double at 16. The doubles are
			// compared with ==, so an entry holding NaN makes a value unequal even to itself.
			if (*(int*)((nint)entry + 8) != *(int*)((nint)otherEntry + 8))
			{
				return false;
			}
			if (!(*(double*)((nint)entry + 8 + 8) == *(double*)((nint)otherEntry + 8 + 8)))
			{
				return false;
			}
		}
		pointPosition = *(__POSITION**)((nint)value + 32);
		otherPointPosition = *(__POSITION**)((nint)other + 32);
		while (pointPosition != null)
		{
			__POSITION* pointNode = pointPosition;
			pointPosition = *(__POSITION**)pointPosition;
			point = (GSeriesPoint*)((nint)pointNode + 8);
			__POSITION* otherPointNode = otherPointPosition;
			otherPointPosition = *(__POSITION**)otherPointPosition;
			otherPoint = (GSeriesPoint*)((nint)otherPointNode + 8);
			// Point floats are widened to double and compared exactly. The GDBRange at point
			// offset 8 counts as different when yxb returns anything but 0.
			if ((double)(*(float*)point) != (double)(*(float*)otherPoint))
			{
				return false;
			}
			if (yxb((GDBRange*)((nint)point + 8), (GDBRange*)((nint)otherPoint + 8)) != 0)
			{
				return false;
			}
		}
		return true;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool SeriesValueNotEquals(GSeriesValue* value, GSeriesValue* other)
	{
		// Defined as the exact negation of SeriesValueEquals.
		return !SeriesValueEquals(value, other);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool SeriesGraphEquals(GSeriesGraph* graph, GSeriesGraph* other)
	{
		// Offsets 76 and 48 are the counts of the parameter list (head at 68) and the value list
		// (head at 40). Once they match, the lockstep loops below stay in step. Offsets 92 and 96
		// and the byte at 100 are compared as plain values.
		if (*(int*)((nint)graph + 92) != *(int*)((nint)other + 92))
		{
			return false;
		}
		if (*(int*)((nint)graph + 48) != *(int*)((nint)other + 48))
		{
			return false;
		}
		if (*(int*)((nint)graph + 76) != *(int*)((nint)other + 76))
		{
			return false;
		}
		if (*(int*)((nint)graph + 96) != *(int*)((nint)other + 96))
		{
			return false;
		}
		if (*(byte*)((nint)graph + 100) != *(byte*)((nint)other + 100))
		{
			return false;
		}
		__POSITION* valuePosition;
		__POSITION* parameterPosition = *(__POSITION**)((nint)graph + 68);
		__POSITION* otherValuePosition;
		__POSITION* otherParameterPosition = *(__POSITION**)((nint)other + 68);
		GSeriesValue* otherValue;
		while (parameterPosition != null)
		{
			__POSITION* parameterNode = parameterPosition;
			parameterPosition = *(__POSITION**)parameterPosition;
			GParameter* parameter = *(GParameter**)((nint)parameterNode + 8);
			__POSITION* otherParameterNode = otherParameterPosition;
			otherParameterPosition = *(__POSITION**)otherParameterPosition;
			GParameter* otherParameter = *(GParameter**)((nint)otherParameterNode + 8);
			// Parameters are matched by position and compared only by what ajee returns for each.
			if (ajee(parameter) != ajee(otherParameter))
			{
				return false;
			}
		}
		valuePosition = *(__POSITION**)((nint)graph + 40);
		otherValuePosition = *(__POSITION**)((nint)other + 40);
		while (valuePosition != null)
		{
			__POSITION* valueNode = valuePosition;
			valuePosition = *(__POSITION**)valuePosition;
			GSeriesValue* value = *(GSeriesValue**)((nint)valueNode + 8);
			__POSITION* otherValueNode = otherValuePosition;
			otherValuePosition = *(__POSITION**)otherValuePosition;
			otherValue = *(GSeriesValue**)((nint)otherValueNode + 8);
			// Values are compared deeply with SeriesValueEquals, in list order, so the same values
			// in a different order make the graphs unequal.
			if (!SeriesValueEquals(value, otherValue))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Passes the IndexParams embedded at offset 8 to uuf.
	/// </summary>
	internal unsafe static void ReleaseIndex(fs* index)
	{
		uuf((IndexParams*)((nint)index + 8));
	}

	/// <summary>
	/// Reads the field embedded at offset 108 through aase and returns its result.
	/// </summary>
	internal unsafe static int GetSettingsFieldValue(GDatasetSettingsTable* table)
	{
		return aase((GFieldBase*)((nint)table + 108));
	}

	/// <summary>
	/// Registers amsz with _atexit_m. Each call adds another registration, so amsz runs once per
	/// call at exit.
	/// </summary>
	internal unsafe static void RegisterAmszExitHandler()
	{
		_atexit_m((delegate*<void>)(&amsz));
	}

	internal unsafe static void ReleaseDocuments(CdbDocuments* documents)
	{
		apvr((CdbOleObject*)documents);
	}

	/// <summary>
	/// The table embeds a list at offset 4: head at 8, tail at 12, count at 16. Offset 32 is the
	/// cursor. MoveFirst copies the head into the cursor and returns true only if the list is
	/// non-empty.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool MoveFirst(GStoredTable* table)
	{
		int head = *(int*)((nint)table + 8);
		*(int*)((nint)table + 32) = head;
		int found;
		if (head == 0)
		{
			found = 0;
		}
		else
		{
			found = 1;
		}
		bool result = found != 0;
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool MoveLast(GStoredTable* table)
	{
		// Same as MoveFirst, but from the tail at offset 12.
		int tail = *(int*)((nint)table + 12);
		*(int*)((nint)table + 32) = tail;
		int found;
		if (tail == 0)
		{
			found = 0;
		}
		else
		{
			found = 1;
		}
		bool result = found != 0;
		return result;
	}

	internal unsafe static int GetCount(GStoredTable* table)
	{
		return *(int*)((nint)table + 16);
	}

	/// <summary>
	/// Resets the embedded list the same way RemoveAll does and zeroes the cursor at offset 32, so
	/// IsAtEnd returns true afterwards.
	/// </summary>
	internal unsafe static void Clear(GStoredTable* table)
	{
		bs.CNode* current = *(bs.CNode**)((nint)table + 4 + 4);
		if (current != null)
		{
			do
			{
				current = *(bs.CNode**)current;
			} while (current != null);
		}
		*(int*)((nint)table + 4 + 12) = 0;
		*(int*)((nint)table + 4 + 16) = 0;
		*(int*)((nint)table + 4 + 8) = 0;
		*(int*)((nint)table + 4 + 4) = 0;
		apua(*(int*)((nint)table + 4 + 20));
		*(int*)((nint)table + 4 + 20) = 0;
		*(int*)((nint)table + 32) = 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsAtEnd(GStoredTable* table)
	{
		// True whenever the cursor at offset 32 is zero, that is, after Clear or on an empty
		// table.
		return (byte)(*(int*)((nint)table + 32) == 0 ? 1 : 0) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool MoveFirst(GRWRecordset* table)
	{
		// Calls aqaw on the CdbRecordset embedded at offset 16, then reports true when aqay
		// returns 0. MoveNext below follows the same pattern with aqbx and aqby.
		GRWRecordset* recordset = (GRWRecordset*)((nint)table + 16);
		aqaw((CdbRecordset*)recordset);
		int result;
		if (aqay((CdbRecordset*)recordset) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool MoveNext(GRWRecordset* table)
	{
		GRWRecordset* recordset = (GRWRecordset*)((nint)table + 16);
		aqbx((CdbRecordset*)recordset);
		int result;
		if (aqby((CdbRecordset*)recordset) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal unsafe static void Close(GRWRecordset* table)
	{
		// aqbv is called only while the byte at offset 4 is nonzero. Clearing that byte afterwards
		// makes a second Close skip aqbv.
		if (*(byte*)((nint)table + 4) != 0)
		{
			__POSITION* position = *(__POSITION**)((nint)table + 64);
			if (position != null)
			{
				do
				{
					position = *(__POSITION**)position;
				} while (position != null);
			}
			aqbv((CdbRecordset*)((nint)table + 16));
		}
		*(sbyte*)((nint)table + 4) = 0;
	}

	/// <summary>
	/// Edit through Requery each forward to one call on the CdbRecordset embedded at offset 16, the
	/// address GetDaoRecordset returns. The constant arguments are passed as they are.
	/// </summary>
	internal unsafe static void Edit(GRWRecordset* table)
	{
		aqbu((CdbRecordset*)((nint)table + 16));
	}

	internal unsafe static void AddNew(GRWRecordset* table)
	{
		aqbt((CdbRecordset*)((nint)table + 16));
	}

	internal unsafe static void Update(GRWRecordset* table)
	{
		aqbs((CdbRecordset*)((nint)table + 16), 1, 0);
	}

	internal unsafe static void CancelUpdate(GRWRecordset* table)
	{
		aqbr((CdbRecordset*)((nint)table + 16), 1);
	}

	internal unsafe static void Delete(GRWRecordset* table)
	{
		aqbq((CdbRecordset*)((nint)table + 16));
	}

	internal unsafe static void Requery(GRWRecordset* table)
	{
		aqbp((CdbRecordset*)((nint)table + 16), 0);
	}

	internal unsafe static void CopyFrom(GRWRecordset* table, GRWRecordset* Source)
	{
		// Forwards to amvc with table and Source followed by seven zero arguments.
		amvc(table, Source, 0, 0, 0, 0, 0, 0, 0);
	}

	internal unsafe static CdbRecordset* GetDaoRecordset(GRWRecordset* table)
	{
		return (CdbRecordset*)((nint)table + 16);
	}

	/// <summary>
	/// Same free-list push and count-zero reset as the FreeNode overload for lists of type bj.
	/// </summary>
	internal unsafe static void FreeNode(bg* list, bg.CNode* node)
	{
		*(int*)node = *(int*)((nint)list + 16);
		*(bg.CNode**)((nint)list + 16) = node;
		*(int*)((nint)list + 12) = *(int*)((nint)list + 12) + -1;
		if (*(int*)((nint)list + 12) == 0)
		{
			bg.CNode* current = *(bg.CNode**)((nint)list + 4);
			if (current != null)
			{
				do
				{
					current = *(bg.CNode**)current;
				} while (current != null);
			}
			*(int*)((nint)list + 12) = 0;
			*(int*)((nint)list + 16) = 0;
			*(int*)((nint)list + 8) = 0;
			*(int*)((nint)list + 4) = 0;
			apua(*(int*)((nint)list + 20));
			*(int*)((nint)list + 20) = 0;
		}
	}

	/// <summary>
	/// Same free-list push and count-zero reset as the other FreeNode overloads.
	/// </summary>
	internal unsafe static void FreeNode(bi* list, bi.CNode* node)
	{
		*(int*)node = *(int*)((nint)list + 16);
		*(bi.CNode**)((nint)list + 16) = node;
		*(int*)((nint)list + 12) = *(int*)((nint)list + 12) + -1;
		if (*(int*)((nint)list + 12) == 0)
		{
			bi.CNode* current = *(bi.CNode**)((nint)list + 4);
			if (current != null)
			{
				do
				{
					current = *(bi.CNode**)current;
				} while (current != null);
			}
			*(int*)((nint)list + 12) = 0;
			*(int*)((nint)list + 16) = 0;
			*(int*)((nint)list + 8) = 0;
			*(int*)((nint)list + 4) = 0;
			apua(*(int*)((nint)list + 20));
			*(int*)((nint)list + 20) = 0;
		}
	}

	/// <summary>
	/// Writes the two dataset pointers held at link offsets 624 and 628 into the caller's
	/// variables.
	/// </summary>
	internal unsafe static void GetLinkedDatasets(GTableLink* link, GDataset** firstLinkedDataset, GDataset** secondLinkedDataset)
	{
		*(int*)firstLinkedDataset = *(int*)((nint)link + 624);
		*(int*)secondLinkedDataset = *(int*)((nint)link + 628);
	}

	internal unsafe static GDataset* GetOtherDataset(GTableLink* link, GDataset* Dataset)
	{
		GDataset* firstDataset = *(GDataset**)((nint)link + 624);
		GDataset* result;
		// Any dataset other than the one at offset 624 gets that first dataset back. A dataset not
		// in the link therefore also receives the first, and a link with the same dataset at both
		// offsets returns it for either side.
		if (Dataset == firstDataset)
		{
			result = *(GDataset**)((nint)link + 628);
		}
		else
		{
			result = firstDataset;
		}
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool HasOtherLink(GTableLink* link, GRecord* sourceRecord, bs* pDestinationRecords, int linkGroupId, int linkId)
	{
		// Walks the destination records, whose head is at offset 4, and returns true at the first
		// node that passes every test. An empty list returns false.
		__POSITION* position = *(__POSITION**)((nint)pDestinationRecords + 4);
		if (position != null)
		{
			do
			{
				bs.CNode* node = (bs.CNode*)position;
				position = *(__POSITION**)position;
				// anik is tested with the node's record (node+8) and linkGroupId. anig, anih and
				// anij take only the link and are called only after anik succeeds, in that order.
				if (anik(link, sourceRecord, (GRecord*)((nint)node + 8), linkGroupId) && anig(link) && anih(link) && anij(link) != linkId)
				{
					return true;
				}
			} while (position != null);
		}
		return false;
	}
}
