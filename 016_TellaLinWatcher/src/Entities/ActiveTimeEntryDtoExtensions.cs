/*
 * Computes how long an active time entry has been running: the current time from TimeHelper minus
 * its logon time, or zero when the entry is null.
 */
using System;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using PrilaVia.Utils;

namespace TellaLin.Watcher.Entities
{
    public static class ActiveTimeEntryDtoExtensions
    {
        #region Extension Methods
        public static TimeSpan Duration(this ActiveTimeEntryDto dto)
        {
            if (dto == null)
            {
                return TimeSpan.Zero;
            }
            return TimeHelper.Now() - dto.LogonTime;
        }
        #endregion
    }
}
