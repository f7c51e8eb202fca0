/*
 * Wraps an IRecord as a node of a tree view. It exposes the record's tree name, color and folder
 * status, and builds child nodes from the record's children.
 */
using System.Windows.Media;
using Melrezo.Data.Values;
using Melrezo.PresentationFramework;

namespace Melrezo.SynthesizerUI.ViewModels
{
    public class RecordTreeItemViewModel : TreeViewItemViewModel
    {
        public readonly IRecord record;

        /// <summary>
        /// Root nodes are created here with no parent; child nodes come from the protected
        /// constructor.
        /// </summary>
        public RecordTreeItemViewModel(IRecord record) : this(record, null)
        {
        }

        protected RecordTreeItemViewModel(IRecord record, TreeViewItemViewModel parent)
            : base(parent, record.HasChildren)
        {
            this.record = record;
        }

        public string TreeName
        {
            get { return record.TreeName; }
        }

        public Color Color
        {
            get { return record.Color; }
        }

        public bool IsFolder
        {
            get { return record.IsFolder; }
        }

        public bool IsRecord
        {
            get { return !record.IsFolder; }
        }

        protected override void LoadChildren()
        {
            // Creates one child node per child record and gives each this node as its parent, so
            // the tree mirrors the record hierarchy.
            foreach (IRecord childRecord in record.Children)
            {
                Children.Add(new RecordTreeItemViewModel(childRecord, this));
            }
        }

        /// <summary>
        /// The tree matches nodes by this text when it syncs to a record.
        /// </summary>
        public override string ToString()
        {
            return TreeName;
        }
    }
}
