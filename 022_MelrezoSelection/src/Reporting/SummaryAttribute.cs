/*
 * Holds one named, ordered attribute of a report summary, plus its SummaryMinMax entries. Order
 * and name are fixed at construction, and UseSmallFont starts false.
 */
using System.Collections.Generic;

namespace Melrezo.Selection.Reporting
{
    public class SummaryAttribute
    {
        private bool useSmallFont;
        private readonly int order;
        private readonly string name;
        public SummaryAttribute(int order, string name)
        {
            useSmallFont = false;
            this.order = order;
            this.name = name;
            minMaxValues = new List<SummaryMinMax>();
        }

        public bool UseSmallFont
        {
            get { return useSmallFont; }
            set { useSmallFont = value; }
        }

        public int Order { get { return order; } }
        public string Name { get { return name; } }
        /// <summary>
        /// Only the reference is readonly, so callers fill the list through MinMaxValues after
        /// construction.
        /// </summary>
        private readonly IList<SummaryMinMax> minMaxValues;
        public IList<SummaryMinMax> MinMaxValues { get { return minMaxValues; } }
    }
}
