namespace LuceneSearch
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using Melrezo.Selection.Search;
	using Lucene.Net.Analysis;
	using Lucene.Net.Documents;
	using Lucene.Net.Index;
	using Lucene.Net.QueryParsers.Classic;
	using Lucene.Net.Search;
	using Lucene.Net.Store;
	using Lucene.Net.Util;
	using LuceneAnalyzer;
	using Query = Lucene.Net.Search.Query;
	using Version = Lucene.Net.Util.LuceneVersion;

	/// <summary>
	/// Lucene index of database records.
	/// </summary>
	public class LuceneIndex : IIndexWriter, IIndexSearcher
	{
		/// <summary>
		/// The meta document is found by this exact term pair. The reader code and the writer code
		/// must use the same values.
		/// </summary>
		private const string MetaDocumentFieldName = "METADOC";
		private const string MetaDocumentFieldValue = "METADOCVALUE";

		/// <summary>
		/// This value is written into the meta document when the index is built. It is also what
		/// IndexVersion reports for a new writer.
		/// </summary>
		public static int EXPECTED_VERSION_NUMBER = 4;

		private const string DataField = "DATAFIELD";
		private const string RecordNameField = "RECORDNAME";
		private const string RecordPathField = "RECORDPATH";
		private const string LanguageFieldName = "LANGUAGE";
		private const string VersionFieldName = "VERSION";
		private const string RecordIdField = "RecordId";
		private const string TableNameField = "TableName";

		/// <summary>
		/// The multiplcation to apply to results found in fileds.  Note that the DATAFIELD
		/// will use the default value of 1.
		/// </summary>
		private const float RecordNameBoot = 10;

		public CesAnalyzer Analyzer { get; private set; }

		private readonly string outputPath;
		private readonly Lucene.Net.Store.Directory directory;
		private IndexWriter indexWriter;
		private readonly RAMDirectory userRecordsDirectory;
		private readonly DatabaseLanguage language;

		/// <summary>
		/// Prevents a default instance of the <see cref="LuceneIndex"/> class from being created.
		/// </summary>
		private LuceneIndex()
		{
			// This is the default hit cap for Search(string, string). SearchDocuments takes its
			// own limit instead.
			this.MaxResults = 10000;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LuceneIndex"/> class.
		/// </summary>
		/// <param name="outputPath">The file name.</param>
		/// <param name="read">If we reading the index set to true.</param>
		public LuceneIndex(string outputPath, bool read)
			: this(outputPath, GetLanguage(outputPath), read)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LuceneIndex"/> class.
		/// </summary>
		/// <param name="outputPath">The file name.</param>
		/// <param name="language">. The database language.</param>
		/// <param name="read">If we reading the index set to true.</param>
		public LuceneIndex(string outputPath, DatabaseLanguage language, bool read)
			: this()
		{
			this.outputPath = outputPath;
			this.language = language;

			// The directory is opened before the version is loaded, because LoadIndexVersion reads
			// through it.
			this.directory = FSDirectory.Open(new DirectoryInfo(outputPath));

			if (read)
				this.LoadIndexVersion();
			else
				this.IndexVersion = EXPECTED_VERSION_NUMBER;

			// The analyzer must exist before ResetUserRecordsIndex, because that method creates an
			// IndexWriter with it.
			this.LoadAnalizer(language);

			userRecordsDirectory = new RAMDirectory();
			// This creates an empty index in RAM. Without it, opening a searcher on the RAM
			// directory would fail, since it has no segments yet.
			ResetUserRecordsIndex();
		}

		/// <summary>
		/// Gets the version expected by this index.
		/// </summary>
		public int ExpectedVersion
		{
			get { return LuceneIndex.EXPECTED_VERSION_NUMBER; }
		}

		/// <summary>
		/// Gets the version number of this index, or a negative number if indeterminate.
		/// </summary>
		public int IndexVersion { get; private set; }

		/// <summary>
		/// Gets or sets the maximum results value used by the searcher.
		/// </summary>
		public int MaxResults { get; set; }

		/// <summary>
		/// Gets the full-text index folder for the given database.
		/// </summary>
		/// <param name="dbPath">Database file path.</param>
		/// <returns>Full-text index search folder path.</returns>
		public static string GetIndexFolder(string dbPath)
		{
			return Path.Combine(Path.GetDirectoryName(dbPath), "index");
		}

		/// <summary>
		/// Gets when the index was last updated
		/// </summary>
		public DateTime LastModified
		{
			get
			{
				string path = Path.Combine(this.outputPath, "segments.gen");
				// "segments.gen" is rewritten on every commit, so its write time shows the last
				// update. If the file is missing, File.GetLastWriteTimeUtc returns its sentinel
				// date instead of throwing.
				return File.GetLastWriteTimeUtc(path);
			}
		}

		/// <inheritdoc />
		public ISearchHighlightFormatter CreateHighlightFormatter(string searchTerms)
		{
			// The parser covers only DATAFIELD, which matches the field the highlighter scores.
			QueryParser parser = LuceneIndex.CreateQueryParser(Version.LUCENE_48, LuceneIndex.DataField, this.Analyzer);
			parser.DefaultOperator = Operator.AND;
			// Scoring boolean rewrite turns wildcard and prefix queries into concrete terms that
			// the highlighter can match. Too many expansions can throw TooManyClauses.
			parser.MultiTermRewriteMethod = MultiTermQuery.SCORING_BOOLEAN_QUERY_REWRITE;
			Lucene.Net.Search.Query query = parser.Parse(searchTerms);

			var newSearcher = new IndexSearcher(DirectoryReader.Open(this.directory));
			// The rewrite runs against the disk index only, so wildcard terms that exist only in
			// user records are not highlighted.
			query = newSearcher.Rewrite(query);
			newSearcher.IndexReader.Dispose();

			return new SearchHighlightingTextFormatter(query, this.Analyzer);
		}

		/// <summary>
		/// Creates the query parser.
		/// </summary>
		/// <param name="matchVersion">The lucene version.</param>
		/// <param name="field">The default field for query terms.</param>
		/// <param name="analyzer">The analyzer that will be used to analyse the index.</param>
		/// <returns>
		/// The instance of <see cref="QueryParser"/>.
		/// </returns>
		public static QueryParser CreateQueryParser(Version matchVersion, string field, Analyzer analyzer)
		{
			return new CustomQueryParser(matchVersion, field, analyzer);
		}

		/// <summary>
		/// Create MultifieldQueryParser
		/// </summary>
		/// <param name="matchVersion">The lucene version.</param>
		/// <param name="fields">The default field for query terms.</param>
		/// <param name="analyzer">The analyzer that will be used to analyse the index.</param>
		/// <returns>
		/// The instance of <see cref="QueryParser"/>.
		/// </returns>
		public static QueryParser CreateMultiFieldQueryParser(Version matchVersion, string[] fields, Analyzer analyzer)
		{
			return new CustomMultiFieldQueryParser(matchVersion, fields, analyzer, null);
		}

		/// <summary>
		/// Create MultifieldQueryParser
		/// </summary>
		/// <param name="matchVersion">The lucene version.</param>
		/// <param name="fields">The default field for query terms.</param>
		/// <param name="analyzer">The analyzer that will be used to analyse the index.</param>
		/// <param name="boosts">The boosts.</param>
		/// <returns>
		/// The instance of <see cref="QueryParser"/>.
		/// </returns>
		public static QueryParser CreateMultiFieldQueryParser(Version matchVersion, string[] fields, Analyzer analyzer, IDictionary<string, float> boosts)
		{
			return new CustomMultiFieldQueryParser(matchVersion, fields, analyzer, boosts);
		}
		public void ClearUserRecordsIndex()
		{
			// This drops every user record, because it recreates the RAM index empty.
			this.ResetUserRecordsIndex();
		}

		public void DeleteAllUserRecords()
		{
			this.ResetUserRecordsIndex();
		}

		/// <summary>
		/// Edits a user record of the given record.
		/// </summary>
		/// <param name="tableName">The parent dataset name.</param>
		/// <param name="recordIdentity">The record identity.</param>
		/// <param name="newLongName">The long name to emit.</param>
		/// <param name="newPath">The path.</param>
		/// <param name="newData">The data to emit.</param>
		public void EditUserRecord(string tableName, int recordIdentity, string newLongName, string newPath, IList<Tuple<string, string>> newData)
		{
			if (this.userRecordsDirectory == null)
				return;

			// Delete runs before add so an edit leaves one document. If the add fails, the record
			// is gone from the RAM index.
			this.DeleteUserRecord(tableName, recordIdentity);
			this.AddUserRecord(tableName, recordIdentity, newLongName, newPath, newData);
		}

		public void DeleteUserRecord(string tableName, int recordIdentity)
		{
			if (this.userRecordsDirectory == null)
				return;

			// With create set to false, this appends to the RAM index that the constructor
			// initialised.
			var writer = new IndexWriter(this.userRecordsDirectory, new IndexWriterConfig(Version.LUCENE_48, this.Analyzer) { OpenMode = OpenMode.APPEND });

			var recordIdQuery = new TermQuery(new Lucene.Net.Index.Term(RecordIdField, Convert.ToString(recordIdentity)));
			var tableNameQuery = new TermQuery(new Lucene.Net.Index.Term(TableNameField, tableName));

			var booleanQuery = new BooleanQuery();
			// Both clauses are required, so only the record with this id in this table is removed.
			// The same id in another table is kept.
			booleanQuery.Add(recordIdQuery, Occur.MUST);
			booleanQuery.Add(tableNameQuery, Occur.MUST);

			writer.DeleteDocuments(booleanQuery);

			writer.Commit();
			writer.Dispose();
		}

		/// <summary>
		/// Adds the user record.
		/// </summary>
		/// <param name="tableName">The parent dataset name.</param>
		/// <param name="recordIdentity">The record identity.</param>
		/// <param name="longName">The long name to emit.</param>
		/// <param name="path">The path.</param>
		/// <param name="data">The data to emit.</param>
		public void AddUserRecord(string tableName, int recordIdentity, string longName, string path, IList<Tuple<string, string>> data)
		{
			if (this.userRecordsDirectory == null)
				return;

			var writer = new IndexWriter(this.userRecordsDirectory, new IndexWriterConfig(Version.LUCENE_48, this.Analyzer) { OpenMode = OpenMode.APPEND });

			var doc = new Document();
			// Table and id are stored un-analysed, so the exact-term delete and filter queries can
			// match them.
			var docField = new Field(TableNameField, tableName, Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS);
			doc.Add(docField);

			docField = new Field(RecordIdField, Convert.ToString(recordIdentity), Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS);
			doc.Add(docField);

			docField = new Field(RecordNameField, longName, Field.Store.NO, Field.Index.ANALYZED);
			doc.Add(docField);

			docField = new Field(RecordPathField, path, Field.Store.NO, Field.Index.ANALYZED);
			doc.Add(docField);

			// Null data is allowed here. AddRecord has no such check and throws on null.
			if (data != null)
			{
				foreach (var item in data)
				{
					docField = new Field(DataField, item.Item2, Field.Store.NO, Field.Index.ANALYZED);
					doc.Add(docField);
				}
			}

			writer.AddDocument(doc);
			writer.Dispose();
		}
		private void ResetUserRecordsIndex()
		{
			// With create set to true, any existing user documents are discarded.
			var writer = new IndexWriter(this.userRecordsDirectory, new IndexWriterConfig(Version.LUCENE_48, this.Analyzer) { OpenMode = OpenMode.CREATE });
			writer.Dispose();
		}

		/// <summary>
		/// Starts updating the index.
		/// </summary>
		public void BeginUpdate()
		{
			BeginUpdate(false);
		}

		/// <summary>
		/// Starts updating the index.
		/// </summary>
		/// <param name="createNew">If a new index should be created or an existing index appended to.</param>
		public void BeginUpdate(bool createNew)
		{
			// This deletes only files at the top level of the folder, not subfolders.
			if (createNew && System.IO.Directory.Exists(this.outputPath))
			{
				foreach (var file in new DirectoryInfo(this.outputPath).GetFiles())
				{
					file.Delete();
				}
			}

			// Create is always true, so the on-disk index is replaced even when createNew is
			// false.
			indexWriter = new IndexWriter(this.directory, new IndexWriterConfig(Version.LUCENE_48, this.Analyzer) { OpenMode = OpenMode.CREATE, UseCompoundFile = true, RAMBufferSizeMB = 64.0 });
			// A new writer on an empty folder commits the empty index at once, so the meta
			// document check in EndUpdate can open a reader.
			if (!DirectoryReader.IndexExists(this.directory))
				indexWriter.Commit();

			if (createNew)
			{
				// DeleteAll and Commit write an empty index at once, so readers see no stale
				// documents.
				indexWriter.DeleteAll();
				indexWriter.Commit();
			}
		}

		/// <summary>
		/// Ends updating the index.
		/// </summary>
		public void EndUpdate()
		{
			// The meta document must be added while indexWriter is still open, because
			// CreateMetaDocument writes through it. Calling EndUpdate without BeginUpdate throws
			// there.
			CreateMetaDocument();

			if (indexWriter != null)
			{
				// ForceMerge(1) merges segments before close. On a large index this is slow.
				indexWriter.ForceMerge(1);
				indexWriter.Dispose();
				indexWriter = null;
			}
		}

		private void LoadAnalizer(DatabaseLanguage language)
		{
			// A language with no case here leaves Analyzer null.
			switch (language)
			{
				case DatabaseLanguage.English:
					this.Analyzer = new CesAnalyzer("English", StopWords.ENGLISH_STOP_WORDS);
					break;
				case DatabaseLanguage.French:
					this.Analyzer = new CesAnalyzer("French", StopWords.FRENCH_STOP_WORDS);
					break;
				case DatabaseLanguage.Spanish:
					this.Analyzer = new CesAnalyzer("Spanish", StopWords.SPANISH_STOP_WORDS);
					break;
				case DatabaseLanguage.German:
					this.Analyzer = new CesAnalyzer("German", StopWords.GERMAN_STOP_WORDS);
					break;
				case DatabaseLanguage.Other:
					this.Analyzer = new CesAnalyzer(null, StopWords.NO_STOP_WORDS);
					break;
			}
		}

		private void LoadIndexVersion()
		{
			IndexSearcher searcher = null;
			try
			{
				searcher = new IndexSearcher(DirectoryReader.Open(this.directory));
				var query = new TermQuery(new Lucene.Net.Index.Term(MetaDocumentFieldName, MetaDocumentFieldValue));
				var hits = searcher.Search(query, 1);
				// When there is no meta document, or the index cannot be read, IndexVersion is -1,
				// which marks the version as indeterminate.
				if (hits.TotalHits == 0)
				{
					this.IndexVersion = -1;
					return;
				}

				var foundDoc = searcher.Doc(hits.ScoreDocs[0].Doc);
				int version;
				string versionString = foundDoc.Get(VersionFieldName);
				// A stored value that is not an integer also gives -1.
				if (int.TryParse(versionString, out version))
				{
					this.IndexVersion = version;
				}
				else
				{
					this.IndexVersion = -1;
				}
			}
			catch (Exception)
			{
				// could not read index.
				this.IndexVersion = -1;
			}
			finally
			{
				if (searcher != null)
				{
					searcher.IndexReader.Dispose();
				}
			}
		}

		/// <summary>
		/// Any failure, a missing meta document, or an unknown language name falls back to English.
		/// </summary>
		private static DatabaseLanguage GetLanguage(string outputPath)
		{
			var directory = FSDirectory.Open(new DirectoryInfo(outputPath));
			IndexSearcher searcher = null;

			try
			{
				searcher = new IndexSearcher(DirectoryReader.Open(directory));
				var query = new TermQuery(new Lucene.Net.Index.Term(MetaDocumentFieldName, MetaDocumentFieldValue));

				var hits = searcher.Search(query, 1);
				if (hits.TotalHits == 0)
				{
					// no language stored, don't worry. We cannot reliably deduce the language via content analysis.
				}
				else
				{
					var foundDoc = searcher.Doc(hits.ScoreDocs[0].Doc);
					string language = foundDoc.Get(LanguageFieldName);
					DatabaseLanguage result;
					if (Enum.TryParse(language, out result))
					{
						return result;
					}
				}
			}
			catch
			{
				// could not read index.
			}
			finally
			{
				if (searcher != null)
				{
					searcher.IndexReader.Dispose();
				}
			}

			// default
			return DatabaseLanguage.English;
		}

		/// <summary>
		/// Create the meta docment.
		/// </summary>
		private void CreateMetaDocument()
		{
			// check to see if a meta-document exists already
			var searcher = new IndexSearcher(DirectoryReader.Open(this.directory));
			var query = new TermQuery(new Lucene.Net.Index.Term(MetaDocumentFieldName, MetaDocumentFieldValue));

			var hits = searcher.Search(query, 1);
			if (hits.TotalHits == 0)
			{
				// create a document that stores vairations of our language in each language.
				var metaDocument = new Document();
				var metaField = new Field(MetaDocumentFieldName, MetaDocumentFieldValue, Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS);
				metaDocument.Add(metaField);
				var languageField = new Field(LanguageFieldName, this.language.ToString(), Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS);
				metaDocument.Add(languageField);

				// create the version meta document.
				var versionField = new Field(VersionFieldName, LuceneIndex.EXPECTED_VERSION_NUMBER.ToString(CultureInfo.InvariantCulture), Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS);
				// IndexVersion is set to the expected version only when a new meta document is
				// written. An existing one keeps the version that was loaded.
				this.IndexVersion = LuceneIndex.EXPECTED_VERSION_NUMBER;
				metaDocument.Add(versionField);

				indexWriter.AddDocument(metaDocument);
			}

			searcher.IndexReader.Dispose();
		}

		/// <summary>
		/// Adds the retords.
		/// </summary>
		/// <param name="tableName">The name of the table for which we are adding the rocords.</param>
		/// <param name="recordIdentity">The record identity.</param>
		/// <param name="longName">The long name of the record.</param>
		/// <param name="path">The path of the record.</param>
		/// <param name="data">The data stored by the record.</param>
		public void AddRecord(string tableName, int recordIdentity, string longName, string path, IList<Tuple<string, string>> data)
		{
			var doc = new Document();
			var docField = new Field(TableNameField, tableName, Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS);
			doc.Add(docField);

			docField = new Field(RecordIdField, Convert.ToString(recordIdentity), Field.Store.YES, Field.Index.NOT_ANALYZED_NO_NORMS);
			doc.Add(docField);

			docField = new Field(RecordNameField, longName, Field.Store.NO, Field.Index.ANALYZED);
			doc.Add(docField);

			docField = new Field(RecordPathField, path, Field.Store.NO, Field.Index.ANALYZED);
			doc.Add(docField);

			// Only Item2 of each pair is indexed. All values share DATAFIELD, and Item1 is not
			// used here.
			foreach (var item in data)
			{
				docField = new Field(DataField, item.Item2, Field.Store.NO, Field.Index.ANALYZED);
				doc.Add(docField);
			}

			// This is valid only between BeginUpdate and EndUpdate. Otherwise indexWriter is null.
			this.indexWriter.AddDocument(doc);
		}

		/// <summary>
		/// Gets the disk document count.
		/// </summary>
		public int GetDiskDocumentsCount()
		{
			IndexReader reader = DirectoryReader.Open(this.directory);
			// NumDocs excludes deleted documents. The meta document counts as one.
			int result = reader.NumDocs;
			reader.Dispose();
			return result;
		}


		/// <summary>
		/// Gets the Ram document count.
		/// </summary>
		public int GetRamDocumentsCount()
		{
			IndexReader reader = DirectoryReader.Open(this.userRecordsDirectory);
			int result = reader.NumDocs;
			reader.Dispose();
			return result;
		}

		/// <inheritdoc/>
		public bool CanRead()
		{
			try
			{
				// Opening the reader and reading NumDocs tests that the index can be read. Any
				// exception maps to false.
				var reader = DirectoryReader.Open(this.directory);
				_ = reader.NumDocs;
				reader.Dispose();
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// search Documents.
		/// </summary>
		/// <param name="q">The query string.</param>
		/// <param name="maxResults">The maximum results.</param>
		/// <param name="tableName">The parent dataset.</param>
		/// <returns>The result.</returns>
		public Tuple<Document, float>[] SearchDocuments(string q, int maxResults, string tableName)
		{
			// bail out early if we cannot do anything with this.
			if (this.directory == null || this.userRecordsDirectory == null)
				return null;

			// Create two new searchers to search single directories and multisearcher to join than together.
			var seachers = new IndexReader[] { DirectoryReader.Open(this.directory), DirectoryReader.Open(this.userRecordsDirectory) };
			// The MultiReader joins the disk index and the RAM index. Document numbers from it
			// are valid only on this searcher, before its reader is disposed.
			var multiSearcher = new IndexSearcher(new MultiReader(seachers));

			// create query parser and parse q.
			var parser = LuceneIndex.CreateMultiFieldQueryParser(Version.LUCENE_48,
				new[] { LuceneIndex.DataField, LuceneIndex.RecordNameField, LuceneIndex.RecordPathField }, this.Analyzer);
			// A parse error propagates here and is not wrapped. Search wraps it in
			// SearchParserException.
			var query = parser.Parse(q);

			TopDocs results;
			if (tableName != null)
			{
				// The filter matches the un-analysed table name exactly, including case.
				var tableFilter = new QueryWrapperFilter(new TermQuery(new Lucene.Net.Index.Term(TableNameField, tableName)));
				results = multiSearcher.Search(query, tableFilter, maxResults);
			}
			else
			{
				results = multiSearcher.Search(query, maxResults);
			}

			var foundDocs = results.ScoreDocs.Select(scoreDoc => new Tuple<Document, float>(multiSearcher.Doc(scoreDoc.Doc), scoreDoc.Score)).ToArray();
			multiSearcher.IndexReader.Dispose();

			return foundDocs;
		}

		/// <summary>
		/// Search for a query returning search results with data about the found objects.
		/// </summary>
		/// <param name="q">The query string.</param>
		/// <param name="tableName">The specific dataset to query, if provided, otherwise all datasets will be queried.</param>
		/// <returns>A list of found records.</returns>
		public IList<SearchResult> Search(string q, string tableName)
		{
			// A null q throws here. A query of only whitespace returns an empty list.
			if (string.IsNullOrEmpty(q.Trim()))
			{
				return new List<SearchResult>(0);
			}

			// Create two new searchers to search single directories and multisearcher to join than together.
			var seachers = new IndexReader[] { DirectoryReader.Open(this.directory), DirectoryReader.Open(this.userRecordsDirectory) };
			var multiSearcher = new IndexSearcher(new MultiReader(seachers));

			// A term can't hold a null text here, so there is no filter when no table is given.
			var filter = tableName == null ? null : new QueryWrapperFilter(new TermQuery(new Lucene.Net.Index.Term(LuceneIndex.TableNameField, tableName)));

			// create query parser and parse q.
			var boosts = new Dictionary<string, float>();
			// Matches in the name and the path weigh 10 times more than DATAFIELD matches, which
			// keep the default boost of 1 (every field needs an entry in the map).
			boosts.Add(DataField, 1);
			boosts.Add(RecordNameField, RecordNameBoot);
			boosts.Add(RecordPathField, RecordNameBoot);

			var parser = LuceneIndex.CreateMultiFieldQueryParser(
				Version.LUCENE_48,
				new[] { LuceneIndex.DataField, LuceneIndex.RecordNameField, LuceneIndex.RecordPathField },
				this.Analyzer,
				boosts);

			// With AND, every term must match. For example, "steel tube" needs both words in one
			// of the fields.
			parser.DefaultOperator = Operator.AND;
			parser.MultiTermRewriteMethod = MultiTermQuery.SCORING_BOOLEAN_QUERY_REWRITE;

			Query query;
			try
			{
				query = parser.Parse(q);
			}
			catch (Exception ex)
			{
				throw new SearchParserException(ex.Message);
			}

			TopDocs results = null;

			try
			{
				if (tableName == null)
				{
					results = multiSearcher.Search(query, this.MaxResults);
				}
				else
				{
					results = multiSearcher.Search(query, filter, this.MaxResults);
				}
			}
			catch (BooleanQuery.TooManyClausesException ex)
			{
				// Too many wildcard expansions or too little memory are both reported as too many
				// results.
				throw new TooManyResultsException(ex.Message);
			}
			catch (OutOfMemoryException ex)
			{
				throw new TooManyResultsException(ex.Message);
			}
			catch (Exception ex)
			{
				throw new SearchGenericErrorException(ex.Message);
			}

			// This sizes the list to the hit count, which is at most MaxResults.
			var resultsList = new List<SearchResult>(results.ScoreDocs.Length);

			foreach (var scoreDoc in results.ScoreDocs)
			{
				var document = multiSearcher.Doc(scoreDoc.Doc);
				// The meta document has no RecordId, so a hit on it makes Convert.ToInt32(null)
				// give 0.
				resultsList.Add(new SearchResult(Convert.ToInt32(document.Get(LuceneIndex.RecordIdField)), document.Get(LuceneIndex.TableNameField), scoreDoc.Score));
			}

			multiSearcher.IndexReader.Dispose();
			return resultsList;
		}

		/// <inheritdoc />
		public IList<SearchResult> Search(string q)
		{
			return this.Search(q, null);
		}

		/// <summary>
		/// Gets the names of the tables contained in the search index.
		/// </summary>
		/// <returns>List of table names.</returns>
		public IEnumerable<string> GetTableNames()
		{
			var reader = DirectoryReader.Open(this.directory);
			// Terms are sorted by field, then by text. The walk covers the TableName terms only.
			// If the index has no TableName field, GetTerms returns null and this dereference
			// throws.
			var termEnum = MultiFields.GetTerms(reader, LuceneIndex.TableNameField).GetEnumerator();
			while (termEnum.MoveNext())
			{
				yield return termEnum.Term.Utf8ToString();
			}
		}
	}
}
