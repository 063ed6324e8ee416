/*
 * Role of an address in a mail message; the zero default is From.
 */
namespace TellaLin.Enums.Mails {
    public enum MailAddressType {
        From,
        Sender,
        To,
        Cc,
        Bcc
    }
}
