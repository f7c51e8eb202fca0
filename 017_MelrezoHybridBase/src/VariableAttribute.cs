using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on fields in models which are variable parameters but do
    /// not have any known bounds saying what the limits of the values are.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class VariableAttribute : Attribute
    {
        /// <summary>
        /// An empty unit is allowed and is the default.
        /// </summary>
        public VariableAttribute(string unit = "")
        {
            Unit = unit;
        }

        public string Unit { get; private set; }
    }
}
