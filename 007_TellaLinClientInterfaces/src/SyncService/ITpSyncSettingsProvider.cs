/*
 * Declares loading and saving of sync settings as an IRegSyncSettings object. What Load returns is
 * the same type Save takes back.
 */
using TellaLin.Interfaces.Core;
using TellaLin.UIDataModel.Settings;

namespace TellaLin.ClientInterfaces.SyncService
{
    public interface ITpSyncSettingsProvider: ITellaLinService
    {
        IRegSyncSettings LoadSyncSettings();

        void SaveSyncSettings(IRegSyncSettings settings);
    }
}
