using System.Windows;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// The properties dialog of a chart selection: one tab per view model of its
    /// <see cref="LinePropertiesDialogViewModel"/>, with OK, Cancel and Apply.
    /// </summary>
    public partial class LinePropertiesDialog : Window
    {
        public LinePropertiesDialog()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldModel = e.OldValue as LinePropertiesDialogViewModel;
            if (oldModel != null)
            {
                oldModel.PropertyChanged -= OnViewModelPropertyChanged;
            }

            var model = e.NewValue as LinePropertiesDialogViewModel;
            if (model != null)
            {
                model.PropertyChanged += OnViewModelPropertyChanged;
            }
        }

        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // OK and Cancel set the view model's result, and the window closes with it.
            if (e.PropertyName == "DialogResult")
            {
                DialogResult = ((LinePropertiesDialogViewModel)sender).DialogResult;
            }
        }
    }
}
