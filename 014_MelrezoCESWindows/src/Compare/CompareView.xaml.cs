using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Linq;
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
        TableCell lastCell;
        bool inCell;
        bool inPopup;
        int cellindex;

        public CompareView()
        {
            InitializeComponent();
        }

        void OnPrint(object sender, ExecutedRoutedEventArgs e)
        {
            FlowViewer.Print();
        }

        private void OnCopy(object sender, ExecutedRoutedEventArgs e)
        {
            // The previous cursor is restored afterwards rather than cleared, keeping any outer
            // override.
            var cursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;

            TextRange range = new TextRange(FlowViewer.Document.ContentStart, FlowViewer.Document.ContentEnd);
            Clipboard.Clear();
            DataObject newData = new DataObject();
            using (MemoryStream stream = new MemoryStream())
            {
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
            Clipboard.SetDataObject(newData);
            Mouse.OverrideCursor = cursor;
        }

        private void PrintMenu_Click(object sender, RoutedEventArgs e)
        {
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
            // Enter and leave events can arrive in either order when moving between the cell and
            // the popup, so the live IsMouseOver state overrides the flags.
            if (recordPopup.IsMouseOver)
            {
                inPopup = true;
            }
            if (lastCell != null && lastCell.IsMouseOver)
            {
                inCell = true;
            }

            // Hiding only when the pointer is neither in the cell nor in the popup lets the user
            // move from a column into its popup without it closing.
            if ((!inPopup && !inCell) || lastCell == null)
            {
                lastCell = null;
                recordPopup.IsOpen = false;
                return;
            }

            var row = (TableRow)lastCell.Parent;
            cellindex = row.Cells.IndexOf(lastCell);
            // Column 0 holds no record, so hovering it never opens a popup.
            if (cellindex == 0)
            {
                recordPopup.IsOpen = false;
                return;
            }

            var viewModel = (CompareViewModel)DataContext;
            // The popup content follows PopupIndex, which is set before opening so the popup shows
            // the hovered record.
            viewModel.PopupIndex = cellindex;

            recordPopup.IsOpen = inPopup || inCell;

        }

        private CustomPopupPlacement[] PopupPlacement(Size popupsize, Size targetsize, Point offset)
        {
            Point offset_new = new Point();
            // Right edge of the hovered column: widths of columns 0..cellindex, each followed by
            // one CellSpacing. E.g. widths 100, 80, 120 with spacing 2 and cellindex 1 give
            // 100+(80+2)=182; the first width gets no spacing.
            offset_new.X = DaTable.ColumnSizes.Where((width, index) => index <= cellindex).Aggregate((working, width) => working + width + DaTable.CellSpacing);
            offset_new.X += CompareTable.PagePadding.Left;

            var scrollviewer = TreeWalker.FindVisualChild<ScrollViewer>(FlowViewer);
            offset_new.X -= scrollviewer.HorizontalOffset;

            // Layout offsets are in document units, so they are scaled by the zoom percentage; the
            // popup's own margin and width are applied afterwards, unscaled.
            offset_new.X *= (FlowViewer.Zoom / 100);
            offset_new.X += popupBorder.Margin.Right;
            // Subtracting the popup width right-aligns the popup to the column edge.
            offset_new.X -= popupsize.Width;

            offset_new.Y = CompareTable.PagePadding.Top + DaTable.CellSpacing;
            offset_new.Y *= (FlowViewer.Zoom / 100);
            offset_new.Y += FlowViewer.BorderThickness.Top;

            return new CustomPopupPlacement[] { new CustomPopupPlacement(offset_new, PopupPrimaryAxis.None), };
        }
    }
}
