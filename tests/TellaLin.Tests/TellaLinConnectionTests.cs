using TellaLin.Dao;
using TellaLin.Enums.Core;
using Xunit;

namespace TellaLin.Tests
{
    public class TellaLinConnectionTests
    {
        [Fact]
        public void AccessConnectionStringRoundTrips()
        {
            var connection = new TellaLinConnection { TpDatabaseType = TpDatabaseType.Access, DatabaseFile = "/tmp/x.mdb" };
            var copy = new TellaLinConnection { ConnectionString = connection.ConnectionString };
            Assert.Equal(TpDatabaseType.Access, copy.TpDatabaseType);
            Assert.Equal("/tmp/x.mdb", copy.DatabaseFile);
        }
    }
}
