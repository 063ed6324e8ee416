// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 012 and
// 013: the object mapper and the persisters it stores through (a database, see DatabasePersister, or an
// XML file, see Xml.XmlPersister). Depth counts the levels of linked lists loaded or saved with an object:
// 0 (the Flat* methods) is the object's own columns, 1 adds its link rows, 2 also loads the linked objects'
// own lists, and so on.
using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using PrilaVia.Data.Exceptions;
using PrilaVia.Data.Repository;
using PrilaVia.Data.Util;

namespace PrilaVia.Data
{
    public interface IPersister : IDisposable
    {
        /// <summary>
        /// The schema check; null where the store has no schema (XML).
        /// </summary>
        PersisterIntegrity Integrity { get; }

        IList Select(ObjectMapper mapper, Type type, string table, int depth);

        object Load(ObjectMapper mapper, Type type, Guid id, int depth);

        void Save(ObjectMapper mapper, object item, int depth);

        void Delete(ObjectMapper mapper, Type type, Guid id);
    }

    /// <summary>
    /// Plain SQL on the mapper's connection. "#SR#" before a table name stands for a schema prefix, none
    /// here; @p01, @p02, ... bind the given values in that order.
    /// </summary>
    public interface INativePersister
    {
        int ExecuteWithParameter(string sql, params object[] values);

        /// <summary>
        /// Runs a script statement by statement (separated by ';' or by lines holding only GO; "--"
        /// comments dropped). A failing statement goes to onError, which returns whether to go on;
        /// without onError, or when it returns false, the SqlCoreException is thrown.
        /// </summary>
        void ExecuteScript(string script, Func<string, SqlCoreException, bool> onError);

        void BeginTransaction();

        void CommitTransaction();

        void RollbackTransaction();
    }

    public class ObjectMapper : IDisposable
    {
        /// <summary>
        /// Which mapper loaded an object, so that Level can load its references later.
        /// </summary>
        internal static readonly ConditionalWeakTable<object, ObjectMapper> Owners = new ConditionalWeakTable<object, ObjectMapper>();

        public ObjectMapper(UniversalFactory factory, IPersister persister)
        {
            Factory = factory;
            Persister = persister;
        }

        public ObjectMapper(IPersister persister)
            : this(new UniversalFactory(), persister)
        {
        }

        public UniversalFactory Factory { get; private set; }

        public IPersister Persister { get; private set; }

        /// <summary>
        /// The rows of T's table, read when the query is enumerated (flat; see Linq.Level).
        /// </summary>
        public IQueryable<T> Query<T>()
        {
            return Query<T>(Mapping.Of(typeof(T)).Table);
        }

        /// <summary>
        /// The rows of the named table; for a LinkBridge the rows of that link table.
        /// </summary>
        public IQueryable<T> Query<T>(string table)
        {
            return Rows<T>(table).AsQueryable();
        }

        public object Load(Type type, Guid id, int depth)
        {
            return Persister.Load(this, type, id, depth);
        }

        public object FlatLoad(Type type, Guid id)
        {
            return Load(type, id, 0);
        }

        public void Save(object item)
        {
            Save(item, 1);
        }

        /// <summary>
        /// Inserts the object if IsNew, else updates it; IsNew is false afterwards.
        /// </summary>
        public void Save(object item, int depth)
        {
            Persister.Save(this, item, depth);
        }

        public void FlatSave(object item)
        {
            Save(item, 0);
        }

        public void Delete(Type type, Guid id)
        {
            Persister.Delete(this, type, id);
        }

        /// <summary>
        /// The stored objects of a type whose properties equal every non-null property of the filter
        /// (by name); a null filter selects all.
        /// </summary>
        public IList Select(Type type, object filter)
        {
            return Filter(Persister.Select(this, type, Mapping.Of(type).Table, 1), filter);
        }

        public IList FlatSelect(Type type, object filter)
        {
            return Filter(Persister.Select(this, type, Mapping.Of(type).Table, 0), filter);
        }

        public void Dispose()
        {
            Persister.Dispose();
        }

        internal void LoadReferences(object item, int depth)
        {
            var database = Persister as DatabasePersister;
            if (database != null)
            {
                database.LoadReferences(this, item, depth);
            }
        }

        private static IList Filter(IList items, object filter)
        {
            if (filter == null)
            {
                return items;
            }

            var wanted = filter.GetType().GetProperties()
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => new { p.Name, Value = p.GetValue(filter, null) })
                .Where(p => p.Value != null).ToList();
            var result = new ArrayList();
            foreach (object item in items)
            {
                if (wanted.All(w =>
                {
                    var property = item.GetType().GetProperty(w.Name);
                    return property != null && Equals(property.GetValue(item, null), w.Value);
                }))
                {
                    result.Add(item);
                }
            }

            return result;
        }

        private System.Collections.Generic.IEnumerable<T> Rows<T>(string table)
        {
            foreach (object item in Persister.Select(this, typeof(T), table, 0))
            {
                yield return (T)item;
            }
        }
    }
}
