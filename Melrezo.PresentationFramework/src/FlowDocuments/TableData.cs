using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace Melrezo.PresentationFramework.FlowDocuments
{
    /// <summary>
    /// Flow document table whose columns follow a bindable list of widths, one column per entry.
    /// </summary>
    public class TableData : Table
    {
        public static readonly DependencyProperty ColumnSizesProperty =
            DependencyProperty.Register("ColumnSizes", typeof(IList<double>), typeof(TableData),
                                        new PropertyMetadata(null, OnColumnSizesChanged));

        public IList<double> ColumnSizes
        {
            get { return (IList<double>)GetValue(ColumnSizesProperty); }
            set { SetValue(ColumnSizesProperty, value); }
        }

        private static void OnColumnSizesChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            var table = (TableData)source;
            // Columns are cleared first so no old column remains. A null list leaves the table
            // without columns.
            table.Columns.Clear();

            if (e.NewValue == null)
            {
                return;
            }

            // The columns are rebuilt only when a new list is assigned.
            foreach (double width in (IList<double>)e.NewValue)
            {
                // Widths are in device-independent units. Example: 96 makes a one-inch column.
                table.Columns.Add(new TableColumn { Width = new GridLength(width) });
            }
        }
    }
}
