namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Model for a row in the comparison view
    /// </summary>
    public class CompareParameter
    {
        /// <summary>
        /// Header for row
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public CompareParameter()
        {
            // Every parameter starts under the same translated header; callers may overwrite it.
            Header = Melrezo.TranslationFramework.Compare.FUNCTIONALPARAMETERS;
        }
    }
}
