/*
 * Reads and writes core settings. The three autoregistration values are TpSetting rows of one
 * group with no user, and each user's watcher settings are a WatcherSettings row that CopyColumns
 * copies to and from a stub. Reads use a mapper disposed after its query, and writes run in a
 * Transaction that commits after the saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Business.Modules.CoreDb.Entities;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.Settings;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ConfigurationProvider;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// The settings of the core database: the autoregistration of unknown logons (settings of the
    /// group "Autoregistration") and the users' recording settings.
    /// </summary>
    public class ConfigurationProvider : CoreServiceBase, IConfigurationProvider
    {
        /// <summary>
        /// This GroupKey is shared by the autoregistration rows, which are global rows with UserId
        /// null.
        /// </summary>
        private const string AUTOREGISTRATION = "Autoregistration";

        public IAutoregistration LoadAutoRegistration(ITellaLinConnection connection)
        {
            using (var mapper = CreateMapper(connection))
            {
                // The group and user filter runs in the query, and the three parameters are then
                // looked up in memory.
                var settings = mapper.Query<TpSetting>().Where(s => s.GroupKey == AUTOREGISTRATION && s.UserId == null).ToList();
                // A missing parameter yields an empty TpSetting, so its value reads as unset
                // instead of throwing.
                Func<string, TpSetting> setting = name => settings.FirstOrDefault(s => s.Parameter == name) ?? new TpSetting();
                UserRights rights;
                // "== true" turns a null BooleanValue into false. A stored "Edit" gives
                // UserRights.Edit, while an empty, missing or unparsable value gives
                // UserRights.View.
                return new AutoregistrationStub
                {
                    IsAutoregistrationAllowed = setting("IsAutoregistrationAllowed").BooleanValue == true,
                    DefaultUserRights = Enum.TryParse(setting("DefaultUserRights").StringValue, out rights) ? rights : UserRights.View,
                    IsAutomaticLicensing = setting("IsAutomaticLicensing").BooleanValue == true
                };
            }
        }

        public void SaveAutoRegistration(ITellaLinConnection connection, IAutoregistration autoregistration)
        {
            // The three rows are saved within one transaction.
            using (var ta = new Transaction(this, connection))
            {
                var settings = ta.Mapper.Query<TpSetting>().Where(s => s.GroupKey == AUTOREGISTRATION && s.UserId == null).ToList();
                // An existing row is reused, so a save updates it. Otherwise a new row gets the
                // group, the name and the value type's full name, for example "System.Boolean" for
                // the two flags.
                Func<string, Type, TpSetting> setting = (name, type) => settings.FirstOrDefault(s => s.Parameter == name)
                    ?? new TpSetting { GroupKey = AUTOREGISTRATION, Parameter = name, ParameterType = type.FullName };
                var allowed = setting("IsAutoregistrationAllowed", typeof(bool));
                allowed.BooleanValue = autoregistration.IsAutoregistrationAllowed;
                var rights = setting("DefaultUserRights", typeof(UserRights));
                // The enum is stored by name, which LoadAutoRegistration parses back with
                // Enum.TryParse.
                rights.StringValue = autoregistration.DefaultUserRights.ToString();
                var licensing = setting("IsAutomaticLicensing", typeof(bool));
                licensing.BooleanValue = autoregistration.IsAutomaticLicensing;
                // All three rows are saved, including ones whose value did not change.
                foreach (var item in new[] { allowed, rights, licensing })
                {
                    ta.Mapper.FlatSave(item);
                }

                ta.Commit();
            }
        }

        /// <summary>
        /// The stored recording settings of the users (none for a user who has none stored).
        /// </summary>
        public List<ITpWatcherSettings> LoadTpWatcherSettings(ITellaLinConnection connection, List<Guid> userIds)
        {
            using (var mapper = CreateMapper(connection))
            {
                // The first ToList runs the query with the Contains filter, and the stubs are then
                // built in memory. Users without a row are absent, so the result can be shorter
                // than userIds, and it follows the query's order, not the order of userIds.
                return mapper.Query<WatcherSettings>().Where(s => userIds.Contains(s.UserId)).ToList()
                    .Select(s => (ITpWatcherSettings)CopyColumns(s, new TpWatcherSettingsStub())).ToList();
            }
        }

        /// <summary>
        /// Stores the recording settings of settings.UserId, in place of those stored before.
        /// </summary>
        public ITpWatcherSettings SaveTpWatcherSettings(ITellaLinConnection connection, ITpWatcherSettings settings)
        {
            using (var ta = new Transaction(this, connection))
            {
                // Only the first row found for the user is used.
                var stored = ta.Mapper.Query<WatcherSettings>().FirstOrDefault(s => s.UserId == settings.UserId);
                var entity = CopyColumns(settings, new WatcherSettings());
                // An existing row's Id is kept so the save replaces that row. Otherwise a new Guid
                // is drawn, and IsNew marks the entity as new.
                entity.Id = stored == null ? Guid.NewGuid() : stored.Id;
                entity.IsNew = stored == null;
                ta.Mapper.FlatSave(entity);
                ta.Commit();
            }

            // This returns the argument, not the saved entity, so the row Id is not copied back to
            // the caller.
            return settings;
        }

        public ITpWatcherSettings DefaultTpWatcherSettings()
        {
            // This is a blank stub with its own defaults, and nothing is read from the database.
            return new TpWatcherSettingsStub();
        }

        public IDatevExport LoadDatevExportSettings(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        public void SaveDatevExportSettings(ITellaLinConnection connection, IDatevExport datevExport)
        {
            throw new NotImplementedException();
        }

        public ICalculationInternals LoadCalculationInternals(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        public void SaveCalculationInternals(ITellaLinConnection connection, ICalculationInternals internals)
        {
            throw new NotImplementedException();
        }

        public IUserSettings LoadUserSettings(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        public void SaveUserSettings(ITellaLinConnection connection, IUserSettings settings)
        {
            throw new NotImplementedException();
        }

        public bool IsTipAllowedToShow(ITellaLinConnection connection, Guid userId, string tipName)
        {
            throw new NotImplementedException();
        }

        public void HideTip(ITellaLinConnection connection, Guid userId, string tipName)
        {
            throw new NotImplementedException();
        }
    }
}
