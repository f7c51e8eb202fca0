using Melrezo.Framework;

namespace Melrezo.CES.Windows.Search
{
  /// <summary>
  /// Top-level row reporting a search index problem; the two flags pick which message applies.
  /// </summary>
  public class IndexErrorItem : DomainObject, IGroupListBoxItemViewModel
  {
    public int Level
    {
      get { return 0; }
    }

    /// <summary>
    /// Getter is fixed at false and the setter ignores values, so a bound IsExpanded stays
    /// collapsed.
    /// </summary>
    public bool IsExpanded
    {
      get
      {
        return false;
      }
      set
      {
        //Cannot be expanded and doesn't care if it is or not
      }
    }

    public bool HasChildren
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the search index is out of date.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [out of date]; otherwise, <c>false</c>.
    /// </value>
    public bool OutOfDate { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the search index is the wrong version.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [incorrect version]; otherwise, <c>false</c>.
    /// </value>
    public bool IncorrectVersion { get; set; }
  }
}
