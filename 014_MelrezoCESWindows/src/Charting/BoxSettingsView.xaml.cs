using System.Windows.Controls;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// View for editing a box selection through its <see cref="BoxSettingsViewModel"/>.
    /// </summary>
    public partial class BoxSettingsView : UserControl
    {
        public BoxSettingsView()
        {
            InitializeComponent();
        }
    }
}
