/*
 * Flat membership view that adds the group name; it declares its own Id instead of extending
 * IEntity.
 */
using System;
using TellaLin.Enums.Groups;

namespace TellaLin.Dao.Groups
{
	public interface IUserGroupMemberProjection
	{
		Guid Id { get; set; }
		string GroupName { get; set; }
		Guid UserGroupId { get; set; }
		GroupType GroupType { get; set; }
		Guid UserId { get; set; }
		GroupMemberType MemberType { get; set; }
	}
}
