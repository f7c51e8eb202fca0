using Melrezo.Framework;

namespace Melrezo.CES.Windows.Search
{
  /// <summary>
  /// Top-level row shown when the search text cannot be parsed; it carries no extra data.
  /// </summary>
  public class ParserExceptionItem : DomainObject, IGroupListBoxItemViewModel
  {
    public int Level
    {
      get { return 0; }
    }

    public bool IsExpanded
    {
      get
      {
        return false;
      }
      // Accepts and ignores writes so the IsExpanded binding does not fail.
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
  }
}
