namespace TellaLin.Enums.Users {
    /// <summary>
    /// None is -1, so the zero default is UserAccount.
    /// </summary>
    public enum UserAccountType {
        None = -1,
        UserAccount,
        TechincalAccount
    }
}
