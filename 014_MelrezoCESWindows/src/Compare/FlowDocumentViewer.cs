using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Set up keyboad control on a FlowDocumentViewer
    /// </summary>
	public class FlowDocumentViewer : FlowDocumentScrollViewer 
	{
        /// <summary>
        /// Control has been initialised
        /// </summary>
        /// <param name="e">Event arguments</param>
	    protected override void OnInitialized(EventArgs e)
	    {
	        base.OnInitialized(e);

	        // Added through AddHandler so the handler is registered as a routed handler on this
	        // control, not only through an event override.
	        AddHandler(MouseDownEvent, new RoutedEventHandler(OnMouseDown));
	    }

        /// <summary>
        /// Mouse button has been pressed - give focus to the whole control
        /// </summary>
        protected static void OnMouseDown(object sender, RoutedEventArgs e)
        {
            // The handler is static, so the viewer comes from sender; the cast gives null if
            // sender is not this control type.
            var viewer = sender as FlowDocumentViewer;

            viewer.Focus();
        }
	}
}
