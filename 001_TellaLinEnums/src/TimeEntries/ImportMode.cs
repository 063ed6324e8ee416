/*
 * Import behaviors; the zero default is Create.
 */
namespace TellaLin.Enums.TimeEntries {
    public enum ImportMode {
        Create,
        CreateTasks,
        Update
    }
}
