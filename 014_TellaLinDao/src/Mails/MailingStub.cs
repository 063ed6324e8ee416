/*
 * Mail message data with sender, address fields, subject, body and attachments; MailAttachements
 * stays null until set.
 */
using System.Collections.Generic;

namespace TellaLin.Dao.Mails
{
	public class MailingStub : IMailing
	{
		public string Sender { get; set; }
		public string From { get; set; }
		public string To { get; set; }
		public string Cc { get; set; }
		public string Bcc { get; set; }
		public string Subject { get; set; }
		public string Content { get; set; }
		public List<IMailAttachement> MailAttachements { get; set; }
	}
}
