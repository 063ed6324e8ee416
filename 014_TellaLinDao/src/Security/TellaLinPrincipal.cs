/*
 * Holds the logged-on user and that user's function names, and answers role checks over both. The
 * constructor and SetLogonUser copy the given user into a private UserStub, so a later rights
 * change by DowngradePrincipal touches only this copy. The function names go into a HashSet for
 * lookups. Role checks compare UserRights by numeric order, and DowngradePrincipal only lets that
 * rank stay the same or drop. The identity is left out of both binary and XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Principal;
using System.Xml.Serialization;

using PrilaVia.Utils.IoC;

using TellaLin.Dao.Core;
using TellaLin.Dao.Security;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Security
{
    /// <remarks>
    /// Remember that IIdentity is not serializable to protect your applications from information disclosure.
    /// </remarks>
    [Serializable]
    public class TellaLinPrincipal : MarshalByRefObject, IPrincipal
    {
        #region [ State ]

        /// <summary>
        /// Marked NonSerialized, so after binary deserialization this field is null and Identity
        /// returns null until it is set again.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private TellaLinIdentity identity;

        private IUser logonUser; // the user that is logged on
        /// <summary>
        /// The constructor, SetLogonUser and DowngradePrincipal each assign a new set here rather
        /// than editing this one.
        /// </summary>
        private HashSet<string> logonUserFunctions = new HashSet<string>(); // access for the function level

        #endregion [ State ]

        #region [ Public Methods ]

        public TellaLinPrincipal(IUser logonUserParam, IEnumerable<string> userFunctions, TellaLinIdentity identityParam)
        {
            this.identity = identityParam;
            this.logonUser = new UserStub
                                 {
                                     Id = logonUserParam.Id,
                                     LogonName = logonUserParam.LogonName,
                                     UserName = logonUserParam.UserName,
                                     UserAccountType = logonUserParam.UserAccountType,
                                     Rights = logonUserParam.Rights
                                 };

            // A null function list gives an empty set, so IsInRole with a name that is not a
            // UserRights value then answers false.
            this.logonUserFunctions = (userFunctions != null) ? new HashSet<string>(userFunctions) : new HashSet<string>();
        }

        #endregion [ Public Methods ]

        #region [ IPrincipal Members ]

        /// <summary>
        /// Returns false when no user is set. A string that is not a UserRights name is checked
        /// against the function set. A UserRights name answers whether the user's rights reach it,
        /// going by the enum's numeric order as DowngradePrincipal does.
        /// </summary>
        public Boolean IsInRole(String role)
        {
            if (this.logonUser == null)
            {
                return false;
            }

            UserRights userRight;
            // Enum.TryParse is case-sensitive here and also accepts numeric strings, so "3" is
            // read as a UserRights value rather than as a function name.
            if (!Enum.TryParse(role, out userRight))
            {
                return this.LogonUserFunctions.Contains(role);
            }

            return this.logonUser.Rights >= userRight;
        }

        /// <summary>
        /// Goes through the string overload. A value with no defined name becomes a number string,
        /// which TryParse still accepts.
        /// </summary>
        public Boolean IsInRole(UserRights role)
        {
            return IsInRole(role.ToString());
        }

        #endregion [ IPrincipal Members ]

        #region [ TellaLinPrincipal Members ]

        [XmlIgnore]
        public IIdentity Identity
        {
            get { return this.identity; }
            // An identity that is not a TellaLinIdentity is stored as null.
            set => this.identity = value as TellaLinIdentity;
        }

        public Guid LogonUserId => this.logonUser == null ? Guid.Empty : this.logonUser.Id;

        public void SetLogonUser(IUser logonUserParam, IEnumerable<string> userFunctions)
        {
            this.logonUser = new UserStub
                                 {
                                     Id = logonUserParam.Id,
                                     LogonName = logonUserParam.LogonName,
                                     UserName = logonUserParam.UserName,
                                     UserAccountType = logonUserParam.UserAccountType,
                                     Rights = logonUserParam.Rights
                                 };

            // There is no null fallback here as there is in the constructor: userFunctions must
            // not be null, or the HashSet constructor throws ArgumentNullException.
            this.logonUserFunctions = new HashSet<string>(userFunctions);
        }

        /// <summary>
        /// Returns the live set, so a caller adding to it changes what IsInRole accepts.
        /// </summary>
        public HashSet<string> LogonUserFunctions => this.logonUserFunctions;

        public string LogonName => this.logonUser == null ? string.Empty : this.logonUser.LogonName;

        public bool IsTechnicalAccount => this.logonUser != null && this.logonUser.UserAccountType == UserAccountType.TechincalAccount;

        public void DowngradePrincipal(UserRights rights, IEnumerable<string> userFunctions)
        {
            // Equal rights pass, so calling with the current rights only replaces the function
            // set. A higher rank throws and leaves both the rights and the functions unchanged.
            if (this.logonUser.Rights < rights)
            {
                throw new ArgumentException("You can only downgrade the rights of a principal.", nameof(rights));
            }

            this.logonUser.Rights = rights;
            this.logonUserFunctions = new HashSet<string>(userFunctions);
        }
        #endregion [ TellaLinPrincipal Members ]
        }
}
