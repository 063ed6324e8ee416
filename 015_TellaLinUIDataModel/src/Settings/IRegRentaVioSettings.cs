/*
 * Declares the RentaVio window settings: title texts, a closing password, a list of enabled user
 * profile strings, a closing countdown and a full-screen switch.
 */
using System.Collections.Generic;

namespace TellaLin.UIDataModel.Settings
{
    public interface IRegRentaVioSettings
    {
        string TitleText { get; set; }
        string SubTitleText { get; set; }
        string PasswordForClosing { get; set; }
        List<string> EnabledUserProfiles { get; set; }
        int ClosingCountdown { get; set; }
        bool RentaVioWindowFullScreen { get; set; }
    }
}
