/*
 * Checks that TellaLinConnection builds and parses connection strings for Access files, SQL Server
 * over ODBC and web services, and that Copy makes a new entity. Each round-trip test parses a
 * string, reads the properties or DisplayName, and rebuilds the string.
 */
using TellaLin.Dao;
using TellaLin.Enums.Core;
using Xunit;

namespace TellaLin.Tests.Model
{
    public class TellaLinConnectionTests
    {
        [Fact]
        public void AccessConnectionStringRoundTrips()
        {
            var connection = new TellaLinConnection { TpDatabaseType = TpDatabaseType.Access, DatabaseFile = "/tmp/x.mdb", Password = "a=b" };
            // The Access string is the file path followed by a PWD part. When parsed back, the
            // password keeps its own '='.
            Assert.Equal("/tmp/x.mdb;PWD=a=b", connection.ConnectionString);
            var copy = new TellaLinConnection { ConnectionString = connection.ConnectionString };
            Assert.Equal(TpDatabaseType.Access, copy.TpDatabaseType);
            Assert.Equal("/tmp/x.mdb", copy.DatabaseFile);
            Assert.Equal("a=b", copy.Password);
            // A string without a PWD part replaces the file path.
            copy.ConnectionString = "/tmp/y.mdb";
            Assert.Equal("/tmp/y.mdb", copy.DatabaseFile);
        }

        [Fact]
        public void SqlServerConnectionStringRoundTrips()
        {
            var parsed = new TellaLinConnection("ODBC;DSN=Tp;APP=TellaLin;WSID=SRV01;DATABASE=TimeDb;UID=sa;PWD=pw;TRUSTED_CONNECTION=YES");
            Assert.Equal(TpDatabaseType.SqlServer, parsed.TpDatabaseType);
            // DisplayName joins server and database with " / ".
            Assert.Equal("SRV01 / TimeDb", parsed.DisplayName);
            Assert.True(parsed.TrustedConnection);
            // The rebuilt string writes the TRUSTED_CONNECTION value in lower case; every other
            // part comes back as given.
            Assert.Equal("ODBC;DSN=Tp;APP=TellaLin;WSID=SRV01;DATABASE=TimeDb;UID=sa;PWD=pw;TRUSTED_CONNECTION=yes", parsed.ConnectionString);
        }

        [Fact]
        public void WebServiceConnectionStringRoundTrips()
        {
            var parsed = new TellaLinConnection("WEB;URL=http://host/tpHost;ALIAS=db1;UID=me;PWD=pw;EXTEND=no");
            Assert.Equal(TpDatabaseType.WebService, parsed.TpDatabaseType);
            // DisplayName shows the address followed by the alias in parentheses.
            Assert.Equal("http://host/tpHost (WebId: db1)", parsed.DisplayName);
            Assert.Equal("WEB;URL=http://host/tpHost;ALIAS=db1;UID=me;PWD=pw;EXTEND=no", parsed.ConnectionString);
        }

        [Fact]
        public void CopyKeepsTheConnectionButIsANewEntity()
        {
            var connection = new TellaLinConnection { TpDatabaseType = TpDatabaseType.SqlServer, ServerName = "SRV01", DatabaseName = "TimeDb", UserName = "sa", Password = "pw", DatabaseVersion = 1.0 };
            var copy = connection.Copy();
            Assert.Equal(connection.ConnectionString, copy.ConnectionString);
            Assert.NotEqual(connection.Id, copy.Id);
            // The copy's version equals TpConst.DATABASE_VERSION, whatever the source held.
            Assert.Equal(TpConst.DATABASE_VERSION, copy.DatabaseVersion);
        }
    }
}
