using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on methods in classes which need to provide additional
    /// data from within hyrbid models.  Typically this is used to add intermediate
    /// results in complex hyrbid models.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CalculatedDataAttribute : Attribute
    {
        /// <summary>
        /// Constructor to pass in the associated data
        /// </summary>
        /// <param name="name"></param>
        /// <param name="unit"></param>
        public CalculatedDataAttribute(string name, string unit = "")
        {
            // Both null and an empty name throw, even though the exception type names only null.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name", "You must provide a name for the calculated attribute");
            }

            // Unit may be empty, since it defaults to an empty string, but a null passed in
            // explicitly is kept as null.
            Name = name;
            Unit = unit;
        }

        /// <summary>
        /// The MetaData property name for the data if required
        /// </summary>
        public string MetaName { get; set; }

        /// <summary>
        /// Name of the data property.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Unit for the data property. Can be empty string.
        /// </summary>
        public string Unit { get; private set; }
    }
}
