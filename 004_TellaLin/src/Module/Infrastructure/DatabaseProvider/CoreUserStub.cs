using System;
using TellaLin.Dao.Core;

namespace TellaLin.Module.Infrastructure.DatabaseProvider {
    /// <summary>
    /// A user stub whose user identity is its entity identity.
    /// </summary>
    [Serializable]
    public class CoreUserStub : AuditEntityStub, ICoreUser {
		/// <summary>
		/// Gets or sets the user id.
		/// </summary>
		/// <value>The user id.</value>
        public Guid UserId {
            // UserId is an alias for Id, so setting either one changes both. A new stub's user id
            // is therefore a fresh Guid.
            get { return Id; }
            set { Id = value; }
        }

		/// <summary>
		/// Gets or sets the logon name.
		/// </summary>
		/// <value>The name of the logon.</value>
        public string LogonName { get; set; }

		/// <summary>
		/// Gets or sets the name of the user.
		/// </summary>
		/// <value>The name of the user.</value>
        public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the email.
		/// </summary>
		/// <value>The email.</value>
        public string Email { get; set; }

    }
}
