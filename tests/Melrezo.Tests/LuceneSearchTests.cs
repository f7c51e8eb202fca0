/*
 * Builds a Lucene index in a unique temporary folder, writes three records across two tables, and
 * then reopens the folder for searching. xUnit creates a new instance for each test and disposes
 * it afterwards, so every test starts from the same fresh index. The tests check the version and
 * table names and filtering by table. They check that every query term is required unless OR is
 * given, that colons count as text, and that unparsable queries fail. They also check that user
 * records live in memory apart from the disk documents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LuceneSearch;
using Melrezo.Selection.Search;
using Xunit;

namespace Melrezo.Tests
{
    public class LuceneSearchTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lucene-" + Guid.NewGuid().ToString("N"));
        private readonly LuceneIndex index;

        public LuceneSearchTests()
        {
            var writer = new LuceneIndex(folder, DatabaseLanguage.English, false);
            writer.BeginUpdate(true);
            // Each record gives the table, the id, the record name, a folder path and extra named
            // text data.
            writer.AddRecord("MaterialUniverse", 1, "Stainless steel tube", "Metals/Ferrous", Data("Corrosion resistant"));
            writer.AddRecord("MaterialUniverse", 2, "Aluminium sheet", "Metals/Non-ferrous", Data("Light alloy"));
            writer.AddRecord("ProcessUniverse", 1, "Sand casting", "Shaping", Data("Casting of steels"));
            writer.EndUpdate();
            index = new LuceneIndex(folder, true);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static IList<Tuple<string, string>> Data(string value)
        {
            return new List<Tuple<string, string>> { Tuple.Create("Notes", value) };
        }

        private static string[] Hits(IEnumerable<SearchResult> results)
        {
            // The hits are sorted as "table/id" strings, so the assertions do not depend on the
            // order of the results.
            return results.Select(r => r.TableName + "/" + r.RecordId).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void IndexKnowsItsVersionAndTablesAndSearchesOneTable()
        {
            // An index written and read in the same run reports the version the reader expects,
            // and GetTableNames returns both tables in this order.
            Assert.Equal(index.ExpectedVersion, index.IndexVersion);
            Assert.Equal(new[] { "MaterialUniverse", "ProcessUniverse" }, index.GetTableNames().ToArray());
            // "steel" is in both tables (SearchIndexCreatorTests); the filter keeps one.
            Assert.Equal(new[] { "ProcessUniverse/1" }, Hits(index.Search("steel", "ProcessUniverse")));
        }

        [Fact]
        public void QueryTermsAreAllRequiredAndColonsAreText()
        {
            // Only record 1 contains both "steel" and "tube", so terms without OR are all
            // required; with OR either term matches.
            Assert.Equal(new[] { "MaterialUniverse/1" }, Hits(index.Search("steel tube")));
            Assert.Equal(new[] { "MaterialUniverse/1", "MaterialUniverse/2" }, Hits(index.Search("tube OR sheet")));
            // Escaped, the colon no longer picks the RECORDNAME field.
            Assert.Empty(index.Search("RECORDNAME:aluminium"));
            // The folder text finds only the aluminium record, not the one under Metals/Ferrous.
            Assert.Equal(new[] { "MaterialUniverse/2" }, Hits(index.Search("Metals/Non-ferrous")));
        }

        [Fact]
        public void QueriesThatFindNothingOrDoNotParse()
        {
            Assert.Empty(index.Search("titanium"));
            // A query of only blanks returns no results rather than throwing, while an unclosed
            // quote throws SearchParserException.
            Assert.Empty(index.Search("   "));
            Assert.Throws<SearchParserException>(() => index.Search("\"steel"));
        }

        [Fact]
        public void UserRecordsAreAddedEditedAndDeletedInMemory()
        {
            // The user record is added in memory; the disk documents written in the constructor
            // stay as they are.
            index.AddUserRecord("MaterialUniverse", 7, "My titanium", "User", Data("Aerospace"));
            Assert.Equal(new[] { "MaterialUniverse/7" }, Hits(index.Search("titanium")));

            index.EditUserRecord("MaterialUniverse", 7, "My magnesium", "User", Data("Aerospace"));
            // Editing replaces the name, so the old name no longer matches, while the new name and
            // the unchanged data both do.
            Assert.Empty(index.Search("titanium"));
            Assert.Equal(new[] { "MaterialUniverse/7" }, Hits(index.Search("magnesium aerospace")));

            // A delete naming the wrong table leaves the record in place, so deletion matches on
            // both table and id.
            index.DeleteUserRecord("ProcessUniverse", 7);
            Assert.Equal(1, index.GetRamDocumentsCount());
            index.DeleteUserRecord("MaterialUniverse", 7);
            Assert.Empty(index.Search("magnesium"));
            Assert.Equal(4, index.GetDiskDocumentsCount());
        }
    }
}
