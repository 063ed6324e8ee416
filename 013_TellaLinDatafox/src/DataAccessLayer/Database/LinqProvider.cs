/*
 * Wraps one ObjectMapper and exposes each mapped table as an IQueryable, so callers write LINQ
 * against Devices, Infotexts, Users and the other tables, then dispose the provider when done. The
 * mapper comes directly from CreateMapper when an ITellaLinConnection is given. When a
 * DatabaseConnection is given, it is created lazily on first use of Mapper.
 */
using System;
using System.Data.Common;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Data.Linq;
using PrilaVia.Data.Util;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using User = TellaLin.Common.DataAccess.User;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
	public class LinqProvider : DatafoxDataAccessBase, IDisposable
	{
		#region fields

		protected ObjectMapper mapper;

		#endregion

		#region constructor

		public LinqProvider(ITellaLinConnection connection)
		{
			mapper = CreateMapper(connection);
		}

		public LinqProvider()
		{
		}

		public LinqProvider(DatabaseConnection connection)
		{
			Connection = connection;
		}

		#endregion

		#region properties

		public virtual ObjectMapper Mapper
		{
			// Created on first access when none exists. This also happens again after Dispose has
			// cleared it.
			get { return mapper ?? (mapper = OBM.CreateMapper(Connection)); }
		}

		public DatabaseConnection Connection { get; protected set; }

		#endregion

		#region destructor

		~LinqProvider()
		{
			Dispose(false);
		}

		#endregion

		#region methods

		public void Dispose()
		{
			// ### Purpose:	Dispose the resources
			Dispose(true /* Disposed by programm */);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The flag is not read, so explicit disposal and the finalizer both dispose the mapper.
		/// Setting it to null makes a second call do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposed)
		{
			if (mapper == null)
				return;

			mapper.Dispose();
			mapper = null;
		}

		#endregion

		#region overrides

		public IQueryable<Device> Devices
		{
			get { return Mapper.Query<Device>(); }
		}
		public IQueryable<Transponder> Transponders
		{
			get { return Mapper.Query<Transponder>(); }
		}
		public IQueryable<LinkBridge<Transponder, Device>> TransponderValidDevices
		{
			// Link tables share one generic type, so their table name is passed explicitly.
			get { return Mapper.Query<LinkBridge<Transponder, Device>>("DF_TRANSPONDER_DEVICE"); }
		}
		public IQueryable<ArchiveTableSet> ArchiveTableSets
		{
			get { return Mapper.Query<ArchiveTableSet>(); }
		}
		public IQueryable<Infotext> Infotexts
		{
			get { return Mapper.Query<Infotext>(); }
		}
		public IQueryable<LinkBridge<Infotext, User>> InfotextUsers
		{
			get { return Mapper.Query<LinkBridge<Infotext, User>>("DF_INFOS_USERS"); }
		}

		public IQueryable<DeviceLog> DeviceLogs
		{
			get { return Mapper.Query<DeviceLog>(); }
		}
		public IQueryable<DatafoxSettings> DatafoxSettings
		{
			get { return Mapper.Query<DatafoxSettings>(); }
		}
		public IQueryable<User> Users
		{
			get { return Mapper.Query<User>(); }
		}

		#endregion
	}
}
