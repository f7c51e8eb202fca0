using Melrezo.Framework;

namespace Melrezo.CES.Windows.Search
{
  /// <summary>
  /// Top-level row shown when a search has no matches; the search term becomes its display name.
  /// </summary>
  public class NoResultsItem : DomainObject, IGroupListBoxItemViewModel
  {
    public NoResultsItem(string searchterm)
    {
      this.Name = searchterm;
    }

    public int Level
    {
      get { return 0; }
    }

    /// <summary>
    /// The setter swallows values so a two-way IsExpanded binding can still write to it.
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
    /// Gets the display title.
    /// </summary>
    /// <value>The title.</value>
    public string Name { get; private set; }

    public override string ToString()
    {
      return Name;
    }
  }
}
