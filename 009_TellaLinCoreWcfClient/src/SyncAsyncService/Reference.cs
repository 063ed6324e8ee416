#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.SyncAsyncService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SyncAsyncService.ITpSyncAsyncService", CallbackContract=typeof(ITpSyncAsyncServiceCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface ITpSyncAsyncService {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITpSyncAsyncService/ApplyProjects")]
        void ApplyProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITpSyncAsyncService/ApplyTimeEntries")]
        void ApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITpSyncAsyncServiceCallback {
        [System.ServiceModel.OperationContractAttribute(IsOneWay = true, Action = "http://tempuri.org/ITpSyncAsyncService/SyncFailed")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        void SyncFailed(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);

        [System.ServiceModel.OperationContractAttribute(IsOneWay = true, Action = "http://tempuri.org/ITpSyncAsyncService/SyncSucceeded")]
        void SyncSucceeded();

        [System.ServiceModel.OperationContractAttribute(IsOneWay = true, Action = "http://tempuri.org/ITpSyncAsyncService/SyncProgress")]
        void SyncProgress(int percent);
    }
}

#pragma warning restore 1591
