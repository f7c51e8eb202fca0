/*
 * Wraps a native browser created through a client adapter and tied to a service host. The
 * constructor opens the host before creating the browser. Disposal closes the browser before the
 * host, then disposes the adapter. Window size and handle are read from the adapter's native
 * object. The On* methods raise the matching events with this view as sender.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Melrezo.WebUI
{
    /// <summary>
    /// Webview class wraper
    /// </summary>
    public partial class WebView : IWebView
    {
		public virtual event ContextReadyHandler ContextReady = null;

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = null;

		public virtual event CreatedHandler Created = null;

		#region Fields

		private string _address;

		private readonly ClientAdapterPtr _clientAdapter;

		private ServiceHost.IServiceHost _serviceHost;

		private bool _webDebug;

		#endregion // Fields

		[DllImport("user32.dll")]
		private static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);

		private void Initialize(string address)
		{
			this._address = address;
		}

		/// <summary>
		/// Opens the page's services, then the browser at <paramref name="address" />; the page
		/// calls the services as it loads.
		/// </summary>
		public WebView(string address, ServiceHost.IServiceHost serviceHost, bool webDebug)
		{
			this._clientAdapter = new ClientAdapterPtr(this);
			this._serviceHost = serviceHost;
			this._webDebug = webDebug;
			this.Initialize(address);
			this._serviceHost.Open();
			// The browser is created for _address, so Initialize must run before this line.
			this._clientAdapter.Browser = Cef.CefBrowser.CreateBrowser(this._clientAdapter, this._address);
		}

		/// <summary>
		/// Closes the browser, then the page's services.
		/// </summary>
		private void ReleaseBrowser()
		{
			Cef.CefBrowser browser = this._clientAdapter.Browser;
			if (browser != null)
			{
				// Browser is cleared before closing, so a repeated call finds null and skips. The
				// browser and the service host are therefore each closed at most once here.
				this._clientAdapter.Browser = null;
				browser.CloseBrowser();
				this._serviceHost.Close();
			}
		}

		protected virtual void raise_ContextReady(object sender, ContextReadyEventArgs args)
		{
			// Copying the delegate to a local keeps the null check and the call on the same
			// handler list.
			ContextReadyHandler handler = this.ContextReady;
			if (handler != null)
			{
				handler(sender, args);
			}
		}

		protected virtual void raise_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(sender, args);
			}
		}

		protected virtual void raise_Created(object sender, EventArgs args)
		{
			CreatedHandler handler = this.Created;
			if (handler != null)
			{
				handler(sender, args);
			}
		}

		public virtual void OnContextReady(ContextReadyEventArgs args)
		{
			this.raise_ContextReady(this, args);
			return;
		}

		public virtual void OnCreated(EventArgs args)
		{
			this.raise_Created(this, args);
			return;
		}

        public unsafe void Resize(int cx, int cy)
		{
			var adapter = this._clientAdapter;
			var ptr = adapter.@get();
			// Reads an int at byte offset 36 of the adapter's native object. Only a nonzero value
			// is passed to MoveWindow, which places the window at 0,0 with size cx by cy and
			// repaints it.
			if (ptr != null && *(int*)((byte*)adapter.op_MemberSelection() + 36) != 0)
			{
				MoveWindow(new IntPtr(*(int*)((byte*)adapter.op_MemberSelection() + 36)), 0, 0, cx, cy, true);
			}
			return;
		}

        public unsafe IntPtr GetBrowserHwnd()
		{
			// Returns IntPtr.Zero when the adapter holds no native object. Otherwise it returns
			// the same offset-36 value that Resize uses.
			if (this._clientAdapter.@get() == null)
			{
				return IntPtr.Zero;
			}
			int browserWindow = *(int*)((byte*)this._clientAdapter.op_MemberSelection() + 36);
			IntPtr hWnd = new IntPtr(browserWindow);
			return hWnd;
		}

        public virtual void RegisterJavascriptObject(string name, Object objectToBind)
        {
        }

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The finally block disposes the adapter even if closing the browser or the
					// service host throws.
					this.ReleaseBrowser();
				}
				finally
				{
					((System.IDisposable)this._clientAdapter).Dispose();
				}
			}
		}

        public void Dispose()
		{
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
			return;
		}
    }
}
