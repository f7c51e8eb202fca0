/*
 * Handles the chart's menu actions and closing: it copies a rendered snapshot to the clipboard,
 * prints the control scaled to fit the page, and hides the window instead of closing it.
 * CreateBitmapFromVisual renders a visual into a bitmap by painting it through a VisualBrush.
 * Printing lays the control out again at page size, prints it, then restores its earlier size.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MessageBox = System.Windows.MessageBox;
using Point = System.Windows.Point;
using Rectangle = System.Windows.Shapes.Rectangle;
using ScrollBar = System.Windows.Controls.Primitives.ScrollBar;

namespace Melrezo.BarChart
{
    /// <summary>
    /// Interaction logic for PropertyChart.xaml
    /// </summary>
    public partial class PropertyChart
    {
        public PropertyChart()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        private void CopyItem_Click(object sender, RoutedEventArgs e)
        {
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            // The snapshot covers the whole control and its descendants; the encoder only wraps it
            // as a frame and is never written to a stream.
            encoder.Frames.Add(BitmapFrame.Create(CreateBitmapFromVisual(this)));
            System.Windows.Clipboard.SetImage((BitmapSource)encoder.Frames[0]);
        }

        public static BitmapSource CreateBitmapFromVisual(Visual target)
        {
            if (target == null)
                return null;

            // Sizes come from the descendant bounds and are truncated to whole pixels, for example
            // 300.7 by 200.4 becomes 300 by 200.
            Rect bounds = VisualTreeHelper.GetDescendantBounds(target);
            RenderTargetBitmap rtb = new RenderTargetBitmap((int)bounds.Width, (int)bounds.Height, 96.0, 96.0, PixelFormats.Pbgra32);

            DrawingVisual dv = new DrawingVisual();
            using (DrawingContext dc = dv.RenderOpen())
            {
                VisualBrush vb = new VisualBrush(target);
                // The rectangle starts at the origin, so the content lands at the bitmap's
                // top-left whatever offset the bounds carry.
                dc.DrawRectangle(vb, null, new Rect(new Point(), bounds.Size));
            }

            rtb.Render(dv);
            return (rtb);
        }

        private void PrintItem_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new PrintDialog();

            if (dialog.ShowDialog() == true)
            {
                Size oldSize = new Size(ActualWidth, ActualHeight);

                var capabilities = dialog.PrintQueue.GetPrintCapabilities(dialog.PrintTicket);
                // Uses the smaller of the two ratios so the aspect ratio is kept; for example a
                // 720 by 960 printable area and a 360 by 240 control give 2 and 4, so the size
                // becomes 720 by 480.
                double scale = capabilities.PageImageableArea.ExtentWidth / ActualWidth;
                double scaley = capabilities.PageImageableArea.ExtentHeight / ActualHeight;
                Size newSize;
                if (scale <= scaley)
                {
                    newSize = new Size(capabilities.PageImageableArea.ExtentWidth, ActualHeight * scale);
                }
                else
                {
                    newSize = new Size(this.ActualWidth * scaley, capabilities.PageImageableArea.ExtentHeight);
                }

                // The offset centres the scaled control in the printable area; in the example
                // above it is the area origin plus 0 across and 240 down.
                Measure(newSize);
                // Create a Point to align the image on the page:
                Point printablePageLayout = new Point(
                    capabilities.PageImageableArea.OriginWidth + (capabilities.PageImageableArea.ExtentWidth - newSize.Width) / 2,
                    capabilities.PageImageableArea.OriginHeight + (capabilities.PageImageableArea.ExtentHeight - newSize.Height) / 2);
                Arrange(new Rect(printablePageLayout, newSize));

                // This resolves to the class's own InvalidateArrange, so Chart is re-arranged
                // before UpdateLayout and the printed visual reflects the page size.
                InvalidateArrange();
                UpdateLayout();

                dialog.PrintVisual(this, "LimitBars");

                // Restores the screen layout after printing.
                Measure(oldSize);
                Arrange(new Rect(oldSize));
                InvalidateArrange();
                UpdateLayout();
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // We don't want the window closing, but it's an undocumented Window behaviour
            // that once Close has been called once, the assumption thereafter is you want the Window closed
            typeof(Window).GetField("_isClosing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this, false);
            // Hiding and cancelling keeps the same instance alive so it can be shown again later.
            Hide();
            e.Cancel = true;
        }
    }
}
