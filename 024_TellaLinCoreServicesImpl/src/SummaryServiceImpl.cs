using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The time accounts of the users, from their calculated monthly and yearly summaries.
    /// </summary>
    public class SummaryServiceImpl : ServiceImplBase, Contracts.ISummaryService
    {
        /// <summary>
        /// The accounts on the reference date (none: today) of the identity (filter CurrentUser) or
        /// of the users the caller may work on whose logon or name contains the search text.
        /// </summary>
        public List<TimeAccountDto> LoadTimeAccounts(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearch, DateTime? referenceDate)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
            {
                var users = Factory.UserService.SearchAuthorizedUsers(connection, new UserSearchStub { GenericSearch = userSearch.GenericSearch });
                return users.Where(u => userSearch.UserFiltering != UserFiltering.CurrentUser || u.Id == IdentityId)
                    .Select(u => ToTimeAccountDto(connection, u, referenceDate ?? TimeHelper.Today)).ToList();
            });
        }

        /// <summary>
        /// The user's account on the date: the work of its month and the total overtime up to it, the
        /// leave of its year (entitled with what was carried over, taken or planned, and what
        /// remains) and the days of sickness; null where nothing has been calculated yet.
        /// </summary>
        internal static TimeAccountDto ToTimeAccountDto(ITellaLinConnection connection, IUser user, DateTime date)
        {
            var summary = Factory.SummaryService.LoadSummary(connection, user.Id, date.Month, date.Year);
            var yearly = Factory.SummaryService.LoadYearlySummary(connection, user.Id, date.Year);
            var annualLeave = yearly == null ? (double?)null : yearly.AnnualLeaveAsDays + yearly.AdditionalLeaveAsDays;
            var plannedLeave = yearly == null ? (double?)null : yearly.LeaveAsDaysInYearUntilExpiration + yearly.LeaveAsDaysInYearNewPeriod;
            return new TimeAccountDto
            {
                User = MappingDefinitions.ToUserProfileDto(user),
                WorktimeInMonth = summary == null ? 0d : summary.Worktime,
                TotalOvertimeUntilToday = summary == null ? (double?)null : summary.TotalOvertime,
                AnnualLeave = annualLeave,
                PlannedLeaveDaysInYear = plannedLeave,
                UnplannedLeaveDaysInYear = annualLeave - plannedLeave,
                SickDaysInYear = yearly == null ? 0d : yearly.SickCompleteAsDaysInYear,
                TimeCutAnalyse = summary != null && summary.PaidOvertime + summary.UnpaidTime > 0d ? TimeCutAnalyse.Cutted : TimeCutAnalyse.NoCut
            };
        }
    }
}
