/*
 * Defines the XML shapes used to save chart labels, line styles and four kinds of graph selection.
 * SelectionMemento is the abstract base, and the serializer learns about its subclasses through
 * XmlInclude, so a member typed as the base can carry line, box, bar-box and pick selections.
 * Line, box and bar-box selections each embed a LineStyleMemento, and a pick selection holds a
 * list of PickValueMemento pairs.
 */
using System.Collections.Generic;
using System.Windows.Media;
using System.Xml.Serialization;
using Melrezo.PresentationFramework;

namespace Melrezo.Selection.Project
{
    [System.Serializable]
    [XmlType(TypeName = "Label")]
    public class LabelMemento
    {
        /// <summary>
        /// Colours here are kept as strings, unlike LineStyleMemento, which stores a Color.
        /// </summary>
        public string Text { get; set; }

        public string TextColor { get; set; }

        public bool Border { get; set; }

        public string BorderColor { get; set; }

        public bool Fill { get; set; }

        public string FillColor { get; set; }

        public bool RoundedCorners { get; set; }

        public string FaceName { get; set; }

        public int PointSize { get; set; }

        public bool Italic { get; set; }

        public int Weight { get; set; }

        public double XPos { get; set; }

        public double YPos { get; set; }

        /// <summary>
        /// The current position is stored separately from the InitialXPos and InitialYPos pair
        /// below, so both positions survive a save.
        /// </summary>
        public double InitialXPos { get; set; }

        public double InitialYPos { get; set; }

        public string RecordGruid { get; set; }

        public int? Bar { get; set; }
    }
    [System.Serializable]
    [XmlType(TypeName = "LineStyle")]
    public class LineStyleMemento
    {
        /// <summary>
        /// XmlElement tells the serializer to use XmlColor as the type for this Color element.
        /// </summary>
        [XmlElement(Type = typeof(XmlColor))]
        public Color Color { get; set; }

        public float Width { get; set; }

        public DashStyle DashStyle { get; set; }
    }

    [System.Serializable]
    [XmlInclude(typeof(BarBoxSelectionMemento))]
    [XmlInclude(typeof(LineSelectionMemento))]
    [XmlInclude(typeof(PickSelectionMemento))]
    [XmlInclude(typeof(BoxSelectionMemento))]
    [XmlType(TypeName = "Selection")]
    public abstract class SelectionMemento
    {
        /// <summary>
        /// XmlSerializer runs this parameterless constructor before it reads any elements, so a
        /// saved selection with no Enabled element loads as enabled.
        /// </summary>
        protected SelectionMemento()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }
    }

    public class LineSelectionMemento : SelectionMemento
    {
        public double XPos { get; set; }

        public double YPos { get; set; }

        public double? Slope { get; set; }

        public bool XLog { get; set; }

        public bool YLog { get; set; }

        public bool MaximizeIndex { get; set; }

        public LineStyleMemento LineStyle { get; set; }
    }

    public class BoxSelectionMemento : SelectionMemento
    {
        public double XLow { get; set; }

        public double XHigh { get; set; }

        public double YLow { get; set; }

        public double YHigh { get; set; }

        public bool XLog { get; set; }

        public bool YLog { get; set; }

        public LineStyleMemento LineStyle { get; set; }
    }

    public class BarBoxSelectionMemento : SelectionMemento
    {
        public double RangeLow { get; set; }

        public double RangeHigh { get; set; }

        public string BarLow { get; set; }

        public string BarHigh { get; set; }

        public LineStyleMemento LineStyle { get; set; }
    }

    public class PickSelectionMemento : SelectionMemento
    {
        /// <summary>
        /// Written as a PickValues element with one PickValue child per entry.
        /// </summary>
        [XmlArray("PickValues")]
        [XmlArrayItem("PickValue", typeof(PickValueMemento))]
        public List<PickValueMemento> PickValues { get; set; }
    }

    [System.Serializable]
    [XmlType(TypeName = "PickValue")]
    public class PickValueMemento
    {
        public string XValue { get; set; }

        public string YValue { get; set; }
    }
}
