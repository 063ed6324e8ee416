using System.Drawing;
using System.Globalization;
using System.Resources;

namespace TellaLin.Profiles.Properties
{
    /// <summary>
    /// The images of Properties/Resources.resx (blank placeholders), by name.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                return resourceManager ?? (resourceManager = new ResourceManager("TellaLin.Profiles.Properties.Resources", typeof(Resources).Assembly));
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap openHS { get { return GetBitmap("openHS"); } }

        internal static Bitmap NewCardHS { get { return GetBitmap("NewCardHS"); } }

        internal static Bitmap keys { get { return GetBitmap("keys"); } }

        internal static Bitmap User { get { return GetBitmap("User"); } }

        internal static Bitmap TellaLinWatcher { get { return GetBitmap("TellaLinWatcher"); } }

        internal static Bitmap CutHS { get { return GetBitmap("CutHS"); } }

        internal static Bitmap CopyHS { get { return GetBitmap("CopyHS"); } }

        internal static Bitmap PasteHS { get { return GetBitmap("PasteHS"); } }

        internal static Bitmap DeleteHS { get { return GetBitmap("DeleteHS"); } }

        internal static Bitmap TellaLin { get { return GetBitmap("TellaLin"); } }
    }
}
