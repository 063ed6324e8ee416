/*
 * Runs the main window of the watcher and the tray icon that goes with it. The constructor hands
 * the content frame to the kernel controller, sets the view model and subscribes to the event
 * aggregator. Initialize then applies the stored settings for pin style, icon placement and
 * docking, and builds a context menu with no quick selections. After that, aggregator messages
 * rebuild the menu from today's entries, switch the tray icon and tooltip to match the active time
 * entry, and slide the window in or out. Native window messages can bring the window to the front
 * or trigger publishing of update events.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using MoreLinq;
using TellaLin.Dao.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Utils;
using TellaLin.UIDataModel.Settings;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.ViewModels;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.Resources;
using TellaLin.Business.Client;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.Docking.TaskBar;
using TellaLin.Metro.Wpf.Metro;
using TellaLin.Metro.Wpf.EventAggregation;
using PrilaVia.Utils;
using IoC = PrilaVia.Utils.IoC.IoC;
using TimeSpan = System.TimeSpan;
using Rectangle = System.Drawing.Rectangle;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using ToolStripSeparator = System.Windows.Forms.ToolStripSeparator;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : IHandleMessage<ApplyWatcherSettingsEvent>, IHandleMessage<ShowMainWindowEvent>,
        IHandleMessage<ActiveTimeEntryChangedEvent>, IHandleMessage<SlideOutEvent>, IHandleMessage<UpdateTodayEntriesEvent>
    {        
        /// <summary>
        /// Caps both the menu item labels and the tray tooltip text.
        /// </summary>
        private const int MenuItemMaxLenght = 63;

        /// <summary>
        /// Disposed and set to null in OnClosed, which is why the tooltip handler checks it for
        /// null.
        /// </summary>
        private NotifyIcon notifyIcon = new NotifyIcon();
        /// <summary>
        /// Last frame size seen by OnLayoutUpdated. It starts at 0 by 0, so the first layout with a
        /// real size builds the clip.
        /// </summary>
        private Size oldSize;
        /// <summary>
        /// Latest entry from ActiveTimeEntryChangedEvent, read when building the tooltip. Null is
        /// treated as TimeEntryLoggingState.Undefined.
        /// </summary>
        ActiveTimeEntryDto activeTimeEntry;

        /// <summary>
        /// Replaced as a whole, never edited, each time InitializeContextMenu runs.
        /// </summary>
        private ContextMenuStrip contextMenu;

        public MainWindow()
        {
            // On early exit nothing is set up: no root frame, no DataContext and no subscription.
            if (App.EarlyExit)
            {
                return;
            }

            // Must come before SetRootFrame, because ContentFrame is only assigned by the
            // generated InitializeComponent.
            InitializeComponent();

            // Pass frame to kernel controller to manage pages
            Kernel.Instance.Controller.SetRootFrame(ContentFrame);

            // The view model signs in on its creation, which navigates in the frame set above.
            DataContext = TpWatcherViewModelLocator.MainWindowViewModel;

            // Add this instance to the subscribers of the 
            // global event aggregator
            Kernel.Instance.EventAggregator.Subscribe(this);
        }

        /// <summary>
        /// Disposing the tray icon removes it from the notification area once the window closes.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (notifyIcon != null)
            {
                notifyIcon.Dispose();
                notifyIcon = null;
            }

            base.OnClosed(e);
        }

        protected override void Initialize(object sender, RoutedEventArgs e)
        {
            // Settings are applied before the icon's mouse handlers are attached and before the
            // first menu is built, so tray visibility is already decided.
            Dragable = false;

            // apply the stored watcher settings
            IRegWatcherSettings settings = ClientFactory.TpClientGuiProvider.LoadRegWatcherSettings();
            // Goes through the same handler used for live settings changes, so startup and later
            // changes share one path.
            Handle(new ApplyWatcherSettingsEvent(settings));

            notifyIcon.MouseUp += OnClickNotification;
            notifyIcon.MouseMove += OnUpdateNotificationText;
            // The icon starts as deactivated until the first ActiveTimeEntryChangedEvent picks the
            // real one.
            notifyIcon.Icon = Properties.Resources.TpDeactivated;

            // Null builds a menu with only the re-logon and quit items.
            InitializeContextMenu(null);
        }

        /// <summary>
        /// Runs synchronously on the window's dispatcher, so aggregator messages from any thread
        /// can call it. It first tears down the old menu. Child items in each group's dropdown are
        /// detached and disposed first, then the top-level items. Afterwards it builds the groups,
        /// a separator, and the fixed command items. It needs DataContext to hold a
        /// MainWindowViewModel.
        /// </summary>
        protected internal virtual void InitializeContextMenu(ReadOnlyCollection<TimeEntryDto> quickSelection)
        {
            Dispatcher.Invoke(() =>
            {
                if (contextMenu != null)
                {
                    // The items are copied to an array before disposal so that disposing them does
                    // not disturb the enumeration.
                    foreach (var childMenuItem in contextMenu.Items
                        .OfType<ToolStripMenuItem>()
                        .SelectMany(item => item.DropDownItems
                        .OfType<ToolStripMenuItem>())
                        .ToArray())
                    {
                        childMenuItem.Click -= OnQuickSelection;
                        childMenuItem.Dispose();
                    }

                    foreach (var menuItem in contextMenu.Items.OfType<ToolStripMenuItem>().ToArray())
                    {
                        // Tag has two uses. The command items store their EventHandler there, so
                        // that exact delegate can be detached. Quick-selection groups store a
                        // TimeEntryDto, so OnQuickSelection is detached instead.
                        var eventHandler = menuItem.Tag as EventHandler;
                        if (eventHandler != null)
                        {
                            menuItem.Click -= eventHandler;
                        }
                        else
                        {
                            menuItem.Click -= OnQuickSelection;
                        }

                        menuItem.Dispose();
                    }

                    contextMenu.Dispose();
                }

                contextMenu = new ContextMenuStrip();

                var viewModel = (MainWindowViewModel) DataContext;

                if (quickSelection != null && quickSelection.Any())
                {
                    // Anonymous types compare by value, so entries with the same project and task
                    // share one group. For example, three entries for one project and task with
                    // descriptions "a", "a" and "" give one group and one child item, "a".
                    foreach (var grouping in quickSelection.ToLookup(s => new {s.ProjectId, s.TaskId}, s => s))
                    {
                        // The first entry of the group supplies the title and becomes the group's
                        // Tag. Clicking the group itself therefore starts recording with that
                        // entry's description.
                        var select = grouping.First();

                        // When the task name is empty, the title is the project name alone.
                        var title = !string.IsNullOrEmpty(select.TaskName)
                            ? string.Format("{0} / {1}", select.ProjectName, select.TaskName)
                            : select.ProjectName;

                        // Only non-empty descriptions become child items. DistinctBy keeps the
                        // first entry for each exact description text. The query is lazy and runs
                        // at the ToArray below.
                        var childMenuItems = grouping.Where(e => !string.IsNullOrEmpty(e.Description))
                            .DistinctBy(e => e.Description)
                            .Select(e => new ToolStripMenuItem(e.Description.LimitOneLine(MenuItemMaxLenght), null,
                                OnQuickSelection) {Tag = e});

                        // OfType<ToolStripItem> upcasts the items to fit the constructor that
                        // takes the dropdown array.
                        var group = new ToolStripMenuItem(
                            title.LimitOneLine(MenuItemMaxLenght),
                            null,
                            childMenuItems.OfType<ToolStripItem>().ToArray()) {Tag = select};

                        group.Click += OnQuickSelection;
                        contextMenu.Items.Add(group);
                    }

                    // The separator is added only when at least one quick-selection group exists.
                    contextMenu.Items.Add(new ToolStripSeparator());
                }

                var reLogon = new ToolStripMenuItem(StopWatchStrings.Menu_ReLogon);
                // The handler is kept in Tag as well as attached, so the next rebuild can remove
                // this same delegate.
                var reLogonHandler = new CommandHandler(viewModel.ReLogonCommand, reLogon).CreateEventHandler();
                reLogon.Tag = reLogonHandler;
                reLogon.Click += reLogonHandler;
                contextMenu.Items.Add(reLogon);

                var close = new ToolStripMenuItem(MainWindowStrings.QuitApp);
                var handler = new CommandHandler(viewModel.QuitAppCommand, close).CreateEventHandler();
                close.Tag = handler;
                close.Click += handler;
                contextMenu.Items.Add(close);

                // Swaps the tray icon over to the freshly built menu.
                notifyIcon.ContextMenuStrip = contextMenu;
            });
        }

        /// <summary>
        /// Serves both group items and child items. Each carries a TimeEntryDto in Tag, and its
        /// project, task, customer and description go into a StartRecordingEvent. Items whose Tag
        /// is not a TimeEntryDto are ignored.
        /// </summary>
        private void OnQuickSelection(object sender, System.EventArgs e)
        {
            var control = sender as ToolStripMenuItem;
            if (control == null)
            {
                return;
            }

            var timeEntry = control.Tag as TimeEntryDto;
            if (timeEntry == null)
            {
                return;
            }

            Kernel.Instance.EventAggregator.PublishMessage(
                new StartRecordingEvent(timeEntry.ProjectId, timeEntry.TaskId, timeEntry.CustomerId,
                    timeEntry.Description));
        }

        /// <summary>
        /// The window handle first exists here, so this is the earliest point the message hook can
        /// be attached.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            System.Windows.Interop.HwndSource source =
                System.Windows.Interop.HwndSource.FromHwnd(
                    new System.Windows.Interop.WindowInteropHelper(this).Handle);
            if (source != null)
            {
                source.AddHook(WndProc);
            }
        }

        /// <summary>
        /// Each message id is checked on its own. The method returns zero and never sets handled,
        /// so default processing still sees every message.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, Int32 msg, IntPtr wParam, IntPtr lParam, ref Boolean handled)
        {
            if (msg == NativeTpMessages.WM_SHOWME)
            {
                ShowMe();
            }
            if (msg == NativeTpMessages.WM_UPDATE_LOGGING_CONTEXT)
            {
                // Let UI handle changes in logging state
                Kernel.Instance.EventAggregator.PublishMessage(new UpdateEntriesEvent());
            }
            if (msg == NativeTpMessages.WM_UPDATE_DB_CONNECTION)
            {
                // Publish notification that db connection changed
                TpWatcherServiceLocator.RebindTpAuthentication();
                Kernel.Instance.EventAggregator.PublishMessage(new EvaluatePasswordProtectionEvent());
            }            

            return IntPtr.Zero;
        }

        /// <summary>
        /// Sliding styles slide in only when hidden, and Window style is made visible. Docked and
        /// Transparent keep their state but are still brought to the front below.
        /// </summary>
        private void ShowMe()
        {
            switch (PinStyle)
            {
                case PinStyle.SoftHide:
                case PinStyle.Fixed:
                case PinStyle.Hover:
                    if (Hidden)
                    {
                        OnSlideIn(this, System.EventArgs.Empty);
                    }
                    break;

                case PinStyle.Window:
                    Visibility = Visibility.Visible;
                    break;
            }

            // make sure it is in front of every other window
            var previousTopMost = Topmost;
            // Setting Topmost on and then back raises the window above the others without leaving
            // it permanently topmost.
            Topmost = true;
            Topmost = previousTopMost;
        }

        /// <summary>
        /// Toggles the slide state on a left click, and ignores clicks while an animation runs.
        /// Non-sliding styles ignore the click, and a pin style value outside the enum throws.
        /// </summary>
        private void OnClickNotification(object sender, MouseEventArgs e)
        {
            if (IsAnimating)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            switch (PinStyle)
            {
                case PinStyle.SoftHide:
                case PinStyle.Fixed:
                case PinStyle.Hover:
                    if (Hidden)
                    {
                        OnSlideIn(sender, e);
                    }
                    else
                    {
                        OnSlideOut(sender, e);
                    }
                    break;

                case PinStyle.Window:
                case PinStyle.Docked:
                case PinStyle.Transparent:
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Also called with null arguments from Handle(ActiveTimeEntryChangedEvent); neither
        /// argument is read. When the icon is hidden, the text is not updated.
        /// </summary>
        private void OnUpdateNotificationText(object sender, MouseEventArgs e)
        {
            if (notifyIcon == null || !notifyIcon.Visible)
            {
                return;
            }

            var state = activeTimeEntry != null
                ? activeTimeEntry.LoggingState
                : TimeEntryLoggingState.Undefined;

            var project = string.Empty;
            // A single space marks that there is no second line. Only the working state replaces
            // it, and the final assignment tests for it.
            var task = " ";

            switch (state)
            {
                case TimeEntryLoggingState.WorkTimeLogging:
                {
                    if (activeTimeEntry != null)
                    {
                        project = string.Format(StopWatchStrings.ToolTip_Project, activeTimeEntry.ProjectName);
                        // Break time is subtracted from the time elapsed since logon. The result
                        // is clamped at zero below, so a break longer than the elapsed time never
                        // shows as negative.
                        var total = PrilaVia.Utils.TimeHelper.TotalHoursRounded(PrilaVia.Utils.TimeHelper.Now() - activeTimeEntry.LogonTime) - activeTimeEntry.BreakTime;
                        if (total < 0)
                        {
                            total = 0;
                        }
                        task = string.Format(StopWatchStrings.ToolTip_Working,
                            activeTimeEntry.LogonTime.ToShortTimeString(),
                            PrilaVia.Utils.TimeHelper.ToDateTime(total).ToString("HH:mm:ss"));
                        // The task name goes on its own line under the working line.
                        if (!string.IsNullOrEmpty(activeTimeEntry.TaskName))
                        {
                            task += "\n" + activeTimeEntry.TaskName;
                        }
                    }
                }
                    break;

                case TimeEntryLoggingState.NoActiveEntry:
                case TimeEntryLoggingState.Undefined:
                {
                    project = StopWatchStrings.ToolTip_NotActivated;
                }
                    break;

                case TimeEntryLoggingState.BreakTimeLogging:
                {
                    if (activeTimeEntry != null)
                    {
                        project = string.Format(StopWatchStrings.ToolTip_Pause,
                            activeTimeEntry.BreakStartTime.ToShortTimeString());
                    }
                }
                    break;
            }

            // Project and task are joined with a blank line between them, and only then cut to the
            // cap, so a long project name can push the task text out.
            notifyIcon.Text = task != " "
                ? (project + "\n\n" + task).Limit(MenuItemMaxLenght)
                : project.Limit(MenuItemMaxLenght);
        }

        /// <summary>
        /// LayoutUpdated fires often. Comparing against the cached size skips rebuilding the clip
        /// geometry when the frame has not been resized.
        /// </summary>
        private void OnLayoutUpdated(object sender, System.EventArgs e)
        {
            var width = ContentFrame.ActualWidth;
            var height = ContentFrame.ActualHeight;

            if (width == oldSize.Width && height == oldSize.Height)
            {
                return;
            }

            // Clips ClippingControl to the frame's current rectangle, starting at the origin.
            ClippingControl.Clip = new RectangleGeometry
            {
                Rect = new Rect(0, 0, ContentFrame.ActualWidth, ContentFrame.ActualHeight)
            };

            oldSize = new Size(width, height);
        }

        #region Message Aggregation

        /// <summary>
        /// A failed menu rebuild is logged and swallowed, not rethrown to the caller.
        /// </summary>
        public void Handle(UpdateTodayEntriesEvent message)
        {
            try
            {
                InitializeContextMenu(message.TimeEntries);
            }
            catch (Exception exc)
            {
                IoC.TechLogService.LogException(GetType(), exc);
            }
        }

        /// <summary>
        /// Each setting is parsed case-insensitively with a fallback default: SoftHide, TaskBar and
        /// the right edge. Docking and the pin-style settings are applied after icon placement, so
        /// Window style can override the icon's visibility.
        /// </summary>
        public void Handle(ApplyWatcherSettingsEvent message)
        {
            var watcherSettings = message.Settings;

            PinStyle pinStyle;
            if (!Enum.TryParse(watcherSettings.PinStyle, true, out pinStyle))
            {
                pinStyle = PinStyle.SoftHide;
            }

            PinStyle = pinStyle;

            TpWatcherIcon watcherIcon;
            if (!Enum.TryParse(watcherSettings.WatcherIcon, true, out watcherIcon))
            {
                watcherIcon = TpWatcherIcon.TaskBar;
            }

            // TaskBar shows a taskbar button and hides the tray icon. SysTray does the reverse,
            // and Hidden shows neither.
            switch (watcherIcon)
            {
                case TpWatcherIcon.TaskBar:
                    ShowInTaskbar = true;
                    ShowOnActivate = true;
                    notifyIcon.Visible = false;
                    break;

                case TpWatcherIcon.SysTray:
                    ShowInTaskbar = false;
                    ShowOnActivate = false;
                    notifyIcon.Visible = true;
                    break;

                case TpWatcherIcon.Hidden:
                    ShowInTaskbar = false;
                    ShowOnActivate = false;
                    notifyIcon.Visible = false;
                    break;
            }

            TaskBarEdge dockedTo;
            if (!Enum.TryParse(watcherSettings.DockedTo, true, out dockedTo))
            {
                dockedTo = TaskBarEdge.Right;
            }

            // A non-null result from the first attempt counts as failure, and docking then falls
            // back to the right edge of screen 0. A negative ActiveScreen is clamped to 0.
            if (ServiceHelper.ExecuteSafeCall((Exception exc) => IoC.TechLogService.LogException(GetType(), exc), () =>
                Dock(dockedTo, Math.Max(0, watcherSettings.ActiveScreen))) != null)
            {
                ServiceHelper.ExecuteSafeCall((Exception exc) => IoC.TechLogService.LogException(GetType(), exc), () => Dock(TaskBarEdge.Right, 0));
            }

            switch (pinStyle)
            {
                case PinStyle.Window:
                    // Window style hides the window and forces the tray icon visible, overriding
                    // the icon setting, so there is still a way to bring it back.
                    Visibility = Visibility.Hidden;
                    ShowOnActivate = true;
                    notifyIcon.Visible = true;
                    break;

                case PinStyle.Docked:
                    break;

                case PinStyle.Fixed:
                case PinStyle.Hover:
                {
                    // Setting values are in milliseconds.
                    SlideInLatency = TimeSpan.FromMilliseconds(watcherSettings.SlideInLatency);
                    AnimationDuration = TimeSpan.FromMilliseconds(watcherSettings.AnimationDuration);
                }
                    break;

                case PinStyle.Transparent:
                {
                    // Opacity is stored as a percentage; 80 becomes 0.8.
                    OpacityOnHold = watcherSettings.Opacity/100.0;
                }
                    break;

                case PinStyle.SoftHide:
                    {
                        AnimationDuration = TimeSpan.FromMilliseconds(watcherSettings.AnimationDuration);
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Does nothing when the window is already shown, including not publishing the reminder
        /// event. Otherwise sliding styles slide in, the application's main window is activated,
        /// and the reminder starts.
        /// </summary>
        public void Handle(ShowMainWindowEvent message)
        {
            if (!Hidden)
            {
                return;
            }

            if (PinStyle == PinStyle.SoftHide || PinStyle == PinStyle.Fixed || PinStyle == PinStyle.Hover)
            {
                OnSlideIn(this, EventArgs.Empty);
            }

            System.Windows.Application.Current.MainWindow.Activate();

            // start reminder when main user interface is shown
            Kernel.Instance.EventAggregator.PublishMessage(new StartReminderEvent());
        }

        /// <summary>
        /// Maps the logging state to an icon: work shows activated, break shows the break icon, and
        /// no entry or an undefined state shows deactivated. A state outside the enum throws.
        /// </summary>
        public void Handle(ActiveTimeEntryChangedEvent message)
        {
            // A null entry is treated as Undefined, which shows the deactivated icon.
            activeTimeEntry = message.ActiveTimeEntry;
            switch (activeTimeEntry != null ? activeTimeEntry.LoggingState : TimeEntryLoggingState.Undefined)
            {
                case TimeEntryLoggingState.Undefined:
                    notifyIcon.Icon = Properties.Resources.TpDeactivated;
                    break;

                case TimeEntryLoggingState.NoActiveEntry:
                    notifyIcon.Icon = Properties.Resources.TpDeactivated;
                    break;

                case TimeEntryLoggingState.WorkTimeLogging:
                    notifyIcon.Icon = Properties.Resources.TpActivated;
                    break;

                case TimeEntryLoggingState.BreakTimeLogging:
                    notifyIcon.Icon = Properties.Resources.TpBreak;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Refreshes the tooltip at once, so it matches the new icon without waiting for a
            // mouse move.
            OnUpdateNotificationText(this, null);
        }

        /// <summary>
        /// Ignored while an animation runs. Only the sliding styles slide out; the other styles
        /// ignore the event.
        /// </summary>
        public void Handle(SlideOutEvent message)
        {
            if (IsAnimating)
            {
                return;
            }

            switch (PinStyle)
            {
                case PinStyle.SoftHide:
                case PinStyle.Fixed:
                case PinStyle.Hover:
                    OnSlideOut(this, null);
                    break;

                case PinStyle.Window:
                case PinStyle.Docked:
                case PinStyle.Transparent:
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion
    }
}
