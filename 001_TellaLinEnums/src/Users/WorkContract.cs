/*
 * Kinds of work contract; the zero default is Employee.
 */
namespace TellaLin.Enums.Users {
    public enum WorkContract {
        Employee,
        Freelancer,
        Wageworker
    }
}
