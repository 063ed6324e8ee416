// Stands in for the maker's PrilaVia.Utils library (not available here): collection extensions,
// written from the tree's callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PrilaVia.Utils
{
    public static class CollectionHelper
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            return new ObservableCollection<T>(items);
        }
    }
}
