namespace TellaLin.Enums.Users {
    /// <summary>
    /// None is -1, so the zero default is UserAccount. AllUserAccountTypes is for searches only.
    /// </summary>
    public enum UserAccountType {
        None = -1,
        UserAccount,
        TechincalAccount,
        AllUserAccountTypes
    }
}
