// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 012 and
// 013: the base of the mapped classes.
using System;

namespace PrilaVia.Data
{
    public interface IValueObject
    {
        IValueObject CreateNewObject();
    }

    [Serializable]
    public class ValueObject : IValueObject
    {
        /// <summary>
        /// An empty instance of the same class.
        /// </summary>
        public virtual IValueObject CreateNewObject()
        {
            return (IValueObject)Activator.CreateInstance(GetType(), true);
        }
    }
}
