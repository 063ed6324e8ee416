using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using TellaLin.Metro.Wpf.Commands;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.EventAggregation;

namespace TellaLin.Metro.Wpf.ViewModel
{
    /// <summary>
    /// Base of the view models: keeps property values by name, raises their change notifications
    /// together with the properties and commands tied to them, registers routed commands and runs
    /// work on the UI thread. A view model that handles messages subscribes itself to the event
    /// aggregator, by default the kernel's.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        private readonly Dictionary<string, List<string>> dependentProperties = new Dictionary<string, List<string>>();
        private readonly HashSet<string> commandSources = new HashSet<string>();
        private readonly Dispatcher dispatcher;

        protected ViewModelBase(IEventAggregator eventAggregator)
        {
            this.PropertyValues = new Dictionary<string, object>();
            this.dispatcher = Application.Current != null ? Application.Current.Dispatcher : Dispatcher.CurrentDispatcher;
            this.EventAggregator = eventAggregator ?? Kernel.Instance?.EventAggregator;
            this.AddPropertyChangedNotification(() => this.Error, () => this.IsDefective);

            var handlesMessages = this.GetType().GetInterfaces().Any(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IHandleMessage<>));
            if (handlesMessages && this.EventAggregator != null)
            {
                this.EventAggregator.Subscribe(this);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IEventAggregator EventAggregator { get; }

        public IDictionary<string, object> PropertyValues { get; }

        public string Error
        {
            get => this.GetPropertyValue(() => this.Error);
            set => this.SetPropertyValue(() => this.Error, value);
        }

        public bool IsDefective => !string.IsNullOrEmpty(this.Error);

        public bool IsLoading
        {
            get => this.GetPropertyValue(() => this.IsLoading);
            set => this.SetPropertyValue(() => this.IsLoading, value);
        }

        /// <summary>
        /// The command to run again after the failure that EvaluateFault reported.
        /// </summary>
        public ICommand FaultedCommand
        {
            get => this.GetPropertyValue(() => this.FaultedCommand);
            set => this.SetPropertyValue(() => this.FaultedCommand, value);
        }

        public bool IsDesignMode => DesignerProperties.GetIsInDesignMode(new DependencyObject());

        /// <summary>
        /// Runs once after the view model is built, before it is handed out.
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Runs each time the page bound to this view model is navigated to, with the navigation
        /// data; going back, with the data the page was first shown with if this view model is new,
        /// else null.
        /// </summary>
        public virtual void InitializePage(object extraData)
        {
        }

        public T GetPropertyValue<T>(Expression<Func<T>> propertyAccessor)
        {
            return this.GetPropertyValue<T>(MemberExpressionHelper.GetPropertyName(propertyAccessor));
        }

        /// <summary>
        /// A property never set gives the default of T.
        /// </summary>
        public T GetPropertyValue<T>(string propertyName)
        {
            return this.PropertyValues.TryGetValue(propertyName, out var value) && value != null ? (T)value : default(T);
        }

        /// <summary>
        /// Stores the value and notifies when it differs from the stored one (a first value always
        /// does). Returns whether it changed.
        /// </summary>
        protected bool SetPropertyValue<T>(Expression<Func<T>> propertyAccessor, T value)
        {
            var propertyName = MemberExpressionHelper.GetPropertyName(propertyAccessor);
            var changed = !this.PropertyValues.TryGetValue(propertyName, out var current) || !Equals(current, value);
            this.PropertyValues[propertyName] = value;
            if (changed)
            {
                this.OnPropertyChanged(propertyName);
            }

            return changed;
        }

        /// <summary>
        /// Notifies the property, then the properties and commands tied to it.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

            if (this.dependentProperties.TryGetValue(propertyName, out var properties))
            {
                properties.ForEach(this.OnPropertyChanged);
            }

            if (this.commandSources.Contains(propertyName))
            {
                this.dispatcher.BeginInvoke(new Action(CommandManager.InvalidateRequerySuggested));
            }
        }

        /// <summary>
        /// Notifies a property whose value changed inside, such as a collection; notifyDependents
        /// also notifies what is tied to it.
        /// </summary>
        public void OnPropertyChanged<T>(Expression<Func<T>> propertyAccessor, bool notifyDependents)
        {
            var propertyName = MemberExpressionHelper.GetPropertyName(propertyAccessor);
            if (notifyDependents)
            {
                this.OnPropertyChanged(propertyName);
            }
            else
            {
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The commands re-query whether they can execute whenever the source property changes.
        /// </summary>
        public void AddPropertyChangedNotification<T>(Expression<Func<T>> sourceProperty, params ICommand[] commands)
        {
            this.AddPropertyChangedNotification(MemberExpressionHelper.GetPropertyName(sourceProperty), commands);
        }

        /// <summary>
        /// Routed commands re-query together, so only the source property is kept.
        /// </summary>
        public void AddPropertyChangedNotification(string sourcePropertyName, params ICommand[] commands)
        {
            this.commandSources.Add(sourcePropertyName);
        }

        /// <summary>
        /// The target properties are notified whenever the source property changes.
        /// </summary>
        public void AddPropertyChangedNotification<T>(Expression<Func<T>> sourceProperty, params Expression<Func<object>>[] targetProperties)
        {
            var sourcePropertyName = MemberExpressionHelper.GetPropertyName(sourceProperty);
            if (!this.dependentProperties.TryGetValue(sourcePropertyName, out var targets))
            {
                this.dependentProperties[sourcePropertyName] = targets = new List<string>();
            }

            targets.AddRange(targetProperties.Select(MemberExpressionHelper.GetPropertyName));
        }

        /// <summary>
        /// Returns a routed command whose handlers are these methods; it works for the controls of
        /// every window and, run from code, also without focus and from any thread. With
        /// clearError, executing it first clears Error.
        /// </summary>
        protected ICommand RegisterCommand(
            ExecutedRoutedEventHandler executed,
            CanExecuteRoutedEventHandler canExecute,
            bool clearError = true,
            string text = null,
            string name = null,
            InputGestureCollection inputGestures = null)
        {
            var command = new WindowRoutedCommand(text ?? string.Empty, name ?? executed.Method.Name, this.GetType(), inputGestures ?? new InputGestureCollection());
            this.RegisterApplicationCommand(command, executed, canExecute, clearError);
            return command;
        }

        /// <summary>
        /// Binds the handlers to an existing routed command, such as ApplicationCommands.Close, for
        /// every window.
        /// </summary>
        protected void RegisterApplicationCommand(
            RoutedCommand command,
            ExecutedRoutedEventHandler executed,
            CanExecuteRoutedEventHandler canExecute,
            bool clearError = true)
        {
            ExecutedRoutedEventHandler run = (sender, e) =>
            {
                if (clearError)
                {
                    this.Error = string.Empty;
                }

                executed(e.Parameter ?? sender, e);
            };

            // The handlers get the command parameter (such as a list's clicked item) as sender when one is bound.
            CanExecuteRoutedEventHandler can = (sender, e) => canExecute(e.Parameter ?? sender, e);
            CommandManager.RegisterClassCommandBinding(typeof(Window), new CommandBinding(command, run, can));
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it.
        /// </summary>
        public void Dispatch(Action action)
        {
            if (this.dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                this.dispatcher.Invoke(action);
            }
        }

        /// <summary>
        /// Queues the action on the UI thread, to run after the pending layout and rendering.
        /// </summary>
        public void DispatchDelayed(Action action)
        {
            this.dispatcher.BeginInvoke(DispatcherPriority.Background, action);
        }

        /// <summary>
        /// Ends the subscription to the event aggregator.
        /// </summary>
        public virtual void Dispose()
        {
            this.EventAggregator?.Unsubscribe(this);
        }
    }
}
