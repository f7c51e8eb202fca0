using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Melrezo.ProductDesign.UI
{
    [ExcludeFromCodeCoverage]
    public partial class BrowseRecordWindow : Window
    {
        /// <summary>
        /// The XAML holds the record tree and the OK and Cancel buttons; loading and the view
        /// model's result are handed on here.
        /// </summary>
        public BrowseRecordWindow()
        {
            InitializeComponent();
            Loaded += (sender, e) => ((BrowseRecordViewModel)DataContext).OnLoaded(sender, e);
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldModel = e.OldValue as BrowseRecordViewModel;
            if (oldModel != null)
            {
                oldModel.PropertyChanged -= OnViewModelPropertyChanged;
            }

            var model = e.NewValue as BrowseRecordViewModel;
            if (model != null)
            {
                model.PropertyChanged += OnViewModelPropertyChanged;
            }
        }

        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // OK, Cancel and a double click on a record set the view model's result, and the
            // window closes with it.
            if (e.PropertyName == "DialogResult")
            {
                DialogResult = ((BrowseRecordViewModel)sender).DialogResult;
            }
        }
    }
}
