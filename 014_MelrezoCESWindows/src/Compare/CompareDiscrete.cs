using System.Linq;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Discrete values
    /// </summary>
    public class CompareDiscrete : CompareItem
    {
        /// <summary>
        /// Flag this item against a reference item
        /// </summary>
        public override void Flag(CompareItem reference, double percent)
        {
            var referenceDiscrete = reference as CompareDiscrete;
            if (referenceDiscrete != null)
            {
                // A null Values on this item leaves the cell unflagged whatever the reference
                // holds.
                bool flagged = false;

                // This is flagged if this discrete option in not found in the reference values
                if (Values != null && referenceDiscrete.Values != null)
                {
                    // Flags when any of this item's values is missing from the reference values.
                    // Extra values held only by the reference do not flag it.
                    if (Values.Any(value => !referenceDiscrete.Values.Contains(value)))
                    {
                        flagged = true;
                    }
                }

                Flagged = flagged;

                // Keep track of discrete order for flag icon
                if (Order.HasValue && referenceDiscrete.Order.HasValue && (Order.Value != referenceDiscrete.Order.Value))
                {
                    // Higher is set only when both orders exist and differ; equal or missing
                    // orders leave it null, and it is set apart from Flagged.
                    Higher = Order.Value > referenceDiscrete.Order.Value;
                }
                else
                {
                    Higher = null;
                }
            }
            else
            {
                base.Flag(reference, percent);
            }
        }

        /// <summary>
        /// Is higher than the reference discrete value - null if not flagged
        /// </summary>
        public bool? Higher { get; set; }

        /// <summary>
        /// Order in the value list
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Discrete values
        /// </summary>
        public string[] Values { get; set; }

        /// <summary>
        /// Nice string representation
        /// </summary>
        /// <returns>Nice string</returns>
        public override string ToString()
        {
            // A null Values list displays as an empty cell rather than throwing in string.Join.
            if (Values == null)
            {
                return "";
            }
            return string.Join(", ", Values);
        }
    }
}
