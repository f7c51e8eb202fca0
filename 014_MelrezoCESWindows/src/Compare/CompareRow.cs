using System.Collections.Generic;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Model for a row in the comparison view
    /// </summary>
    public class CompareRow
    {
        /// <summary>
        /// Header for row
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Values in comparison
        /// </summary>
        public IEnumerable<CompareItem> Values { get; set; }
    }
}
