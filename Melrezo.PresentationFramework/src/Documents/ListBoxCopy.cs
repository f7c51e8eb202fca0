using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Melrezo.PresentationFramework.Documents
{
    /// <summary>
    /// Copy command handlers for a list box: the selected items, one per line, in list order.
    /// </summary>
    public static class ListBoxCopy
    {
        public static void OnQueryStatusCopy(ListBox list, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = list.SelectedItems.Count > 0;
            e.Handled = true;
        }

        public static void OnCopy(ListBox list, ExecutedRoutedEventArgs e)
        {
            var lines = list.Items.Cast<object>().Where(item => list.SelectedItems.Contains(item));
            Clipboard.SetText(string.Join(Environment.NewLine, lines));
            e.Handled = true;
        }
    }
}
