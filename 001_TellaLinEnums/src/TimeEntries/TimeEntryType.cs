namespace TellaLin.Enums.TimeEntries {
    /// <summary>
    /// Usage of a task or time entry. None is -1, so the zero default is Worktime.
    /// </summary>
    public enum TimeEntryType {
        None = -1,
        Worktime,
        Driving,
        Leave,
        Sickness,
        SicknessNotPaid,
        SpecialLeave,
        TakenOvertime,
        PublicHoliday
    }
}
