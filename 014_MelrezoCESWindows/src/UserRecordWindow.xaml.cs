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
                viewModel = value;
                // Setting DataContext here lets every XAML binding (RecordName, Colour,
                // RecordNotes, CancelCommand, MergeCommand, AttributesTree) resolve against this
                // viewmodel; until it is set those bindings stay unresolved.
                this.DataContext = viewModel;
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
