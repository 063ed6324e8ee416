// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 002 and
// 013: the result of the schema check for one table.
using System;

namespace PrilaVia.Data.Repository
{
    [Serializable]
    public class IntegrityInfo
    {
        public IntegrityInfo()
        {
            MissingColumns = new string[0];
        }

        public string TableName { get; set; }

        public bool TableExists { get; set; }

        /// <summary>
        /// The mapped columns the table lacks (empty if the table is missing).
        /// </summary>
        public string[] MissingColumns { get; set; }

        public bool IsValid
        {
            get { return TableExists && MissingColumns.Length == 0; }
        }
    }
}
