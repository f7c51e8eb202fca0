using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Melrezo.PresentationFramework.Win32
{
    /// <summary>
    /// Window helpers over the Win32 API, for WPF windows shown from the native program, where
    /// there is no WPF main window to own them.
    /// </summary>
    public static class WindowExtensions
    {
        [DllImport("USER32.dll")]
        private static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Makes the window that is active on this thread, native or WPF, the owner, so the new
        /// window stays above it and can be centred on it.
        /// </summary>
        public static void SetOwnerAsActiveWindow(this Window window)
        {
            new WindowInteropHelper(window).Owner = GetActiveWindow();
        }
    }
}
