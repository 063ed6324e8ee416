using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using PrilaVia.Utils.Registry;
using de.prilavia.low.crypt.AraCrypt;
using TellaLin.Dao;

namespace TellaLin.Business.Client.Registry
{
    /// <summary>
    /// Stores the most recently used connection strings in registry.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class RegDatabaseEntries
    {
        #region fields

        /// <summary>
        /// The registry.
        /// </summary>
        private IRegistry registry;

        /// <summary>
        /// The maximum number of connection strings to be stored.
        /// </summary>
        public const int MAX_ENTRIES = 10;

        /// <summary>
        /// The key for encoding the credentials (the proxy password and the database connection string).
        /// </summary>
        private const string DB_KEY = "<DB_KEY_PLACEHOLDER>";

        #endregion fields

        #region private properties

        /// <summary>
        /// Gets or sets the registry.
        /// </summary>
        /// <value>
        /// The registry.
        /// </value>
        private IRegistry Registry { get { return registry ?? (registry = new RegistryBase("Database")); } set { registry = value; } }

        /// <summary>
        /// The connection list as read from registry.
        /// </summary>
        private readonly List<string> connection = new List<string>();

        #endregion private properties

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RegDatabaseEntries"/> class with the connection strings read from registry.
        /// </summary>
        /// <param name="registry">The underlying registry.</param>
        public RegDatabaseEntries(IRegistry registry = null)
        {
            // A null argument leaves the field null, so the Registry getter creates a RegistryBase
            // for "Database" on first use. This must happen before ReadEntries, which reads
            // through Registry.
            Registry = registry;
            ReadEntries();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegDatabaseEntries"/> class with the connection strings
        /// read from registry including the new connection string at the first position.
        /// </summary>
        public RegDatabaseEntries(ITellaLinConnection copy, IRegistry registry = null)
        {
            Registry = registry;
            var unwanted = copy.ConnectionString;
            // The new connection string is skipped while reading, so it appears only once, at the
            // front, and is not duplicated further down.
            ReadEntries(unwanted);

            // Alten Eintrag verdrängen, um Kapazität für den Neuen zu erhalten:
            if (connection.Count == MAX_ENTRIES)
            {
                // ReadEntries returns at most MAX_ENTRIES values ("Connection" plus Connection1 to
                // Connection9). Dropping the last one keeps the list at 10 after the insert below.
                connection.RemoveAt(MAX_ENTRIES - 1);
            }

            // Werte in der korrekten Reihenfolge einsetzen
            if (!string.IsNullOrEmpty(unwanted))
            {
                connection.Insert(0, unwanted);
            }
        }
        #endregion

        #region public properties

        /// <summary>
        /// Gets the connection string.
        /// </summary>
        /// <value>
        /// The connection string.
        /// </value>
        public string Connection { get { return connection.FirstOrDefault(); } }

        /// <summary>
        /// Gets the connections.
        /// </summary>
        /// <value>
        /// The connections.
        /// </value>
        public List<string> Connections { get { return connection; } }

        /// <summary>
        /// Gets or sets the default SQL Timeout.
        /// </summary>
        /// <value>
        /// The default SQL Timeout.
        /// </value>
        public int DefaultSqlTimeout { get; private set; }
        #endregion public properties

        #region private methods

        /// <summary>
        /// Reads the entries.
        /// </summary>
        /// <param name="unwanted">The connection string not to read.</param>
        private void ReadEntries(string unwanted = null)
        {
            // Counting down from 9 to 1 and inserting at the front leaves the list in ascending
            // order. Empty slots are skipped, so a missing Connection2 moves Connection3 up one
            // position.
            for (var i = MAX_ENTRIES - 1; i >= 1; i--)
            {
                var conn = GetConnection(i);
                if (!string.IsNullOrEmpty(conn) && unwanted != conn)
                {
                    connection.Insert(0, conn);
                }
            }

            // Der Eintrag ohne Nummer wi(e)dert die alte Registry-Konvention:
            var index0 = GetConnection();
            if (!string.IsNullOrEmpty(index0) && unwanted != index0)
            {
                // The unnumbered value is inserted last, so it always ends up at index 0 and
                // becomes Connection.
                connection.Insert(0, index0);
            }

            // 300 is used when no SqlTimeout value is stored.
            DefaultSqlTimeout = Registry.GetValue("SqlTimeout", 300);
        }

        /// <summary>
        /// Gets the connection.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <returns>The value in encoded manner.</returns>
        private string GetConnection(int? number = null)
        {
            // A null number gives the key "Connection". The number 3 gives "Connection3".
            var num = number.HasValue ? number.ToString() : string.Empty;
            var encoded = Registry.GetValue(string.Format("Connection{0}", num), string.Empty);
            // An absent or empty value is returned as empty without decoding, and ReadEntries
            // treats it as no entry.
            if (string.IsNullOrEmpty(encoded))
            {
                return string.Empty;
            }
            return Decode(encoded);
        }

        /// <summary>
        /// Sets the connection.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="number">The number.</param>
        private void SetConnection(string connectionString, int? number = null)
        {
            var num = number.HasValue ? number.ToString() : string.Empty;
            var encoded = Encode(connectionString);
            Registry.SetValue(string.Format("Connection{0}", num), encoded);
        }

        /// <summary>
        /// Encodes the specified connection string.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>The encoded string</returns>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        internal static string Encode(string connectionString)
        {
            var crypt = new Crypt();
            // Decode hex-decodes and then applies the same transform with the same key. Encode and
            // Decode must keep using DB_KEY, or stored values no longer read back.
            return crypt.BinToHex(crypt.BinaryTransform(DB_KEY, connectionString));
        }

        /// <summary>
        /// Decodes the specified encoded connection.
        /// </summary>
        /// <param name="encodedConnection">The encoded connection.</param>
        /// <returns>The plain text</returns>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        internal static string Decode(string encodedConnection)
        {
            var crypt = new Crypt();
            return crypt.BinaryTransform(DB_KEY, crypt.HexToBin(encodedConnection));
        }
        #endregion methods

        #region public operations

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            var count = 0;
            foreach (var conn in connection)
            {
                // The first entry goes to the unnumbered key and the rest to Connection1 onwards.
                // Saving therefore renumbers entries by their current list position.
                SetConnection(conn, count > 0 ? count : (int?)null);
                count++;
            }

            Registry.SetValue("SqlTimeout", DefaultSqlTimeout);
        }
        #endregion public operations
    }
}
