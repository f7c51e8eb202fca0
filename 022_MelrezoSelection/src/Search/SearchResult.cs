namespace Melrezo.Selection.Search
{
    /// <summary>
    /// Result of search query on search <see cref="IIndexSearcher"/>.
    /// </summary>
    public class SearchResult
    {
        /// <summary>
        /// Private so every outside caller has to give an id, table and score.
        /// </summary>
        private SearchResult()
        {
        }

        /// <summary>
        /// Creates search result.
        /// </summary>
        /// <param name="recordId">Record identity</param>
        /// <param name="tableName">Name of table</param>
        /// <param name="score">Score for resulting record. Greater score means better match.</param>
        public SearchResult(int recordId, string tableName, float score)
        {
            // Properties stay settable after construction, so a result can be changed once built.
            RecordId = recordId;
            TableName = tableName;
            // Higher scores mean better matches; results are ranked by comparing scores.
            Score = score;
        }

        /// <summary>
        /// Identifier of a record within tableName.
        /// </summary>
        public int RecordId { get; set; }

        /// <summary>
        /// Name of table as presented in the  search index from record is resulting from search query.
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Score of match.
        /// </summary>
        public float Score { get; set; }
    }
}
