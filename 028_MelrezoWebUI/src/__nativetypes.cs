using System.Runtime.InteropServices;

namespace Melrezo.WebUI
{
    /// <summary>
    /// The native client adapter, the browser's client; the int at offset 36 is the browser
    /// window's handle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct ClientAdapter
    {
    }
}

namespace ServiceHost
{
    /// <summary>
    /// The native info of a script callback.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct CEF_CALLBACK_INFO
    {
    }
}
