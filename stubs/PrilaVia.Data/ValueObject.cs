// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 012 and
// 013: the base of the mapped classes, with the key Id and the flag IsNew that 012's Language and
// 019's Entity take for IEntity.
using System;

namespace PrilaVia.Data
{
    public interface IValueObject
    {
        IValueObject CreateNewObject();
    }

    /// <summary>
    /// A new object has its own Id and is new until it is saved or loaded.
    /// </summary>
    [Serializable]
    public class ValueObject : IValueObject
    {
        private Guid id = Guid.NewGuid();

        private bool isNew = true;

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        /// <summary>
        /// An empty instance of the same class.
        /// </summary>
        public virtual IValueObject CreateNewObject()
        {
            return (IValueObject)Activator.CreateInstance(GetType(), true);
        }
    }
}
