using System;
using System.Collections.Generic;
using LuceneSearch;

namespace CESSearch
{
    /// <summary>
    /// A database record as the search index takes it: its table, its identity there, its long
    /// name, its path and its (tag, value) data.
    /// </summary>
    public class IndexRecord
    {
        public IndexRecord(string tableName, int identity, string longName, string path, IList<Tuple<string, string>> data)
        {
            TableName = tableName;
            Identity = identity;
            LongName = longName;
            Path = path;
            Data = data;
        }

        public string TableName { get; }

        public int Identity { get; }

        public string LongName { get; }

        public string Path { get; }

        public IList<Tuple<string, string>> Data { get; }
    }

    /// <summary>
    /// Builds the full-text search index of a database in the folder LuceneIndex.GetIndexFolder
    /// names beside it. The search-index update dialog (GUpdateSearchIndex) starts a
    /// GUpdateSearchIndexThread that calls BeginUpdate, IndexDatabase and EndUpdate in turn, each
    /// only while HasError is false; the dialog follows Progress and may Cancel.
    /// </summary>
    public class SearchIndexCreator
    {
        private readonly LuceneIndex index;

        private readonly Func<string, IEnumerable<IndexRecord>> readRecords;

        private volatile bool cancelled;

        /// <param name="dbPath">The database file.</param>
        /// <param name="language">The database's language, which chooses the index's analyzer.</param>
        /// <param name="readRecords">Reads the records of the database file it is given.</param>
        public SearchIndexCreator(string dbPath, DatabaseLanguage language, Func<string, IEnumerable<IndexRecord>> readRecords)
        {
            index = new LuceneIndex(LuceneIndex.GetIndexFolder(dbPath), language, false);
            this.readRecords = readRecords;
        }

        /// <summary>
        /// Raised on the indexing thread after each record is added; RecordCount tells how many.
        /// </summary>
        public event EventHandler Progress;

        public int RecordCount { get; private set; }

        /// <summary>
        /// True once a stage has failed; Error holds why.
        /// </summary>
        public bool HasError { get; private set; }

        public Exception Error { get; private set; }

        /// <summary>
        /// Stops IndexDatabase before its next record. EndUpdate still closes the index, which then
        /// holds the records added so far.
        /// </summary>
        public void Cancel()
        {
            cancelled = true;
        }

        /// <param name="createNew">True to empty the index first.</param>
        public void BeginUpdate(bool createNew)
        {
            Run(() => index.BeginUpdate(createNew));
        }

        /// <summary>
        /// Adds every record of the database to the index, in the order read, until cancelled.
        /// </summary>
        public void IndexDatabase(string dbPath)
        {
            Run(() =>
            {
                foreach (IndexRecord record in readRecords(dbPath))
                {
                    if (cancelled)
                    {
                        return;
                    }
                    index.AddRecord(record.TableName, record.Identity, record.LongName, record.Path, record.Data);
                    RecordCount++;
                    Progress?.Invoke(this, EventArgs.Empty);
                }
            });
        }

        public void EndUpdate()
        {
            Run(() => index.EndUpdate());
        }

        /// <summary>
        /// Runs a stage on the worker thread, which has no handler of its own: a failure is kept
        /// in Error and HasError rather than thrown.
        /// </summary>
        private void Run(Action stage)
        {
            try
            {
                stage();
            }
            catch (Exception e)
            {
                Error = e;
                HasError = true;
            }
        }
    }
}
