namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Attribute name in the first cell of a compare row
    /// </summary>
    public class CompareName : CompareItem
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Nice string representation
        /// </summary>
        /// <returns>Nice string</returns>
        public override string ToString()
        {
            return Value;
        }
    }
}
