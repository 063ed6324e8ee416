/*
 * Role of a member within a group; the zero default is Undefined.
 */
namespace TellaLin.Enums.Groups {
    public enum GroupMemberType {
        Undefined,
        Member,
        Assistant
    }
}
