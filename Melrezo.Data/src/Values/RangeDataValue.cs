using System;

namespace Melrezo.Data.Values
{
    public class RangeDataValue : DataValue
    {
        /// <summary>
        /// This marks no value in a plain DRange member. DRange.IsNaN recognises it when reading.
        /// </summary>
        private static readonly DRange NaN = new DRange(double.NaN, double.NaN);

        internal RangeDataValue(DataAttribute dataAttribute, Type valueType, Func<object> getValue, Action<object> setValue)
            : base(dataAttribute, valueType, getValue, setValue)
        {
        }

        /// <summary>
        /// Null when there is no value. A DRange member holds no value as a NaN range.
        /// </summary>
        public DRange? Value
        {
            get
            {
                var value = (DRange?)RawValue;
                // A NaN range reads as null for both nullable and plain members.
                return value.HasValue && DRange.IsNaN(value.Value) ? null : value;
            }
            set
            {
                if (IsNullable)
                {
                    // The value is stored as given. The getter still reports a stored NaN range as
                    // null.
                    RawValue = value;
                }
                else
                {
                    // A plain DRange cannot hold null, so the NaN range stands in for it.
                    RawValue = value ?? NaN;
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
