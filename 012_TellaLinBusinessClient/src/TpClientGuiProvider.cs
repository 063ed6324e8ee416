namespace TellaLin.Business.Client
{
  using System;
  using System.Collections.Generic;
  using System.Configuration;
  using System.Drawing.Printing;
  using System.IO;
  using System.Linq;
  using System.Security.Principal;
  using System.Threading;
  using System.Windows;
  using System.Windows.Forms;
  using System.Xml.Serialization;

  using PrilaVia.Data;
  using PrilaVia.Utils;
  using PrilaVia.Utils.IoC;
  using PrilaVia.Utils.Registry;

  using TellaLin.Business.Client.CachedServices;
  using TellaLin.Business.Client.Registry;
  using TellaLin.ClientInterfaces.ConfigurationProvider;
  using TellaLin.Core.Services.AuthenticationService.Dto;
  using TellaLin.DataModel.Dao;
  using TellaLin.Dao;
  using TellaLin.Enums.Core;
  using TellaLin.UIDataModel.Grids;
  using TellaLin.UIDataModel.Reports;
  using TellaLin.UIDataModel.Settings;
  using TellaLin.Wpf.Common.UI.Configuration;

  /// <summary>
  /// Provides settings for the TellaLin GUI
  /// </summary>
  public class TpClientGuiProvider : ClientServiceBase, ITpClientGuiProvider
  {
    /// <summary>
    /// Means that binding had been done
    /// </summary>
    private static bool isInitialized;

    /// <summary>
    /// The pageSettingsLandscapeFile.
    /// </summary>
    private readonly string pageSettingsLandscapeFile = Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TellaLin\\PageSettingsLandscape.xml");

    /// <summary>
    /// The pageSettingsPorttraitFile.
    /// </summary>
    private readonly string pageSettingsPorttraitFile = Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TellaLin\\PageSettingsPortrait.xml");

    /// <summary>
    /// Array of IDs of reports which are blocked for just time tracking
    /// </summary>
    private readonly string[] blockedReportsForJustTimeRecording =
    {
      "UserTimeSheet",
      "SummarySheet",
      "EmployeeOverview",
      "OvertimeSheet",
      "HolidayOverviewReport",
      "PayrollAccounting",
      "PayrollAccountingSummary",
      "PayrollAccountingTable",
      "Flexitime",
      "FlexitimeSummary",
      "FlexitimeTable",
      "AnnualLeave",
      "AwaySick"
    };

    /// <summary>
    /// Initializes <see cref="TpClientGuiProvider"/> as singleton to be used by dependency injection
    /// </summary>
    public static void InitBinding()
    {
      if (isInitialized)
      {
        return;
      }

      // Consumers get the caching wrapper. The second, conditional binding hands this real
      // provider to that wrapper, so the order and the WhenInjectedInto condition prevent the
      // wrapper from resolving itself.
      IoC.Kernel.Bind<ITpClientGuiProvider>()
          .To(typeof(CachedTpClientGuiProvider))
          .InSingletonScope();

      IoC.Kernel.Bind<ITpClientGuiProvider>()
          .To<TpClientGuiProvider>()
          .WhenInjectedInto<CachedTpClientGuiProvider>()
          .InSingletonScope();

      isInitialized = true;
    }

    /// <summary>
    /// Gets the columns configuration which are displayed in a time sheet grid
    /// </summary>
    /// <param name="columns">
    /// The columns to be displayed
    /// </param>
    /// <param name="sortColumn">
    /// Column to sort 
    /// </param>
    /// <param name="sortOrder">
    /// Sort order (descending or ascending)
    /// </param>
    public void GetTimeSheetColumns(out TimeSheetColumns columns, out TimeSheetColumn sortColumn, out int sortOrder)
    {
      this.LogService.LogMethodInvocation(this.GetType(), "GetTimeSheetColumns");

      var settings = new RegTimeSheetSettings();
      columns = settings.Columns;
      sortColumn = settings.SortColumn;
      sortOrder = settings.SortOrder;
    }

    /// <summary>
    /// Sets the columns configuration which are displayed in a time sheet grid
    /// </summary>
    /// <param name="columns">
    /// The columns to be displayed
    /// </param>
    /// <param name="sortColumn">
    /// Column to sort 
    /// </param>
    /// <param name="sortOrder">
    /// Sort order (descending or ascending)
    /// </param>
    public void SetTimeSheetColumns(TimeSheetColumns columns, TimeSheetColumn sortColumn, int sortOrder)
    {
      this.LogService.LogMethodInvocation(this.GetType(), "SetTimeSheetColumns");

      var settings = new RegTimeSheetSettings(columns, sortColumn, sortOrder);
      settings.Save();
    }

    /// <summary>
    /// Saves window positioning
    /// </summary>
    /// <param name="form">
    /// The window to save the form position from
    /// </param>
    public void SaveFormPositioning(Form form)
    {
      // Only a normal-state, visible form is stored, so minimized or maximized bounds never
      // overwrite the saved normal position.
      if ((form.WindowState != FormWindowState.Normal) || !form.Visible)
      {
        return;
      }

      this.LogService.LogMethodInvocation(this.GetType(), "SaveFormPositioning", form.Name);

      var registryElement = new RegFormPositioning(form);

      registryElement.WriteEntries();
    }

    /// <summary>
    /// Restores the form positioning
    /// </summary>
    /// <param name="form">
    /// The window to restore the position from.
    /// </param>
    public void RestoreFormPositioning(Form form)
    {
      this.LogService.LogMethodInvocation(this.GetType(), "RestoreFormPositioning", form.Name);

      var registryElement = new RegFormPositioning(form);

      registryElement.ReadEntries();

      // Restored bounds can leave the form minimized, maximized or hidden; it is forced back to
      // normal and visible.
      if ((form.WindowState != FormWindowState.Normal) || !form.Visible)
      {
        form.WindowState = FormWindowState.Normal;
        form.Visible = true;
      }
    }

    /// <summary>
    /// Saves window positioning
    /// </summary>
    /// <param name="window">
    /// The window to save the position from
    /// </param>
    public void SaveWindowPositioning(Window window)
    {
      // Unlike the Form variant, visibility is not checked here; only the normal state is
      // required.
      if (window.WindowState != WindowState.Normal)
      {
        return;
      }

      this.LogService.LogMethodInvocation(this.GetType(), "SaveWindowPositioning", window.Name);

      var registryElement = new RegWindowPositioning(window);

      registryElement.WriteEntries();
    }

    /// <summary>
    /// Stores the default connection
    /// </summary>
    /// <param name="connection">
    /// The default connection
    /// </param>
    public void SetDefaultConnection(ITellaLinConnection connection)
    {
      var settings = new RegDatabaseEntries(connection);
      settings.Save();
    }

    /// <summary>
    /// Gets the last connections
    /// </summary>
    /// <returns>
    /// Last used connections on this machine for the current user
    /// </returns>
    public List<ITellaLinConnection> GetLastConnections()
    {
      var settings = new RegDatabaseEntries();

      return
        settings.Connections.Select(connection => new TellaLinConnection { ConnectionString = connection, DatabaseVersion = TpConst.DATABASE_VERSION }).
          Cast<ITellaLinConnection>().ToList();
    }

    /// <summary>
    /// Restores window positioning
    /// </summary>
    /// <param name="window">
    /// The window to restore the position from.
    /// </param>
    public void RestoreWindowPositioning(Window window)
    {
      this.LogService.LogMethodInvocation(this.GetType(), "RestoreWindowPositioning", window.Name);

      var registryElement = new RegWindowPositioning(window);

      registryElement.ReadEntries();

      if ((window.WindowState != WindowState.Normal) || !window.IsVisible)
      {
        window.WindowState = WindowState.Normal;
        window.Visibility = Visibility.Visible;
      }
    }

    /// <summary>
    /// Gets the default connection
    /// </summary>
    /// <returns>
    /// The default connection
    /// </returns>
    public ITellaLinConnection GetDefaultConnection()
    {
      this.LogService.LogMethodInvocation(this.GetType(), "GetDefaultConnection");

      var settings = new RegDatabaseEntries();

      var returnValue = new TellaLinConnection
                          {
                            ConnectionString = settings.Connection,
                            DatabaseVersion = TpConst.DATABASE_VERSION
                          };

      // Only whether a connection string exists is logged, masked as "***", so credentials in it
      // stay out of the log.
      this.LogService.LogFieldContent(this.GetType(), "ConnectionString", string.IsNullOrEmpty(returnValue.ConnectionString) ? string.Empty : "***");

      return returnValue;
    }

    /// <summary>
    /// Loads TellaLin client settings from registry
    /// </summary>
    /// <returns>
    /// From registry used TellaLin client settings
    /// </returns>
    public IRegTpClientSettings LoadRegTpClientSettings()
    {
      return new RegTpClientSettings();
    }

    /// <summary>
    /// Saves TellaLin client settings in registry
    /// </summary>
    /// <param name="settings">
    /// Client settings to store
    /// </param>
    public void SaveRegTpClientSettings(IRegTpClientSettings settings)
    {
      RegTpClientSettings saveable = settings.Clone<RegTpClientSettings, IRegTpClientSettings>();
      saveable.Save();
    }

    /// <summary>
    /// Loads TellaLin studio settings from registry
    /// </summary>
    /// <returns>
    /// From registry used TellaLin studio settings
    /// </returns>
    public IRegRentaVioSettings LoadRegRentaVioSettings()
    {
      return new RegStudioSettings();
    }

    /// <summary>
    /// Saves TellaLin studio settings in registry
    /// </summary>
    /// <param name="settings">
    /// The settings.
    /// </param>
    public void SaveRegRentaVioSettings(IRegRentaVioSettings settings)
    {
      RegStudioSettings saveable = settings.Clone<RegStudioSettings, IRegRentaVioSettings>();
      saveable.Save();
    }

    /// <summary>
    /// Loads the proxy settings from registry
    /// </summary>
    /// <returns>
    /// The new RegProxySettings.
    /// </returns>
    public IRegProxySettings LoadRegProxySettings()
    {
      return new RegProxySettings();
    }

    /// <summary>
    /// Saves the proxy settings
    /// </summary>
    /// <param name="regProxySettings">
    /// The reg proxy settings.
    /// </param>
    public void SaveRegProxySettings(IRegProxySettings regProxySettings)
    {
      RegProxySettings saveable = regProxySettings.Clone<RegProxySettings, IRegProxySettings>();

      saveable.Save();
    }

    /// <summary>
    /// Loads the watcher settings from registry
    /// </summary>
    /// <returns>
    /// The new RegWatcherSettings.
    /// </returns>
    public IRegWatcherSettings LoadRegWatcherSettings()
    {
      return new RegWatcherSettings();
    }

    /// <summary>
    /// Saves the watcher settings
    /// </summary>
    /// <param name="regWatcherSettings">
    /// The reg watcher settings.
    /// </param>
    public void SaveRegWatcherSettings(IRegWatcherSettings regWatcherSettings)
    {
      RegWatcherSettings saveable = regWatcherSettings.Clone<RegWatcherSettings, IRegWatcherSettings>();

      saveable.Save();
    }

    /// <summary>
    /// Loads the print page settings from config file
    /// </summary>
    /// <param name="isLandscape">
    /// Whether the report is displayed in landscape or portrait mode
    /// </param>
    /// <returns>
    /// Settings for page which had been saved with <see cref="SavePageSettings"/> or null
    /// </returns>
    public PageSettings LoadPageSettings(bool isLandscape)
    {
      PageSettings returnValue = null;

      string writtenFile = string.Empty;

      // Picks the file matching the orientation. A missing or empty file yields null, and the
      // caller must handle that.
      if (isLandscape && File.Exists(this.pageSettingsLandscapeFile))
      {
        writtenFile = File.ReadAllText(this.pageSettingsLandscapeFile);
      }

      if (!isLandscape && File.Exists(this.pageSettingsPorttraitFile))
      {
        writtenFile = File.ReadAllText(this.pageSettingsPorttraitFile);
      }

      if (!string.IsNullOrEmpty(writtenFile))
      {
        var serializer = new XmlSerializer(typeof(PageSettings));
        returnValue = (PageSettings)serializer.Deserialize(new StringReader(writtenFile));
      }

      return returnValue;
    }

    /// <summary>
    /// Saves the print page settings to config file
    /// </summary>
    /// <param name="pageSettings">
    /// <see cref="PageSettings"/> passed in from <see cref="ITpClientGuiProvider.SavePageSettings"/>
    /// </param>
    public void SavePageSettings(PageSettings pageSettings)
    {
      // Overwrites the file for the settings' orientation. The TellaLin folder under application
      // data must already exist, or CreateText throws.
      StreamWriter pageSettingsFile = File.CreateText(
        pageSettings.Landscape ? this.pageSettingsLandscapeFile : this.pageSettingsPorttraitFile);
      var serializer = new XmlSerializer(typeof(PageSettings));

      serializer.Serialize(pageSettingsFile, pageSettings);

      pageSettingsFile.Flush();
      pageSettingsFile.Close();
    }

    /// <summary>
    /// Gets actual logon name needed to logon when TellaLin should work in background only
    /// </summary>
    /// <returns>
    /// Actual logon name
    /// </returns>
    public string GetLogonName()
    {
      var authInfo = IoC.Kernel.Get<TpAuthentication>();

      // The authenticated user wins over the Windows logon name when it is set.
      if ((authInfo != null) && !string.IsNullOrEmpty(authInfo.TpUser))
      {
        return authInfo.TpUser;
      }

      string returnValue = EnvironmentHelper.LogonName;
      this.LogService.LogMethodResult(this.GetType(), "LogonName", returnValue);

      return returnValue;
    }

    /// <summary>
    /// Gets the default sql timeout.
    /// </summary>
    public int DefaultSqlTimeout
    {
      get
      {
        var settings = new RegDatabaseEntries();

        return settings.DefaultSqlTimeout;
      }
    }

    /// <summary>
    /// Searches configured reports from TellaLin configuration file
    /// </summary>
    /// <returns>
    /// <see cref="List{T}"/> of <see cref="ReportElement"/>
    /// </returns>
    public List<ReportElement> SearchReports()
    {
      var clientRegistry = IoC.Kernel.Get<IClientRegistry>();

      // Reads the "uipReports" section of the application configuration; a missing section leaves
      // this null and the loop fails.
      var reportsSection = (ReportsSection)ConfigurationManager.GetSection(ReportsSection.Section);
      var reportElements = new List<ReportElement>();

      foreach (ReportElement element in reportsSection.Reports)
      {
        bool hasAccess = false;
        // A report is allowed when the user holds any one of its roles and the current product
        // line is listed for it.
        foreach (string role in element.RolesArray)
        {
          hasAccess |= Thread.CurrentPrincipal.IsInRole(role);
        }

        hasAccess &= element.ProductLines.Contains(clientRegistry.ProductLine);
        if (hasAccess)
        {
          // In time-tracking-only mode, reports named in the blocked list are removed even if
          // roles allow them.
          if (clientRegistry.IsFlaggedForJustTimeTracking)
          {
            hasAccess &= !this.blockedReportsForJustTimeRecording.Contains(element.Key);
          }

          if (hasAccess)
          {
            reportElements.Add(element);
          }
        }
      }

      return reportElements;
    }
  }
}
