/*
 * Shared constant that holds the identifier used for the default project.
 */
namespace TellaLin.Enums.Projects {
    public static class ProjectDefaults {
        public const string DEFAULT_PROJECT = "NN";
    }
}
