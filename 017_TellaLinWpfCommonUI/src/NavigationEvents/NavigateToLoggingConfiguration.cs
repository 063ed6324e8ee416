/*
 * Request to configure logging. It stores the LoggingSettingsDto under the property Setttings,
 * together with the authentication, and both are fixed after construction. The parameters put
 * settings and authentication before the project and task lists, which the base class turns into
 * observable collections, empty when null.
 */
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToLoggingConfiguration : NavigateToProjectTaskSelectionBase
    {
        public NavigateToLoggingConfiguration(LoggingSettingsDto settings, TpAuthentication authentication, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks) : base(projects, commonTasks)
        {
            this.Setttings = settings;
            this.Authentication = authentication;
        }

        public TpAuthentication Authentication { get; private set; }
        public LoggingSettingsDto Setttings { get; private set; }
    }
}
