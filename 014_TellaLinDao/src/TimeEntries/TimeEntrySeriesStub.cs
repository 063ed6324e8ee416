/*
 * Entity-backed holder for a time-entry series. It holds project, task, user and customer ids,
 * logon and logoff times, a paid flag, a usage type, break time, a description, and separate
 * TimeOfDay values for logon and logoff. It is plain settable state with no checks, so a
 * LogoffTime before LogonTime is stored as given.
 */
using System;

using TellaLin.Dao.Core;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Users;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
    {
    public class TimeEntrySeriesStub : EntityStub, ITimeEntrySeries
        {
        #region [ ITimeEntrySeries Members ]

        public Guid ProjectId { get; set; }

        public Guid TaskId { get; set; }

        public Guid UserId { get; set; }

        public DateTime LogonTime { get; set; }

        public DateTime LogoffTime { get; set; }

        public bool IsPaid { get; set; }

        public TimeEntryType Usage { get; set; }

        public double BreakTime100 { get; set; }

        public string Description { get; set; }

        public Guid CustomerId { get; set; }

        public TimeOfDay LogonTimeOfDay { get; set; }

        public TimeOfDay LogoffTimeOfDay { get; set; }

        #endregion [ ITimeEntrySeries Members ]
        }
    }
