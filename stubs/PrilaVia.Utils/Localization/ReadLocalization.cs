// Stands in for the maker's PrilaVia.Utils library (not available here): a localization reader,
// written from the tree's callers. It reads one UTF-8 text file of "key=text" lines; blank lines
// and lines starting with '#' are skipped. Keys are plain (an enum key is its member name).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PrilaVia.Utils.Localization
{
    public class ReadLocalization : IReadLocalization
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.Ordinal);

        public ReadLocalization(string file)
        {
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0 && !line.StartsWith("#"))
                    {
                        texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1);
                    }
                }
            }
        }

        /// <summary>
        /// The text of key, or the key itself when the file has none.
        /// </summary>
        public string GetRegisteredString(object owner, object key)
        {
            string name = Convert.ToString(key);
            return GetRegisteredString(owner, name, name);
        }

        public string GetRegisteredString(object owner, string key, string defaultValue)
        {
            string text;
            return key != null && texts.TryGetValue(key, out text) ? text : defaultValue;
        }

        /// <summary>
        /// Gives the container and every control in it whose name is a key the text of that key.
        /// </summary>
        public void Register(ContainerControl control)
        {
            Translate(control);
        }

        /// <summary>
        /// Nothing is held per control, so there is nothing to release.
        /// </summary>
        public void DeRegister(ContainerControl control)
        {
        }

        private void Translate(Control control)
        {
            string text;
            if (!string.IsNullOrEmpty(control.Name) && texts.TryGetValue(control.Name, out text))
            {
                control.Text = text;
            }

            foreach (Control child in control.Controls)
            {
                Translate(child);
            }
        }
    }
}
