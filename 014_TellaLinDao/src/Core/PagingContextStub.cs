/*
 * Serializable search-criteria base that keeps the paging window in plain backing fields, so
 * subclasses inherit first, last and count values.
 */
using System;

namespace TellaLin.Dao.Core
{
	#region Search Criteria Stub

	[Serializable]
	public class PagingContextStub : AuditEntityStub, IPagingContext
	{
		private int firstRow;

		public int FirstRow
		{
			get { return firstRow; }
			set { firstRow = value; }
		}

		/// <summary>
		/// Defaults to int.MaxValue rather than 0, while FirstRow and RowCount start at 0.
		/// </summary>
		private int lastRow = int.MaxValue;

		public int LastRow
		{
			get { return lastRow; }
			set { lastRow = value; }
		}

		private int rowCount;

		public int RowCount
		{
			get { return rowCount; }
			set { rowCount = value; }
		}
	}

	#endregion
}
