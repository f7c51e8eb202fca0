using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace Melrezo.CES.Windows.Nearness
{
    /// <summary>
    /// The view that allows configuration for the material identification dialog.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class NearnessSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NearnessSettingsView" /> class.
        /// </summary>
        public NearnessSettingsView()
        {
            // Loads the XAML markup and assigns the _nearnessItems field, so code must not touch
            // that field before this call.
            InitializeComponent();
        }
    }
}
