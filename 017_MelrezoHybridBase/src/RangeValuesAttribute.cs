using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on fields which are Integers or Doubles and 
    /// tells the UI framework that acceptable values for this field are 
    /// generated from a start point, an end point or number of values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class RangeValuesAttribute : Attribute
    {
        /// <summary>
        /// A new range is logarithmic unless Logarithmic is set to false. Start, End and Number
        /// default to 0, so a range with only its defaults holds no values.
        /// </summary>
        public RangeValuesAttribute()
        {
            Logarithmic = true;
        }

        /// <summary>
        /// Property is the starting value for a range
        /// </summary>
        public double Start { get; set; }

        /// <summary>
        /// Property represents the end/stop point of a range of values
        /// </summary>
        public double End { get; set; }

        /// <summary>
        /// Number of values that are part of the set for a linear or logarithmic scale
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Identifies whether the range is linear (false) or logarithmic (true)
        /// </summary>
        public bool Logarithmic { get; set; }
    }
}
