// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 012:
// a typed view over an untyped list, such as the result of ObjectMapper.Select.
using System.Collections;
using System.Collections.Generic;

namespace PrilaVia.Data.Util
{
    public class ListAdapter<T> : IEnumerable<T>
    {
        private readonly IEnumerable source;

        public ListAdapter(IEnumerable source)
        {
            this.source = source;
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (object item in source)
            {
                yield return (T)item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
