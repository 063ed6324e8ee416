/*
 * Wraps another ITpClientGuiProvider and passes calls through to it, caching only the default
 * connection, the client settings and the SQL timeout. Each cached read checks the Cache for its
 * key; on a miss it asks the wrapped service and stores the result with no absolute expiration and
 * a five-minute timespan. The matching save and set methods write to the wrapped service first and
 * then remove the key, so the next read reloads it. ResetDefaultConnection only drops the cached
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

using TellaLin.ClientInterfaces.ConfigurationProvider;
using TellaLin.Interfaces.Core;
using Ninject;
using PrilaVia.Utils;
using TellaLin.Dao;
using TellaLin.UIDataModel.Grids;
using TellaLin.UIDataModel.Reports;
using TellaLin.UIDataModel.Settings;
using Window = System.Windows.Window;

namespace TellaLin.Business.Client.CachedServices
{
    public class CachedTpClientGuiProvider : CachedBusinessServiceBase<ITpClientGuiProvider>, ITpClientGuiProvider
    {
        /// <summary>
        /// Cache keys: each names one cached value and must stay distinct, since all of them share
        /// one Cache.
        /// </summary>
        private const string DEFAULT_CONNECTION = "DefaultConnection";
        private const string DEFAULT_TIMEOUT = "Timeout";
        private const string CLIENT_SETTINGS = "ClientSettings";

        /// <summary>
        /// Used as the expiry timespan for all three cached values, not only the connection.
        /// </summary>
        private static readonly TimeSpan EXPIRATION_FOR_CONNECTION = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Ninject supplies the uncached implementation that calls are passed to.
        /// </summary>
        [Inject]
        public CachedTpClientGuiProvider(ITpClientGuiProvider nonChachedService) : base(nonChachedService)
        {
        }

        /// <summary>
        /// The handler is kept on the wrapped service, so both reading and setting it go to that
        /// service's value.
        /// </summary>
        public ConnectionFailed OnConnectionFailed
        {
            get { return Service.OnConnectionFailed; }
            set { Service.OnConnectionFailed = value; }
        }

        public string GetLogonName()
        {
            return Service.GetLogonName();
        }

        public void GetTimeSheetColumns(out TimeSheetColumns columns, out TimeSheetColumn sortColumn, out int sortOrder)
        {
            Service.GetTimeSheetColumns(out columns, out sortColumn, out sortOrder);
        }

        public void SetTimeSheetColumns(TimeSheetColumns columns, TimeSheetColumn sortColumn, int sortOrder)
        {
            Service.SetTimeSheetColumns(columns, sortColumn, sortOrder);
        }

        public void SaveFormPositioning(Form form)
        {
            Service.SaveFormPositioning(form);
        }

        public void RestoreFormPositioning(Form form)
        {
            Service.RestoreFormPositioning(form);
        }


        public void SaveWindowPositioning(Window window)
        {
            Service.SaveWindowPositioning(window);
        }

        public void RestoreWindowPositioning(Window window)
        {
            Service.RestoreWindowPositioning(window);
        }

        public ITellaLinConnection GetDefaultConnection()
        {
            // On a hit the cached object is returned without calling the wrapped service; the cast
            // relies on only this method storing under this key.
            if (Cache.Contains(DEFAULT_CONNECTION)) return (ITellaLinConnection) Cache.Get(DEFAULT_CONNECTION);
            var connection = Service.GetDefaultConnection();
            Cache.Insert(DEFAULT_CONNECTION, connection, Cache.NoAbsoluteExpiration, EXPIRATION_FOR_CONNECTION);
            return connection;
        }

        public void SetDefaultConnection(ITellaLinConnection connnection)
        {
            // Writes first, then drops the cached entry, so a following GetDefaultConnection
            // fetches the new value instead of the stale one.
            Service.SetDefaultConnection(connnection);
            Cache.Remove(DEFAULT_CONNECTION);
        }

        /// <summary>
        /// Not cached: each call goes straight to the wrapped service, as do the other settings
        /// loaders and savers below that do not touch the Cache.
        /// </summary>
        public List<ITellaLinConnection> GetLastConnections()
        {
            return Service.GetLastConnections();
        }


        public IRegTpClientSettings LoadRegTpClientSettings()
        {
            // Same lookup-then-load pattern as GetDefaultConnection, keyed by CLIENT_SETTINGS.
            if (Cache.Contains(CLIENT_SETTINGS)) return (IRegTpClientSettings) Cache.Get(CLIENT_SETTINGS);
            var settings = Service.LoadRegTpClientSettings();
            Cache.Insert(CLIENT_SETTINGS, settings, Cache.NoAbsoluteExpiration, EXPIRATION_FOR_CONNECTION);
            return settings;
        }

        public void SaveRegTpClientSettings(IRegTpClientSettings settings)
        {
            Service.SaveRegTpClientSettings(settings);
            // Invalidates after saving.
            Cache.Remove(CLIENT_SETTINGS);
        }


        public IRegRentaVioSettings LoadRegRentaVioSettings()
        {
            return Service.LoadRegRentaVioSettings();
        }

        public void SaveRegRentaVioSettings(IRegRentaVioSettings settings)
        {
            Service.SaveRegRentaVioSettings(settings);
        }


        public IRegProxySettings LoadRegProxySettings()
        {
            return Service.LoadRegProxySettings();
        }

        public void SaveRegProxySettings(IRegProxySettings regProxySettings)
        {
            Service.SaveRegProxySettings(regProxySettings);
        }


        public IRegWatcherSettings LoadRegWatcherSettings()
        {
            return Service.LoadRegWatcherSettings();
        }

        public void SaveRegWatcherSettings(IRegWatcherSettings regWatcherSettings)
        {
            Service.SaveRegWatcherSettings(regWatcherSettings);
        }

        public PageSettings LoadPageSettings(bool isLandscape)
        {
            return Service.LoadPageSettings(isLandscape);
        }

        public void SavePageSettings(PageSettings pageSettings)
        {
            Service.SavePageSettings(pageSettings);
        }


        /// <summary>
        /// Laedt alle Reports vom Ablageort
        /// </summary>
        public List<ReportElement> SearchReports()
        {
            return Service.SearchReports();
        }

        /// <summary>
        /// Default Timeout for SQL-Database-Operations (in s)
        /// </summary>
        public int DefaultSqlTimeout
        {
            get
            {
                // The timeout is stored boxed, so the cast unboxes it back to int.
                if (Cache.Contains(DEFAULT_TIMEOUT))
                    return (int) Cache.Get(DEFAULT_TIMEOUT);
                var timeout = Service.DefaultSqlTimeout;
                Cache.Insert(DEFAULT_TIMEOUT, timeout, Cache.NoAbsoluteExpiration, EXPIRATION_FOR_CONNECTION);
                return timeout;
            }
        }

        /// <summary>
        /// Only clears the cache entry; the wrapped service is not called, and the next
        /// GetDefaultConnection reloads the connection from it.
        /// </summary>
        public void ResetDefaultConnection()
        {
            Cache.Remove(DEFAULT_CONNECTION);
        }
    }
}
