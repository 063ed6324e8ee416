/*
 * Checks that ModuleProvider finds the core module only while its assembly is in the catalogue,
 * and that the core module maps each rights group to its function names.
 */
using System;
using System.Linq;
using TellaLin.Business.Modules;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Tests.CoreDb
{
    public class CoreModuleTests
    {
        [Fact]
        public void ModuleProviderFindsTheCoreModuleUnlessItsAssemblyIsExcluded()
        {
            var provider = new ModuleProvider();
            Assert.Contains(provider.GetInstalledModules(), m => m.ModuleKey == "TpCoreDb");

            // Rescans the test's base directory with the business assembly excluded, which drops
            // the core module from the next listing.
            provider.UpdateModuleCatalogue(new[] { AppDomain.CurrentDomain.BaseDirectory }, new[] { "TellaLinBusiness.dll" });

            Assert.DoesNotContain(provider.GetInstalledModules(), m => m.ModuleKey == "TpCoreDb");
        }

        [Fact]
        public void EachRightsGroupGetsItsFunctions()
        {
            var core = new ModuleProvider().GetInstalledModules().Single(m => m.ModuleKey == "TpCoreDb");

            var admin = core.EvaluateAllowedFunctions(UserRights.Admin.ToString()).ToList();
            var view = core.EvaluateAllowedFunctions(UserRights.View.ToString()).ToList();

            // No group gets a function that the Admin group lacks: every group's list minus
            // Admin's list must be empty.
            Assert.All(Enum.GetNames(typeof(UserRights)), g => Assert.Empty(core.EvaluateAllowedFunctions(g).Except(admin)));
            Assert.Contains("core@administrate", admin);
            Assert.Contains("core@switchIdentity", admin);
            Assert.Contains("core@logon", view);
            Assert.DoesNotContain("core@administrate", view);
            Assert.DoesNotContain("timeEntries@manage", view);
            // Both the None group and a group name that is not in the enum get an empty list
            // rather than a fault.
            Assert.Empty(core.EvaluateAllowedFunctions(UserRights.None.ToString()));
            Assert.Empty(core.EvaluateAllowedFunctions("NoSuchGroup"));
        }
    }
}
