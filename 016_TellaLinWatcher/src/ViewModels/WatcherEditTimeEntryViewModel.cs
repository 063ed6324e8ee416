using System.Collections.ObjectModel;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Enums.TimeEntries;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.ViewModels;

namespace TellaLin.Watcher.ViewModels {
    /// <summary>
    /// Edit view model for the watcher that only offers tasks usable for punch entries.
    /// </summary>
    public class WatcherEditTimeEntryViewModel : EditTimeEntryViewModel
    {
		public WatcherEditTimeEntryViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null, false)
		{
		}

        protected internal WatcherEditTimeEntryViewModel(IClientRegistry clientRegistry, ITechLogService techLogService, IEventAggregator eventAggregator)
            : base(clientRegistry, techLogService, eventAggregator, false)
        {
        }

        public override ObservableCollection<TaskItem> Tasks
        {
            get { return base.Tasks; }
            // Only the tasks a stopwatch records, work and driving, are kept. A null assignment
            // passes through as null instead of failing in Where.
            set { base.Tasks = value == null ? null : value.Where(t => t.Usage == TimeEntryType.Worktime || t.Usage == TimeEntryType.Driving).ToObservableCollection(); }
        }
	}
}
