#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.SyncAsyncService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TpSyncAsyncServiceClient : System.ServiceModel.DuplexClientBase<ITpSyncAsyncService>, ITpSyncAsyncService {
        
        public TpSyncAsyncServiceClient(object callbackInstance) : 
                base(CallbackContext(callbackInstance)) {
        }
        
        public TpSyncAsyncServiceClient(object callbackInstance, string endpointConfigurationName) : 
                base(CallbackContext(callbackInstance), endpointConfigurationName) {
        }
        
        public TpSyncAsyncServiceClient(object callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(CallbackContext(callbackInstance), endpointConfigurationName, remoteAddress) {
        }
        
        public TpSyncAsyncServiceClient(object callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(CallbackContext(callbackInstance), endpointConfigurationName, remoteAddress) {
        }
        
        public TpSyncAsyncServiceClient(object callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(CallbackContext(callbackInstance), binding, remoteAddress) {
        }
        
        /// <summary>
        /// The callback object the service locator hands on as callbackInstance, wrapped in its
        /// InstanceContext unless it is one already.
        /// </summary>
        private static System.ServiceModel.InstanceContext CallbackContext(object callbackInstance) {
            return callbackInstance as System.ServiceModel.InstanceContext ?? new System.ServiceModel.InstanceContext(callbackInstance);
        }
        
        public void ApplyProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks) {
            base.Channel.ApplyProjects(authentication, projects, commonTasks);
        }
        
        public void ApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks) {
            base.Channel.ApplyTimeEntries(authentication, timeEntries, projects, commonTasks);
        }
    }
}

#pragma warning restore 1591
