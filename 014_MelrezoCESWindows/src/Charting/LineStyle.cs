using System.Windows.Media;
using DashStyle = Melrezo.Selection.Project.DashStyle;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// Colour, width and dash of a line drawn for a chart selection.
    /// </summary>
    public class LineStyle
    {
        public Color Color { get; set; }

        public float Width { get; set; }

        public DashStyle DashStyle { get; set; }
    }
}
