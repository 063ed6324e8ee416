/*
 * Checks how a principal answers role questions. A rights level counts as held when the user's own
 * level covers it, so Admin covers View but not HumanResource. Any other name is looked up in the
 * principal's function set. A downgrade replaces both the rights and the functions.
 */
using System;
using TellaLin.Dao.Security;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Tests.Model
{
    public class TellaLinPrincipalTests
    {
        /// <summary>
        /// The principal's only function is "core@logon", and the identity wraps the same stub user
        /// as the principal.
        /// </summary>
        private static TellaLinPrincipal Principal(UserRights rights)
        {
            var user = new UserStub { Id = Guid.NewGuid(), LogonName = "anna", Rights = rights };
            return new TellaLinPrincipal(user, new[] { "core@logon" }, new TellaLinIdentity(user));
        }

        [Fact]
        public void RightsReachUpToTheUsersOwnLevel()
        {
            var principal = Principal(UserRights.Admin);
            Assert.True(principal.IsInRole(UserRights.Admin));
            Assert.True(principal.IsInRole(UserRights.View));
            Assert.False(principal.IsInRole(UserRights.HumanResource));
            Assert.True(principal.IsInRole("Admin"));
        }

        [Fact]
        public void FunctionNamesAreLookedUpInTheFunctionSet()
        {
            var principal = Principal(UserRights.View);
            Assert.True(principal.IsInRole("core@logon"));
            Assert.False(principal.IsInRole("core@administrate"));
        }

        [Fact]
        public void DowngradedPrincipalLosesRightsAndFunctions()
        {
            var principal = Principal(UserRights.Admin);
            principal.DowngradePrincipal(UserRights.None, new string[0]);
            Assert.False(principal.IsInRole("Admin"));
            Assert.False(principal.IsInRole("core@logon"));
            // After the downgrade to None, a downgrade to View throws ArgumentException, so a
            // downgrade cannot raise rights back up.
            Assert.Throws<ArgumentException>(() => principal.DowngradePrincipal(UserRights.View, new string[0]));
        }
    }
}
