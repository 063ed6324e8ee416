/*
 * Serializable audit-based search criteria with no members of its own.
 */
using System;

namespace TellaLin.Dao.Core
{
	#region Search Criteria Stub

	[Serializable]
	public class SearchCriteriaStub : AuditEntityStub, ISearchCriteria
	{
		
	}

	#endregion

}
