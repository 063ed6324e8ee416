// Stands in for the maker's PrilaVia.Utils library (not available here): the localization entry
// point, written from the tree's callers. One reader per name, created on first request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace PrilaVia.Utils.Localization
{
    public class Localization
    {
        private static readonly Localization singleton = new Localization();
        private readonly Dictionary<string, ReadLocalization> readers = new Dictionary<string, ReadLocalization>(StringComparer.OrdinalIgnoreCase);
        public static Localization Singleton
        {
            get { return singleton; }
        }

        /// <summary>
        /// The culture texts are read for: the current UI culture.
        /// </summary>
        public CultureInfo Culture
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
        }

        /// <summary>
        /// The folder holding the localization files: "Localization" beside the application.
        /// </summary>
        public static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Localization"); }
        }

        public ReadLocalization GetReader(string name)
        {
            lock (readers)
            {
                ReadLocalization reader;
                if (!readers.TryGetValue(name, out reader))
                {
                    reader = new ReadLocalization(FindFile(name));
                    readers.Add(name, reader);
                }

                return reader;
            }
        }

        // "<name>.<language>.txt" (e.g. TpCommand.de.txt) wins over "<name>.txt".
        private string FindFile(string name)
        {
            string file = Path.Combine(Folder, name + "." + Culture.TwoLetterISOLanguageName + ".txt");
            return File.Exists(file) ? file : Path.Combine(Folder, name + ".txt");
        }
    }
}
