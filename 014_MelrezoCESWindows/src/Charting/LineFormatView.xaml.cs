using System.Windows.Controls;
using Melrezo.CES.Windows.Common;
using Melrezo.Framework;
using Melrezo.PresentationFramework;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// View for editing <see cref="LineFormat"/>s.
    /// </summary>
    public partial class LineFormatView : UserControl
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public LineFormatView()
        {
            // Creates the ColourCombo and WidthSpinner fields declared in the XAML; they are null
            // before this call.
            InitializeComponent();
        }
    }
}
