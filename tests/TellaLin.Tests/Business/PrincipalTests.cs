/*
 * Sets up the thread's principal through ApplicationHelper, then checks the roles it carries and
 * the users it stands for. The first test goes through the logon-name overload, which registers
 * logons it does not know. The other tests pass a user already created in the database. Roles are
 * read through Thread.CurrentPrincipal.IsInRole or through the helper's PrincipalPermissions list.
 * The last test checks that a leader without administrate rights finds only himself and the
 * members of his group.
 */
using System;
using System.Linq;
using System.Threading;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Dao.Settings;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Groups;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.UserService;
using TellaLin.Utils;
using Xunit;

namespace TellaLin.Tests.Business
{
    /// <summary>
    /// The principal of a client: registration of unknown logons, the functions of the rights, and
    /// working as another user.
    /// </summary>
    public class PrincipalTests : IDisposable
    {
        private readonly BusinessDatabase db = new BusinessDatabase();

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void TheFirstLogonBecomesAdminLaterOnesGetTheRightsOfTheAutoregistration()
        {
            // On an empty database the first unknown logon is registered as Admin and gets the
            // administrate role.
            ApplicationHelper.InitTellaLinPrincipal(db.Connection, "boss", ProductLine.TellaLinPro);
            Assert.True(Thread.CurrentPrincipal.IsInRole("core@administrate"));
            Assert.Equal(UserRights.Admin, Factory.UserService.GetCurrentUser(db.Connection, "boss").Rights);

            // A later unknown logon receives the autoregistration's default rights, Edit here, and
            // becomes the connection's current user.
            ApplicationHelper.InitTellaLinPrincipal(db.Connection, "clerk", ProductLine.TellaLinPro);
            var clerk = Factory.UserService.GetCurrentUser(db.Connection, "clerk");
            Assert.Equal(UserRights.Edit, clerk.Rights);
            Assert.Equal(clerk.Id, db.Connection.CurrentUserId);
            Assert.Equal("clerk", ApplicationHelper.PrincipalLogon);

            // With autoregistration switched off, an unknown logon fails with
            // UserNotFoundException instead of being registered.
            IoC.Kernel.Get<IConfigurationProvider>().SaveAutoRegistration(db.Connection, new AutoregistrationStub { IsAutoregistrationAllowed = false, DefaultUserRights = UserRights.Edit });
            Assert.Throws<UserNotFoundException>(() => ApplicationHelper.InitTellaLinPrincipal(db.Connection, "stranger", ProductLine.TellaLinPro));
        }

        [Fact]
        public void TheRightsGiveTheirFunctionsAndADowngradeTakesThemAway()
        {
            ApplicationHelper.InitTellaLinPrincipal(db.Connection, db.CreateUser("clerk", UserRights.Edit));
            Assert.True(Thread.CurrentPrincipal.IsInRole("core@logon"));
            Assert.True(Thread.CurrentPrincipal.IsInRole("timeEntries@manage"));
            Assert.False(Thread.CurrentPrincipal.IsInRole("core@switchIdentity"));
            Assert.False(Thread.CurrentPrincipal.IsInRole("core@administrate"));

            // Downgrading to View keeps core@logon but removes timeEntries@manage from the
            // permission list.
            ApplicationHelper.DowngradePrincipal(UserRights.View);
            Assert.True(Thread.CurrentPrincipal.IsInRole("core@logon"));
            Assert.DoesNotContain("timeEntries@manage", ApplicationHelper.PrincipalPermissions);

            // A value outside the defined rights, -1 cast unchecked, leaves no permissions at all.
            ApplicationHelper.DowngradePrincipal(unchecked((UserRights)(-1)));
            Assert.Empty(ApplicationHelper.PrincipalPermissions);
        }

        [Fact]
        public void SwitchingTheIdentityKeepsThePrincipal()
        {
            var boss = db.CreateUser("boss", UserRights.Admin);
            var anna = db.CreateUser("anna", UserRights.Edit);
            ApplicationHelper.InitTellaLinPrincipal(db.Connection, boss);

            // Switching the identity changes only Identity and IdentityLogon. Principal, its logon
            // and its administrate role stay those of the admin who logged on.
            ApplicationHelper.SetTellaLinIdentity(db.Connection, anna);

            Assert.Equal(boss.Id, ApplicationHelper.Principal);
            Assert.Equal(anna.Id, ApplicationHelper.Identity);
            Assert.Equal("boss", ApplicationHelper.PrincipalLogon);
            Assert.Equal("anna", ApplicationHelper.IdentityLogon);
            Assert.True(Thread.CurrentPrincipal.IsInRole("core@administrate"));
        }

        [Fact]
        public void OneWhoMayNotAdministrateFindsOnlyHimselfAndTheMembersOfHisGroups()
        {
            var leader = db.CreateUser("leader", UserRights.HumanResource);
            var anna = db.CreateUser("anna", UserRights.Edit);
            db.CreateUser("bob", UserRights.Edit);
            // One team is led by the leader and has one member, while the third user belongs to no
            // group.
            using (var ta = new Transaction(new CoreDatabaseProvider(), db.Connection))
            {
                var group = new UserGroup { GroupName = "Team", GroupType = GroupType.Team, GroupLeaderId = leader.Id };
                ta.Mapper.FlatSave(group);
                ta.Mapper.FlatSave(new UserGroupMember { UserGroupId = group.Id, GroupType = GroupType.Team, UserId = anna.Id, MemberType = GroupMemberType.Member });
                ta.Commit();
            }

            ApplicationHelper.InitTellaLinPrincipal(db.Connection, leader);

            // An empty filter returns the leader and his team member, in the order asserted below,
            // but not the user outside the group.
            var found = Factory.UserService.SearchAuthorizedUsers(db.Connection, new UserSearchStub());
            Assert.Equal(new[] { "anna", "leader" }, found.Select(u => u.LogonName));
            // Even a search scoped to the leader's groups finds nobody for the outsider's logon
            // name.
            Assert.Empty(Factory.UserService.SearchUsers(db.Connection, new UserSearchStub { GroupLeaderOrAssistantId = leader.Id, LogonName = "bob" }));
        }
    }
}
