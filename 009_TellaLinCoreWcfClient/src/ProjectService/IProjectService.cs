namespace TellaLin.Core.Wcf.Client.ProjectService {
    using System;


    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ProjectService.IProjectService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IProjectService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/CreateProject", ReplyAction="http://tempuri.org/IProjectService/CreateProjectResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        TellaLin.Core.Services.ProjectService.Dto.ProjectDto CreateProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string projectId, string projectDescription, System.Nullable<System.Guid> copyFromProject);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/CreateProject", ReplyAction="http://tempuri.org/IProjectService/CreateProjectResponse")]
        System.IAsyncResult BeginCreateProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string projectId, string projectDescription, System.Nullable<System.Guid> copyFromProject, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.ProjectService.Dto.ProjectDto EndCreateProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/SearchAuthorizedProjects", ReplyAction="http://tempuri.org/IProjectService/SearchAuthorizedProjectsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchAuthorizedProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/SearchAuthorizedProjects", ReplyAction="http://tempuri.org/IProjectService/SearchAuthorizedProjectsResponse")]
        System.IAsyncResult BeginSearchAuthorizedProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchAuthorizedProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/SearchProjects", ReplyAction="http://tempuri.org/IProjectService/SearchProjectsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/SearchProjects", ReplyAction="http://tempuri.org/IProjectService/SearchProjectsResponse")]
        System.IAsyncResult BeginSearchProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/SaveProject", ReplyAction="http://tempuri.org/IProjectService/SaveProjectResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.ProjectService.Dto.ProjectDto SaveProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectDto project);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/SaveProject", ReplyAction="http://tempuri.org/IProjectService/SaveProjectResponse")]
        System.IAsyncResult BeginSaveProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectDto project, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.ProjectService.Dto.ProjectDto EndSaveProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/LoadProject", ReplyAction="http://tempuri.org/IProjectService/LoadProjectResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        TellaLin.Core.Services.ProjectService.Dto.ProjectDto LoadProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/LoadProject", ReplyAction="http://tempuri.org/IProjectService/LoadProjectResponse")]
        System.IAsyncResult BeginLoadProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.ProjectService.Dto.ProjectDto EndLoadProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/LoadProjectUserRelations", ReplyAction="http://tempuri.org/IProjectService/LoadProjectUserRelationsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> LoadProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/LoadProjectUserRelations", ReplyAction="http://tempuri.org/IProjectService/LoadProjectUserRelationsResponse")]
        System.IAsyncResult BeginLoadProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> EndLoadProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/DeleteProject", ReplyAction="http://tempuri.org/IProjectService/DeleteProjectResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/DeleteProject", ReplyAction="http://tempuri.org/IProjectService/DeleteProjectResponse")]
        System.IAsyncResult BeginDeleteProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteProject(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/SetProjectLifeCycle", ReplyAction="http://tempuri.org/IProjectService/SetProjectLifeCycleResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetProjectLifeCycle(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/SetProjectLifeCycle", ReplyAction="http://tempuri.org/IProjectService/SetProjectLifeCycleResponse")]
        System.IAsyncResult BeginSetProjectLifeCycle(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetProjectLifeCycle(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/GetTotalProjectTimes", ReplyAction="http://tempuri.org/IProjectService/GetTotalProjectTimesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto> GetTotalProjectTimes(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.Collections.Generic.List<System.Guid> userIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/GetTotalProjectTimes", ReplyAction="http://tempuri.org/IProjectService/GetTotalProjectTimesResponse")]
        System.IAsyncResult BeginGetTotalProjectTimes(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto> EndGetTotalProjectTimes(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/GetProjectUsers", ReplyAction="http://tempuri.org/IProjectService/GetProjectUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto> GetProjectUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/GetProjectUsers", ReplyAction="http://tempuri.org/IProjectService/GetProjectUsersResponse")]
        System.IAsyncResult BeginGetProjectUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto> EndGetProjectUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/ImportProjects", ReplyAction="http://tempuri.org/IProjectService/ImportProjectsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ImportProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/ImportProjects", ReplyAction="http://tempuri.org/IProjectService/ImportProjectsResponse")]
        System.IAsyncResult BeginImportProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndImportProjects(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/ImportProjectTasks", ReplyAction="http://tempuri.org/IProjectService/ImportProjectTasksResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ImportProjectTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/ImportProjectTasks", ReplyAction="http://tempuri.org/IProjectService/ImportProjectTasksResponse")]
        System.IAsyncResult BeginImportProjectTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndImportProjectTasks(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/ImportProjectUserRelations", ReplyAction="http://tempuri.org/IProjectService/ImportProjectUserRelationsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ImportProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/ImportProjectUserRelations", ReplyAction="http://tempuri.org/IProjectService/ImportProjectUserRelationsResponse")]
        System.IAsyncResult BeginImportProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndImportProjectUserRelations(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/SaveProjectUserRelations", ReplyAction="http://tempuri.org/IProjectService/SaveProjectUserRelationsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/SaveProjectUserRelations", ReplyAction="http://tempuri.org/IProjectService/SaveProjectUserRelationsResponse")]
        System.IAsyncResult BeginSaveProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveProjectUserRelations(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/ExportProjectUserRelations", ReplyAction="http://tempuri.org/IProjectService/ExportProjectUserRelationsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> ExportProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/ExportProjectUserRelations", ReplyAction="http://tempuri.org/IProjectService/ExportProjectUserRelationsResponse")]
        System.IAsyncResult BeginExportProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> EndExportProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/Sanity", ReplyAction="http://tempuri.org/IProjectService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProjectService/Sanity", ReplyAction="http://tempuri.org/IProjectService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
