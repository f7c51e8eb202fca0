using System;
using System.Windows;
using System.Windows.Controls;
using Melrezo.PresentationFramework;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for SynthesizerWizardHeader.xaml
    /// </summary>
    public partial class SynthesizerWizardHeader : UserControl
    {
        public SynthesizerWizardHeader()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Event handler for when the help button is clicked
        /// </summary>
        /// <param name="sender">Object sending event</param>
        /// <param name="e">Event arguments</param>
        private void Help_Click(object sender, RoutedEventArgs e)
        {
            // Tag holds the help topic. A null Tag means no topic, so the click is ignored;
            // otherwise Tag is converted to a string and passed to HelpWindow.
            if (this.HelpButton.Tag != null)
            {
                HelpWindow.Show(Convert.ToString(this.HelpButton.Tag));
            }
        }
    }
}
