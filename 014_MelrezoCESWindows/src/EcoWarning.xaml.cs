/*
 * Shows a window whose embedded browser loads a local HTML page found through
 * HtmlFile.GetHtmlLocation, and sends some link clicks out of the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Diagnostics;
using Melrezo.TranslationFramework;


namespace Melrezo.CES.Windows
{
    /// <summary>
    /// Interaction logic for EcoWarning.xaml
    /// </summary>
    public partial class EcoWarning : Window
    {
        public EcoWarning()
        {
            InitializeComponent();
            string fileLocation = HtmlFile.GetHtmlLocation("eco.html");
            webBrowser.Navigate(fileLocation);
        }

        private void webBrowser_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            // The lowercased absolute URI is matched, so case differences still match; on a match
            // the in-window navigation is cancelled, the address goes to Process.Start and the
            // window closes.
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
