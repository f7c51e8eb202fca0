/*
 * Holds one min/max entry of a summary attribute. The value type is fixed at construction, while
 * Min, Max, BooleanValue and Align can be set afterwards.
 */
namespace Melrezo.Selection.Reporting
{
    public class SummaryMinMax
    {
        private readonly SummaryMinMaxValueType valueType;
        private string min;
        private string max;
        private bool booleanValue;
        private string align;

        public SummaryMinMax(SummaryMinMaxValueType valueType)
        {
            this.valueType = valueType;
            // Align is a free string that matches a SummaryMinMaxAlign name, but nothing checks it
            // against that enum.
            align = "Center";
        }

        /// <summary>
        /// Returns the less-than-or-equal sign; GreaterThan returns greater-than-or-equal.
        /// </summary>
        public static string LessThan { get { return "≤"; } }
        public static string GreaterThan { get { return "≥"; } }
        public SummaryMinMaxValueType ValueType { get { return valueType; } }
        public string Min { get { return min; } set { min = value; } }
        public string Max { get { return max; } set { max = value; } }
        public bool BooleanValue { get { return booleanValue; } set { booleanValue = value; } }
        public string Align { get { return align; } set { align = value; } }
    }
}
