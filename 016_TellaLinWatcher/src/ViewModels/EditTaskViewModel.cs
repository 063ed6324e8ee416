/*
 * Edits one task's name, usage and cost factor and returns it through ApplyTaskEvent.
 * InitializePage copies the given task's values, or a new task's defaults, into the bindable
 * properties. ExecuteOkDialogCommand writes them back into the same TaskDto and publishes it with
 * the opener's Context, which the opener checks before saving. Usages is built once in Initialize,
 * and CurrentUsage is chosen from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.TimeEntries;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.NavigationEvents;
using TellaLin.Watcher.Resources;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Extensions.Entities;

namespace TellaLin.Watcher.ViewModels
{
    /// <summary>
    /// Edits the name, usage and cost factor of a task, a new one where none is given; OK hands it
    /// back to the opener's edit context.
    /// </summary>
    public class EditTaskViewModel : TpViewModelBase
    {
        public EditTaskViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            // The six usage choices, each a localized label paired with its TimeEntryType.
            Usages = new List<Resource<TimeEntryType>>
            {
                new Resource<TimeEntryType>(EditTaskStrings.WorkTime, TimeEntryType.Worktime),
                new Resource<TimeEntryType>(EditTaskStrings.DrivingTime, TimeEntryType.Driving),
                new Resource<TimeEntryType>(EditTaskStrings.Leave, TimeEntryType.Leave),
                new Resource<TimeEntryType>(EditTaskStrings.Sickness, TimeEntryType.Sickness),
                new Resource<TimeEntryType>(EditTaskStrings.TakeOvertime, TimeEntryType.TakenOvertime),
                new Resource<TimeEntryType>(EditTaskStrings.BankHoliday, TimeEntryType.PublicHoliday)
            };
        }

        public override void InitializePage(object extraData)
        {
            var navigation = extraData as NavigateToEditTaskView;
            // Any other extra data leaves the page as it was.
            if (navigation == null)
            {
                return;
            }
            Context = navigation.Context;
            // A new task gets a fresh Id, Worktime usage and a cost factor of 1.
            Task = navigation.Task ?? new TaskDto { Id = Guid.NewGuid(), Usage = TimeEntryType.Worktime, CostFactor = 1d };
            // Falls back to TaskNameId only when TaskDescription is null; an empty description is
            // kept.
            TaskName = Task.TaskDescription ?? Task.TaskNameId;
            CostFactor = Task.CostFactor;
            // A usage missing from Usages falls back to the first entry, WorkTime.
            CurrentUsage = Usages.FirstOrDefault(usage => usage.Value == Task.Usage) ?? Usages.First();
        }

        public Guid Context { get; private set; }

        public TaskDto Task { get; private set; }

        public List<Resource<TimeEntryType>> Usages { get; private set; }

        public Resource<TimeEntryType> CurrentUsage
        {
            get { return GetPropertyValue(() => CurrentUsage); }
            set { SetPropertyValue(() => CurrentUsage, value); }
        }

        public string TaskName
        {
            get { return GetPropertyValue(() => TaskName); }
            set { SetPropertyValue(() => TaskName, value); }
        }

        public double CostFactor
        {
            get { return GetPropertyValue(() => CostFactor); }
            set { SetPropertyValue(() => CostFactor, value); }
        }

        public override Dictionary<string, string> ValidateViewModel()
        {
            var errors = base.ValidateViewModel();
            // A blank or whitespace-only name adds an error under the key TaskName, with
            // EditTaskStrings.Name as its message.
            if (string.IsNullOrWhiteSpace(TaskName))
            {
                errors.Add("TaskName", EditTaskStrings.Name);
            }
            return errors;
        }

        public override void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // A new task is stored under its name too.
            Task.TaskDescription = TaskName;
            // TaskNameId is kept once set. For example, a task with TaskNameId "X" renamed to "Y"
            // keeps "X" and gets the description "Y", while a new task named "Y" gets "Y" for
            // both.
            Task.TaskNameId = string.IsNullOrEmpty(Task.TaskNameId) ? TaskName : Task.TaskNameId;
            Task.CostFactor = CostFactor;
            Task.Usage = CurrentUsage.Value;
            // Published with the Context received on opening, before the base OK command runs.
            EventAggregator.PublishMessage(new ApplyTaskEvent(Context, Task));
            base.ExecuteOkDialogCommand(sender, eventArgs);
        }
    }
}
