using System.Windows.Controls;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// View for editing an index line through its <see cref="IndexSettingsViewModel"/>.
    /// </summary>
    public partial class IndexSettingsView : UserControl
    {
        public IndexSettingsView()
        {
            InitializeComponent();
        }
    }
}
