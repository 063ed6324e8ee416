using System;
using PrilaVia.Data;
using TellaLin.Dao.Core;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// Base of the mapped entities; the key Id and the flag whether the entity still has to be
    /// inserted come from ValueObject.
    /// </summary>
    [Serializable]
    public abstract class Entity : ValueObject, IEntity
    {
        /// <summary>
        /// A number for the application's own use; it is not stored.
        /// </summary>
        [Ignore]
        public int InternalId { get; set; }

        public abstract override IValueObject CreateNewObject();
    }
}
