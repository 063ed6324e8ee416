using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;
using TellaLin.Enums.Groups;

namespace TellaLin.Business.Services.Entities
{
    /// <summary>
    /// A group of users with its leader; the user search finds the users a leader or an assistant
    /// covers through it.
    /// </summary>
    [Serializable]
    [Table("TP_USERGROUPS")]
    public class UserGroup : Entity
    {
        public string GroupName { get; set; }
        public GroupType GroupType { get; set; }
        public Guid GroupLeaderId { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new UserGroup();
        }
    }

    [Serializable]
    [Table("TP_USERGROUPMEMBERS")]
    public class UserGroupMember : Entity
    {
        public Guid UserGroupId { get; set; }
        public GroupType GroupType { get; set; }
        public Guid UserId { get; set; }
        public GroupMemberType MemberType { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new UserGroupMember();
        }
    }
}
