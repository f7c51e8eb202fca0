namespace Melrezo.CES.Windows.Search
{
	/// <summary>
	/// Interface for the record providers. These providers will bridge access between the search result
	/// </summary>
    public interface IRecordResultsProvider
    {
        /// <summary>
        /// Looks up a single record's result; searchString supplies the secondary text shown with
        /// it.
        /// </summary>
        IRecordResult GetSearchResult(int recordID, string searchString);
    }
}
