using System.Windows;
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for OptionParameterView.xaml
    /// </summary>
    public partial class OptionParameterView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionParameterView" /> class.
        /// </summary>
        public OptionParameterView()
        {
            // This only loads the XAML layout; this view has no code-behind logic.
            InitializeComponent();
        }
    }
}
