/*
 * An immutable record pairing a transponder id with a user name and a user id. The id is stored as
 * the raw string that ConvertGuidToRawString produces from the Guid.
 */
using System;
using PrilaVia.Utils;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class PersonnelData
    {
        #region Constructors
        public PersonnelData(string transponderId, string tellaLinUserName, Guid tellaLinUserId)
        {
            TransponderId = transponderId;
            UserName = tellaLinUserName;
            UserId = tellaLinUserId.ConvertGuidToRawString();
        }
        #endregion

        #region Properties
        public string TransponderId { get; private set; }

        public string UserName { get; private set; }

        public string UserId { get; private set; }
        #endregion
    }
}
