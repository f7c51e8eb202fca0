/*
 * Holds a pointer to a CEF_CALLBACK_INFO block and frees it with Marshal.FreeHGlobal on disposal,
 * so the block must come from Marshal.AllocHGlobal.
 */
using System;
using ServiceHost;
using System.Runtime.InteropServices;

namespace Melrezo.WebUI
{
    public unsafe partial class CallbackWrapper : IDisposable
	{

		private CEF_CALLBACK_INFO* cbInfo = null;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseCallbackInfo();
			}
		}

		private void ReleaseCallbackInfo()
		{
			if (this.cbInfo != null)
			{
				Marshal.FreeHGlobal((IntPtr)this.cbInfo);
				// Nulling the pointer makes a repeated Dispose do nothing.
				this.cbInfo = null;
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
