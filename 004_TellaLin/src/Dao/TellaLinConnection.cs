using System;
using TellaLin.Enums.Core;

namespace TellaLin.Dao {
    /// <summary>
    /// Represents an even simpler class than a persistency based entity : just a
    /// connection string for a TellaLin database connection
    /// </summary>
    [Serializable]
    public class TellaLinConnection : ITellaLinConnection {
        /// <summary>
        /// Construct a connection from a connection string
        /// </summary>
        /// <param name="connectionString">Connection string</param>
        public TellaLinConnection(string connectionString) : this() {
            // The setter parses the string and fills the type-specific fields. DatabaseVersion is
            // then set to the constant, so a parsed connection always reports the current version.
            ConnectionString = connectionString;
            DatabaseVersion = TpConst.DATABASE_VERSION;
        }

        /// <summary>
        /// Construct an empty connection
        /// </summary>
        public TellaLinConnection() {
            // Every connection gets a fresh Id and counts as new until a caller says otherwise.
            Id = Guid.NewGuid();
            IsNew = true;
            // Password starts empty rather than null, so the Access branch of ConnectionString
            // appends no ";PWD=" part until a password is set.
            Password = string.Empty;
        }

	    #region properties that are used for all types of database connection

        public string DbAlias { get; set; }
        private string url = "http://localhost/tpHost";
        /// <summary>
	    /// Gets or sets the url of the webservice server. (http://localhost/tpHost)
	    /// </summary>
	    /// <value>The URL.</value>
	    public string Url
	    {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
	    }

	    /// <summary>
		/// Holds true only if the current configuration contains no connection information.
		/// </summary>
		/// <value><c>true</c> if this instance is empty; otherwise, <c>false</c>.</value>
		public bool IsEmpty {
			get {
				// Each back end is judged by its one key field. Undefined, and the obsolete
				// SqlServer2000 value, always count as empty.
				switch (TpDatabaseType) {
					case TpDatabaseType.Access:
						return string.IsNullOrEmpty(DatabaseFile);
					case TpDatabaseType.SqlServer:
						return string.IsNullOrEmpty(ServerName);
					case TpDatabaseType.WebService:
						return string.IsNullOrEmpty(DbAlias);
					default:
						return true;
				}
			}
		}
		
		private Guid currentUserId;
		public Guid CurrentUserId
		{
			get
			{
				return currentUserId;
			}
			set
			{
				currentUserId = value;
			}
		}

		public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the database version.
        /// </summary>
        /// <value>The database version.</value>
        public double DatabaseVersion { get; set; }
        /// <summary>
        /// Gets or sets the physical database version.
        /// </summary>
        /// <value>The physical database version.</value>
        public double PhysicalDatabaseVersion { get; set; }
        private TpDatabaseType databaseType;
        public TpDatabaseType TpDatabaseType
        {
            get
            {
                return databaseType;
            }
            set
            {
                databaseType = value;
            }
        }

		#region ServerVersion
		private string serverVersion;
		/// <summary>
		/// Gets or sets the server version.
		/// </summary>
		/// <value>The server version.</value>
		public string ServerVersion
		{
			get
			{
				return serverVersion;
			}
			set
			{
				serverVersion = value;
			}
		}

		/// <summary>
		/// Returns the major server version as int;
		/// </summary>
		/// <value>The major server version.</value>
		public int MajorServerVersion
		{
			get
			{
				// Returns -1 when no version is known. For "10.50.1600" the result is 10. A
				// non-numeric first part makes int.Parse throw.
				if (string.IsNullOrEmpty(serverVersion))
				{
					return -1;
				}
				string[] arr = serverVersion.Split(".".ToCharArray());
				if (arr.Length == 0)
				{
					return -1;
				}
				return int.Parse(arr[0]);
			}
		}
		#endregion ServerVersion

        public string Password { get; set; }
        /// <summary>
        /// Gets or sets the user password uses for db login like database password for sql server
        /// </summary>
        /// <value>The user password.</value>
        private string userPassword;
        public string UserPassword
        {
            get
            {
                return userPassword;
            }
            set
            {
                userPassword = value;
            }
        }

        public string DisplayName {
			get {
				switch( TpDatabaseType )
				{
					case TpDatabaseType.SqlServer:
						// For example "SRV01 / TimeDb". A null field simply drops out of the
						// concatenation.
						return ServerName + " / " + DatabaseName;
					case TpDatabaseType.Access:
						return DatabaseFile;
					case TpDatabaseType.WebService:
						return QualifiedUrl + " (WebId: " + DbAlias + ")";
					default:
						return "-";
				}
			}
		}

		public string ApplicationKey { get; set; }

		#endregion properties that are used for all types of database connection

		#region TpDatabaseType.SqlServer

        public string ServerName { get; set; }

        /// <summary>
        /// Gets or sets the name of the database.
        /// </summary>
        /// <value>The name of the database.</value>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the database connection is to be done in trusted mode.
        /// If true, you don't even need to use a password -- your NT account is used.
        /// </summary>
        /// <value><c>true</c> if [trusted connection]; otherwise, <c>false</c>.</value>
        public bool TrustedConnection { get; set; }

		#endregion TpDatabaseType.SqlServer

		/// <summary>
		/// Gets or sets the name of the database file.
		/// </summary>
		/// <value>The filename of the database.</value>
		public string DatabaseFile { get; set; }

		/// <summary>
		/// Gets or sets the name of the DSN to be used.
		/// </summary>
		/// <value>The name of the DSN.</value>
		public string DsnName { get; set; }

		#region TpDatabaseType.WebService
		private bool extendWebServiceUrl;
		
		public string QualifiedUrl {
			get {
				return ExtendWebServiceUrl ? Url + (Url.EndsWith( "/" ) ? "" : "/") + "tp" + typeof(TellaLinConnection).Assembly.GetName().Version : Url;
			}
		}
		#endregion TpDatabaseType.WebService
		public ITellaLinConnection Copy() {
			// Only fields that round-trip through ConnectionString are copied. Id, IsNew,
			// CurrentUserId, ServerVersion, ApplicationKey, UserPassword and the physical version
			// are not carried over.
			return new TellaLinConnection( ConnectionString );
		}

        #region constructGeneralConnectionString
        /// <summary>
        /// Gets or sets the connection string to be used.
        /// </summary>
        /// <value>The connection string.</value>
        public string ConnectionString
        {
            get
            {
                // Undefined and SqlServer2000 fall through the switch and yield an empty string.
                string sResult = "";
                switch (TpDatabaseType)
                {
                    case TpDatabaseType.Access:
                        sResult = DatabaseFile;
                        if (!string.IsNullOrEmpty(Password))
                            sResult += ";PWD=" + Password;
                        break;
                    case TpDatabaseType.SqlServer:
                        // For SQL Server the password and user name are always written, even when
                        // empty or when a trusted connection is used.
                        sResult =
                            "ODBC;DSN=" + DsnName +
                            ";APP=TellaLin" +
                            ";WSID=" + ServerName +
                            ";DATABASE=" + DatabaseName +
                            ";UID=" + UserName +
                            ";PWD=" + Password +
                            ";TRUSTED_CONNECTION=" + (TrustedConnection ? "yes" : "no");
                        break;
					case TpDatabaseType.WebService:
						sResult =
							"WEB" +
							";URL=" + Url +
							";ALIAS=" + DbAlias +
							";UID=" + UserName +
							";PWD=" + Password +
							";EXTEND=" + (ExtendWebServiceUrl ? "yes" : "no");
						break;
                }

                return sResult;
            }
            set
            {
                // A null value only resets the type. Previously parsed fields keep their values.
                if (value == null)
                {
                    TpDatabaseType = TpDatabaseType.Undefined;
                }
                else if (value.Trim().ToLower().Contains(".mdb"))
                {
                    // Fallback for TellaLin 2.x: Access
                    string[] sConParts = value.Split(";".ToCharArray());
                    string sFile = null;
                    foreach (string sConPart in sConParts)
                    {
                        // Only the first ".mdb" part of this string is taken as the file.
                        if (sConPart.ToUpper().EndsWith(".MDB") && sFile == null)
                            sFile = sConPart.Trim();
                        // Everything after the first '=' becomes the password, so the password
                        // itself may contain '='. A password containing ';' is split apart.
                        if (sConPart.ToUpper().StartsWith("PWD"))
                            Password = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
                    }

                    if (sFile != null)
                        DatabaseFile = sFile;

                    // An input that matches none of the three forms changes nothing, not even
                    // TpDatabaseType.
                    TpDatabaseType = TpDatabaseType.Access;
                }
                else if (value.Trim().ToLower().StartsWith("odbc;"))
                {
                    // MS-SqlServer
                    string[] sConParts = value.Split(";".ToCharArray());
                    foreach (string sConPart in sConParts)
                    {
                        // Matching is by prefix, so any part whose name starts with "DATABASE",
                        // "UID" and so on also matches. A later duplicate part overwrites an
                        // earlier one.
                        if (sConPart.ToUpper().StartsWith("DATABASE"))
                            DatabaseName = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
                        if (sConPart.ToUpper().StartsWith("UID"))
                            UserName = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
                        if (sConPart.ToUpper().StartsWith("PWD"))
                            Password = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
                        if (sConPart.ToUpper().StartsWith("DSN"))
                            DsnName = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
                        if (sConPart.ToUpper().StartsWith("WSID"))
                            ServerName = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
                        // Only the value "yes" (any case) counts as true; anything else reads as
                        // false.
                        if (sConPart.ToUpper().StartsWith("TRUSTED_CONNECTION"))
                            TrustedConnection = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1).ToLower() == "yes";
                    }

                    TpDatabaseType = TpDatabaseType.SqlServer;
                }
				else if (value.Trim().ToLower().StartsWith("web;"))
				{
					// Web service
					string[] sConParts = value.Split(";".ToCharArray());
					foreach (string sConPart in sConParts)
					{
						if (sConPart.ToUpper().StartsWith("URL"))
							Url = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
						if (sConPart.ToUpper().StartsWith("UID"))
							UserName = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
						if (sConPart.ToUpper().StartsWith("ALIAS"))
							DbAlias = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
						if (sConPart.ToUpper().StartsWith("PWD"))
							Password = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1);
						// "EXTEND=yes" switches on QualifiedUrl's versioned suffix. A missing
						// EXTEND part leaves the current flag unchanged.
						if( sConPart.ToUpper().StartsWith(("EXTEND")))
							ExtendWebServiceUrl = sConPart.Substring(sConPart.IndexOf("=", StringComparison.Ordinal) + 1).ToLower() == "yes";
					}

					TpDatabaseType = TpDatabaseType.WebService;
				}
            }
        }
        #endregion constructGeneralConnectionString
		#region TpDatabaseType.WebService
		/// <summary>
		/// Gets or sets a value indicating whether the web service URL should be extended by the windows service suffix.
		/// (e.g. http://localhost/tpHost/tp1.1.0.0 instead of http://localhost/tpHost)
		/// </summary>
		/// <value><c>true</c> if [ext webservice URL]; otherwise, <c>false</c>.</value>
		public bool ExtendWebServiceUrl
		{
			get
			{
				return extendWebServiceUrl;
			}
			set
			{
				extendWebServiceUrl = value;
			}
		}
		#endregion TpDatabaseType.WebService

		#region IEntity Members

		public Guid Id { get; set; }
		public bool IsNew { get; set; }

     	#endregion
    }

    public static class TpConst {
        /// <summary>
        /// Written into DatabaseVersion whenever a connection is built from a string.
        /// </summary>
        public const double DATABASE_VERSION = 2.91;
    }
}
