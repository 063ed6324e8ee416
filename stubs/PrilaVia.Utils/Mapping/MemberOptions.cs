// Stands in for the maker's PrilaVia.Utils library (not available here): the options of one
// destination member in a map, written from the tree's callers.
using System;

namespace PrilaVia.Utils.Mapping
{
    public class MemberOptions<TSrc>
    {
        internal MemberOptions()
        {
            Member = new MemberMap();
        }

        internal MemberMap Member { get; private set; }

        public void MapFrom(Func<TSrc, object> resolver)
        {
            Member.Resolver = source => resolver((TSrc)source);
        }

        public void Ignore()
        {
            Member.Ignored = true;
        }

        public void UseValue(object value)
        {
            Member.Resolver = source => value;
        }
    }
}
