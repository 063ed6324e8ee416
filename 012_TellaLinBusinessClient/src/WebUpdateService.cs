/*
 * Checks for, downloads and launches newer program builds. IsUpdateAvailable reads the
 * WebUpdateSection from the configuration file, stamps the check date in RegWebUpdate, then tries
 * the nightly, beta and release channels as far as the stored check level allows. Each channel
 * goes through GetWebUpdateInfo, which fetches an XML description file using the proxy and
 * credentials from RegProxySettings. DownloadWebUpdate saves the offered file asynchronously to
 * the temp folder, and StartWebUpdateInstallation then ends the listed sibling programs and runs
 * that file. The overload with an error message wraps the plain check and turns exceptions into
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml.XPath;
using TellaLin.Interfaces.Core;
using TellaLin.ClientInterfaces.WebUpdateService;
using TellaLin.Business.Client.Registry;
using TellaLin.UIDataModel.WebUpdate;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;

namespace TellaLin.Business.Client
{
    /// <summary>
    /// Prüft, lädt und installiert neue Programmversionen aus dem Internet.
    /// </summary>
    public class WebUpdateService : ClientServiceBase, IWebUpdateService
    {
        #region public operations

        #region Ninject Initialization
        /// <summary>
        /// Set once the binding exists, so that repeated InitBinding calls do not register
        /// IWebUpdateService again.
        /// </summary>
        private static bool isInitialized;

        /// <summary>
        /// Registriert den IWebUpdateService im IoC-Container
        /// </summary>
        public static void InitBinding()
        {
            if (isInitialized)
            {
                return;
            }

            // Singleton scope makes every resolve of IWebUpdateService return the same
            // WebUpdateService instance.
            IoC.Kernel.Bind<IWebUpdateService>().To<WebUpdateService>().InSingletonScope();
            isInitialized = true;
        }
        #endregion

        /// <summary>
        /// Channels are checked in the order nightly, beta, release, each only when the stored
        /// level compares at or above it. A channel that offers nothing new falls through to the
        /// next one. When the result is false, updateInfo and checkEnumRoutine still hold the last
        /// channel that was tried.
        /// </summary>
        public bool IsUpdateAvailable(out WebUpdateInfo updateInfo, out WebUpdateCheckEnum checkEnumRoutine)
        {
            // Out parameters must be assigned before the early return when the configuration
            // section is missing.
            checkEnumRoutine = default(WebUpdateCheckEnum);
            updateInfo = null;
            var registry = new RegWebUpdate();

            LogService.LogMethodInvocation(GetType(), "CheckForNewerVersion");

            var configSection = ConfigurationManager.GetSection(WebUpdateSection.Section) as WebUpdateSection;
            if (configSection == null)
            {
                LogService.LogInformation(GetType(), "No WebUpdate Section found in configuration file");
                return false;
            }

            var currentVersion = GetType().Assembly.GetName().Version;
            // The check date is saved before any download, so it is recorded even when a later
            // network call throws.
            registry.LastWebUpdateCheck = TimeHelper.Today;
            registry.Save();

            // Prüfung auf neusten Nightly
            if (registry.WebUpdateCheckEnum >= WebUpdateCheckEnum.NightlyBuild)
            {
                checkEnumRoutine = WebUpdateCheckEnum.NightlyBuild;
                updateInfo = GetWebUpdateInfo(configSection.Nightly);
                // Reports a version only if it is newer than the running assembly and differs from
                // the one reported last time. Example: running 1.2, offered 1.3, stored null gives
                // true and stores 1.3; the next check finds 1.3 again, matches the stored value
                // and returns false.
                if ((updateInfo != null) &&
                    (updateInfo.CompareTo(currentVersion) > 0) &&
                    (registry.LastFoundVersion != updateInfo.Version))
                {
                    // The version is saved here so that the next check does not report the same
                    // build again.
                    registry.LastFoundVersion = updateInfo.Version;
                    registry.Save();
                    return true;
                }
            }

            // Prüfung auf neusten Beta
            if (registry.WebUpdateCheckEnum >= WebUpdateCheckEnum.Beta)
            {
                checkEnumRoutine = WebUpdateCheckEnum.Beta;
                updateInfo = GetWebUpdateInfo(configSection.Beta);
                if ((updateInfo != null) &&
                    (updateInfo.CompareTo(currentVersion) > 0) &&
                    (registry.LastFoundVersion != updateInfo.Version))
                {
                    registry.LastFoundVersion = updateInfo.Version;
                    registry.Save();
                    return true;
                }
            }

            // Prüfung auf neusten Release
            if (registry.WebUpdateCheckEnum >= WebUpdateCheckEnum.Release)
            {
                checkEnumRoutine = WebUpdateCheckEnum.Release;
                updateInfo = GetWebUpdateInfo(configSection.Release);
                if ((updateInfo != null) && 
                    (updateInfo.CompareTo(currentVersion) > 0) && 
                    (registry.LastFoundVersion != updateInfo.Version))
                {
                    registry.LastFoundVersion = updateInfo.Version;
                    registry.Save();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Prüft, ob eine neue Version des Programms verfügbar ist.
        /// </summary>
        /// <param name="updateInfo">Informationen über die neue Software</param>
        /// <param name="checkEnumRoutine">Die Prüfroutine, die angewendet werden soll</param>
        /// <param name="errorMsg">Evtl. auftretende Fehler.</param>
        /// <returns>True, falls eine neue Version verfügbar ist.</returns>
        public bool IsUpdateAvailable(out WebUpdateInfo updateInfo, out WebUpdateCheckEnum checkEnumRoutine, out string errorMsg)
        {
            try
            {
                errorMsg = string.Empty;
                // All failures of the plain check, including web errors rethrown by
                // GetWebUpdateInfo, end in the catch below.
                return IsUpdateAvailable(out updateInfo, out checkEnumRoutine);
            }

            catch (Exception ex)
            {
                errorMsg = ex.Message;
                LogService.LogException(GetType(), ex);
            }

            // Reached only after an exception, so callers get null and the default level with the
            // message.
            checkEnumRoutine = default(WebUpdateCheckEnum);
            updateInfo = null;
            return false;
        }

        /// <summary>
        /// https://social.msdn.microsoft.com/Forums/vstudio/en-US/15764f84-6d19-4b57-ae29-e8cc70f275f0/webclientdownloadfileasync-hangs-on-lost-internet-connection?forum=netfxnetcom
        /// </summary>
        public string DownloadWebUpdate(WebUpdateInfo updateInfo, DownloadProgressChangedEventHandler downloadProgress, AsyncCompletedEventHandler downloadCompleted, out Action cancelDownload)
        {
            // Checked first because DownloadUrl is read right afterwards.
            IsNotNull(updateInfo, "The updateInfo object is null");
            LogService.LogMethodInvocation(GetType(), "DownloadWebUpdate", updateInfo.DownloadUrl);
            // Takes the text after the last slash of the URL as the file name; for example, a URL
            // ending in setup.exe becomes setup.exe in the temp folder.
            var temporaryInstallationFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(updateInfo.DownloadUrl));
            var registry = new RegProxySettings();
            // Not wrapped in using, because DownloadFileAsync keeps using the client after this
            // method returns.
            var webClient = new WebClient();
            webClient.Credentials = registry.Credentials;
            webClient.Proxy = registry.Proxy;
            webClient.Headers.Add("user-agent", UserAgent);
            // The caller's handlers are attached before the download starts, so no progress or
            // completion event is missed.
            webClient.DownloadProgressChanged += downloadProgress;
            webClient.DownloadFileCompleted += downloadCompleted;
            webClient.DownloadFileAsync(new Uri(updateInfo.DownloadUrl), temporaryInstallationFile);

            // Gives the caller a way to stop this particular client's download; completion is then
            // signalled through downloadCompleted.
            cancelDownload = webClient.CancelAsync;
            // Returns the target path at once, while the file is still downloading.
            return temporaryInstallationFile;
        }

        /// <summary>
        /// A string containing the user agent.
        /// </summary>
        private string UserAgent
        {
            get
            {
                var currentVersion = GetType().Assembly.GetName().Version;
                return "TellaLin " + currentVersion;
            }
        }

        public WebUpdateInfo GetWebUpdateInfo(string padUrl)
        {
            LogService.LogMethodInvocation(GetType(), "GetWebUpdateInfo", padUrl);
            IsNotEmpty(padUrl, "No url for the pad file specified");

            var registry = new RegProxySettings();
            using (var client = new WebClient())
            {
                client.Credentials = registry.Credentials;
                client.Proxy = registry.Proxy;
                client.Headers.Add("user-agent", UserAgent);

                try
                {
                    // OpenRead blocks until the response stream is available.
                    using (var stream = client.OpenRead(padUrl))
                    {
                        XPathDocument doc = new XPathDocument(stream);
                        XPathNavigator nav = doc.CreateNavigator();
                        XPathNodeIterator nameNi = nav.Select("/XML_DIZ_INFO/Program_Info/Program_Name");
                        XPathNodeIterator versionNi = nav.Select("/XML_DIZ_INFO/Program_Info/Program_Version");
                        XPathNodeIterator appUrl = nav.Select("/XML_DIZ_INFO/Web_Info/Application_URLs/Application_Info_URL");
                        XPathNodeIterator dlUrl = nav.Select("/XML_DIZ_INFO/Web_Info/Download_URLs/Primary_Download_URL");

                        // Each iterator must be advanced once before Current refers to the first
                        // matching node.
                        nameNi.MoveNext();
                        versionNi.MoveNext();
                        appUrl.MoveNext();
                        dlUrl.MoveNext();
                        // Argument order is name, version, download URL, then info URL.
                        return new WebUpdateInfo(nameNi.Current.Value, versionNi.Current.Value, dlUrl.Current.Value, appUrl.Current.Value);
                    }
                }

                catch (WebException ex)
                {
                    var response = ex.Response as HttpWebResponse;
                    // Only a 404 response is treated as "no file for this channel" and turned into
                    // null, so that IsUpdateAvailable moves on to the next channel.
                    if ((response != null) && (response.StatusCode == HttpStatusCode.NotFound))
                    {
                        LogService.LogWarning(GetType(), string.Format("Not found: {0}", padUrl));
                        return null;
                    }

                    // Every other web error is rethrown with its original stack.
                    throw;
                }
            }
        }

        /// <summary>
        /// Picks exactly one channel, the first whose level the argument reaches. Unlike
        /// IsUpdateAvailable, it neither falls through nor compares versions. Returns null when the
        /// level is below Release.
        /// </summary>
        public WebUpdateInfo GetWebUpdateInfo(WebUpdateCheckEnum webUpdateCheckEnum)
        {
            var configSection = ConfigurationManager.GetSection(WebUpdateSection.Section) as WebUpdateSection;
            if (configSection == null)
            {
                LogService.LogInformation(GetType(), "No WebUpdate Section found in configuration file");
                return null;
            }

            LogService.LogMethodInvocation(GetType(), "GetWebUpdateInfo", webUpdateCheckEnum);
            if (webUpdateCheckEnum >= WebUpdateCheckEnum.NightlyBuild)
            {
                return GetWebUpdateInfo(configSection.Nightly);
            }

            if (webUpdateCheckEnum >= WebUpdateCheckEnum.Beta)
            {
                return GetWebUpdateInfo(configSection.Beta);
            }

            if (webUpdateCheckEnum >= WebUpdateCheckEnum.Release)
            {
                return GetWebUpdateInfo(configSection.Release);
            }
            return null;
        }

        public bool StartWebUpdateInstallation(string localInstallationFile, out Process installationProcess)
        {
            installationProcess = null;
            // With a missing file nothing is ended, and installationProcess stays null.
            if (!File.Exists(localInstallationFile))
            {
                return false;
            }
            var processList = new List<string>
            {
                "HolidayEditor",
                "TpClientGui",
                "TpDatabaseAssistent",
                "TpWatcher",
                "TpSynchronize",
                "RentaVio"
            };

            var currentProcessName = Process.GetCurrentProcess().ProcessName;
            foreach (var name in processList)
            {
                // The calling program is skipped, so it is not ended before it has started the
                // installer.
                if (name == currentProcessName)
                {
                    continue;
                }

                foreach (var process in Process.GetProcessesByName(name))
                {
                    // Kill does not wait for the process to exit before the loop goes on.
                    process.Kill();
                }
            }
            installationProcess = new Process();
            installationProcess.StartInfo.FileName = localInstallationFile ;
            installationProcess.StartInfo.WorkingDirectory = StartUpPath ;
            // Returns the result of Process.Start; the started process is also handed back through
            // installationProcess.
            return installationProcess.Start();
        }

        public IRegWebUpdate LoadWebUpdateSettings()
        {
            return new RegWebUpdate();
        }

        public void SaveWebUpdateSettings(IRegWebUpdate webUpdate)
        {
            // Copies the passed settings into a RegWebUpdate via Clone and saves that copy, so any
            // IRegWebUpdate implementation can be passed.
            webUpdate.Clone<RegWebUpdate, IRegWebUpdate>().Save();
        }
        #endregion
    }
}
