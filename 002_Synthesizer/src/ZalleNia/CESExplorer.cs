/*
 * Adapts native database and record structures to managed search interfaces. DatabaseSearchIndex
 * forwards search calls to an inner IIndexSearcher. RecordResultsProvider turns a record ID into a
 * SearchRecordResult by looking it up in a native record tree. SearchRecordResult reads its name
 * and flags from the native record info at fixed byte offsets. DataValuePopulator copies one
 * native table property into a managed data value, but only when that property has data. The
 * native pointers are only stored here and are not freed in this file, so the native objects must
 * outlive the managed wrappers.
 */
using System;
using System.Collections.Generic;

public partial class DatabaseSearchIndex : Melrezo.Selection.Search.IIndexSearcher
{
	/// <summary>
	/// Inner searcher that all members delegate to; the version and date properties also handle it
	/// being null.
	/// </summary>
	private Melrezo.Selection.Search.IIndexSearcher m_searchIndex;
	private unsafe GProjectDatabase* m_pDB;
	public unsafe DatabaseSearchIndex(Melrezo.Selection.Search.IIndexSearcher searchIndex, GProjectDatabase* pDB)
	{
		m_searchIndex = searchIndex;
		m_pDB = pDB;
	}
	public virtual IEnumerable<string> GetTableNames()
	{
		return m_searchIndex.GetTableNames();
	}
	public virtual Melrezo.Selection.Search.ISearchHighlightFormatter CreateHighlightFormatter(string searchTerms)
	{
		return m_searchIndex.CreateHighlightFormatter(searchTerms);
	}
	public virtual int IndexVersion
	{
		get
		{
			// Reads the field once so that the null test and the member access use the same
			// reference.
			var searchIndex = m_searchIndex;
			// Returns -1 when no inner searcher is set.
			return searchIndex != null ? searchIndex.IndexVersion : -1;
		}
	}
	public virtual int ExpectedVersion
	{
		get
		{
			var searchIndex = m_searchIndex;
			return searchIndex != null ? searchIndex.ExpectedVersion : -1;
		}
	}
	public virtual DateTime LastModified
	{
		get
		{
			var searchIndex = m_searchIndex;
			// Returns DateTime.MinValue when no inner searcher is set.
			return searchIndex != null ? searchIndex.LastModified : DateTime.MinValue;
		}
	}
}
internal class DataValuePopulator
{
	protected unsafe GProjectDatabase* m_pProjectDB;
	protected unsafe ITableProperty* m_pProperty;
	public unsafe DataValuePopulator(ITableProperty* pProperty, GProjectDatabase* pProjectDB)
	{
		m_pProjectDB = pProjectDB;
		m_pProperty = pProperty;
	}
	/// <summary>
	/// A property with no data leaves the value as it is; discrete data is set by its text.
	/// </summary>
	public unsafe void Populate(Melrezo.Data.Values.EnumDataValue dataValue)
	{
		if (Module1.PropertyHasData(m_pProperty))
		{
			// Copies the native discrete text into a new managed string.
			dataValue.Value = new String(Module1.GetDiscretePropertyText(m_pProperty));
		}
	}
	public unsafe void Populate(Melrezo.Data.Values.BoolDataValue dataValue)
	{
		if (Module1.PropertyHasData(m_pProperty))
		{
			dataValue.Value = Module1.GetLogicalPropertyValue(m_pProperty);
		}
	}
	/// <summary>
	/// Numeric data is read in the units of the value's attribute.
	/// </summary>
	public unsafe void Populate(Melrezo.Data.Values.RangeDataValue dataValue)
	{
		if (Module1.PropertyHasData(m_pProperty))
		{
			// Fetches the two bounds with separate calls, passing the project database to each,
			// and stores them together as one DRange.
			double low = Module1.GetRangePropertyLow(m_pProperty, m_pProjectDB, dataValue.Unit);
			double high = Module1.GetRangePropertyHigh(m_pProperty, m_pProjectDB, dataValue.Unit);
			dataValue.Value = new Melrezo.DRange(low, high);
		}
	}
	public unsafe void Populate(Melrezo.Data.Values.DoubleDataValue dataValue)
	{
		if (Module1.PropertyHasData(m_pProperty))
		{
			// A point property yields a single double instead of a low/high pair.
			dataValue.Value = Module1.GetPointPropertyValue(m_pProperty, m_pProjectDB, dataValue.Unit);
		}
	}
}
internal partial class SearchRecordResult : Melrezo.CES.Windows.Search.IRecordResult, IEquatable<SearchRecordResult>
{
	/// <summary>
	/// Byte offsets into the native GRecordInfo for the name buffer and three one-byte flags; each
	/// flag reads as true when its byte is non-zero.
	/// </summary>
	private const int NameOffset = 12;
	private const int FolderFlagOffset = 20;
	private const int RecordFlagOffset = 21;
	private const int FavoriteFlagOffset = 41;

	private unsafe GRecordInfo* m_pInfo;
	private unsafe GDataset* m_pDataset;
	private String m_SearchString;
	private Microsoft.Practices.Prism.Commands.DelegateCommand m_ShowRecordCommand;
	/// <summary>
	/// The search string is kept for SearchString; the two-argument constructor below leaves it
	/// null.
	/// </summary>
	public unsafe SearchRecordResult(GDataset* pDataset, GRecordInfo* pInfo, String searchString)
	{
		m_pInfo = pInfo;
		m_pDataset = pDataset;
		m_SearchString = searchString;
	}
	public unsafe SearchRecordResult(GDataset* pDataset, GRecordInfo* pInfo)
	{
		m_pInfo = pInfo;
		m_pDataset = pDataset;
	}
	public virtual unsafe String Name
	{
		get
		{
			// Converts the character buffer at NameOffset into a new managed string on every read.
			return new String(Module1.GetBufferString((ATL.CharBuffer*)((byte*)m_pInfo + NameOffset)));
		}
	}
	/// <summary>
	/// Results form a flat list: every result is at level 1, has no children and cannot be
	/// expanded.
	/// </summary>
	public virtual int Level
	{
		get
		{
			return 1;
		}
	}
	public virtual bool HasChildren
	{
		get
		{
			return false;
		}
	}
	public virtual bool IsExpanded
	{
		get
		{
			return false;
		}
		// The setter ignores its value, so IsExpanded stays false.
		set
		{
		}
	}
	public virtual unsafe bool IsFolder
	{
		get
		{
			return *((byte*)m_pInfo + FolderFlagOffset) != 0;
		}
	}
	public virtual unsafe bool IsRecord
	{
		get
		{
			return *((byte*)m_pInfo + RecordFlagOffset) != 0;
		}
	}
	public virtual unsafe bool IsFavorite
	{
		get
		{
			return *((byte*)m_pInfo + FavoriteFlagOffset) != 0;
		}
	}
	public virtual unsafe bool IsGeneric
	{
		get
		{
			GRecordInfo* pInfo = m_pInfo;
			// True only when both the folder flag and the record flag are set, so such a result
			// also reports true for IsFolder and IsRecord.
			return *((byte*)pInfo + FolderFlagOffset) != 0 && *((byte*)pInfo + RecordFlagOffset) != 0;
		}
	}
	public virtual String SearchString
	{
		get
		{
			return m_SearchString;
		}
	}
	public virtual unsafe bool Equals(SearchRecordResult other)
	{
		// Equality means the same native record info pointer, and it holds only between objects of
		// exactly the same runtime type.
		if(other != null && GetType() == other.GetType())
		{
			return m_pInfo == other.m_pInfo;
		}
		return false;
	}
	public override unsafe Int32 GetHashCode()
	{
		// The hash is the pointer cast to int, so results that Equals treats as equal share a hash
		// code.
		return (int)m_pInfo;
	}
	public virtual System.Windows.Input.ICommand ShowRecordCommand
	{
		get
		{
			// The command is created on first read and reused afterward, so every caller gets the
			// same command instance.
			if(m_ShowRecordCommand == null)
			{
				m_ShowRecordCommand = new Microsoft.Practices.Prism.Commands.DelegateCommand(new Action(ShowRecord));
			}
			return m_ShowRecordCommand;
		}
	}
	/// <summary>
	/// Fills the caller-supplied pRecord from the record info and dataset, then returns that same
	/// pointer; the caller owns its storage.
	/// </summary>
	public unsafe GRecord* GetRecord(GRecord* pRecord)
	{
		Module1.GetRecord(m_pInfo, pRecord, m_pDataset);
		return pRecord;
	}
	public override String ToString()
	{
		return Name;
	}
}
public class RecordResultsProvider : Melrezo.CES.Windows.Search.IRecordResultsProvider
{
	private unsafe GRecordTree* m_RecordTree;
	public unsafe RecordResultsProvider(GRecordTree* recordTree)
	{
		m_RecordTree = recordTree;
	}
	public virtual unsafe Melrezo.CES.Windows.Search.IRecordResult GetSearchResult(Int32 recordID, String searchString)
	{
		// Looks the ID up in the tree; a missing ID gives null, and then no result object is
		// built.
		var gRecordInfo = Module1.GetRecordInfo((KeyedStore*)m_RecordTree, recordID);
		if(gRecordInfo != null)
		{
			// The dataset comes from the same tree that held the record info; GetRecord needs both
			// later.
			return new SearchRecordResult(Module1.GetDataset((KeyedStore*)m_RecordTree), gRecordInfo, searchString);
		}
		return null;
	}
}
namespace ZalleNia
{
	public partial class GKeyboardInputSite : System.Windows.Interop.IKeyboardInputSite
	{
		private System.Windows.Interop.HwndSource m_Sink;
		public GKeyboardInputSite(System.Windows.Interop.HwndSource sink)
		{
			m_Sink = sink;
		}
		/// <summary>
		/// Does nothing; this class keeps no registration state to undo.
		/// </summary>
		public virtual void Unregister()
		{
		}
		public virtual System.Windows.Interop.IKeyboardInputSink Sink
		{
			get
			{
				// HwndSource implements IKeyboardInputSink, so the stored source serves directly
				// as the sink.
				return m_Sink;
			}
		}
	}
}
