using System;
using PrilaVia.Data;
using TellaLin.Dao.Core;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// Base of the mapped entities: the key Id and the flag whether the entity still has to be
    /// inserted. Like the stubs, a new entity has its own Id and is new until it is saved or loaded.
    /// </summary>
    [Serializable]
    public abstract class Entity : ValueObject, IEntity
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
        /// A number for the application's own use; it is not stored.
        /// </summary>
        [Ignore]
        public int InternalId { get; set; }

        public abstract override IValueObject CreateNewObject();
    }
}
