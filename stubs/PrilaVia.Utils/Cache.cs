// Stands in for the maker's PrilaVia.Utils library (not available here): Cache, written from the
// tree's callers. Entries are kept per owner type and expire at an absolute time or after a
// sliding time without access.
using System;
using System.Collections.Generic;

namespace PrilaVia.Utils
{
    public class Cache
    {
        public static readonly DateTime NoAbsoluteExpiration = DateTime.MaxValue;

        private static readonly Dictionary<Type, Dictionary<string, Entry>> Regions = new Dictionary<Type, Dictionary<string, Entry>>();
        private readonly Dictionary<string, Entry> entries;

        public Cache(Type owner)
        {
            lock (Regions)
            {
                if (!Regions.TryGetValue(owner, out entries))
                {
                    entries = new Dictionary<string, Entry>();
                    Regions.Add(owner, entries);
                }
            }
        }

        public bool Contains(string key)
        {
            return Find(key) != null;
        }

        /// <summary>
        /// The cached object, or null when it is missing or expired.
        /// </summary>
        public object Get(string key)
        {
            Entry entry = Find(key);
            return entry == null ? null : entry.Value;
        }

        public void Insert(string key, object value, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            lock (entries)
            {
                entries[key] = new Entry
                {
                    Value = value,
                    Absolute = absoluteExpiration,
                    Sliding = slidingExpiration,
                    LastAccess = TimeHelper.Now()
                };
            }
        }

        public void Remove(string key)
        {
            lock (entries)
            {
                entries.Remove(key);
            }
        }

        private Entry Find(string key)
        {
            lock (entries)
            {
                Entry entry;
                if (!entries.TryGetValue(key, out entry))
                {
                    return null;
                }

                DateTime now = TimeHelper.Now();
                if (now >= entry.Absolute || (entry.Sliding > TimeSpan.Zero && now - entry.LastAccess >= entry.Sliding))
                {
                    entries.Remove(key);
                    return null;
                }

                entry.LastAccess = now;
                return entry;
            }
        }

        private class Entry
        {
            public object Value;
            public DateTime Absolute;
            public TimeSpan Sliding;
            public DateTime LastAccess;
        }
    }
}
