using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
    /// <summary>
    /// Recorded work or absence entry; times use 1/100 hours, where 100 equals one hour.
    /// </summary>
    public interface ITimeEntry : IAuditEntity, IComparable<ITimeEntry>, ITimeEntryEssentials
    {
        /// <summary>
        /// Implicides that the LogonTime, LogoffTime, Duration and CreatedFlag are readonly database columns
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true, true)]
        Guid TimeEntryId { get; }

        /// <summary>
        /// Working time in 1/100 hours.
        /// </summary>
        [System.ComponentModel.DataObjectField(false, false, false, int.MaxValue)]
        double WorkTime100 { get; set; }

        bool IsImportant { get; set; }
        bool IsOnSite { get; set; }

        /// <summary>
        /// Gets LogonTime in 1/100 hours. (1 h = 100; 1 minute = 100 / 60; 1s = 100 / (60 * 60); 1day = 24 * 100; Days are possible with decimal: 1dot5days = 1.5 * 24 * 100)
        /// </summary>
        /// <remarks>
        /// This is a virtual column, returning the computed value base on LogonTime.        
        /// </remarks>
        double LogonTime100 { get; }

        /// <summary>
        /// Read-only and set only through SetLogonDate.
        /// </summary>
        DateTime LogonDate { get; }

        /// <summary>
        /// Gets LogoffTime in 1/100 hours. (1 h = 100; 1 minute = 100 / 60; 1s = 100 / (60 * 60); 1day = 24 * 100; Days are possible with decimal: 1dot5days = 1.5 * 24 * 100)
        /// </summary>
        /// <remarks>
        /// This is a virtual column, returning the computed value base on LogoffTime.
        /// </remarks>
        double LogoffTime100 { get; }

        /// <summary>
        /// Read-only and set only through SetLogoffDate.
        /// </summary>
        DateTime LogoffDate { get; }

        /// <summary>
        /// Type flags derived from Usage; normally only one of them is true.
        /// </summary>
        bool IsWorkTime { get; }
        bool IsTakeOvertime { get; }
        bool IsSpecialLeave { get; }
        bool IsPublicHoliday { get; }
        bool IsSickness { get; }
        bool IsSicknessNotPaid { get; }
        bool IsLeave { get; }
        bool IsDrivingTime { get; }

        [System.ComponentModel.DataObjectField(false, true, false)]
        DateTime BreakTime { get; set; }
        /// <summary>
        /// Duration in 1/100 hours; 45 minutes gives 75.
        /// </summary>
        double Duration100 { get; set; }
        TimeSpan DurationTimeSpan { get; }

        /// <summary>
        /// Gets WorkTime as days with decimals to specify hours.
        /// </summary>
        /// <remarks>
        /// This is a real column. Duration1/100 days = 8 hours.
        /// </remarks>
        double DurationAsDay { get; set; }

        //-----------------------------------------------------
        // various virtual properties
        //-----------------------------------------------------

        double LeaveAsDays { get; }
        /// <summary>
        /// Each absence kind is also exposed as days, as 1/100 hours and as a TimeSpan.
        /// </summary>
        double Leave100 { get; }
        TimeSpan Leave { get; }

        double SickAsDays { get; }
        double Sick100 { get; }
        double SickNotPaidAsDays { get; }
        double SickNotPaid100 { get; }
        TimeSpan Sick { get; }
        double DrivingTimeAsDays { get; }
        double DrivingTime100 { get; }
        TimeSpan DrivingTime { get; }
        double TakenOvertimeAsDays { get; }
        double TakenOvertime100 { get; }
        TimeSpan TakenOvertime { get; }
        TimeSpan Worktime { get; }
        /// <summary>
        /// Number of days covered by the entry.
        /// </summary>
        int Days { get; }

        string LogonName { get; set; }

        /// <summary>
        /// Read-only display text built from project data.
        /// </summary>
        string ProjectDisplayName { get; }

        /// <summary>
        /// Implicides that the ProjectName, ProjectDescription are readonly database columns
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true)]
        string ProjectName { get; set; }

        /// <summary>
        /// Implicides that the ProjectName, ProjectDescription are readonly database columns
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true)]
        string ProjectDescription { get; set; }

        /// <summary>
        /// Read-only display name, while TaskNameId carries the stored task name.
        /// </summary>
        string TaskName { get; }

        /// <summary>
        /// Implicides that the TaskName and TaskDescription are readonly database columns
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true)]
        string TaskNameId { get; set; }

        /// <summary>
        /// Implicides that the TaskName and TaskDescription are readonly database columns
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true)]
        string TaskDescription { get; set; }

        /// <summary>
        /// Implicides that the CustomerName are readonly database columns
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true)]
        string CustomerName { get; set; }

        /// <summary>
        /// Implicides that the CustomerRefNr are readonly database columns
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true)]
        string CustomerRefNr { get; set; }

        /// <summary>
        /// If Time entry is read from a virtual table such as a webservice you can't store it in the own database,
        /// because webservices are not (jet) available to read writable. ERP systems can normally OR not export 
        /// time entries since several reasons. 
        /// here the flag is stored if time entry isn't read from the own database, but virtually read. 
        /// you can not write a time entry if it virtual because you can access a time entry loaded from another system.
        /// Imported timee entries cannot be exported because the application must know if the time entry is coming from another
        /// system. When setting to true, the timeentry will be made "read only"; so customers may not be able storing timeentries
        /// in the own database. This virtual flag is not exported to the database, it is only a indicator for internal 
        /// systems, so the other systems cannot "copy" their timeentries to the own database only by flagging them
        /// with this VIRTUAL flag.
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true, false, 6)]
        bool IsVirtual { get; set; }

        /// <summary>
        /// Gets/Sets the Text Color
        /// </summary>
        long TextColor { get; set; }

        /// <summary>
        /// Gets/Sets the Background Color
        /// </summary>
        long BackgroundColor { get; set; }

        /// <summary>
        /// This is for communication in network applications, do not use it for any logic, just drag the user along
        /// </summary>
        ICoreUser CreatedByUser { get; set; }

        /// <summary>
        /// This is for communication in network applications, do not use it for any logic, just drag the user along
        /// </summary>
        ICoreUser LastUpdateByUser { get; set; }

        /// <summary>
        /// These set only the date part, without changing the time of day.
        /// </summary>
        void SetLogonDate(DateTime logonDate);
	    void SetLogoffDate(DateTime logoffDate);
    }
}
