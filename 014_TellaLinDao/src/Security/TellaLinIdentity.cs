/*
 * Wraps a core user as a GenericIdentity and keeps the user's id and logon name in read-only
 * fields that are set once in the constructor.
 */
using System;
using System.Security;
using System.Security.Principal;

using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Security
{
    /// <summary>
    /// This class holds the user identity value without any roles.
    /// </summary>
    [Serializable]
    public class TellaLinIdentity : GenericIdentity
    {
        private readonly Guid userId;
        private readonly string logonName;

        /// <summary>
        /// GenericIdentity receives the logon name, so its Name and LogonName return the same
        /// string.
        /// </summary>
        public TellaLinIdentity(ICoreUser userIdentity) : base(userIdentity.LogonName)
        {
            this.userId = userIdentity.Id;
            this.logonName = userIdentity.LogonName;
        }

        public Guid UserId
        {
            get { return this.userId; }
        }

        public string LogonName
        {
            get { return this.logonName; }
        }
    }
}
