/*
 * A mail address given only by a user's Guid, tagged with a MailAddressType.
 */
using System;
using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Mails
{              
    public interface IUserMailAddress
    {
        MailAddressType MailAddressType { get; set; }
        Guid UserId { get; set; }
    }
}
