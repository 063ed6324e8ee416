/*
 * Which users a filter covers; the zero default is CurrentUser.
 */
namespace TellaLin.Enums.Users {
    public enum UserFiltering {
        CurrentUser,
        AllUser,
        SelfDefined
    }
}
