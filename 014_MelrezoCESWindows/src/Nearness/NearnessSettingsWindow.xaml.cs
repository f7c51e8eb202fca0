namespace Melrezo.CES.Windows.Nearness
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Interaction logic for NearnessSettingsWindow.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class NearnessSettingsWindow : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NearnessSettingsWindow"/> class.
        /// </summary>
        public NearnessSettingsWindow()
        {
            // Builds the dock panel and its Clear, Defaults, OK and Cancel buttons declared in the
            // XAML.
            InitializeComponent();
        }
    }
}
