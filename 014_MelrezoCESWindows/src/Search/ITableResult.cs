/*
 * A table's grouped search result, which can remove one record's result by id.
 */
namespace Melrezo.CES.Windows.Search
{
    public interface ITableResult : IGroupListBoxItemViewModel
    {
        string TableName { get; }

        string Name { get; }

        void RemoveResult(int recordId);
    }
}
