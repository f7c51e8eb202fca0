/*
 * Gathers everything one selection report shows: project, database, table and subset names, the
 * reference record, author details, the results sub-report, the compare table, and ordered lists
 * of stages and summary stages. The constructor fixes the scalar details, while the two stage
 * lists start empty and are filled in place through their getters.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.Selection.Reporting
{
    public class SelectionReport
    {
        private readonly string projectFileName;
        private readonly string databaseName;
        private readonly string tableName;
        private readonly string reportType;
        private readonly string subsetName;
        private readonly string referenceRecordName;
        /// <summary>
        /// Icon bytes are kept as given: the array reference is stored, not copied.
        /// </summary>
        private readonly byte[] referenceRecordIcon;
        private readonly IList<Stage> stages;
        private readonly ResultsSubReport recordsReport;
        private readonly IList<SummaryStage> summaryStagesList;
        /// <summary>
        /// This class only stores and returns the compare table and does not check it for null.
        /// </summary>
        private readonly CompareTableReport compareTableReport;
        private readonly string name;
        private readonly string author;
        private readonly string company;
        private readonly string notes;

        /// <summary>
        /// recordsReport must not be null if NumberOfRecords or NumberOfRecordsPassing will be
        /// read, because both properties read through it.
        /// </summary>
        public SelectionReport(string reportType,
            string projectFileName,
            string databaseName,
            string tableName,
            string subsetName,
            string referenceRecordName,
            byte[] referenceRecordIcon,
            ResultsSubReport recordsReport,
            string name,
            string author,
            string company,
            string notes,
            CompareTableReport compareTableReport)
        {
            this.projectFileName = projectFileName;
            this.databaseName = databaseName;
            this.tableName = tableName;
            this.subsetName = subsetName;
            this.referenceRecordName = referenceRecordName;
            this.referenceRecordIcon = referenceRecordIcon;
            this.reportType = reportType;
            stages = new List<Stage>();
            this.recordsReport = recordsReport;
            summaryStagesList = new List<SummaryStage>();
            // Records are shown by default and the compare table error starts at 10. Both values
            // stay settable afterwards.
            DisplayRecords = true;
            this.name = name;
            this.author = author;
            this.company = company;
            this.notes = notes;
            this.compareTableReport = compareTableReport;
            CompareTablePercentageError = 10;
        }

        public int CompareTablePercentageError { get; set; }

        public string ReportType
        {
            get { return reportType; }
        }

        public bool DisplayRecords { get; set; }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string Author
        {
            get
            {
                return author;
            }
        }

        public string Company
        {
            get
            {
                return company;
            }
        }

        public string Notes
        {
            get
            {
                return notes;
            }
        }

        public string ProjectFileName
        {
            get { return projectFileName; }
        }

        public string DatabaseName
        {
            get { return databaseName; }
        }

        public string TableName
        {
            get { return tableName; }
        }

        public string SubsetName
        {
            get { return subsetName; }
        }

        public string ReferenceRecordName
        {
            get { return referenceRecordName; }
        }

        public byte[] ReferenceRecordIcon
        {
            get { return referenceRecordIcon; }
        }

        public ResultsSubReport RecordsReport
        {
            get { return recordsReport; }
        }

        /// <summary>
        /// Passes through to the sub-report, so it reflects that object's NumberOfRecordsPassing
        /// even if that value was set after this report was built.
        /// </summary>
        public int NumberOfRecordsPassing
        {
            get { return recordsReport.NumberOfRecordsPassing; }
        }

        /// <summary>
        /// Reads the sub-report's NumberOfRecord, the total fixed when the sub-report was created.
        /// </summary>
        public int NumberOfRecords
        {
            get { return recordsReport.NumberOfRecord; }
        }

        public CompareTableReport CompareTableReport
        {
            get { return compareTableReport; }
        }

        public IList<SummaryStage> SummaryStages
        {
            get { return summaryStagesList; }
        }

        /// <summary>
        /// Returns the first summary stage with the given order, so of two stages with the same
        /// order only the earlier one in the list is found. Returns null when no stage matches.
        /// </summary>
        public SummaryStage GetSummaryStageByOrder(int stageOrder)
        {
            return SummaryStages.FirstOrDefault(stage => stage.Order == stageOrder);
        }

        /// <summary>
        /// Getter only: stages are added to this list in place, and the list itself cannot be
        /// swapped.
        /// </summary>
        public IList<Stage> Stages
        {
            get { return stages; }
        }
    }
}
