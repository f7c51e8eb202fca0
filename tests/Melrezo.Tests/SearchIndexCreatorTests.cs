/*
 * Runs SearchIndexCreator end to end in a temporary folder. The creator gets a record-reading
 * delegate instead of a database reader. The Update helper moves to each next step only while
 * HasError is false, and Hits reopens the written index with LuceneIndex to return sorted table/id
 * keys for a query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CESSearch;
using LuceneSearch;
using Xunit;

namespace Melrezo.Tests
{
    // 003's search-index update, in the order its worker thread runs it: BeginUpdate, IndexDatabase, EndUpdate.
    public class SearchIndexCreatorTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so every fact gets its own folder, which
        /// Dispose deletes with its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "atl-" + Guid.NewGuid().ToString("N"));
        private readonly string dbPath;

        public SearchIndexCreatorTests()
        {
            Directory.CreateDirectory(folder);
            dbPath = Path.Combine(folder, "materials.db");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private IEnumerable<IndexRecord> Records(string path)
        {
            // The creator must pass exactly the path it was built with; any other path fails
            // inside the enumeration.
            Assert.Equal(dbPath, path);
            yield return new IndexRecord("MaterialUniverse", 1, "Stainless steel tube", "Metals/Ferrous", Data("Corrosion resistant"));
            yield return new IndexRecord("MaterialUniverse", 2, "Aluminium sheet", "Metals/Non-ferrous", Data("Light alloy"));
            yield return new IndexRecord("ProcessUniverse", 1, "Sand casting", "Shaping", Data("Casting of steels"));
        }

        private static IList<Tuple<string, string>> Data(string value)
        {
            return new List<Tuple<string, string>> { Tuple.Create("Notes", value) };
        }

        private static int Update(SearchIndexCreator creator, string dbPath)
        {
            int progress = 0;
            // Keeps RecordCount as it stood at the last Progress event, so the helper returns the
            // count reached, or 0 when no event fires.
            creator.Progress += (sender, e) => progress = ((SearchIndexCreator)sender).RecordCount;
            creator.BeginUpdate(true);
            if (!creator.HasError)
            {
                creator.IndexDatabase(dbPath);
            }
            if (!creator.HasError)
            {
                creator.EndUpdate();
            }
            return progress;
        }

        private string[] Hits(string query)
        {
            var index = new LuceneIndex(LuceneIndex.GetIndexFolder(dbPath), true);
            return index.Search(query).Select(r => r.TableName + "/" + r.RecordId).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void UpdateIndexesEveryRecordOfTheDatabaseBesideIt()
        {
            var creator = new SearchIndexCreator(dbPath, DatabaseLanguage.English, Records);
            Assert.Equal(3, Update(creator, dbPath));
            Assert.False(creator.HasError);
            Assert.True(Directory.Exists(Path.Combine(folder, "index")));
            // The process record mentions steel only as "steels" in its notes, yet it is expected
            // among the hits next to the steel tube.
            Assert.Equal(new[] { "MaterialUniverse/1", "ProcessUniverse/1" }, Hits("steel"));
            Assert.Equal(new[] { "MaterialUniverse/2" }, Hits("alloy"));
        }

        [Fact]
        public void CancelStopsBeforeTheNextRecord()
        {
            var creator = new SearchIndexCreator(dbPath, DatabaseLanguage.English, Records);
            // Cancelling on the first Progress event leaves one record indexed, with no error.
            creator.Progress += (sender, e) => creator.Cancel();
            Assert.Equal(1, Update(creator, dbPath));
            Assert.False(creator.HasError);
            Assert.Equal(new[] { "MaterialUniverse/1" }, Hits("steel"));
        }

        [Fact]
        public void AFailedReadIsKeptAsTheErrorAndEndUpdateIsSkipped()
        {
            // The reader throws when called, so no Progress event fires, EndUpdate is skipped and
            // the exception is kept as Error.
            var creator = new SearchIndexCreator(dbPath, DatabaseLanguage.English, path => { throw new IOException("unreadable"); });
            Assert.Equal(0, Update(creator, dbPath));
            Assert.True(creator.HasError);
            Assert.Equal("unreadable", creator.Error.Message);
        }
    }
}
