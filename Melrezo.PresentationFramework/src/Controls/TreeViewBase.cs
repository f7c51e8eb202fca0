using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Melrezo.PresentationFramework.Controls
{
    /// <summary>
    /// Tree view over <see cref="TreeViewItemViewModel"/>s: each item shows its view model's
    /// Children, and follows and sets its IsExpanded and IsSelected. The selected item and
    /// double clicks are handed to bindable commands, with the item's view model as parameter.
    /// </summary>
    public class TreeViewBase : TreeView
    {
        public static readonly DependencyProperty SelectedItemCommandProperty =
            DependencyProperty.Register("SelectedItemCommand", typeof(ICommand), typeof(TreeViewBase));

        public static readonly DependencyProperty DoubleClickCommandProperty =
            DependencyProperty.Register("DoubleClickCommand", typeof(ICommand), typeof(TreeViewBase));

        public TreeViewBase()
        {
            var itemStyle = new Style(typeof(TreeViewItem));
            // These bindings resolve against each item's view model. Because they are two way, a
            // user's expand sets IsExpanded, which loads lazy children.
            itemStyle.Setters.Add(new Setter(TreeViewItem.IsExpandedProperty, new Binding("IsExpanded") { Mode = BindingMode.TwoWay }));
            itemStyle.Setters.Add(new Setter(TreeViewItem.IsSelectedProperty, new Binding("IsSelected") { Mode = BindingMode.TwoWay }));
            ItemContainerStyle = itemStyle;

            var text = new FrameworkElementFactory(typeof(TextBlock));
            // A binding without a path shows the view model's ToString, the same text SyncToItem
            // matches.
            text.SetBinding(TextBlock.TextProperty, new Binding());
            // Children gives each node its sub-items, so the tree nests as deep as the view models
            // do.
            ItemTemplate = new HierarchicalDataTemplate { ItemsSource = new Binding("Children"), VisualTree = text };
        }

        public ICommand SelectedItemCommand
        {
            get { return (ICommand)GetValue(SelectedItemCommandProperty); }
            set { SetValue(SelectedItemCommandProperty, value); }
        }

        public ICommand DoubleClickCommand
        {
            get { return (ICommand)GetValue(DoubleClickCommandProperty); }
            set { SetValue(DoubleClickCommandProperty, value); }
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            // NewValue is null when the selection is cleared, and the command still receives that
            // null.
            Run(SelectedItemCommand, e.NewValue);
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // A double click without a selected item runs nothing.
            if (SelectedItem != null)
            {
                Run(DoubleClickCommand, SelectedItem);
            }
        }

        private static void Run(ICommand command, object item)
        {
            // CanExecute is asked with the same item that Execute receives.
            if (command != null && command.CanExecute(item))
            {
                command.Execute(item);
            }
        }
    }
}
