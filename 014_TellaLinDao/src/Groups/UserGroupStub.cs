/*
 * Group entity on EntityStub; GroupMembers is not initialized, so it is null until assigned.
 */
using System;
using System.Collections.Generic;
using TellaLin.Enums.Groups;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Groups
{
	public class UserGroupStub : EntityStub, IUserGroup
	{
		public string GroupName { get; set; }
		public GroupType GroupType { get; set; }
		public Guid GroupLeaderId { get; set; }
		public List<IUserGroupMember> GroupMembers { get; set; }
	}
}
