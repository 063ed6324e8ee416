#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.CommonTaskService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CommonTaskService.ICommonTaskService")]
    public interface ICommonTaskService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonTaskService/SaveCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/SaveCommonTasksResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCommonTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/SaveCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/SaveCommonTasksResponse")]
        System.IAsyncResult BeginSaveCommonTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCommonTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonTaskService/GetActiveCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/GetActiveCommonTasksResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> GetActiveCommonTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/GetActiveCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/GetActiveCommonTasksResponse")]
        System.IAsyncResult BeginGetActiveCommonTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> EndGetActiveCommonTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonTaskService/GetAllCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/GetAllCommonTasksResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> GetAllCommonTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/GetAllCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/GetAllCommonTasksResponse")]
        System.IAsyncResult BeginGetAllCommonTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> EndGetAllCommonTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonTaskService/LoadCommonTask", ReplyAction="http://tempuri.org/ICommonTaskService/LoadCommonTaskResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto))]
        TellaLin.Core.Services.ProjectService.Dto.TaskDto LoadCommonTask(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid taskId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/LoadCommonTask", ReplyAction="http://tempuri.org/ICommonTaskService/LoadCommonTaskResponse")]
        System.IAsyncResult BeginLoadCommonTask(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid taskId, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.ProjectService.Dto.TaskDto EndLoadCommonTask(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonTaskService/ImportTasks", ReplyAction="http://tempuri.org/ICommonTaskService/ImportTasksResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> ImportTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/ImportTasks", ReplyAction="http://tempuri.org/ICommonTaskService/ImportTasksResponse")]
        System.IAsyncResult BeginImportTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> EndImportTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonTaskService/Sanity", ReplyAction="http://tempuri.org/ICommonTaskService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/Sanity", ReplyAction="http://tempuri.org/ICommonTaskService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}

#pragma warning restore 1591
