using System.Collections.Generic;
using System.Linq;

namespace Melrezo.Data.Values
{
    public static class RecordValueExtensions
    {
        public static IList<DataValue> GetDataValues(this IRecordValue recordValue)
        {
            return recordValue.Record.DataValues;
        }

        /// <summary>
        /// The first data value with the given attribute name, or null when there is none.
        /// </summary>
        public static DataValue GetDataValue(this IRecordValue recordValue, string name)
        {
            return recordValue.Record.DataValues.FirstOrDefault(dataValue => dataValue.Name == name);
        }

        /// <summary>
        /// Empties every data value, so values of a previous record do not stay.
        /// </summary>
        public static void ClearValues(this IRecordValue recordValue)
        {
            foreach (DataValue dataValue in recordValue.Record.DataValues)
            {
                dataValue.Clear();
            }
        }

        /// <summary>
        /// Adds a double value for each attribute that the record value has no data value of yet,
        /// so that populating it also reads those attributes.
        /// </summary>
        public static void Configure(this IRecordValue recordValue, IEnumerable<DataAttribute> dataAttributes)
        {
            foreach (DataAttribute dataAttribute in dataAttributes)
            {
                if (recordValue.GetDataValue(dataAttribute.Name) == null)
                {
                    recordValue.Record.Add(dataAttribute);
                }
            }
        }

        /// <summary>
        /// The value of the named double attribute, or null when it has none or is not a double.
        /// </summary>
        public static double? GetDoubleData(this IRecordValue recordValue, string name)
        {
            var dataValue = recordValue.GetDataValue(name) as DoubleDataValue;
            return dataValue != null ? dataValue.Value : null;
        }
    }
}
