using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
	/// <summary>
	/// Search criteria for transponders, with paging from its base class; User and UserId are
	/// separate properties, and nothing here keeps them in step.
	/// </summary>
	public class TransponderSearchStub : PagingContextStub, ITransponderSearch
	{
		public string UserName { get; set; }
		public string TransponderId { get; set; }
        public ICoreUser User { get; set; }
        public Guid UserId { get; set; }
		public ValidFor Context { get; set; }
		public List<IDevice> ValidPzeMasters { get; set; }
	}
}
