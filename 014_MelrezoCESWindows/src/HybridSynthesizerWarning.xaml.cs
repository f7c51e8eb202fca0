/*
 * Shows a window whose embedded browser loads the HybridSynthesizer.html page found through
 * HtmlFile.GetHtmlLocation, and sends some link clicks out of the window.
 */
using System.Windows;
using System.Windows.Navigation;
using System.Diagnostics;
using Melrezo.TranslationFramework;


namespace Melrezo.CES.Windows
{
    /// <summary>
    /// Interaction logic for HybridSynthesizerWarning.xaml
    /// </summary>
    public partial class HybridSynthesizerWarning : Window
    {
        public HybridSynthesizerWarning()
        {
            InitializeComponent();
            string fileLocation = HtmlFile.GetHtmlLocation("HybridSynthesizer.html");
            webBrowser.Navigate(fileLocation);
        }

        private void webBrowser_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            // The lowercased URI is matched, so case does not matter; on a match the in-window
            // load is cancelled, the address goes to Process.Start and the window closes, while
            // other links load inside it.
            if (e.Uri.AbsoluteUri.ToLower().Contains("grantadesign"))
            {
                //Navigation to grantadesign launches a browser
                e.Cancel = true;
                Process.Start(e.Uri.AbsoluteUri);
                Close();
            }
        }
    }
}
