/*
 * Membership entity linking a user to a group, with group and member type.
 */
using System;
using TellaLin.Enums.Groups;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Groups
{
	public interface IUserGroupMember : IEntity
	{
		Guid UserGroupId { get; set; }
		GroupType GroupType { get; set; }
		Guid UserId { get; set; }
		GroupMemberType MemberType { get; set; }
	}
}
