using System;

using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on properties of classes which are parameters on the model.
    /// This attribute is the key to the hyrbid framework as nearly all processing of the 
    /// hybrid models is based on processing types looking for this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ParameterAttribute : BindableDisplayAttribute
    {
        /// <summary>
        /// The unit is stored in Name, so the unit is the text this attribute shows in the UI.
        /// </summary>
        public ParameterAttribute(string unit = "")
        {
            Unit = unit;
        }

        /// <summary>
        /// The unit is set first, and ResourceType is set afterwards.
        /// </summary>
        public ParameterAttribute(Type resourceType, string unit = "") : this(unit)
        {
            ResourceType = resourceType;
        }

        /// <summary>
        /// Unit as used by the UI.
        /// </summary>
        public string Unit
        {
            // Unit and Name are the same value, so setting Name elsewhere changes Unit.
            get { return Name; }
            private set { Name = value; }
        }
    }
}
