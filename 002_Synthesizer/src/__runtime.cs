using System;
using System.Runtime.InteropServices;

// The C++/CLI runtime support and small managed helpers that this module's code calls and the first
// commit lacks: the managed atexit list, the native operator delete as the helpers call it, the
// stage header view over its view model and the window that hosts the database dialogs' and the home page view's browser pages.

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

    /// <summary>
    /// Shows root in a visible child window (WS_CHILD | WS_VISIBLE) of the native window whose
    /// handle is at offset 32 of window, its messages passing first through hook when one is given.
    /// </summary>
    internal static unsafe System.Windows.Interop.HwndSource CreateChildWindowSource(void* window, string name, System.Windows.Media.Visual root, System.Windows.Interop.HwndSourceHook hook)
    {
        System.Windows.Interop.HwndSource source = new System.Windows.Interop.HwndSource(new System.Windows.Interop.HwndSourceParameters(name) { ParentWindow = new IntPtr(*(int*)((byte*)window + 32)), WindowStyle = 0x50000000 });
        if (hook != null)
        {
            source.AddHook(hook);
        }
        source.RootVisual = root;
        return source;
    }

    /// <summary>
    /// Serves service under name at the application's service port, opens its page in a browser
    /// and keeps the window that hosts it in a new handle in the slot, where qyx and qyy read it.
    /// Returns the browser, whose Created comes once its window exists.
    /// </summary>
    internal static unsafe Melrezo.WebUI.WebView HostServicePage(DatabaseChildHost* host, object service, string name)
    {
        ServiceHost.RestServiceHost serviceHost = new ServiceHost.RestServiceHost(service, GetServicePort((CCESApp*)GetApp()), name);
        Melrezo.WebUI.WebView webView = new Melrezo.WebUI.WebView(serviceHost.Address.ToString(), serviceHost, false);
        DatabaseChildWindow child = new DatabaseChildWindow(webView);
        *(int*)host = (int)(IntPtr)GCHandle.Alloc(child);
        return webView;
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
/// The managed header of a stage view over its DataContext, 014's StageHeaderViewModel: the
/// stage's icon and title, its comment when it has one, and "Stage Disabled" while the stage is
/// disabled. The native stage view keeps it through a GC handle.
/// </summary>
internal class StageHeaderView : System.Windows.Controls.ContentControl
{
    public StageHeaderView()
    {
        System.Windows.Controls.Image icon = new System.Windows.Controls.Image { Stretch = System.Windows.Media.Stretch.None, Margin = new System.Windows.Thickness(2) };
        icon.SetBinding(System.Windows.Controls.Image.SourceProperty, "Icon");
        System.Windows.Controls.TextBlock title = new System.Windows.Controls.TextBlock { FontWeight = System.Windows.FontWeights.Bold, VerticalAlignment = System.Windows.VerticalAlignment.Center, Margin = new System.Windows.Thickness(2) };
        title.SetBinding(System.Windows.Controls.TextBlock.TextProperty, "Title");
        System.Windows.Controls.TextBlock comment = new System.Windows.Controls.TextBlock { VerticalAlignment = System.Windows.VerticalAlignment.Center, Margin = new System.Windows.Thickness(8, 2, 2, 2) };
        comment.SetBinding(System.Windows.Controls.TextBlock.TextProperty, "Comment");
        comment.SetBinding(System.Windows.UIElement.VisibilityProperty, "ShowComment");
        System.Windows.Controls.TextBlock disabled = new System.Windows.Controls.TextBlock { Text = Melrezo.TranslationFramework.CesLib.STAGEDISABLED, VerticalAlignment = System.Windows.VerticalAlignment.Center, Margin = new System.Windows.Thickness(8, 2, 2, 2) };
        disabled.SetBinding(System.Windows.UIElement.VisibilityProperty, "ShowEnabled");
        System.Windows.Controls.StackPanel panel = new System.Windows.Controls.StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
        panel.Children.Add(icon);
        panel.Children.Add(title);
        panel.Children.Add(comment);
        panel.Children.Add(disabled);
        // The bar's colour: the child window shows black where nothing is drawn.
        Background = System.Windows.SystemColors.ControlBrush;
        Content = panel;
    }
}

/// <summary>
/// Hosts a dialog's (or the home page view's) browser page in its native window: the browser
/// window is made a child of the window once it can be positioned, sized with it and closed with it.
/// </summary>
internal class DatabaseChildWindow
{
    private readonly Melrezo.WebUI.IWebView m_view;

    public DatabaseChildWindow(Melrezo.WebUI.IWebView view)
    {
        m_view = view;
    }

    public unsafe void Create(IntPtr parentWindow)
    {
        Module1.SetParent(m_view.GetBrowserHwnd().ToInt32(), (HWND__*)parentWindow.ToPointer());
    }

    public void Resize(int cx, int cy)
    {
        m_view.Resize(cx, cy);
    }

    /// <summary>
    /// The browser window is a child of the dialog and moves with it.
    /// </summary>
    public void OnMove()
    {
    }

    public void OnClose()
    {
        m_view.Dispose();
    }
}
