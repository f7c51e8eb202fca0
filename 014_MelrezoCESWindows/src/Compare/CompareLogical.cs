namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Compare logical value
    /// </summary>
    public class CompareLogical : CompareItem
    {
        /// <summary>
        /// Flag this item against a reference item
        /// </summary>
        /// <param name="reference">Reference item</param>
        public override void Flag(CompareItem reference, double percent)
        {
            var referenceLogical = reference as CompareLogical;
            if (referenceLogical != null)
            {
                // Any difference in the yes/no value flags the cell; there is no tolerance.
                Flagged = !(referenceLogical.Value == Value);
            }
            else
            {
                base.Flag(reference, percent);
            }
        }

        /// <summary>
        /// Logical
        /// </summary>
        public bool Value { get; set; }

        /// <summary>
        /// Nice string representation
        /// </summary>
        /// <returns>Nice string</returns>
        public override string ToString()
        {
            // Fixed English words, not culture-dependent text.
            return Value ? "True" : "False";
        }
    }
}
