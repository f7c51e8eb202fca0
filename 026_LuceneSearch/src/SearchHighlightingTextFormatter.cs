/*
 * Highlights query matches in text with the Lucene Highlighter and returns the text unchanged when
 * nothing matches, while remembering whether any Format call has matched since the last Reset. The
 * query arrives already rewritten to plain terms, so the scorer can find them.
 */
namespace LuceneSearch
{
	using System.IO;
	using Melrezo.Selection.Search;
	using Lucene.Net.Analysis;
	using Lucene.Net.Search.Highlight;
	using Lucene.Net.Search;

	/// <summary>
	/// The search highlighting text formatter.
	/// </summary>
	public class SearchHighlightingTextFormatter : ISearchHighlightFormatter
	{
		private bool match;
		private readonly QueryScorer scorer;
		private readonly IFragmenter fragmenter;
		private readonly Highlighter highlighter;

		private readonly Analyzer analyzer;

		private SearchHighlightingTextFormatter()
		{
		}

		internal SearchHighlightingTextFormatter(Query query, Analyzer analyzer)
		{
			this.match = false;
			this.analyzer = analyzer;
			this.scorer = new QueryScorer(query, "DATAFIELD");
			// NullFragmenter keeps the whole text as one fragment, so the best fragment is the
			// full highlighted string rather than an excerpt.
			this.fragmenter = new NullFragmenter();
			highlighter = new Highlighter(scorer);
			highlighter.TextFragmenter = fragmenter;
		}

		/// <summary>
		/// Format the input text.
		/// </summary>
		/// <param name="textValue">The text to use as an input.</param>
		/// <returns>
		/// The formatted string.
		/// </returns>
		public string Format(string textValue)
		{
			var disambiguationStream = this.analyzer.GetTokenStream("Field1", new StringReader(textValue));
			string rawText = highlighter.GetBestFragment(disambiguationStream, textValue);

			if (!string.IsNullOrEmpty(rawText))
			{
				// The flag stays true through later non-matching calls until Reset clears it.
				this.match = true;
			}

			// When nothing matches, the caller gets the input back unchanged.
			return string.IsNullOrEmpty(rawText) ? textValue : rawText;
		}

		public void Reset()
		{
			this.match = false;
		}

		public bool HasMatch()
		{
			return this.match;
		}
	}
}
