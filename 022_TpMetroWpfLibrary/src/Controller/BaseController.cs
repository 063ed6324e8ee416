using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using TellaLin.Metro.Wpf.Controls.Picker;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Metro.Wpf.ViewModel;

namespace TellaLin.Metro.Wpf.Controller
{
    /// <summary>
    /// Navigates the root frame to pages, hands each page's view model its navigation data and
    /// publishes the navigation and window events. A program's controller derives from it and
    /// handles its own navigation messages; it subscribes itself when it is created, so
    /// Kernel.Instance must be set first.
    /// </summary>
    public abstract class BaseController : INavigationController,
        IHandleMessage<GoBackNavigationRequest>,
        IHandleMessage<CloseApplicationCommand>,
        IHandleMessage<WindowStateApplicationCommand>,
        IHandleMessage<ForceBindingUpdateEvent>,
        IHandleMessage<ListPickerFullModeRequest>,
        IHandleMessage<DatePickerFullModeRequest>
    {
        private Frame rootFrame;
        private Window window;
        private NavigationMode navigationMode;

        // The journal's pages, each with the extra data it was first shown with and its view model,
        // and the index of the page shown (the count of those behind it in the journal).
        private readonly List<Tuple<object, ViewModelBase>> shownPages = new List<Tuple<object, ViewModelBase>>();
        private int shownPage;

        protected BaseController()
        {
            this.EventAggregator.Subscribe(this);
        }

        public IEventAggregator EventAggregator => Kernel.Instance.EventAggregator;

        /// <summary>
        /// The content the root frame shows now.
        /// </summary>
        public FrameworkElement CurrentPage { get; private set; }

        /// <summary>
        /// May be called from any thread.
        /// </summary>
        public bool CanGoBack => this.rootFrame != null && this.rootFrame.Dispatcher.Invoke(() => this.rootFrame.CanGoBack);

        public bool ForceClosing { get; private set; }

        public virtual void Init()
        {
        }

        /// <summary>
        /// Takes the frame that shows the pages and the window that holds it. Closing that window
        /// publishes ApplicationIsClosingEvent, whose Cancel keeps it open, and then
        /// ApplicationClosedEvent.
        /// </summary>
        public void SetRootFrame(Frame frame)
        {
            this.rootFrame = frame;
            frame.Navigating += (sender, e) =>
            {
                this.navigationMode = e.NavigationMode;
                this.shownPage = frame.Content == null ? -1 : frame.BackStack.Cast<object>().Count();
                this.EventAggregator.PublishMessage(new NavigationEvent());
            };
            frame.Navigated += this.OnNavigated;

            this.window = Window.GetWindow(frame) ?? Application.Current.MainWindow;
            this.window.Closing += (sender, e) => e.Cancel = this.EventAggregator.PublishMessage(new ApplicationIsClosingEvent()).Cancel;
            this.window.Closed += (sender, e) => this.EventAggregator.PublishMessage(new ApplicationClosedEvent());
        }

        protected void NavigateToPage(string uri)
        {
            this.NavigateToPage(uri, null);
        }

        /// <summary>
        /// Shows the page at the application-relative uri; its view model gets extraData in
        /// InitializePage. May be called from any thread.
        /// </summary>
        protected void NavigateToPage(string uri, object extraData)
        {
            var pageUri = new Uri("/" + uri.TrimStart('/'), UriKind.Relative);
            this.rootFrame.Dispatcher.Invoke(() => this.rootFrame.Navigate(pageUri, extraData));
        }

        /// <summary>
        /// Runs for every navigation of the root frame, also back: the page's view model (its
        /// DataContext) gets the navigation data; going back or forward, a view model made anew
        /// gets the data the page was first shown with, one the page kept gets null and keeps its
        /// state. Then NavigatedEvent and NavigationCompletedEvent of the view model's type are
        /// published.
        /// </summary>
        protected virtual void OnNavigated(object sender, NavigationEventArgs e)
        {
            this.CurrentPage = e.Content as FrameworkElement;
            var viewModel = this.CurrentPage?.DataContext as ViewModelBase;
            var extraData = e.ExtraData;
            if (this.navigationMode == NavigationMode.New)
            {
                this.shownPages.RemoveRange(++this.shownPage, this.shownPages.Count - this.shownPage);
                this.shownPages.Add(Tuple.Create(extraData, viewModel));
            }
            else if (this.navigationMode != NavigationMode.Refresh)
            {
                this.shownPage += this.navigationMode == NavigationMode.Back ? -1 : 1;
                var shown = this.shownPages[this.shownPage];
                extraData = shown.Item2 == viewModel ? null : shown.Item1;
                this.shownPages[this.shownPage] = Tuple.Create(shown.Item1, viewModel);
            }

            viewModel?.InitializePage(extraData);

            this.EventAggregator.PublishMessage(new NavigatedEvent());
            if (viewModel != null)
            {
                var completedType = typeof(NavigationCompletedEvent<>).MakeGenericType(viewModel.GetType());
                this.EventAggregator.PublishMessage(Activator.CreateInstance(completedType, this.navigationMode));
            }
        }

        public void Handle(GoBackNavigationRequest message)
        {
            this.rootFrame.Dispatcher.Invoke(() =>
            {
                if (this.rootFrame.CanGoBack)
                {
                    this.rootFrame.GoBack();
                }
            });
        }

        public void Handle(CloseApplicationCommand message)
        {
            this.ForceClosing = message.Force;
            this.window.Dispatcher.Invoke(this.window.Close);
        }

        public void Handle(WindowStateApplicationCommand message)
        {
            this.window.Dispatcher.Invoke(() => this.window.WindowState = message.WindowState);
        }

        /// <summary>
        /// Writes the text of the focused text box to its binding source, which a binding that
        /// updates on lost focus has not done yet.
        /// </summary>
        public void Handle(ForceBindingUpdateEvent message)
        {
            this.rootFrame.Dispatcher.Invoke(() =>
                (Keyboard.FocusedElement as TextBox)?.GetBindingExpression(TextBox.TextProperty)?.UpdateSource());
        }

        /// <summary>
        /// Full-mode picker pages are not part of this library; a program's controller that has
        /// them shows them here.
        /// </summary>
        public virtual void Handle(ListPickerFullModeRequest message)
        {
        }

        public virtual void Handle(DatePickerFullModeRequest message)
        {
        }
    }
}
