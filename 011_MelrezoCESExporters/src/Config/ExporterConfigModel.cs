/*
 * Maps the XML of an exporter file onto classes for XmlSerializer. The root holds the output
 * details, the databases with their tables, attributes, unit systems and user inputs, a record
 * limit, and a list of XSLT transforms. Input is the base of FloatInput and ChoiceInput, and the
 * XmlInclude and XmlArrayItem attributes let one input list mix the three element kinds, each read
 * back as its own class. Element names come from the property names unless an attribute renames
 * them, so renaming a property changes the file format this reads.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Melrezo.CES.Exporters.Config
{
    /// <summary>
    /// The root of an exporter file (.exp): what the exporter writes, for which tables and
    /// attributes, the user inputs it asks for, and the transform that makes the output file.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(IsNullable = false)]
    public class ExporterConfig
    {
        public ExporterConfigDetails Details { get; set; }

        /// <summary>
        /// Read from a Databases wrapper element holding Database children; a file without the
        /// wrapper leaves the array null.
        /// </summary>
        [XmlArrayItem("Database", IsNullable = false)]
        public ExporterConfigDatabase[] Databases { get; set; }

        /// <summary>
        /// A plain int element; when the file omits it, the value stays 0.
        /// </summary>
        public int MaxRecords { get; set; }

        /// <summary>
        /// Typed as object[], but only XSLTransform items are mapped, so each element read comes
        /// back as an XSLTransform that callers must cast.
        /// </summary>
        [XmlArrayItem("XSLTransform", typeof(XSLTransform), IsNullable = false)]
        public object[] Transforms { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExporterConfigDetails
    {
        public ExporterConfigDetailsOutputFile OutputFile { get; set; }

        /// <summary>
        /// Package, Model and Description are XML attributes of the Details element, not child
        /// elements.
        /// </summary>
        [XmlAttribute]
        public string Package { get; set; }

        [XmlAttribute]
        public string Model { get; set; }

        [XmlAttribute]
        public string Description { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExporterConfigDetailsOutputFile
    {
        [XmlAttribute]
        public string Extension { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExporterConfigDatabase
    {
        [XmlArrayItem("Table", IsNullable = false)]
        public ExporterConfigDatabaseTable[] Tables { get; set; }

        [XmlArrayItem("UnitSystem", IsNullable = false)]
        public ExporterConfigDatabaseUnitSystem[] UnitSystems { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExporterConfigDatabaseUnitSystem
    {
        [XmlAttribute]
        public string Name { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExporterConfigDatabaseTable
    {
        /// <summary>
        /// The wrapper element takes its name from the property, DbAttributes, while each item
        /// inside is a DBAttribute element.
        /// </summary>
        [XmlArrayItem("DBAttribute", IsNullable = false)]
        public ExporterConfigDatabaseTableDBAttribute[] DbAttributes { get; set; }

        public ExporterConfigDatabaseTableUserData UserData { get; set; }

        [XmlAttribute]
        public string Name { get; set; }
    }

    /// <summary>
    /// General inputs are written once for the export; record inputs are written on each record.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExporterConfigDatabaseTableUserData
    {
        /// <summary>
        /// Each XmlArrayItem maps one element name to a class, so a ChoiceInput element comes back
        /// as a ChoiceInput with its Choices, the type that ChoiceInputViewModel takes.
        /// </summary>
        [XmlArrayItem("Input", typeof(Input), IsNullable = false)]
        [XmlArrayItem("FloatInput", typeof(FloatInput), IsNullable = false)]
        [XmlArrayItem("ChoiceInput", typeof(ChoiceInput), IsNullable = false)]
        public Input[] General { get; set; }

        /// <summary>
        /// Same mapping as General, so the two lists accept the same three element kinds.
        /// </summary>
        [XmlArrayItem("Input", typeof(Input), IsNullable = false)]
        [XmlArrayItem("FloatInput", typeof(FloatInput), IsNullable = false)]
        [XmlArrayItem("ChoiceInput", typeof(ChoiceInput), IsNullable = false)]
        public Input[] Record { get; set; }
    }

    /// <summary>
    /// A value the user gives for the export, with its default in Value.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(FloatInput))]
    [XmlInclude(typeof(ChoiceInput))]
    public class Input
    {
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Holds the default from the file; ChoiceInputViewModel overwrites it in place, so the
        /// same object then carries the user's choice.
        /// </summary>
        [XmlAttribute]
        public string Value { get; set; }

        /// <summary>
        /// A missing attribute reads as false.
        /// </summary>
        [XmlAttribute]
        public bool Optional { get; set; }

        [XmlAttribute]
        public string Prompt { get; set; }
    }

    [Serializable]
    public class FloatInput : Input
    {
    }

    /// <summary>
    /// An input whose value is one of the listed choices.
    /// </summary>
    [Serializable]
    public class ChoiceInput : Input
    {
        /// <summary>
        /// Choice elements sit directly in the ChoiceInput element with no wrapper; with none, the
        /// array stays null.
        /// </summary>
        [XmlElement("Choice")]
        public string[] Choices { get; set; }
    }

    [Serializable]
    public enum GraphOutputType
    {
        /// <summary>
        /// The member name itself is the text XmlSerializer reads and writes for this value.
        /// </summary>
        complexValue,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class XSLTransform
    {
        [XmlAttribute]
        public string Filename { get; set; }
    }
}
