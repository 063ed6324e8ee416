/*
 * Which users a project is offered to; the zero default is AvailableForAll.
 */
namespace TellaLin.Enums.Projects {
    public enum ProjectAvailability {
        AvailableForAll,
        AvailableForSelected,
        AvailableForNone
    }
}
