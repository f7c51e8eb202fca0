/*
 * Defines the saved shapes of one limit on a property: a numeric range, a true/false value, a list
 * of allowed strings or a date range. The XmlInclude attributes on the abstract base let
 * XmlSerializer write and read all four subclasses wherever the base type is declared.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Melrezo.Selection.Project
{
    [System.Serializable]
    [XmlType(TypeName = "LimitValue")]
    [XmlInclude(typeof(LimitValueDateMemento))]
    [XmlInclude(typeof(LimitValueLogicalMemento))]
    [XmlInclude(typeof(LimitValueDiscreteMemento))]
    [XmlInclude(typeof(LimitValueRangeMemento))]
    public abstract class LimitValueMemento
    {
        public string Property { get; set; }
    }

    public class LimitValueRangeMemento : LimitValueMemento
    {
        /// <summary>
        /// Nullable, so either bound can be stored without the other.
        /// </summary>
        public double? Low { get; set; }

        public double? High { get; set; }
    }

    public class LimitValueLogicalMemento : LimitValueMemento
    {
        public bool Value { get; set; }
    }

    public class LimitValueDiscreteMemento : LimitValueMemento
    {
        public List<string> Values { get; set; }
    }

    public class LimitValueDateMemento : LimitValueMemento
    {
        public string Low { get; set; }

        public string High { get; set; }
    }
}
