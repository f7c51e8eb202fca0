using System.Windows;
using System.Windows.Controls;
using Melrezo.PresentationFramework.Win32;

namespace Melrezo.PresentationFramework
{
    /// <summary>
    /// Shows a help page, such as an ms-its: address inside the compiled help file, in a browser
    /// window owned by the active window.
    /// </summary>
    public static class HelpWindow
    {
        public static void Show(string url)
        {
            var browser = new WebBrowser();
            var window = new Window
            {
                Content = browser,
                Width = 800,
                Height = 600,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };

            window.SetOwnerAsActiveWindow();
            browser.Navigate(url);
            window.Show();
        }
    }
}
