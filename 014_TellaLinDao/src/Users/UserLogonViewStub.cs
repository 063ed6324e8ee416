/*
 * Describes a user for logon listings, with rights and the first and last entry times; its display
 * name comes from the same rule UserStub uses.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
    [Serializable]
    public class UserLogonViewStub : EntityStub, IUserLogonView
    {
        public string LogonName { get; set; }
        public string UserName { get; set; }
        public UserRights Rights { get; set; }
        public DateTime? FirstEntry { get; set; }
        public DateTime? LastEntry { get; set; }

        /// <summary>
        /// A null or empty UserName falls back to LogonName.
        /// </summary>
        public string SaveAsName
        {
            get { return UserStub.GetSaveAsName(this.UserName, this.LogonName); }
        }
        public string Email { get; set; }
    }
}
