/*
 * Declares one lookup that returns a string for a key plus optional tokens.
 */
using System;

namespace Melrezo.TranslationFramework
{
	public interface IResourceStringManager
	{
		/// <summary>
		/// Because of params, callers may pass no tokens at all.
		/// </summary>
		String GetString(String key, params String[] tokens);
	}
}
