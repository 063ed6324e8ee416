/*
 * Message carrying the active time entry DTO, set in the constructor and read-only afterwards.
 */
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;

namespace TellaLin.Wpf.Common.UI.Events {
  public class ActiveTimeEntryChangedEvent {

    public ActiveTimeEntryChangedEvent(ActiveTimeEntryDto activeTimeEntryDto) {
      ActiveTimeEntry = activeTimeEntryDto;
    }

    public ActiveTimeEntryDto ActiveTimeEntry { get; private set; }
  }
}
