/*
 * Bit flags for time entry marks; zero means nothing is set and has no named member.
 */
namespace TellaLin.Enums.TimeEntries {
    using System;

    [Flags]
    public enum TimeEntryMarkAs {
        Paid = 0x1,
        Important = 0x2,
        Onsite = 0x4
    }
}
