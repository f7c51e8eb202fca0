/*
 * Wraps a window handle, given as an IntPtr, a 64-bit integer or an unsafe pointer, as a WinForms
 * IWin32Window whose Handle returns it unchanged.
 */
using System;
using System.Windows.Forms;

namespace Melrezo.CES.Windows
{
    public class WindowWrapper : IWin32Window
    {
        private readonly IntPtr _hwnd;
        
        public WindowWrapper(IntPtr handle)
        {
            this._hwnd = handle;
        }

        public WindowWrapper(Int64 handle)
        {
            _hwnd = new IntPtr(handle);
        }

        public unsafe WindowWrapper(void* handle)
        {
            _hwnd = new IntPtr(handle);
        }

        public IntPtr Handle
        {
            get { return _hwnd; }
        }
    }
}
