using System;
using System.Collections.Generic;
using System.Reflection;

namespace Melrezo.Data.Values
{
    /// <summary>
    /// The data values of an object: one for each of its fields and properties that carries a
    /// <see cref="DataAttribute"/>, reading and writing that member of the object.
    /// </summary>
    public class Record
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private readonly List<DataValue> dataValues = new List<DataValue>();

        public Record(object owner)
        {
            foreach (FieldInfo field in owner.GetType().GetFields(Members))
            {
                var dataAttribute = (DataAttribute)Attribute.GetCustomAttribute(field, typeof(DataAttribute), true);
                if (dataAttribute != null)
                {
                    dataValues.Add(DataValue.Create(dataAttribute, field.FieldType, () => field.GetValue(owner), value => field.SetValue(owner, value)));
                }
            }

            foreach (PropertyInfo property in owner.GetType().GetProperties(Members))
            {
                var dataAttribute = (DataAttribute)Attribute.GetCustomAttribute(property, typeof(DataAttribute), true);
                if (dataAttribute != null)
                {
                    dataValues.Add(DataValue.Create(dataAttribute, property.PropertyType, () => property.GetValue(owner, null), value => property.SetValue(owner, value, null)));
                }
            }
        }

        public IList<DataValue> DataValues
        {
            get { return dataValues; }
        }

        /// <summary>
        /// Adds a double value held by the record itself, for an attribute that no member names.
        /// </summary>
        internal void Add(DataAttribute dataAttribute)
        {
            object value = null;
            dataValues.Add(DataValue.Create(dataAttribute, typeof(double?), () => value, newValue => value = newValue));
        }
    }
}
