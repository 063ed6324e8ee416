/*
 * Projection class whose Id comes from EntityStub, since only the other projection fields are
 * declared here.
 */
using System;
using TellaLin.Enums.Groups;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Groups
{
	public class UserGroupMemberProjectionStub : EntityStub, IUserGroupMemberProjection
	{
		public Guid UserGroupId { get; set; }
		public GroupType GroupType { get; set; }
		public Guid UserId { get; set; }
		public GroupMemberType MemberType { get; set; }
		public string GroupName { get; set; }
	}
}
