namespace Melrezo
{
    /// <summary>
    /// Number display settings shared by the managed parts, and range formatting.
    /// </summary>
    public static class Numbers
    {
        static Numbers()
        {
            Precision = 6;
        }

        /// <summary>
        /// The number of significant figures used to show and compare values.
        /// </summary>
        public static int Precision { get; set; }

        /// <summary>
        /// When set, ranges are compared by their mean values and users cannot choose otherwise.
        /// </summary>
        public static bool RangeAsMean { get; set; }

        /// <summary>
        /// Shows a range as "min - max", or as a single value when both ends are equal. A range
        /// with no value shows as an empty string.
        /// </summary>
        public static string ToString(DRange range)
        {
            if (DRange.IsNaN(range))
            {
                return "";
            }
            if (range.MinValue.IsEqualTo(range.MaxValue))
            {
                return range.MinValue.ToDisplayString();
            }
            return range.MinValue.ToDisplayString() + " - " + range.MaxValue.ToDisplayString();
        }
    }
}
