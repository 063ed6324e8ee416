/*
 * Request to create time entry copies across a StartDate to EndDate range, with authentication and
 * project and task lists. The dates are stored as passed and never compared with each other. The
 * base class replaces null lists with empty observable collections.
 */
using System;
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateTimeEntryCopies : NavigateToProjectTaskSelectionBase
    {
        public NavigateToCreateTimeEntryCopies(DateTime startDate, DateTime endDate, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, TpAuthentication authentication) : base(projects, commonTasks)
        {
            Authentication = authentication;
            StartDate = startDate;
            EndDate = endDate;
        }

        public DateTime EndDate { get; private set; }
        public DateTime StartDate { get; private set; }
        public TpAuthentication Authentication { get; private set; }
    } 
}
