/*
 * Pairs a dash style with an image source string.
 */
using Melrezo.Selection.Project;

namespace Melrezo.CES.Windows.Charting
{
    public struct DashStyleItem
    {
        public string ImageSource { get; set; }
        public DashStyle DashStyle { get; set;}
    }
}
