using System.Collections.Generic;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Design service for model for a row in the comparison view
    /// </summary>
    public class CompareRowDesignService : ICompareRowService
    {
        #region Members

        /// <summary>
        /// Clear reference record
        /// </summary>
        public void ClearReference()
        {
        }

        /// <summary>
        /// Shows records in a datasheet view
        /// </summary>
        /// <param name="recordId">Id of record to show</param>
        public void ShowDatasheet(int recordId)
        {
        }

        /// <summary>
        /// Number of records in comparison
        /// </summary>
        public int NumberOfRecords
        {
            get
            {
                // Design data reports one record though GetColumnHeadings lists two records.
                return 1;
            }
        }

        /// <summary>
        /// Determines whether there are any project functional attributes in the compare table.
        /// </summary>
        public bool HasProjectData
        {
            get
            {
                // No project data in design view, so related parts of the view show their empty
                // state.
                return false;
            }
        } 

        /// <summary>
        /// Rows to compare
        /// </summary>
        /// <param name="specifiedAttributesOnly">Specified attributes only ?</param>
        /// <returns>The rows</returns>
        public IEnumerable<CompareRow> GetRows(bool specifiedAttributesOnly)
        {
            // Each row starts with a CompareName cell for the attribute name, followed by one cell
            // per record. The filter argument is ignored here.
            var rows = new List<CompareRow>()
                {
                    new CompareRow
                    {
                        Header = "General",
                        Values = new List<CompareItem>()
                                { 
                                    new CompareName()
                                    {
                                        // The range is preset as flagged so the designer shows the
                                        // flag styling without running Flag.
                                        Value = "Density"
                                    },
                                    new CompareRange()
                                    {
                                        Value = new DRange(10.5, 11.5),
                                        Flagged = true
                                    },
                                    new ComparePoint()
                                    {
                                        Value = 20.5
                                    }
                                }
                    },
                    new CompareRow
                    {
                        Header = "General",
                        Values = new List<CompareItem>()
                                { 
                                    new CompareName()
                                    {
                                        // Mixed cell types within rows let the designer show each
                                        // cell template at once.
                                        Value = "Price"
                                    },
                                    new ComparePoint()
                                    {
                                        Value = 1.0
                                    },
                                    new CompareText()
                                    {
                                        Value = "Some short text"
                                    }
                                }
                    },
                    new CompareRow
                    {
                        Header = "Mechanical",
                        Values = new List<CompareItem>()
                                { 
                                    new CompareName()
                                    {
                                        // A logical and a point sit in the same row on purpose to
                                        // exercise differing templates.
                                        Value = "Young's Modulus"
                                    },
                                    new CompareLogical()
                                    {
                                        Value = false
                                    },
                                    new ComparePoint()
                                    {
                                        Value = 1.5
                                    }
                                }
                    },
                };
            // The same fixed rows are returned on every call.
            return rows;
        }

        /// <summary>
        /// Return functional parameters
        /// </summary>
        /// <returns>Rows</returns>
        public IEnumerable<CompareParameter> GetFunctionalParameters()
        {
            return new List<CompareParameter>
            {
                new CompareParameter
                {
                    // Header is left to the constructor default, so all three show the translated
                    // functional-parameters header.
                    Name="Parameter 1",
                    Value="10"
                },
                new CompareParameter
                {
                    Name="Parameter 2",
                    Value="20"
                },
                new CompareParameter
                {
                    Name="Parameter 3",
                    Value="30"
                }
            };
        }
        /// <summary>
        /// Column headings
        /// </summary>
        /// <returns>The headings</returns>
        public IEnumerable<string> GetColumnHeadings()
        {
            // Start at zero to include null column
            return new List<string>
                {
                    "",
                    "Record 1",        
                    "Record 2"        
                };
        }

        /// <summary>
        /// Remove column
        /// </summary>
        /// <param name="index">Column index</param>
        public void RemoveColumn(int index)
        {
        }

        /// <summary>
        /// Set reference
        /// </summary>
        /// <param name="index">Column index</param>
        public void SetReference(int index)
        {
        }

        /// <summary>
        /// Show records in a link
        /// </summary>
        /// <param name="recordId">Id of record to show</param>
        /// <param name="destDatasetId">Destination dataset</param>
        /// <param name="linkGroupId">Link group</param>
        public void ShowLinks(int recordId, int destDatasetId, int linkGroupId)
        {
        }

        /// <summary>
        /// Check a reference column is set
        /// </summary>
        public bool HasReferenceColumn
        {
            // Always true so the designer renders the reference-column state.
            get { return true; }
        }

        #endregion
    }
}
