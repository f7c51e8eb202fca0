namespace LuceneSearch
{
	/// <summary>
	/// Supported database languages
	/// </summary>
	public enum DatabaseLanguage
	{
		/// <summary>English.</summary>
		English,

		/// <summary>French.</summary>
		French,

		/// <summary>German.</summary>
		German,

		/// <summary>Spanish.</summary>
		Spanish,

		/// <summary>Other/unknown languages.</summary>
		Other
	}
}
