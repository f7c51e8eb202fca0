/*
 * Classes for XmlSerializer that write the intermediate export document. The definitions part
 * describes the table, date, record count, unit system and each attribute with its units or its
 * lack of units. The data part holds the general user data and one record per item, with its
 * names, attribute values and per-record user data. Every type declares the same namespace, so all
 * elements of the document are written in it.
 */
namespace Melrezo.CES.Exporters.InitialXml
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The intermediate document of an export: the attribute definitions and the records' data,
    /// which the exporter's XSLT turns into the package's input file.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.vendor.example/exports")]
    [XmlRoot(Namespace = "http://www.vendor.example/exports", IsNullable = false)]
    public class FEAExport
    {
        /// <summary>
        /// The lowercase property names are the element names as written, so renaming one changes
        /// the document the transform receives.
        /// </summary>
        public FEAExportDefinitions definitions { get; set; }

        public FEAExportData data { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.vendor.example/exports")]
    public class FEAExportDefinitions
    {
        public FEAExportDefinitionsInfo info { get; set; }

        public FEAExportDefinitionsTableDetails tableDetails { get; set; }

        public FEAExportDefinitionsVolumeDetails volumeDetails { get; set; }

        public FEAExportDefinitionsAttributes attributes { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.vendor.example/exports")]
    public class FEAExportDefinitionsInfo
    {
        public string table { get; set; }

        /// <summary>
        /// XmlSerializer writes the DateTime in XML Schema dateTime form.
        /// </summary>
        public DateTime date { get; set; }

        /// <summary>
        /// This is its own value; nothing here derives it from the records array, so whoever fills
        /// the document must set it to match.
        /// </summary>
        public int numberOfRecords { get; set; }

        /// <summary>
        /// Written with a capital U, unlike its sibling elements.
        /// </summary>
        public string UnitSystem { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.vendor.example/exports")]
    public class FEAExportDefinitionsTableDetails
    {
        [XmlAttribute]
        public string name { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.vendor.example/exports")]
    public class FEAExportDefinitionsVolumeDetails
    {
        [XmlAttribute]
        public string name { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.vendor.example/exports")]
    public class FEAExportDefinitionsAttributes
    {
        /// <summary>
        /// Each attribute element sits directly inside attributes, with no further wrapper.
        /// </summary>
        [XmlElement("attribute")]
        public AttributeListTypeAttribute[] Items { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class AttributeListTypeAttribute
    {
        public Name Name { get; set; }

        /// <summary>
        /// Holds either a Units or a Unitless object, and the element name written tells which one
        /// it was; an object of any other type makes serialization throw.
        /// </summary>
        [XmlElement("Units", typeof(Units))]
        [XmlElement("Unitless", typeof(Unitless))]
        public object Item { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class Name
    {
        /// <summary>
        /// Written as the text of the Name element, as in Name containing the plain name.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class Units
    {
        /// <summary>
        /// Unit elements repeat directly inside Units; name and description are attributes of
        /// Units.
        /// </summary>
        [XmlElement("Unit")]
        public Unit[] Unit { get; set; }

        [XmlAttribute]
        public string name { get; set; }

        [XmlAttribute]
        public string description { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class Unit
    {
        /// <summary>
        /// Each unit's text is written inside a child element called Name, not as the Unit
        /// element's own text.
        /// </summary>
        [XmlElement("Name")]
        public string Item { get; set; }
    }

    /// <summary>
    /// Written as an empty element that marks an attribute with no units.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class Unitless
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.vendor.example/exports")]
    public class FEAExportData
    {
        /// <summary>
        /// A generalUserData wrapper holding userData items for the inputs that apply once to the
        /// whole export.
        /// </summary>
        [XmlArrayItem("userData", IsNullable = false)]
        public UserDataType[] generalUserData { get; set; }

        /// <summary>
        /// Record elements sit directly under data, with no wrapper element.
        /// </summary>
        [XmlElement("record")]
        public RecordType[] records { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class RecordType
    {
        public string fullname { get; set; }

        public string shortname { get; set; }

        [XmlArrayItem("attribute", IsNullable = false)]
        public RecordTypeAttribute[] attributes { get; set; }

        /// <summary>
        /// Same row type as the general user data, but inside each record's lowercase userdata
        /// wrapper.
        /// </summary>
        [XmlArrayItem("userData", IsNullable = false)]
        public UserDataType[] userdata { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.vendor.example/exports")]
    public class RecordTypeAttribute
    {
        public SimpleValueWithParameters simpleValue { get; set; }

        [XmlAttribute]
        public string attributeID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class SimpleValueWithParameters
    {
        public string Name { get; set; }

        /// <summary>
        /// Point and range elements can mix in one list, in order: point maps to DoubleValueType
        /// and range to RangeType.
        /// </summary>
        [XmlElement("point", typeof(DoubleValueType))]
        [XmlElement("range", typeof(RangeType))]
        public object[] Items { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class DoubleValueType
    {
        /// <summary>
        /// A string, so the number is written exactly as given, with no formatting by the
        /// serializer.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class RangeType
    {
        /// <summary>
        /// The two bounds of a range, each written as a child element with the number as text.
        /// </summary>
        public DoubleValueType low { get; set; }

        public DoubleValueType high { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class UserDataType
    {
        [XmlAttribute]
        public string name { get; set; }

        [XmlAttribute]
        public string prompt { get; set; }

        [XmlAttribute]
        public bool optional { get; set; }

        /// <summary>
        /// The value is the element's text while name, prompt and optional are attributes; a null
        /// name or prompt leaves that attribute out.
        /// </summary>
        [XmlText]
        public string value { get; set; }
    }

    /// <summary>A material of a MatML document.</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class Material
    {
    }

    /// <summary>The metadata of a MatML document.</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/exports")]
    public class Metadata
    {
    }
}
