using System;
using System.ComponentModel;

namespace Melrezo.WebUI
{
    public delegate void ContextReadyHandler(object sender, ContextReadyEventArgs args);

    public delegate void CreatedHandler(object sender, EventArgs args);

    /// <summary>
    /// Raised when the page's script context is ready, so objects can be bound to it.
    /// </summary>
    public class ContextReadyEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The embedded browser as the native views use it.
    /// </summary>
    public interface IWebView : INotifyPropertyChanged, IDisposable
    {
        event ContextReadyHandler ContextReady;

        event CreatedHandler Created;

        void OnContextReady(ContextReadyEventArgs args);

        void OnCreated(EventArgs args);

        void Resize(int cx, int cy);

        IntPtr GetBrowserHwnd();

        void RegisterJavascriptObject(string name, object objectToBind);
    }
}
