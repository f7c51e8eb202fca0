using System;
using System.Windows.Media;
using System.Xml.Serialization;

namespace Melrezo.PresentationFramework
{
    /// <summary>
    /// Serializable stand-in for a WPF Color. A Color property marked
    /// [XmlElement(Type = typeof(XmlColor))] is written through it as text such as #FF0000FF
    /// (alpha, red, green, blue); the implicit conversions let the serializer move between the two.
    /// </summary>
    [Serializable]
    public class XmlColor
    {
        private Color color = Colors.Black;

        public XmlColor()
        {
        }

        public XmlColor(Color color)
        {
            this.color = color;
        }

        [XmlText]
        public string Value
        {
            get { return color.ToString(); }
            set { color = (Color)ColorConverter.ConvertFromString(value); }
        }

        public static implicit operator Color(XmlColor xmlColor)
        {
            return xmlColor.color;
        }

        public static implicit operator XmlColor(Color color)
        {
            return new XmlColor(color);
        }
    }
}
