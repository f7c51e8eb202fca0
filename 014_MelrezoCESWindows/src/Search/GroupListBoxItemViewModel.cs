/*
 * A base for list row view models that notifies when IsExpanded or HasChildren changes. Level can
 * be set only by derived classes.
 */
using Melrezo.Framework;

namespace Melrezo.CES.Windows.Search
{
  public abstract class GroupListBoxItemViewModel : ObservableObject, IGroupListBoxItemViewModel
  {
    private bool isExpanded;
    private bool hasChildren;

    public bool IsExpanded
    {
      get
      { return isExpanded; }
      set
      {
        if (value != isExpanded)
        {
          isExpanded = value;
          RaisePropertyChanged(() => IsExpanded);
        }
        // Called on every set, even when the value is unchanged, so overrides see repeated expand
        // or collapse requests.
        OnExpanded(isExpanded);
      }
    }

    public virtual void OnExpanded(bool isExpanded)
    {
    }

    public bool HasChildren
    {
      get { return hasChildren; }
      set
      {
        if (value != hasChildren)
        {
          hasChildren = value;
          RaisePropertyChanged(() => HasChildren);
        }
      }
    }

    public int Level { get; protected set; }
  }
}
