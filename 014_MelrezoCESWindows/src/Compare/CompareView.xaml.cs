/*
 * Shows a side-by-side comparison of records as two flow-document tables built from a
 * CompareViewModel, and rebuilds them whenever the model is swapped or raises CollectionChanged.
 * The first table holds a row of record names, then value rows grouped under bold heading rows
 * that span every column; the second holds name/value parameter pairs under their own headings.
 * Mouse enter and leave events on cells and on the popup set shared flags, and RefreshPopup
 * combines them with the last hovered cell to open the record popup and set the model's
 * PopupIndex. The placement callback then reads that same column index to position the popup.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Media;
using System.Text;
using System.IO;
using Melrezo.PresentationFramework;
using Melrezo.PresentationFramework.FlowDocuments;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Interaction logic for CompareView.xaml
    /// </summary>
    public partial class CompareView : UserControl
    {
        /// <summary>
        /// Cell most recently entered by the mouse; cleared once neither it nor the popup has the
        /// mouse.
        /// </summary>
        TableCell lastCell;
        bool inCell;
        bool inPopup;
        /// <summary>
        /// Column of lastCell, written by RefreshPopup and read by PopupPlacement, so placement
        /// relies on a refresh having run first.
        /// </summary>
        int cellindex;

        public CompareView()
        {
            InitializeComponent();
            // Placement is computed in code so the popup can be lined up with the hovered column.
            recordPopup.CustomPopupPlacementCallback = PopupPlacement;
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldModel = e.OldValue as CompareViewModel;
            if (oldModel != null)
            {
                // Unsubscribing keeps a replaced model from rebuilding this view.
                oldModel.CollectionChanged -= OnRowsChanged;
            }

            var model = e.NewValue as CompareViewModel;
            if (model != null)
            {
                model.CollectionChanged += OnRowsChanged;
                // Filled at once, because rows already in the model raise no change event.
                FillTables(model);
            }
        }

        private void OnRowsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change rebuilds both tables in full rather than patching single rows.
            FillTables((CompareViewModel)sender);
        }

        /// <summary>
        /// Rebuilds both tables from the view model: the record names, then every row under its
        /// heading; the functional parameters the same way below.
        /// </summary>
        private void FillTables(CompareViewModel model)
        {
            // Clearing before the null check leaves both tables empty when the model has no rows.
            DaTable.RowGroups.Clear();
            Parameters.RowGroups.Clear();
            if (model.Rows == null)
            {
                return;
            }

            var rows = new TableRowGroup();
            rows.Rows.Add(NewRow(model.RecordNames.Select(name => NewCell(name.Name, name.IsReference, false))));
            // A heading row is added only when a row's header differs from the one before, so rows
            // must arrive grouped: headers A, A, B, A give three heading rows.
            string heading = null;
            foreach (var row in model.Rows)
            {
                if (row.Header != heading)
                {
                    heading = row.Header;
                    rows.Rows.Add(NewHeading(heading, model.RecordNames.Count));
                }
                // Each value cell chooses between its plain text and its percent change using the
                // model's PercentValueChecked.
                rows.Rows.Add(NewRow(row.Values.Select(value => NewCell(value, model.PercentValueChecked))));
            }
            DaTable.RowGroups.Add(rows);

            var parameters = new TableRowGroup();
            heading = null;
            foreach (var parameter in model.Parameters)
            {
                if (parameter.Header != heading)
                {
                    heading = parameter.Header;
                    // Parameter headings span the parameter column count, not the record count.
                    parameters.Rows.Add(NewHeading(heading, model.ParametersColumnSizes.Count));
                }
                parameters.Rows.Add(NewRow(new[] { NewCell(parameter.Name, false, false), NewCell(parameter.Value, false, false) }));
            }
            Parameters.RowGroups.Add(parameters);
        }

        private static TableRow NewRow(IEnumerable<TableCell> cells)
        {
            var row = new TableRow();
            foreach (var cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        private static TableRow NewHeading(string heading, int columns)
        {
            var cell = NewCell(heading, true, false);
            // Math.Max keeps the span at least 1 when there are no columns, for example no record
            // names.
            cell.ColumnSpan = Math.Max(columns, 1);
            return NewRow(new[] { cell });
        }

        private static TableCell NewCell(string text, bool bold, bool flagged)
        {
            // A null text becomes an empty run.
            var run = new Run(text ?? "");
            var cell = new TableCell(new Paragraph(run));
            if (bold)
            {
                cell.FontWeight = FontWeights.Bold;
            }
            if (flagged)
            {
                cell.Foreground = Brushes.Red;
            }
            return cell;
        }

        /// <summary>
        /// A link cell opens its target; a point or range shows its change from the reference when
        /// percentages are chosen and it has one.
        /// </summary>
        private static TableCell NewCell(CompareItem item, bool percent)
        {
            var link = item as CompareLink;
            var datasheetLink = item as CompareDatasheetLink;
            if (link != null || datasheetLink != null)
            {
                var hyperlink = new Hyperlink(new Run(item.ToString())) { Command = link != null ? link.ClickLink : datasheetLink.ClickLink };
                return new TableCell(new Paragraph(hyperlink));
            }

            double? change = item is ComparePoint ? ((ComparePoint)item).PercentValue
                : item is CompareRange ? ((CompareRange)item).PercentValue : null;
            // Reference items always show their own text; others switch to percent only when a
            // non-NaN change exists. With the format, 12.34 becomes "+12.3%", -5 becomes "-5%" and
            // 0 becomes "0%".
            var text = percent && !item.IsReference && change.HasValue && !double.IsNaN(change.Value)
                ? change.Value.ToString("+0.#;-0.#;0") + "%"
                : item.ToString();
            // Reference values are bold and flagged values red.
            return NewCell(text, item.IsReference, item.Flagged);
        }

        void OnPrint(object sender, ExecutedRoutedEventArgs e)
        {
            FlowViewer.Print();
        }

        private void OnCopy(object sender, ExecutedRoutedEventArgs e)
        {
            // The previous override cursor is kept so it can be restored after copying.
            var cursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;

            TextRange range = new TextRange(FlowViewer.Document.ContentStart, FlowViewer.Document.ContentEnd);
            Clipboard.Clear();
            DataObject newData = new DataObject();
            using (MemoryStream stream = new MemoryStream())
            {
                // Text and RTF are both saved from the same whole-document range, and the streamed
                // bytes are decoded as UTF-8.
                range.Save(stream, DataFormats.Text);
                var textData = UTF8Encoding.UTF8.GetString(stream.ToArray());
                newData.SetData(DataFormats.Text, textData);
            }
            using (MemoryStream stream = new MemoryStream())
            {
                range.Save(stream, DataFormats.Rtf);
                var richData = UTF8Encoding.UTF8.GetString(stream.ToArray());
                newData.SetData(DataFormats.Rtf, richData);
            }
            // Both formats sit on one data object, so a paste target can take whichever it
            // supports.
            Clipboard.SetDataObject(newData);
            Mouse.OverrideCursor = cursor;
        }

        private void PrintMenu_Click(object sender, RoutedEventArgs e)
        {
            // Null event args are passed; OnPrint does not read them.
            OnPrint(sender, null);
        }

        private void CopyMenu_Click(object sender, RoutedEventArgs e)
        {
            OnCopy(sender, null);
        }

        private void TableCell_MouseEnter(object sender, MouseEventArgs e)
        {
            lastCell = sender as TableCell;
            inCell = true;
            RefreshPopup();
        }

        private void TableCell_MouseLeave(object sender, MouseEventArgs e)
        {
            // Only the flag is cleared; RefreshPopup decides whether the popup really closes.
            inCell = false;
            RefreshPopup();
        }

        private void Popup_MouseEnter(object sender, MouseEventArgs e)
        {
            inPopup = true;
            RefreshPopup();
        }
        
        private void Popup_MouseLeave(object sender, MouseEventArgs e)
        {
            inPopup = false;
            RefreshPopup();
        }

        void RefreshPopup()
        {
            // Checking IsMouseOver overrides a stale false flag. Moving from a cell into the popup
            // fires the cell's leave before the popup's enter, and this check keeps the popup open
            // in between.
            if (recordPopup.IsMouseOver)
            {
                inPopup = true;
            }
            if (lastCell != null && lastCell.IsMouseOver)
            {
                inCell = true;
            }

            if ((!inPopup && !inCell) || lastCell == null)
            {
                lastCell = null;
                recordPopup.IsOpen = false;
                return;
            }

            // The cell's parent is cast straight to TableRow.
            var row = (TableRow)lastCell.Parent;
            cellindex = row.Cells.IndexOf(lastCell);
            // No popup is shown for the first column.
            if (cellindex == 0)
            {
                recordPopup.IsOpen = false;
                return;
            }

            var viewModel = (CompareViewModel)DataContext;
            // Tells the model which record column the popup should describe.
            viewModel.PopupIndex = cellindex;

            recordPopup.IsOpen = inPopup || inCell;

        }

        private CustomPopupPlacement[] PopupPlacement(Size popupsize, Size targetsize, Point offset)
        {
            Point offset_new = new Point();
            // Sums the widths of columns 0 to cellindex, adding the cell spacing for every column
            // after the first. With widths 100 and 80, spacing 2 and cellindex 1, this gives 100 +
            // 80 + 2 = 182.
            offset_new.X = DaTable.ColumnSizes.Where((width, index) => index <= cellindex).Aggregate((working, width) => working + width + DaTable.CellSpacing);
            offset_new.X += CompareTable.PagePadding.Left;

            var scrollviewer = TreeWalker.FindVisualChild<ScrollViewer>(FlowViewer);
            // Horizontal scrolling moves the table left, so the scroll offset is subtracted.
            offset_new.X -= scrollviewer.HorizontalOffset;

            // Zoom is a percentage, so a zoom of 150 scales the offset by 1.5.
            offset_new.X *= (FlowViewer.Zoom / 100);
            offset_new.X += popupBorder.Margin.Right;
            // Subtracting the popup width puts its right edge at the right edge of the hovered
            // column, shifted by the border's right margin.
            offset_new.X -= popupsize.Width;

            // Vertically the popup sits at the top of the table, below the page padding and one
            // cell spacing.
            offset_new.Y = CompareTable.PagePadding.Top + DaTable.CellSpacing;
            offset_new.Y *= (FlowViewer.Zoom / 100);
            offset_new.Y += FlowViewer.BorderThickness.Top;

            // Only one placement is offered, with no preferred axis.
            return new CustomPopupPlacement[] { new CustomPopupPlacement(offset_new, PopupPrimaryAxis.None), };
        }
    }
}
