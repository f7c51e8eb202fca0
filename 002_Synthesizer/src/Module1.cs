/*
 * Low-level helpers that read and write structures directly at fixed byte offsets, and wrap Win32
 * and MFC calls for windows, resources, dialogs and archives. Constraint arrays hold 24-byte
 * elements, with a count at offset 8 and a buffer at offset 4; these elements are read, appended,
 * resized and serialized. Linked lists keep their head at offset 4, each node's next pointer at
 * offset 0 and its payload at node+8; the walkers advance a position until it becomes null. Every
 * serializer tests bit 0 of the archive flags at offset 24: bit 0 clear writes, set reads, and a
 * short read raises an end-of-file archive exception. Many members are default handlers that do
 * nothing or return a fixed value.
 */
using System;

internal partial class Module1 {
  /// <summary>
  /// Passed to FindResourceA as the resource type; the integer is cast to a pointer, in the same
  /// way as the resource ID.
  /// </summary>
  private const int DialogResourceType = 5;
  /// <summary>
  /// Largest element count moved per archive call in the 4-byte-element serializers: 536870911 * 4
  /// = 2147483644, so a chunk's byte count fits in a uint without wrapping.
  /// </summary>
  private const uint MaxPointerChunk = 536870911u;

  /// <summary>
  /// Moves a pair made of a handle at offset 0, an int at offset 4 and an owning flag at offset 8.
  /// When the flag is nonzero, the source's handle is nulled so that only the target refers to it.
  /// A non-owning source keeps its handle, and both pairs then share it. The flag itself is copied
  /// unchanged.
  /// </summary>
  internal static unsafe CVariantBoolPair* MoveAssignVariantBoolPair(CVariantBoolPair* target, CVariantBoolPair* source) {
    int* handle = *(int**)source;
    // The flag is read before the source is changed, because the source and target may be the same
    // pair.
    int owns = *(int*)((byte*)source + 8);
    if (owns != 0) {
      *(int**)source = null;
    }
    *(int**)target = handle;
    *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
    *(int*)((byte*)target + 8) = owns;
    return target;
  }

  /// <summary>
  /// Returns the handle. If the pair owns it, the pair's pointer is nulled so that the caller takes
  /// it over. The owning flag at offset 8 is left as it was.
  /// </summary>
  internal static unsafe int* ExtractVariantBoolHandle(CVariantBoolPair* pair) {
    int* handle = *(int**)pair;
    if (*(int*)((byte*)pair + 8) != 0) {
      *(int**)pair = null;
    }
    return handle;
  }

  /// <summary>
  /// Fills a two-field helper: the locked template pointer at offset 0 and the loaded resource
  /// handle at offset 4. Both fields are nulled first, so any failed step leaves the unreached
  /// fields null. ProcessDialogTemplate runs only once locking has produced a template.
  /// </summary>
  internal static unsafe DialogResourceHelper* LoadDialogResource(DialogResourceHelper* helper, uint iResourceID) {
    *(void**)helper = null;
    *(void**)((byte*)helper + 4) = null;
    // The module instance sits at offset 12 of the module state; AfxGetResourceHandle below reads
    // the same field.
    HINSTANCE__* instance = *(HINSTANCE__**)((byte*)AfxGetModuleState() + 12);
    // Only the low 16 bits of the ID survive the cast to ushort, before it becomes a pointer; for
    // example, 0x10065 is looked up as 0x65.
    HRSRC__* resourceInfo = FindResourceA(instance, (sbyte*)(ushort)iResourceID, (sbyte*)DialogResourceType);
    if (resourceInfo != null) {
      void* resource = LoadResource(instance, resourceInfo);
      *(void**)((byte*)helper + 4) = resource;
      if (resource != null) {
        void* template = LockResource(resource);
        *(void**)helper = template;
        if (template != null) {
          ProcessDialogTemplate(helper);
        }
      }
    }
    return helper;
  }

  /// <summary>
  /// Frees the resource only when the template at offset 0 is non-null and the handle at offset 4
  /// is non-null, that is, only after LoadDialogResource got as far as locking. Neither field is
  /// cleared afterwards.
  /// </summary>
  internal static unsafe void ReleaseDialogResource(DialogResourceHelper* helper) {
    if (*(void**)helper != null) {
      void* resource = *(void**)((byte*)helper + 4);
      if (resource != null) {
        FreeResource(resource);
      }
    }
  }

  /// <summary>
  /// Converts a rectangle with left, top, right and bottom at offsets 0, 4, 8 and 12 into
  /// MoveWindow's position-and-size form. For example, {10, 20, 110, 70} moves to (10, 20) with a
  /// width of 100 and a height of 50. A right edge smaller than the left gives a negative width,
  /// which is passed on as it is.
  /// </summary>
  internal static unsafe void MoveWindowToRect(WindowBase* window, tagRECT* lpRect, int bRepaint) {
    int top = *(int*)((byte*)lpRect + 4);
    int left = *(int*)lpRect;
    MoveWindow(window, left, top, *(int*)((byte*)lpRect + 8) - left, *(int*)((byte*)lpRect + 12) - top, bRepaint);
  }

  /// <summary>
  /// Null-tolerant read of the window handle stored at offset 32; DisableWindow and
  /// EnableWindowOnly read the same field without the null check.
  /// </summary>
  internal static unsafe HWND__* GetWindowHandle(WindowBase* window) {
    if (window == null) {
      return null;
    }
    return *(HWND__**)((byte*)window + 32);
  }

  /// <summary>
  /// Does nothing with the resource and always reports 0.
  /// </summary>
  internal static unsafe int UnlockResource(void* resource) {
    return 0;
  }

  internal static unsafe HINSTANCE__* AfxGetResourceHandle() {
    return *(HINSTANCE__**)((byte*)AfxGetModuleState() + 12);
  }

  /// <summary>
  /// Copies a 24-byte constraint: an int at 0, a double at 8 and a string at 16. The string is
  /// copy-constructed, so the target must not yet hold a constructed string. CopyConstraintValue
  /// assigns instead, for targets that already hold one.
  /// </summary>
  internal static unsafe GSeriesConstraint* CopySeriesConstraint(GSeriesConstraint* target, GSeriesConstraint* source) {
    *(int*)target = *(int*)source;
    *(double*)((byte*)target + 8) = *(double*)((byte*)source + 8);
    CopyConstructString((ATL.ChangeInfo*)((byte*)target + 16), (ATL.ChangeInfo*)((byte*)source + 16));
    return target;
  }

  /// <summary>
  /// Treats every pair of positions as equal by always returning 0.
  /// </summary>
  internal static unsafe int CompareConstraintPositions(GSeriesDataConstraintColumn* column, __POSITION* Element1, __POSITION* Element2) {
    return 0;
  }

  internal static unsafe void DestroyParameterValue(pvParameterValue* value) {
    DestroyString((ATL.ChangeInfo*)value);
  }

  /// <summary>
  /// Walks the parameter list from its head and appends each node's value into the set at
  /// column+12. Each node's next pointer is read before its value is added, and an empty list adds
  /// nothing.
  /// </summary>
  internal static unsafe void AddConstraintParameters(GSeriesDataConstraintColumn* column, GraphParamSet* GraphParamValues) {
    byte* position = *(byte**)((byte*)GraphParamValues + 4);
    if (position != null) {
      GraphParamSet* target = (GraphParamSet*)((byte*)column + 12);
      do {
        byte* node = position;
        position = *(byte**)position;
        AddParameterValue(target, (pvParameterValue*)(node + 8));
      } while (position != null);
    }
  }

  /// <summary>
  /// The X value is stored as a float at offset 0 of a point and widened to double. The range
  /// starts at 8, the low value at 24 and the high value at 32.
  /// </summary>
  internal static unsafe double GetXAxisValue(GSeriesDataXAxisColumn* column, GSeriesPoint* Point) {
    return *(float*)Point;
  }

  internal static unsafe double GetLowValue(GSeriesDataLowColumn* column, GSeriesPoint* Point) {
    return *(double*)((byte*)Point + 24);
  }

  /// <summary>
  /// The float is copied directly, while the range at offset 8 goes through CopyRange. The low and
  /// high doubles at 24 and 32 are not copied here.
  /// </summary>
  internal static unsafe GSeriesPoint* CopySeriesPoint(GSeriesPoint* target, GSeriesPoint* source) {
    *(float*)target = *(float*)source;
    CopyRange((GDBRange*)((byte*)target + 8), (GDBRange*)((byte*)source + 8));
    return target;
  }

  internal static unsafe double GetHighValue(GSeriesDataHighColumn* column, GSeriesPoint* Point) {
    return *(double*)((byte*)Point + 32);
  }

  /// <summary>
  /// Default list-control hooks: custom draw and page layout report false, and the printing
  /// callbacks do nothing.
  /// </summary>
  internal static unsafe bool OnCustomDrawItem(ListControl* list, __POSITION* position, tagNMLVCUSTOMDRAW* customDraw) {
    return false;
  }

  internal static unsafe void OnBeginPrinting(ListControl* list, DeviceContext* deviceContext, CPrintInfo* printInfo) {
  }

  internal static unsafe void OnEndPrinting(ListControl* list, DeviceContext* deviceContext, CPrintInfo* printInfo) {
  }

  internal static unsafe bool PrintLayoutPage(ListControl* list, GPrintLayout* layout, __POSITION* position, int* page) {
    return false;
  }

  internal static unsafe __POSITION* GetHeadPosition(ColumnWidthState* state) {
    return *(__POSITION**)((byte*)state + 4);
  }

  /// <summary>
  /// Precondition: *rPosition is non-null. Returns the value stored 8 bytes into the current node
  /// and moves the position to that node's next pointer, which is null after the last node.
  /// </summary>
  internal static unsafe int* GetNextNodeValue(ColumnWidthState* state, __POSITION** rPosition) {
    byte* node = (byte*)*rPosition;
    *rPosition = *(__POSITION**)node;
    return (int*)(node + 8);
  }

  /// <summary>
  /// The point is stored 8 bytes into the node, after the link fields, matching the other list
  /// walkers.
  /// </summary>
  internal static unsafe GSeriesPoint* GetPointAtPosition(NodeList2* list, __POSITION* position) {
    return (GSeriesPoint*)((byte*)position + 8);
  }

  internal static unsafe int GetConstraintCount(ConstraintList2* list) {
    return *(int*)((byte*)list + 8);
  }

  internal static unsafe void ResetConstraints(ConstraintList2* list) {
    SetConstraintListSize(list, 0, -1);
  }

  /// <summary>
  /// Appends at index = current count. SetConstraintAt grows the list by one for that index: with a
  /// count of 3, the element goes to index 3 and the count becomes 4.
  /// </summary>
  internal static unsafe int AppendConstraint(ConstraintList2* list, GSeriesConstraint* newElement) {
    int index = *(int*)((byte*)list + 8);
    SetConstraintAt(list, index, newElement);
    return index;
  }

  /// <summary>
  /// The index must be at least 0 and below the count at offset 8. The element address is the
  /// buffer plus nIndex * 24; for example, index 2 is 48 bytes in. Any other index raises an
  /// invalid-argument exception, and the null return is only reached if that call returns.
  /// </summary>
  internal static unsafe GSeriesConstraint* GetConstraintAt(ConstraintList2* list, int nIndex) {
    if (nIndex >= 0 && nIndex < *(int*)((byte*)list + 8)) {
      return (GSeriesConstraint*)(*(byte**)((byte*)list + 4) + nIndex * 24);
    }
    AfxThrowInvalidArgException();
    return null;
  }

  /// <summary>
  /// Bit 0 of the archive flags set means loading. On load the list is resized to the stored count
  /// before the elements are read into it, so the buffer is large enough.
  /// </summary>
  internal static unsafe void SerializeConstraints(ConstraintList2* list, CArchive* archive) {
    if ((*(int*)((byte*)archive + 24) & 1) == 0) {
      WriteCount(archive, (uint)(*(int*)((byte*)list + 8)));
    } else {
      uint count = ReadCount(archive);
      SetConstraintListSize(list, (int)count, -1);
    }
    // Used for both directions: on store after the count is written, on load after the resize, so
    // the element count at offset 8 always matches the buffer being read or written.
    SerializeConstraintArray(archive, *(GSeriesConstraint**)((byte*)list + 4), *(int*)((byte*)list + 8));
  }

  internal static unsafe __POSITION* GetParameterHeadPosition(GraphParamSet* parameters) {
    return *(__POSITION**)((byte*)parameters + 4);
  }

  internal static unsafe pvParameterValue* GetNextParameterValue(GraphParamSet* parameters, __POSITION** rPosition) {
    byte* node = (byte*)*rPosition;
    *rPosition = *(__POSITION**)node;
    return (pvParameterValue*)(node + 8);
  }

  internal static unsafe void GetItemColors(ListControl* list, uint* clrText, uint* clrTextBk, __POSITION* Data) {
  }

  internal static unsafe void SetColumnWidth(ListControl* list, int Width) {
    *(int*)((byte*)list + 4) = Width;
  }

  internal static unsafe int GetColumnWidth(ListControl* list) {
    return *(int*)((byte*)list + 4);
  }

  internal static unsafe pvParameterValue* CopyParameterValue(pvParameterValue* target, pvParameterValue* source) {
    AssignString((ATL.ChangeInfo*)target, (ATL.ChangeInfo*)source);
    *(double*)((byte*)target + 8) = *(double*)((byte*)source + 8);
    return target;
  }

  internal static unsafe pvParameterValue* ClearParameterValue(pvParameterValue* value) {
    ConstructString((ATL.ChangeInfo*)value);
    return value;
  }

  internal static unsafe void ClearLegendEntries(LEGENDLISTDATA* legend) {
    DestroyConstraintList((ConstraintList2*)((byte*)legend + 12));
  }

  /// <summary>
  /// Same bounds rule and 24-byte stride as GetConstraintAt.
  /// </summary>
  internal static unsafe GSeriesConstraint* GetConstraintPointer(ConstraintList2* list, int nIndex) {
    if (nIndex >= 0 && nIndex < *(int*)((byte*)list + 8)) {
      return (GSeriesConstraint*)(*(byte**)((byte*)list + 4) + nIndex * 24);
    }
    AfxThrowInvalidArgException();
    return null;
  }

  /// <summary>
  /// A negative index raises an invalid-argument exception. An index at or past the count grows the
  /// list to nIndex + 1 first, so setting index 5 on a 2-element list makes it 6 long. The string
  /// is assigned rather than constructed because the slot already holds one after sizing.
  /// </summary>
  internal static unsafe void SetConstraintAt(ConstraintList2* list, int nIndex, GSeriesConstraint* newElement) {
    if (nIndex < 0) {
      AfxThrowInvalidArgException();
    }
    if (nIndex >= *(int*)((byte*)list + 8)) {
      SetConstraintListSize(list, nIndex + 1, -1);
    }
    GSeriesConstraint* element = (GSeriesConstraint*)(*(byte**)((byte*)list + 4) + nIndex * 24);
    *(int*)element = *(int*)newElement;
    *(double*)((byte*)element + 8) = *(double*)((byte*)newElement + 8);
    AssignString((ATL.ChangeInfo*)((byte*)element + 16), (ATL.ChangeInfo*)((byte*)newElement + 16));
  }

  /// <summary>
  /// Destroys the string in each node while the nodes can still be reached. It then resets the
  /// count at offset 12, clears the pointer fields at 16, 8 and 4, and frees the block chain at
  /// offset 20 and nulls it. Once this returns, the head read by GetParameterHeadPosition is null.
  /// </summary>
  internal static unsafe void RemoveAllParameters(GraphParamSet* parameters) {
    byte* node = *(byte**)((byte*)parameters + 4);
    while (node != null) {
      DestroyString((ATL.ChangeInfo*)(node + 8));
      node = *(byte**)node;
    }
    *(int*)((byte*)parameters + 12) = 0;
    *(void**)((byte*)parameters + 16) = null;
    *(void**)((byte*)parameters + 8) = null;
    *(void**)((byte*)parameters + 4) = null;
    FreePlexChain(*(CPlex**)((byte*)parameters + 20));
    *(void**)((byte*)parameters + 20) = null;
  }

  /// <summary>
  /// Null elements are allowed only with a zero count. Each value's string goes through the
  /// archive's string operators, so a loaded string owns its own buffer, then its double as 8 bytes.
  /// </summary>
  internal static unsafe void SerializeParameterValues(CArchive* ar, pvParameterValue* pElements, int nCount) {
    if (nCount != 0 && pElements == null) {
      AfxThrowInvalidArgException();
    }
    // A negative nCount becomes a large unsigned count here; zero skips both loops, which is why a
    // null array is accepted only when the count is zero.
    uint remaining = (uint)nCount;
    byte* current = (byte*)pElements;
    if ((*(int*)((byte*)ar + 24) & 1) == 0) {
      while (remaining > 0u) {
        WriteArchiveString(ar, (ATL.ChangeInfo*)current);
        ArchiveWrite(ar, current + 8, 8u);
        remaining--;
        // Parameter values are 16 bytes apart: the string at 0 and the double at 8.
        current += 16;
      }
    } else {
      while (remaining > 0u) {
        ReadArchiveString(ar, (ATL.ChangeInfo*)current);
        if (ArchiveRead(ar, current + 8, 8u) != 8u) {
          AfxThrowArchiveException(ArchiveEndOfFile, null);
          return;
        }
        remaining--;
        current += 16;
      }
    }
  }

  /// <summary>
  /// Destroys the string and frees the memory only when bit 0 of flags is set. The pointer is
  /// returned either way, even when it has been freed.
  /// </summary>
  internal static unsafe void* DeleteParameterValue(pvParameterValue* value, uint flags) {
    DestroyString((ATL.ChangeInfo*)value);
    if ((flags & 1u) != 0u) {
      @delete(value);
    }
    return value;
  }

  internal static unsafe GSeriesConstraint* CopyConstraintValue(GSeriesConstraint* target, GSeriesConstraint* source) {
    *(int*)target = *(int*)source;
    *(double*)((byte*)target + 8) = *(double*)((byte*)source + 8);
    AssignString((ATL.ChangeInfo*)((byte*)target + 16), (ATL.ChangeInfo*)((byte*)source + 16));
    return target;
  }

  /// <summary>
  /// Constructs a fresh string at offset 16 and leaves the int and double untouched.
  /// </summary>
  internal static unsafe GSeriesConstraint* DisposeConstraintValue(GSeriesConstraint* constraint) {
    ConstructString((ATL.ChangeInfo*)((byte*)constraint + 16));
    return constraint;
  }

  /// <summary>
  /// Maps a C runtime error code to an MFC exception. A code of 0 or 80 is returned unchanged. A
  /// code of 12 raises a memory exception, while 22, 34 and any other code raise an
  /// invalid-argument exception.
  /// </summary>
  internal static int AfxCrtErrorCheck(int error) {
    switch (error) {
      case 0:
      case 80:
        return error;
      case 12:
        AfxThrowMemoryException();
        AfxThrowInvalidArgException();
        return error;
      case 22:
      case 34:
        AfxThrowInvalidArgException();
        return error;
      default:
        AfxThrowInvalidArgException();
        return 0;
    }
  }

  /// <summary>
  /// Runs memcpy_s and applies the same mapping as AfxCrtErrorCheck: 0 and 80 return quietly, 12
  /// raises a memory exception, and any other code falls through to an invalid-argument exception.
  /// </summary>
  internal static unsafe void SecureMemoryCopy(void* _S1, uint _S1max, void* _S2, uint _N) {
    switch (memcpy_s(_S1, _S1max, _S2, _N)) {
      case 0:
      case 80:
        return;
      case 12:
        AfxThrowMemoryException();
        break;
    }
    AfxThrowInvalidArgException();
  }

  /// <summary>
  /// Each constraint's integer and double go as its first 16 bytes, then its string at offset 16
  /// through the archive's string operators, so a loaded string owns its own buffer.
  /// </summary>
  internal static unsafe void SerializeConstraintArray(CArchive* ar, GSeriesConstraint* pElements, int nCount) {
    if (nCount != 0 && pElements == null) {
      AfxThrowInvalidArgException();
    }
    uint remaining = (uint)nCount;
    byte* current = (byte*)pElements;
    if ((*(int*)((byte*)ar + 24) & 1) == 0) {
      while (remaining > 0u) {
        // The first 16 bytes of a constraint (the int, the padding before the double, and the
        // double) are written as raw bytes, with the same 16 bytes read back on load.
        ArchiveWrite(ar, current, 16u);
        WriteArchiveString(ar, (ATL.ChangeInfo*)(current + 16));
        remaining--;
        current += 24;
      }
    } else {
      while (remaining > 0u) {
        if (ArchiveRead(ar, current, 16u) != 16u) {
          AfxThrowArchiveException(ArchiveEndOfFile, null);
          return;
        }
        ReadArchiveString(ar, (ATL.ChangeInfo*)(current + 16));
        remaining--;
        current += 24;
      }
    }
  }

  /// <summary>
  /// Same pattern as DeleteParameterValue, with the string at offset 16: bit 0 of flags decides
  /// whether the memory is freed.
  /// </summary>
  internal static unsafe void* DeleteConstraint(GSeriesConstraint* constraint, uint flags) {
    DestroyString((ATL.ChangeInfo*)((byte*)constraint + 16));
    if ((flags & 1u) != 0u) {
      @delete(constraint);
    }
    return constraint;
  }

  internal static unsafe CObject* AsCObject(CObject* obj) {
    return obj;
  }

  internal static int abs(int _X) {
    return Math.Abs(_X);
  }

  /// <summary>
  /// Exponentiation by squaring over the magnitude of _Y, which takes about log2(|_Y|)
  /// multiplications. For 3^5 the exponent is 101 in binary: result = 3, then x becomes 9 and then
  /// 81, and result = 3 * 81 = 243. A negative exponent returns the reciprocal, so 2^-3 gives 1/8.
  /// An exponent of 0 leaves the result at 1 for any x, including 0.
  /// </summary>
  internal static double ComputePowerByIntegerSquaring(double _X, int _Y) {
    // In an unchecked context, negating int.MinValue leaves it unchanged, but the cast to uint
    // still gives the right magnitude, 2147483648.
    uint exponent = _Y >= 0 ? (uint)_Y : (uint)(-_Y);
    double result = 1d;
    while (true) {
      if ((exponent & 1u) != 0u) {
        result = result * _X;
      }
      exponent = exponent >> 1;
      if (exponent == 0u) {
        break;
      }
      // x is squared only when more bits remain, which skips one multiplication after the highest
      // bit.
      _X = _X * _X;
    }
    return _Y < 0 ? 1d / result : result;
  }

  internal static double pow(double _X, int _Y) {
    return ComputePowerByIntegerSquaring(_X, _Y);
  }

  internal static unsafe ATL.IAtlStringMgr* GetStringManager() {
    return AfxGetStringManager();
  }

  internal static unsafe void ReleaseConstraintData(GSeriesConstraint* constraint) {
    DestroyString((ATL.ChangeInfo*)((byte*)constraint + 16));
  }

  /// <summary>
  /// Returns 1 when bit 0 of the archive flags is clear (storing) and 0 when it is set. Flags of 0
  /// give 1, and flags of 1 give 0.
  /// </summary>
  internal static unsafe int IsStoring(CArchive* archive) {
    return ~*(int*)((byte*)archive + 24) & 1;
  }

  /// <summary>
  /// Turns a short read into an end-of-file archive exception rather than returning a partial
  /// buffer.
  /// </summary>
  internal static unsafe void ReadExactBytes(CArchive* archive, void* lpBuf, uint nCount) {
    if (ArchiveRead(archive, lpBuf, nCount) != nCount) {
      AfxThrowArchiveException(ArchiveEndOfFile, null);
    }
  }

  /// <summary>
  /// Moves the ints in chunks of at most MaxPointerChunk, so each byte count stays within a uint. A
  /// load reads exactly the same chunk sizes as the store wrote.
  /// </summary>
  internal static unsafe void SerializeInts(CArchive* ar, int* pElements, int nCount) {
    if (nCount != 0 && pElements == null) {
      AfxThrowInvalidArgException();
    }
    uint remaining = (uint)nCount;
    byte* current = (byte*)pElements;
    if ((*(int*)((byte*)ar + 24) & 1) == 0) {
      while (remaining > 0u) {
        uint chunk = remaining < MaxPointerChunk ? remaining : MaxPointerChunk;
        ArchiveWrite(ar, current, chunk * 4u);
        remaining -= chunk;
        current += chunk * 4u;
      }
    } else {
      while (remaining > 0u) {
        uint chunk = remaining < MaxPointerChunk ? remaining : MaxPointerChunk;
        uint bytes = chunk * 4u;
        if (ArchiveRead(ar, current, bytes) != bytes) {
          AfxThrowArchiveException(ArchiveEndOfFile, null);
          return;
        }
        remaining -= chunk;
        current += chunk * 4u;
      }
    }
  }

  /// <summary>
  /// A plex block's data begins 4 bytes past its start.
  /// </summary>
  internal static unsafe void* GetPlexData(CPlex* plex) {
    return (byte*)plex + 4;
  }

  /// <summary>
  /// Ignores size and returns the given address unchanged.
  /// </summary>
  internal static unsafe void* PlacementNew(uint size, void* _Where) {
    return _Where;
  }

  internal static unsafe void DestructObject(CObject* obj) {
  }

  internal static unsafe void DumpObject(CObject* obj, CDumpContext* dc) {
  }

  internal static unsafe void AssertValidObject(CObject* obj) {
  }

  /// <summary>
  /// Walks the nodes without any per-node cleanup, then resets the same fields as
  /// RemoveAllParameters and frees the block chain at offset 20.
  /// </summary>
  internal static unsafe void RemoveAllNodes(ColumnWidthState* state) {
    byte* node = *(byte**)((byte*)state + 4);
    while (node != null) {
      node = *(byte**)node;
    }
    *(int*)((byte*)state + 12) = 0;
    *(void**)((byte*)state + 16) = null;
    *(void**)((byte*)state + 8) = null;
    *(void**)((byte*)state + 4) = null;
    FreePlexChain(*(CPlex**)((byte*)state + 20));
    *(void**)((byte*)state + 20) = null;
  }

  /// <summary>
  /// Binds the control at offset 148 to ID 6084 and the string at offset 264 to ID 6031, in the
  /// direction set by pDX.
  /// </summary>
  internal static unsafe void ExchangeErrorDialogData(GUnexpectedErrorDlg* dialog, CDataExchange* pDX) {
    DDX_Control(pDX, 6084, (WindowBase*)((byte*)dialog + 148));
    DDX_Text(pDX, 6031, (ATL.ChangeInfo*)((byte*)dialog + 264));
  }

  internal static unsafe MessageMap* GetErrorDialogMessageMap(GUnexpectedErrorDlg* dialog) {
    return GetErrorDialogThisMessageMap();
  }

  /// <summary>
  /// The base dialog initialization runs first, so the icon control's window handle at offset 180
  /// exists before the icon is sent to it. A null instance makes LoadIconA load a system icon.
  /// Returning 1 leaves focus placement to the default dialog handling.
  /// </summary>
  internal static unsafe int OnInitErrorDialog(GUnexpectedErrorDlg* dialog) {
    DialogOnInitDialog((CDialog*)dialog);
    AfxGetModuleState();
    HICON__* icon = LoadIconA(null, (sbyte*)32513);
    SendMessageA(*(HWND__**)((byte*)dialog + 180), 368u, (uint)icon, 0);
    MessageBeep(16u);
    return 1;
  }

  /// <summary>
  /// The template ID is cast to ushort and then to a pointer, as in LoadDialogResource, so only its
  /// low 16 bits are used.
  /// </summary>
  internal static unsafe int CreateDialogFromId(CDialog* dialog, uint nIDTemplate, WindowBase* pParentWnd) {
    return CreateDialogFromTemplate(dialog, (sbyte*)(ushort)nIDTemplate, pParentWnd);
  }

  internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam) {
    return SendMessageA(hWnd, Msg, wParam, lParam);
  }

  /// <summary>
  /// Sends the icon to the control's handle at offset 32 and returns the message result,
  /// reinterpreted as an icon handle.
  /// </summary>
  internal static unsafe HICON__* SetStaticIcon(CStatic* control, HICON__* hIcon) {
    return (HICON__*)SendMessageA(*(HWND__**)((byte*)control + 32), 368u, (uint)hIcon, 0);
  }

  /// <summary>
  /// The application object is read from offset 4 of the module state.
  /// </summary>
  internal static unsafe CWinApp* AfxGetApp() {
    return *(CWinApp**)((byte*)AfxGetModuleState() + 4);
  }

  /// <summary>
  /// The app argument is ignored; the icon is loaded with a null instance.
  /// </summary>
  internal static unsafe HICON__* LoadAppIcon(CWinApp* app, sbyte* lpszIconName) {
    return LoadIconA(null, lpszIconName);
  }

  internal static unsafe void SerializeObject(CObject* obj, CArchive* ar) {
  }

  internal static unsafe void DoWindowDataExchange(WindowBase* window, CDataExchange* pDX) {
  }

  /// <summary>
  /// No null check, unlike GetWindowHandle: the window must be non-null.
  /// </summary>
  internal static unsafe void DisableWindow(WindowBase* window) {
    EnableWindow(*(HWND__**)((byte*)window + 32), 0);
  }

  internal static unsafe void EnableWindowOnly(WindowBase* window) {
    EnableWindow(*(HWND__**)((byte*)window + 32), 1);
  }

  internal static unsafe PDLL* InitLibraryHandle(PDLL* library) {
    *(void**)library = null;
    return library;
  }

  /// <summary>
  /// Overwrites the stored handle with LoadLibraryA's result, which is null when loading fails.
  /// </summary>
  internal static unsafe void LoadLibraryHandle(PDLL* library, sbyte* name) {
    *(HINSTANCE__**)library = LoadLibraryA(name);
  }

  internal static unsafe void SetGridTarget(GGridControlDataExchange* exchange, ControlTarget* pTgt) {
    *(ControlTarget**)((byte*)exchange + 16) = pTgt;
  }

  /// <summary>
  /// Default page hooks: no help IDs, and neither validation nor data exchange does anything.
  /// </summary>
  internal static unsafe uint* GetPageHelpIds(GPropertyPage* page) {
    return null;
  }

  internal static unsafe void ValidatePageData(GValidatingPropertyPage* page, GValidatingDataExchange* exchange) {
  }

  internal static unsafe void ExchangePageData(GValidatingPropertyPage* page, GValidatingDataExchange* exchange) {
  }

  internal static unsafe ControlTarget* GetCollectionTarget(GCtrlCollection* collection) {
    return *(ControlTarget**)((byte*)collection + 32);
  }

  internal static unsafe void InsertCollectionTarget(GCtrlCollection* collection, ControlTarget* target, int index) {
  }

  /// <summary>
  /// The graph is assigned into the grid's own graph field at offset 840.
  /// </summary>
  internal static unsafe void AttachGraph(GSeriesParameterGrid* grid, GSeriesGraph* graph) {
    AssignGraph((GSeriesGraph*)((byte*)grid + 840), graph);
  }

  internal static unsafe CRuntimeClass* GetAttributeSheetRuntimeClass() {
    return GetPageBaseRuntimeClass();
  }

  internal static unsafe void DestroyPropertySheet(GPropertySheet* sheet) {
    DestroyBasePropertySheet((GBasePropertySheet*)sheet);
  }

  internal static unsafe MessageMap* GetAttributeSheetMessageMap(GAttributeInfoSheet* sheet) {
    return GetAttributeSheetThisMessageMap();
  }

  internal static unsafe int GetSheetResultCode(GAttributeInfoSheet* sheet) {
    return GetPropertySheetResult((GPropertySheet*)sheet);
  }

  internal static unsafe void ReleaseValidatingPage(GValidatingPropertyPage* page) {
    DestroyPropertyPage((GPropertyPage*)page);
  }

  internal static unsafe void ExchangeParameterPageData(GAttributeInfoParameterPage* page, CDataExchange* pDX) {
    DDX_Control(pDX, 1086, *(WindowBase**)((byte*)page + 260));
  }

  internal static unsafe MessageMap* GetParameterPageMessageMap(GAttributeInfoParameterPage* page) {
    return GetParameterPageThisMessageMap();
  }

  /// <summary>
  /// Marks the page modified whenever this runs, and returns 0.
  /// </summary>
  internal static unsafe int OnSetActiveParameterPage(GAttributeInfoParameterPage* page, uint message, int value) {
    SetPageModified((CPropertyPage*)page, 1);
    return 0;
  }

  /// <summary>
  /// The parameter control at offset 260 is deleted before the base page's destroy handling runs.
  /// </summary>
  internal static unsafe void OnDestroyParameterPage(GAttributeInfoParameterPage* page) {
    DeleteParameterControl(*(WindowBase**)((byte*)page + 260));
    PropertyPageOnDestroy((CPropertyPage*)page);
  }

  internal static unsafe void InitSeriesParameterPage(GSeriesAttributeInfoParameterPage* page) {
    InitAttributeInfoParameterPage((GAttributeInfoParameterPage*)page);
  }

  internal static unsafe void ReleaseSharedPointer(std.tr1.SharedSettingsPtr* pointer) {
    ReleaseSharedSettingsBase((std.tr1.SharedSettingsBase*)pointer);
  }

  internal static unsafe IGCESSettings* GetSharedSettings(std.tr1.SharedSettingsPtr* pointer) {
    return *(IGCESSettings**)pointer;
  }

  internal static unsafe IGCESSettings* GetSharedSettingsFromBase(std.tr1.SharedSettingsBase* pointer) {
    return *(IGCESSettings**)pointer;
  }

  /// <summary>
  /// Both arguments must be non-null, or an invalid-argument exception is raised. Parameters
  /// compare equal only when they are the same pointer, not when their contents match.
  /// </summary>
  internal static unsafe int ParameterPointersEqual(GParameter** pElement1, GParameter** pElement2) {
    if (pElement1 == null || pElement2 == null) {
      AfxThrowInvalidArgException();
    }
    return *pElement1 == *pElement2 ? 1 : 0;
  }

  /// <summary>
  /// Same reset sequence as RemoveAllNodes: no per-node work, then the fields are cleared and the
  /// block chain at offset 20 is freed.
  /// </summary>
  internal static unsafe void ClearParameterCollection(HeaderInfo* collection) {
    byte* node = *(byte**)((byte*)collection + 4);
    while (node != null) {
      node = *(byte**)node;
    }
    *(int*)((byte*)collection + 12) = 0;
    *(void**)((byte*)collection + 16) = null;
    *(void**)((byte*)collection + 8) = null;
    *(void**)((byte*)collection + 4) = null;
    FreePlexChain(*(CPlex**)((byte*)collection + 20));
    *(void**)((byte*)collection + 20) = null;
  }

  /// <summary>
  /// Writes and reads the parameter pointers as raw 4-byte values, in the same chunked way as
  /// SerializeInts.
  /// </summary>
  internal static unsafe void SerializeParameterPointers(CArchive* ar, GParameter** pElements, int nCount) {
    if (nCount != 0 && pElements == null) {
      AfxThrowInvalidArgException();
    }
    uint remaining = (uint)nCount;
    byte* current = (byte*)pElements;
    if ((*(int*)((byte*)ar + 24) & 1) == 0) {
      while (remaining > 0u) {
        uint chunk = remaining < MaxPointerChunk ? remaining : MaxPointerChunk;
        ArchiveWrite(ar, current, chunk * 4u);
        remaining -= chunk;
        current += chunk * 4u;
      }
    } else {
      while (remaining > 0u) {
        uint chunk = remaining < MaxPointerChunk ? remaining : MaxPointerChunk;
        uint bytes = chunk * 4u;
        if (ArchiveRead(ar, current, bytes) != bytes) {
          AfxThrowArchiveException(ArchiveEndOfFile, null);
          return;
        }
        remaining -= chunk;
        current += chunk * 4u;
      }
    }
  }

  internal static unsafe void* AllocateMemory(uint nSize) {
    return @new(nSize);
  }

  internal static unsafe void FreeMemory(void* p) {
    @delete(p);
  }

  /// <summary>
  /// Default target handlers: most of them do nothing. The tool hit test returns -1, the other hit
  /// and accept tests return false, and the drag, drop and flag queries return 0.
  /// </summary>
  internal static unsafe void SetTargetActive(ControlTarget* target, bool active) {
  }

  internal static unsafe void OnTargetEnter(ControlTarget* target) {
  }

  internal static unsafe void OnTargetDraw(ControlTarget* target, DeviceContext* deviceContext) {
  }

  internal static unsafe void OnTargetSize(ControlTarget* target, uint type, int width, int height) {
  }

  internal static unsafe int OnTargetToolHitTest(ControlTarget* target, CPoint point, tagTOOLINFOA* toolInfo) {
    return -1;
  }

  internal static unsafe bool OnTargetHitTest(ControlTarget* target, CPoint point) {
    return false;
  }

  internal static unsafe bool CanAcceptTarget(ControlTarget* target, ControlTarget* other) {
    return false;
  }

  internal static unsafe void OnTargetAccepted(ControlTarget* target, ControlTarget* other) {
  }

  internal static unsafe void OnTargetLButtonDown(ControlTarget* target, uint flags, CPoint point) {
  }

  internal static unsafe void OnTargetLButtonUp(ControlTarget* target, uint flags, CPoint point) {
  }

  internal static unsafe void OnTargetRButtonDown(ControlTarget* target, uint flags, CPoint point) {
  }

  internal static unsafe void OnTargetRButtonUp(ControlTarget* target, uint flags, CPoint point) {
  }

  internal static unsafe void OnTargetMouseMove(ControlTarget* target, uint flags, CPoint point) {
  }

  internal static unsafe void OnTargetLButtonDblClk(ControlTarget* target, uint flags, CPoint point) {
  }

  internal static unsafe void OnTargetMButtonDown(ControlTarget* target, uint flags, CPoint point) {
  }

  internal static unsafe void OnTargetKeyDown(ControlTarget* target, uint key, uint repeatCount, uint flags) {
  }

  internal static unsafe void OnTargetKeyUp(ControlTarget* target, uint key, uint repeatCount, uint flags) {
  }

  internal static unsafe void OnTargetDragEnter(ControlTarget* target, WindowBase* window, CPoint point) {
  }

  internal static unsafe int OnTargetDragOver(ControlTarget* target, WindowBase* window, uint keyState, uint flags) {
    return 0;
  }

  internal static unsafe uint OnTargetDragOverData(ControlTarget* target, COleDataObject* dataObject, uint keyState, CPoint point) {
    return 0u;
  }

  internal static unsafe int OnTargetDropData(ControlTarget* target, COleDataObject* dataObject, uint dropEffect, CPoint point) {
    return 0;
  }

  internal static unsafe void OnTargetDragLeave(ControlTarget* target) {
  }

  internal static unsafe void OnTargetSetCursor(ControlTarget* target, uint flags, CPoint point) {
  }

  internal static unsafe void OnTargetViewUpdate(ControlTarget* target, CView* view, int hint, CObject* hintObject) {
  }

  internal static unsafe int GetTargetFlags(ControlTarget* target) {
    return 0;
  }

  /// <summary>
  /// Sets the flag byte at offset 94 and stores the colour at offset 96.
  /// </summary>
  internal static unsafe void SetAttributeNameColour(GAttributeNameTgt* target, uint colour) {
    *(sbyte*)((byte*)target + 94) = 1;
    *(int*)((byte*)target + 96) = (int)colour;
  }

  /// <summary>
  /// Clears only the flag; the colour at offset 96 stays as it was.
  /// </summary>
  internal static unsafe void ClearAttributeNameFlag(GAttributeNameTgt* target) {
    *(sbyte*)((byte*)target + 94) = 0;
  }
}
