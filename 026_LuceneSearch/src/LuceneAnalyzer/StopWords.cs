namespace LuceneAnalyzer
{
	using Lucene.Net.Analysis.De;
	using Lucene.Net.Analysis.En;
	using Lucene.Net.Analysis.Es;
	using Lucene.Net.Analysis.Fr;
	using Lucene.Net.Analysis.Util;

	/// <summary>
	/// The stop words of each database language, taken from the language analyzers of
	/// Lucene.Net.Analysis.Common.
	/// </summary>
	public static class StopWords
	{
		public static readonly CharArraySet ENGLISH_STOP_WORDS = EnglishAnalyzer.DefaultStopSet;
		public static readonly CharArraySet FRENCH_STOP_WORDS = FrenchAnalyzer.DefaultStopSet;
		public static readonly CharArraySet SPANISH_STOP_WORDS = SpanishAnalyzer.DefaultStopSet;
		public static readonly CharArraySet GERMAN_STOP_WORDS = GermanAnalyzer.DefaultStopSet;

		/// <summary>No stop words, for other and unknown languages.</summary>
		public static readonly CharArraySet NO_STOP_WORDS = CharArraySet.EMPTY_SET;
	}
}
