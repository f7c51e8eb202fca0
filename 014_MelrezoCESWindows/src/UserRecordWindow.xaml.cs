using System.Windows;

using Melrezo.CES.Windows.ViewModels;

namespace Melrezo.CES.Windows
{   
      
    /// <summary>
    /// Interaction logic for UserRecordWindow.xaml
    /// </summary>
    public partial class UserRecordWindow : Window
    {
        private UserRecordWindowViewModel viewModel;

        /// <summary>
        /// Creates a new user record window
        /// </summary>
        public UserRecordWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The viewmodel represented by this window
        /// </summary>
        public UserRecordWindowViewModel ViewModel
        {
            get
            {
                return viewModel;
            }

            set
            {
                if (viewModel != null)
                {
                    viewModel.PropertyChanged -= OnViewModelPropertyChanged;
                }
                viewModel = value;
                if (viewModel != null)
                {
                    viewModel.PropertyChanged += OnViewModelPropertyChanged;
                }
                // Setting DataContext here lets every XAML binding (RecordInfo.Name, .Colour,
                // .Notes and .ViewModel, OkCommand) resolve against this viewmodel; until it is
                // set those bindings stay unresolved.
                this.DataContext = viewModel;
            }
        }

        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // OK sets the view model's result, and the window closes with it.
            if (e.PropertyName == "DialogResult")
            {
                DialogResult = viewModel.DialogResult;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Forces the arrow cursor once the window is loaded, so the dialog does not keep a
            // cursor set elsewhere.
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
    }
}
