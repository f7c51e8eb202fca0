using System.Windows;
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for OverwriteView.xaml
    /// </summary>
    public partial class OverwriteView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OverwriteView" /> class.
        /// </summary>
        public OverwriteView()
        {
            // This only loads the XAML layout; the named buttons get no click handlers here.
            InitializeComponent();
        }
    }
}
