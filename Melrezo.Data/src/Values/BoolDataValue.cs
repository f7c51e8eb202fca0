/*
 * Wraps a bool or bool? member of a record as a data value, reading and writing it through the
 * getter and setter handed to DataValue.
 */
using System;

namespace Melrezo.Data.Values
{
    public class BoolDataValue : DataValue
    {
        internal BoolDataValue(DataAttribute dataAttribute, Type valueType, Func<object> getValue, Action<object> setValue)
            : base(dataAttribute, valueType, getValue, setValue)
        {
        }

        /// <summary>
        /// Null when there is no value; a bool member holds no value as false.
        /// </summary>
        public bool? Value
        {
            get { return (bool?)RawValue; }
            // A plain bool member cannot hold null, so null is written as false; after Clear such
            // a member reads false and HasValue stays true.
            set { RawValue = IsNullable ? value : (value ?? false); }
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
