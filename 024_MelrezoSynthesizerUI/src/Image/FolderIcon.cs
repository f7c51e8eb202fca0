/*
 * Builds 16 by 16 colour-key icons, each a rectangle filled with the given colour and outlined in
 * black. Each bitmap is cached by colour, so repeated requests for a colour return the same
 * instance.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Melrezo.SynthesizerUI.Image
{
    /// <summary>
    /// Provides methods that return icons for hybrid synthesizer folders (these icons are for colour keys).
    /// </summary>
    public class FolderIcon
    {
        /// <summary>
        /// Created on first use, static and never emptied, so it holds one bitmap for every
        /// distinct colour ever requested.
        /// </summary>
        private static Dictionary<Color, BitmapSource> images;
        public static BitmapSource GetIcon(Color color)
        {
            if (images == null)
            {
                images = new Dictionary<Color, BitmapSource>();
            }

            BitmapSource image;
            if (images.TryGetValue(color, out image))
            {
                return image;
            }

            DrawingVisual drawingVisual = new DrawingVisual();

            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                // The rectangle starts 3 units in from the top-left corner and has a 1-unit black
                // pen.
                drawingContext.DrawRectangle(
                new SolidColorBrush(color),
                new Pen(new SolidColorBrush(Colors.Black), 1),
                new Rect(3, 3, 16, 14));
            }

            // At 96 DPI one device-independent unit is one pixel, so the drawing coordinates map
            // directly onto the 16 by 16 bitmap.
            RenderTargetBitmap bmp = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
            bmp.Render(drawingVisual);
            images.Add(color, bmp);

            return bmp;
        }
    }
}
