/*
 * Studio variant of the time-entry editor that differs from its base only in the tasks it offers:
 * from whatever task list is assigned, only the tasks whose usage is working time are kept.
 */
using System.Collections.ObjectModel;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.Enums.TimeEntries;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.UIDataModel.Settings;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.ViewModels;

namespace TellaLin.Studio.ViewModels
{
    public class StudioEditTimeEntryViewModel : EditTimeEntryViewModel
    {
        #region Constructors

        public StudioEditTimeEntryViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null, false)
        {
        }

        protected internal StudioEditTimeEntryViewModel(IClientRegistry clientRegistry, PrilaVia.Utils.Logging.ITechLogService techLogService, IEventAggregator eventAggregator)
            : base(clientRegistry, techLogService, eventAggregator, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets a list of usable tasks only
        /// </summary>
        public override ObservableCollection<TaskItem> Tasks
        {
            get { return base.Tasks; }
            set
            {
                // A null list is stored as null rather than filtered. Otherwise only tasks with
                // usage Worktime are kept in their original order, and that result is what the
                // getter returns.
                base.Tasks = 
                    value != null ?
                        value.Where(t => t.Usage == TimeEntryType.Worktime).ToObservableCollection() : 
                        null;
            }
        }

        #endregion
    }
}
