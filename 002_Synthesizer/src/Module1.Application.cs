/*
 * Bridges the application's native frame, dialog and container objects with managed code by
 * reading and writing their fields at fixed byte offsets and walking their linked lists through
 * the first word of each node. It also moves arrays through an archive in either direction and
 * services a handful of menu commands and the about dialog. Managed objects are kept in native
 * memory as a GCHandle value in the first word, and each Alloc or Copy helper makes a new handle
 * that its matching Release helper must free once. The settings shared pointers are two words, the
 * object first and then its reference count, and the reset, copy, move and swap helpers keep these
 * two words in step. A file stream buffer keeps its C FILE pointer at offset 84 and a
 * one-character putback slot at 72, and the unget, reset and pointer helpers switch the read area
 * to and from that slot.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using Melrezo.CES.Windows;
using Melrezo.Selection.Database;
using Melrezo.Selection.Project;
using Melrezo.Selection.Search;

internal unsafe partial class Module1
{
	/// <summary>
	/// Moves nCount four-byte pointer slots through the archive. Bit 0 of the word at offset 24
	/// picks the direction: clear means write and set means read. The work is split into chunks of
	/// at most 536870911 elements, so chunk * 4 always fits in a uint. For example, nCount
	/// 536870912 runs as one chunk of 2147483644 bytes and then one of 4 bytes. A null array is
	/// accepted only when nCount is 0, and in that case the loops never run.
	/// </summary>
	internal static void SerializeElementPointers(CArchive* ar, Element** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			uint remaining = (uint)nCount;
			Element** current = pElements;
			while (remaining > 0u)
			{
				uint chunk = remaining < 536870911u ? remaining : 536870911u;
				uint chunkBytes = chunk * 4u;
				WriteToArchive(ar, (void*)current, chunkBytes);
				remaining -= chunk;
				current = (Element**)((byte*)current + chunkBytes);
			}
		}
		else
		{
			uint remaining = (uint)nCount;
			Element** current = pElements;
			while (remaining > 0u)
			{
				uint chunk = remaining < 536870911u ? remaining : 536870911u;
				uint chunkBytes = chunk * 4u;
				// A short read throws an archive exception instead of leaving the rest of the
				// array partly filled.
				if (ReadFromArchive(ar, (void*)current, chunkBytes) != chunkBytes)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining -= chunk;
				current = (Element**)((byte*)current + chunkBytes);
			}
		}
	}

	/// <summary>
	/// Ignores the list argument and returns the address of the node's data slot, which sits 8
	/// bytes into the node, right after its link words.
	/// </summary>
	internal static Element** GetElementPointer(ElementList3* a, __POSITION* position)
	{
		return (Element**)((byte*)position + 8);
	}

	/// <summary>
	/// Rejects indexes outside 0 to count-1 (the count is at offset 12) by returning null.
	/// Otherwise it starts at the head (offset 4) and follows next links nIndex times, so the cost
	/// grows with the index. For example, index 2 follows two links from the head.
	/// </summary>
	internal static __POSITION* GetNodeAt(ElementList3* a, int nIndex)
	{
		__POSITION* result;
		if (nIndex < *(int*)((byte*)a + 12) && nIndex >= 0)
		{
			ElementList3.CNode* ptr = *(ElementList3.CNode**)((byte*)a + 4);
			while (nIndex != 0)
			{
				nIndex--;
				ptr = *(ElementList3.CNode**)ptr;
			}
			result = (__POSITION*)ptr;
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Sends message 4108 to the window handle stored at offset 32, with the item as the first
	/// parameter. nFlags is cut to its low 16 bits before it is sent.
	/// </summary>
	internal static int SendListMessage(CListCtrl* a, int nItem, int nFlags)
	{
		return SendMessageA((HWND__*)(*(int*)((byte*)a + 32)), 4108u, unchecked((uint)nItem), (ushort)nFlags);
	}

	/// <summary>
	/// Returns the address of the status bar embedded in the frame at offset 2952, not a separate
	/// object, so it lives only as long as the frame does.
	/// </summary>
	internal static GStatusBar* GetStatusBar(CMainFrame* a)
	{
		return (GStatusBar*)((byte*)a + 2952);
	}

	internal static MessageMap* GetAppMessageMap(CCESApp* a)
	{
		return GetThisAppMessageMap();
	}

	internal static void RunAppStartup(CCESApp* a)
	{
		RunStartupSequence(a);
	}

	internal static void OpenProductWebPage(CCESApp* a)
	{
		LaunchWebShortcut(5134u);
	}

	internal static void OpenSupportWebPage(CCESApp* a)
	{
		LaunchWebShortcut(5135u);
	}

	/// <summary>
	/// Returns false when the session id at offset 60 is 0, without asking IsSessionPending. Only a
	/// nonzero id is checked.
	/// </summary>
	internal static bool HasPendingSession(CCESApp* a)
	{
		uint num = unchecked((uint)(*(int*)((byte*)a + 60)));
		if (num != 0u)
		{
			bool result;
			if (IsSessionPending(num))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
		return false;
	}

	/// <summary>
	/// Binds ten dialog controls to ten string fields laid out 4 bytes apart, from offset 148 to
	/// 184. Each call copies in whichever direction pDX is set for, so adding a control means
	/// adding a field at the next offset and a matching call here.
	/// </summary>
	internal static void ExchangeAboutDialogData(CAboutDlg* a, CDataExchange* pDX)
	{
		DDX_Text(pDX, 1208, (ATL.ChangeInfo*)((byte*)a + 148));
		DDX_Text(pDX, 1207, (ATL.ChangeInfo*)((byte*)a + 152));
		DDX_Text(pDX, 1214, (ATL.ChangeInfo*)((byte*)a + 156));
		DDX_Text(pDX, 1219, (ATL.ChangeInfo*)((byte*)a + 160));
		DDX_Text(pDX, 1215, (ATL.ChangeInfo*)((byte*)a + 164));
		DDX_Text(pDX, 1211, (ATL.ChangeInfo*)((byte*)a + 168));
		DDX_Text(pDX, 1212, (ATL.ChangeInfo*)((byte*)a + 172));
		DDX_Text(pDX, 1213, (ATL.ChangeInfo*)((byte*)a + 176));
		DDX_Text(pDX, 1210, (ATL.ChangeInfo*)((byte*)a + 180));
		DDX_Text(pDX, 1209, (ATL.ChangeInfo*)((byte*)a + 184));
	}

	internal static MessageMap* GetAboutMessageMap(CAboutDlg* a)
	{
		return GetThisAboutMessageMap();
	}

	internal static void OnNoOp(CCESApp* a)
	{
	}

	internal static bool CanHandleCommand(CCESApp* a)
	{
		return true;
	}

	/// <summary>
	/// Turns the command id into a zero-based index into the recent-file list by subtracting 57616,
	/// so id 57618 gives index 2. It throws when the index is negative or not below the list's
	/// count at offset 4. The path is read from the array at offset 8, 4 bytes per entry. It always
	/// returns 1 once the file has been handed to OpenDocumentFile.
	/// </summary>
	internal static int OpenRecentFile(CCESApp* a, uint nID)
	{
		int num = (int)nID - 57616;
		CRecentFileList* pMRUFiles = *(CRecentFileList**)((byte*)a + 140);
		if (num < 0 || num >= *(int*)((byte*)pMRUFiles + 4))
		{
			AfxThrowInvalidArgException();
		}
		ATL.ChangeInfo* str = (ATL.ChangeInfo*)(num * 4 + *(int*)((byte*)pMRUFiles + 8));
		OpenDocumentFile(a, GetStringChars((ATL.CharBuffer*)str));
		return 1;
	}

	/// <summary>
	/// Collects the library CLSIDs of the loaded databases and returns their count.
	/// </summary>
	internal static int CollectRegisteredClsids(CCESApp* a, ClsidList* pLibClsids)
	{
		if (!AreDatabasesLoaded(a))
		{
			return 0;
		}
		// The count at offset 272 is returned even when no list is passed, so a null pLibClsids
		// asks only for the number of CLSIDs.
		if (pLibClsids != null)
		{
			for (__POSITION* ptr = *(__POSITION**)((byte*)a + 264); ptr != null; ptr = *(__POSITION**)ptr)
			{
				ClsidList.CNode* ptr2 = (ClsidList.CNode*)ptr;
				// Each node keeps its GUID 8 bytes in, and the node's first word links to the next
				// node.
				AddClsid(pLibClsids, *(_GUID*)((byte*)ptr2 + 8));
			}
		}
		return *(int*)((byte*)a + 272);
	}

	internal static void ReleaseMainWindow(CCESApp* a)
	{
		ReleaseWindowObject(*(int*)((byte*)a + 32));
	}

	/// <summary>
	/// Copies the application's record list at offset 244 into records. When that list is absent,
	/// records is left exactly as it was.
	/// </summary>
	internal static void LoadRecordList(CCESApp* a, RecordList* records)
	{
		RecordList* recent_records = *(RecordList**)((byte*)a + 244);
		if (recent_records != null)
		{
			CopyRecordList(recent_records, records);
		}
	}

	internal static void ShowHelpTopic(CCESApp* a, uint dwData, uint nCmd)
	{
		Melrezo.PresentationFramework.Help.HelpProvider.ShowHelp(dwData, nCmd);
	}

	/// <summary>
	/// Before the dialog's default handling runs, any message whose code at offset 4 is 256 has its
	/// word at offset 8 passed to OnAboutKeyDown. The default handling still runs for every
	/// message, and its result is what gets returned.
	/// </summary>
	internal static int PreTranslateDialogMessage(CAboutDlg* a, tagMSG* pMsg)
	{
		if (*(int*)((byte*)pMsg + 4) == 256)
		{
			OnAboutKeyDown(a, unchecked((uint)(*(int*)((byte*)pMsg + 8))));
		}
		return DialogPreTranslateMessage((CDialog*)a, pMsg);
	}

	internal static void OpenContactWebPage(CCESApp* a)
	{
		LaunchWebShortcut(5181u);
	}

	/// <summary>
	/// The selection application's Synthesizer menu command: opens the synthesizer wizard over the
	/// project database, owned by the main window (whose window handle, like the main window
	/// itself, sits 32 bytes in), and refreshes the application when the wizard created records.
	/// </summary>
	internal static void ShowSynthesizerWizard(CCESApp* a)
	{
		WindowBase* mainWnd = *(WindowBase**)((byte*)a + 32);
		// The using block disposes the synthesizer as soon as the wizard closes, whether or not it
		// reported a result.
		using (var synthesizer = new Synthesizer.GSynthesizer(GetProjectDatabase(a)))
		{
			// The owner handle passed to the wizard is read from the main window object, not from
			// the application object.
			if (synthesizer.ShowWizard(new IntPtr(*(int*)((byte*)mainWnd + 32))))
			{
				oxi((IntPtr)a);
			}
		}
	}

	/// <summary>
	/// Returns false when CompareStrings gives 0 and true for any other result.
	/// </summary>
	internal static bool AreStringsEqual(ATL.ChangeInfo* str1, ATL.ChangeInfo* str2)
	{
		int num;
		if (CompareStrings(str1, GetStringChars((ATL.CharBuffer*)str2)) == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Pins nothing and copies nothing. It stores a new normal GCHandle to t in the first word,
	/// which keeps t alive until ReleaseIndexWriterHandle frees that handle.
	/// </summary>
	internal static IndexWriterHandle* AllocIndexWriterHandle(IndexWriterHandle* a, IIndexWriter t)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)handle;
		return a;
	}

	/// <summary>
	/// Called by the project database when it opens: its full-text index, read from the index folder
	/// beside the database file, kept in the handle that GetDatabaseSearchIndex gives the search view.
	/// </summary>
	internal static void OpenDatabaseSearchIndex(GProjectDatabase* pDB)
	{
		string path = new string(GetProjectDatabasePath(pDB));
		// The index object is reached only through this handle, so it stays alive until the handle
		// is released.
		AllocIndexWriterHandle((IndexWriterHandle*)GetDatabaseSearchIndex(pDB), new LuceneSearch.LuceneIndex(LuceneSearch.LuceneIndex.GetIndexFolder(path), true));
	}

	/// <summary>
	/// Copying gives the destination its own new handle to the same target. Source and destination
	/// must each be released, and freeing one leaves the other valid.
	/// </summary>
	[SpecialName]
	internal static IndexWriterHandle* CopyIndexWriterHandle(IndexWriterHandle* a, IndexWriterHandle* r)
	{
		IntPtr num = new IntPtr(*(int*)r);
		GCHandle gchandle = (GCHandle)num;
		IntPtr handle = (IntPtr)GCHandle.Alloc(gchandle.Target);
		*(int*)a = (int)handle;
		return a;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so a later Get on this slot finds no handle. Calling
	/// it twice on the same copy would free an already zeroed value.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseIndexWriterHandle(IndexWriterHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		gchandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Empties the pointer: the object word and the reference-count word both become 0, and no
	/// count is changed.
	/// </summary>
	internal static std.tr1.SharedSettingsPtr* ResetSharedCount(std.tr1.SharedSettingsPtr* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		return a;
	}

	/// <summary>
	/// Starts empty and takes the other pointer's object only if it has a count block and
	/// TryIncrementReference succeeds. When the increment fails, the copy stays empty.
	/// </summary>
	[SpecialName]
	internal static std.tr1.SharedSettingsPtr* CopySharedCount(std.tr1.SharedSettingsPtr* a, std.tr1.SharedSettingsPtr* _Other)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		std.tr1._Ref_count_base* ptr = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
		IGCESSettings* ptr2 = *(IGCESSettings**)_Other;
		if (ptr != null && TryIncrementReference(ptr))
		{
			ResetSharedSettings((std.tr1.SharedSettingsBase*)a, ptr2, ptr);
		}
		return a;
	}

	[SpecialName]
	internal static ObjectHandle* CopyObjectHandle(ObjectHandle* a, ObjectHandle* r)
	{
		IntPtr num = new IntPtr(*(int*)r);
		GCHandle gchandle = (GCHandle)num;
		IntPtr handle = (IntPtr)GCHandle.Alloc(gchandle.Target);
		*(int*)a = (int)handle;
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseObjectHandle(ObjectHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		gchandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Hands the pointer to ReleaseSettingsPointer, which drops this pointer's share of the object.
	/// </summary>
	internal static void DisposeSharedPointer(std.tr1.SettingsSharedPtr* a)
	{
		ReleaseSettingsPointer((std.tr1.SettingsPtrBase*)a);
	}

	/// <summary>
	/// Same handle scheme as the index writer: one new GCHandle per Alloc or Copy, and one Free per
	/// Release.
	/// </summary>
	internal static StartupTableHandle* AllocStartupTableHandle(StartupTableHandle* a, IList<StartupTableConfig> t)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)handle;
		return a;
	}

	[SpecialName]
	internal static StartupTableHandle* CopyStartupTableHandle(StartupTableHandle* a, StartupTableHandle* r)
	{
		IntPtr num = new IntPtr(*(int*)r);
		GCHandle gchandle = (GCHandle)num;
		IntPtr handle = (IntPtr)GCHandle.Alloc(gchandle.Target);
		*(int*)a = (int)handle;
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseStartupTableHandle(StartupTableHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		gchandle.Free();
		*(int*)a = 0;
	}

	internal static DatabaseMementoHandle* AllocDatabaseMementoHandle(DatabaseMementoHandle* a, DatabaseMemento t)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)handle;
		return a;
	}

	[SpecialName]
	internal static DatabaseMementoHandle* CopyDatabaseMementoHandle(DatabaseMementoHandle* a, DatabaseMementoHandle* r)
	{
		IntPtr num = new IntPtr(*(int*)r);
		GCHandle gchandle = (GCHandle)num;
		IntPtr handle = (IntPtr)GCHandle.Alloc(gchandle.Target);
		*(int*)a = (int)handle;
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseDatabaseMementoHandle(DatabaseMementoHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		gchandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Reads the handle back and casts its target. It throws InvalidCastException if the target is
	/// not a DatabaseMemento.
	/// </summary>
	[SecuritySafeCritical]
	internal static DatabaseMemento GetDatabaseMemento(DatabaseMementoHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		return (DatabaseMemento)gchandle.Target;
	}

	internal static ProjectMementoHandle* AllocProjectMementoHandle(ProjectMementoHandle* a, ProjectMemento t)
	{
		IntPtr num = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)num;
		return a;
	}

	[SpecialName]
	internal static ProjectMementoHandle* CopyProjectMementoHandle(ProjectMementoHandle* a, ProjectMementoHandle* r)
	{
		IntPtr num = new IntPtr(*(int*)r);
		GCHandle gchandle = (GCHandle)num;
		IntPtr num2 = (IntPtr)GCHandle.Alloc(gchandle.Target);
		*(int*)a = (int)num2;
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseProjectMementoHandle(ProjectMementoHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		gchandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Same lookup as GetDatabaseMemento, cast to ProjectMemento.
	/// </summary>
	[SecuritySafeCritical]
	internal static ProjectMemento GetProjectMemento(ProjectMementoHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		return (ProjectMemento)gchandle.Target;
	}

	internal static RecordInfoHandle* AllocRecordInfoHandle(RecordInfoHandle* a, RecordInfo t)
	{
		IntPtr num = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)num;
		return a;
	}

	[SpecialName]
	internal static RecordInfoHandle* CopyRecordInfoHandle(RecordInfoHandle* a, RecordInfoHandle* r)
	{
		IntPtr num = new IntPtr(*(int*)r);
		GCHandle gchandle = (GCHandle)num;
		IntPtr num2 = (IntPtr)GCHandle.Alloc(gchandle.Target);
		*(int*)a = (int)num2;
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseRecordInfoHandle(RecordInfoHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		gchandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Returns the RecordInfo kept alive by the handle in the slot's first word.
	/// </summary>
	[SecuritySafeCritical]
	internal static RecordInfo GetRecordInfo(RecordInfoHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		return (RecordInfo)gchandle.Target;
	}

	internal static WindowHandle* AllocWindowHandle(WindowHandle* a, Window t)
	{
		IntPtr num = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)num;
		return a;
	}

	[SpecialName]
	internal static WindowHandle* CopyWindowHandle(WindowHandle* a, WindowHandle* r)
	{
		IntPtr num = new IntPtr(*(int*)r);
		GCHandle gchandle = (GCHandle)num;
		IntPtr num2 = (IntPtr)GCHandle.Alloc(gchandle.Target);
		*(int*)a = (int)num2;
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseWindowHandle(WindowHandle* a)
	{
		IntPtr num = new IntPtr(*(int*)a);
		GCHandle gchandle = (GCHandle)num;
		gchandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Does nothing when no FILE is attached at offset 84, so a closed stream can be locked and
	/// unlocked without error.
	/// </summary>
	internal static void LockStreamFile(std.FileStreamBuffer* a)
	{
		uint num = unchecked((uint)(*(int*)((byte*)a + 84)));
		if (num != 0u)
		{
			_lock_file((_iobuf*)num);
		}
	}

	internal static void UnlockStreamFile(std.FileStreamBuffer* a)
	{
		uint num = unchecked((uint)(*(int*)((byte*)a + 84)));
		if (num != 0u)
		{
			_unlock_file((_iobuf*)num);
		}
	}

	/// <summary>
	/// Puts _Meta back so it is read next, with -1 meaning end of file. First, if the read area has
	/// a character before the read pointer that matches _Meta (or _Meta is -1), it just steps back.
	/// For -1 it returns 0, otherwise the character. Failing that, with a file open and a real
	/// character, it tries ungetc, but only when no conversion facet is set at offset 68. Otherwise
	/// it stores the character in the one-byte slot at 72 and points the read area at it. It
	/// returns -1 when none of these applies.
	/// </summary>
	internal static int UngetStreamChar(std.FileStreamBuffer* a, int _Meta)
	{
		std.StreamBufferBase* buffer = (std.StreamBufferBase*)a;
		if (GetReadPointer(buffer) != null && GetReadBegin(buffer) < GetReadPointer(buffer))
		{
			if (-1 == _Meta || (byte)(*(GetReadPointer(buffer) - 1)) == _Meta)
			{
				DecrementReadPointer(buffer);
				int result;
				if (_Meta == -1)
				{
					result = 0;
				}
				else
				{
					result = _Meta;
				}
				return result;
			}
		}
		uint num = unchecked((uint)(*(int*)((byte*)a + 84)));
		if (num != 0u && -1 != _Meta)
		{
			if (*(int*)((byte*)a + 68) == 0 && ungetc((byte)_Meta, (_iobuf*)num) != -1)
			{
				return _Meta;
			}
			sbyte* ptr = (sbyte*)a + 72;
			// The slot is refused when the read area already points at it, so it never holds more
			// than one character.
			if (GetReadPointer(buffer) != ptr)
			{
				*ptr = (sbyte)_Meta;
				SetStreamBufferPointers(a);
				return _Meta;
			}
		}
		return -1;
	}

	/// <summary>
	/// Passing a null buffer with count 0 selects mode 4, and any other pair selects mode 0 with
	/// the caller's buffer and size. On success the buffer is rebuilt from the same FILE and the
	/// stream itself is returned. It returns null when no file is open or setvbuf fails.
	/// </summary>
	internal static std.StreamBufferBase* SetStreamBuffer(std.FileStreamBuffer* a, sbyte* _Buffer, long _Count)
	{
		uint num = unchecked((uint)(*(int*)((byte*)a + 84)));
		if (num != 0u)
		{
			int mode;
			if (_Buffer == null && _Count == 0L)
			{
				mode = 4;
			}
			else
			{
				mode = 0;
			}
			if (setvbuf((_iobuf*)num, _Buffer, mode, unchecked((uint)_Count)) == 0)
			{
				InitializeStream(a, *(_iobuf**)((byte*)a + 84), std.FileStreamBuffer._Initfl._Openfl);
				return (std.StreamBufferBase*)a;
			}
		}
		return null;
	}

	/// <summary>
	/// A facet that never converts is stored as null, which lets later reads and writes skip
	/// conversion. Any other facet is stored, and the buffer pointers are reset so no data buffered
	/// under the old facet is reused.
	/// </summary>
	internal static void ImbueStream(std.FileStreamBuffer* a, std.locale* _Loc)
	{
		std.CharConverter* ptr = GetCodecvtFacet(_Loc);
		if (IsAlwaysNoConversion((std.codecvt_base*)ptr))
		{
			*(int*)((byte*)a + 68) = 0;
		}
		else
		{
			*(int*)((byte*)a + 68) = (int)ptr;
			InitStreamBufferPointers((std.StreamBufferBase*)a);
		}
	}

	internal static std.tr1.SharedSettingsBase* ResetSharedCountGd(std.tr1.SharedSettingsBase* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		return a;
	}

	/// <summary>
	/// Returns the stream on success. It returns null if no file was open, if EndWrite failed or if
	/// fclose failed, and fclose is still tried after an EndWrite failure. All state is then reset
	/// whatever the outcome: the flags at 80 and 73, the buffer pointers, the FILE word, the
	/// conversion state and the facet.
	/// </summary>
	internal static std.FileStreamBuffer* CloseStream(std.FileStreamBuffer* a)
	{
		std.FileStreamBuffer* ptr = a;
		if (*(int*)((byte*)a + 84) == 0)
		{
			ptr = null;
		}
		else
		{
			if (!EndWrite(a))
			{
				ptr = null;
			}
			if (fclose(*(_iobuf**)((byte*)a + 84)) != 0)
			{
				ptr = null;
			}
		}
		*(sbyte*)((byte*)a + 80) = 0;
		*(sbyte*)((byte*)a + 73) = 0;
		InitStreamBufferPointers((std.StreamBufferBase*)a);
		*(int*)((byte*)a + 84) = 0;
		*(int*)((byte*)a + 76) = InitialConversionState;
		*(int*)((byte*)a + 68) = 0;
		return ptr;
	}

	/// <summary>
	/// Only _Openfl sets the flag at offset 80. When a file is given, the get and put areas both
	/// point at the FILE's own fields at offsets 8, 0 and 4, so the stream and the C file share one
	/// buffer. A null file leaves the buffer pointers empty.
	/// </summary>
	internal static void InitializeStream(std.FileStreamBuffer* a, _iobuf* _File, std.FileStreamBuffer._Initfl _Which)
	{
		int num;
		if (_Which == std.FileStreamBuffer._Initfl._Openfl)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		*(sbyte*)((byte*)a + 80) = (sbyte)num;
		*(sbyte*)((byte*)a + 73) = 0;
		InitStreamBufferPointers((std.StreamBufferBase*)a);
		if (_File != null)
		{
			sbyte** ptr = (sbyte**)((byte*)_File + 8);
			sbyte** ptr2 = (sbyte**)_File;
			int* ptr3 = (int*)((byte*)_File + 4);
			InitStreamBufferPointers((std.StreamBufferBase*)a, ptr, ptr2, ptr3, ptr, ptr2, ptr3);
		}
		*(int*)((byte*)a + 84) = (int)_File;
		*(int*)((byte*)a + 76) = InitialConversionState;
		*(int*)((byte*)a + 68) = 0;
	}

	internal static void SetStreamCodecvt(std.FileStreamBuffer* a, std.CharConverter* _Newpcvt)
	{
		if (IsAlwaysNoConversion((std.codecvt_base*)_Newpcvt))
		{
			*(int*)((byte*)a + 68) = 0;
		}
		else
		{
			*(int*)((byte*)a + 68) = (int)_Newpcvt;
			InitStreamBufferPointers((std.StreamBufferBase*)a);
		}
	}

	/// <summary>
	/// Undoes SetStreamBufferPointers. If reading is on the putback slot at 72, it restores the
	/// read area from the begin and end saved at 60 and 64, with the read position set to the saved
	/// end.
	/// </summary>
	internal static void ResetStreamBuffer(std.FileStreamBuffer* a)
	{
		if (GetReadBegin((std.StreamBufferBase*)a) == (sbyte*)a + 72)
		{
			sbyte* mychsize = *(sbyte**)((byte*)a + 64);
			SetReadPointers((std.StreamBufferBase*)a, *(sbyte**)((byte*)a + 60), mychsize, mychsize);
		}
	}

	/// <summary>
	/// Saves the current read begin and end at 60 and 64 unless reading is already on the slot, so
	/// a second call cannot overwrite the saved area with the slot's own addresses. It then makes
	/// the read area the single byte from 72 to 73.
	/// </summary>
	internal static void SetStreamBufferPointers(std.FileStreamBuffer* a)
	{
		sbyte* ptr = (sbyte*)a + 72;
		if (GetReadBegin((std.StreamBufferBase*)a) != ptr)
		{
			*(int*)((byte*)a + 60) = (int)GetReadBegin((std.StreamBufferBase*)a);
			*(int*)((byte*)a + 64) = (int)GetReadEnd((std.StreamBufferBase*)a);
		}
		SetReadPointers((std.StreamBufferBase*)a, ptr, ptr, (sbyte*)a + 73);
	}

	internal static std.BaseReference* AsBaseRef(std.DerivedReference* a)
	{
		return (std.BaseReference*)a;
	}

	/// <summary>
	/// Returns 1 when the count at offset 12 is 0 and 0 otherwise.
	/// </summary>
	internal static int IsRecordListEmpty(RecordList* a)
	{
		int result;
		if (*(int*)((byte*)a + 12) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Throws when the head at offset 4 is null. Otherwise it returns the address of the head
	/// node's record data, 8 bytes into the node.
	/// </summary>
	internal static GRecord* GetRecordNodeSize(RecordList* a)
	{
		uint head = unchecked((uint)(*(int*)((byte*)a + 4)));
		if (head == 0u)
		{
			AfxThrowInvalidArgException();
		}
		return (GRecord*)(head + 8u);
	}

	/// <summary>
	/// Throws on a null source, then appends each source record in order by walking its nodes from
	/// the head at offset 4.
	/// </summary>
	internal static void AppendRecordList(RecordList* a, RecordList* pNewList)
	{
		if (pNewList == null)
		{
			AfxThrowInvalidArgException();
		}
		for (__POSITION* ptr = *(__POSITION**)((byte*)pNewList + 4); ptr != null; ptr = *(__POSITION**)ptr)
		{
			RecordList.CNode* ptr2 = (RecordList.CNode*)ptr;
			AppendRecord(a, (GRecord*)((byte*)ptr2 + 8));
		}
	}

	/// <summary>
	/// Returns the record-info pointer stored 16 bytes into the current node and moves rPosition to
	/// the next node, which becomes null after the last node. The store argument is not read.
	/// </summary>
	internal static GRecordInfo* PopRecordInfo(KeyedStore* a, __POSITION** rPosition)
	{
		NodeList4.CNode* ptr = *(NodeList4.CNode**)rPosition;
		*(int*)rPosition = *(int*)ptr;
		return *(GRecordInfo**)((byte*)ptr + 16);
	}

	internal static int GetClsidCount(ClsidList* a)
	{
		return *(int*)((byte*)a + 12);
	}

	internal static __POSITION* GetClsidHead(ClsidList* a)
	{
		return *(__POSITION**)((byte*)a + 4);
	}

	/// <summary>
	/// Same stepping as PopRecordInfo, but it returns the address of the GUID held 8 bytes into the
	/// node rather than a stored pointer.
	/// </summary>
	internal static _GUID* PopClsid(ClsidList* a, __POSITION** rPosition)
	{
		ClsidList.CNode* ptr = *(ClsidList.CNode**)rPosition;
		*(int*)rPosition = *(int*)ptr;
		return (_GUID*)((byte*)ptr + 8);
	}

	/// <summary>
	/// Clears both words first, so ResetSettingsPointer starts from an empty pointer before taking
	/// _Px.
	/// </summary>
	internal static std.tr1.SettingsSharedPtr* ConstructSharedPointer(std.tr1.SettingsSharedPtr* a, GCESSettings* _Px)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		ResetSettingsPointer(a, _Px);
		return a;
	}

	internal static __POSITION* GetDbInfoHead(DbInfoList* a)
	{
		return *(__POSITION**)((byte*)a + 4);
	}

	internal static DBInfo* PopDbInfo(DbInfoList* a, __POSITION** rPosition)
	{
		DbInfoList.CNode* ptr = *(DbInfoList.CNode**)rPosition;
		*(int*)rPosition = *(int*)ptr;
		return (DBInfo*)((byte*)ptr + 8);
	}

	internal static void CopySharedCountGd(std.tr1.SharedSettingsBase* a, std.tr1.SharedSettingsBase* _Other)
	{
		std.tr1._Ref_count_base* ptr = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
		IGCESSettings* ptr2 = *(IGCESSettings**)_Other;
		if (ptr != null && TryIncrementReference(ptr))
		{
			ResetSharedSettings(a, ptr2, ptr);
		}
	}

	/// <summary>
	/// Copies the two strings through AssignString and then copies the flag byte at offset 8,
	/// matching the 12-byte layout that SerializeDbInfos walks.
	/// </summary>
	internal static DBInfo* CopyDbInfo(DBInfo* a, DBInfo* b)
	{
		AssignString((ATL.ChangeInfo*)a, (ATL.ChangeInfo*)b);
		AssignString((ATL.ChangeInfo*)((byte*)a + 4), (ATL.ChangeInfo*)((byte*)b + 4));
		*((byte*)a + 8) = *((byte*)b + 8);
		return a;
	}

	/// <summary>
	/// Exchanges both the count word and the object word between the two pointers without touching
	/// any reference count, so the total number of owners stays the same.
	/// </summary>
	internal static void SwapSharedCount(std.tr1.SharedSettingsPtr* a, std.tr1.SharedSettingsPtr* _Other)
	{
		int ptr = *(int*)((byte*)a + 4);
		*(int*)((byte*)a + 4) = *(int*)((byte*)_Other + 4);
		*(int*)((byte*)_Other + 4) = ptr;
		int ptr2 = *(int*)a;
		*(int*)a = *(int*)_Other;
		*(int*)_Other = ptr2;
	}

	internal static std.tr1.SettingsPtrBase* ResetSharedPointerPn(std.tr1.SettingsPtrBase* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		return a;
	}

	internal static void SwapSharedCountGd(std.tr1.SharedSettingsBase* a, std.tr1.SharedSettingsBase* _Right)
	{
		int ptr = *(int*)((byte*)a + 4);
		*(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)_Right + 4) = ptr;
		int ptr2 = *(int*)a;
		*(int*)a = *(int*)_Right;
		*(int*)_Right = ptr2;
	}

	internal static GRecordInfo* PopRecordInfoNode(NodeList4* a, __POSITION** rPosition)
	{
		NodeList4.CNode* ptr = *(NodeList4.CNode**)rPosition;
		*(int*)rPosition = *(int*)ptr;
		return *(GRecordInfo**)((byte*)ptr + 16);
	}

	/// <summary>
	/// Leaves the list empty by zeroing the words at offsets 4 through 16, the head and the count
	/// among them. It also frees the block chain at offset 20 and clears that word, so nodes from
	/// earlier adds are no longer valid.
	/// </summary>
	internal static void RemoveAllClsids(ClsidList* a)
	{
		ClsidList.CNode* ptr = *(ClsidList.CNode**)((byte*)a + 4);
		if (ptr != null)
		{
			do
			{
				ptr = *(ClsidList.CNode**)ptr;
			}
			while (ptr != null);
		}
		*(int*)((byte*)a + 12) = 0;
		*(int*)((byte*)a + 16) = 0;
		*(int*)((byte*)a + 8) = 0;
		*(int*)((byte*)a + 4) = 0;
		FreeDataChain(*(CPlex**)((byte*)a + 20));
		*(int*)((byte*)a + 20) = 0;
	}

	/// <summary>
	/// Same chunked transfer as SerializeElementPointers, but for 16-byte GUIDs. The cap of
	/// 134217727 elements keeps chunk * 16 within a uint, so the largest chunk is 2147483632 bytes.
	/// </summary>
	internal static void SerializeGuids(CArchive* ar, _GUID* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			uint remaining = (uint)nCount;
			_GUID* current = pElements;
			while (remaining > 0u)
			{
				uint chunk = remaining < 134217727u ? remaining : 134217727u;
				uint chunkBytes = chunk * 16u;
				WriteToArchive(ar, (void*)current, chunkBytes);
				remaining -= chunk;
				current = (_GUID*)((byte*)current + chunkBytes);
			}
		}
		else
		{
			uint remaining = (uint)nCount;
			_GUID* current = pElements;
			while (remaining > 0u)
			{
				uint chunk = remaining < 134217727u ? remaining : 134217727u;
				uint chunkBytes = chunk * 16u;
				if (ReadFromArchive(ar, (void*)current, chunkBytes) != chunkBytes)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining -= chunk;
				current = (_GUID*)((byte*)current + chunkBytes);
			}
		}
	}

	internal static std.tr1.SettingsSharedPtr* ForwardSharedPointer(std.tr1.SettingsSharedPtr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves _Right's two words into this pointer and then clears _Right, so ownership passes
	/// without any change to the reference count. A non-null object pointer is shifted by 4 bytes,
	/// while a null one stays 0 instead of becoming 4.
	/// </summary>
	internal static std.tr1.SharedSettingsPtr* MoveSharedCount(std.tr1.SharedSettingsPtr* a, std.tr1.SettingsSharedPtr* _Right, void** __unnamed001)
	{
		int num = *(int*)_Right;
		int num2;
		if (num != 0)
		{
			num2 = num + 4;
		}
		else
		{
			num2 = 0;
		}
		*(int*)a = num2;
		*(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		return a;
	}

	/// <summary>
	/// Unlike the GUID and pointer versions, this one goes element by element, 12 bytes at a time,
	/// because each element holds strings.
	/// </summary>
	internal static void SerializeDbInfos(CArchive* ar, DBInfo* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			uint remaining = (uint)nCount;
			DBInfo* current = pElements;
			while (remaining > 0u)
			{
				// DBInfo's two strings go through the archive's string operators, so a loaded
				// string owns its own buffer, then its flag byte.
				WriteArchiveString(ar, (ATL.ChangeInfo*)current);
				WriteArchiveString(ar, (ATL.ChangeInfo*)((byte*)current + 4));
				WriteToArchive(ar, (byte*)current + 8, 1u);
				remaining--;
				current = (DBInfo*)((byte*)current + 12);
			}
		}
		else
		{
			uint remaining = (uint)nCount;
			DBInfo* current = pElements;
			while (remaining > 0u)
			{
				ReadArchiveString(ar, (ATL.ChangeInfo*)current);
				ReadArchiveString(ar, (ATL.ChangeInfo*)((byte*)current + 4));
				// Only the flag byte is checked for a short read here. String reads report their
				// own failures inside ReadArchiveString.
				if (ReadFromArchive(ar, (byte*)current + 8, 1u) != 1u)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				remaining--;
				current = (DBInfo*)((byte*)current + 12);
			}
		}
	}

	internal static void SwapSettingsPointers(IGCESSettings** _Left, IGCESSettings** _Right)
	{
		IGCESSettings* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal static void InitSharedPointer(std.tr1.SettingsSharedPtr* a, GCESSettings* _Px, std.tr1._Ref_count_base* _Rx)
	{
		ResetSettingsPointerWith((std.tr1.SettingsPtrBase*)a, _Px, _Rx);
	}

	internal static std.tr1.SettingsSharedPtr* ForwardSharedPointerCopy(std.tr1.SettingsSharedPtr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same move as MoveSharedCount: the object pointer is shifted by 4 bytes unless it is null,
	/// and the source is emptied.
	/// </summary>
	internal static std.tr1.SharedSettingsBase* MoveSharedCountPn(std.tr1.SharedSettingsBase* a, std.tr1.SettingsPtrBase* _Right)
	{
		int num = *(int*)_Right;
		int num2;
		if (num != 0)
		{
			num2 = num + 4;
		}
		else
		{
			num2 = 0;
		}
		*(int*)a = num2;
		*(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		return a;
	}

	internal static IGCESSettings** ForwardSettingsPointer(IGCESSettings** _Arg)
	{
		return _Arg;
	}

	internal static uint GetDefaultBufferSize(CWinApp* a)
	{
		return 5000u;
	}

	internal static void* GetNullResult(CWinApp* a)
	{
		return null;
	}

	internal static uint GetZeroCount(CWinApp* a)
	{
		return 0u;
	}

	/// <summary>
	/// Returns the masked bit itself, not 1, so callers must test for nonzero. For example, when
	/// the flag word at offset 172 is 48 this returns 32.
	/// </summary>
	internal static int IsFlag32Set(CWinApp* a)
	{
		return *(int*)((byte*)a + 172) & 32;
	}

	internal static int IsFlag16Set(CWinApp* a)
	{
		return *(int*)((byte*)a + 172) & 16;
	}

	internal static int IsFlag8Set(CWinApp* a)
	{
		return *(int*)((byte*)a + 172) & 8;
	}

	internal static int IsFlag4Set(CWinApp* a)
	{
		return *(int*)((byte*)a + 172) & 4;
	}

	internal static int IsFlag2Set(CWinApp* a)
	{
		return *(int*)((byte*)a + 172) & 2;
	}

	internal static int IsFlag1Set(CWinApp* a)
	{
		return *(int*)((byte*)a + 172) & 1;
	}

	internal static void ReleaseLocaleFacet(std.locale.facet* a)
	{
		DecrementFacetReference(a);
	}

	/// <summary>
	/// Shares the source's implementation word and increments its reference count, so both locales
	/// must later be released.
	/// </summary>
	[SpecialName]
	internal static std.locale* CopyLocale(std.locale* a, std.locale* _Right)
	{
		int num = *(int*)_Right;
		*(int*)a = num;
		IncrementLocaleReference(num);
		return a;
	}

	/// <summary>
	/// Sets up an empty inline string: capacity 15 at offset 20, length 0 at offset 16, and a
	/// terminating zero in the first byte.
	/// </summary>
	internal static std.StringBuffer* InitEmptyString(std.StringBuffer* a)
	{
		*(int*)((byte*)a + 20) = 15;
		*(int*)((byte*)a + 16) = 0;
		*(sbyte*)a = 0;
		return a;
	}

	internal static std.StringConstIterator* InitStringFromPointer(std.StringConstIterator* a, sbyte* _Parg, std._Container_base0* _Pstring)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	internal static std.StringIterator* InitStringFromPointerAz(std.StringIterator* a, sbyte* _Parg, std._Container_base0* _Pstring)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// A capacity of 16 or more means the characters live on the heap and the first word points at
	/// them. A smaller capacity means they sit inline in the object, so capacity 15 returns the
	/// object's own address.
	/// </summary>
	internal static std.StringIterator* GetStringData(std.StringBuffer* a, std.StringIterator* b)
	{
		sbyte* data;
		if (16u <= unchecked((uint)(*(int*)((byte*)a + 20))))
		{
			data = *(sbyte**)a;
		}
		else
		{
			data = (sbyte*)a;
		}
		*(int*)b = (int)data;
		return b;
	}

	internal static sbyte* GetPointer(std.StringConstIterator* a)
	{
		return *(sbyte**)a;
	}

	internal static sbyte* GetPointerAz(std.StringIterator* a)
	{
		return *(sbyte**)a;
	}

	/// <summary>
	/// The string is reset to empty first, so AssignRepeatedChar never reads uninitialised length
	/// or capacity words.
	/// </summary>
	internal static std.StringBuffer* InitRepeatedString(std.StringBuffer* a, uint _Count, sbyte _Ch)
	{
		*(int*)((byte*)a + 20) = 15;
		*(int*)((byte*)a + 16) = 0;
		*(sbyte*)a = 0;
		AssignRepeatedChar(a, _Count, _Ch);
		return a;
	}

	internal static int GetInvalidIndex()
	{
		return -1;
	}
}
