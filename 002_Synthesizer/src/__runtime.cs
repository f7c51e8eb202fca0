using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

// The C++/CLI runtime support and small managed helpers that this module's code calls and the first
// commit lacks: the managed atexit list, the native operator delete as the helpers call it, the
// stage header view and the window that hosts the database dialogs' managed content.

internal partial class Module1
{
    private static System.Collections.Generic.List<IntPtr> exitFunctions;

    /// <summary>
    /// The C++/CLI runtime's managed atexit: the function runs once when the process or the domain
    /// ends, the last registered first. Returns 0 as the C runtime does on success.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        if (exitFunctions == null)
        {
            exitFunctions = new System.Collections.Generic.List<IntPtr>();
            EventHandler runAll = (sender, e) =>
            {
                for (int i = exitFunctions.Count - 1; i >= 0; i--)
                {
                    delegate*<void> exitFunction = (delegate*<void>)exitFunctions[i];
                    exitFunctions.RemoveAt(i);
                    exitFunction();
                }
            };
            AppDomain.CurrentDomain.ProcessExit += runAll;
            AppDomain.CurrentDomain.DomainUnload += runAll;
        }
        exitFunctions.Add((IntPtr)func);
        return 0;
    }

    /// <summary>
    /// Whether the host slot holds content yet.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe object qyx(DatabaseChildHost* host)
    {
        return GCHandle.FromIntPtr(new IntPtr(*(int*)host)).Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DatabaseChildWindow qyy(DatabaseChildHost* host)
    {
        return (DatabaseChildWindow)GCHandle.FromIntPtr(new IntPtr(*(int*)host)).Target;
    }
}

/// <summary>
/// The native module's free functions as the managed helpers name them.
/// </summary>
internal static class NativeModule
{
    internal static unsafe void delete(void* p)
    {
        Module1.delete(p);
    }
}

/// <summary>
/// The managed header of a stage view; the native stage view keeps it through a GC handle.
/// </summary>
internal class StageHeaderView : System.Windows.Controls.ContentControl
{
}

/// <summary>
/// Hosts a dialog's managed content in a child window of the native dialog: made once the dialog
/// can be positioned, sized with it and closed with it.
/// </summary>
internal class DatabaseChildWindow
{
    private const int WS_CHILD = 0x40000000;
    private const int WS_VISIBLE = 0x10000000;

    private readonly FrameworkElement m_content;
    private HwndSource m_source;

    public DatabaseChildWindow(FrameworkElement content)
    {
        m_content = content;
    }

    public void Create(IntPtr parentWindow)
    {
        var parameters = new HwndSourceParameters("DatabaseChildWindow") { ParentWindow = parentWindow, WindowStyle = WS_CHILD | WS_VISIBLE };
        m_source = new HwndSource(parameters) { RootVisual = m_content, SizeToContent = SizeToContent.WidthAndHeight };
    }

    public void Resize(int cx, int cy)
    {
        m_content.Width = cx;
        m_content.Height = cy;
    }

    /// <summary>
    /// A child window moves with its parent; only the content's popups are placed again.
    /// </summary>
    public void OnMove()
    {
        m_content.InvalidateArrange();
    }

    public void OnClose()
    {
        if (m_source != null)
        {
            m_source.Dispose();
            m_source = null;
        }
    }
}
