using Melrezo.Selection.Compare;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// One cell of a compare row; each value type flags itself against the reference cell of its row.
    /// </summary>
    public class CompareItem
    {
        /// <summary>
        /// Is this cell in the reference column
        /// </summary>
        public bool IsReference { get; set; }

        /// <summary>
        /// Differs from the reference by more than the allowed percentage
        /// </summary>
        public bool Flagged { get; set; }

        /// <summary>
        /// Options of the compare table, handed to every cell on refresh
        /// </summary>
        public CompareOptions Options { get; set; }

        /// <summary>
        /// Flag this item against a reference item; a reference of a type this item cannot be
        /// compared with leaves it unflagged.
        /// </summary>
        public virtual void Flag(CompareItem reference, double percent)
        {
            Flagged = false;
        }
    }
}
