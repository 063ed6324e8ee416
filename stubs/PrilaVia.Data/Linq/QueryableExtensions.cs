// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 013:
// Level loads the linked lists of a query's results to the given depth (see ObjectMapper).
using System.Linq;

namespace PrilaVia.Data.Linq
{
    public static class QueryableExtensions
    {
        public static IQueryable<T> Level<T>(this IQueryable<T> query, int depth)
        {
            return query.AsEnumerable().Select(item =>
            {
                ObjectMapper mapper;
                if (item != null && ObjectMapper.Owners.TryGetValue(item, out mapper))
                {
                    mapper.LoadReferences(item, depth);
                }

                return item;
            }).AsQueryable();
        }
    }
}
