/*
 * None is -1, so View is the zero default, and Edit 1 runs through HumanResource 4.
 */
namespace TellaLin.Enums.Users {
    public enum UserRights {
        None = -1,
        View,
        Edit,
        Full,
        Admin,
        HumanResource
    }
}
