// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 013:
// one row of a link table (see Mapping), with both ends loaded.
namespace PrilaVia.Data.Linq
{
    public class LinkBridge<TParent, TClient>
    {
        public LinkBridge(TParent parent, TClient client)
        {
            Parent = parent;
            Client = client;
        }

        public TParent Parent { get; set; }

        public TClient Client { get; set; }
    }
}
