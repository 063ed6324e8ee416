/*
 * Group entity with a name, type, leader Id and its member list.
 */
using System;
using System.Collections.Generic;
using TellaLin.Enums.Groups;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Groups
{
	public interface IUserGroup : IEntity
	{
		string GroupName { get; set; }
		GroupType GroupType { get; set; }
		Guid GroupLeaderId { get; set; }
		List<IUserGroupMember> GroupMembers { get; set; }
	}
}
