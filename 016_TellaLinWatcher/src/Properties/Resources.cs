using System.Drawing;

namespace TellaLin.Watcher.Properties
{
    /// <summary>
    /// The tray icons of the watcher, embedded beside this class (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        public static Icon TpActivated => LoadIcon("TpActivated");

        public static Icon TpBreak => LoadIcon("TpBreak");

        public static Icon TpDeactivated => LoadIcon("TpDeactivated");

        private static Icon LoadIcon(string name)
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("TellaLin.Watcher.Properties." + name + ".ico"))
            {
                return new Icon(stream);
            }
        }
    }
}
