/*
 * Wraps a WPF context menu around its own copy of a native command-target reference, and sends
 * each MenuItem click inside the menu to OnCmdMsg with the item's Tag as the command value. The
 * constructor fills a new native node from the caller's, and ReleaseCmdTarget frees that node on
 * Dispose or finalization.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using std.tr1;

public partial class GCmdContextMenu : ContextMenu, IDisposable
{
  private unsafe CmdTargetNode* m_pCmdTarget;
  private unsafe CCmdTarget* m_pOptionalCmdTarget;

  public unsafe GCmdContextMenu(CmdTargetNode* pCmdTarget, CCmdTarget* pOptionalCmdTarget)
  {
    // The eight bytes hold two 4-byte words: the target pointer at offset 0 and the
    // reference-count block at offset 4. Both are zeroed first, so the node stays empty when the
    // source has no count block or Module1.ts returns false.
    CmdTargetNode* pNode = (CmdTargetNode*)Module1.@new(8u);
    CmdTargetNode* pCopy = null;
    bool constructed = false;
    try
    {
      if (pNode != null)
      {
        *(int*)pNode = 0;
        *(int*)((byte*)pNode + 4) = 0;
        _Ref_count_base* pRep = *(_Ref_count_base**)((byte*)pCmdTarget + 4);
        CCmdTarget* pTarget = *(CCmdTarget**)pCmdTarget;
        if (pRep != null && Module1.ts(pRep))
        {
          Module1.tv((CmdTargetImpl*)pNode, pTarget, pRep);
        }
        pCopy = pNode;
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        // This runs only if an exception escaped before constructed was set, so a half-built node
        // is not leaked.
        Module1.delete((void*)pNode);
      }
    }
    m_pCmdTarget = pCopy;
    m_pOptionalCmdTarget = pOptionalCmdTarget;
  }

  ~GCmdContextMenu()
  {
    Dispose(false);
  }

  private void Destroy()
  {
    ReleaseCmdTarget();
  }

  private unsafe void ReleaseCmdTarget()
  {
    CmdTargetNode* pNode = m_pCmdTarget;
    if (pNode != null)
    {
      // The field is cleared before the native calls, so a second release finds null and does
      // nothing.
      m_pCmdTarget = null;
      Module1.tu((CmdTargetImpl*)pNode);
      Module1.delete((void*)pNode);
    }
  }

  protected override void OnInitialized(EventArgs e)
  {
    base.OnInitialized(e);

    AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuItemClick));
  }

  protected static void MenuItemClick(object sender, RoutedEventArgs args)
  {
    MenuItem pSource = (MenuItem)args.Source;

    ((GCmdContextMenu)sender).OnCmdMsg((uint)pSource.Tag);
  }

  protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      Destroy();
    }
    else
    {
      ReleaseCmdTarget();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
