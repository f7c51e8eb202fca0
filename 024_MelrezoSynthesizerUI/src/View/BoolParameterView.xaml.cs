using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for BoolParameterView.xaml
    /// </summary>
    public partial class BoolParameterView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML markup and must run before named elements are used.
        /// </summary>
        public BoolParameterView()
        {
            InitializeComponent();
        }
    }
}
