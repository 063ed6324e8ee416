/*
 * An immutable carrier for an info text tied to a transponder and a user. The user id is converted
 * from a Guid to its raw string form once, at construction.
 */
using System;
using PrilaVia.Utils;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class Infotext
    {
        #region Constructors
        public Infotext(char infoTextType, string transponderId, Guid tellaLinUserId, string text)
        {
            InfoTextType = infoTextType;
            TransponderId = transponderId;
            UserId = tellaLinUserId.ConvertGuidToRawString();
            Text = text;
        }
        #endregion

        #region Properties
        public char InfoTextType { get; private set; }

        public string TransponderId { get; private set; }

        public string UserId { get; private set; }

        public string Text { get; private set; }
        #endregion
    }
}
