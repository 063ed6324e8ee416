/*
 * Request to add a user group of a GroupType that is fixed in the constructor. The handler reports
 * back through DialogResult and UserGroup.
 */
using TellaLin.Enums.Groups;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToAddUserGroup
    {
        public NavigateToAddUserGroup(GroupType groupType)
        {
            this.GroupType = groupType;
        }

        public GroupType GroupType { get; private set; }
        public bool DialogResult { get; set; }
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto UserGroup { get; set; }
    } 
}
