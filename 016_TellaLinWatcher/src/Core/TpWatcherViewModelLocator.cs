/*
 * Serves view models to the watcher's views through static properties backed by the IoC kernel.
 * The static constructor registers every binding the first time the class is used, so all
 * properties resolve against those bindings. Bindings marked InSingletonScope hand every reader
 * the same instance, while those marked InTransientScope create one per read. Both edit time entry
 * properties resolve the watcher's own time entry view model. The startup profile property
 * disposes the instance it handed out before creating a new one.
 */
using PrilaVia.Utils.IoC;
using TellaLin.Watcher.ViewModels;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.ViewModels;

namespace TellaLin.Watcher.Core
{
    public class TpWatcherViewModelLocator
    {
        static TpWatcherViewModelLocator()
        {
            IoC.Kernel.Bind<MainWindowViewModel>().ToProvider<ViewModelProvider<MainWindowViewModel>>().InSingletonScope();
            IoC.Kernel.Bind<LoggingConfigurationViewModel>().ToProvider<ViewModelProvider<LoggingConfigurationViewModel>>().InSingletonScope();
            IoC.Kernel.Bind<DisplaySettingsViewModel>().ToProvider<ViewModelProvider<DisplaySettingsViewModel>>().InSingletonScope();
            IoC.Kernel.Bind<StopWatchViewModel>().ToProvider<ViewModelProvider<StopWatchViewModel>>().InSingletonScope();
            IoC.Kernel.Bind<SelectDefaultProjectModeViewModel>().ToProvider<ViewModelProvider<SelectDefaultProjectModeViewModel>>().InSingletonScope();
            // No scope is named here, unlike the singleton bindings, so the instance lifetime is
            // whatever the kernel uses by default.
            IoC.Kernel.Bind<WatcherEditTimeEntryViewModel>().ToProvider<ViewModelProvider<WatcherEditTimeEntryViewModel>>();
            // Requests for EnterPasswordViewModel, and for StartupUserProfileViewModel below, are
            // served by the LogonViewModel provider.
            IoC.Kernel.Bind<EnterPasswordViewModel>().ToProvider<ViewModelProvider<LogonViewModel>>();
            IoC.Kernel.Bind<StartupUserProfileViewModel>().ToProvider<ViewModelProvider<LogonViewModel>>().InTransientScope();
            IoC.Kernel.Bind<ChangePasswordViewModel>().ToProvider<ViewModelProvider<ChangePasswordViewModel>>().InTransientScope();
            // The project pages keep their edit contexts while the editors they open answer back.
            IoC.Kernel.Bind<EditProjectsViewModel>().ToProvider<ViewModelProvider<EditProjectsViewModel>>().InSingletonScope();
            IoC.Kernel.Bind<EditProjectViewModel>().ToProvider<ViewModelProvider<EditProjectViewModel>>().InSingletonScope();
            IoC.Kernel.Bind<EditTaskViewModel>().ToProvider<ViewModelProvider<EditTaskViewModel>>().InSingletonScope();
        }

        /// <summary>
        /// Both edit properties ask the kernel for WatcherEditTimeEntryViewModel and return it
        /// under its base type EditTimeEntryViewModel.
        /// </summary>
        public static EditTimeEntryViewModel EditActiveTimeEntryViewModel
        {
            get { return IoC.Kernel.Get<WatcherEditTimeEntryViewModel>(); }
        }

        public static EditTimeEntryViewModel EditTimeEntryViewModel
        {
            get { return IoC.Kernel.Get<WatcherEditTimeEntryViewModel>(); }
        }

        public static MainWindowViewModel MainWindowViewModel
        {
            get { return IoC.Kernel.Get<MainWindowViewModel>(); }
        }

        public static StopWatchViewModel StopWatchViewModel
        {
            get { return IoC.Kernel.Get<StopWatchViewModel>(); }
        }

        public static LoggingConfigurationViewModel ConfigurationViewModel
        {
            get { return IoC.Kernel.Get<LoggingConfigurationViewModel>(); }
        }

        public static SelectDefaultProjectModeViewModel SelectDefaultProjectModeViewModel
        {
            get { return IoC.Kernel.Get<SelectDefaultProjectModeViewModel>(); }
        }

        public static DisplaySettingsViewModel DisplaySettingsViewModel
        {
            get { return IoC.Kernel.Get<DisplaySettingsViewModel>(); }
        }

        public static EnterPasswordViewModel EnterPasswordViewModel
        {
            get { return IoC.Kernel.Get<EnterPasswordViewModel>(); }
        }

        public static ChangePasswordViewModel ChangePasswordViewModel
        {
            get { return IoC.Kernel.Get<ChangePasswordViewModel>(); }
        }

        public static EditProjectsViewModel EditProjectsViewModel
        {
            get { return IoC.Kernel.Get<EditProjectsViewModel>(); }
        }

        public static EditProjectViewModel EditProjectViewModel
        {
            get { return IoC.Kernel.Get<EditProjectViewModel>(); }
        }

        public static EditTaskViewModel EditTaskViewModel
        {
            get { return IoC.Kernel.Get<EditTaskViewModel>(); }
        }

        /// <summary>
        /// Holds the last instance handed out by StartupUserProfileViewModel so the next read can
        /// dispose it. It is null until the first read.
        /// </summary>
        private static StartupUserProfileViewModel backingStartupUserProfileViewModel;

        public static StartupUserProfileViewModel StartupUserProfileViewModel
        {
            get
            {
                // With the transient binding, each read creates a new view model and disposes the
                // previous one first. A view still holding the older instance then works with a
                // disposed object.
                backingStartupUserProfileViewModel?.Dispose();
                backingStartupUserProfileViewModel = IoC.Kernel.Get<StartupUserProfileViewModel>();
                return backingStartupUserProfileViewModel;
            }
        }
    }
}
