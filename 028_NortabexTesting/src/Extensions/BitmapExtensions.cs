/*
 * Draws text or another bitmap onto a System.Drawing bitmap and compares two bitmaps by size and
 * per-pixel color. The pixel scans cover the first bitmap's area and read the same coordinates
 * from the second bitmap through IsSamePixel.
 */
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using Nortabex.Annotations;

namespace Nortabex.Testing.Extensions
{
    [ExcludedFromCodeAnalysis]
    public static class BitmapExtensions
    {
        public static void AddText(this Bitmap bitmap, string text, Point location, Brush brush)
        {
            // Each call opens and disposes its own Graphics on the target. The text is drawn in a
            // 12 point Courier New font, with location as its top-left corner.
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.DrawString(text, new Font("Courier New",12), brush, location);
            }
        }

        public static void AddBitmap(this Bitmap bitmap, Bitmap other, Point location)
        {
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.DrawImage(other, location);
            }            
        }

        public static bool IsEqual(this Bitmap bitmap, Bitmap other)
        {
            // Size is checked first, and && short-circuits. This keeps the pixel scan, which would
            // read out of range on a smaller bitmap, from running unless the sizes match.
            return bitmap.IsSameSize(other) && bitmap.IsSamePixels(other);
        }

        public static Point? GetFirstDifference(this Bitmap bitmap, Bitmap other)
        {
            // Scans column by column, with x outer and y inner, so differences at (3,0) and (1,5)
            // return (1,5). Null means no difference within this bitmap's area, and other must be
            // at least as large.
            for (var x = 0; x < bitmap.Width; x++)
            {
                for (var y = 0; y < bitmap.Height; y++)
                {
                    if (!bitmap.IsSamePixel(other, x, y))
                    {
                        return new Point(x,y);
                    }
                }                
            }
            return null;
        }

        public static bool IsSamePixels(this Bitmap bitmap, Bitmap other)
        {
            for (var x = 0; x < bitmap.Width; x++)
            {
                for (var y = 0; y < bitmap.Height; y++)
                {
                    if (!bitmap.IsSamePixel(other, x, y))
                        return false;
                }
            }
            return true;
        }

        public static bool IsSamePixel(this Bitmap bitmap, Bitmap other, int x, int y)
        {
            // Compares full Color values, so a change only in alpha counts as a difference.
            return bitmap.GetPixel(x, y) == other.GetPixel(x, y);
        }

        public static bool IsSameSize(this Bitmap bitmap, Bitmap other)
        {
            return bitmap.IsSameHeight(other) && bitmap.IsSameWidth(other);
        }

        public static bool IsSameWidth(this Bitmap bitmap, Bitmap other)
        {
            return bitmap.Width == other.Width;
        }

        public static bool IsSameHeight(this Bitmap bitmap, Bitmap other)
        {
            return bitmap.Height == other.Height;
        }

    }

}
