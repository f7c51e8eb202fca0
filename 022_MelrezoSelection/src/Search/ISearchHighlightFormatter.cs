namespace Melrezo.Selection.Search
{
    /// <summary>
    /// Helper for highlighting resulting matches of a search.
    /// Highlights can be based on:
    /// 1. Static Matches syntax <![CDATA[{[dot][star]}]]>. To produce Matches {.*} such text produce {.matches}.
    /// 2. Client string formatter, using the same semantics as .NET like: "<color='#FF00FF'>{0}</color>"
    /// 
    /// Typical use cases are:
    /// 1. Formatting individual properties of record, i.e. name.
    /// highlighter.Format(property);
    /// highlighter.HasMatch() can be used to determine is recordis matching current query of highlighter.
    /// 2. Resulting records are dictionairy of property = value.
    /// highlighter.Format(record.Values)
    /// returns new record where individual attributes are formatted accordingly (if some match exists). 
    /// </summary>
    public interface ISearchHighlightFormatter
    {
        // Resets internal data of highlighter, letting it being reused for new match.
        void Reset();

        // True if highlighter processed at least one matching result.
        bool HasMatch();

        // Formats given value, producing and encapsulating all matches with <![CDATA[{[dot][star]}]]>.
        string Format(string value);
    }
}
