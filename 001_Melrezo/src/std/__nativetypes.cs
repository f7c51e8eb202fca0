/*
 * Declares native-interop shapes: a 20-byte sequential GWPFDialogImpl, and a managed proxy that
 * forwards a routed event to a native dialog pointer through Module1.acw.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace std
{
  internal struct NativeValueHandle
  {
    public static unsafe void CopyFrom(NativeValueHandle* target, NativeValueHandle* source)
    {
    }
  }
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct GWPFDialogImpl
{
  public class delegate_proxy_type
  {
    private unsafe GWPFDialogImpl* m_p_native_target;

    /// <summary>
    /// The proxy does not own the pointer; it only holds it until detach is called.
    /// </summary>
    public unsafe delegate_proxy_type(GWPFDialogImpl* pNativeTarget)
    {
      m_p_native_target = pNativeTarget;
    }

    public unsafe void detach()
    {
      m_p_native_target = null;
    }

    public unsafe void OnDialogLoaded(object arg0, RoutedEventArgs arg1)
    {
      GWPFDialogImpl* pTarget = m_p_native_target;
      // After detach the pointer is null, so any later event throws ArgumentNullException instead
      // of reaching Module1.acw.
      if (pTarget == null)
      {
        throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
      }
      Module1.acw(pTarget, arg0, arg1);
    }
  }
}
