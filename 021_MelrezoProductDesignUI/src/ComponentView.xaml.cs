using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Melrezo.PresentationFramework;

namespace Melrezo.ProductDesign.UI
{
    [ExcludeFromCodeCoverage]
    public partial class ComponentView
    {
        /// <summary>
        /// Set by the drop handler and read after DoDragDrop returns; cleared only when a move
        /// completes.
        /// </summary>
        private ComponentItemViewModel targetItem = null;

        #region Lifecycle

        public ComponentView()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Callbacks
        /// <summary>
        /// Refuses the drop unless the pointer is over a row bound to a component item.
        /// </summary>
        private void OnDataGridCheckDropTarget(object sender, DragEventArgs e)
        {
            DataGridRow dgrow = TreeWalker.FindVisualParent<DataGridRow>(e.OriginalSource as UIElement);
            if (dgrow == null || !(dgrow.Item is ComponentItemViewModel))
            {
                e.Effects = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Defaults to no effect, so a drop outside a component row makes DoDragDrop return None.
        /// </summary>
        private void OnDataGridDrop(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.None;
            e.Handled = true;
            DataGridRow dgrow = TreeWalker.FindVisualParent<DataGridRow>(e.OriginalSource as UIElement);
            if (dgrow != null)
            {
                // Recorded here because DoDragDrop blocks until the drop, then the caller reads
                // this field.
                targetItem = dgrow.Item as ComponentItemViewModel;
                if (targetItem != null)
                {
                    e.Effects = DragDropEffects.Move;
                }
            }
        }

        private void OnDataGridMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                e.GetPosition(dataGrid1);
                ComponentItemViewModel dragItem = dataGrid1.SelectedItem as ComponentItemViewModel;
                if (dragItem != null)
                {
                    // Verify that this row isn't the Header or Placeholder Row
                    DataGridRow row = dataGrid1.ItemContainerGenerator.ContainerFromItem(dragItem) as DataGridRow;
                    // A selected item with no generated row (scrolled away or virtualized) yields
                    // null and starts no drag.
                    if (row != null && row.IsSelected)
                    {
                        // Initialize the drag & drop operation
                        DragDropEffects de = DragDrop.DoDragDrop(row, dragItem, DragDropEffects.Move);

                        // If the DragDrop completes...
                        if (de == DragDropEffects.Move &&
                            targetItem != null)
                        {
                            // Don't do anything if this item is minding it's own business
                            if (targetItem != dragItem)
                            {
                                // reorder  components
                                ObservableCollection<ComponentItemViewModel> viewCollection = dataGrid1.ItemsSource as ObservableCollection<ComponentItemViewModel>;
                                // Both indexes come from the bound collection, so the move also
                                // reorders the underlying data.
                                int srcIdx = viewCollection.IndexOf(dragItem);
                                int destIdx = viewCollection.IndexOf(targetItem);

                                // Move shifts the rows in between; dragging index 1 onto index 4
                                // puts the item at 4 and moves rows 2 to 4 up one.
                                viewCollection.Move(srcIdx, destIdx);
                            }
                            targetItem = null;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
