/*
 * Finds a WPF element's center in screen space and renders the element into a System.Drawing
 * bitmap by way of a PNG held in memory.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using Point = System.Windows.Point;

namespace Nortabex.Testing.Extensions
{
    public static class FrameworkElementExtensions
    {
        public static Point GetCenter(this FrameworkElement element)
        {
            // PointToScreen needs the element to be connected to a presentation source. A top-left
            // corner at (100,200) with a size of 50x30 gives (125,215).
            var pntScreenLeftTop = element.PointToScreen(new Point(0, 0));            
            return new Point(pntScreenLeftTop.X + element.ActualWidth/2, pntScreenLeftTop.Y + element.ActualHeight/2);
        }

        /// <summary>
        /// Creates a bitmap from the actual items in the view.
        /// The view has not to be shown.
        /// </summary>        
        public static Bitmap CreateBitmap(this FrameworkElement element)
        {
            return new Bitmap(SaveToStream(RenderTargetBitmap(element)));            
        }

        private static MemoryStream SaveToStream(RenderTargetBitmap rtb)
        {
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(rtb));

            var stream = new MemoryStream();
            encoder.Save(stream);
            // Rewound so the Bitmap constructor reads the PNG from its first byte. The stream is
            // left open, because a Bitmap built from a stream needs it for its lifetime.
            stream.Position = 0;
            return stream;
        }

        private static RenderTargetBitmap RenderTargetBitmap(FrameworkElement element)
        {
            // The pixel size is ActualWidth and ActualHeight truncated, so 100.7 gives 100,
            // rendered at 96 dpi. Both values stay 0 until layout has run.
            var rtb = new RenderTargetBitmap((int)element.ActualWidth, (int)element.ActualHeight, 96d, 96d, PixelFormats.Pbgra32);
            rtb.Render(element);
            return rtb;
        }
    }
}
