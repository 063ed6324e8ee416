// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 013:
// creates a mapper on a database.
using PrilaVia.Data.Util;

namespace PrilaVia.Data.Linq
{
    public static class OBM
    {
        public static ObjectMapper CreateMapper(DatabaseConnection connection)
        {
            return new ObjectMapper(new UniversalFactory(), new DatabasePersister(connection));
        }
    }
}
