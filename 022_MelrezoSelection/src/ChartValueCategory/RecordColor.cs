/*
 * Holds a record's fill colour and outline colour as a mutable pair of WPF colours.
 */
using System.Windows.Media;

namespace Melrezo.Selection.ChartValueCategory
{
    public struct RecordColor
    {
        public Color MainColor;
        public Color OutlineColor;

        public RecordColor(Color main, Color outline)
        {
            MainColor = main;
            OutlineColor = outline;
        }
    }
}
