/*
 * Writable settings for a chart index line: a WPF Point and a Slope, plus MaximizeIndex and
 * IsEnabled flags.
 */
using System.Windows;

namespace Melrezo.CES.Windows.Charting
{
    public interface IIndexLineSettings
    {
        Point Point 
        { 
            get; 
            set; 
        }

        double Slope 
        { 
            get; 
            set; 
        }

        bool MaximizeIndex 
        { 
            get; 
            set; 
        }

        bool IsEnabled 
        { 
            get; 
            set; 
        }
    }
}
