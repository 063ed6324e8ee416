using System;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.TimeEntries
{
    /// <summary>
    /// Core fields shared by single entries and recurring series.
    /// </summary>
    public interface ITimeEntryEssentials
    {
        /// <summary>
        /// Implicides that the LogonTime, LogoffTime, Duration and CreatedFlag are readonly database columns
        /// </summary>
        [System.ComponentModel.DataObjectField(false, false)]
        Guid ProjectId { get; set; }

        [System.ComponentModel.DataObjectField(false, false)]
        Guid TaskId { get; set; }

        Guid UserId { get; set; }

        /// <summary>
        /// Gets or sets the LogonTime, the user interacting with TellaLin will see the DateTimePickers for changing the value.
        /// </summary>
        /// <remarks>
        /// There are extensions to change the DateTime to the start of Month and the end of Month. (For instance if you have a monthly expense report)
        /// </remarks>
        DateTime LogonTime { get; set; }

        /// <summary>
        /// Gets or sets the LogoffTime, the user interacting with TellaLin will see the DateTimePickers for changing the value.
        /// </summary>
        /// <remarks>
        /// There are extensions to change the DateTime to the start of Month and the end of Month. (For instance if you have a monthly expense report)
        /// </remarks>
        DateTime LogoffTime { get; set; }

        /// <summary>
        /// Decides whether the entry counts toward paid time.
        /// </summary>
        bool IsPaid { get; set; }

        /// <summary>
        /// The entry type that drives the Is* flags on ITimeEntry.
        /// </summary>
        TimeEntryType Usage { get; set; }

        /// <summary>
        /// Break in 1/100 hours; 30 minutes gives 50.
        /// </summary>
        double BreakTime100 { get; set; }

        /// <summary>
        /// The text that will be saved with the timeentry. Describing what the user did/worked on.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Customer the entry is assigned to.
        /// </summary>
        Guid CustomerId { get; set; }
    }
}
