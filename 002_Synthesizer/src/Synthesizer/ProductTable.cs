namespace Synthesizer
{
    using Melrezo.Data.Values;
    using System;
    using System.Collections.ObjectModel;

    /// <summary>
    /// One table (materials or processes) of the open project database as the product design (eco
    /// audit) reads it: the record tree the audit browses and the records it looks up, wrapping the
    /// same project database as SynthesizerDatabase.
    /// </summary>
    internal class ProductTable : Melrezo.ProductDesign.Data.ITable, IDisposable
    {
        #region Member Variables

        private unsafe GProjectDatabase* m_pProjectDatabase;
        private unsafe GDataset* m_pDataset;
        private readonly IRecordPopulator m_populator;

        // Special wrapper object for the table's record tree.
        private readonly TreeWrapper m_pTreeWrapper;

        #endregion // Member Variables

        public unsafe ProductTable(GProjectDatabase* pProjectDatabase, GDataset* pDataset, IRecordPopulator populator)
        {
            m_pProjectDatabase = pProjectDatabase;
            m_pDataset = pDataset;
            m_populator = populator;
            m_pTreeWrapper = new TreeWrapper(pProjectDatabase, pDataset);
        }

        #region ITable Members

        public unsafe string DBName
        {
            get { return new String(Module1.GetProjectDatabaseName(m_pProjectDatabase)); }
        }

        public unsafe string Name
        {
            get { return new String(Module1.GetDatasetName(m_pDataset)); }
        }

        /// <summary>
        /// The advanced audit needs the table's per-phase energy and CO2 attributes.
        /// </summary>
        public unsafe bool AdvancedAudit
        {
            get { return Module1.HasAdvancedAuditData(m_pDataset); }
        }

        public unsafe bool CostAudit
        {
            get { return Module1.HasCostAuditData(m_pDataset); }
        }

        public unsafe ObservableCollection<IRecord> RootRecords
        {
            get
            {
                var records = new ObservableCollection<IRecord>();
                GRecordTree* pTree = *(GRecordTree**)m_pTreeWrapper.Pointer;
                for (__POSITION* position = Module1.GetRootPosition(pTree); position != null; position = Module1.GetNextSiblingPosition(pTree, position))
                {
                    records.Add(new GSynthesizerRecord(m_pProjectDatabase, m_populator, *m_pTreeWrapper.Pointer, position));
                }
                return records;
            }
        }

        /// <summary>
        /// The attribute's name as the database shows it, in the current language.
        /// </summary>
        public unsafe string GetDisplayName(string attributeName)
        {
            return new String(Module1.GetAttributeDisplayName(m_pDataset, attributeName));
        }

        /// <summary>
        /// Returns null when the table holds no record with this identity.
        /// </summary>
        public unsafe IRecord GetRecord(int identity)
        {
            __POSITION* position = ucGRecordTree.GetRecordPosition(*m_pTreeWrapper.Pointer, identity);
            return position != null ? new GSynthesizerRecord(m_pProjectDatabase, m_populator, *m_pTreeWrapper.Pointer, position) : null;
        }

        public unsafe IRecord GetRecord(string uniqueIdentity)
        {
            return GetRecord(Module1.FindRecordIdentity(m_pDataset, uniqueIdentity));
        }

        #endregion // ITable Members

        public void Dispose()
        {
            m_pTreeWrapper.Dispose();
        }
    }
}

internal partial class Module1
{
    /// <summary>
    /// Hands the product view the open database's materials and processes tables. The processes
    /// table is set first, because setting the materials table rebuilds the product against both.
    /// Process records fill only their data: a process keeps the name its configuration gives it.
    /// </summary>
    internal static unsafe void vgi(GLifeCycleWpfView* view, Melrezo.ProductDesign.UI.ProductViewModel viewModel, int projectDatabase)
    {
        GProjectDatabase* pProjectDatabase = (GProjectDatabase*)projectDatabase;
        viewModel.ProcessTable = new Synthesizer.ProductTable(pProjectDatabase, GetProcessesDataset(pProjectDatabase), new ProcessRecordsPopulator());
        viewModel.MaterialTable = new Synthesizer.ProductTable(pProjectDatabase, GetMaterialsDataset(pProjectDatabase), new RecordPopulator());
    }
}
