using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using TellaLin.Business.Client;
using TellaLin.Metro.Wpf.Resources;
using TellaLin.Synchronize.Core;
using TellaLin.Synchronize.Mappings;
using TellaLin.Synchronize.Resources;
using TellaLin.Utils;
using TellaLin.Wpf.Extensions.Resources;
using TellaLin.Xtras;

namespace TellaLin.Synchronize
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// The assistant is licensed as part of the desktop client, so it shows the client's keys.
        /// </summary>
        public static readonly List<string> SynchronizeApplicationKeys = ClientFactory.ClientApplicationKeys.ToList();

        /// <summary>
        /// Order as in every WPF client: cultures and client bindings, kernel, the maps (tasks
        /// before the projects that hold them), the local services and their client bindings, the
        /// view models, then the hosts are opened before the first page asks for them.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            CultureInfo culture = TellaLinHelper.InitializeWpfClient(new WindowWrapper(Process.GetCurrentProcess().MainWindowHandle));
            CommonResources.Culture = culture;
            CoreStrings.Culture = culture;
            Resource.Culture = culture;
            ChooseTimeEntriesToUploadStrings.Culture = culture;
            EnterUploadDataStrings.Culture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            TpSynchronizeKernel.Init();
            TaskDtoMapping.Init();
            ProjectDtoMapping.Init();
            TimeEntryDtoMapping.Init();
            TpSynchronizeServiceHoster.Init();
            TpSynchronizeServiceLocator.Init();
            TpSynchronizeViewModelLocator.Init();
            try
            {
                TpSynchronizeServiceHoster.Start();
            }
            catch (CommunicationException exception)
            {
                MessageBox.Show(exception.InnerException?.Message ?? exception.Message, exception.Message);
                StartupUri = null;
                Current.Shutdown();
                return;
            }

            base.OnStartup(e);
        }
    }
}
