namespace LuceneAnalyzer
{
	using System.IO;
	using Lucene.Net.Analysis;
	using Lucene.Net.Analysis.Core;
	using Lucene.Net.Analysis.Snowball;
	using Lucene.Net.Analysis.Standard;
	using Lucene.Net.Analysis.Util;
	using Lucene.Net.Util;

	/// <summary>
	/// The analyzer of the record index: splits text into words, lower-cases them, drops the stop
	/// words and stems what is left with the Snowball stemmer of the language.
	/// </summary>
	public class CesAnalyzer : Analyzer
	{
		private readonly string language;
		private readonly CharArraySet stopWords;

		/// <summary>
		/// Initializes a new instance of the <see cref="CesAnalyzer"/> class.
		/// </summary>
		/// <param name="language">The Snowball stemmer name ("English", "French", ...), or null for no stemming.</param>
		/// <param name="stopWords">The words to drop.</param>
		public CesAnalyzer(string language, CharArraySet stopWords)
		{
			this.language = language;
			this.stopWords = stopWords;
		}

		/// <inheritdoc />
		protected override TokenStreamComponents CreateComponents(string fieldName, TextReader reader)
		{
			var source = new StandardTokenizer(LuceneVersion.LUCENE_48, reader);
			TokenStream result = new StandardFilter(LuceneVersion.LUCENE_48, source);
			result = new LowerCaseFilter(LuceneVersion.LUCENE_48, result);
			result = new StopFilter(LuceneVersion.LUCENE_48, result, this.stopWords);
			if (this.language != null)
				result = new SnowballFilter(result, this.language);
			return new TokenStreamComponents(source, result);
		}
	}
}
