/*
 * Registers the view-model bindings in the static constructor and exposes each view model as a
 * static property that resolves it from the Ninject kernel. A static constructor runs before the
 * first access to any static property, so the bindings always exist before the first Get. Scope
 * decides sharing: singleton-bound view models keep one instance and its state for the whole
 * process. Transient ones are created fresh on every property read.
 */
using PrilaVia.Utils.IoC;

using Ninject;
using Ninject.Activation;

using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Studio.ViewModels;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.ViewModels;

namespace TellaLin.Studio.Core
{
  /// <summary>
  /// This type exposes couple of properties of type <see cref="T:TellaLin.Wpf.Common.UI.Core.ViewModelProvider`1" /> that hook-us up to 
  /// Ninject's Dependency Injection (DI) system. Via this technique the viewmodels get the event aggregator instance 
  /// that will reside in the view of type <see cref="T:System.Windows.Window" /> that represents the application's 
  /// main window.
  /// </summary>
  public class RentaVioViewModelLocator
  {
    static RentaVioViewModelLocator()
    {
      // Singleton: MainWindow, Start, EnterPassword and StudioClosing. The rest are transient, so
      // each read of their property yields a new instance.
      IoC.Kernel.Bind<MainWindowViewModel>().ToProvider(typeof (ViewModelProvider<MainWindowViewModel>)).InSingletonScope();
      IoC.Kernel.Bind<StartViewModel>().ToProvider(typeof(ViewModelProvider<StartViewModel>)).InSingletonScope();
      IoC.Kernel.Bind<TellaLinStudioViewModel>().ToProvider(typeof(ViewModelProvider<TellaLinStudioViewModel>)).InTransientScope();
      IoC.Kernel.Bind<EnterPasswordViewModel>().ToProvider(typeof(ViewModelProvider<LogonViewModel>)).InSingletonScope();
      IoC.Kernel.Bind<LoggingConfigurationViewModel>().ToProvider(typeof(ViewModelProvider<LoggingConfigurationViewModel>)).InTransientScope();
      IoC.Kernel.Bind<StudioEditTimeEntryViewModel>().ToProvider(typeof(ViewModelProvider<StudioEditTimeEntryViewModel>)).InTransientScope();
      IoC.Kernel.Bind<StudioClosingViewModel>().ToProvider(typeof(ViewModelProvider<StudioClosingViewModel>)).InSingletonScope();
      IoC.Kernel.Bind<ChangePasswordViewModel>().ToProvider(typeof(ViewModelProvider<ChangePasswordViewModel>)).InTransientScope();
    }

    public static MainWindowViewModel MainWindowViewModel
    {
      get
      {
        return IoC.Kernel.Get<MainWindowViewModel>();
      }
    }


    public static StartViewModel StartViewModel
    {
      get
      {
        return IoC.Kernel.Get<StartViewModel>();
      }
    }

    public static TellaLinStudioViewModel TellaLinStudioViewModel
    {
      get
      {
        return IoC.Kernel.Get<TellaLinStudioViewModel>();
      }
    }
    
    public static LoggingConfigurationViewModel LoggingConfigurationViewModel
    {
      get
      {
        return IoC.Kernel.Get<LoggingConfigurationViewModel>();
      }
    }

    /// <summary>
    /// Resolves the studio-specific subtype but exposes it as the base EditTimeEntryViewModel;
    /// being transient, it is a different instance from the one EditActiveTimeEntryViewModel
    /// returns.
    /// </summary>
    public static EditTimeEntryViewModel EditTimeEntryViewModel
    {
      get
      {
        return IoC.Kernel.Get<StudioEditTimeEntryViewModel>();
      }
    }

    /// <summary>
    /// Same binding as EditTimeEntryViewModel: the active and normal edit views get identically
    /// built view models, with each read creating a new one.
    /// </summary>
    public static EditTimeEntryViewModel EditActiveTimeEntryViewModel
    {
      get
      {
        return IoC.Kernel.Get<StudioEditTimeEntryViewModel>();
      }
    }


    public static EnterPasswordViewModel EnterPasswordViewModel
    {
      get
      {
        return IoC.Kernel.Get<EnterPasswordViewModel>();
      }
    }


    public static StudioClosingViewModel StudioClosingViewModel
    {
      get
      {
        return IoC.Kernel.Get<StudioClosingViewModel>();
      }
    }


    public static ChangePasswordViewModel ChangePasswordViewModel
    {
      get
      {
        return IoC.Kernel.Get<ChangePasswordViewModel>();
      }
    }
  }
}
