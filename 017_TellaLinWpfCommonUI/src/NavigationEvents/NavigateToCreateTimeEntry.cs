/*
 * Request to create a time entry on one Date with the given Authentication. The base class wraps
 * the project and common-task lists into observable collections, using empty ones when null is
 * passed.
 */
using System;
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateTimeEntry : NavigateToProjectTaskSelectionBase
    {
        public NavigateToCreateTimeEntry(DateTime date, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, TpAuthentication authentication) : base(projects, commonTasks)
        {
            Authentication = authentication;
            Date = date;
        }

        public DateTime Date { get; private set; }
        public TpAuthentication Authentication { get; private set; }
    } 
}
