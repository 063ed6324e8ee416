/*
 * Base for main window view models. It wires the Close, Minimize and Maximize window commands to
 * handlers that publish messages on the event aggregator instead of acting on the window directly.
 * It shows the splash screen on Initialize and leaves InitializePage empty. Subclasses can
 * override any of the virtual handlers.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Metro.Wpf.Metro;
using TellaLin.Metro.Wpf.ViewModel;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Services;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Wpf.Common.UI.Client;

namespace TellaLin.Wpf.Common.UI.Core
{
	public abstract class TpMainWindowViewModelBase : TpViewModelBase
	{
		protected TpMainWindowViewModelBase(IClientRegistry clientRegistry, ITechLogService techLogService,
			List<string> applicationKeys)
			: base(clientRegistry, techLogService)
		{
			// Goes through the notifying property store rather than a field, so bindings to
			// ApplicationKeys see the value.
			ApplicationKeys = applicationKeys;
		}

		protected List<string> ApplicationKeys { get => GetPropertyValue(() => ApplicationKeys);
            set => SetPropertyValue(() => ApplicationKeys, value); }

		public bool IsSplashScreenVisible { get => GetPropertyValue(() => IsSplashScreenVisible);
            set => SetPropertyValue(() => IsSplashScreenVisible, value); }

        public override void Initialize()
		{
			// Registered as application-level commands, so window chrome buttons bound to these
			// commands reach these handlers.
			RegisterApplicationCommand(ApplicationCommands.Close, ExecuteCloseCommand,
				CanExecuteCloseCommand);
			RegisterApplicationCommand(TransparentWindow.MinimizeCommand, ExecuteMinimizeCommand,
				CanExecuteMinimizeCommand);
			RegisterApplicationCommand(TransparentWindow.MaximizeCommand, ExecuteMaximizeCommand,
				CanExecuteMaximizeCommand);

			// Set last in Initialize, so the splash is shown once the commands exist; clearing it
			// is left to other code.
			IsSplashScreenVisible = true;
        }

        public override void InitializePage(object extraData)
        {
        }

        #region Window command implementation

        #region Window-Minimize command

        public virtual void CanExecuteMinimizeCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			// Always enabled; a subclass overrides this to restrict minimizing.
			eventArgs.CanExecute = true;
		}

		public virtual void ExecuteMinimizeCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Publishes a window-state request instead of changing the window, so whatever handles
			// WindowStateApplicationCommand applies it.
			EventAggregator.PublishMessage(new WindowStateApplicationCommand(WindowState.Minimized));
		}

		#endregion

		#region Window-Maximize command

		public virtual void CanExecuteMaximizeCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		/// <summary>
		/// Like minimize, this only publishes a Maximized request for the handler of
		/// WindowStateApplicationCommand to apply.
		/// </summary>
		public virtual void ExecuteMaximizeCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			EventAggregator.PublishMessage(new WindowStateApplicationCommand(WindowState.Maximized));
		}

		#endregion

		#region Close command

		public virtual void CanExecuteCloseCommand(object sender, CanExecuteRoutedEventArgs e)
		{
			// Always enabled unless a subclass overrides it.
			e.CanExecute = true;
		}

		public virtual void ExecuteCloseCommand(object sender, ExecutedRoutedEventArgs e)
		{
			// Owner will close, this viewmodel will be deleted
			EventAggregator.PublishMessage(new CloseApplicationCommand(false));
		}
		#endregion region

		#endregion
	}
}
