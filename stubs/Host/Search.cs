// Stand-in for the native program's full-text search (see Program.cs): builds 026's search index
// from the database file's records through 003's search-index creator, and searches it, as 002's
// database search does.
using System;
using System.Linq;
using CESSearch;
using LuceneSearch;
using Melrezo.Selection.Search;

namespace Melrezo.Host
{
    internal static class Search
    {
        /// <summary>
        /// search DB QUERY [TABLE]: indexes every record of DB into the folder "index" beside it,
        /// then prints the table, name and path of each record that QUERY finds, best first.
        /// A record's identity is its position in its table, from 1.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage: Melrezo.Host search DB QUERY [TABLE]");
                return 2;
            }
            Database database = Database.Load(args[1]);
            string path = System.IO.Path.GetFullPath(args[1]);
            var creator = new SearchIndexCreator(path, DatabaseLanguage.English, file => database.Tables.SelectMany(table => table.Records.Select((record, i) =>
                new IndexRecord(table.Name, i + 1, record.Name, record.Path, record.Attributes.Where(attribute => attribute.Value != null)
                    .Select(attribute => Tuple.Create(attribute.Name, attribute.Value)).ToList()))));
            if (!creator.HasError) creator.BeginUpdate(true);
            if (!creator.HasError) creator.IndexDatabase(path);
            if (!creator.HasError) creator.EndUpdate();
            if (creator.HasError)
            {
                Console.Error.WriteLine(creator.Error.Message);
                return 1;
            }

            var searcher = new LuceneIndex(LuceneIndex.GetIndexFolder(path), true);
            try
            {
                foreach (SearchResult result in searcher.Search(args[2], args.Length > 3 ? args[3] : null))
                {
                    Record record = database.Tables.First(table => table.Name == result.TableName).Records[result.RecordId - 1];
                    Console.WriteLine(result.TableName + "\t" + record.Name + "\t" + record.Path);
                }
                return 0;
            }
            catch (SearchParserException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
