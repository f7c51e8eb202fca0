using System;
using System.Reflection;

namespace Melrezo.Framework.DataAnnotations
{
    /// <summary>
    /// A text property of <see cref="BindableDisplayAttribute"/>: either the literal value, or, once a
    /// resource type is set, the name of a public static string property on that type whose value is read
    /// on each call, so it follows the current UI culture.
    /// </summary>
    public class LocalizableString
    {
        private readonly string propertyName;

        public LocalizableString(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public string Value { get; set; }

        public Type ResourceType { get; set; }

        public string GetLocalizableValue()
        {
            if (ResourceType == null || Value == null)
            {
                return Value;
            }

            PropertyInfo property = ResourceType.GetProperty(Value, BindingFlags.Public | BindingFlags.Static);
            if (property == null || property.PropertyType != typeof(string))
            {
                throw new InvalidOperationException(string.Format("Cannot retrieve property '{0}' because localization failed. Type '{1}' has no public static string property named '{2}'.", propertyName, ResourceType.FullName, Value));
            }

            return (string)property.GetValue(null, null);
        }
    }
}
