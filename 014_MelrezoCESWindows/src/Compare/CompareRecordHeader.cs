namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Model for a row in the comparison view
    /// </summary>
    public class CompareRecordHeader
    {
        /// <summary>
        /// Is this record the reference record
        /// </summary>
        public bool IsReference { get; set; }

        /// <summary>
        /// Value of the record
        /// </summary>
        public string Name { get; set; }
    }
}
