namespace TellaLin.Core.Wcf.Client.TimeEntryLoggingService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TimeEntryLoggingService.ITimeEntryLoggingService")]
    public interface ITimeEntryLoggingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/GetActiveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/GetActiveTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto GetActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/GetActiveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/GetActiveTimeEntryResponse")]
        System.IAsyncResult BeginGetActiveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndGetActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SearchActiveTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SearchActiveTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto> SearchActiveTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/SearchActiveTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SearchActiveTimeEntriesResponse")]
        System.IAsyncResult BeginSearchActiveTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto> EndSearchActiveTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/StartWorkTimeLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/StartWorkTimeLoggingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto StartWorkTimeLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.Nullable<System.Guid> taskId, System.Nullable<System.Guid> customerId, string description, System.Nullable<System.DateTime> startTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/StartWorkTimeLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/StartWorkTimeLoggingResponse")]
        System.IAsyncResult BeginStartWorkTimeLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.Nullable<System.Guid> taskId, System.Nullable<System.Guid> customerId, string description, System.Nullable<System.DateTime> startTime, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndStartWorkTimeLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/StartBreakTimeLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/StartBreakTimeLoggingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto StartBreakTimeLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/StartBreakTimeLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/StartBreakTimeLoggingResponse")]
        System.IAsyncResult BeginStartBreakTimeLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndStartBreakTimeLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/EndLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/EndLoggingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Nullable<System.TimeSpan> committedWorkTime, out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> endTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/EndLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/EndLoggingResponse")]
        System.IAsyncResult BeginEndLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> endTime, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndEndLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Nullable<System.TimeSpan> committedWorkTime, out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/CancelLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/CancelLoggingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault CancelLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/CancelLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/CancelLoggingResponse")]
        System.IAsyncResult BeginCancelLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndCancelLogging(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/LockSession", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/LockSessionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault LockSession(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/LockSession", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/LockSessionResponse")]
        System.IAsyncResult BeginLockSession(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockTime, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndLockSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/UnlockSession", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/UnlockSessionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto UnlockSession(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> unlockTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/UnlockSession", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/UnlockSessionResponse")]
        System.IAsyncResult BeginUnlockSession(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> unlockTime, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndUnlockSession(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SaveLoggingSettings", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SaveLoggingSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveLoggingSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> settingsDto);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/SaveLoggingSettings", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SaveLoggingSettingsResponse")]
        System.IAsyncResult BeginSaveLoggingSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> settingsDto, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveLoggingSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SearchLoggingSettings", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SearchLoggingSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> SearchLoggingSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/SearchLoggingSettings", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SearchLoggingSettingsResponse")]
        System.IAsyncResult BeginSearchLoggingSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> EndSearchLoggingSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/GetLoggingContext", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/GetLoggingContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingContextDto GetLoggingContext(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/GetLoggingContext", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/GetLoggingContextResponse")]
        System.IAsyncResult BeginGetLoggingContext(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingContextDto EndGetLoggingContext(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveActiveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveActiveTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto ValidateAndSaveActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveActiveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveActiveTimeEntryResponse")]
        System.IAsyncResult BeginValidateAndSaveActiveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndValidateAndSaveActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveRestrictedActiveTimeEntry" +
            "", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveRestrictedActiveTimeEntryRespons" +
            "e")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto ValidateAndSaveRestrictedActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto activeTimeEntry);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveRestrictedActiveTimeEntry" +
            "", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveRestrictedActiveTimeEntryRespons" +
            "e")]
        System.IAsyncResult BeginValidateAndSaveRestrictedActiveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto activeTimeEntry, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndValidateAndSaveRestrictedActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryLoggingService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
