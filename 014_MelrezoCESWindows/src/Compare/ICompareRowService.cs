using System.Collections.Generic;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Supplies rows and headings for the compare screen and acts on its columns.
    /// </summary>
    public interface ICompareRowService
    {
        bool HasProjectData 
        { 
            get; 
        }
        
        bool HasReferenceColumn
        {
            get;
        }

        /// <summary>
        /// Returns a list of constructed rows for display on the Compare Screen.
        /// </summary>
        IEnumerable<CompareRow> GetRows(bool projectAttributesOnly);

        /// <summary>
        /// Column indices given to RemoveColumn and SetReference are expected to lie between 0 and
        /// NumberOfRecords - 1.
        /// </summary>
        int NumberOfRecords
        {
            get;
        }

        /// <summary>
        /// Gets the functional parameters - these are used as the row headers.
        /// </summary>
        IEnumerable<CompareParameter> GetFunctionalParameters();

        /// <summary>
        /// Gets the column headings.
        /// </summary>
        /// <returns></returns>
        IEnumerable<string> GetColumnHeadings();

        /// <summary>
        /// Removes the specified record from the Compare Service.
        /// </summary>
        /// <param name="index">The index.</param>
        void RemoveColumn(int index);

        /// <summary>
        /// Sets the specified record as the Reference Record.
        /// </summary>
        void SetReference(int index);

        /// <summary>
        /// Resets the Reference Record.
        /// </summary>
        void ClearReference();

        /// <summary>
        /// Shows the links window.
        /// </summary>
        void ShowLinks(int recordId, int destDatasetId, int linkGroupId);


        /// <summary>
        /// Shows the specified record.
        /// </summary>
        /// <param name="recordId">The record id.</param>
        void ShowDatasheet(int recordId);
    }
}
