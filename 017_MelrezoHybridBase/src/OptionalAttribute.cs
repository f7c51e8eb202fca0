using System;
using System.Reflection;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attributes is used on fields in classes and indicates that they can be
    /// controlled by another switch.
    /// </summary>
    public class OptionalAttribute : Attribute
    {
        private readonly string switchProperty;

        public OptionalAttribute(string switchProperty)
        {
            this.switchProperty = switchProperty;
        }

        /// <summary>
        /// The switch member is looked up by name on the runtime type, and fields are tried before
        /// properties, so a field wins over a property with the same name.
        /// </summary>
        public bool IsEnabled(object model)
        {
            var field = model.GetType().GetField(switchProperty);

            if (field != null)
            {
                // The cast throws if the member is not a bool.
                return (bool)field.GetValue(model);
            }

            var property = model.GetType().GetProperty(switchProperty);

            if (property != null)
            {
                return (bool)property.GetValue(model, null);
            }

            // Reached when no public instance field or property has the switch name.
            throw new InvalidOperationException(String.Format("Switch Property '{0}' must be a field or a property ", switchProperty));
        }
    }
}
