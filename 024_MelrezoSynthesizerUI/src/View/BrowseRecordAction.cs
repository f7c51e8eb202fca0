namespace Melrezo.SynthesizerUI.View
{
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
    using System.Windows;

    /// <summary>
    /// Class to browse Records to a target database
    /// </summary>
    public class BrowseRecordAction : PopupChildWindowActionBase
    {
        /// <summary>
        /// Override to calculate the child window to display.
        /// </summary>
        /// <param name="notification">The notification to use to populate the window.</param>
        /// <returns>The configured child window.</returns>
        protected override Window GetChildWindow(Notification notification) 
        {
            var window = new BrowseRecordWindow();

            // The notification itself is the data context, so the window binds straight to its
            // members.
            window.DataContext = notification;

            return window;
        }
    }
}
