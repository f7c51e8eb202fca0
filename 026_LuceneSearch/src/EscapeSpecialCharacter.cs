namespace LuceneSearch
{
	/// <summary>
	/// Escaping the special character used by Lucene.
	/// </summary>
	public static class EscapeSpecialCharacter
	{
		/// <summary>
		/// Escape all special characters used by Lucene in the query string.
		/// </summary>
		/// <param name="query">
		/// A query string
		/// </param>
		/// <returns>
		/// Escaped query string.
		/// </returns>
		public static string Escape(string query)
		{
			// Only the colon, and the slash that Lucene 4 reads as a regular expression, are
			// escaped. For example, "a:b" becomes "a\:b". Other Lucene operators such as quotes,
			// wildcards and AND/OR still take effect. A null query throws here.
			return query.Replace(":", "\\:").Replace("/", "\\/");
		}
	}
}
