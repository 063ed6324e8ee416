/*
 * Mail address given by user Id instead of text.
 */
using System;
using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Mails
{
	public class UserMailAddressStub : IUserMailAddress
	{
		public MailAddressType MailAddressType { get; set; }
		public Guid UserId { get; set; }
	}
}
