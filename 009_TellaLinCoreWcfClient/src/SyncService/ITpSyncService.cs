namespace TellaLin.Core.Wcf.Client.SyncService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SyncService.ITpSyncService")]
    public interface ITpSyncService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetUseableSyncUserProfiles", ReplyAction="http://tempuri.org/ITpSyncService/GetUseableSyncUserProfilesResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        
        System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> GetUseableSyncUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/GetUseableSyncUserProfiles", ReplyAction="http://tempuri.org/ITpSyncService/GetUseableSyncUserProfilesResponse")]
        System.IAsyncResult BeginGetUseableSyncUserProfiles(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> EndGetUseableSyncUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/SearchTimeEntriesForSynchronisation", ReplyAction="http://tempuri.org/ITpSyncService/SearchTimeEntriesForSynchronisationResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SearchTimeEntriesForSynchronisation(out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/SearchTimeEntriesForSynchronisation", ReplyAction="http://tempuri.org/ITpSyncService/SearchTimeEntriesForSynchronisationResponse")]
        System.IAsyncResult BeginSearchTimeEntriesForSynchronisation(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSearchTimeEntriesForSynchronisation(out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/SearchProjectsForSynchronisation", ReplyAction="http://tempuri.org/ITpSyncService/SearchProjectsForSynchronisationResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchProjectsForSynchronisation(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/SearchProjectsForSynchronisation", ReplyAction="http://tempuri.org/ITpSyncService/SearchProjectsForSynchronisationResponse")]
        System.IAsyncResult BeginSearchProjectsForSynchronisation(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchProjectsForSynchronisation(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/UpdateLastSyncDate", ReplyAction="http://tempuri.org/ITpSyncService/UpdateLastSyncDateResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault UpdateLastSyncDate(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/UpdateLastSyncDate", ReplyAction="http://tempuri.org/ITpSyncService/UpdateLastSyncDateResponse")]
        System.IAsyncResult BeginUpdateLastSyncDate(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUpdateLastSyncDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ApplyProjects", ReplyAction="http://tempuri.org/ITpSyncService/ApplyProjectsResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ApplyProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/ApplyProjects", ReplyAction="http://tempuri.org/ITpSyncService/ApplyProjectsResponse")]
        System.IAsyncResult BeginApplyProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndApplyProjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ApplyTimeEntries", ReplyAction="http://tempuri.org/ITpSyncService/ApplyTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/ApplyTimeEntries", ReplyAction="http://tempuri.org/ITpSyncService/ApplyTimeEntriesResponse")]
        System.IAsyncResult BeginApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndApplyTimeEntries(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/Sanity", ReplyAction="http://tempuri.org/ITpSyncService/SanityResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownType(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/Sanity", ReplyAction="http://tempuri.org/ITpSyncService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
