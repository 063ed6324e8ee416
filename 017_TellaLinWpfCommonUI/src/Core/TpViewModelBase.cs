/*
 * Base class for view models that track service call results, validation and dialog commands.
 * Property values live in the base class's property bag and go through SetPropertyValue, which
 * decides whether to raise change notifications. SecuredWebCall wraps service calls, and
 * EvaluateFault reads their results back: it turns faults into localized text in Error and keeps
 * the command to retry. A password-required fault swaps that command for one that opens the login
 * page and then reruns the original. IDataErrorInfo queries rerun ValidateViewModel each time and
 * keep IsValid, which gates the OK command, in step.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Threading;
using System.Windows.Input;
using System.Windows.Threading;

using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;

using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Metro.Wpf.Commands;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Metro.Wpf.ViewModel;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Extensions.Resources;

using NotifyChangeType = TellaLin.Common.Wpf.ViewModel.NotifyChangeType;

namespace TellaLin.Wpf.Common.UI.Core
{
    public abstract class TpViewModelBase : ViewModelBase, IDataErrorInfo
    {
        protected const int MAX_PAGE_SIZE = 2048;

        /// <summary>
        /// Each dependency left null is taken from the IoC container, so the container must hold
        /// the client registry and tech log service before such a view model is built.
        /// </summary>
        protected internal TpViewModelBase(
            IClientRegistry clientRegistry = null,
            ITechLogService techLogService = null,
            IEventAggregator eventAggregator = null)
            : base(eventAggregator)
        {
            this.ClientRegistry = clientRegistry ?? IoC.Kernel.Get<IClientRegistry>();
            this.TechLogService = techLogService ?? IoC.Kernel.Get<ITechLogService>();
        }

        public IClientRegistry ClientRegistry { get; private set; }

        protected internal ITechLogService TechLogService { get; private set; }

        #region Error report

        /// <summary>
        /// Logs the exception, then a stack trace taken here so the reporting caller is recorded
        /// too; any failure while logging is swallowed, so reporting never throws.
        /// </summary>
        public virtual void ReportServiceCallError(Exception exception, Dispatcher dispatcher)
        {
            try
            {
                this.TechLogService.LogException(this.GetType(), exception);
                var stackTrace = Environment.NewLine + new System.Diagnostics.StackTrace().ToString();
                this.TechLogService.LogError(this.GetType(), stackTrace);
            }
            catch (Exception)
            {
                // No Log Service available
            }
        }

        /// <summary>
        /// Returns true only when the call succeeded with no fault. A failed call keeps any Error
        /// already set, for example by SecuredWebCall, and fills in the generic message only when
        /// Error is empty. A fault sets Error by fault type and stores callingCommand as
        /// FaultedCommand, while no fault clears both.
        /// </summary>
        protected virtual bool EvaluateFault(bool webServiceSuccess, TpFault fault, ICommand callingCommand, TpAuthentication authentication)
        {
            // Friendly workaround to ensure every error message is sent with the correct UI language (undocumented setting...)
            Thread.CurrentThread.CurrentUICulture = this.CurrentUiCulture;

            if (!webServiceSuccess)
            {
                if (string.IsNullOrEmpty(this.Error))
                {
                    this.Error = CoreStrings.GenericServiceCallError;
                }

                this.FaultedCommand = callingCommand;
                return false;
            }

            if (fault == null)
            {
                this.Error = string.Empty;
                this.FaultedCommand = null;
            }
            else
            {
                var authenticationFault = fault as TpAuthenticationFault;
                if (authenticationFault != null)
                {
                    // callingCommand is passed by reference because a password-required fault
                    // swaps it for a wrapper; FaultedCommand is assigned after this call, so it
                    // receives the wrapper.
                    this.Error = HandleAuthenticationFault(authenticationFault, ref callingCommand, ref authentication);
                }
                else
                {
                    var licenseFault = fault as TpLicenseFault;
                    if (licenseFault != null)
                    {
                        // A licence-found state yields an empty Error here, yet the method still
                        // returns false because a fault object was present.
                        this.Error = this.HandleLicenseFault(licenseFault);
                    }
                    else
                    {
                        this.Error = fault.Message;
                    }
                }

                this.FaultedCommand = callingCommand;
            }

            return fault == null;
        }

        /// <summary>
        /// Only PasswordRequired changes callingCommand, and only when both it and authentication
        /// are non-null. UnexpectedException and unlisted failures pass the fault's own message
        /// through.
        /// </summary>
        protected static string HandleAuthenticationFault(TpAuthenticationFault fault, ref ICommand callingCommand, ref TpAuthentication authentication)
        {
            switch (fault.Failure)
            {
                case AuthenticationFailure.UnexpectedException:
                    {
                        return fault.Message;
                    }

                case AuthenticationFailure.NoDatabaseConnection:
                    {
                        return CoreStrings.NoDatabaseConnection;
                    }

                case AuthenticationFailure.NoRemoteConnection:
                    {
                        return CoreStrings.NoRemoteConnection;
                    }

                case AuthenticationFailure.UserProfileNotFound:
                    {
                        return CoreStrings.UserProfileNotFound;
                    }

                case AuthenticationFailure.IncorrectPassword:
                    {
                        return CoreStrings.IncorrectPassword;
                    }

                case AuthenticationFailure.IdentityProfileNotFound:
                    {
                        return CoreStrings.IdentityProfileNotFound;
                    }

                case AuthenticationFailure.PasswordRequired:
                    {
                        if (callingCommand != null && authentication != null)
                        {
                            callingCommand = EncapsulateCallingCommandForAuthentication(callingCommand, authentication);
                        }

                        return CoreStrings.PasswordRequired;
                    }

                case AuthenticationFailure.OldDatabaseVersion:
                    {
                        return CoreStrings.OldDatabaseVersion;
                    }

                case AuthenticationFailure.TellaLinOutdated:
                    {
                        return CoreStrings.TellaLinOutdated;
                    }

                case AuthenticationFailure.NoLogonName:
                    {
                        return CoreStrings.NoLogonName;
                    }

                case AuthenticationFailure.InsufficientRightsToMigrateDatabase:
                    {
                        return CoreStrings.InsufficientRightsToMigrateDatabase;
                    }

                case AuthenticationFailure.NotInCoverage:
                    {
                        return CoreStrings.NotInCoverage;
                    }

                case AuthenticationFailure.InsufficientRights:
                    {
                        return CoreStrings.InsufficientRights;
                    }

                default:
                    {
                        return fault.Message;
                    }
            }
        }

        /// <summary>
        /// Expiry and no-licence states also publish a navigation event as a side effect.
        /// A licence or trial licence found gives an empty message, which clears the error.
        /// </summary>
        private string HandleLicenseFault(TpLicenseFault fault)
        {
            switch (fault.LicensingState)
            {
                case Module.Infrastructure.LicensingService.LicensingState.NoLicense:
                    {
                        this.EventAggregator.PublishMessage(new NavigateToNoLicenseLeft());
                        return CoreStrings.NoUserLicenseLeft;
                    }

                case Module.Infrastructure.LicensingService.LicensingState.TestLicenseExpired:
                    {
                        this.EventAggregator.PublishMessage(new NavigateToTrialLicenseExpired());
                        return CoreStrings.TestLicenseExpired;
                    }

                case Module.Infrastructure.LicensingService.LicensingState.LicenseExpired:
                    {
                        this.EventAggregator.PublishMessage(new NavigateToLicenseExpired());
                        return CoreStrings.LicenseExpired;
                    }

                case Module.Infrastructure.LicensingService.LicensingState.Undefined:
                    {
                        return fault.Message;
                    }

                case Module.Infrastructure.LicensingService.LicensingState.TestLicenseFound:
                case Module.Infrastructure.LicensingService.LicensingState.LicenseFound:
                    {
                        return string.Empty;
                    }

                default:
                    {
                        return fault.Message;
                    }
            }
        }

        /// <summary>
        /// When run, the command publishes a request to open the startup user profile with the
        /// given authentication. Its callback runs on the current page's dispatcher, navigates
        /// back, then executes the original command if it can still run.
        /// </summary>
        private static ICommand EncapsulateCallingCommandForAuthentication(ICommand callingCommand, TpAuthentication authentication)
        {
            // Locals are captured instead of the parameter because callingCommand is reassigned
            // just below; a lambda capturing the parameter would see the wrapper and call itself.
            var copyOfCallingCommand = callingCommand;
            var copyOfAuthentication = authentication;
            callingCommand = new DynamicCommand(sender =>
                Kernel.Instance.EventAggregator.PublishMessage(new NavigateToStartupUserProfile(copyOfAuthentication, false, authenticated =>
                {
                    // ReSharper disable once SuspiciousTypeConversion.Global
                    ((BaseController)Kernel.Instance.Controller).CurrentPage.Dispatcher.Invoke(
                        () =>
                        {
                            Kernel.Instance.EventAggregator.PublishMessage(new GoBackNavigationRequest());
                            if (copyOfCallingCommand.CanExecute(sender))
                            {
                                copyOfCallingCommand.Execute(sender);
                            }
                        });
                })));
            return callingCommand;
        }

        /// <summary>
        /// Returns null when the permission is present, matching EvaluateFault's rule that a null
        /// fault means success; a null permission list counts as lacking it.
        /// </summary>
        protected TpFault CheckPermission(TpAuthentication authentication, string permission)
        {
            if (authentication.Permissions == null || !authentication.Permissions.Contains(permission))
            {
                return new TpFault(CoreStrings.InsufficientRights);
            }

            return null;
        }

        #endregion

        #region Handling of properties and commands

        /// <summary>
        /// Returns whether the stored value changed, and the first set of a property always counts
        /// as a change. Prevent suppresses the event and Force raises it even for an equal value;
        /// the value is stored either way. Example: setting IsValid to true when it is already true
        /// stores it, returns false and raises nothing under Auto.
        /// </summary>
        public bool SetPropertyValue<T>(Expression<Func<T>> propertyAccessor, T value, NotifyChangeType notificationType = NotifyChangeType.Auto)
        {
            var valueChanged = false;

            var propertyName = MemberExpressionHelper.GetPropertyName(propertyAccessor);
            // The lock covers both compare-and-store and the change event, so handlers run while
            // this instance is locked.
            lock (this)
            {
                if (this.PropertyValues.ContainsKey(propertyName))
                {
                    var currentValue = this.GetPropertyValue<T>(propertyName);

                    // Compare value
                    if (typeof(T).IsValueType)
                    {
                        // Value types compare with Equals, so two equal boxed values count as
                        // unchanged; reference types use their Equals override or reference
                        // identity.
                        valueChanged = !currentValue.Equals(value);
                    }
                    else
                    {
                        if (currentValue != null)
                        {
                            valueChanged = !currentValue.Equals(value);
                        }
                        else
                        {
                            // Two null references
                            valueChanged = value != null;
                        }
                    }

                    this.PropertyValues[propertyName] = value;
                    if ((valueChanged && notificationType != NotifyChangeType.Prevent) || notificationType == NotifyChangeType.Force)
                    {
                        // Notify change
                        this.OnPropertyChanged(propertyName);
                    }
                }
                else
                {
                    valueChanged = true;
                    this.PropertyValues.Add(propertyName, value);
                    if (notificationType != NotifyChangeType.Prevent)
                    {
                        // Notify change
                        this.OnPropertyChanged(propertyName);
                    }
                }
            }

            return valueChanged;
        }

        public void ReportServiceCallError(Exception exception)
        {
            this.ReportServiceCallError(exception, Dispatcher.CurrentDispatcher);
        }

        /// <summary>
        /// When communicationObject is a WCF communication object, the channel is closed after the
        /// call. On any exception it is aborted instead, the error is logged, Error gets the
        /// generic web service message and the result is false. Other objects are just invoked.
        /// </summary>
        protected bool SecuredWebCall(object communicationObject, Action action)
        {
            var webObject = communicationObject as ICommunicationObject;
            try
            {
                action();

                if (webObject != null)
                {
                    webObject.Close();
                }
            }
            catch (Exception ex)
            {
                if (webObject != null)
                {
                    webObject.Abort();
                }

                this.ReportServiceCallError(ex);
                this.Error = CoreStrings.Error_WebService;
                return false;
            }

            // Dispose runs only after a successful call and Close, because the failure path has
            // already returned.
            var disposable = webObject as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }

            return true;
        }
        #endregion

        #region Properties
        public CultureInfo CurrentUiCulture => this.ClientRegistry.CurrentUiCulture;

        public bool IsTouchSelectionEnabled => this.ClientRegistry.IsTouchSelectionEnabled;

        public ICommand CancelDialogCommand
        {
            get => this.GetPropertyValue(() => this.CancelDialogCommand);
            set => this.SetPropertyValue(() => this.CancelDialogCommand, value);
        }

        public ICommand OkDialogCommand
        {
            get => this.GetPropertyValue(() => this.OkDialogCommand);
            set => this.SetPropertyValue(() => this.OkDialogCommand, value);
        }

        public bool? DialogResult
        {
            get => this.GetPropertyValue(() => this.DialogResult);
            set => this.SetPropertyValue(() => this.DialogResult, value);
        }

        public bool IsValid
        {
            get => this.GetPropertyValue(() => this.IsValid);
            set => this.SetPropertyValue(() => this.IsValid, value);
        }


        public void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Order matters: the commands exist before IsValid is set, and IsValid is set before it is
        /// linked to OkDialogCommand, whose CanExecute reads it.
        /// </summary>
        public override void Initialize()
        {
            this.OkDialogCommand = this.RegisterCommand(this.ExecuteOkDialogCommand, this.CanExecuteOkDialogCommand, true);
            this.CancelDialogCommand = this.RegisterCommand(this.ExecuteCancelDialogCommand, this.CanExecuteCancelDialogCommand, true);
            this.IsValid = true;
            this.AddPropertyChangedNotification(() => this.IsValid, this.OkDialogCommand);
        }

        public override void InitializePage(object extraData)
        {
        }

        #endregion

        # region Cancel Dialog

        public virtual void CanExecuteCancelDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Inside page navigation, cancel goes back a page; in a standalone dialog it sets
        /// DialogResult to false. The OK command below does the same with true.
        /// </summary>
        public virtual void ExecuteCancelDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            if (Kernel.Instance.Controller.CanGoBack)
            {
                this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
            }
            else
            {
                this.DialogResult = false;
            }
        }

        # endregion

        # region OK Dialog

        public virtual void CanExecuteOkDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // OK is enabled only while the last validation pass found no errors.
            eventArgs.CanExecute = this.IsValid;
        }

        public virtual void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            if (Kernel.Instance.Controller.CanGoBack)
            {
                this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
            }
            else
            {
                this.DialogResult = true;
            }
        }

        # endregion

        # region Validation

        /// <summary>
        /// Maps property names to error messages; an empty dictionary means valid.
        /// </summary>
        public virtual System.Collections.Generic.Dictionary<string, string> ValidateViewModel()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }

        /// <summary>
        /// Every column query reruns the full validation and updates IsValid as a side effect. A
        /// column with no entry gets an empty string, which WPF reads as no error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                var validationResults = this.ValidateViewModel();
                this.IsValid = !validationResults.Any();
                string validationError;
                if (validationResults.TryGetValue(columnName, out validationError))
                {
                    return validationError;
                }

                return string.Empty;
            }
        }
        # endregion

        #region ProductionLine

        public bool IsTellaLinMultiUser => this.ClientRegistry.ProductLine == ProductLine.TellaLinPro
                                            || this.ClientRegistry.ProductLine == ProductLine.TellaLinTen;

        public bool IsTellaLinPro => this.ClientRegistry.ProductLine == ProductLine.TellaLinPro;

        public bool IsNotTellaLinTen => this.ClientRegistry.ProductLine != ProductLine.TellaLinTen;

        public bool IsTellaLinTen => this.ClientRegistry.ProductLine == ProductLine.TellaLinTen;


        #endregion

        /// <summary>
        /// The object-level error WPF reads is the same Error that EvaluateFault and SecuredWebCall
        /// set, so service faults surface as the view model's error.
        /// </summary>
        string IDataErrorInfo.Error => base.Error;
    }
}
