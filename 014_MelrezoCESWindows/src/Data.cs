using System.Collections.Generic;
using System.Linq;

namespace Melrezo.CES.Windows
{
    /// <summary>
    /// One attribute value of a user record, shown under its heading for editing.
    /// </summary>
    public abstract class Data
    {
        public string Name { get; set; }

        public string Heading { get; set; }
    }

    /// <summary>
    /// Integer (IDL_INTEGER) data, kept as the text entered
    /// </summary>
    public class IntegerData : Data
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Point (IDL_REAL) data; null when not given
    /// </summary>
    public class PointData : Data
    {
        public double? Value { get; set; }

        public string Unit { get; set; }
    }

    /// <summary>
    /// Range (IDL_RANGE) data; each bound is null when not given
    /// </summary>
    public class RangeData : Data
    {
        public double? LowValue { get; set; }

        public double? HighValue { get; set; }

        public string Unit { get; set; }
    }

    /// <summary>
    /// Logical (IDL_OPT_BOOLEAN) data; null when not given
    /// </summary>
    public class LogicalData : Data
    {
        public bool? Value { get; set; }
    }

    /// <summary>
    /// Discrete (IDL_DISCRETE) data: one value chosen from Values
    /// </summary>
    public class DiscreteData : Data
    {
        public DiscreteData()
        {
            Values = new List<string>();
        }

        public string Value { get; set; }

        public List<string> Values { get; set; }
    }

    /// <summary>
    /// One option of a multi-value discrete attribute
    /// </summary>
    public class DiscreteItem
    {
        public string Value { get; set; }

        public bool IsSelected { get; set; }
    }

    /// <summary>
    /// Multi-value discrete (IDL_MULTIDISCREGB) data: any number of its items can be selected
    /// </summary>
    public class MultiValueDiscreteData : Data
    {
        public MultiValueDiscreteData()
        {
            DiscreteItems = new List<DiscreteItem>();
        }

        public List<DiscreteItem> DiscreteItems { get; set; }

        /// <summary>
        /// The values of the selected items, in item order
        /// </summary>
        public List<string> SelectedValues
        {
            get { return DiscreteItems.Where(item => item.IsSelected).Select(item => item.Value).ToList(); }
        }
    }

    /// <summary>
    /// Text (IDL_STRING) data
    /// </summary>
    public class TextData : Data
    {
        public string Value { get; set; }
    }
}
