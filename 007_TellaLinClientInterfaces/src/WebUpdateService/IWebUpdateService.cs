using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using TellaLin.Interfaces.Core;
using TellaLin.UIDataModel.WebUpdate;

namespace TellaLin.ClientInterfaces.WebUpdateService
{
    public interface IWebUpdateService : ITellaLinService
    {
        /// <summary>
        /// Checks if an update is available for Noto
        /// </summary>
        /// <param name="updateInfo">Contains update informations</param>
        /// <param name="checkEnumRoutine">Determines which enum value the auto update routine has.</param>
        /// <returns>True if enum value is different to WebUpdateCheckEnum.None</returns>
        bool IsUpdateAvailable(out WebUpdateInfo updateInfo, out WebUpdateCheckEnum checkEnumRoutine);
        /// <summary>
        /// Same check, but any failure message comes back in errorMsg.
        /// </summary>
        bool IsUpdateAvailable(out WebUpdateInfo updateInfo, out WebUpdateCheckEnum checkEnumRoutine, out string errorMsg);
        /// <summary>
        /// Starts the download and returns at once; progress and completion arrive through the
        /// handlers, and the returned action cancels it.
        /// </summary>
        string DownloadWebUpdate(WebUpdateInfo updateInfo, DownloadProgressChangedEventHandler downloadProgress, AsyncCompletedEventHandler downloadCompleted, out Action cancelDownload);
        /// <summary>
        /// Reads update information from the given PAD address.
        /// </summary>
        WebUpdateInfo GetWebUpdateInfo(string padUrl);
        WebUpdateInfo GetWebUpdateInfo(WebUpdateCheckEnum webUpdateCheckEnum);

        /// <summary>
        /// Start process to install new noto version.
        /// </summary>
        /// <param name="localInstallationFile">Full path to installation file..</param>
        /// <param name="process">Result value of Process.Start method.</param>
        /// <returns>False if an error occured.</returns>
        bool StartWebUpdateInstallation(string localInstallationFile, out Process process);

        /// <summary>
        /// Settings for the automatic update check.
        /// </summary>
        IRegWebUpdate LoadWebUpdateSettings();
        void SaveWebUpdateSettings(IRegWebUpdate webUpdate);
    }
}
