namespace Melrezo.CES.Windows.Search
{
  /// <summary>
  /// Sample table row for the designer, always shown expanded with children.
  /// </summary>
  internal class DesignTableResult : ITableResult, IGroupListBoxItemViewModel
  {
    public string TableName { get; set; }
    public string Name { get; set; }

    public int Level
    {
      get { return 0; }
    }

    public bool HasChildren
    {
      get { return true; }
    }

    public bool IsExpanded
    {
      get
      { return true; }

      // ReSharper disable ValueParameterNotUsed
      set { }
      // ReSharper restore ValueParameterNotUsed
    }
    
    /// <summary>
    /// Does nothing; the design sample holds no results to remove.
    /// </summary>
    public void RemoveResult(int recordId)
    {
    }
  }
}
