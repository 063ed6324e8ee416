/*
 * Declares the settings contract a client GUI relies on. It covers the logon name, the time-sheet
 * column layout and sort, saved positions of Windows Forms forms and WPF windows, default and
 * recent connections, stored settings objects, print page settings, a report list and a default
 * SQL timeout. Most settings come as Load/Save or Get/Set pairs, where the object a Load returns
 * is the type its Save takes back.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Forms;
using TellaLin.Interfaces.Core;
using TellaLin.Dao;
using TellaLin.UIDataModel.Grids;
using TellaLin.UIDataModel.Reports;
using TellaLin.UIDataModel.Settings;

namespace TellaLin.ClientInterfaces.ConfigurationProvider
{
    public interface ITpClientGuiProvider : ITellaLinService
    {
        string GetLogonName();

        /// <summary>
        /// All three layout values come back through out parameters, so every implementation must
        /// assign each one before returning. SetTimeSheetColumns takes the same three values in the
        /// same order.
        /// </summary>
        void GetTimeSheetColumns(out TimeSheetColumns columns, out TimeSheetColumn sortColumn, out int sortOrder);
        void SetTimeSheetColumns(TimeSheetColumns columns, TimeSheetColumn sortColumn, int sortOrder);

        /// <summary>
        /// Form is the Windows Forms type, while the Window pair below takes the WPF type.
        /// </summary>
        void SaveFormPositioning(Form form);
        void RestoreFormPositioning(Form form);

        void SaveWindowPositioning(Window window);
        void RestoreWindowPositioning(Window window);

        ITellaLinConnection GetDefaultConnection();

        void SetDefaultConnection(ITellaLinConnection connnection);

        List<ITellaLinConnection> GetLastConnections();

        /// <summary>
        /// Marked obsolete, so callers get a compiler warning. The attribute's message points to
        /// IClientRegistry, and the Save counterpart carries the same mark.
        /// </summary>
        [System.Obsolete("Should no longer be used. Try the IClientRegistry instead")]
        IRegTpClientSettings LoadRegTpClientSettings();

        [System.Obsolete("Should no longer be used. Try the IClientRegistry instead")]
        void SaveRegTpClientSettings(IRegTpClientSettings settings);

        IRegRentaVioSettings LoadRegRentaVioSettings();

        void SaveRegRentaVioSettings(IRegRentaVioSettings settings);

        IRegProxySettings LoadRegProxySettings();

        void SaveRegProxySettings(IRegProxySettings regProxySettings);

        IRegWatcherSettings LoadRegWatcherSettings();

        void SaveRegWatcherSettings(IRegWatcherSettings regWatcherSettings);

        PageSettings LoadPageSettings(bool isLandscape);
        void SavePageSettings(PageSettings pageSettings);

        List<ReportElement> SearchReports();

        /// <summary>
        /// The interface only exposes a getter, so callers cannot change the timeout through it.
        /// </summary>
        int DefaultSqlTimeout { get; }
    }
}
