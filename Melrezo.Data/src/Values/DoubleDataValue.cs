/*
 * Wraps a double or double? member as a data value, turning NaN into null on reads so both member
 * types report a missing value the same way.
 */
using System;

namespace Melrezo.Data.Values
{
    public class DoubleDataValue : DataValue
    {
        internal DoubleDataValue(DataAttribute dataAttribute, Type valueType, Func<object> getValue, Action<object> setValue)
            : base(dataAttribute, valueType, getValue, setValue)
        {
        }

        /// <summary>
        /// Null when there is no value. A double member holds no value as NaN.
        /// </summary>
        public double? Value
        {
            get
            {
                var value = (double?)RawValue;
                return value.HasValue && double.IsNaN(value.Value) ? null : value;
            }
            set
            {
                if (IsNullable)
                {
                    // A nullable member stores NaN as null, so both forms of no value read back
                    // alike.
                    RawValue = value.HasValue && double.IsNaN(value.Value) ? null : value;
                }
                else
                {
                    // A plain double member stores null as NaN; Clear thus writes NaN, which the
                    // getter returns as null.
                    RawValue = value ?? double.NaN;
                }
            }
        }

        public override bool HasValue
        {
            get { return Value.HasValue; }
        }

        public override void Accept(IDataValueVisitor visitor)
        {
            visitor.Visit(this);
        }

        internal override void Clear()
        {
            Value = null;
        }
    }
}
