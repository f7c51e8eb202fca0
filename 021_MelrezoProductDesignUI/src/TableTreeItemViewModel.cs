using Melrezo.Data.Values;
using Melrezo.PresentationFramework;
using Melrezo.ProductDesign.Data;

namespace Melrezo.ProductDesign.UI
{
    /// <summary>
    ///   Root node of the record tree: the table itself, whose children are its root records.
    /// </summary>
    public class TableTreeItemViewModel : TreeViewItemViewModel
    {
        /// <summary>
        ///   Initializes the node for a table; its records are read when it is first expanded.
        /// </summary>
        /// <param name="table">The table to encapsulate.</param>
        public TableTreeItemViewModel(ITable table) :
            base(null, true)
        {
            Table = table;
        }

        public ITable Table { get; private set; }

        /// <summary>
        ///   Gets the name of the table.
        /// </summary>
        public string TreeName
        {
            get { return Table.Name; }
        }

        protected override void LoadChildren()
        {
            foreach (IRecord record in Table.RootRecords)
            {
                Children.Add(new RecordTreeItemViewModel(record, this));
            }
        }

        public override string ToString()
        {
            return TreeName;
        }
    }
}
