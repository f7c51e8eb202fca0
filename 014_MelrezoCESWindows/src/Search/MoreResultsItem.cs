/*
 * A level-1 row that offers to show all of one table's results. Its name formats a resource string
 * with that table's result count, and its command sets the table's ShowAll flag, which raises the
 * table's own change notification.
 */
using System;
using System.Windows.Input;
using Melrezo.CES.Windows.Resources.Strings;
using Melrezo.Framework;
using Microsoft.Practices.Prism.Commands;

namespace Melrezo.CES.Windows.Search
{
  public class MoreResultsItem : DomainObject, IGroupListBoxItemViewModel
  {
    private DelegateCommand showAllCommand;
    private TableResult tableResult;
    public MoreResultsItem(TableResult tableResult)
    {
      this.tableResult = tableResult;
    }

    public string Name
    {
      get
      {
        // The count is read on each access, so it follows removals, but nothing here raises a
        // change notification for Name.
        return String.Format(UIStrings.Search_Show_all_x, tableResult.Results.Count);
      }
    }

    public override string ToString()
    {
      return this.Name;
    }

    public int Level
    {
      get { return 1; }
    }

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

    public ICommand ShowAllCommand
    {
      get { return showAllCommand ?? (showAllCommand = new DelegateCommand(OnShowAll)); }
    }

    public void OnShowAll()
    {
      tableResult.ShowAll = true;
    }
  }
}
