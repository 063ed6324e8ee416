/*
 * Lists the login modes, with Unknown as the zero default.
 */
namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public enum LoginModeType
    {
        Unknown,
        Login,
        SignUp,
        Migrate,
        Register
    }
}
