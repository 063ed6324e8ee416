using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryFilterService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryFilterService"/>, when a user wants to delete/update/create a public search definition, but has not administration rights to do this.
    /// </summary>
    [Serializable]
    public class NeedAdminRightsToChangePublicTimeEntrySearchException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "You need administration rights in order to change public report filters.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NeedAdminRightsToChangePublicTimeEntrySearchException()
            : base(typeof(NeedAdminRightsToChangePublicTimeEntrySearchException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NeedAdminRightsToChangePublicTimeEntrySearchException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
