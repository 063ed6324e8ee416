using System;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Business.Client;
using TellaLin.Interfaces.LicensingService;
using TellaLin.Tests.Business;
using TellaLin.Xtras;
using Xunit;

namespace TellaLin.Tests.Programs
{
    /// <summary>
    /// The client programs share the default connection of the settings, so their tests run one
    /// after the other.
    /// </summary>
    [CollectionDefinition("Client programs", DisableParallelization = true)]
    public class ClientProgramsCollection
    {
    }

    /// <summary>
    /// A client program's start on this machine: the bindings its start makes, a new database as the
    /// default connection of the settings, and users who hold a licence on this test's thread (the
    /// test's own answer behind the licence check).
    /// </summary>
    public sealed class ClientSession : IDisposable
    {
        [ThreadStatic]
        private static bool isLicensed;

        static ClientSession()
        {
            Factory.Init();
            ClientFactory.InitBindings();
            TellaLinHelper.Initialize(null);
            IoC.Kernel.Bind<ILicensingService>().To<Licensed>().When(request => isLicensed);
        }

        public ClientSession()
        {
            isLicensed = true;
            ClientFactory.TpClientGuiProvider.SetDefaultConnection(Database.Connection);
        }

        public BusinessDatabase Database { get; } = new BusinessDatabase();

        /// <summary>
        /// Whether the users hold a licence on this thread.
        /// </summary>
        public static bool IsLicensed
        {
            set { isLicensed = value; }
        }

        public void Dispose()
        {
            isLicensed = false;
            Database.Dispose();
        }
    }
}
