/*
 * Group search criteria with paging, member enrichment and an assistant filter.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Groups
{
	public interface IUserGroupSearch : IUserGroup, IPagingContext
	{
		bool EnrichWithMembers { get; set; }
		Guid AssistantId { get; set; }
	}
}
