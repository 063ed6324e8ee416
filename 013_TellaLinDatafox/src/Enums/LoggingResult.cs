namespace TellaLin.Datafox.Enums {
    /// <summary>
    /// LoggingResult
    /// will be transfered to attribute:result
    /// </summary>
    public enum LoggingResult {
        /// <summary>
        /// Unknown result
        /// </summary>
        Unknown = -1,

        /// <summary>FOR ALL LOGS. No error occurred.</summary>
        Ok = 0,

        /// <summary>Access Control: Module not defined, but readable.</summary>
        ModuleNotDefinedButFoundInBus = 3,

        /// <summary>Access Control: Module not in list, but readable.</summary>
        ModuleNotFoundInListButFoundInBus = 4,

        /// <summary>Access Control: Wrong communication password.</summary>
        WrongCommunicationPassword = 5,

        /// <summary>Access Control: Wrong login password.</summary>
        WrongLoginPassword = 6,

        /// <summary>Access Control: Wrong reader type.</summary>
        WrongReaderTyp = 7,

        /// <summary>Access Control: Configuration error.</summary>
        WrongModuleConfiguration = 8,

        /// <summary>Access Control: Module not defined, and not readable.</summary>
        ModuleNotFoundInListNorInBus = 9,

        /// <summary>Access Control: Communication key (password) changed.</summary>
        CommunicationKeyChanged = 10,

        /// <summary>Access Control: Communication key (password) not changed.</summary>
        CommunicationKeyNotChanged = 11,

        /// <summary>Access Control: Transponder is correct.</summary>
        TransponderCorrect = 20,

        /// <summary>Access Control: Transponder does not exist.</summary>
        TransponderNotFound = 21,

        /// <summary>Access Control: Transponder is locked.</summary>
        TransponderLocked = 22,

        /// <summary>Access Control: Not within the validity period.</summary>
        NoValidPeriod = 23,

        /// <summary>Access Control: Not within the valid room area.</summary>
        NoValidRoomFound = 24,

        /// <summary>Access Control: Not within the valid timezone(s).</summary>
        NoValidTimeFrame = 25,

        /// <summary>Access Control: Waiting for pin while using a combined transponder and pin reader</summary>
        WaitingForPin = 26,

        /// <summary>Access Control: Wrong pin entered while using a combined transponder and pin reader</summary>
        WrongPin = 27,

        /// <summary>Access Control: Threat-code entered. Access check OK, function only configurated in BDE online</summary>
        ThreatCodeEntered = 28,

        /// <summary>Access Control: Pin entered correctly.</summary>
        PinEnteredCorrectly = 29,

        /// <summary>Access Control: Master-pin entered correctly.</summary>
        MasterPinEnteredCorectly = 30,

        /// <summary>Access Control: Pin input timed out.</summary>
        PinTimedOut = 31,

        /// <summary>Access Control: Master-transponder is correct.</summary>
        MasterTransponderCorrect = 32,

        /// <summary>Access Control: Only pin entered correctly.</summary>
        OnlyPinEnteredCorrectly = 33,

        /// <summary>Access Control: Online transponder.</summary>
        OnlineTransponder = 34,

        /// <summary>Access Control: Online pin.</summary>
        OnlinePin = 35,

        /// <summary>Access Control: Executed closing.</summary>
        ExecutedClosing = 36,

        /// <summary>Access Control: Access control deactivated.</summary>
        AccessControlDeactivated = 100,

        /// <summary>Access Control: Access control can not process query.</summary>
        AccessControlCanNotProcessQuery = 101,

        /// <summary>Access Control: Access control needs lists.</summary>
        AccessControlNeedLists = 102,

        /// <summary>Access Control: Access control bus does not match setup.</summary>
        BusNotMatchesSetup = 103,

        /// <summary>
        /// The time entry closed due to missing end
        /// </summary>
        TimeEntryClosedDueToMissingEnd = 1000,

        /// <summary>
        /// The time entry of previous day closed due to missing end
        /// </summary>
        TimeEntryOfPreviousDayClosedDueToMissingEnd = 1001,

        /// <summary>
        /// The time entry skiped due to missing start
        /// </summary>
        TimeEntrySkipedDueToMissingStart = 1002
    }
}
