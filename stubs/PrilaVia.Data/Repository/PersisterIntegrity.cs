// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 013:
// checks that the tables and columns the mapped classes need exist in the database.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaVia.Data.Repository
{
    public class PersisterIntegrity
    {
        private readonly DatabasePersister persister;

        internal PersisterIntegrity(DatabasePersister persister)
        {
            this.persister = persister;
        }

        /// <summary>
        /// One result per type's table and per link table of its lists.
        /// </summary>
        public IEnumerable<IntegrityInfo> CheckIntegrity(Type[] types, ObjectMapper mapper)
        {
            var result = new List<IntegrityInfo>();
            foreach (Type type in types)
            {
                Mapping map = Mapping.Of(type);
                result.Add(Check(map.Table, map.Columns.Select(Mapping.Name)));
                foreach (var link in map.Links)
                {
                    result.Add(Check(map.LinkTable(link), new[] { Mapping.ParentColumn, Mapping.PropertyColumn }));
                }
            }

            return result;
        }

        private IntegrityInfo Check(string table, IEnumerable<string> columns)
        {
            List<string> found = persister.ColumnsOf(table);
            var info = new IntegrityInfo { TableName = table, TableExists = found != null };
            if (found != null)
            {
                info.MissingColumns = columns.Where(c => !found.Contains(c, StringComparer.OrdinalIgnoreCase)).ToArray();
            }

            return info;
        }
    }
}
