/*
 * Holds the entity classes of the core module in one static array that other code reads through
 * CoreMappings.Types.
 */
using System;
using TellaLin.Business.Modules.CoreDb.Entities;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;

namespace TellaLin.Business.Modules.CoreDb
{
    /// <summary>
    /// The mapped classes of the core tables; the integrity check covers their tables.
    /// </summary>
    public static class CoreMappings
    {
        /// <summary>
        /// The array holds 17 types. The readonly field fixes only the array reference, so its
        /// elements can still be replaced at run time.
        /// </summary>
        public static readonly Type[] Types =
        {
            typeof(AppVersion),
            typeof(TpSetting),
            typeof(UserProfile),
            typeof(WorkModel),
            typeof(Workday),
            typeof(WatcherSettings),
            typeof(Customer),
            typeof(Project),
            typeof(ProjectTask),
            typeof(TimeEntry),
            typeof(ActiveTimeEntry),
            typeof(Summary),
            typeof(YearlySummary),
            typeof(ApplicationLicense),
            typeof(UserLicense),
            typeof(UserGroup),
            typeof(UserGroupMember)
        };
    }
}
