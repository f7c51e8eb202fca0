using System;
using System.Runtime.InteropServices;
using Cef;

namespace Melrezo.WebUI
{
    /// <summary>
    /// Owns the native client adapter of a WebView, and is the browser's client on its behalf: it
    /// keeps the browser, writes the browser window's handle into the adapter and tells the view
    /// when the browser is created and its script context is ready.
    /// </summary>
    internal unsafe class ClientAdapterPtr : CefClient, IDisposable
    {
        private ClientAdapter* _ptr;
        private readonly WebView _view;

        public ClientAdapterPtr(WebView view)
        {
            _view = view;
            _ptr = (ClientAdapter*)Marshal.AllocHGlobal(sizeof(ClientAdapter));
            *_ptr = default(ClientAdapter);
        }

        public CefBrowser Browser { get; set; }

        public ClientAdapter* get()
        {
            return _ptr;
        }

        public ClientAdapter* op_MemberSelection()
        {
            return _ptr;
        }

        public override void OnAfterCreated(CefBrowser browser)
        {
            if (_ptr != null)
            {
                *(int*)((byte*)_ptr + 36) = browser.WindowHandle.ToInt32();
            }
            _view.OnCreated(EventArgs.Empty);
        }

        public override void OnContextCreated(CefBrowser browser)
        {
            _view.OnContextReady(new ContextReadyEventArgs());
        }

        public void Dispose()
        {
            if (_ptr != null)
            {
                Marshal.FreeHGlobal((IntPtr)_ptr);
                _ptr = null;
            }
        }
    }
}
