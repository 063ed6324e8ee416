/*
 * Paged group search criteria holding group fields plus enrichment and assistant options;
 * GroupMembers starts null and nothing is derived.
 */
using System;
using System.Collections.Generic;
using TellaLin.Enums.Groups;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Groups
{
	public class UserGroupSearchStub : PagingContextStub, IUserGroupSearch
	{
		public bool EnrichWithMembers { get; set; }
		public string GroupName { get; set; }
		public GroupType GroupType { get; set; }
		public Guid GroupLeaderId { get; set; }
		public List<IUserGroupMember> GroupMembers { get; set; }
		public Guid AssistantId { get; set; }
	}
}
