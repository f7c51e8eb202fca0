using System.Windows.Media;
using Melrezo.Data.Values;
using Melrezo.PresentationFramework;

namespace Melrezo.ProductDesign.UI
{
    /// <summary>
    ///   Generic TreeViewItemViewModel used to display IRecords as nodes in a TreeView display.
    /// </summary>
    public class RecordTreeItemViewModel : TreeViewItemViewModel
    {
        /// <summary>
        ///   The record that this <see cref="TreeViewItemViewModel">TreeViewItemViewModel</see> is
        ///   encapsulating.
        /// </summary>
        public IRecord Record { get;  private set; }

        /// <summary>
        ///   Initializes a <see cref="TreeViewItemViewModel"/>.
        /// </summary>
        /// <param name="record">The record to encapsulate.</param>
        /// <param name="parent">The parent <see cref="TreeViewItemViewModel"/> of this new instance.</param>
        public RecordTreeItemViewModel(IRecord record, TreeViewItemViewModel parent) :
            base(parent, record.HasChildren)
        {
            // The base receives record.HasChildren, so children are only loaded through
            // LoadChildren when the record reports that it has some.
            Record = record;
        }

        /// <summary>
        ///   Gets the name of the record.
        /// </summary>
        public string TreeName {
            get
            {
                return Record.TreeName;
            }
        }

        /// <summary>
        ///   Gets the color of the record.
        /// </summary>
        public Color Color
        {
            get
            {
                return Record.Color;
            }
        }

        public bool IsFolder { get { return Record.IsFolder; } }
        public bool IsRecord { get { return !Record.IsFolder; } }

        /// <summary>
        ///   Returns the children of the Record as a collection of sub-TreeViewItemViewModels.
        /// </summary>
        protected override void LoadChildren()
        {
            foreach (IRecord child in Record.Children)
            {
                // Each child node takes this node as its parent, so the tree can be walked upward.
                Children.Add(new RecordTreeItemViewModel(child, this));
            }
        }

        public override string ToString()
        {
            return TreeName;
        }
    }
}
