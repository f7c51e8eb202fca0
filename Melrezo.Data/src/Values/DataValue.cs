using System;

namespace Melrezo.Data.Values
{
    /// <summary>
    /// One named attribute value of a record. The value is read from and written to the member
    /// that carries the <see cref="DataAttribute"/>, or is held here for a value configured by
    /// name alone.
    /// </summary>
    public abstract class DataValue
    {
        private readonly DataAttribute dataAttribute;
        private readonly Func<object> getValue;
        private readonly Action<object> setValue;

        internal DataValue(DataAttribute dataAttribute, Type valueType, Func<object> getValue, Action<object> setValue)
        {
            this.dataAttribute = dataAttribute;
            this.getValue = getValue;
            this.setValue = setValue;
            ValueType = valueType;
        }

        public string Name
        {
            get { return dataAttribute.Name; }
        }

        public string Unit
        {
            get { return dataAttribute.Unit; }
        }

        public abstract bool HasValue { get; }

        /// <summary>
        /// Calls the visitor's Visit for this kind of value.
        /// </summary>
        public abstract void Accept(IDataValueVisitor visitor);

        /// <summary>
        /// The member's declared type, which may be nullable.
        /// </summary>
        protected Type ValueType { get; private set; }

        protected bool IsNullable
        {
            get { return Nullable.GetUnderlyingType(ValueType) != null; }
        }

        protected object RawValue
        {
            get { return getValue(); }
            set { setValue(value); }
        }

        /// <summary>
        /// Leaves the value empty: null, NaN, false or the enum's default.
        /// </summary>
        internal abstract void Clear();

        /// <summary>
        /// Makes the data value kind that holds a member of the given type.
        /// </summary>
        internal static DataValue Create(DataAttribute dataAttribute, Type valueType, Func<object> getValue, Action<object> setValue)
        {
            Type type = Nullable.GetUnderlyingType(valueType) ?? valueType;
            if (type == typeof(double))
            {
                return new DoubleDataValue(dataAttribute, valueType, getValue, setValue);
            }
            if (type == typeof(DRange))
            {
                return new RangeDataValue(dataAttribute, valueType, getValue, setValue);
            }
            if (type == typeof(bool))
            {
                return new BoolDataValue(dataAttribute, valueType, getValue, setValue);
            }
            if (type.IsEnum)
            {
                return new EnumDataValue(dataAttribute, valueType, getValue, setValue);
            }
            throw new NotSupportedException("Incorrect type " + valueType + " for Data attribute '" + dataAttribute.Name + "'. Use double, DRange, bool or an enum");
        }
    }
}
