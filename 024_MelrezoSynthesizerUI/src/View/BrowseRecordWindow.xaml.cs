/*
 * Shows a record browser whose DataContext is set after construction. It hooks the view model's
 * property changes, starts the tree on Loaded, and closes once DialogResult gets a value.
 */
using System.ComponentModel;
using System.Windows;
using Melrezo.SynthesizerUI.ViewModels;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Shows a <see cref="BrowseRecordViewModel"/>'s record tree, and closes once the view model
    /// has its answer.
    /// </summary>
    public partial class BrowseRecordWindow : Window
    {
        public BrowseRecordWindow()
        {
            InitializeComponent();
            // Subscribes when DataContext changes, because the view model is assigned after the
            // constructor has run.
            DataContextChanged += (sender, e) =>
            {
                var viewModel = e.NewValue as INotifyPropertyChanged;
                if (viewModel != null)
                {
                    viewModel.PropertyChanged += ViewModel_PropertyChanged;
                }
            };
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as BrowseRecordViewModel;
            if (viewModel != null)
            {
                // The tree is expanded and walked to the record chosen before only once the window
                // is loaded.
                viewModel.OnLoaded();
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A value of true or false closes the window, while null leaves it open.
            if (e.PropertyName == "DialogResult" && ((BrowseRecordViewModel)sender).DialogResult.HasValue)
            {
                Close();
            }
        }
    }
}
