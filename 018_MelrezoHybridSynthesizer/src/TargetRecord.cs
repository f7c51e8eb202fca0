/*
 * Holds the calculated values for one target, identified by path and long name. Values are
 * appended internally and found by name.
 */
using System.Linq;
using System.Collections.Generic;
using Melrezo.Framework;

namespace Melrezo.HybridSynthesizer
{
    public class TargetRecord
    {
        public string Path { get; set; }

        public string LongName { get; set; }

        private readonly List<CalculatedDataValue> dataValues = new List<CalculatedDataValue>();

        public IList<CalculatedDataValue> DataValues
        {
            get { return dataValues; }
        }

        public CalculatedDataValue GetDataValue(string name)
        {
            // Returns the first value whose name matches exactly, or null if there is none; later
            // entries with the same name are never returned.
            return dataValues.FirstOrDefault(dataValue => dataValue.Name == name);
        }

        internal TargetRecord(string path, string name)
        {
            Path = path;
            LongName = name;
        }

        internal void AddData(CalculatedDataValue dataValue)
        {
            dataValues.Add(dataValue);
        }
    }
}
