/*
 * Message holding a snapshot of time entries. The constructor copies the sequence into a list and
 * exposes it read-only, so later changes to the source sequence are not seen. A null sequence
 * throws from ToList.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Wpf.Common.UI.Events {
  public class UpdateTodayEntriesEvent {

    private readonly ReadOnlyCollection<TimeEntryDto> timeEntries;

    public UpdateTodayEntriesEvent(IEnumerable<TimeEntryDto> entries) {
      timeEntries = entries.ToList().AsReadOnly();
    }

    public ReadOnlyCollection<TimeEntryDto> TimeEntries => timeEntries;
  }
}
