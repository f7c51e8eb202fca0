/*
 * Holds the ranked records for a results report. ResultsSubReport keeps the total record count
 * given at construction, a settable passing count and a list of ReportRecord entries. Each
 * ReportRecord is an unchangeable set of ranking position, names, order flag, value text and icon
 * bytes.
 */
using System.Collections.Generic;

namespace Melrezo.Selection.Reporting
{
    public class ReportRecord
    {
        private readonly int rankingPosition;
        private readonly string materialName;
        private readonly string rankingPropertyName;
        private readonly bool rankingOrder;
        /// <summary>
        /// The value is already text, so the formatting of the ranked number is decided before the
        /// record is built.
        /// </summary>
        private readonly string value;
        private readonly byte[] icon;

        /// <summary>
        /// Private, so every record built outside this class must be given all six values.
        /// </summary>
        private ReportRecord()
        {
        }

		public ReportRecord(int rankingPosition, string materialName, string rankingPropertyName, bool rankingOrder, string value, byte[] icon)
        {
            this.rankingPosition = rankingPosition;
            this.materialName = materialName;
            this.rankingPropertyName = rankingPropertyName;
            this.rankingOrder = rankingOrder;
            this.value = value;
            this.icon = icon;
        }

        public int RankingPosition
        {
            get
            {
                return rankingPosition;
            }
        }

        public string MaterialName
        {
            get
            {
                return materialName;
            }
        }

        public string RankingPropertyName
        {
            get
            {
                return rankingPropertyName;
            }
        }

        public bool RankingOrder
        {
            get
            {
                return rankingOrder;
            }
        }

        public string Value
        {
            get
            {
                return value;
            }
        }

        public byte[] Icon
        {
            get { return icon; }
        }
    }

    public class ResultsSubReport
    {
        private readonly int numberOfRecords;
        private readonly IList<ReportRecord> records;

        private ResultsSubReport()
        {
        }

        public ResultsSubReport(int numberOfRecords)
        {
            this.numberOfRecords = numberOfRecords;
            // Starts empty. Records are added through Records, whose list cannot be replaced.
            records = new List<ReportRecord>();
        }

        /// <summary>
        /// The fixed total passed to the constructor; SelectionReport reads it as NumberOfRecords.
        /// </summary>
        public int NumberOfRecord
        {
            get
            {
                return numberOfRecords;
            }
        }

        /// <summary>
        /// Set separately from the constructor, so it stays 0 until a caller assigns it.
        /// </summary>
        public int NumberOfRecordsPassing { get; set; }

        public IList<ReportRecord> Records
        {
            get
            {
                return records;
            }
        }
    }
}
