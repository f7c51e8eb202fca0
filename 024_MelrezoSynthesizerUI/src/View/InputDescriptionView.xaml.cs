using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for InputDescriptionView.xaml
    /// </summary>
    public partial class InputDescriptionView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML markup and must run before named elements are used.
        /// </summary>
        public InputDescriptionView()
        {
            InitializeComponent();
        }
    }
}
