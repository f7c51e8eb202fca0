/*
 * Owns a native message-box localizer that is built with the application object. Disposing it
 * passes the shared Module1.hw to UnhookWindowsHookEx, clears that field and frees the localizer.
 */
using System;

namespace Melrezo.Windows
{
  public class MessageBoxLocalizer : IDisposable
  {
    private unsafe GMessageBoxLocalizer* m_pActualLocalizer;

    public unsafe MessageBoxLocalizer()
    {
      // Allocates the native localizer and constructs it with the application object
      // (AfxGetApp: the module state's current application, at offset 4). The memory is freed
      // only when construction threw.
      GMessageBoxLocalizer* pLocalizer = (GMessageBoxLocalizer*)Module1.@new(1u);
      GMessageBoxLocalizer* pConstructed = null;
      bool constructed = false;
      try
      {
        // If allocation returned null, m_pActualLocalizer stays null and Dispose does nothing
        // native.
        if (pLocalizer != null)
        {
          pConstructed = Module1.MessageBoxLocalizerConstruct(pLocalizer, *(CWinApp**)((byte*)Module1.AfxGetModuleState() + 4));
        }
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          Module1.delete((void*)pLocalizer);
        }
      }
      m_pActualLocalizer = pConstructed;
    }

    private unsafe void ReleaseLocalizer()
    {
      GMessageBoxLocalizer* pLocalizer = m_pActualLocalizer;
      if (pLocalizer != null)
      {
        Module1.UnhookWindowsHookEx(Module1.hw);
        Module1.hw = null;
        Module1.delete((void*)pLocalizer);
      }
    }

    protected virtual unsafe void Dispose(bool disposing)
    {
      // Only the disposing path releases anything; a call with false frees nothing.
      if (disposing)
      {
        GMessageBoxLocalizer* pLocalizer = m_pActualLocalizer;
        if (pLocalizer != null)
        {
          // Module1.hw is static and shared across the module, so clearing it here affects every
          // user of that field, not just this instance.
          Module1.UnhookWindowsHookEx(Module1.hw);
          Module1.hw = null;

          Module1.delete((void*)pLocalizer);
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
