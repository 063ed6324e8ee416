/*
 * One outgoing mail: sender and recipient fields as plain strings, a subject, a body text and a
 * list of attachments.
 */
using System.Collections.Generic;

namespace TellaLin.Dao.Mails
{
    public interface IMailing
    {
        string Sender { get; set; }
        string From { get; set; }
        string To { get; set; }
        string Cc { get; set; }
        string Bcc { get; set; }
        string Subject { get; set; }
        string Content { get; set; }
        List<IMailAttachement> MailAttachements { get; set; }
    }
}
