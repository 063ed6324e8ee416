/*
 * Edit request for one user group. GroupType is fixed at construction and UserGroupId is the
 * settable input. DialogResult and a UserGroupDto in Result are the outputs a handler fills.
 */
using System;
using TellaLin.Enums.Groups;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditUserGroup
    {
        public NavigateToEditUserGroup(GroupType groupType, Guid userGroupId)
        {
            this.UserGroupId = userGroupId;
            this.GroupType = groupType;
        }

        public GroupType GroupType { get; private set; }
        public bool DialogResult { get; set; }
        
        //input
        public Guid UserGroupId { get; set; }

        //output
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto Result { get; set; }
    } 
}
