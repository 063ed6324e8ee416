/*
 * Mail address given as text with a display name and type.
 */
using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Mails
{
	public class PlainMailAddressStub : IPlainMailAddress
	{
		public MailAddressType MailAddressType { get; set; }
		public string MailAddress { get; set; }
		public string DisplayName { get; set; }
	}

}
