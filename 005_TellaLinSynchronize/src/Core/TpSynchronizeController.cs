/*
 * Receives navigation messages and turns each one into a page navigation by XAML path. It also
 * stops the local service hosts when the application closes and moves focus to the start page's
 * password box. Around the full-mode list and date pickers it manages the navigation area. A
 * full-mode request hides that area and switches the animation to In before the base class handles
 * the request. OnNavigated restores the Out animation and the navigation area on the next
 * navigation whose content is not a FullMode type. Each navigation handler only picks a path and
 * delegates to NavigateToPage.
 */
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Synchronize.NavigationEvents;
using TellaLin.Synchronize.Pages;
using TellaLin.Metro.Wpf.Controls.Picker;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Metro.Wpf.Frames;

using System;
using System.Windows.Navigation;

namespace TellaLin.Synchronize.Core
{
    public class TpSynchronizeController : BaseController, 
        IHandleMessage<NavigateToEnterSyncDataPage>, 
        IHandleMessage<NavigateToValidatePulledTimeEntryPage>,
        IHandleMessage<NavigateToSynchronizeTimeEntryPage>,
        IHandleMessage<NavigateToChooseSynchronizationPage>,
        IHandleMessage<SetFocusOnPasswordBoxEvent>,
        IHandleMessage<NavigateToChooseProjectsToUploadPage>,
        IHandleMessage<NavigateToEnterUploadDataPage>,
        IHandleMessage<NavigateToUploadProjectsPage>,
        IHandleMessage<NavigateToValidatePulledProjectsPage>,
        IHandleMessage<NavigateToSynchronizeProjectsPage>,
        IHandleMessage<NavigateToChooseTimeEntriesToUploadPage>,
        IHandleMessage<NavigateToUploadTimeEntryPage>,
        IHandleMessage<ApplicationClosedEvent>
    {
        public void Handle(NavigateToEnterSyncDataPage message)
        {
            // Most handlers pass the message to NavigateToPage along with the path. The three
            // choose-page handlers call it with the path only, so no message is passed for those
            // pages.
            NavigateToPage("Pages/EnterSyncDataPage.xaml", message);
        }

        public void Handle(ApplicationClosedEvent message)
        {
            // Setting the hoster's stop event releases its host thread, which then begins closing
            // the five service hosts. This call does not wait for that to happen.
            TpSynchronizeServiceHoster.Stop();
        }

        public void Handle(NavigateToValidatePulledTimeEntryPage message)
        {
            NavigateToPage("Pages/ValidatePulledTimeEntryPage.xaml", message);
        }

        public void Handle(NavigateToSynchronizeTimeEntryPage message)
        {
            NavigateToPage("Pages/SynchronizeTimeEntryPage.xaml", message);
        }

        public void Handle(SetFocusOnPasswordBoxEvent message)
        {
            // A focus message that arrives while any other page is current is ignored.
            var startPage = this.CurrentPage as StartPage;
            if (startPage == null) return;
            try
            {
                // The work is queued on the page's dispatcher, so the 200 ms sleep blocks that UI
                // thread before focusing. The empty catch covers only the queuing call, not
                // anything Focus throws later on the dispatcher.
                startPage.Dispatcher.BeginInvoke(new Action(
                    () =>
                    {
                        System.Threading.Thread.Sleep(200);
                        startPage.pwdBox.Focus();
                    }));
            }
            catch
            { }
        }

        public void Handle(NavigateToChooseSynchronizationPage message)
        {
            NavigateToPage("Pages/ChooseSynchronizationPage.xaml");
        }
        public void Handle(NavigateToChooseProjectsToUploadPage message)
        {
            NavigateToPage("Pages/ChooseProjectsToUploadPage.xaml");
        }
        public void Handle(NavigateToEnterUploadDataPage message)
        {
            NavigateToPage("Pages/EnterUploadDataPage.xaml", message);
        }
        public void Handle(NavigateToUploadProjectsPage message)
        {
            NavigateToPage("Pages/UploadProjectsPage.xaml", message);
        }
        public void Handle(NavigateToValidatePulledProjectsPage message)
        {
            NavigateToPage("Pages/ValidatePulledProjectsPage.xaml", message);
        }
        public void Handle(NavigateToSynchronizeProjectsPage message)
        {
            NavigateToPage("Pages/SynchronizeProjectsPage.xaml", message);
        }
        public void Handle(NavigateToChooseTimeEntriesToUploadPage message)
        {
            NavigateToPage("Pages/ChooseTimeEntriesToUploadPage.xaml");
        }

        public override void Handle(ListPickerFullModeRequest message)
        {
            EventAggregator.PublishMessage(new HideNavigationArea());
            EventAggregator.PublishMessage(new SetAnimationMode(AnimationMode.In));
            base.Handle(message);
        }
        public override void Handle(DatePickerFullModeRequest message)
        {
            EventAggregator.PublishMessage(new HideNavigationArea());
            EventAggregator.PublishMessage(new SetAnimationMode(AnimationMode.In));
            base.Handle(message);
        }

        protected override void OnNavigated(object sender, NavigationEventArgs e)
        {
            // Null content, or content whose type name does not end in FullMode (e.g. StartPage),
            // restores the Out animation and shows the navigation area. A FullMode page keeps the
            // state set by the picker handlers above.
            if (e.Content == null || !e.Content.GetType().Name.EndsWith("FullMode"))
            {
                EventAggregator.PublishMessage(new SetAnimationMode(AnimationMode.Out));
                EventAggregator.PublishMessage(new ShowNavigationArea());
            }
            base.OnNavigated(sender, e);
        }

        public void Handle(NavigateToUploadTimeEntryPage message)
        {
            NavigateToPage("Pages/UploadTimeEntryPage.xaml", message);
        }
    }
}
