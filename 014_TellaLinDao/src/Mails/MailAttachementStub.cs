/*
 * Plain attachment holder; Content is whatever byte array is assigned.
 */
namespace TellaLin.Dao.Mails
{
	public class MailAttachementStub : IMailAttachement
	{
		public string FileName { get; set; }
		public byte[] Content { get; set; }
		public string MimeType { get; set; }
	}
}
