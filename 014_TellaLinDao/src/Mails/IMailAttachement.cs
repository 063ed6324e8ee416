/*
 * One mail attachment: file name, raw bytes and MIME type.
 */
namespace TellaLin.Dao.Mails
{
	public interface IMailAttachement
	{
		string FileName { get; set; }
		byte[] Content { get; set; }
		string MimeType { get; set; }
	}
}
