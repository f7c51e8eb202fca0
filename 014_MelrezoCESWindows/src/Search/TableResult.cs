/*
 * A top-level row holding one table's search results. Its name shows the table name with a capped
 * count, it has children whenever results exist, and its ShowAll flag notifies listeners when
 * changed. RemoveResult drops a record's result from the list.
 */
using System.Collections.Generic;
using System.Linq;
using Melrezo.Framework;
using Melrezo.Selection.Search;

namespace Melrezo.CES.Windows.Search
{
  public class TableResult : DomainObject, ITableResult, IGroupListBoxItemViewModel
  {
    private bool isExpanded;
    private bool showAll;

    public string TableName { get; set; }
    public string Name
    {
      get
      {
        // 42 results give "Orders (42)"; 10000 or more give "Orders (10000+)".
        if (Results.Count < 10000)
        {
          return TableName + " (" + Results.Count + ")";
        }
        return TableName + " (10000+)";
      }
    }

    public IList<SearchResult> Results { get; set; }

    public bool HasChildren
    {
      get
      {
        return (Results.Count > 0);
      }
    }

    public int Level
    {
      get
      {
        return 0;
      }
    }
    
    public bool IsExpanded 
    {
      get
      { return isExpanded; }
      set
      {
        isExpanded = value;
        RaisePropertyChanged(() => IsExpanded);
      }
    }

    public bool ShowAll 
    {
      get
      { return showAll; }
      set
      {
        showAll = value;
        RaisePropertyChanged(() => ShowAll);
      }
    }

    public override string ToString()
    {
      return this.Name;
    }

    public void RemoveResult(int recordId)
    {
      // Only the first result with that record id is removed; with no match the list is unchanged,
      // and Name and HasChildren raise no change notification here.
      var foundResult = Results.FirstOrDefault(result => result.RecordId == recordId);
      if (foundResult != null)
      {
        Results.Remove(foundResult);
      }
    }
  }
}
