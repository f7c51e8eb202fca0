using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using Melrezo.CES.Windows.Compare;

internal partial class Module1
{
  /// <summary>
  /// Determine if the two iterators point at different nodes
  /// </summary>
  /// <param name="iterator">The first iterator</param>
  /// <param name="_Right">The second iterator</param>
  internal static unsafe bool TableIteratorEquals(std.HeadingListIterator* iterator, std.HeadingListIterator* _Right)
  {
    // Returns true when the two iterators hold different node addresses. Only the first 32-bit
    // word, the node pointer, is compared.
    return (*((int*)iterator) == *((int*)_Right) ? 1 : 0) == 0;
  }
}

internal partial class Module1
{
  /// <summary>
  /// View the node as its link to the next node
  /// </summary>
  /// <param name="_Pnode">A single node</param>
  /// <returns>The link to the next node</returns>
  internal static unsafe std.TableNodeList._Node** TableNodeAsHead(std.TableNodeList._Node* _Pnode)
  {
    // The next-node link is the node's first field, so the node address doubles as the address of
    // its link.
    return (std.TableNodeList._Node**)_Pnode;
  }

  /// <summary>
  /// Get the value from the node
  /// </summary>
  /// <param name="_Pnode">A single node</param>
  /// <returns>The value in that node</returns>
  internal static unsafe GTableProperty** TableValueSlot(std.TableNodeList._Node* _Pnode)
  {
    // The value sits 8 bytes into the node, after two 4-byte links. The same layout holds for
    // every list node in this file.
    return (GTableProperty**)((IntPtr)_Pnode + 8);
  }

  /// <summary>
  /// View the node as its link to the next node
  /// </summary>
  /// <param name="_Pnode">A single node</param>
  /// <returns>The link to the next node</returns>
  internal static unsafe std.FormNodeList._Node** FormNodeAsHead(std.FormNodeList._Node* _Pnode)
  {
    return (std.FormNodeList._Node**)_Pnode;
  }

  /// <summary>
  /// Get the value from the node
  /// </summary>
  /// <param name="_Pnode">A single node</param>
  /// <returns>The value in that node</returns>
  internal static unsafe GFormHeading* FormValueSlot(std.FormNodeList._Node* _Pnode)
  {
    // Same layout as TableValueSlot: two 4-byte links, then the value at offset 8.
    return (GFormHeading*)((IntPtr)_Pnode + 8);
  }

  /// <summary>
  /// Point the iterator at that node
  /// </summary>
  /// <param name="iterator">The iterator to set</param>
  /// <param name="_Pnode">The node to point at</param>
  /// <param name="_Plist">The list of the node</param>
  internal static unsafe FormIterator* InitFormIterator(FormIterator* iterator, std.FormNodeList._Node* _Pnode, std.FormListContext* _Plist)
  {
    *((int*)iterator) = (int)_Pnode;
    // The list context is not stored. The iterator is only the 32-bit node address, so this code
    // assumes 32-bit pointers.
    return iterator;
  }

  /// <summary>
  /// Determine if the two positions are the same
  /// </summary>
  /// <param name="iterator">This position</param>
  /// <param name="_Right">The position to compare it with</param>
  internal static unsafe bool FormIteratorEquals(FormIterator* iterator, FormIterator* _Right)
  {
    // Two positions are equal only when they refer to the same node address, and null equals null.
    return (byte)(*((int*)iterator) == *((int*)_Right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Point the iterator at that node
  /// </summary>
  /// <param name="iterator">The iterator to set</param>
  /// <param name="_Pnode">The node to point at</param>
  /// <param name="_Plist">The list of the node</param>
  internal static unsafe std.HeadingListIterator* InitTableIterator(std.HeadingListIterator* iterator, std.TableNodeList._Node* _Pnode, std.TableListContext* _Plist)
  {
    *((int*)iterator) = (int)_Pnode;
    // As with InitFormIterator, only the node address is kept and the list argument is ignored.
    return iterator;
  }

  /// <summary>
  /// Determine if the two positions are the same
  /// </summary>
  /// <param name="iterator">This position</param>
  /// <param name="_Right">The position to compare it with</param>
  internal static unsafe bool TableIteratorEqualsCheck(std.HeadingListIterator* iterator, std.HeadingListIterator* _Right)
  {
    return (byte)(*((int*)iterator) == *((int*)_Right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Point the cursor at that node
  /// </summary>
  /// <param name="cursor">The cursor to set</param>
  /// <param name="_Pnode">The node to point at</param>
  /// <param name="_Plist">The list of the node</param>
  internal static unsafe std.FormCursor* InitFormCursor(std.FormCursor* cursor, std.FormNodeList._Node* _Pnode, std.FormListContext* _Plist)
  {
    *((int*)cursor) = (int)_Pnode;
    // Only the node address is stored; the list argument is unused.
    return cursor;
  }

  /// <summary>
  /// Point the cursor at that node
  /// </summary>
  /// <param name="cursor">The cursor to set</param>
  /// <param name="_Pnode">The node to point at</param>
  /// <param name="_Plist">The list of the node</param>
  internal static unsafe std.TableCursor* InitTableCursor(std.TableCursor* cursor, std.TableNodeList._Node* _Pnode, std.TableListContext* _Plist)
  {
    *((int*)cursor) = (int)_Pnode;
    // Only the node address is stored; the list argument is unused.
    return cursor;
  }
}

internal partial class Module1
{
  internal static unsafe GRecord* GetRecordHeadSlot(RecordList* list)
  {
    // Offset 4 of the list holds the head node pointer. A zero there means the list is empty.
    uint head = (uint)(*((int*)((IntPtr)list + 4)));
    if (head == 0)
    {
      // An empty list has no head element to return, so the call fails with an invalid-argument
      // exception.
      AfxThrowInvalidArgException();
    }
    // The head element sits 8 bytes into the head node, past the two links.
    return (GRecord*)(head + 8);
  }

  /// <summary>
  /// Get the record stored at a position
  /// </summary>
  /// <param name="list"></param>
  /// <param name="position"></param>
  internal static unsafe GRecord* RecordFromPosition(RecordList* list, __POSITION* position)
  {
    // A position is a node address, so the record sits at the same offset 8 as in every node. The
    // list argument is not used.
    return (GRecord*)((IntPtr)position + 8);
  }

  /// <summary>
  /// Get the record stored at a position
  /// </summary>
  /// <param name="list"></param>
  /// <param name="position"></param>
  internal static unsafe GRecord* RecordValueAtPosition(RecordList* list, __POSITION* position)
  {
    return (GRecord*)((IntPtr)position + 8);
  }

  /// <summary>
  /// Find the first record that matches the search value.
  /// </summary>
  /// <param name="searchValue">The record to look for.</param>
  /// <param name="startAfter">The position to search after, or null to search from the head.</param>
  /// <returns>The position of the match or null if none is found.</returns>
  internal static unsafe __POSITION* FindRecordAfter(RecordList* list, GRecord* searchValue, __POSITION* startAfter)
  {
    // Searching starts at the head when startAfter is null. Otherwise it starts at the node linked
    // from startAfter, so startAfter itself is never tested again.
    RecordList.CNode* pNode;
    if (startAfter == null)
    {
      pNode = (RecordList.CNode*)*((int*)((IntPtr)list + 4));
    }
    else
    {
      // The first word of the startAfter node is its next link, which makes the search strictly
      // after that position.
      pNode = (RecordList.CNode*)*((int*)startAfter);
    }
    while (pNode != null)
    {
      // Each candidate is compared through RecordsMatch, which throws if either record pointer is
      // null.
      if (RecordsMatch((GRecord*)((IntPtr)pNode + 8), searchValue) != 0)
      {
        return (__POSITION*)pNode;
      }
      // The loop follows next links until the null link that ends the list.
      pNode = (RecordList.CNode*)*((int*)pNode);
    }
    return null;
  }

  /// <summary>
  /// Get the position of the element at an index.
  /// </summary>
  /// <param name="nIndex">The index of the element.</param>
  /// <returns>The position or null if the index is out of range.</returns>
  internal static unsafe __POSITION* GetPositionAt(RecordList* list, int nIndex)
  {
    // Offset 12 holds the element count. Indices outside 0 to count minus 1, negatives included,
    // return null without walking the list.
    if (nIndex < *((int*)((IntPtr)list + 12)) && nIndex >= 0)
    {
      RecordList.CNode* pNode = (RecordList.CNode*)*((int*)((IntPtr)list + 4));
      // Index 0 returns the head directly. Index 3, for example, follows three next links from the
      // head.
      if (nIndex != 0)
      {
        do
        {
          nIndex = nIndex - 1;
          pNode = (RecordList.CNode*)*((int*)pNode);
        } while (nIndex != 0);
      }
      return (__POSITION*)pNode;
    }
    return null;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Gets the number of elements in this container
  /// </summary>
  internal static unsafe int GetCount(SizedCollection* collection)
  {
    // Offset 12 is the count field, the same offset the list code uses for its element count.
    return *((int*)((IntPtr)collection + 12));
  }
}

internal partial class Module1
{
  /// <summary>
  /// Gets the position of the first element
  /// </summary>
  internal static unsafe __POSITION* GetHeadPosition(AxisList* list)
  {
    // Offset 4 holds the head node, which is null when the list is empty.
    return (__POSITION*)*((int*)((IntPtr)list + 4));
  }

  /// <summary>
  /// Gets the next element and updates the iterator position
  /// </summary>
  /// <param name="rPosition">On input, the position of the element, on output the position of the next element</param>
  /// <returns>A reference to the element at the supplied position</returns>
  internal static unsafe StageAxisDefinition** NextAxisDefinitionSlot(AxisList* list, __POSITION** rPosition)
  {
    // The caller's position is advanced to the next node before the current element's slot is
    // returned. It becomes null after the last element, which ends a loop. The input position must
    // not be null.
    __POSITION* position = (__POSITION*)*((int*)rPosition);
    *((int*)rPosition) = *((int*)position);
    // The element slot is at offset 8 in the node that was current on entry.
    return (StageAxisDefinition**)((IntPtr)position + 8);
  }
}

internal partial class Module1
{
  /// <summary>
  /// Gets the position of the first element
  /// </summary>
  internal static unsafe __POSITION* GetLinkGroupHead(LinkGroupList* list)
  {
    // Offset 4 holds the head node, which is null for an empty list.
    return (__POSITION*)*((int*)((IntPtr)list + 4));
  }

  /// <summary>
  /// Gets the next element and updates the iterator position
  /// </summary>
  /// <param name="rPosition">On input, the position of the element, on output the position of the next element</param>
  /// <returns>A reference to the element at the supplied position</returns>
  internal static unsafe GLinkGroup* NextLinkGroupSlot(LinkGroupList* list, __POSITION** rPosition)
  {
    // The position is advanced to the next link first and becomes null after the tail. Passing a
    // null position is not allowed.
    __POSITION* position = (__POSITION*)*((int*)rPosition);
    *((int*)rPosition) = *((int*)position);
    return (GLinkGroup*)((IntPtr)position + 8);
  }

  /// <summary>
  /// Gets the element at the supplied position
  /// </summary>
  internal static unsafe GLinkGroup* LinkGroupAtPosition(LinkGroupList* list, __POSITION* position)
  {
    // A position is a node address, and the element sits at offset 8 in that node.
    return (GLinkGroup*)((IntPtr)position + 8);
  }

  /// <summary>
  /// Make the target hold a new handle to the object of the source handle
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe HandleSlot* CopyHandle(HandleSlot* target, HandleSlot* source)
  {
    // The source slot holds a GCHandle stored as a 32-bit integer.
    IntPtr p = (IntPtr)(*((int*)source));
    GCHandle original = ((GCHandle)p);
    // A new handle is allocated for the same target rather than copying the handle value. This
    // keeps the two slots independent, so freeing one does not invalidate the other. Each slot
    // must therefore be freed separately.
    IntPtr copy = (IntPtr)GCHandle.Alloc(original.Target);
    *((int*)target) = (int)copy.ToPointer();
    return target;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Return a node to the free list and clear the list once it is empty
  /// </summary>
  /// <param name="list"></param>
  /// <param name="pNode"></param>
  internal static unsafe void ReleaseRecordNode(RecordList* list, RecordList.CNode* pNode)
  {
    *((int*)pNode) = *((int*)((IntPtr)list + 16));
    *((int*)((IntPtr)list + 16)) = (int)pNode;
    *((int*)((IntPtr)list + 12)) = *((int*)((IntPtr)list + 12)) + (-1);
    // The node goes onto the free chain at offset 16 and the count at offset 12 drops by one. When
    // the count reaches zero, the whole node storage is reset.
    if (*((int*)((IntPtr)list + 12)) == 0)
    {
        ClearNodeChain(list);
    }
  }
}

internal partial class Module1
{
  internal static unsafe void ResetAxisList(AxisList* list)
  {
    // The walk only follows next links and does nothing per node. Elements are not destroyed here,
    // so the caller owns any cleanup of what they point at.
    AxisList.CNode* pNode = (AxisList.CNode*)*((int*)((IntPtr)list + 4));
    if (pNode != null)
    {
      do
      {
        pNode = (AxisList.CNode*)*((int*)pNode);
      } while (pNode != null);
    }
    *((int*)((IntPtr)list + 12)) = 0;
    *((int*)((IntPtr)list + 16)) = 0;
    *((int*)((IntPtr)list + 8)) = 0;
    *((int*)((IntPtr)list + 4)) = 0;
    // The block chain at offset 20 is released in one call and its pointer is then cleared, so a
    // repeated reset frees nothing twice.
    FreePlex(*((int*)((IntPtr)list + 20)));
    *((int*)((IntPtr)list + 20)) = 0;
  }

  /// <summary>
  /// Write an array of elements to the archive or read it from the archive, in slices.
  /// </summary>
  /// <param name="ar">Archive stream</param>
  /// <param name="pElements">Buffer to write or read</param>
  /// <param name="nCount">Number of items</param>
  internal static unsafe void SerializeAxisDefinitions(CArchive* ar, StageAxisDefinition** pElements, int nCount)
  {
    uint uCount;
    uint uWritten;
    uint uBytes;
    StageAxisDefinition** ppSlice;
    uint uViewed;
    uint uBytesRequired;
    StageAxisDefinition** ppSlice2;
    // A null buffer is accepted only when the count is zero. Any other count with a null buffer
    // throws.
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }
    // if count is zero, we don't care if buffer is NULL
    // if it is currently being written to an archive
    if ((*((int*)((IntPtr)ar + 24)) & 1) == 0)
    {
      uCount = (uint)nCount;
      ppSlice = pElements;
      if (uCount > 0)
      {
        do
        {
          // Slices are capped at 536870911 elements so the byte size fits in a signed 32-bit int:
          // 536870911 * 4 = 2147483644.
          if (uCount < 536870911)
          {
            uBytes = uCount;
          }
          else
          {
            uBytes = 536870911;
          }
          WriteArchive(ar, (void*)ppSlice, uBytes * 4);
          uCount = uCount - uBytes;
          // The buffer pointer moves forward by the bytes just written, so the next slice
          // continues where this one ended.
          ppSlice = (StageAxisDefinition**)((byte*)ppSlice + uBytes * 4);
        } while (uCount > 0);
      }
    }
    else
    {
      // It is being read from an archive
      uCount = (uint)nCount;
      ppSlice2 = pElements;
      if (uCount > 0)
      {
        do
        {
          if (uCount < 536870911)
          {
            uViewed = uCount;
          }
          else
          {
            uViewed = 536870911;
          }
          uBytesRequired = uViewed * 4;
          uWritten = uBytesRequired;
          // A short read means the archive ended early. That raises an archive exception rather
          // than leaving part of the buffer unfilled without notice.
          if (ReadArchive(ar, (void*)ppSlice2, uBytesRequired) != uWritten)
          {
            AfxThrowArchiveException(3, 0);
          }
          // The same cap applies when loading, so a store and a load of the same count split into
          // identical slices.
          uCount = uCount - uViewed;
          ppSlice2 = (StageAxisDefinition**)((byte*)ppSlice2 + uViewed * 4);
        } while (uCount > 0);
      }
    }
  }
}

internal partial class Module1
{
  /// <summary>
  /// Write an array of link groups to the archive or read it from the archive, in slices.
  /// </summary>
  /// <param name="ar">Archive stream</param>
  /// <param name="pElements">Buffer to write or read</param>
  /// <param name="nCount">Number of items</param>
  internal static unsafe void SerializeLinkGroups(CArchive* ar, GLinkGroup* pElements, int nCount)
  {
    uint uCount;
    uint uWritten;
    uint uBytes;
    GLinkGroup* ppSlice;
    uint uViewed;
    uint uBytesRequired;
    GLinkGroup* ppSlice2;
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }
    // if count is zero, we don't care if buffer is NULL
    // if it is currently being written to an archive
    if ((*((int*)((IntPtr)ar + 24)) & 1) == 0)
    {
      // Each element here is 36 bytes, so slice size is in elements and byte counts are elements
      // times 36.
      uCount = (uint)nCount;
      ppSlice = pElements;
      if (uCount > 0)
      {
        do
        {
          // Capping at 59652323 elements keeps the byte count under the signed 32-bit limit:
          // 59652323 * 36 = 2147483628.
          if (uCount < 59652323)
          {
            uBytes = uCount;
          }
          else
          {
            uBytes = 59652323;
          }
          WriteArchive(ar, (void*)ppSlice, uBytes * 36);
          uCount = uCount - uBytes;
          ppSlice = (GLinkGroup*)((byte*)ppSlice + uBytes * 36);
        } while (uCount > 0);
      }
    }
    else
    {
      // It is being read from an archive
      uCount = (uint)nCount;
      ppSlice2 = pElements;
      if (uCount > 0)
      {
        do
        {
          if (uCount < 59652323)
          {
            uViewed = uCount;
          }
          else
          {
            uViewed = 59652323;
          }
          uBytesRequired = uViewed * 36;
          uWritten = uBytesRequired;
          // An incomplete read throws an archive exception instead of leaving the rest of the
          // array uninitialized.
          if (ReadArchive(ar, (void*)ppSlice2, uBytesRequired) != uWritten)
          {
            AfxThrowArchiveException(3, 0);
          }
          uCount = uCount - uViewed;
          // The pointer advances by the bytes actually requested for this slice.
          ppSlice2 = (GLinkGroup*)((byte*)ppSlice2 + uBytesRequired);
        } while (uCount > 0);
      }
    }
  }
}

internal partial class Module1
{
  /// <summary>
  /// Compare two records.
  /// </summary>
  /// <param name="pElement1">First record to compare.</param>
  /// <param name="pElement2">Second record to compare.</param>
  /// <returns>Non-zero if they are equal, zero otherwise.</returns>
  internal static unsafe int RecordsMatch(GRecord* pElement1, GRecord* pElement2)
  {
    // Both records must be non-null. Null input throws instead of comparing.
    if (pElement1 == null || pElement2 == null)
    {
      AfxThrowInvalidArgException();
    }
    // The bool result is mapped to 1 or 0 to keep the non-zero-means-equal convention that
    // FindRecordAfter tests.
    return RecordsEqual(pElement1, pElement2) ? 1 : 0;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Paints nothing.
  /// </summary>
  /// <param name="pDC">Device context to paint on.</param>
  internal static unsafe void PaintCompareViewNoop(GCompareView* view, DeviceContext* pDC)
  {
  }
}

internal partial class Module1
{
  /// <summary>
  /// Method generated by IMPLEMENT_DYNCREATE macro.
  /// </summary>
  internal static unsafe CObject* CreateCompareView()
  {
    // 204 bytes are allocated for the view object. When allocation returns null, the function
    // returns null without constructing anything.
    GCompareView* pResult = (GCompareView*)@new(204u);
    bool bConstructed = false;
    GCompareView* pView;
    try
    {
      if (pResult != null)
      {
        pView = ConstructCompareView(pResult);
      }
      else
      {
        pView = null;
      }
      // The flag is set only once construction has finished. If the constructor throws, the
      // finally block frees the raw memory so it does not leak.
      bConstructed = true;
    }
    finally
    {
      if (!bConstructed)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)pResult);
      }
    }
    // The result is null when allocation failed.
    return (CObject*)pView;
  }
}

internal partial class Module1
{
  internal static unsafe CRuntimeClass* GetCompareViewRuntimeClass()
  {
    // The runtime class is that of the view base rather than one specific to the compare view.
    return GetViewBaseRuntimeClass();
  }
}

internal partial class Module1
{
  /// <summary>
  /// Gets the message map of the view.
  /// </summary>
  internal static unsafe MessageMap* GetCompareViewMessageMap(GCompareView* view)
  {
    return GetCompareViewThisMessageMap();
  }
}

internal partial class Module1
{
  /// <summary>
  /// Load the window placement from the compare table settings.
  /// </summary>
  /// <param name="wp">
  /// If the setting is found, the window placement structure is set to the stored data.
  /// </param>
  /// <returns>
  /// False if there are no settings to load from.
  /// </returns>
  internal static unsafe bool LoadWindowPlacement(GCompareView* view, tagWINDOWPLACEMENT* wp)
  {
    // Offset 240 of the application object holds the project database, which may be null when no
    // project is loaded.
    GProjectDatabase* pDB = (GProjectDatabase*)*((int*)((IntPtr)GetApp() + 240));
    GCompareTableSettings* pSettings;
    // Offset 192 of the view holds the settings id, and zero means the view has no stored
    // settings.
    uint uSettingsId = (uint)(*((int*)((IntPtr)view + 192)));
    if (uSettingsId != 0 && pDB != null)
    {
      pSettings = GetCompareTableSettings(pDB, uSettingsId);
      if (pSettings != null)
      {
        // The placement is read only when the database, a non-zero id and the settings record all
        // exist. Otherwise the result is false and wp is left unchanged.
        return GetSettingsPlacement(pSettings, wp);
      }
    }
    return false;
  }

  /// <summary>
  /// Save the settings the user has set on their view, so they can restore their preferences
  /// next session.
  /// </summary>
  /// <param name="wp">The window placement to save.</param>
  internal static unsafe void SaveWindowPlacement(GCompareView* view, tagWINDOWPLACEMENT* wp)
  {
    GProjectDatabase* pDB = (GProjectDatabase*)*((int*)((IntPtr)GetApp() + 240));
    GCompareTableSettings* pSettings;
    // The same id and database checks as in loading apply. Without settings, the placement is
    // dropped without an error.
    uint uSettingsId = (uint)(*((int*)((IntPtr)view + 192)));
    if (uSettingsId != 0 && pDB != null)
    {
      pSettings = GetCompareTableSettings(pDB, uSettingsId);
      if (pSettings != null)
      {
        SetSettingsPlacement(pSettings, wp);
      }
    }
  }

  /// <summary>
  /// Redraw the grid and mark that a redraw is not necessary
  /// </summary>
  internal static unsafe void RefreshIfDirty(GCompareView* view)
  {
    // Offset 196 is the active flag. Refreshing happens only while the view is active, and offset
    // 197 records that a refresh was skipped.
    if (*((byte*)((IntPtr)view + 196)) != 0)
    {
      // Clearing the pending flag after refreshing stops OnActivateView from refreshing a second
      // time.
      GetViewModelTarget((ViewModelHandle*)((IntPtr)view + 184)).Refresh();
      *((sbyte*)((IntPtr)view + 197)) = 0;
    }
    else
    {
      // Many MFC callbacks are triggered when our tab isn't switched to. When the user switches to our tab we need to issue a refresh.
      *((sbyte*)((IntPtr)view + 197)) = 1;
    }
  }

  internal static unsafe void OnInitialUpdate(GCompareView* view)
  {
    // No work is added to the base initial update.
    OnInitialUpdateBase((CView*)view);
  }

  /// <summary>
  /// Called by the view's OnCreate, once its window exists: the row service over the project
  /// database and the dataset that the view's key (offset 192) names, with the open project; the
  /// view model over it; and the compare view showing the model in an HwndSource, a child window
  /// filling the view.
  /// </summary>
  internal static unsafe void CreateCompareViewContent(GCompareView* view)
  {
    GProjectDatabase* pDB = (GProjectDatabase*)*((int*)((IntPtr)GetApp() + 240));
    CompareRowService rowService = new CompareRowService(pDB, FindDatasetByKey(pDB, (int*)((IntPtr)view + 192)));
    rowService.SetProject((GProject*)*((int*)((IntPtr)GetApp() + 244)));
    SetRowService((RowServiceHandle*)((IntPtr)view + 188), rowService);
    CompareViewModel viewModel = new CompareViewModel(rowService, new Melrezo.Selection.Compare.CompareOptions());
    SetViewModel((ViewModelHandle*)((IntPtr)view + 184), viewModel);
    CompareView compareView = new CompareView();
    compareView.DataContext = viewModel;
    SetCompareView((CompareViewHandle*)((IntPtr)view + 180), compareView);
    tagRECT rect;
    GetClientRect(*((int*)((IntPtr)view + 32)), &rect);
    HwndSourceParameters parameters = new HwndSourceParameters("CompareView", rect.right, rect.bottom);
    parameters.ParentWindow = new IntPtr(*((int*)((IntPtr)view + 32)));
    parameters.WindowStyle = 0x50000000;  // WS_CHILD | WS_VISIBLE
    new HwndSource(parameters).RootVisual = compareView;
  }

  /// <summary>
  /// The background is not erased by the view.
  /// </summary>
  internal static unsafe int EraseBackgroundHandled(GCompareView* view, DeviceContext* pDC)
  {
    // Returning non-zero tells the framework the background is already handled, so nothing is
    // erased before painting.
    return 1;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Called by routed notifications.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnCurrencyChanged(GCompareView* view, NUnitCurrencyChanged* Notification)
  {
    // The notification handler receives an interior pointer to a base part of the view.
    // Subtracting 132 recovers the start of the view object. Every handler has its own offset
    // because each notification interface sits at a different place in the view.
    RefreshIfDirty((GCompareView*)((IntPtr)view - 132));
  }
}

internal partial class Module1
{
  /// <summary>
  /// Called by routed notifications.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnProjectOpened(GCompareView* view, NProjectOpened* Notification)
  {
    GProjectDatabase* _pDB = (GProjectDatabase*)*((int*)((IntPtr)GetApp() + 240));
    // Only a project matching the one this view was opened for is acted on. Notifications for
    // other projects are ignored.
    if ((uint)(*((int*)((IntPtr)view + 36))) == (uint)GetProjectId(_pDB))
    {
      // The row service gets the new project before the refresh, so the refresh shows rows for
      // that project.
      GetRowServiceTarget((RowServiceHandle*)((IntPtr)view + 32)).SetProject((GProject*)*((int*)((IntPtr)Notification + 4)));
      RefreshIfDirty((GCompareView*)((IntPtr)view - 156));
    }
  }

  /// <summary>
  /// Called by routed notifications.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnProjectClosed(GCompareView* view, NProjectClosed* Notification)
  {
    // The parent frame's window handle is read from offset 32. The message is sent synchronously,
    // so the frame has handled it before this call returns.
    SendMessageA(*((int*)((IntPtr)GetParentFrame((WindowBase*)((IntPtr)view - 160)) + 32)), 16u, 0u, 0);
  }

  /// <summary>
  /// Called by routed notifications.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnStageChanged(GCompareView* view, NStageChanged* Notification)
  {
    RefreshIfDirty((GCompareView*)((IntPtr)view - 148));
  }

  /// <summary>
  /// Called by routed notifications.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnStageDeleted(GCompareView* view, NStageDeleted* Notification)
  {
    RefreshIfDirty((GCompareView*)((IntPtr)view - 152));
  }

  /// <summary>
  /// Called when the frame window position needs to be saved. Its index among its siblings is stored now.
  /// </summary>
  internal static unsafe void OnSaveWindowPosition(GCompareView* view, NSaveWindowPosition* Notification)
  {
    // A result of -1 means the frame was not found among its siblings, and then nothing is saved.
    int nID = GetFrameIndexInSiblings((GView*)((IntPtr)view - 164));
    if (nID != -1)
    {
      GProjectDatabase* pDB = (GProjectDatabase*)*((int*)((IntPtr)GetApp() + 240));
      GCompareTableSettings* pSettings;
      // Here the view pointer is still offset into the object by this interface's adjustment.
      // Offset 28 therefore reaches the same settings id field that other methods read at 192.
      uint uSettingsId = (uint)(*((int*)((IntPtr)view + 28)));
      if (uSettingsId != 0 && pDB != null)
      {
        pSettings = GetCompareTableSettings(pDB, uSettingsId);
        if (pSettings != null)
        {
          SetSettingsFrameIndex(pSettings, nID);
        }
      }
    }
  }

  /// <summary>
  /// Called when the units or number precision changes.
  /// </summary>
  internal static unsafe void OnNumberSettingsChanged(GCompareView* view, NNumberSettingsChanged* Notification)
  {
    RefreshIfDirty((GCompareView*)((IntPtr)view - 168));
  }

  /// <summary>
  /// Called by routed notifications.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnDatabaseOpened(GCompareView* view, NDatabaseOpened* Notification)
  {
    // The parent frame is messaged synchronously through the handle at offset 32, as on project
    // close.
    SendMessageA(*((int*)((IntPtr)GetParentFrame((WindowBase*)((IntPtr)view - 128)) + 32)), 16u, 0u, 0);
  }

  /// <summary>
  /// Called by normal notifications.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnDisplayCompareTable(GCompareView* view, NDisplayCompareTable* Notification)
  {
    // Only a request whose id matches this view's is answered. The reply is written back into the
    // notification as the full view address.
    if (*((int*)((IntPtr)Notification + 8)) == *((int*)((IntPtr)view + 56)))
    {
      *((int*)((IntPtr)Notification + 4)) = (int)((IntPtr)view - 136);
    }
  }

  /// <summary>
  /// Called when a single reference material is changed.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnReferenceMaterialChanged(GCompareView* view, NReferenceMaterial* Notification)
  {
    // Only a change to the reference material tied to this view causes a refresh.
    if (*((int*)((IntPtr)Notification + 4)) == *((int*)((IntPtr)view + 48)))
    {
      RefreshIfDirty((GCompareView*)((IntPtr)view - 144));
    }
  }

  /// <summary>
  /// Called when parameter values are changed.
  /// </summary>
  /// <param name="Notification">Notification object that was received.</param>
  internal static unsafe void OnParameterValuesChanged(GCompareView* view, NParameterValuesChanged* Notification)
  {
    RefreshIfDirty((GCompareView*)((IntPtr)view - 172));
  }

  /// <summary>
  /// Backspace and Delete key presses go to the input handling of the window,
  /// all other messages to the normal message translation.
  /// </summary>
  internal static unsafe int PreTranslateCompareMessage(GCompareView* view, tagMSG* pMsg)
  {
    // Only key-down messages are checked. Every other message takes the normal translation path.
    if (*((int*)((IntPtr)pMsg + 4)) == 256)  // WM_KEYDOWN
    {
      uint wVirtKey = (uint)(*((int*)((IntPtr)pMsg + 8)));
      // Sending Backspace and Delete to the input handling keeps those keys with the hosted grid
      // instead of letting them be treated as accelerators.
      if (wVirtKey == 8 || wVirtKey == 46)  // VK_BACK, VK_DELETE
      {
        return PreTranslateInput((WindowBase*)view, pMsg);
      }
    }
    return PreTranslateMessageBase((WindowBase*)view, pMsg);
  }

  internal static unsafe void OnIdleNoop(GCompareView* view)
  {
  }
}

internal partial class Module1
{
  /// <summary>
  /// The print snapshot
  /// </summary>
  internal static unsafe void OnPrint(GCompareView* view)
  {
    ExecuteRoutedCommand(view, ApplicationCommands.Print);
  }
}

internal partial class Module1
{
  /// <summary>
  /// Process the copy to clipboard command
  /// </summary>
  internal static unsafe void OnCopy(GCompareView* view)
  {
    ExecuteRoutedCommand(view, ApplicationCommands.Copy);
  }

  /// <summary>
  /// Determine if this copy action is allowed
  /// </summary>
  internal static unsafe void OnUpdateCopy(GCompareView* view, CCmdUI* pCmdUI)
  {
    UpdateRoutedCommand(view, pCmdUI, ApplicationCommands.Copy);
  }
}

internal partial class Module1
{
  /// <summary>
  /// Process a request to selecte all of the properties
  /// </summary>
  internal static unsafe void OnSelectAll(GCompareView* view)
  {
    ExecuteRoutedCommand(view, ApplicationCommands.SelectAll);
  }

  /// <summary>
  /// Determine if this select all action is allowed
  /// </summary>
  internal static unsafe void OnUpdateSelectAll(GCompareView* view, CCmdUI* pCmdUI)
  {
    UpdateRoutedCommand(view, pCmdUI, ApplicationCommands.SelectAll);
  }
}

internal partial class Module1
{
  /// <summary>
  /// Route the input to an element that accepts the command
  /// </summary>
  internal static unsafe void ExecuteRoutedCommand(GCompareView* view, RoutedUICommand command)
  {
    // The command goes to the element that has keyboard focus. When nothing is focused, the hosted
    // compare view is used instead.
    IInputElement pSource = Keyboard.FocusedElement;
    if (pSource == null)
    {
      pSource = GetCompareView((CompareViewHandle*)((IntPtr)view + 180));
      // If the view holds no compare view yet, the command is dropped.
      if (pSource == null)
      {
        return;
      }
    }
    // The command is executed only where CanExecute allows it, so a target that does not accept it
    // sees nothing.
    if (command.CanExecute(null, pSource))
    {
      command.Execute(null, pSource);
    }
  }
}

internal partial class Module1
{
  /// <summary>
  /// Handle when this view's window is activated or deactivated and if there's any dirty data, update then.
  /// </summary>
  internal static unsafe void OnActivateView(GCompareView* view, int bActivate, CView* pActivateView, CView* pDeactiveView)
  {
    bool bIsActive;
    // Offset 198 forces the view to count as active once even when bActivate is zero. That flag is
    // cleared after this single use.
    if (bActivate == 0 && *((sbyte*)((IntPtr)view + 198)) == 0)
    {
      bIsActive = false;
    }
    else
    {
      bIsActive = true;
    }
    *((bool*)((IntPtr)view + 196)) = bIsActive;
    *((sbyte*)((IntPtr)view + 198)) = 0;
    // A refresh that was skipped while inactive is carried out now, on activation, and the pending
    // flag is cleared.
    if (bIsActive && *((sbyte*)((IntPtr)view + 197)) != 0)
    {
      GetViewModelTarget((ViewModelHandle*)((IntPtr)view + 184)).Refresh();
      *((sbyte*)((IntPtr)view + 197)) = 0;
    }
    // The base handler runs after the refresh, so it sees up-to-date content.
    OnActivateViewBase((CView*)view, bActivate, pActivateView, pDeactiveView);
  }
}

internal partial class Module1
{
  /// <summary>
  /// Free the gchandle
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreeCompareOptionsHandle(CompareOptionsHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // The slot is zeroed after Free so that it no longer holds a freed handle value.
    obj.Free();
    *((int*)handle) = 0;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Melrezo.Selection.Compare.CompareOptions GetCompareOptions(CompareOptionsHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // The cast throws if the handle holds an object of another type. A null target returns null.
    return (Melrezo.Selection.Compare.CompareOptions)obj.Target;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Allocate an empty gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe CompareViewHandle* AllocCompareViewHandle(CompareViewHandle* handle)
  {
    // The handle is created with a null target so a later Set can fill it. The handle must exist
    // before any Set or Get on this slot.
    System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
    *((int*)handle) = (int)intPtr.ToPointer();
    return handle;
  }

  /// <summary>
  /// Free the gchandle
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe void FreeCompareViewHandle(CompareViewHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // Freeing is followed by zeroing the slot. Calling Free again on the zeroed slot is not
    // supported by GCHandle.
    obj.Free();
    *((int*)handle) = 0;
  }

  /// <summary>
  /// Place this in a gchandle
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe CompareViewHandle* SetCompareView(CompareViewHandle* handle, Melrezo.CES.Windows.Compare.CompareView t)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // The target is replaced in place, so the handle value stored in the slot stays the same.
    obj.Target = t;
    return handle;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Melrezo.CES.Windows.Compare.CompareView GetCompareView(CompareViewHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // Returns null while no target has been set since allocation.
    return (Melrezo.CES.Windows.Compare.CompareView)obj.Target;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Melrezo.CES.Windows.Compare.CompareView GetCompareViewTarget(CompareViewHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    return (Melrezo.CES.Windows.Compare.CompareView)obj.Target;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Allocate an empty gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe ViewModelHandle* AllocViewModelHandle(ViewModelHandle* handle)
  {
    // The slot gets a handle with a null target. SetViewModel fills it in later.
    System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
    *((int*)handle) = (int)intPtr.ToPointer();
    return handle;
  }

  /// <summary>
  /// Free the gchandle
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe void FreeViewModelHandle(ViewModelHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // After Free the slot is cleared to zero.
    obj.Free();
    *((int*)handle) = 0;
  }

  /// <summary>
  /// Place this in a gchandle
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe ViewModelHandle* SetViewModel(ViewModelHandle* handle, Melrezo.CES.Windows.Compare.CompareViewModel t)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // The target is replaced in place, and the slot keeps the same handle value.
    obj.Target = t;
    return handle;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Melrezo.CES.Windows.Compare.CompareViewModel GetViewModel(ViewModelHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    return (Melrezo.CES.Windows.Compare.CompareViewModel)obj.Target;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Melrezo.CES.Windows.Compare.CompareViewModel GetViewModelTarget(ViewModelHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // A null target returns null. Callers such as RefreshIfDirty call Refresh on the result
    // directly, so the model must be set before they run.
    return (Melrezo.CES.Windows.Compare.CompareViewModel)obj.Target;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Allocate an empty gchandle
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecuritySafeCritical]
  internal static unsafe RowServiceHandle* AllocRowServiceHandle(RowServiceHandle* handle)
  {
    // The handle starts with a null target until SetRowService is called.
    System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
    *((int*)handle) = (int)intPtr.ToPointer();
    return handle;
  }

  /// <summary>
  /// Free the gchandle
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreeRowServiceHandle(RowServiceHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    obj.Free();
    *((int*)handle) = 0;
  }

  /// <summary>
  /// Place this in a gchandle
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe RowServiceHandle* SetRowService(RowServiceHandle* handle, CompareRowService t)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // The target changes while the handle value in the slot stays the same.
    obj.Target = t;
    return handle;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe CompareRowService GetRowService(RowServiceHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    return (CompareRowService)obj.Target;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe CompareRowService GetRowServiceTarget(RowServiceHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // OnProjectOpened calls SetProject on this result, so the service must be set before project
    // notifications arrive.
    return (CompareRowService)obj.Target;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Allocate an empty gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe HwndSourceHandle* AllocHwndSourceHandle(HwndSourceHandle* handle)
  {
    // The handle starts empty and is filled by SetHwndSource.
    System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
    *((int*)handle) = (int)intPtr.ToPointer();
    return handle;
  }

  /// <summary>
  /// Free the gchandle
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe void FreeHwndSourceHandle(HwndSourceHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    obj.Free();
    *((int*)handle) = 0;
  }

  /// <summary>
  /// Place this in a gchandle
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe HwndSourceHandle* SetHwndSource(HwndSourceHandle* handle, HwndSource t)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    // The handle value stays the same while its target changes.
    obj.Target = t;
    return handle;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe HwndSource GetHwndSource(HwndSourceHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    return (HwndSource)obj.Target;
  }

  /// <summary>
  /// Get the object held in the gchandle
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe HwndSource GetHwndSourceTarget(HwndSourceHandle* handle)
  {
    IntPtr p = (IntPtr)(*((int*)handle));
    GCHandle obj = ((GCHandle)p);
    return (HwndSource)obj.Target;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Helper method to convert view reference to window pointer.
  /// </summary>
  /// <param name="pContainerWnd">The containing window</param>
  /// <returns>Window pointer of the constraint, or the child window with its control ID.</returns>
  internal static unsafe WindowBase* GetConstraintWindow(GConstraint* constraint, WindowBase* pContainerWnd)
  {
      // Offset 8 holds a window pointer for constraints made from a window, and zero for those
      // made from a control ID.
      uint refIDC = (uint)*((int*)((IntPtr)constraint + 8));
      if (refIDC != 0)
      {
        return (WindowBase*)refIDC;
      }
      // Without a stored window, the control is looked up by the ID at offset 4 in the container
      // on every call. The result can therefore differ once the container's children change.
      return GetDialogItem(pContainerWnd, *((int*)((IntPtr)constraint + 4)));
  }
}

internal partial class Module1
{
  /// <summary>
  /// Return the left constraint amount in pixels.
  /// </summary>
  /// <returns>The left constraint amount in pixels.</returns>
  internal static unsafe int GetConstraintLeft(GConstraint* constraint)
  {
    // The base rectangle occupies offsets 12 to 24 as left, top, right, bottom, matching
    // SetConstraintBaseRect.
    return *((int*)((IntPtr)constraint + 12));
  }

  /// <summary>
  /// Return the top constraint amount in pixels.
  /// </summary>
  /// <returns>The top constraint amount in pixels.</returns>
  internal static unsafe int GetConstraintTop(GConstraint* constraint)
  {
    return *((int*)((IntPtr)constraint + 16));
  }

  /// <summary>
  /// Return the right constraint amount in pixels.
  /// </summary>
  /// <returns>The right constraint amount in pixels.</returns>
  internal static unsafe int GetConstraintRight(GConstraint* constraint)
  {
    return *((int*)((IntPtr)constraint + 20));
  }

  /// <summary>
  /// Return the bottom constraint amount in pixels.
  /// </summary>
  /// <returns>The bottom constraint amount in pixels.</returns>
  internal static unsafe int GetConstraintBottom(GConstraint* constraint)
  {
    return *((int*)((IntPtr)constraint + 24));
  }

  /// <summary>
  /// Return the left constraint percent scaling value from 0.0 to 1.0.
  /// </summary>
  /// <returns>The left constraint percent scaling value from 0.0 to 1.0.</returns>
  internal static unsafe float GetConstraintLeftFactor(GConstraint* constraint)
  {
    return *((float*)((IntPtr)constraint + 28));
  }

  /// <summary>
  /// Return the right constraint percent scaling value from 0.0 to 1.0.
  /// </summary>
  /// <returns>The right constraint percent scaling value from 0.0 to 1.0.</returns>
  internal static unsafe float GetConstraintRightFactor(GConstraint* constraint)
  {
    // The factors are stored left 28, top 32, right 36, bottom 40. The right factor comes after
    // the top factor in memory.
    return *((float*)((IntPtr)constraint + 36));
  }

  /// <summary>
  /// Return the top constraint percent scaling value from 0.0 to 1.0.
  /// </summary>
  /// <returns>The top constraint percent scaling value from 0.0 to 1.0.</returns>
  internal static unsafe float GetConstraintTopFactor(GConstraint* constraint)
  {
    return *((float*)((IntPtr)constraint + 32));
  }

  /// <summary>
  /// Return the bottom constraint percent scaling value from 0.0 to 1.0.
  /// </summary>
  /// <returns>The bottom constraint percent scaling value from 0.0 to 1.0.</returns>
  internal static unsafe float GetConstraintBottomFactor(GConstraint* constraint)
  {
    return *((float*)((IntPtr)constraint + 40));
  }
}

internal partial class Module1
{
  /// <summary>
  /// Set the constraint amounts in the base coordinate system.
  /// </summary>
  /// <param name="nBaseLeft">The base left coordinate amount in pixels.</param>
  /// <param name="nBaseTop">The base top coordinate amount in pixels.</param>
  /// <param name="nBaseRight">The base right coordinate amount in pixels.</param>
  /// <param name="nBaseBottom">The base bottom coordinate amount in pixels.</param>
  internal static unsafe void SetConstraintBaseRect(GConstraint* constraint, int nBaseLeft, int nBaseTop, int nBaseRight, int nBaseBottom)
  {
    *((int*)((IntPtr)constraint + 12)) = nBaseLeft;
    *((int*)((IntPtr)constraint + 16)) = nBaseTop;
    *((int*)((IntPtr)constraint + 20)) = nBaseRight;
    *((int*)((IntPtr)constraint + 24)) = nBaseBottom;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Add a constraint to the constraint list.
  /// </summary>
  /// <param name="nControlID"></param>
  /// <param name="fLeft"></param>
  /// <param name="fRight"></param>
  /// <param name="fTop"></param>
  /// <param name="fBottom"></param>
  /// <returns>The constraint object, or NULL if one could not be created.</returns>
  internal static unsafe GConstraint* AddConstraintForControl(GConstraintManager* manager, int nControlID, float fLeft, float fRight, float fTop, float fBottom)
  {
    GConstraint* pConstraint;
    // A constraint object takes 44 bytes. If allocation fails, null is added to the list and
    // returned.
    GConstraint* pConstraintNew = (GConstraint*)@new(44u);
    bool bConstructed = false;
    try
    {
      if (pConstraintNew != null)
      {
        pConstraint = InitConstraint(pConstraintNew, nControlID, fLeft, fRight, fTop, fBottom);
      }
      else
      {
        pConstraint = null;
      }
      // The flag is set only after construction, so a throwing constructor frees the raw block in
      // the finally.
      bConstructed = true;
    }
    finally
    {
      if (!bConstructed)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)pConstraintNew);
      }
    }
    // The new constraint is appended even when it is null.
    AddConstraintNode((ConstraintList3*)((IntPtr)manager + 16), pConstraint);
    *((sbyte*)((IntPtr)manager + 45)) = 0;
    // Offset 45 is the valid flag, and every addition clears it until ValidateConstraints runs
    // again.
    return pConstraint;
  }

  /// <summary>
  /// Add a constraint to the constraint list.
  /// </summary>
  /// <param name="pWnd"></param>
  /// <param name="fLeft"></param>
  /// <param name="fRight"></param>
  /// <param name="fTop"></param>
  /// <param name="fBottom"></param>
  /// <returns>The constraint object, or NULL if one could not be created.</returns>
  internal static unsafe GConstraint* AddConstraintForWindow(GConstraintManager* manager, WindowBase* pWnd, float fLeft, float fRight, float fTop, float fBottom)
  {
    GConstraint* pConstraint;
    GConstraint* pConstraintNew = (GConstraint*)@new(44u);
    bool bConstructed = false;
    try
    {
      if (pConstraintNew != null)
      {
        // Window-based constraints go through the window overload of InitConstraint. Everything
        // else matches AddConstraintForControl.
        pConstraint = InitConstraint(pConstraintNew, pWnd, fLeft, fRight, fTop, fBottom);
      }
      else
      {
        pConstraint = null;
      }
      bConstructed = true;
    }
    finally
    {
      if (!bConstructed)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)pConstraintNew);
      }
    }
    AddConstraintNode((ConstraintList3*)((IntPtr)manager + 16), pConstraint);
    *((sbyte*)((IntPtr)manager + 45)) = 0;
    // The valid flag at offset 45 is cleared on each addition.
    return pConstraint;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Remove a constraint from the constraint list.
  /// </summary>
  /// <param name="pConstraint"></param>
  /// <returns>Non-zero if constraint was removed.</returns>
  internal static unsafe bool RemoveConstraint(GConstraintManager* manager, GConstraint* pConstraint)
  {
    __POSITION* pItem;
    __POSITION* pBackup;
    // Offset 20 of the manager is the head of the constraint list that begins at offset 16.
    pItem = (__POSITION*)*((int*)((IntPtr)manager + 20));
    if (pItem != null)
    {
      do
      {
        pBackup = pItem;
        // The next link is read before any removal, so the walk never touches a removed node.
        pItem = (__POSITION*)*((int*)pItem);
        // Constraints are matched by address, and only the first matching node is removed.
        if ((IntPtr)(*((int*)((IntPtr)pBackup + 8))) == (IntPtr)pConstraint)
        {
          // Removal clears the valid flag at offset 45, so validation must run again.
          RemoveConstraintNode((ConstraintList3*)((IntPtr)manager + 16), pBackup);
          *((sbyte*)((IntPtr)manager + 45)) = 0;
          return true;
        }
      } while (pItem != null);
    }
    // False means the pointer was not in the list, and the flags stay unchanged.
    return false;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Mark the constraints as valid once each of them checks out against the container.
  /// </summary>
  internal static unsafe void ValidateConstraints(GConstraintManager* manager)
  {
    __POSITION* item = (__POSITION*)*((int*)((IntPtr)manager + 20));
    if (item != null)
    {
      // Offset 4 of the manager holds the container each constraint is checked against.
      GConstraintManager* pContainer = (GConstraintManager*)((IntPtr)manager + 4);
      do
      {
        __POSITION* pCurrent = item;
        item = (__POSITION*)*((int*)item);
        // The first failing constraint ends the check early, which leaves the valid flag
        // unchanged.
        if (!CheckConstraint(*((int*)((IntPtr)pCurrent + 8)), *((int*)pContainer)))
        {
          return;
        }
      } while (item != null);
    }
    *((sbyte*)((IntPtr)manager + 45)) = 1;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Return the number of nodes in the list.
  /// </summary>
  /// <returns>The number of nodes in the list.</returns>
  internal static unsafe int GetConstraintCount(ConstraintList3* list)
  {
    return *((int*)((IntPtr)list + 12));
  }

  /// <summary>
  /// Return the node at the head of the list.
  /// </summary>
  /// <returns>The node at the head of the list, or null if the list is empty.</returns>
  internal static unsafe __POSITION* GetConstraintHead(ConstraintList3* list)
  {
    return (__POSITION*)*((int*)((IntPtr)list + 4));
  }

  /// <summary>
  /// Return the element at the position supplied (which is updated to point to the next node).
  /// </summary>
  /// <param name="rPosition">Updated to point to the next node.</param>
  /// <returns>Return the element of the node at the position supplied.</returns>
  internal static unsafe GConstraint** NextConstraintSlot(ConstraintList3* list, __POSITION** rPosition)
  {
    ConstraintList3.CNode* pNode = (ConstraintList3.CNode*)*((int*)rPosition);
    *((int*)rPosition) = *((int*)pNode);
    // The position advances to the next node before the slot is returned, and becomes null after
    // the tail.
    return (GConstraint**)((IntPtr)pNode + 8);
  }

  /// <summary>
  /// Destroying the constraint list removes all constraint references ( to delete the
  /// constraint pointers, you must setup an iterator and use it to delete all objects and
  /// then call RemoveAll ).
  /// </summary>
  internal static unsafe void ResetConstraintList(ConstraintList3* list)
  {
    // Only the links are walked. The constraints they point to are not deleted, as the summary
    // notes.
    ConstraintList3.CNode* pNode = (ConstraintList3.CNode*)*((int*)((IntPtr)list + 4));
    if (pNode != null)
    {
      do
      {
        pNode = (ConstraintList3.CNode*)*((int*)pNode);
      } while (pNode != null);
    }
    *((int*)((IntPtr)list + 12)) = 0;
    *((int*)((IntPtr)list + 16)) = 0;
    *((int*)((IntPtr)list + 8)) = 0;
    *((int*)((IntPtr)list + 4)) = 0;
    // The block chain is released after all bookkeeping fields have been zeroed, and its pointer
    // is then cleared.
    FreePlex(*((int*)((IntPtr)list + 20)));
    *((int*)((IntPtr)list + 20)) = 0;
  }

  /// <summary>
  /// Remove a node.
  /// </summary>
  internal static unsafe void ReleaseConstraintNode(ConstraintList3* list, ConstraintList3.CNode* pNode)
  {
    *((int*)pNode) = *((int*)((IntPtr)list + 16));
    *((int*)((IntPtr)list + 16)) = (int)pNode;
    *((int*)((IntPtr)list + 12)) = *((int*)((IntPtr)list + 12)) + (-1);
    // When the count reaches zero, the whole list storage is reset, not just this node.
    if (*((int*)((IntPtr)list + 12)) == 0)
    {
      ResetConstraintList(list);
    }
  }

  /// <summary>
  /// Write an array of constraint pointers to the archive or read it from the archive, in slices.
  /// </summary>
  /// <param name="ar">Archive stream</param>
  /// <param name="pElements">Buffer to write or read</param>
  /// <param name="nCount">Number of items</param>
  internal static unsafe void SerializeConstraintPointers(CArchive* ar, GConstraint** pElements, int nCount)
  {
    uint uCount;
    uint uWritten;
    uint uBytes;
    GConstraint** ppSlice;
    uint uViewed;
    uint uBytesRequired;
    GConstraint** ppSlice2;
    // A null buffer is allowed only when there are no items.
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }
    // if count is zero, we don't care if buffer is NULL
    // if it is currently being written to an archive
    if ((*((int*)((IntPtr)ar + 24)) & 1) == 0)
    {
      uCount = (uint)nCount;
      ppSlice = pElements;
      if (uCount > 0)
      {
        do
        {
          // The cap gives 536870911 * 4 = 2147483644 bytes per slice, which stays within a signed
          // 32-bit size.
          if (uCount < 536870911)
          {
            uBytes = uCount;
          }
          else
          {
            uBytes = 536870911;
          }
          WriteArchive(ar, (void*)ppSlice, uBytes * 4);
          uCount = uCount - uBytes;
          ppSlice = (GConstraint**)((byte*)ppSlice + uBytes * 4);
        } while (uCount > 0);
      }
    }
    else
    {
      // It is being read from an archive
      uCount = (uint)nCount;
      ppSlice2 = pElements;
      if (uCount > 0)
      {
        do
        {
          if (uCount < 536870911)
          {
            uViewed = uCount;
          }
          else
          {
            uViewed = 536870911;
          }
          uBytesRequired = uViewed * 4;
          uWritten = uBytesRequired;
          // A short read throws an archive exception instead of returning a partly filled array.
          if (ReadArchive(ar, (void*)ppSlice2, uBytesRequired) != uWritten)
          {
            AfxThrowArchiveException(3, 0);
          }
          uCount = uCount - uViewed;
          ppSlice2 = (GConstraint**)((byte*)ppSlice2 + uViewed * 4);
        } while (uCount > 0);
      }
    }
  }
}

internal partial class Module1
{
  /// <summary>
  /// Gets the top-left corner of the rectangle.
  /// </summary>
  internal static unsafe CPoint* GetRectTopLeft(CRect* rect)
  {
    return (CPoint*)rect;
  }

  /// <summary>
  /// Gets the bottom-right corner of the rectangle.
  /// </summary>
  internal static unsafe CPoint* GetRectBottomRight(CRect* rect)
  {
    // The bottom-right point follows left and top, 8 bytes into the rectangle.
    return (CPoint*)((IntPtr)rect + 8);
  }

  /// <summary>
  /// Get the rectangle of the dropped-down list of the combo box
  /// </summary>
  internal static unsafe void GetComboDroppedRect(CComboBox* comboBox, tagRECT* lprect)
  {
    // The window handle at offset 32 of the combo box receives the request, and the rectangle is
    // written into lprect.
    SendMessageA(*((int*)((IntPtr)comboBox + 32)), 338u, 0u, lprect);
  }
}

internal partial class Module1
{
  internal static unsafe int GetClassName(HWND__* hWnd, sbyte* lpClassName, int nMaxCount)
  {
    return GetClassNameA(hWnd, lpClassName, nMaxCount);
  }
}

internal partial class Module1
{
  /// <summary>
  /// Does nothing for this view.
  /// </summary>
  internal static unsafe void OnGraphStageChangedNoop(GGraphStageView* view, RecordList* records)
  {
  }

  /// <summary>
  /// Returns the count stage label from a point
  /// </summary>
  /// <param name="point">point to calculate stage label</param>
  /// <returns>NULL, as this view has no stage labels.</returns>
  internal static unsafe GStageDragLabel* HitTestDragLabel(GGraphStageView* view, CPoint point)
  {
    // Callers must handle null, because this view never has labels.
    return null;
  }

  /// <summary>
  /// Returns the stage data at a point; this view has none.
  /// </summary>
  internal static unsafe GStageData* HitTestStageData(GGraphStageView* view, CPoint point)
  {
    return null;
  }
}

internal partial class Module1
{
  /// <summary>
  /// Gets the count graph stage of the view.
  /// </summary>
  internal static unsafe GCountGraphStage* GetCountGraphStage(GCountStageView* view)
  {
    // Offset 280 of the view holds the count graph stage pointer.
    return (GCountGraphStage*)*((int*)((IntPtr)view + 280));
  }

  /// <summary>
  /// Method generated by IMPLEMENT_DYNCREATE macro.
  /// </summary>
  internal static unsafe CObject* CreateCountStageView()
  {
    // 604 bytes are allocated for the view, and null is returned if allocation fails.
    GCountStageView* pResult = (GCountStageView*)@new(604u);
    bool bConstructed = false;
    GCountStageView* pView;
    try
    {
      if (pResult != null)
      {
        pView = ConstructCountStageView(pResult);
      }
      else
      {
        pView = null;
      }
      // The memory is freed only when the constructor throws.
      bConstructed = true;
    }
    finally
    {
      if (!bConstructed)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)pResult);
      }
    }
    return (CObject*)pView;
  }
}

internal partial class Module1
{
  internal static unsafe CRuntimeClass* GetCountStageRuntimeClass()
  {
    // Like the compare view, this returns the view base runtime class.
    return GetViewBaseRuntimeClass();
  }
}

internal partial class Module1
{
  /// <summary>
  /// Gets the message map of the view.
  /// </summary>
  internal static unsafe MessageMap* GetCountStageMessageMap(GCountStageView* view)
  {
    return GetCountStageThisMessageMap();
  }
}
