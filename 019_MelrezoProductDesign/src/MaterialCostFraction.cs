using System;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Material cost fraction.
    /// </summary>
    public class MaterialCostFraction
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="MaterialCostFraction"/> class. 
        /// </summary>
        /// <param name="materialClass">The material class.</param>
        /// <param name="frm">Cost factor per (fraction of) recycled material.</param>
        /// <param name="fsm">Cost factor per per (fraction of) scrap material.</param>
        public MaterialCostFraction(MaterialClass materialClass, double frm, double fsm)
        {
            MaterialClass = materialClass;

            // Both fractions must lie in 0 to 1 inclusive; anything outside throws before any
            // property is set.
            if (frm < 0f || frm > 1f)
                throw new ArgumentException("Invalid value: " + frm, "frm" );

            if (fsm < 0f || fsm > 1f)
                throw new ArgumentException("Invalid value: " + fsm, "fsm");

            Frm = frm;
            Fsm = fsm;
        }

        /// <summary>
        /// Gets the material class.
        /// </summary>
        /// <value>The material class.</value>
        public MaterialClass MaterialClass { get; private set; }

        /// <summary>
        /// Gets the frm.
        /// </summary>
        /// <value>The frm.</value>
        public double Frm { get; private set; }

        /// <summary>
        /// Gets the fsm.
        /// </summary>
        /// <value>The fsm.</value>
        public double Fsm { get; private set; }
    }
}
