using System;
using PrilaVia.Data;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// A user of the core module's user table, as far as the modules refer to it.
    /// </summary>
    [Serializable]
    [Table("TP_USERS")]
    public class User : Entity, ICoreUser
    {
        /// <summary>
        /// The user's id is the entity's id.
        /// </summary>
        [Ignore]
        public Guid UserId
        {
            get { return Id; }
            set { Id = value; }
        }

        public string LogonName { get; set; }

        public string UserName { get; set; }

        public string Email { get; set; }

        public Guid CreatedBy { get; set; }

        public DateTime Created { get; set; }

        public Guid LastUpdateBy { get; set; }

        public DateTime LastUpdate { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new User();
        }
    }
}
