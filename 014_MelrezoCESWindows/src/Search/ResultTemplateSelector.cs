/*
 * Picks the data template for each search row. Known interfaces and types are checked first in a
 * fixed order; a null item gets no template; otherwise the runtime type's name is matched against
 * fixed fragments, and anything unmatched gets null.
 */
using System.Windows;
using System.Windows.Controls;

namespace Melrezo.CES.Windows.Search
{
  internal class ResultTemplateSelector : DataTemplateSelector
  {
    public DataTemplate RecordResultTemplate { get; set; }
    public DataTemplate TableResultTemplate { get; set; }
    public DataTemplate MoreResultsTemplate { get; set; }
    public DataTemplate NoResultsTemplate { get; set; }
    public DataTemplate SearchIndexErrorTemplate { get; set; }
    public DataTemplate ParserExceptionTemplate { get; set; }
    public DataTemplate TooManyRecordsTemplate { get; set; }
    public DataTemplate GenericErrorTemplate { get; set; }

    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      // Checks run in order, so a type implementing both IRecordResult and ITableResult gets the
      // record template.
      if (item is IRecordResult)
      {
        return RecordResultTemplate;
      }
      if (item is ITableResult)
      {
        return TableResultTemplate;
      }
      if (item is MoreResultsItem)
      {
        return MoreResultsTemplate;
      }
      if (item is NoResultsItem)
      {
        return NoResultsTemplate;
      }
      if (item is IndexErrorItem)
      {
        return SearchIndexErrorTemplate;
      }
      if (item is ParserExceptionItem)
      {
        return ParserExceptionTemplate;
      }
      if (item is TooManyRecordsExceptionItem)
      {
        return TooManyRecordsTemplate;
      }
      if (item is GenericErrorExceptionItem)
      {
        return GenericErrorTemplate;
      }
      if (item == null)
      {
        return null;
      }

      // Name matching catches types that implement none of the checked types, for example a class
      // named FooRecordResult gets the record template. Too-many-records and generic-error rows
      // have no name fallback and match only by type.
      if (item.GetType().Name.Contains("RecordResult"))
      {
        return RecordResultTemplate;
      }
      if (item.GetType().Name.Contains("TableResult"))
      {
        return TableResultTemplate;
      }
      if (item.GetType().Name.Contains("MoreResults"))
      {
        return MoreResultsTemplate;
      }
      if (item.GetType().Name.Contains("NoResults"))
      {
        return NoResultsTemplate;
      }
      if (item.GetType().Name.Contains("IndexError"))
      {
        return SearchIndexErrorTemplate;
      }
      if (item.GetType().Name.Contains("ParserException"))
      {
        return ParserExceptionTemplate;
      }

      return null;
    }
  }
}
