using Lucene.Net.Analysis;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Util;
using System.Collections.Generic;

namespace LuceneSearch
{
	/// <summary>
	/// Extends <see cref="MultiFieldQueryParser"/> to provide the custom logic used in the search.
	/// </summary>
	public class CustomMultiFieldQueryParser : MultiFieldQueryParser
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomQueryParser"/> class.
		/// </summary>
		/// <param name="matchVersion">The lucene version.</param>
		/// <param name="fields">The default fields for query terms.</param>
		/// <param name="analyzer">The analyzer that will be used to analyse the index.</param>
		public CustomMultiFieldQueryParser(LuceneVersion matchVersion, string[] fields, Analyzer analyzer)
			: base(matchVersion, fields, analyzer)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomQueryParser"/> class.
		/// </summary>
		/// <param name="matchVersion">The lucene version.</param>
		/// <param name="fields">The default fields for query terms.</param>
		/// <param name="analyzer">The analyzer that will be used to analyse the index.</param>
		/// <param name="boosts">Containing mappings from per-field boosts to boost factors</param>
		public CustomMultiFieldQueryParser(LuceneVersion matchVersion, string[] fields, Analyzer analyzer, IDictionary<string, float> boosts)
			: base(matchVersion, fields, analyzer, boosts)
		{ }

		/// <inheritdoc />
		public override Query Parse(string query)
		{
			// The string is escaped before parsing, so a colon in user input never selects one
			// field. The query stays spread across every configured field, with their boosts.
			return base.Parse(EscapeSpecialCharacter.Escape(query));
		}
	}
}
