/*
 * Kind of group; the zero default is Undefined.
 */
namespace TellaLin.Enums.Groups {
    public enum GroupType {
        Undefined,
        Team,
        Department,
        Branch
    }
}
