namespace TellaLin.Core.Wcf.Client.ProjectService
{
    using Core.Services.AuthenticationService.Dto;
    using Core.Services.ProjectService.Dto;
    using Enums.Projects;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading;

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough]
    public class ProjectServiceClient : ClientBase<IProjectService>, IProjectService
    {
        private BeginOperationDelegate onBeginCreateProjectDelegate;
        private EndOperationDelegate onEndCreateProjectDelegate;
        private SendOrPostCallback onCreateProjectCompletedDelegate;
        private BeginOperationDelegate onBeginSearchAuthorizedProjectsDelegate;
        private EndOperationDelegate onEndSearchAuthorizedProjectsDelegate;
        private SendOrPostCallback onSearchAuthorizedProjectsCompletedDelegate;
        private BeginOperationDelegate onBeginSearchProjectsDelegate;
        private EndOperationDelegate onEndSearchProjectsDelegate;
        private SendOrPostCallback onSearchProjectsCompletedDelegate;
        private BeginOperationDelegate onBeginSaveProjectDelegate;
        private EndOperationDelegate onEndSaveProjectDelegate;
        private SendOrPostCallback onSaveProjectCompletedDelegate;
        private BeginOperationDelegate onBeginLoadProjectDelegate;
        private EndOperationDelegate onEndLoadProjectDelegate;
        private SendOrPostCallback onLoadProjectCompletedDelegate;
        private BeginOperationDelegate onBeginLoadProjectUserRelationsDelegate;
        private EndOperationDelegate onEndLoadProjectUserRelationsDelegate;
        private SendOrPostCallback onLoadProjectUserRelationsCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteProjectDelegate;
        private EndOperationDelegate onEndDeleteProjectDelegate;
        private SendOrPostCallback onDeleteProjectCompletedDelegate;
        private BeginOperationDelegate onBeginSetProjectLifeCycleDelegate;
        private EndOperationDelegate onEndSetProjectLifeCycleDelegate;
        private SendOrPostCallback onSetProjectLifeCycleCompletedDelegate;
        private BeginOperationDelegate onBeginGetTotalProjectTimesDelegate;
        private EndOperationDelegate onEndGetTotalProjectTimesDelegate;
        private SendOrPostCallback onGetTotalProjectTimesCompletedDelegate;
        private BeginOperationDelegate onBeginGetProjectUsersDelegate;
        private EndOperationDelegate onEndGetProjectUsersDelegate;
        private SendOrPostCallback onGetProjectUsersCompletedDelegate;
        private BeginOperationDelegate onBeginImportProjectsDelegate;
        private EndOperationDelegate onEndImportProjectsDelegate;
        private SendOrPostCallback onImportProjectsCompletedDelegate;
        private BeginOperationDelegate onBeginImportProjectTasksDelegate;
        private EndOperationDelegate onEndImportProjectTasksDelegate;
        private SendOrPostCallback onImportProjectTasksCompletedDelegate;
        private BeginOperationDelegate onBeginImportProjectUserRelationsDelegate;
        private EndOperationDelegate onEndImportProjectUserRelationsDelegate;
        private SendOrPostCallback onImportProjectUserRelationsCompletedDelegate;
        private BeginOperationDelegate onBeginSaveProjectUserRelationsDelegate;
        private EndOperationDelegate onEndSaveProjectUserRelationsDelegate;
        private SendOrPostCallback onSaveProjectUserRelationsCompletedDelegate;
        private BeginOperationDelegate onBeginExportProjectUserRelationsDelegate;
        private EndOperationDelegate onEndExportProjectUserRelationsDelegate;
        private SendOrPostCallback onExportProjectUserRelationsCompletedDelegate;
        private BeginOperationDelegate onBeginSanityDelegate;
        private EndOperationDelegate onEndSanityDelegate;
        private SendOrPostCallback onSanityCompletedDelegate;

        public ProjectServiceClient()
        {
        }

        public ProjectServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ProjectServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ProjectServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ProjectServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public event EventHandler<CreateProjectCompletedEventArgs> CreateProjectCompleted;
        public event EventHandler<SearchAuthorizedProjectsCompletedEventArgs> SearchAuthorizedProjectsCompleted;
        public event EventHandler<SearchProjectsCompletedEventArgs> SearchProjectsCompleted;
        public event EventHandler<SaveProjectCompletedEventArgs> SaveProjectCompleted;
        public event EventHandler<LoadProjectCompletedEventArgs> LoadProjectCompleted;
        public event EventHandler<LoadProjectUserRelationsCompletedEventArgs> LoadProjectUserRelationsCompleted;
        public event EventHandler<DeleteProjectCompletedEventArgs> DeleteProjectCompleted;
        public event EventHandler<SetProjectLifeCycleCompletedEventArgs> SetProjectLifeCycleCompleted;
        public event EventHandler<GetTotalProjectTimesCompletedEventArgs> GetTotalProjectTimesCompleted;
        public event EventHandler<GetProjectUsersCompletedEventArgs> GetProjectUsersCompleted;
        public event EventHandler<ImportProjectsCompletedEventArgs> ImportProjectsCompleted;
        public event EventHandler<ImportProjectTasksCompletedEventArgs> ImportProjectTasksCompleted;
        public event EventHandler<ImportProjectUserRelationsCompletedEventArgs> ImportProjectUserRelationsCompleted;
        public event EventHandler<SaveProjectUserRelationsCompletedEventArgs> SaveProjectUserRelationsCompleted;
        public event EventHandler<ExportProjectUserRelationsCompletedEventArgs> ExportProjectUserRelationsCompleted;
        public event EventHandler<SanityCompletedEventArgs> SanityCompleted;

        public ProjectDto CreateProject(out TpFault fault, TpAuthentication authentication, string projectId,
            string projectDescription, Guid? copyFromProject)
        {
            return this.Channel.CreateProject(out fault, authentication, projectId, projectDescription, copyFromProject);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginCreateProject(TpAuthentication authentication, string projectId,
            string projectDescription, Guid? copyFromProject, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginCreateProject(authentication, projectId, projectDescription, copyFromProject, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ProjectDto EndCreateProject(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndCreateProject(out fault, result);
        }

        private IAsyncResult OnBeginCreateProject(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectId = (string)inValues[1];
            var projectDescription = (string)inValues[2];
            var copyFromProject = (Guid?)inValues[3];
            return this.BeginCreateProject(authentication, projectId, projectDescription, copyFromProject, callback, asyncState);
        }

        private object[] OnEndCreateProject(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            ProjectDto project = this.EndCreateProject(out fault, result);
            return new object[] { fault, project };
        }

        private void OnCreateProjectCompleted(object state)
        {
            if (this.CreateProjectCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.CreateProjectCompleted(this, new CreateProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CreateProjectAsync(TpAuthentication authentication, string projectId, string projectDescription,
            Guid? copyFromProject)
        {
            this.CreateProjectAsync(authentication, projectId, projectDescription, copyFromProject, null);
        }

        public void CreateProjectAsync(TpAuthentication authentication, string projectId, string projectDescription,
            Guid? copyFromProject, object userState)
        {
            if (this.onBeginCreateProjectDelegate == null)
                this.onBeginCreateProjectDelegate = new BeginOperationDelegate(this.OnBeginCreateProject);
            if (this.onEndCreateProjectDelegate == null)
                this.onEndCreateProjectDelegate = new EndOperationDelegate(this.OnEndCreateProject);
            if (this.onCreateProjectCompletedDelegate == null)
                this.onCreateProjectCompletedDelegate = new SendOrPostCallback(this.OnCreateProjectCompleted);
            this.InvokeAsync(this.onBeginCreateProjectDelegate,
                new object[] { authentication, projectId, projectDescription, copyFromProject },
                this.onEndCreateProjectDelegate, this.onCreateProjectCompletedDelegate, userState);
        }

        public List<ProjectDto> SearchAuthorizedProjects(out TpFault fault, TpAuthentication authentication,
            ProjectSearchDto searchCriteria)
        {
            return this.Channel.SearchAuthorizedProjects(out fault, authentication, searchCriteria);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSearchAuthorizedProjects(TpAuthentication authentication,
            ProjectSearchDto searchCriteria, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSearchAuthorizedProjects(authentication, searchCriteria, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<ProjectDto> EndSearchAuthorizedProjects(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndSearchAuthorizedProjects(out fault, result);
        }

        private IAsyncResult OnBeginSearchAuthorizedProjects(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var searchCriteria = (ProjectSearchDto)inValues[1];
            return this.BeginSearchAuthorizedProjects(authentication, searchCriteria, callback, asyncState);
        }

        private object[] OnEndSearchAuthorizedProjects(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            List<ProjectDto> projects = this.EndSearchAuthorizedProjects(out fault, result);
            return new object[] { fault, projects };
        }

        private void OnSearchAuthorizedProjectsCompleted(object state)
        {
            if (this.SearchAuthorizedProjectsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.SearchAuthorizedProjectsCompleted(this, new SearchAuthorizedProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SearchAuthorizedProjectsAsync(TpAuthentication authentication, ProjectSearchDto searchCriteria)
        {
            this.SearchAuthorizedProjectsAsync(authentication, searchCriteria, null);
        }

        public void SearchAuthorizedProjectsAsync(TpAuthentication authentication, ProjectSearchDto searchCriteria,
            object userState)
        {
            if (this.onBeginSearchAuthorizedProjectsDelegate == null)
                this.onBeginSearchAuthorizedProjectsDelegate = new BeginOperationDelegate(this.OnBeginSearchAuthorizedProjects);
            if (this.onEndSearchAuthorizedProjectsDelegate == null)
                this.onEndSearchAuthorizedProjectsDelegate = new EndOperationDelegate(this.OnEndSearchAuthorizedProjects);
            if (this.onSearchAuthorizedProjectsCompletedDelegate == null)
                this.onSearchAuthorizedProjectsCompletedDelegate = new SendOrPostCallback(this.OnSearchAuthorizedProjectsCompleted);
            this.InvokeAsync(this.onBeginSearchAuthorizedProjectsDelegate, new object[] { authentication, searchCriteria },
                this.onEndSearchAuthorizedProjectsDelegate, this.onSearchAuthorizedProjectsCompletedDelegate, userState);
        }

        public List<ProjectDto> SearchProjects(out TpFault fault, TpAuthentication authentication,
            ProjectSearchDto projectSearch)
        {
            return this.Channel.SearchProjects(out fault, authentication, projectSearch);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSearchProjects(TpAuthentication authentication, ProjectSearchDto projectSearch,
            AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSearchProjects(authentication, projectSearch, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<ProjectDto> EndSearchProjects(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndSearchProjects(out fault, result);
        }

        private IAsyncResult OnBeginSearchProjects(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectSearch = (ProjectSearchDto)inValues[1];
            return this.BeginSearchProjects(authentication, projectSearch, callback, asyncState);
        }

        private object[] OnEndSearchProjects(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            List<ProjectDto> projects = this.EndSearchProjects(out fault, result);
            return new object[] { fault, projects };
        }

        private void OnSearchProjectsCompleted(object state)
        {
            if (this.SearchProjectsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.SearchProjectsCompleted(this, new SearchProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SearchProjectsAsync(TpAuthentication authentication, ProjectSearchDto projectSearch)
        {
            this.SearchProjectsAsync(authentication, projectSearch, null);
        }

        public void SearchProjectsAsync(TpAuthentication authentication, ProjectSearchDto projectSearch, object userState)
        {
            if (this.onBeginSearchProjectsDelegate == null)
                this.onBeginSearchProjectsDelegate = new BeginOperationDelegate(this.OnBeginSearchProjects);
            if (this.onEndSearchProjectsDelegate == null)
                this.onEndSearchProjectsDelegate = new EndOperationDelegate(this.OnEndSearchProjects);
            if (this.onSearchProjectsCompletedDelegate == null)
                this.onSearchProjectsCompletedDelegate = new SendOrPostCallback(this.OnSearchProjectsCompleted);
            this.InvokeAsync(this.onBeginSearchProjectsDelegate, new object[] { authentication, projectSearch },
                this.onEndSearchProjectsDelegate, this.onSearchProjectsCompletedDelegate, userState);
        }

        public ProjectDto SaveProject(out TpFault fault, TpAuthentication authentication, ProjectDto project)
        {
            return this.Channel.SaveProject(out fault, authentication, project);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSaveProject(TpAuthentication authentication, ProjectDto project,
            AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSaveProject(authentication, project, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ProjectDto EndSaveProject(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndSaveProject(out fault, result);
        }

        private IAsyncResult OnBeginSaveProject(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var project = (ProjectDto)inValues[1];
            return this.BeginSaveProject(authentication, project, callback, asyncState);
        }

        private object[] OnEndSaveProject(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            ProjectDto project = this.EndSaveProject(out fault, result);
            return new object[] { fault, project };
        }

        private void OnSaveProjectCompleted(object state)
        {
            if (this.SaveProjectCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.SaveProjectCompleted(this, new SaveProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveProjectAsync(TpAuthentication authentication, ProjectDto project)
        {
            this.SaveProjectAsync(authentication, project, null);
        }

        public void SaveProjectAsync(TpAuthentication authentication, ProjectDto project, object userState)
        {
            if (this.onBeginSaveProjectDelegate == null)
                this.onBeginSaveProjectDelegate = new BeginOperationDelegate(this.OnBeginSaveProject);
            if (this.onEndSaveProjectDelegate == null)
                this.onEndSaveProjectDelegate = new EndOperationDelegate(this.OnEndSaveProject);
            if (this.onSaveProjectCompletedDelegate == null)
                this.onSaveProjectCompletedDelegate = new SendOrPostCallback(this.OnSaveProjectCompleted);
            this.InvokeAsync(this.onBeginSaveProjectDelegate, new object[] { authentication, project },
                this.onEndSaveProjectDelegate, this.onSaveProjectCompletedDelegate, userState);
        }

        public ProjectDto LoadProject(out TpFault fault, TpAuthentication authentication, Guid projectId)
        {
            return this.Channel.LoadProject(out fault, authentication, projectId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginLoadProject(TpAuthentication authentication, Guid projectId, AsyncCallback callback,
            object asyncState)
        {
            return this.Channel.BeginLoadProject(authentication, projectId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ProjectDto EndLoadProject(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndLoadProject(out fault, result);
        }

        private IAsyncResult OnBeginLoadProject(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectId = (Guid)inValues[1];
            return this.BeginLoadProject(authentication, projectId, callback, asyncState);
        }

        private object[] OnEndLoadProject(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            ProjectDto project = this.EndLoadProject(out fault, result);
            return new object[] { fault, project };
        }

        private void OnLoadProjectCompleted(object state)
        {
            if (this.LoadProjectCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.LoadProjectCompleted(this, new LoadProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LoadProjectAsync(TpAuthentication authentication, Guid projectId)
        {
            this.LoadProjectAsync(authentication, projectId, null);
        }

        public void LoadProjectAsync(TpAuthentication authentication, Guid projectId, object userState)
        {
            if (this.onBeginLoadProjectDelegate == null)
                this.onBeginLoadProjectDelegate = new BeginOperationDelegate(this.OnBeginLoadProject);
            if (this.onEndLoadProjectDelegate == null)
                this.onEndLoadProjectDelegate = new EndOperationDelegate(this.OnEndLoadProject);
            if (this.onLoadProjectCompletedDelegate == null)
                this.onLoadProjectCompletedDelegate = new SendOrPostCallback(this.OnLoadProjectCompleted);
            this.InvokeAsync(this.onBeginLoadProjectDelegate, new object[] { authentication, projectId },
                this.onEndLoadProjectDelegate, this.onLoadProjectCompletedDelegate, userState);
        }

        public List<ProjectUserRelationDto> LoadProjectUserRelations(out TpFault fault, TpAuthentication authentication,
            Guid projectId)
        {
            return this.Channel.LoadProjectUserRelations(out fault, authentication, projectId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginLoadProjectUserRelations(TpAuthentication authentication, Guid projectId,
            AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginLoadProjectUserRelations(authentication, projectId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<ProjectUserRelationDto> EndLoadProjectUserRelations(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndLoadProjectUserRelations(out fault, result);
        }

        private IAsyncResult OnBeginLoadProjectUserRelations(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectId = (Guid)inValues[1];
            return this.BeginLoadProjectUserRelations(authentication, projectId, callback, asyncState);
        }

        private object[] OnEndLoadProjectUserRelations(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            List<ProjectUserRelationDto> userRelations = this.EndLoadProjectUserRelations(out fault, result);
            return new object[] { fault, userRelations };
        }

        private void OnLoadProjectUserRelationsCompleted(object state)
        {
            if (this.LoadProjectUserRelationsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.LoadProjectUserRelationsCompleted(this, new LoadProjectUserRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LoadProjectUserRelationsAsync(TpAuthentication authentication, Guid projectId)
        {
            this.LoadProjectUserRelationsAsync(authentication, projectId, null);
        }

        public void LoadProjectUserRelationsAsync(TpAuthentication authentication, Guid projectId, object userState)
        {
            if (this.onBeginLoadProjectUserRelationsDelegate == null)
                this.onBeginLoadProjectUserRelationsDelegate = new BeginOperationDelegate(this.OnBeginLoadProjectUserRelations);
            if (this.onEndLoadProjectUserRelationsDelegate == null)
                this.onEndLoadProjectUserRelationsDelegate = new EndOperationDelegate(this.OnEndLoadProjectUserRelations);
            if (this.onLoadProjectUserRelationsCompletedDelegate == null)
                this.onLoadProjectUserRelationsCompletedDelegate = new SendOrPostCallback(this.OnLoadProjectUserRelationsCompleted);
            this.InvokeAsync(this.onBeginLoadProjectUserRelationsDelegate, new object[] { authentication, projectId },
                this.onEndLoadProjectUserRelationsDelegate, this.onLoadProjectUserRelationsCompletedDelegate, userState);
        }

        public TpFault DeleteProject(TpAuthentication authentication, Guid projectId)
        {
            return this.Channel.DeleteProject(authentication, projectId);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginDeleteProject(TpAuthentication authentication, Guid projectId, AsyncCallback callback,
            object asyncState)
        {
            return this.Channel.BeginDeleteProject(authentication, projectId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TpFault EndDeleteProject(IAsyncResult result)
        {
            return this.Channel.EndDeleteProject(result);
        }

        private IAsyncResult OnBeginDeleteProject(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectId = (Guid)inValues[1];
            return this.BeginDeleteProject(authentication, projectId, callback, asyncState);
        }

        private object[] OnEndDeleteProject(IAsyncResult result)
        {
            TpFault fault = this.EndDeleteProject(result);
            return new object[] { fault };
        }

        private void OnDeleteProjectCompleted(object state)
        {
            if (this.DeleteProjectCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.DeleteProjectCompleted(this, new DeleteProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteProjectAsync(TpAuthentication authentication, Guid projectId)
        {
            this.DeleteProjectAsync(authentication, projectId, null);
        }

        public void DeleteProjectAsync(TpAuthentication authentication, Guid projectId, object userState)
        {
            if (this.onBeginDeleteProjectDelegate == null)
                this.onBeginDeleteProjectDelegate = new BeginOperationDelegate(this.OnBeginDeleteProject);
            if (this.onEndDeleteProjectDelegate == null)
                this.onEndDeleteProjectDelegate = new EndOperationDelegate(this.OnEndDeleteProject);
            if (this.onDeleteProjectCompletedDelegate == null)
                this.onDeleteProjectCompletedDelegate = new SendOrPostCallback(this.OnDeleteProjectCompleted);
            this.InvokeAsync(this.onBeginDeleteProjectDelegate, new object[] { authentication, projectId },
                this.onEndDeleteProjectDelegate, this.onDeleteProjectCompletedDelegate, userState);
        }

        public TpFault SetProjectLifeCycle(TpAuthentication authentication, List<Guid> projectIds,
            ProjectLifeCycle projectLifeCycle)
        {
            return this.Channel.SetProjectLifeCycle(authentication, projectIds, projectLifeCycle);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSetProjectLifeCycle(TpAuthentication authentication, List<Guid> projectIds,
            ProjectLifeCycle projectLifeCycle, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSetProjectLifeCycle(authentication, projectIds, projectLifeCycle, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TpFault EndSetProjectLifeCycle(IAsyncResult result)
        {
            return this.Channel.EndSetProjectLifeCycle(result);
        }

        private IAsyncResult OnBeginSetProjectLifeCycle(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectIds = (List<Guid>)inValues[1];
            var projectLifeCycle = (ProjectLifeCycle)inValues[2];
            return this.BeginSetProjectLifeCycle(authentication, projectIds, projectLifeCycle, callback, asyncState);
        }

        private object[] OnEndSetProjectLifeCycle(IAsyncResult result)
        {
            TpFault fault = this.EndSetProjectLifeCycle(result);
            return new object[] { fault };
        }

        private void OnSetProjectLifeCycleCompleted(object state)
        {
            if (this.SetProjectLifeCycleCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.SetProjectLifeCycleCompleted(this, new SetProjectLifeCycleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetProjectLifeCycleAsync(TpAuthentication authentication, List<Guid> projectIds,
            ProjectLifeCycle projectLifeCycle)
        {
            this.SetProjectLifeCycleAsync(authentication, projectIds, projectLifeCycle, null);
        }

        public void SetProjectLifeCycleAsync(TpAuthentication authentication, List<Guid> projectIds,
            ProjectLifeCycle projectLifeCycle, object userState)
        {
            if (this.onBeginSetProjectLifeCycleDelegate == null)
                this.onBeginSetProjectLifeCycleDelegate = new BeginOperationDelegate(this.OnBeginSetProjectLifeCycle);
            if (this.onEndSetProjectLifeCycleDelegate == null)
                this.onEndSetProjectLifeCycleDelegate = new EndOperationDelegate(this.OnEndSetProjectLifeCycle);
            if (this.onSetProjectLifeCycleCompletedDelegate == null)
                this.onSetProjectLifeCycleCompletedDelegate = new SendOrPostCallback(this.OnSetProjectLifeCycleCompleted);
            this.InvokeAsync(this.onBeginSetProjectLifeCycleDelegate,
                new object[] { authentication, projectIds, projectLifeCycle },
                this.onEndSetProjectLifeCycleDelegate, this.onSetProjectLifeCycleCompletedDelegate, userState);
        }

        public List<ProjectTimeDto> GetTotalProjectTimes(out TpFault fault, TpAuthentication authentication,
            List<Guid> projectIds, List<Guid> userIds)
        {
            return this.Channel.GetTotalProjectTimes(out fault, authentication, projectIds, userIds);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetTotalProjectTimes(TpAuthentication authentication, List<Guid> projectIds,
            List<Guid> userIds, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginGetTotalProjectTimes(authentication, projectIds, userIds, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<ProjectTimeDto> EndGetTotalProjectTimes(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndGetTotalProjectTimes(out fault, result);
        }

        private IAsyncResult OnBeginGetTotalProjectTimes(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectIds = (List<Guid>)inValues[1];
            var userIds = (List<Guid>)inValues[2];
            return this.BeginGetTotalProjectTimes(authentication, projectIds, userIds, callback, asyncState);
        }

        private object[] OnEndGetTotalProjectTimes(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            List<ProjectTimeDto> projectTimes = this.EndGetTotalProjectTimes(out fault, result);
            return new object[] { fault, projectTimes };
        }

        private void OnGetTotalProjectTimesCompleted(object state)
        {
            if (this.GetTotalProjectTimesCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.GetTotalProjectTimesCompleted(this, new GetTotalProjectTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTotalProjectTimesAsync(TpAuthentication authentication, List<Guid> projectIds, List<Guid> userIds)
        {
            this.GetTotalProjectTimesAsync(authentication, projectIds, userIds, null);
        }

        public void GetTotalProjectTimesAsync(TpAuthentication authentication, List<Guid> projectIds, List<Guid> userIds,
            object userState)
        {
            if (this.onBeginGetTotalProjectTimesDelegate == null)
                this.onBeginGetTotalProjectTimesDelegate = new BeginOperationDelegate(this.OnBeginGetTotalProjectTimes);
            if (this.onEndGetTotalProjectTimesDelegate == null)
                this.onEndGetTotalProjectTimesDelegate = new EndOperationDelegate(this.OnEndGetTotalProjectTimes);
            if (this.onGetTotalProjectTimesCompletedDelegate == null)
                this.onGetTotalProjectTimesCompletedDelegate = new SendOrPostCallback(this.OnGetTotalProjectTimesCompleted);
            this.InvokeAsync(this.onBeginGetTotalProjectTimesDelegate, new object[] { authentication, projectIds, userIds },
                this.onEndGetTotalProjectTimesDelegate, this.onGetTotalProjectTimesCompletedDelegate, userState);
        }

        public List<ProjectUserDto> GetProjectUsers(out TpFault fault, TpAuthentication authentication,
            List<Guid> projectIds)
        {
            return this.Channel.GetProjectUsers(out fault, authentication, projectIds);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetProjectUsers(TpAuthentication authentication, List<Guid> projectIds,
            AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginGetProjectUsers(authentication, projectIds, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<ProjectUserDto> EndGetProjectUsers(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndGetProjectUsers(out fault, result);
        }

        private IAsyncResult OnBeginGetProjectUsers(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectIds = (List<Guid>)inValues[1];
            return this.BeginGetProjectUsers(authentication, projectIds, callback, asyncState);
        }

        private object[] OnEndGetProjectUsers(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            List<ProjectUserDto> projectUsers = this.EndGetProjectUsers(out fault, result);
            return new object[] { fault, projectUsers };
        }

        private void OnGetProjectUsersCompleted(object state)
        {
            if (this.GetProjectUsersCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.GetProjectUsersCompleted(this, new GetProjectUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetProjectUsersAsync(TpAuthentication authentication, List<Guid> projectIds)
        {
            this.GetProjectUsersAsync(authentication, projectIds, null);
        }

        public void GetProjectUsersAsync(TpAuthentication authentication, List<Guid> projectIds, object userState)
        {
            if (this.onBeginGetProjectUsersDelegate == null)
                this.onBeginGetProjectUsersDelegate = new BeginOperationDelegate(this.OnBeginGetProjectUsers);
            if (this.onEndGetProjectUsersDelegate == null)
                this.onEndGetProjectUsersDelegate = new EndOperationDelegate(this.OnEndGetProjectUsers);
            if (this.onGetProjectUsersCompletedDelegate == null)
                this.onGetProjectUsersCompletedDelegate = new SendOrPostCallback(this.OnGetProjectUsersCompleted);
            this.InvokeAsync(this.onBeginGetProjectUsersDelegate, new object[] { authentication, projectIds },
                this.onEndGetProjectUsersDelegate, this.onGetProjectUsersCompletedDelegate, userState);
        }

        #region import
        public TpFault ImportProjects(TpAuthentication authentication, List<ProjectDto> projects)
        {
            return this.Channel.ImportProjects(authentication, projects);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginImportProjects(TpAuthentication authentication, List<ProjectDto> projects,
            AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginImportProjects(authentication, projects, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TpFault EndImportProjects(IAsyncResult result)
        {
            return this.Channel.EndImportProjects(result);
        }

        private IAsyncResult OnBeginImportProjects(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projects = (List<ProjectDto>)inValues[1];
            return this.BeginImportProjects(authentication, projects, callback, asyncState);
        }

        private object[] OnEndImportProjects(IAsyncResult result)
        {
            TpFault fault = this.EndImportProjects(result);
            return new object[] { fault };
        }

        private void OnImportProjectsCompleted(object state)
        {
            if (this.ImportProjectsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.ImportProjectsCompleted(this, new ImportProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ImportProjectsAsync(TpAuthentication authentication, List<ProjectDto> projects)
        {
            this.ImportProjectsAsync(authentication, projects, null);
        }

        public void ImportProjectsAsync(TpAuthentication authentication, List<ProjectDto> projects, object userState)
        {
            if (this.onBeginImportProjectsDelegate == null)
                this.onBeginImportProjectsDelegate = new BeginOperationDelegate(this.OnBeginImportProjects);
            if (this.onEndImportProjectsDelegate == null)
                this.onEndImportProjectsDelegate = new EndOperationDelegate(this.OnEndImportProjects);
            if (this.onImportProjectsCompletedDelegate == null)
                this.onImportProjectsCompletedDelegate = new SendOrPostCallback(this.OnImportProjectsCompleted);
            this.InvokeAsync(this.onBeginImportProjectsDelegate, new object[] { authentication, projects },
                this.onEndImportProjectsDelegate, this.onImportProjectsCompletedDelegate, userState);
        }

        public TpFault ImportProjectTasks(TpAuthentication authentication, List<ProjectTaskDto> projectTasks)
        {
            return this.Channel.ImportProjectTasks(authentication, projectTasks);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginImportProjectTasks(TpAuthentication authentication, List<ProjectTaskDto> projectTasks,
            AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginImportProjectTasks(authentication, projectTasks, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TpFault EndImportProjectTasks(IAsyncResult result)
        {
            return this.Channel.EndImportProjectTasks(result);
        }

        private IAsyncResult OnBeginImportProjectTasks(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectTasks = (List<ProjectTaskDto>)inValues[1];
            return this.BeginImportProjectTasks(authentication, projectTasks, callback, asyncState);
        }

        private object[] OnEndImportProjectTasks(IAsyncResult result)
        {
            TpFault fault = this.EndImportProjectTasks(result);
            return new object[] { fault };
        }

        private void OnImportProjectTasksCompleted(object state)
        {
            if (this.ImportProjectTasksCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.ImportProjectTasksCompleted(this, new ImportProjectTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ImportProjectTasksAsync(TpAuthentication authentication, List<ProjectTaskDto> projectTasks)
        {
            this.ImportProjectTasksAsync(authentication, projectTasks, null);
        }

        public void ImportProjectTasksAsync(TpAuthentication authentication, List<ProjectTaskDto> projectTasks,
            object userState)
        {
            if (this.onBeginImportProjectTasksDelegate == null)
                this.onBeginImportProjectTasksDelegate = new BeginOperationDelegate(this.OnBeginImportProjectTasks);
            if (this.onEndImportProjectTasksDelegate == null)
                this.onEndImportProjectTasksDelegate = new EndOperationDelegate(this.OnEndImportProjectTasks);
            if (this.onImportProjectTasksCompletedDelegate == null)
                this.onImportProjectTasksCompletedDelegate = new SendOrPostCallback(this.OnImportProjectTasksCompleted);
            this.InvokeAsync(this.onBeginImportProjectTasksDelegate, new object[] { authentication, projectTasks },
                this.onEndImportProjectTasksDelegate, this.onImportProjectTasksCompletedDelegate, userState);
        }

        public TpFault ImportProjectUserRelations(TpAuthentication authentication,
            List<ProjectUserRelationDto> userRelations)
        {
            return this.Channel.ImportProjectUserRelations(authentication, userRelations);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginImportProjectUserRelations(TpAuthentication authentication,
            List<ProjectUserRelationDto> userRelations, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginImportProjectUserRelations(authentication, userRelations, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TpFault EndImportProjectUserRelations(IAsyncResult result)
        {
            return this.Channel.EndImportProjectUserRelations(result);
        }

        private IAsyncResult OnBeginImportProjectUserRelations(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var userRelations = (List<ProjectUserRelationDto>)inValues[1];
            return this.BeginImportProjectUserRelations(authentication, userRelations, callback, asyncState);
        }

        private object[] OnEndImportProjectUserRelations(IAsyncResult result)
        {
            TpFault fault = this.EndImportProjectUserRelations(result);
            return new object[] { fault };
        }

        private void OnImportProjectUserRelationsCompleted(object state)
        {
            if (this.ImportProjectUserRelationsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.ImportProjectUserRelationsCompleted(this, new ImportProjectUserRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ImportProjectUserRelationsAsync(TpAuthentication authentication,
            List<ProjectUserRelationDto> userRelations)
        {
            this.ImportProjectUserRelationsAsync(authentication, userRelations, null);
        }

        public void ImportProjectUserRelationsAsync(TpAuthentication authentication,
            List<ProjectUserRelationDto> userRelations, object userState)
        {
            if (this.onBeginImportProjectUserRelationsDelegate == null)
                this.onBeginImportProjectUserRelationsDelegate = new BeginOperationDelegate(this.OnBeginImportProjectUserRelations);
            if (this.onEndImportProjectUserRelationsDelegate == null)
                this.onEndImportProjectUserRelationsDelegate = new EndOperationDelegate(this.OnEndImportProjectUserRelations);
            if (this.onImportProjectUserRelationsCompletedDelegate == null)
                this.onImportProjectUserRelationsCompletedDelegate = new SendOrPostCallback(this.OnImportProjectUserRelationsCompleted);
            this.InvokeAsync(this.onBeginImportProjectUserRelationsDelegate, new object[] { authentication, userRelations },
                this.onEndImportProjectUserRelationsDelegate, this.onImportProjectUserRelationsCompletedDelegate, userState);
        }
        #endregion import

        public TpFault SaveProjectUserRelations(TpAuthentication authentication,
            List<ProjectUserRelationSaveDto> userRelations)
        {
            return this.Channel.SaveProjectUserRelations(authentication, userRelations);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSaveProjectUserRelations(TpAuthentication authentication,
            List<ProjectUserRelationSaveDto> userRelations, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSaveProjectUserRelations(authentication, userRelations, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TpFault EndSaveProjectUserRelations(IAsyncResult result)
        {
            return this.Channel.EndSaveProjectUserRelations(result);
        }

        private IAsyncResult OnBeginSaveProjectUserRelations(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var userRelations = (List<ProjectUserRelationSaveDto>)inValues[1];
            return this.BeginSaveProjectUserRelations(authentication, userRelations, callback, asyncState);
        }

        private object[] OnEndSaveProjectUserRelations(IAsyncResult result)
        {
            TpFault fault = this.EndSaveProjectUserRelations(result);
            return new object[] { fault };
        }

        private void OnSaveProjectUserRelationsCompleted(object state)
        {
            if (this.SaveProjectUserRelationsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.SaveProjectUserRelationsCompleted(this, new SaveProjectUserRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveProjectUserRelationsAsync(TpAuthentication authentication,
            List<ProjectUserRelationSaveDto> userRelations)
        {
            this.SaveProjectUserRelationsAsync(authentication, userRelations, null);
        }

        public void SaveProjectUserRelationsAsync(TpAuthentication authentication,
            List<ProjectUserRelationSaveDto> userRelations, object userState)
        {
            if (this.onBeginSaveProjectUserRelationsDelegate == null)
                this.onBeginSaveProjectUserRelationsDelegate = new BeginOperationDelegate(this.OnBeginSaveProjectUserRelations);
            if (this.onEndSaveProjectUserRelationsDelegate == null)
                this.onEndSaveProjectUserRelationsDelegate = new EndOperationDelegate(this.OnEndSaveProjectUserRelations);
            if (this.onSaveProjectUserRelationsCompletedDelegate == null)
                this.onSaveProjectUserRelationsCompletedDelegate = new SendOrPostCallback(this.OnSaveProjectUserRelationsCompleted);
            this.InvokeAsync(this.onBeginSaveProjectUserRelationsDelegate, new object[] { authentication, userRelations },
                this.onEndSaveProjectUserRelationsDelegate, this.onSaveProjectUserRelationsCompletedDelegate, userState);
        }

        public List<ProjectUserRelationDto> ExportProjectUserRelations(out TpFault fault,
            TpAuthentication authentication, ProjectSearchDto projectSearch)
        {
            return this.Channel.ExportProjectUserRelations(out fault, authentication, projectSearch);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginExportProjectUserRelations(TpAuthentication authentication,
            ProjectSearchDto projectSearch, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginExportProjectUserRelations(authentication, projectSearch, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public List<ProjectUserRelationDto> EndExportProjectUserRelations(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndExportProjectUserRelations(out fault, result);
        }

        private IAsyncResult OnBeginExportProjectUserRelations(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var projectSearch = (ProjectSearchDto)inValues[1];
            return this.BeginExportProjectUserRelations(authentication, projectSearch, callback, asyncState);
        }

        private object[] OnEndExportProjectUserRelations(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            List<ProjectUserRelationDto> userRelations = this.EndExportProjectUserRelations(out fault, result);
            return new object[] { fault, userRelations };
        }

        private void OnExportProjectUserRelationsCompleted(object state)
        {
            if (this.ExportProjectUserRelationsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.ExportProjectUserRelationsCompleted(this, new ExportProjectUserRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ExportProjectUserRelationsAsync(TpAuthentication authentication, ProjectSearchDto projectSearch)
        {
            this.ExportProjectUserRelationsAsync(authentication, projectSearch, null);
        }

        public void ExportProjectUserRelationsAsync(TpAuthentication authentication, ProjectSearchDto projectSearch,
            object userState)
        {
            if (this.onBeginExportProjectUserRelationsDelegate == null)
                this.onBeginExportProjectUserRelationsDelegate = new BeginOperationDelegate(this.OnBeginExportProjectUserRelations);
            if (this.onEndExportProjectUserRelationsDelegate == null)
                this.onEndExportProjectUserRelationsDelegate = new EndOperationDelegate(this.OnEndExportProjectUserRelations);
            if (this.onExportProjectUserRelationsCompletedDelegate == null)
                this.onExportProjectUserRelationsCompletedDelegate = new SendOrPostCallback(this.OnExportProjectUserRelationsCompleted);
            this.InvokeAsync(this.onBeginExportProjectUserRelationsDelegate, new object[] { authentication, projectSearch },
                this.onEndExportProjectUserRelationsDelegate, this.onExportProjectUserRelationsCompletedDelegate, userState);
        }

        public DateTime Sanity(out TpFault fault)
        {
            return this.Channel.Sanity(out fault);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSanity(AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSanity(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DateTime EndSanity(out TpFault fault, IAsyncResult result)
        {
            return this.Channel.EndSanity(out fault, result);
        }

        private IAsyncResult OnBeginSanity(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return this.BeginSanity(callback, asyncState);
        }

        private object[] OnEndSanity(IAsyncResult result)
        {
            TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
            DateTime serverTime = this.EndSanity(out fault, result);
            return new object[] { fault, serverTime };
        }

        private void OnSanityCompleted(object state)
        {
            if (this.SanityCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SanityAsync()
        {
            this.SanityAsync(null);
        }

        public void SanityAsync(object userState)
        {
            if (this.onBeginSanityDelegate == null)
                this.onBeginSanityDelegate = new BeginOperationDelegate(this.OnBeginSanity);
            if (this.onEndSanityDelegate == null)
                this.onEndSanityDelegate = new EndOperationDelegate(this.OnEndSanity);
            if (this.onSanityCompletedDelegate == null)
                this.onSanityCompletedDelegate = new SendOrPostCallback(this.OnSanityCompleted);
            this.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
