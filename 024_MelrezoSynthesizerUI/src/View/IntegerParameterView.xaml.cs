using System.Windows;
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for IntegerParameterView.xaml
    /// </summary>
    public partial class IntegerParameterView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntegerParameterView" /> class.
        /// </summary>
        public IntegerParameterView()
        {
            // This only loads the XAML layout; this view has no code-behind logic.
            InitializeComponent();
        }
    }
}
