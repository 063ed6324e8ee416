/*
 * Turns a single UserRights value into boolean flags for binding. Each flag after HasNoRights uses
 * >=, so it rests on the numeric order of the UserRights members, and a higher level also
 * satisfies every lower check.
 */
using UserRights = TellaLin.Enums.Users.UserRights;

namespace TellaLin.UIDataModel.Databinding
{
    public class UserRightsWrapper
    {
        private UserRights userRights;
        public UserRightsWrapper(UserRights userRightsParameter) => UserRights = userRightsParameter;

        public bool HasNoRights => UserRights == UserRights.None;
        public bool HasTheRightToView => UserRights >= UserRights.View;
        public bool HasTheRightToEdit => UserRights >= UserRights.Edit;
        public bool HasTheRightToFullAccess => UserRights >= UserRights.Full;
        public bool HasTheRightToAdministrate => UserRights >= UserRights.Admin;
        public UserRights UserRights { get => userRights; set => userRights = value; }
    }
}
