/*
 * An exception whose message names a table that could not be found.
 */
using System;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class TableNotFoundException : Exception
    {
        public TableNotFoundException(string tableName) : base(string.Format("The table {0} could not be found.", tableName))
        {
        }
    }
}
