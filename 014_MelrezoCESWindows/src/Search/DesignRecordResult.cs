/*
 * A stand-alone record-result row whose display properties are plain settable values. It sits at
 * level 1, has no children, cannot be expanded, ignores search strings and offers no show-record
 * command.
 */
using System.Windows.Input;
using System.Windows.Media;

namespace Melrezo.CES.Windows.Search
{
  internal class DesignRecordResult : IRecordResult, IGroupListBoxItemViewModel
  {
    public int Id { get; set; }

    public string Name { get; set; }

    public bool IsRecord { get; set; }

    public bool IsFolder { get; set; }

    public Color Color { get; set; }

    public bool IsFavorite { get; set; }

    public bool IsReference { get; set; }
    public bool IsUserDefined { get; set; }
    public bool IsSynthesized { get; set; }
    public bool IsGeneric { get; set; }
    /// <summary>
    /// Fixed at 1, one level below table rows at 0.
    /// </summary>
    public int Level { get { return 1; } }

    public bool HasChildren { get { return false; } }

    public bool IsExpanded
    {
      get { return false; }
      set
      {
        //Cannot be expanded
        return;
      }
    }

    public string SearchString
    {
      get { return null; }
      set
      {
        //Doesn't care
        return;
      }
    }

    public ICommand ShowRecordCommand { get { return null; } }
  }
}
