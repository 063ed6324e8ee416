/*
 * A mail address given as literal text with a display name, tagged with a MailAddressType.
 */
using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Mails
{   
    public interface IPlainMailAddress
    {
        MailAddressType MailAddressType { get; set; }
        string MailAddress { get; set; }
        string DisplayName { get; set; }
    }
}
