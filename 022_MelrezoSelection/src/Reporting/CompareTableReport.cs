using System;
using System.Collections.Generic;

namespace Melrezo.Selection.Reporting
{
    /// <summary>
    /// Data for the printed compare table. Rows carry one cell for each record.
    /// </summary>
    [Serializable]
    public class CompareTableReport
    {
        /// <summary>
        /// The number of records in the compare table report.
        /// </summary>
        public int NumberOfRecords { get; set; }

        /// <summary>
        /// All records that appear in the report.
        /// </summary>
        public IEnumerable<string> RecordNames { get; set; }

        /// <summary>
        /// An array of rows that appear in the report.
        /// </summary>
        public CompareTableRow[] Rows { get; set; }

        /// <summary>
        /// An array of parameters that appear at the bottom of the report.
        /// </summary>
        public CompareTableParameter[] Parameters { get; set; }
    }

    /// <summary>
    /// One attribute's row. The report binds to the fixed RecordNValue properties, so at most 21
    /// record columns can show.
    /// </summary>
    [Serializable]
    public class CompareTableRow
    {
        /// <summary>
        /// The name of the attrbiute that represents this row.
        /// </summary>
        public string AttributeName { get; set; }

        /// <summary>
        /// The group name to which this attribute belongs.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// The unit in which this attribute is represented.
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// The cells on this row, which contain the attribute value for each 
        /// record in the compare table report. The cells are ordered by the 
        /// number of records, so that the first cell is the first record, the 
        /// second cell is the second record and so on.
        /// </summary>
        public IList<CompareTableCell> CompareTableCells { get; set; }

        /// <summary>
        /// The cell that contains the value of this attribute for the first record.
        /// </summary>
        public CompareTableCell Record1Value { get { return GetRecordValue(0); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the second record.
        /// </summary>
        public CompareTableCell Record2Value { get { return GetRecordValue(1); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the third record.
        /// </summary>
        public CompareTableCell Record3Value { get { return GetRecordValue(2); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the fourth record.
        /// </summary>
        public CompareTableCell Record4Value { get { return GetRecordValue(3); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the fifth record.
        /// </summary>
        public CompareTableCell Record5Value { get { return GetRecordValue(4); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the sixth record.
        /// </summary>
        public CompareTableCell Record6Value { get { return GetRecordValue(5); } }
        
        /// <summary>
        /// The cell that contains the value of this attribute for the seventh record.
        /// </summary>
        public CompareTableCell Record7Value { get { return GetRecordValue(6); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the eigth record.
        /// </summary>
        public CompareTableCell Record8Value { get { return GetRecordValue(7); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the nineth record.
        /// </summary>
        public CompareTableCell Record9Value { get { return GetRecordValue(8); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the tenth record.
        /// </summary>
        public CompareTableCell Record10Value { get { return GetRecordValue(9); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the eleventh record.
        /// </summary>
        public CompareTableCell Record11Value { get { return GetRecordValue(10); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the twelfth record.
        /// </summary>
        public CompareTableCell Record12Value { get { return GetRecordValue(11); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the thirteenth record.
        /// </summary>
        public CompareTableCell Record13Value { get { return GetRecordValue(12); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the fourteenth record.
        /// </summary>
        public CompareTableCell Record14Value { get { return GetRecordValue(13); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the fifteenth record.
        /// </summary>
        public CompareTableCell Record15Value { get { return GetRecordValue(14); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the sixteenth record.
        /// </summary>
        public CompareTableCell Record16Value { get { return GetRecordValue(15); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the seventeenth record.
        /// </summary>
        public CompareTableCell Record17Value { get { return GetRecordValue(16); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the eigthteenth record.
        /// </summary>
        public CompareTableCell Record18Value { get { return GetRecordValue(17); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the nineteenth record.
        /// </summary>
        public CompareTableCell Record19Value { get { return GetRecordValue(18); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the twentieth record.
        /// </summary>
        public CompareTableCell Record20Value { get { return GetRecordValue(19); } }

        /// <summary>
        /// The cell that contains the value of this attribute for the twentyfirst record.
        /// </summary>
        public CompareTableCell Record21Value { get { return GetRecordValue(20); } }

        /// <summary>
        /// Returns null past the end of CompareTableCells, so a row with fewer cells leaves blank
        /// columns. CompareTableCells must not be null, or this throws.
        /// </summary>
        private CompareTableCell GetRecordValue(int index)
        {
            // With 3 cells, index 2 returns a cell and index 3 returns null.
            if (CompareTableCells.Count > index)
            {
                return CompareTableCells[index];
            }
            return null;
        }
    }

    [Serializable]
    public class CompareTableCell
    {
        /// <summary>
        /// The value held by this cell.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// True if the value of this cell should be flagged, false if not.
        /// </summary>
        public bool Flagged { get; set; }
    }

    [Serializable]
    public class CompareTableParameter
    {
        /// <summary>
        /// The name of the parameter that appears at the bottom of the compare table.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The value of the parameter that appears at the bottom of the compare table.
        /// </summary>
        public string Value { get; set; }
    }
}
