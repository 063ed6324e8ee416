/*
 * Maps an information text to table DF_INFOS with its type, text, validity context, user list and
 * validity date range. The users are held in a single list of User that is exposed twice. The
 * public property returns that list directly. The explicit IInfotext.Users view returns a new list
 * cast to ICoreUser, and its setter stores a converted collection. ValidSince and ValidUntil drop
 * the time of day on assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using PrilaVia.Data;
using PrilaVia.Utils;

using TellaLin.Common.DataAccess;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    [Table("DF_INFOS")]
    public class Infotext : Entity, IInfotext
    {
        [PropertyName("TYPE"), Required, DefaultValue(InfoType.Common)]
        public InfoType InfoType { get; set; }

        [PropertyName("TXT"), Required, PropertyLength(255)]
        public string Text { get; set; }

        [PropertyName("CONTEXT"), Required, DefaultValue(ValidFor.ValidForAll)]
        public ValidFor Context { get; set; }

        /// <summary>
        /// Starts as an empty list, but either setter can set it to null.
        /// </summary>
        private List<User> users = new List<User>(); 
        [PropertyName("USERS")]
        public List<User> Users
        {
            get
            {
                return users;
            }
            set
            {
                users = value;
            }
        }

        /// <summary>
        /// Each read builds a new list, so adding to the returned list does not change the stored
        /// users; assign through the setter instead.
        /// </summary>
        List<ICoreUser> IInfotext.Users
        {
            get
            {
                if (users == null)
                {
                    return null;
                }
                return users.Cast<ICoreUser>().ToList();
            }
            set
            {
                // CloneCollection builds the User list from the given interface items. Assigning
                // null sets the list to null.
                users = value != null ? value.CloneCollection<User, ICoreUser>() : null;
            }
        }

        private DateTime? validSince;
        [PropertyName("VALID_SINCE")]
        public DateTime? ValidSince
        {
            get
            {
                return validSince;
            }
            set
            {
                // Example: 14:30 on a day is stored as midnight of that day. Null stays null.
                validSince = value == null ? null : (DateTime?)value.Value.Date;
            }
        }

        private DateTime? validUntil;
        [PropertyName("VALID_UNTIL")]
        public DateTime? ValidUntil
        {
            get
            {
                return validUntil;
            }
            set
            {
                // ValidUntil is also stored as midnight, so it marks the start of its day rather
                // than the end.
                validUntil = value == null ? null : (DateTime?)value.Value.Date;
            }
        }

        public override IValueObject CreateNewObject()
        {
            return new Infotext();
        }
    }
}
