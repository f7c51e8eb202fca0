using Lucene.Net.Analysis;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Util;

namespace LuceneSearch
{
	/// <summary>
	/// Extends <see cref="QueryParser"/> to provide the custom logic used in the search.
	/// </summary>
	public class CustomQueryParser : QueryParser
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomQueryParser"/> class.
		/// </summary>
		/// <param name="matchVersion">The lucene version.</param>
		/// <param name="f">The default field for query terms.</param>
		/// <param name="a">The analyzer that will be used to analyse the index.</param>
		public CustomQueryParser(LuceneVersion matchVersion, string f, Analyzer a)
			: base(matchVersion, f, a) { }

		/// <inheritdoc />
		public override Query Parse(string query)
		{
			// The query string is escaped before Lucene parses it, so a colon is read as text and
			// not as a field prefix such as "RECORDNAME:x".
			return base.Parse(EscapeSpecialCharacter.Escape(query));
		}
	}
}
