using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.UserService
{
    /// <summary>
    /// Is thrown by the <see cref="IUserService"/>, when a dest account is selected for a principal change, but the dest users account don't have a password set.
    /// </summary>
    [Serializable]
    public class AccountNotSecuredException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The destination account is not secured by a password and therefore you can't change your principal.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public AccountNotSecuredException()
            : base(typeof(AccountNotSecuredException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public AccountNotSecuredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
