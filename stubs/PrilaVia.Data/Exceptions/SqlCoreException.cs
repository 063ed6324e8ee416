// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 013:
// the error of a failed SQL statement, carrying the statement.
using System;

namespace PrilaVia.Data.Exceptions
{
    [Serializable]
    public class SqlCoreException : Exception
    {
        public SqlCoreException(string sql, Exception innerException)
            : base(innerException.Message + " (SQL: " + sql + ")", innerException)
        {
        }
    }
}
