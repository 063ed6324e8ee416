/*
 * Declares proxy values, all read-write: an on/off switch, host, port, and domain, user and
 * password credentials.
 */
namespace TellaLin.UIDataModel.Settings
{
    public interface IRegProxySettings
    {
        bool UseProxySettings { get; set; }
        string ProxyHost { get; set; }
        int ProxyPort { get; set; }
        string Domain { get; set; }
        string User { get; set; }
        string Password { get; set; }
    }
}
