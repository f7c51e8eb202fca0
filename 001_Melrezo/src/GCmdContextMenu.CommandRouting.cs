public partial class GCmdContextMenu
{
  /// <summary>
  /// Routes the command of the clicked item as MFC routes a menu command (CN_COMMAND): to the
  /// command target while it lives, and, if that does not handle it, to the optional target.
  /// </summary>
  public unsafe void OnCmdMsg(uint nID)
  {
    CmdTargetNode* pNode = m_pCmdTarget;
    if (pNode != null)
    {
      CCmdTarget* pTarget = *(CCmdTarget**)pNode;
      if (pTarget != null && Module1.CmdTargetOnCmdMsg(pTarget, nID, 0, null, null) != 0)
      {
        return;
      }
    }
    if (m_pOptionalCmdTarget != null)
    {
      Module1.CmdTargetOnCmdMsg(m_pOptionalCmdTarget, nID, 0, null, null);
    }
  }
}
