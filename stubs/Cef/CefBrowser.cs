// Stand-in for the Chromium Embedded Framework (CEF), the browser that 028 (Melrezo.WebUI) wraps; a
// renderer, not served: a plain browser without a window. It keeps the address it is opened at and,
// as CEF does, tells its client afterwards, on the creating thread's context, that it was created
// and that the page's script context is ready.
using System;
using System.Threading;

namespace Cef
{
    /// <summary>
    /// The browser's client, told of the browser's life.
    /// </summary>
    public abstract class CefClient
    {
        public virtual void OnAfterCreated(CefBrowser browser)
        {
        }

        public virtual void OnContextCreated(CefBrowser browser)
        {
        }
    }

    public class CefBrowser
    {
        private CefBrowser(string url)
        {
            Url = url;
        }

        /// <summary>
        /// Opens a browser at <paramref name="url" /> for <paramref name="client" />; the client
        /// hears of it once the caller's current work is done.
        /// </summary>
        public static CefBrowser CreateBrowser(CefClient client, string url)
        {
            var browser = new CefBrowser(url);
            SendOrPostCallback created = state =>
            {
                if (!browser.IsClosed)
                {
                    client.OnAfterCreated(browser);
                    client.OnContextCreated(browser);
                }
            };
            SynchronizationContext context = SynchronizationContext.Current;
            if (context != null)
            {
                context.Post(created, null);
            }
            else
            {
                ThreadPool.QueueUserWorkItem(state => created(state));
            }
            return browser;
        }

        public string Url { get; private set; }

        /// <summary>
        /// The browser window's handle: none, the stand-in draws nothing.
        /// </summary>
        public IntPtr WindowHandle
        {
            get { return IntPtr.Zero; }
        }

        public bool IsClosed { get; private set; }

        public void CloseBrowser()
        {
            IsClosed = true;
        }
    }
}
