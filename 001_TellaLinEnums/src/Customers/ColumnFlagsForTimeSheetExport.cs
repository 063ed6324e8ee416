/*
 * Bit flags selecting export columns. Each member is a distinct power of two, so columns combine
 * with bitwise OR.
 */
namespace TellaLin.Enums.Customers {
    using System;

    [Flags]
    public enum ColumnFlagsForTimeSheetExport {
        /// <summary>
        /// None is 1, not 0, so a zero value matches no named member.
        /// </summary>
        None = 1,
        Date = 2,
        Weekday = 4,
        Description = 8,
        Project = 16,
        Task = 32,
        StartTime = 64,
        EndTime = 128,
        WorkingTime = 256,
        BreakTime = 512,
        Leave = 1024,
        Flexitime = 2048,
        Sick = 4096,
        Journey = 8192,
        HourlyRate = 16384,
        Import = 32768
    }
}
