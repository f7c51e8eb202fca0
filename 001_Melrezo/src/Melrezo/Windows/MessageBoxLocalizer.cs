using System;

namespace Melrezo.Windows
{
  public class MessageBoxLocalizer : IDisposable
  {
    private unsafe GMessageBoxLocalizer* m_pActualLocalizer;

    private unsafe void ReleaseLocalizer()
    {
      GMessageBoxLocalizer* pLocalizer = m_pActualLocalizer;
      if (pLocalizer != null)
      {
        // The hook handle is module-wide, not per instance, and is reset to zero after unhooking.
        Module1.UnhookWindowsHookEx(Module1.hw);
        Module1.hw = 0;
        Module1.delete((void*)pLocalizer);
      }
    }

    protected virtual unsafe void Dispose(bool disposing)
    {
      if (disposing)
      {
        GMessageBoxLocalizer* pLocalizer = m_pActualLocalizer;
        if (pLocalizer != null)
        {
          Module1.UnhookWindowsHookEx(Module1.hw);
          Module1.hw = 0;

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
