using System;

namespace Melrezo.Data
{
    /// <summary>
    /// Names the database attribute, and its unit, that a field or property holds. A record built
    /// over an object (see <see cref="Values.Record"/>) reads these to know what to fill.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class DataAttribute : Attribute
    {
        public DataAttribute(string name, string unit = "")
        {
            Name = name;
            Unit = unit;
        }

        /// <summary>
        /// Name of the attribute in the database.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Unit of the attribute. Can be empty string.
        /// </summary>
        public string Unit { get; private set; }
    }
}
