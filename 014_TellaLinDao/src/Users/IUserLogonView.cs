/*
 * A light view of a user: names, rights, email, and nullable first and last entry times.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
    public interface IUserLogonView : IEntity
    {
        string LogonName { get; set; }
        string UserName { get; set; }
        UserRights Rights { get; set; }
        DateTime? FirstEntry { get; set; }
        DateTime? LastEntry { get; set; }
        string SaveAsName { get; }
        string Email { get; set; }
    }
}
