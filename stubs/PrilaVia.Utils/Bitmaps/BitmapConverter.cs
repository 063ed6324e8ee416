// Stands in for the maker's PrilaVia.Utils library (not available here): BitmapConverter, written
// from the tree's callers.
using System.Drawing;

namespace PrilaVia.Utils.Bitmaps
{
    public static class BitmapConverter
    {
        /// <summary>
        /// A new bitmap of the image; the caller disposes both.
        /// </summary>
        public static Bitmap ToBitmap(Image image)
        {
            return new Bitmap(image);
        }
    }
}
