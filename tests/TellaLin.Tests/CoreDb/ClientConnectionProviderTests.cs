using System;
using System.Collections.Generic;
using System.IO;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using TellaLin.Business;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Xtras;
using Xunit;

namespace TellaLin.Tests.CoreDb
{
    /// <summary>
    /// 018's UpdateDatabase: creates a new database, and updates an existing one only for an
    /// administrator with the right password.
    /// </summary>
    public class ClientConnectionProviderTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "coredb-" + Guid.NewGuid().ToString("N") + ".mdb");

        private readonly List<string> informed = new List<string>();

        private readonly ClientConnectionProvider provider = new ClientConnectionProvider(Factory.UserService);

        static ClientConnectionProviderTests()
        {
            var sections = new InMemoryRegistry();
            IoC.Kernel.Bind<IClientRegistry>().ToConstant(new ClientRegistry(sections, sections, sections, sections) { ProductLine = ProductLine.TellaLinOne });
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        private TpFault UpdateDatabase(string logonName, string password)
        {
            return provider.UpdateDatabase(file, logonName, password, (module, version, step, info) => informed.Add(module + ": " + info));
        }

        [Fact]
        public void NewDatabaseReportsEachTableAndAnExistingOneIsUpdatedOnlyForAnAdministrator()
        {
            Assert.Null(UpdateDatabase("admin", null));
            Assert.Contains("TpCoreDb: TpCoreDb.Access.ddl", informed);
            Assert.Contains(informed, i => i.StartsWith("TellaLin: ") && i.Contains("TP_USERS"));
            var connection = new TellaLinConnection(file);
            var clerk = Factory.UserService.CreateUser(connection, "clerk", Factory.ClientApplicationKeys, UserRights.Edit);
            var boss = Factory.UserService.CreateUser(connection, "boss", Factory.ClientApplicationKeys, UserRights.Admin);
            boss.Md5PassHash = Md5Crypt.ComputeHash("secret");
            Factory.UserService.SaveUser(connection, boss);

            Assert.Equal(AuthenticationFailure.InsufficientRightsToMigrateDatabase, ((TpAuthenticationFault)UpdateDatabase("clerk", clerk.Md5PassHash)).Failure);
            Assert.Equal(AuthenticationFailure.IncorrectPassword, ((TpAuthenticationFault)UpdateDatabase("boss", "wrong")).Failure);
            Assert.Equal(AuthenticationFailure.UserProfileNotFound, ((TpAuthenticationFault)UpdateDatabase("nobody", null)).Failure);
            Assert.Null(UpdateDatabase("boss", Md5Crypt.ComputeHash("secret")));
        }
    }
}
