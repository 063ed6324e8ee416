/*
 * Starts the studio. It sets the UI culture, starts the in-process services and the service
 * locator, then parses the command line. It also checks that the installed product line is
 * TellaLin Pro. The static exit flag collects the reasons to stop: a help request or a wrong
 * product line. OnStartup then either continues startup or shuts the application down. The /skip
 * switch picks the first view before any window exists, by replacing RentaVioKernel.StartEvent.
 */
namespace TellaLin.Studio
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows;

    using PrilaVia.IO;
    using PrilaVia.Utils;
    using PrilaVia.Utils.IoC;

    using TellaLin.Business.Client;
    using TellaLin.Core.Services;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Wcf.Client;
    using TellaLin.Core.Wcf.Client.AuthenticationService;
    using TellaLin.Enums.Core;
    using TellaLin.Metro.Wpf;
    using TellaLin.Metro.Wpf.Resources;
    using TellaLin.Studio.Core;
    using TellaLin.Studio.Entities;
    using TellaLin.Studio.NavigationEvents;
    using TellaLin.UIDataModel.Settings;
    using TellaLin.Utils;
    using TellaLin.Wpf.Common.UI.Core;
    using TellaLin.Wpf.Common.UI.Resources;
    using TellaLin.Wpf.Extensions.Resources;
    using TellaLin.Xtras;
    using TellaLin.Studio.Resources;

    using ClientSetting = TellaLin.Module.Infrastructure.Core.ClientSetting;
    using StaticServiceCallHelper = TellaLin.Wpf.Common.UI.Core.StaticServiceCallHelper;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// Application keys of the studio: its main window keeps them and its password prompt validates with them.
        /// </summary>
        public static readonly List<string> StudioApplicationKeys = new List<string> { "Tp", "STU" };

        /// <summary>
        /// Replaced by InitializeParameters on each startup; ShowHelp reads the known parameters of
        /// whichever instance is current.
        /// </summary>
        private static CommandLine commandLine = new CommandLine();
        static bool exit = false;
        static void InitializeParameters(StartupEventArgs startupEventArgs)
        {
            commandLine = new CommandLine();
            commandLine.AddCommand("?", ShowHelp, "/?\tDisplays information about the valid command line arguments.");
            commandLine.AddCommand("skip", SkipSettings, "/skip\tSkips the settings dialog and starts directly the TellaLin Studio Screen.");
            // Parsing runs the handler of each recognised switch right away, so /skip blocks here
            // until its service call completes.
            commandLine.ParseParameters(startupEventArgs.Args);
        }

        private static void SkipSettings()
        {
            // The enabled profile names from these studio settings later filter the profiles the
            // service returns.
            IRegRentaVioSettings studioSettings = ClientFactory.TpClientGuiProvider.LoadRegRentaVioSettings();
            
            // Keeps SkipSettings synchronous: the thread that calls it waits until the
            // asynchronous callback signals, whether the call succeeds or fails.
            AutoResetEvent waitHandle = new AutoResetEvent(false);

            // Needs the TpAuthentication binding that RentaVioServiceLocator.Init registers, so
            // this runs only after that Init.
            TpAuthentication authentication = RentaVioServiceLocator.CreateNewAuthentication;

            IoC.Kernel.Get<AuthenticationServiceDelegate>().Invoke((service =>
            {
                service.BeginGetEntitledUserProfiles(authentication,
                    async =>
                    {
                        TpFault fault = null;
                        var profiles = default(List<UserProfileDto>);
                        // The End call runs inside SecuredWebCall, and its result and fault are
                        // read afterwards through the captured locals.
                        var success = StaticServiceCallHelper.SecuredWebCall(service,
                            () =>
                            {
                                profiles = service.EndGetEntitledUserProfiles(out fault, async);
                            });

                        if (StaticServiceCallHelper.EvaluateFault(success, fault, authentication))
                        {
                            var enabledUserProfiles = studioSettings.EnabledUserProfiles;

                            // Inner join on logon name: a returned profile is kept only when its
                            // name is in the enabled list. For example, profiles A, B and C with
                            // enabled B, C and D give items for B and C.
                            var profilList = profiles.Join(enabledUserProfiles, profile => profile.LogonName,
                                enabledProfile => enabledProfile,
                                (profile, enabledProfile) => new UserProfileItem(profile)).ToObservableCollection();

                            // Replaces the default NavigateToStartView, so MainWindow opens the
                            // studio view directly. On failure the default stays in place.
                            RentaVioKernel.StartEvent = new NavigateToTellaLinStudioView(profilList, studioSettings);
                        }
                        else
                        {
                            MessageBox.Show(StaticServiceCallHelper.Error, ApplicationHelper.GetProductLabel(ProductLine.TellaLinPro));
                        }

                        // Set in both branches so that WaitOne in SkipSettings returns.
                        waitHandle.Set();
                    }, null);
            }), ClientSetting.Default, false);

            waitHandle.WaitOne();
        }
       
        /// <summary>
        /// Shows one line of help text per registered switch and marks the application to exit
        /// after parsing.
        /// </summary>
        public static void ShowHelp()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var parameter in commandLine.KnownParameters.Values)
            {
                sb.AppendLine(parameter.HelpText);
            }
            MessageBox.Show(sb.ToString(), "Syntax");
            exit = true;
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            Process currentProcess = Process.GetCurrentProcess();
            Thread currentThread = Thread.CurrentThread;

            // The returned culture goes to every string resource class and to the UI thread before
            // any message box below shows localized text.
            CultureInfo culture = TellaLinHelper.InitializeWpfClient(new WindowWrapper(currentProcess.MainWindowHandle));
            
            CommonResources.Culture = culture;
            CoreStrings.Culture = culture;
            LoggingConfigurationStrings.Culture = culture;
            EnterPasswordStrings.Culture = culture;
            EditTimeEntryStrings.Culture = culture;
            EditActiveTimeEntryStrings.Culture = culture;
            TellaLinStudioStrings.Culture = culture;
	        StudioClosingStrings.Culture = culture;
            StartStrings.Culture = culture;
            MainWindowStrings.Culture = culture;
            currentThread.CurrentUICulture = culture;

            // Order matters. The kernel binds the controller and aggregator, and the locator
            // registers the local service configuration and the authentication binding. Only then
            // does Start open hosts on those addresses, and only then can /skip call the
            // authentication service.
            RentaVioKernel.Init();
            RentaVioServiceHoster.Init();
            RentaVioServiceLocator.Init();
            RentaVioServiceHoster.Start();
            InitializeParameters(e);
            IRegTpClientSettings regTpClientSettings = ClientFactory.TpClientGuiProvider.LoadRegTpClientSettings();

            // Checked after parsing, so a wrong product line exits even when /skip or /? was
            // given.
            if (regTpClientSettings.ProductLine != ProductLine.TellaLinPro)
            {
                MessageBox.Show(StartStrings.NeedTellaLinProToExecute, ApplicationHelper.GetProductLabel(ProductLine.TellaLinPro));
                exit = true;
            }

            // Exit is true after /? or a non-Pro product line; startup then stops without calling
            // the base OnStartup.
            if (!exit)
            {
                base.OnStartup(e);
            }
            else
            {
                Application.Current.Shutdown();
            }
        }
    }
}
