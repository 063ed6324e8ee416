/*
 * Registers the synchronize view models with the Ninject kernel and exposes each through a static
 * property that resolves it on every read. Eleven are bound as singletons and initialized once by
 * Init. Two are built by factory methods with no scope, so each read yields a new instance that
 * the factory has already initialized. Init must run before any property is read, since the
 * bindings decide which of these behaviors a read gets.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Synchronize.ViewModels;
using TellaLin.Wpf.Common.UI.Configuration;
using Ninject;
using Ninject.Parameters;
using Ninject.Syntax;

namespace TellaLin.Synchronize.Core
{
    public class TpSynchronizeViewModelLocator
    {
        public static void Init()
        {
            // Singleton scope makes the kernel create each of these on first resolution and return
            // that same instance afterwards. The Initialize calls below therefore prepare the
            // instances that later property reads return.
            IoC.Kernel.Bind<SynchronizeViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<StartPageViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<EnterSyncDataViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<ValidatePulledTimeEntryViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<SynchronizeTimeEntryViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<ChooseSynchronizationViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<UploadProjectsViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<UploadTimeEntryViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<EnterUploadDataViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<ValidatePulledProjectsViewModel>().ToSelf().InSingletonScope();
            IoC.Kernel.Bind<SynchronizeProjectsViewModel>().ToSelf().InSingletonScope();
            // No scope is given, so the default transient scope applies. Every read of
            // ChooseProjectsToUploadViewModel builds a new view model with the registry and runs
            // Initialize on it, which is why Init does not initialize this one or the next one
            // itself.
            IoC.Kernel.Bind<ChooseProjectsToUploadViewModel>().ToMethod(context =>
            {
                var clientRegistry = IoC.Kernel.Get<IClientRegistry>();
                var viewModel = new ChooseProjectsToUploadViewModel(clientRegistry);
                viewModel.Initialize();
                return viewModel;
            });
            IoC.Kernel.Bind<ChooseTimeEntriesToUploadViewModel>().ToMethod(context =>
            {
                var clientRegistry = IoC.Kernel.Get<IClientRegistry>();
                var viewModel = new ChooseTimeEntriesToUploadViewModel(clientRegistry);
                viewModel.Initialize();
                return viewModel;
            });

            // Each property read resolves the singleton, creating it if needed. All eleven
            // singletons get one Initialize call here, with UploadTimeEntryViewModel first.
            UploadTimeEntryViewModel.Initialize();

            // initialize all view models
            SynchronizeViewModel.Initialize();
            StartPageViewModel.Initialize();
            EnterSyncDataViewModel.Initialize();
            ValidatePulledTimeEntryViewModel.Initialize();
            SynchronizeTimeEntryViewModel.Initialize();
            ChooseSynchronizationViewModel.Initialize();
            UploadProjectsViewModel.Initialize();
            EnterUploadDataViewModel.Initialize();
            ValidatePulledProjectsViewModel.Initialize();
            SynchronizeProjectsViewModel.Initialize();
        }

        /// <summary>
        /// For the two factory-bound models, a caller that needs one instance across several uses
        /// must keep the reference, because a second read returns a different object.
        /// </summary>
        public static ChooseTimeEntriesToUploadViewModel ChooseTimeEntriesToUploadViewModel
        {
            get { return IoC.Kernel.Get<ChooseTimeEntriesToUploadViewModel>(); }
        }
        public static UploadTimeEntryViewModel UploadTimeEntryViewModel
        {
            get { return IoC.Kernel.Get<UploadTimeEntryViewModel>(); }
        }

        public static SynchronizeProjectsViewModel SynchronizeProjectsViewModel
        {
            get { return IoC.Kernel.Get<SynchronizeProjectsViewModel>(); }
        }
        public static ValidatePulledProjectsViewModel ValidatePulledProjectsViewModel
        {
            get { return IoC.Kernel.Get<ValidatePulledProjectsViewModel>(); }
        }
        public static EnterUploadDataViewModel EnterUploadDataViewModel
        {
            get { return IoC.Kernel.Get<EnterUploadDataViewModel>(); }
        }
        public static UploadProjectsViewModel UploadProjectsViewModel
        {
            get { return IoC.Kernel.Get<UploadProjectsViewModel>(); }
        }
        public static ChooseProjectsToUploadViewModel ChooseProjectsToUploadViewModel
        {
            get { return IoC.Kernel.Get<ChooseProjectsToUploadViewModel>(); }
        }
        public static ChooseSynchronizationViewModel ChooseSynchronizationViewModel
        {
            get { return IoC.Kernel.Get<ChooseSynchronizationViewModel>(); }
        }
        public static SynchronizeViewModel SynchronizeViewModel
        {
            get { return IoC.Kernel.Get<SynchronizeViewModel>(); }
        }
        public static StartPageViewModel StartPageViewModel
        {
            get { return IoC.Kernel.Get<StartPageViewModel>(); }
        }
        public static EnterSyncDataViewModel EnterSyncDataViewModel
        {
            get { return IoC.Kernel.Get<EnterSyncDataViewModel>(); }
        }
        public static ValidatePulledTimeEntryViewModel ValidatePulledTimeEntryViewModel
        {
            get { return IoC.Kernel.Get<ValidatePulledTimeEntryViewModel>(); }
        }
        public static SynchronizeTimeEntryViewModel SynchronizeTimeEntryViewModel
        {
            get { return IoC.Kernel.Get<SynchronizeTimeEntryViewModel>(); }
        }
    }
}
