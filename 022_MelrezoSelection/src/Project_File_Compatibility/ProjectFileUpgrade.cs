/*
 * Supplies extension functions that the transforms call to rename tables and values. The lookup
 * tables come from Value elements that each hold an Old and a New child. Matching on Old ignores
 * case, and a name with no entry comes back unchanged. ReplaceSelectionTableName stores the old
 * and new selection table names, and ReplaceLinkGroup reads them, so ReplaceSelectionTableName
 * must be called first on the same instance.
 */
using System.Xml.XPath;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Melrezo.Selection.Project_File_Compatibility
{
    public class ProjectFileUpgrade
    {
        /// <summary>
        /// Matches a bracketed link such as [Stock:Price] and captures the text before the first
        /// colon as Table.
        /// </summary>
        private const string LINK_PATTERN = @"\[(?<Table>[^:]+):[^]]+\]";
        private const string TABLE_GROUP = "Table";
        private const string VALUE_NODE = "/Value";
        private const string SPECIFIC_VALUE_NODE = "/Value[@name='{0}']//Value";
        private const string OLD_KEY = "Old";
        private const string NEW_VALUE = "New";

        private string oldSelectionTable;
        private string newSelectionTable;

        public string ReplaceSelectionTableName(string original, XPathNavigator navigator)
        {
            oldSelectionTable = original;
            newSelectionTable = GetNewValue(navigator, original);

            return newSelectionTable;
        }

        public string ReplaceValue(string original, XPathNavigator navigator)
        {
            return GetNewValue(navigator, original);
        }

        public string ReplaceLinkGroup(string expression, XPathNavigator navigator)
        {
            bool matchesRemaining = true;
            int start = 0;

            // Each pass rescans the edited string, replaces at most one table name and starts
            // again; it stops once a pass gets through every match without a change. For example,
            // with A renamed to C, "[A:x]+[B:y]" becomes "[C:x]+[B:y]" with start 2; the next pass
            // skips C and looks B up under C's mapping.
            while(matchesRemaining)
            {
                int matchCount = 0;
                var matches = Regex.Matches(expression, LINK_PATTERN, RegexOptions.IgnoreCase);

                foreach(Match match in matches)
                {
                    matchCount++;
                    var tableGroup = match.Groups[TABLE_GROUP];
                    // Names before this position were already replaced in an earlier pass.
                    if(tableGroup.Index < start)
                    {
                        continue;
                    }
                    var oldTable = tableGroup.Value;
                    // The selection table takes its new name directly; any other table is looked
                    // up among the Value entries named after the new selection table.
                    var newTable = oldTable == oldSelectionTable ? newSelectionTable : GetNewValue(navigator, newSelectionTable, oldTable);

                    if(newTable != oldTable)
                    {
                        expression = expression.Remove(tableGroup.Index, tableGroup.Length).Insert(tableGroup.Index, newTable);
                        start = tableGroup.Index + newTable.Length;
                        break;
                    }
                }
                matchesRemaining = matchCount != matches.Count;
            }
            return expression;
        }

        private string GetNewValue(XPathNavigator navigator, string original)
        {
            return GetNewValue(navigator.Select(VALUE_NODE), OLD_KEY, NEW_VALUE, original); 
        }

        private string GetNewValue(XPathNavigator navigator, string name, string original)
        {
            string expression = string.Format(SPECIFIC_VALUE_NODE, name);
            return GetNewValue(navigator.Select(expression), OLD_KEY, NEW_VALUE, original);   
        }
        
        private string GetNewValue(XPathNodeIterator iterator, string key, string value, string original)
        {
            var lookUp = PopulateDictionary(iterator, key, value);
            string newValue;

            if(!lookUp.TryGetValue(original.ToLower(), out newValue))
            {
                return original;
            }
            return newValue;
        }

        private Dictionary<string, string> PopulateDictionary(XPathNodeIterator iterator, string key, string value)
        {
            var dictionary = new Dictionary<string, string>();

            foreach (XPathNavigator node in iterator)
            {
                // Dictionary.Add throws ArgumentException when two Old values differ only in case,
                // and each node needs both an Old and a New child.
                dictionary.Add(node.SelectSingleNode(key).Value.ToLower(), node.SelectSingleNode(value).Value);
            }
            return dictionary;
        }  
    }
}
