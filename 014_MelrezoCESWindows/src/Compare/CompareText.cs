namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Compare text value
    /// </summary>
    public class CompareText : CompareItem
    {
        /// <summary>
        /// Text 
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Nice string representation
        /// </summary>
        /// <returns>Nice string</returns>
        public override string ToString()
        {
            // No Flag override, so text cells are flagged only by whatever the base class does.
            return Value;
        }
    }
}
