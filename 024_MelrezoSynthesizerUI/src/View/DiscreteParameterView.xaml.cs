/*
 * Code-behind for a WPF user control whose constructor just loads its XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for DiscreteParameterView.xaml
    /// </summary>
    public partial class DiscreteParameterView : UserControl
    {
        public DiscreteParameterView()
        {
            InitializeComponent();
        }
    }
}
