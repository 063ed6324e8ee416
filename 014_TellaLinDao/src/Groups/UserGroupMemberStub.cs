/*
 * Plain membership entity built on EntityStub, holding group, user and type values with no logic
 * of its own.
 */
using System;
using TellaLin.Enums.Groups;
using TellaLin.Dao.Core;


namespace TellaLin.Dao.Groups
{

	#region User Group Member Stub

	public class UserGroupMemberStub : EntityStub, IUserGroupMember
	{
		public Guid UserGroupId { get; set; }
		public GroupType GroupType { get; set; }
		public Guid UserId { get; set; }
		public GroupMemberType MemberType { get; set; }
	}
	#endregion


}
