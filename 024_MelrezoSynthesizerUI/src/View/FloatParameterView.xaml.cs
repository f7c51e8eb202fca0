using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for FloatParameterView.xaml
    /// </summary>
    public partial class FloatParameterView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML markup and must run before named elements are used.
        /// </summary>
        public FloatParameterView()
        {
            InitializeComponent();
        }
    }
}
