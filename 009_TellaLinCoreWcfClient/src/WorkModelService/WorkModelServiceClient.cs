#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.WorkModelService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WorkModelServiceClient : System.ServiceModel.ClientBase<IWorkModelService>, IWorkModelService {
        
        public WorkModelServiceClient() {
        }
        
        public WorkModelServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WorkModelServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WorkModelServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WorkModelServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> GetWorkDayModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.GetWorkDayModels(out fault, authentication, startDate, endDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkDayModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkDayModels(authentication, startDate, endDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> EndGetWorkDayModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetWorkDayModels(out fault, result);
        }
        
        public TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto GetWorkModel(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date) {
            return base.Channel.GetWorkModel(out fault, authentication, date);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkModel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkModel(authentication, date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto EndGetWorkModel(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetWorkModel(out fault, result);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> GetWorkModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetWorkModels(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkModels(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> EndGetWorkModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetWorkModels(out fault, result);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels) {
            return base.Channel.SaveWorkModels(authentication, workModels);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveWorkModels(authentication, workModels, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveWorkModels(System.IAsyncResult result) {
            return base.Channel.EndSaveWorkModels(result);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault AddEmptyWorkmodel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime dateOfLeaving) {
            return base.Channel.AddEmptyWorkmodel(authentication, dateOfLeaving);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddEmptyWorkmodel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime dateOfLeaving, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddEmptyWorkmodel(authentication, dateOfLeaving, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAddEmptyWorkmodel(System.IAsyncResult result) {
            return base.Channel.EndAddEmptyWorkmodel(result);
        }
        
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return base.Channel.Sanity(out fault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSanity(out fault, result);
        }
    }
}

#pragma warning restore 1591
