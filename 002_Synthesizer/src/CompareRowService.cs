using Melrezo.CES.Units;
using Melrezo.CES.Windows.Compare;
using Melrezo.Util;
using System;
using System.Collections.Generic;

using Melrezo.Data.Values;
using System.Runtime.ExceptionServices;

/// <summary>
/// The compare row servce for a dataset opened in this window.  This provides compare rows for settings functional
/// search parameters on the compare window opened from this window.
/// </summary>
internal class CompareRowService : ICompareRowService, IDisposable
{
	#region Member Variables

    private unsafe GProjectDatabase* m_pDatabase;

    private unsafe GDataset* m_pDataset;

    // Variables used for implementing the IRecordSelector interface
    private unsafe GProject* m_pProject;

    private readonly CompareItemFactory m_pCompareItemFactory;
    private readonly ComparePropertyNameFactory m_pComparePropertyNameFactory;

    private readonly FunctionalGraphEvaluator m_pFunctionalGraphEvaluator;

	#endregion // Member Variables

	#region ICompareRowService Members

	/// <summary>
	/// See <see cref="Melrezo.CES.Windows.Compare.ICompareRowService.GetFunctionalParameters"/>
	/// </summary>
	public unsafe IEnumerable<CompareParameter> GetFunctionalParameters()
	{
        return Module1.GetCompareParameters(m_pCompareItemFactory.Pointer);
	}

	/// <summary>
	/// The compare window should show a Reference column if it contains anything other than one dataset
	/// </summary>
    public unsafe bool HasReferenceColumn
    {
        get
        {
            // Asked afresh on each read, with nothing cached, from this service's database and
            // dataset pointers.
            return ucGDataset.GetIsDatabaseDataset(m_pDatabase, m_pDataset);
        }
    }

	/// <summary>
	/// Only a service with a project matching its dataset has project data to show.
	/// </summary>
	public unsafe bool HasProjectData
	{
		get { return m_pProject != null; }
	}

	/// <summary>
	/// One row per compared property, each holding one compare item per compared record.
	/// </summary>
	public unsafe IEnumerable<CompareRow> GetRows(bool projectAttributesOnly)
	{
		var rows = new List<CompareRow>();
		GCompareItemFactory* pFactory = m_pCompareItemFactory.Pointer;
		int rowCount = Module1.GetCompareRowCount(pFactory, m_pProject, projectAttributesOnly);
		int columnCount = NumberOfRecords;
		for (int row = 0; row < rowCount; row++)
		{
			var values = new List<CompareItem>();
			for (int column = 0; column < columnCount; column++)
			{
				values.Add(Module1.GetItemTarget(Module1.GetCompareItemSlot(pFactory, row, column)));
			}
			rows.Add(new CompareRow { Header = new String(Module1.GetComparePropertyName(m_pComparePropertyNameFactory.Pointer, row)), Values = values });
		}
		return rows;
	}

	public unsafe int NumberOfRecords
	{
		get { return Module1.GetCompareRecordCount(m_pCompareItemFactory.Pointer); }
	}

	public unsafe IEnumerable<string> GetColumnHeadings()
	{
		var headings = new List<string>();
		for (int column = 0; column < NumberOfRecords; column++)
		{
			headings.Add(new String(Module1.GetCompareRecordName(m_pCompareItemFactory.Pointer, column)));
		}
		return headings;
	}

	public unsafe void RemoveColumn(int index)
	{
		Module1.RemoveCompareRecord(m_pCompareItemFactory.Pointer, index);
	}

	public unsafe void SetReference(int index)
	{
		Module1.SetCompareReference(m_pCompareItemFactory.Pointer, index);
	}

	/// <summary>
	/// Index -1 leaves no record as the reference.
	/// </summary>
	public unsafe void ClearReference()
	{
		Module1.SetCompareReference(m_pCompareItemFactory.Pointer, -1);
	}

	public unsafe void ShowLinks(int recordId, int destDatasetId, int linkGroupId)
	{
		Module1.ShowRecordLinks(m_pDatabase, m_pDataset, recordId, destDatasetId, linkGroupId);
	}

	public unsafe void ShowDatasheet(int recordId)
	{
		Module1.ShowRecordDatasheet(m_pDatabase, m_pDataset, recordId);
	}

	#endregion // ICompareRowService Members

	#region Methods

	/// <summary>
	/// The service owns the factories and the evaluator it makes here, and frees them on Dispose.
	/// </summary>
	public unsafe CompareRowService(GProjectDatabase* pDatabase, GDataset* pDataset)
	{
		m_pDatabase = pDatabase;
		m_pDataset = pDataset;
		m_pCompareItemFactory = new CompareItemFactory(pDataset);
		m_pComparePropertyNameFactory = new ComparePropertyNameFactory(pDataset);
		m_pFunctionalGraphEvaluator = new FunctionalGraphEvaluator(pDatabase, pDataset);
	}

    // Sets the project whose dataset matches this service's dataset
    public unsafe void SetProject(GProject* pProject)
    {
        // The && stops pProject from being dereferenced when it is null. A project is kept only if
        // its projectKey resolves to this service's dataset, so m_pProject is always either a
        // matching project or null.
        if (pProject != null && ucGDataset.FindDataset(m_pDatabase, ref pProject->projectKey) == m_pDataset)
        {
            this.m_pProject = pProject;
        }
        else
        {
            this.m_pProject = null;
        }
    }

	#endregion // Methods

	#region IDisposable Members

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Free any other managed objects here.
			try
			{
			}
			finally
			{
				// Disposes the evaluator, then the name factory, then the item factory. Each
				// nested finally lets the later ones run even if an earlier Dispose throws.
				try
				{
					m_pFunctionalGraphEvaluator.Dispose();
				}
				finally
				{
					try
					{
						m_pComparePropertyNameFactory.Dispose();
					}
					finally
					{
						m_pCompareItemFactory.Dispose();
					}
				}
			}

		}
	}

	/// <summary>
	/// IDispose.Dispose.
	/// </summary>
	public void Dispose()
	{
		// Do not change this code. 
		// Clean up members stored in this file in the Dispose(bool disposing) method
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	#endregion
}
