using System;
using System.Linq;
using System.Reflection;

namespace Melrezo.Data.Values
{
    /// <summary>
    /// A text attribute held as an enum. Each enum member stands for the text its
    /// <see cref="DataAttribute"/> names, or its own name when it has none.
    /// </summary>
    public class EnumDataValue : DataValue
    {
        internal EnumDataValue(DataAttribute dataAttribute, Type valueType, Func<object> getValue, Action<object> setValue)
            : base(dataAttribute, valueType, getValue, setValue)
        {
        }

        private Type EnumType
        {
            get { return Nullable.GetUnderlyingType(ValueType) ?? ValueType; }
        }

        /// <summary>
        /// The text of the current member, or null when there is no value. Setting text that no
        /// member stands for throws ArgumentException.
        /// </summary>
        public string Value
        {
            get
            {
                object value = RawValue;
                if (value == null)
                {
                    return null;
                }
                FieldInfo member = EnumType.GetField(Enum.GetName(EnumType, value) ?? "");
                return member != null ? TextOf(member) : value.ToString();
            }
            set
            {
                if (value == null)
                {
                    RawValue = IsNullable ? null : Activator.CreateInstance(EnumType);
                    return;
                }
                FieldInfo member = EnumType.GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => TextOf(f) == value);
                if (member == null)
                {
                    throw new ArgumentException("'" + value + "' is not a value of " + EnumType.Name + " for attribute '" + Name + "'");
                }
                RawValue = member.GetValue(null);
            }
        }

        public override bool HasValue
        {
            get { return RawValue != null; }
        }

        public override void Accept(IDataValueVisitor visitor)
        {
            visitor.Visit(this);
        }

        internal override void Clear()
        {
            Value = null;
        }

        private static string TextOf(FieldInfo member)
        {
            var dataAttribute = (DataAttribute)Attribute.GetCustomAttribute(member, typeof(DataAttribute));
            return dataAttribute != null ? dataAttribute.Name : member.Name;
        }
    }
}
