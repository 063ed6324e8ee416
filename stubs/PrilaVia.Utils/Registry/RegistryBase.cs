// Stands in for the maker's PrilaVia.Utils library (not available here): settings kept in one
// [section] of an INI file below a special folder, written from the tree's callers. The file is
// read at every get and rewritten at every set, so instances of other sections share it safely.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PrilaVia.Utils.Registry
{
    public class RegistryBase : IRegistry
    {
        private static readonly object FileLock = new object();
        private readonly string section;

        /// <param name="folder">The special folder the INI path starts from.</param>
        /// <param name="relIniPath">The INI file below it, e.g. "TellaLin\\TellaLin.ini".</param>
        /// <param name="section">The INI section of this instance.</param>
        public RegistryBase(Environment.SpecialFolder folder, string relIniPath, string section)
        {
            IniFile = Path.Combine(Environment.GetFolderPath(folder), relIniPath.Replace('\\', Path.DirectorySeparatorChar));
            this.section = section;
        }

        private string IniFile { get; set; }

        public T GetValue<T>(string key, T defaultValue)
        {
            return RegistryValue.FromText(Read(key), defaultValue);
        }

        public void SetValue<T>(string key, T value)
        {
            Write(key, RegistryValue.ToText(value));
        }

        protected string GetString(string key)
        {
            return GetString(key, string.Empty);
        }

        protected string GetString(string key, string defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        protected bool GetBoolean(string key, bool defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        protected bool? GetBoolean(string key, bool? defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        protected int GetInteger(string key, int defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        protected long GetLong(string key, long defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        protected void SetString(string key, string value)
        {
            SetValue(key, value);
        }

        protected void SetBoolean(string key, bool value)
        {
            SetValue(key, value);
        }

        protected void SetInteger(string key, int value)
        {
            SetValue(key, value);
        }

        protected void SetLong(string key, long value)
        {
            SetValue(key, value);
        }

        private string Read(string key)
        {
            lock (FileLock)
            {
                if (!File.Exists(IniFile))
                {
                    return null;
                }

                bool inSection = false;
                foreach (string line in File.ReadAllLines(IniFile, Encoding.UTF8))
                {
                    string trimmed = line.Trim();
                    if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
                    {
                        inSection = IsSection(trimmed);
                    }
                    else if (inSection && IsKey(trimmed, key))
                    {
                        return trimmed.Substring(trimmed.IndexOf('=') + 1).Trim();
                    }
                }

                return null;
            }
        }

        private void Write(string key, string value)
        {
            lock (FileLock)
            {
                var lines = File.Exists(IniFile) ? new List<string>(File.ReadAllLines(IniFile, Encoding.UTF8)) : new List<string>();
                string entry = key + "=" + value;
                int sectionStart = lines.FindIndex(line => IsSection(line.Trim()));
                if (sectionStart < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(entry);
                }
                else
                {
                    int index = sectionStart + 1;
                    while (index < lines.Count && !lines[index].Trim().StartsWith("[") && !IsKey(lines[index].Trim(), key))
                    {
                        index++;
                    }

                    if (index < lines.Count && IsKey(lines[index].Trim(), key))
                    {
                        lines[index] = entry;
                    }
                    else
                    {
                        lines.Insert(index, entry);
                    }
                }

                Directory.CreateDirectory(Path.GetDirectoryName(IniFile));
                File.WriteAllLines(IniFile, lines.ToArray(), Encoding.UTF8);
            }
        }

        private bool IsSection(string line)
        {
            return string.Equals(line, "[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsKey(string line, string key)
        {
            int separator = line.IndexOf('=');
            return separator > 0 && string.Equals(line.Substring(0, separator).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
