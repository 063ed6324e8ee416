// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 012:
// creates the objects the mapper fills.
using System;
using System.Collections.Generic;

namespace PrilaVia.Data.Util
{
    public class UniversalFactory
    {
        public virtual object Create(Type type)
        {
            // A list declared by its interface is made as a List<T>.
            if (type.IsInterface && type.IsGenericType)
            {
                return Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetGenericArguments()[0]));
            }

            return Activator.CreateInstance(type, true);
        }
    }
}
