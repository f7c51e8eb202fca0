namespace Melrezo.SynthesizerUI.ViewModels
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.ObjectModel;
    using Melrezo.Core;
    using Melrezo.PresentationFramework;
    using Melrezo.SynthesizerUI.Data;
    using Melrezo.Data.Values;

    /// <summary>
    /// View model for the tree of records in a dataset.
    /// </summary>
    public class RecordTreeViewModel : TreeViewItemViewModel
    {
        /// <summary>
        /// The database for this tree.
        /// </summary>
        private readonly ISynthesizerDataset db;

        /// <summary>
        /// Name of the subset used for filtering records and property groups
        /// The value can be null or empty if no filter should be applied
        /// </summary>
        private readonly string _subsetName;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordTreeViewModel"/> class.
        /// </summary>
        public RecordTreeViewModel(ISynthesizerDataset db, string subsetName)
            : base(null, true)
        {
            this.db = db;
            // A null or empty subset name means no filter is applied to the root records.
            _subsetName = subsetName;
        }

        /// <summary>
        /// Gets the tree name.
        /// </summary>
        /// <value>
        /// The tree name.
        /// </value>
        public string TreeName
        {
            get { return this.db.Name; }
        }

        /// <summary>
        /// Synchronize the nodes below this node to the specified record
        /// </summary>
        /// <param name="record">The record that should be selected.</param>
        public void SyncToRecord(IRecord record)
        {
            // The path is built leaf first: index 0 is the record itself and the last entry is its
            // top-level ancestor.
            var path = new List<string>();

            var curiter = record;
            // Walks up until a record has no parent; a null record gives an empty path.
            while (curiter != null)
            {
                path.Add(curiter.TreeName);
                curiter = curiter.Parent;
            }

            this.SyncToItem(path);
        }

        /// <summary>
        /// Load a lowest-level group of children.
        /// </summary>
        protected override void LoadChildren()
        {
            // Clearing first keeps a reload from adding duplicate root items.
            this.Children.Clear();
            ObservableCollection<IRecord> rootNodes = this.GetRootNodes();
            foreach (IRecord child in rootNodes)
            {
                this.Children.Add(new RecordTreeItemViewModel(child));
            }
        }

        /// <summary>
        /// Gets the root nodes which are filtered by subset
        /// </summary>
        /// <returns>The root nodes</returns>
        private ObservableCollection<IRecord> GetRootNodes()
        {
            // The filtered roots come from the dataset each time, so a reload reflects the current
            // subset.
            var nodes = this.db.RootNodesFilteredBySubset(_subsetName);
            return nodes;
        }
    }
}
