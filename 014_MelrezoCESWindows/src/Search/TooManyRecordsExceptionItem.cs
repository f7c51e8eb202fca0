using Melrezo.Framework;

namespace Melrezo.CES.Windows.Search
{
  /// <summary>
  /// Error returned when there are too many matching records.
  /// </summary>
  public class TooManyRecordsExceptionItem : DomainObject, IGroupListBoxItemViewModel
  {
    /// <summary>
    /// Shown at top level with no indent and no children.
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
