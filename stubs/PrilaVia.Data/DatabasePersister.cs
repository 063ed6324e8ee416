// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 013:
// stores mapped objects in a database (see Mapping for tables, columns and link tables). All SQL takes
// its values as parameters. Within one persister an object loaded twice is the same instance, its values
// refreshed, so that queries joined on objects (LinkBridge.Parent) meet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PrilaVia.Data.Exceptions;
using PrilaVia.Data.Linq;
using PrilaVia.Data.Repository;

namespace PrilaVia.Data
{
    public class DatabasePersister : IPersister, INativePersister
    {
        private readonly Dictionary<Tuple<Type, Guid>, object> loaded = new Dictionary<Tuple<Type, Guid>, object>();

        private DbConnection connection;

        private DbTransaction transaction;

        public DatabasePersister(DatabaseConnection database)
        {
            Database = database;
            Integrity = new PersisterIntegrity(this);
        }

        private DatabaseConnection Database { get; set; }

        public PersisterIntegrity Integrity { get; private set; }

        private DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = Database.CreateConnection();
                    connection.Open();
                }

                return connection;
            }
        }

        public IList Select(ObjectMapper mapper, Type type, string table, int depth)
        {
            var result = new ArrayList();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(LinkBridge<,>))
            {
                Type[] ends = type.GetGenericArguments();
                foreach (object[] row in Read("SELECT [" + Mapping.ParentColumn + "], [" + Mapping.PropertyColumn + "] FROM " + Table(table)))
                {
                    object parent = Find(mapper, ends[0], row[0]);
                    object client = Find(mapper, ends[1], row[1]);
                    if (parent != null && client != null)
                    {
                        result.Add(Activator.CreateInstance(type, parent, client));
                    }
                }

                return result;
            }

            Mapping map = Mapping.Of(type);
            foreach (object[] row in Read(SelectSql(map, table)))
            {
                result.Add(Materialize(mapper, map, row, depth));
            }

            return result;
        }

        public object Load(ObjectMapper mapper, Type type, Guid id, int depth)
        {
            Mapping map = Mapping.Of(type);
            List<object[]> rows = Read(SelectSql(map, map.Table) + " WHERE [" + Mapping.Name(map.Id) + "]=@p01", id);
            return rows.Count == 0 ? null : Materialize(mapper, map, rows[0], depth);
        }

        public void Save(ObjectMapper mapper, object item, int depth)
        {
            Mapping map = Mapping.Of(item.GetType());
            if (map.IsNew(item) && map.Id != null && map.GetId(item) == Guid.Empty)
            {
                map.Id.SetValue(item, Guid.NewGuid(), null);
            }

            var values = map.Columns.Select(p => p.GetValue(item, null)).ToList();
            var columns = map.Columns.Select(p => "[" + Mapping.Name(p) + "]").ToList();
            if (map.IsNew(item))
            {
                ExecuteWithParameter("INSERT INTO " + Table(map.Table) + " (" + string.Join(", ", columns) + ") VALUES ("
                    + string.Join(", ", columns.Select((c, i) => Parameter(i))) + ")", values.ToArray());
            }
            else
            {
                values.Add(map.GetId(item));
                ExecuteWithParameter("UPDATE " + Table(map.Table) + " SET " + string.Join(", ", columns.Select((c, i) => c + "=" + Parameter(i)))
                    + " WHERE [" + Mapping.Name(map.Id) + "]=" + Parameter(columns.Count), values.ToArray());
            }

            map.SetNotNew(item);
            Remember(mapper, map, item);
            if (depth <= 0)
            {
                return;
            }

            Guid id = map.GetId(item);
            foreach (var link in map.Links)
            {
                string linkTable = Table(map.LinkTable(link));
                ExecuteWithParameter("DELETE FROM " + linkTable + " WHERE [" + Mapping.ParentColumn + "]=@p01", id);
                foreach (object linked in (IEnumerable)link.GetValue(item, null) ?? new object[0])
                {
                    if (depth > 1)
                    {
                        Save(mapper, linked, depth - 1);
                    }

                    ExecuteWithParameter("INSERT INTO " + linkTable + " ([" + Mapping.ParentColumn + "], [" + Mapping.PropertyColumn + "]) VALUES (@p01, @p02)",
                        id, Mapping.Of(linked.GetType()).GetId(linked));
                }
            }
        }

        /// <summary>
        /// Deletes the row and the object's own link rows.
        /// </summary>
        public void Delete(ObjectMapper mapper, Type type, Guid id)
        {
            Mapping map = Mapping.Of(type);
            foreach (var link in map.Links)
            {
                ExecuteWithParameter("DELETE FROM " + Table(map.LinkTable(link)) + " WHERE [" + Mapping.ParentColumn + "]=@p01", id);
            }

            ExecuteWithParameter("DELETE FROM " + Table(map.Table) + " WHERE [" + Mapping.Name(map.Id) + "]=@p01", id);
            loaded.Remove(Tuple.Create(type, id));
        }

        public int ExecuteWithParameter(string sql, params object[] values)
        {
            try
            {
                using (DbCommand command = Command(sql, values))
                {
                    return command.ExecuteNonQuery();
                }
            }
            catch (DbException e)
            {
                throw new SqlCoreException(sql, e);
            }
        }

        public void ExecuteScript(string script, Func<string, SqlCoreException, bool> onError)
        {
            foreach (string statement in Statements(script))
            {
                try
                {
                    ExecuteWithParameter(statement);
                }
                catch (SqlCoreException e)
                {
                    if (onError == null || !onError(statement, e))
                    {
                        throw;
                    }
                }
            }
        }

        public void BeginTransaction()
        {
            transaction = Connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
        }

        public void RollbackTransaction()
        {
            if (transaction != null)
            {
                transaction.Rollback();
                transaction.Dispose();
                transaction = null;
            }
        }

        /// <summary>
        /// An open transaction that was not committed is rolled back.
        /// </summary>
        public void Dispose()
        {
            RollbackTransaction();
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }

            loaded.Clear();
        }

        internal void LoadReferences(ObjectMapper mapper, object item, int depth)
        {
            Mapping map = Mapping.Of(item.GetType());
            foreach (var link in map.Links)
            {
                var list = (IList)mapper.Factory.Create(link.PropertyType);
                foreach (object[] row in Read("SELECT [" + Mapping.PropertyColumn + "] FROM " + Table(map.LinkTable(link))
                    + " WHERE [" + Mapping.ParentColumn + "]=@p01", map.GetId(item)))
                {
                    object linked = Load(mapper, Mapping.LinkedType(link), (Guid)Mapping.ToValue(row[0], typeof(Guid)), depth - 1);
                    if (linked != null)
                    {
                        list.Add(linked);
                    }
                }

                link.SetValue(item, list, null);
            }
        }

        /// <summary>
        /// The column names of a table, or null if there is no such table.
        /// </summary>
        internal List<string> ColumnsOf(string table)
        {
            try
            {
                using (DbCommand command = Command("SELECT * FROM " + Table(table) + " WHERE 1=0", new object[0]))
                using (DbDataReader reader = command.ExecuteReader())
                {
                    return Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
                }
            }
            catch (DbException)
            {
                return null;
            }
        }

        private static string Parameter(int index)
        {
            return "@p" + (index + 1).ToString("00");
        }

        private string SelectSql(Mapping map, string table)
        {
            return "SELECT " + string.Join(", ", map.Columns.Select(p => "[" + Mapping.Name(p) + "]")) + " FROM " + Table(table);
        }

        private static IEnumerable<string> Statements(string script)
        {
            var statements = new List<string>();
            var statement = new StringBuilder();
            Action flush = () =>
            {
                if (statement.ToString().Trim().Length > 0)
                {
                    statements.Add(statement.ToString().Trim());
                }

                statement.Clear();
            };
            bool quoted = false;
            foreach (string line in script.Replace("\r", string.Empty).Split('\n'))
            {
                if (!quoted && line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    flush();
                    continue;
                }

                for (int i = 0; i < line.Length; i++)
                {
                    if (!quoted && line[i] == '-' && i + 1 < line.Length && line[i + 1] == '-')
                    {
                        break;
                    }

                    quoted ^= line[i] == '\'';
                    if (!quoted && line[i] == ';')
                    {
                        flush();
                        continue;
                    }

                    statement.Append(line[i]);
                }

                statement.Append('\n');
            }

            flush();
            return statements;
        }

        private string Table(string table)
        {
            return "[" + table + "]";
        }

        private DbCommand Command(string sql, object[] values)
        {
            DbCommand command = Connection.CreateCommand();
            command.Transaction = transaction;
            // "#SR#" in given SQL stands for a schema prefix, none here. @pNN become positional
            // markers, which both SQLite and ODBC bind in order.
            command.CommandText = Regex.Replace(sql.Replace("#SR#", string.Empty), @"@p(\d+)", match =>
            {
                object value = values[int.Parse(match.Groups[1].Value) - 1];
                DbParameter parameter = command.CreateParameter();
                parameter.Value = value == null ? DBNull.Value : value is Enum ? Convert.ToInt32(value) : value;
                command.Parameters.Add(parameter);
                return "?";
            });
            return command;
        }

        private List<object[]> Read(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            try
            {
                using (DbCommand command = Command(sql, values))
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            catch (DbException e)
            {
                throw new SqlCoreException(sql, e);
            }

            return rows;
        }

        private object Materialize(ObjectMapper mapper, Mapping map, object[] row, int depth)
        {
            object item = null;
            if (map.Id != null)
            {
                loaded.TryGetValue(Tuple.Create(map.Type, (Guid)Mapping.ToValue(row[map.Columns.IndexOf(map.Id)], typeof(Guid))), out item);
            }

            item = item ?? mapper.Factory.Create(map.Type);
            for (int i = 0; i < map.Columns.Count; i++)
            {
                map.Columns[i].SetValue(item, Mapping.ToValue(row[i], map.Columns[i].PropertyType), null);
            }

            map.SetNotNew(item);
            Remember(mapper, map, item);
            if (depth > 0)
            {
                LoadReferences(mapper, item, depth);
            }

            return item;
        }

        private object Find(ObjectMapper mapper, Type type, object id)
        {
            object item;
            Guid key = (Guid)Mapping.ToValue(id, typeof(Guid));
            return loaded.TryGetValue(Tuple.Create(type, key), out item) ? item : Load(mapper, type, key, 0);
        }

        private void Remember(ObjectMapper mapper, Mapping map, object item)
        {
            if (map.Id != null)
            {
                loaded[Tuple.Create(map.Type, map.GetId(item))] = item;
            }

            ObjectMapper.Owners.Remove(item);
            ObjectMapper.Owners.Add(item, mapper);
        }
    }
}
