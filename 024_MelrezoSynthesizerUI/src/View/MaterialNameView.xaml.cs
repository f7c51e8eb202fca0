/*
 * Code-behind for a WPF user control; its constructor only loads the control's XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for MaterialNameView.xaml
    /// </summary>
    public partial class MaterialNameView : UserControl
    {
        public MaterialNameView()
        {
            InitializeComponent();
        }
    }
}
