using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
	/// <summary>
	/// ITransponder value holder without attributes; UserId and User are set independently, and
	/// ValidPzeMasters stays null until it is assigned.
	/// </summary>
	public class TransponderStub : EntityStub, ITransponder
	{
		public string TransponderId { get; set; }
        public ICoreUser User { get; set; }
		public Guid UserId { get; set; }
		public ValidFor Context { get; set; }
		public List<IDevice> ValidPzeMasters { get; set; }
	}
}
