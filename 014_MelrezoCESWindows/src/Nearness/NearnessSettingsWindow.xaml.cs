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
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldModel = e.OldValue as NearnessSettingsViewModel;
            if (oldModel != null)
            {
                oldModel.PropertyChanged -= OnViewModelPropertyChanged;
            }

            var model = e.NewValue as NearnessSettingsViewModel;
            if (model != null)
            {
                model.PropertyChanged += OnViewModelPropertyChanged;
            }
        }

        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // OK sets the view model's result, and the window closes with it.
            if (e.PropertyName == "DialogResult")
            {
                DialogResult = ((NearnessSettingsViewModel)sender).DialogResult;
            }
        }
    }
}
