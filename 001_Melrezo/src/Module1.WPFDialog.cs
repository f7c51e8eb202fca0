using System.Security;
using System.Windows;
using System.Windows.Interop;

internal partial class Module1
{
    /// <summary>
    /// GWPFDialogImpl::OnDialogLoaded: once the dialog has its window handle, its messages pass
    /// through WPFDialogWndProcHook, which keeps WM_HELP from reaching the MFC frame.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static void acw(GWPFDialogImpl* e, object sender, RoutedEventArgs args)
    {
        WindowInteropHelper helper = new WindowInteropHelper(WindowRootGet((dw*)((nint)e + 8)));
        HwndSource source = HwndSource.FromHwnd(helper.Handle);
        source.AddHook(new HwndSourceHook(WPFDialogWndProcHook));
    }
}
