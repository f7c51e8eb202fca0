/*
 * Holds a read-only set of identity, title, minimize value and WPF image, where the image is built
 * from a System.Drawing bitmap in the constructor; Optimize entries refer to these as their cyclic
 * and static objectives.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;
using Melrezo.Framework;
using Melrezo.PresentationFramework;

namespace Melrezo.CES.Windows.IndexFinder
{
    public class Objective
    {
        private readonly int identity;
        private readonly BitmapSource image;
        private readonly string title;
        private readonly int minimize;

        public Objective(int identity, string title, Bitmap bitmap, int minimize)
        {
            this.identity = identity;
            this.title = title;
            this.minimize = minimize;
            // The conversion runs once, so every read of Image returns the same BitmapSource.
            image = ImageSourceBuilder.Build(bitmap);
        }

        public string Title
        {
            get { return title; }
        }

        public int Identity
        {
            get { return identity; }
        }

        public BitmapSource Image
        {
            get { return image; }
        }

        public int Minimize
        {
            get { return minimize; }
        }
    }
}
