using System.Windows;
using Melrezo.SynthesizerUI.Data;
using Melrezo.SynthesizerUI.ViewModels;

namespace Melrezo.SynthesizerUI.Forms
{
    /// <summary>
    /// The synthesizer wizard's window: it shows the current page of a
    /// <see cref="SynthesizerWizardViewModel"/> with the wizard's buttons, and closes when the
    /// wizard asks to. The program that owns the database opens it.
    /// </summary>
    public partial class SynthesizerWizardWindow : Window
    {
        public SynthesizerWizardWindow(ISynthesizerDatabase database, bool resetModels, bool showVideoTutorialsLink, string videoTutorialUrl, string modelWritersGuideUrl)
        {
            InitializeComponent();
            var viewModel = new SynthesizerWizardViewModel(database, resetModels, showVideoTutorialsLink, videoTutorialUrl, modelWritersGuideUrl);
            viewModel.RequestClose += (sender, e) => Close();
            // However it closes, the wizard's result tells its opener whether records were written.
            Closing += (sender, e) => { if (viewModel.RecordsCreated) DialogResult = true; };
            DataContext = viewModel;
        }

        /// <summary>
        /// Showing the welcome page clears the model chosen before.
        /// </summary>
        private void WelcomePage_Loaded(object sender, RoutedEventArgs e)
        {
            Execute(((WelcomePageViewModel)((FrameworkElement)sender).DataContext).LoadedCommand);
        }

        /// <summary>
        /// Showing the last page runs the model and writes its records.
        /// </summary>
        private void CompletedPage_Loaded(object sender, RoutedEventArgs e)
        {
            Execute(((ModelCompletedPageViewModel)((FrameworkElement)sender).DataContext).LoadedCommand);
        }

        private static void Execute(System.Windows.Input.ICommand command)
        {
            if (command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }
}
