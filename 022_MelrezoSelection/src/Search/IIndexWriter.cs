using System;
using System.Collections.Generic;

namespace Melrezo.Selection.Search
{
    /// <summary>
    /// Searchable index that also holds user-added records. Records are identified by the pair of
    /// table name and identity, so the same identity may appear in different tables. Adding an
    /// existing pair throws InvalidOperationException, and deleting a missing record does nothing.
    /// Editing needs the record to exist and replaces its name, path and all data. Tag and value
    /// tuples have to follow the same tag order as the table's other records.
    /// </summary>
    public interface IIndexWriter : IIndexSearcher
    {
        /// <summary>
        /// Adds record with given identity, name, path and data to a search index.
        /// Throws InvalidOperationException if a record with given identity already exists within pair table name, identity.
        /// </summary>
        /// <param name="tableName">Name of table record is from.</param>
        /// <param name="recordIdentity">Record identity to be added.</param>
        /// <param name="longName">Long name of the record.</param>
        /// <param name="path">Full path of the record</param>
        /// <param name="data">Read-only collection with tuples of Tag and Value</param>
        void AddUserRecord(string tableName, int recordIdentity, string longName, string path, IList<Tuple<string, string>> data);

        /// <summary>
        /// Deletes user record from search index, if it exists in it.
        /// </summary>
        /// <param name="tableName">Name of the table record is from.</param>
        /// <param name="recordIdentity">Record identity.</param>
        void DeleteUserRecord(string tableName, int recordIdentity);

        /// <summary>
        /// Deletes all user records from the search index.
        /// </summary>
        void DeleteAllUserRecords();

        // NOTE:
        //       Tags and values have to be set as for any record in table:
        //       All values in the tuple are present for each tag or none. Order of tags and values is important.
        /// <summary>
        /// Overwrites information associated with the user record.
        /// Record must exist in the index.
        /// </summary>
        /// <param name="tableName">Name of the table record is from.</param>
        /// <param name="recordIdentity">Record identity.</param>
        /// <param name="newLongName">Long name of the record.</param>
        /// <param name="newPath">Path of the record.</param>
        /// <param name="newData">Read-only collection with tuples of Tag and Value.</param>
        void EditUserRecord(string tableName, int recordIdentity, string newLongName, string newPath, IList<Tuple<string, string>> newData);

        /// <summary>
        /// Tests whether backing index is readable,
        /// i.e. File.Open(IndexDataFilePath, FileMode.Read) would not throw any exception.
        /// </summary>
        /// <returns>True if backing file can be opened for reading.</returns>
        bool CanRead();
    }
}
