/*
 * Code-behind for a WPF user control; its constructor only loads the control's XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;
using Melrezo.SynthesizerUI.ViewModels;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for DestinationFolderView.xaml
    /// </summary>
    public partial class DestinationFolderView : UserControl
    {
        public DestinationFolderView()
        {
            InitializeComponent();
        }
    }
}
