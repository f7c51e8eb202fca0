using System.Collections.Generic;
using System.Collections.ObjectModel;
using Melrezo.Framework;

namespace Melrezo.PresentationFramework
{
    /// <summary>
    /// Node of a tree view bound to view models. A node created with lazyLoadChildren holds one
    /// placeholder child until it is first expanded; then the placeholder is removed and
    /// LoadChildren fills Children.
    /// </summary>
    public class TreeViewItemViewModel : ViewModel
    {
        private static readonly TreeViewItemViewModel Placeholder = new TreeViewItemViewModel();

        private readonly ObservableCollection<TreeViewItemViewModel> children = new ObservableCollection<TreeViewItemViewModel>();
        private readonly TreeViewItemViewModel parent;
        private bool isExpanded;
        private bool isSelected;

        private TreeViewItemViewModel()
        {
        }

        protected TreeViewItemViewModel(TreeViewItemViewModel parent, bool lazyLoadChildren)
        {
            this.parent = parent;

            if (lazyLoadChildren)
            {
                children.Add(Placeholder);
            }
        }

        public ObservableCollection<TreeViewItemViewModel> Children
        {
            get { return children; }
        }

        public TreeViewItemViewModel Parent
        {
            get { return parent; }
        }

        /// <summary>
        /// Expanding a node also expands its parents, and loads its children the first time.
        /// </summary>
        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                if (value != isExpanded)
                {
                    isExpanded = value;
                    RaisePropertyChanged(() => IsExpanded);
                }

                if (isExpanded && parent != null)
                {
                    parent.IsExpanded = true;
                }

                if (isExpanded && children.Count == 1 && children[0] == Placeholder)
                {
                    children.Remove(Placeholder);
                    LoadChildren();
                }
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (value != isSelected)
                {
                    isSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                }
            }
        }

        /// <summary>
        /// Called once, on first expansion of a lazily loaded node.
        /// </summary>
        protected virtual void LoadChildren()
        {
        }

        /// <summary>
        /// Expands the nodes along a path and selects its end. The path runs leaf first: the last
        /// entry names a child of this node, the first the node to select. Children are matched by
        /// their ToString; the walk stops where a name matches no child.
        /// </summary>
        public void SyncToItem(List<string> path)
        {
            TreeViewItemViewModel node = this;

            for (int i = path.Count - 1; i >= 0; i--)
            {
                node.IsExpanded = true;
                TreeViewItemViewModel next = null;
                foreach (TreeViewItemViewModel child in node.Children)
                {
                    if (child != Placeholder && child.ToString() == path[i])
                    {
                        next = child;
                        break;
                    }
                }

                if (next == null)
                {
                    return;
                }
                node = next;
            }

            if (node != this)
            {
                node.IsSelected = true;
            }
        }
    }
}
