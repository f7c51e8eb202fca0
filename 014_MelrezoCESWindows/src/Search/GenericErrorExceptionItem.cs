using Melrezo.Framework;

namespace Melrezo.CES.Windows.Search
{
  /// <summary>
  /// Generic Error.
  /// </summary>
  public class GenericErrorExceptionItem : DomainObject, IGroupListBoxItemViewModel
  {
    /// <summary>
    /// Top-level, collapsed and childless, so it renders as a single flat row.
    /// </summary>
    public int Level
    {
      get { return 0; }
    }

    public bool IsExpanded
    {
      get { return false; }
      set
      {
        // Stops the controls complaining when the 'IsExpanded' is bound.
      }
    }

    public bool HasChildren
    {
      get { return false; }
    }
  }
}
