// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 013 and
// DESIGN.md ("Data"): the database a mapper works on. Jet does not run here, so an Access database file is
// opened as an SQLite file through Mono.Data.Sqlite (created if missing; Guids are stored as text); any
// other database goes through System.Data.Odbc with the connection string it names.
using System.Data.Common;
using System.Data.Odbc;
using System.IO;
using Mono.Data.Sqlite;

namespace PrilaVia.Data.Linq
{
    public enum DatabaseKind
    {
        AccessFile,
        Odbc
    }

    public class DatabaseConnection
    {
        /// <param name="kind">AccessFile or Odbc.</param>
        /// <param name="source">The database file (AccessFile) or the ODBC connection string (Odbc).</param>
        public DatabaseConnection(DatabaseKind kind, string source)
        {
            Kind = kind;
            Source = source;
        }

        public DatabaseKind Kind { get; private set; }

        public string Source { get; private set; }

        internal DbConnection CreateConnection()
        {
            if (Kind == DatabaseKind.Odbc)
            {
                return new OdbcConnection(Source);
            }

            // Windows paths given to the Access engine also name the file on this platform.
            string file = Path.DirectorySeparatorChar == '\\' ? Source : Source.Replace('\\', '/');
            return new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, BinaryGUID = false }.ToString());
        }
    }
}
