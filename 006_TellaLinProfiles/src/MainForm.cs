/*
 * Main window of a profiles administration tool. The constructor builds the menus and toolbars,
 * registers a "principal" command-line argument, loads the default connection from the client
 * provider and shows the profiles panel. The caller then uses ParseParameters and Initialize.
 * Initialize sets up the control state and runs the startup checks on the inherited Connection:
 * principal, database validity, license, product line, optional password and the Admin role.
 * Either a ProfilesContent or a LicenseContent sits in the container's content panel through the
 * shared content field, and menu and toolbar clicks are forwarded to that panel. Every state
 * change ends in RefreshControlState so menu items and buttons are re-evaluated.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using PrilaVia.IO;
using PrilaVia.Utils.IoC;

using CtrlState;

using TellaLin.CommonDialogs;
using TellaLin.CommonDialogs.Core;
using TellaLin.Dao.Users;
using TellaLin.Business;
using TellaLin.Business.Client;
using TellaLin.UIDataModel.Settings;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.LicensingService;
using TellaLin.Profiles.Content;
using TellaLin.Profiles.Menu.Extras;
using TellaLin.Interfaces.Core;
using TellaLin.Interfaces.UserService;
using TellaLin.Utils;
using TellaLin.Xtras;

namespace TellaLin.Profiles {

  /// <summary>
  /// Form that owns the connection-dependent startup sequence and switches between the profiles and
  /// license panels; connection state comes from the TellaLinForm base.
  /// </summary>
  public class MainForm
    : TellaLinForm {

    // A CommandLine handler
    private readonly CommandLine commandLine;

    #region Properties

    /// <summary>
    /// Backs profilesContent; SetProfilesContent fills it on first use and reuses it afterwards.
    /// </summary>
    public ProfilesContent ProfilesContent {
      get { return profilesContent; }
      set { profilesContent = value; }
    }

    /// <summary>
    /// Backs licenseContent; it stays null until SetLicenseContent is first called.
    /// </summary>
    public LicenseContent LicenseContent {
      get { return licenseContent; }
      set { licenseContent = value; }
    }

    #endregion Properties

    #region MainForm Construction

    //
    // CONSTRUCTOR
    //
    public MainForm() {
      // The command line object must exist before InitializeParameters registers arguments on it.
      commandLine = new CommandLine();
      InitializeComponent();

      // DESIGN MODE
      if (DesignMode)
        return;
      // Runtime setup order matters: arguments are registered first, then the default connection
      // is resolved, and only then is the profiles panel created with that connection.
      InitializeParameters();
      InitializeDefaultConnection();
      SetProfilesContent();
    }

    //
    // App specific parameters
    //
    private void InitializeParameters() {
      // SetPrincipal is the callback that receives the argument's value once ParseParameters
      // processes the arguments.
      commandLine.AddArgument("principal", SetPrincipal,
        "/principal\tDefines the principal in order to start TellaLin.");
    }

    #region CommandLine handler

    //
    // Define the 'global' user (principal)
    //
    private void SetPrincipal(string principal) {
      // A principal can only be looked up in the database, so without a connection the argument is
      // ignored silently.
      if (!IsConnected)
        return;
      try {
        // Searches users by logon name only. An empty result raises UserNotFoundException, which
        // the catch below shows to the user.
        IUserSearch search = new UserSearchStub();
        search.LogonName = principal;
        var users = Factory.UserService.SearchUsers(Connection, search);
        if (users.Count == 0) {
          throw new UserNotFoundException(principal);
        }
        // When several users match, only the first one returned is used.
        IUser user = users[0];

        var userName = ClientFactory.
            TpClientGuiProvider.GetLogonName();

        // If the requested principal equals the current client logon name, ignoring case, the
        // existing principal is kept and nothing is switched.
        if (user.LogonName.
          Equals(userName, StringComparison.InvariantCultureIgnoreCase))
          return;

        // Switching to an account with no stored password hash is refused.
        if (string.IsNullOrEmpty(user.Md5PassHash))
          throw new AccountNotSecuredException();

        // Principal first, then identity, both built from the same user and connection.
        ApplicationHelper.InitTellaLinPrincipal(Connection, user);
        ApplicationHelper.SetTellaLinIdentity(Connection, user);

      } catch (Exception exp) {
        // Every failure is reported in a dialog and not rethrown, so argument parsing carries on.
        ApplicationHelper.ShowException(this, null, exp);
      }
    }

    #endregion CommandLine handler

    /// <summary>
    /// A null or empty default connection leaves Connection as returned and skips the prompt and
    /// availability check.
    /// </summary>
    private void InitializeDefaultConnection() {
      Connection = ClientFactory.TpClientGuiProvider.GetDefaultConnection();
      if (Connection == null || Connection.IsEmpty)
        return;

      // Web service connections ask for a password in a modal dialog before the database is
      // contacted.
      if (Connection.TpDatabaseType == TpDatabaseType.WebService) {
        using (var form = new QueryWebServicePasswordDialog(Connection)) {
          form.ShowDialog(this);
        }
      }

      try {
        // The return value is discarded. Only an exception counts as unavailable, and then
        // Connection is replaced by a fresh one from CreateConnection and a warning is logged.
        Factory.DatabaseProvider.IsDatabaseAvailable(Connection);
      } catch (Exception exp) {
        Connection = Factory.DatabaseProvider.CreateConnection();
        IoC.TechLogService.
            LogWarning(GetType(), "No connection, ", exp.Message);
      }
    }

    /// <summary>
    /// Argument handlers registered in InitializeParameters, such as SetPrincipal, run during this
    /// call.
    /// </summary>
    public void ParseParameters(string[] args) {
      commandLine.ParseParameters(args);
    }

    /// <summary>
    /// controlState must be bound to this form before InitialLoad, because InitialLoad's finally
    /// block refreshes it.
    /// </summary>
    public bool Initialize() {
      controlState.Initialize(this);
      return InitialLoad();
    }

    #endregion MainForm Construction

    #region App Initialisation

    /// <summary>
    /// Returns false only for NeedTellaLinProToExecuteException. Any other failure resets the
    /// connection and principal, shows the error and still returns true. The label and control
    /// state are refreshed in every case.
    /// </summary>
    private bool InitialLoad() {
      bool sucess = true;
      try {
        InitializeContext();
      }
      catch (NeedTellaLinProToExecuteException exp) {
        ApplicationHelper.ShowException(this, null, exp);
        sucess = false;
      }
      catch (Exception exp) {
        // Fallback state: a fresh connection and a principal built from the client logon name and
        // registry product line, so the form stays usable after a failed start.
        IRegTpClientSettings settings = ClientFactory.
            TpClientGuiProvider.LoadRegTpClientSettings();
        Connection = Factory.DatabaseProvider.CreateConnection();
        ApplicationHelper.InitTellaLinPrincipal(Connection,
            ClientFactory.TpClientGuiProvider.GetLogonName(),
            settings.ProductLine);
        ApplicationHelper.ShowException(this, null, exp);
      }
      finally {
        SetApplicationLabel();
        RefreshControlState();
      }
      return sucess;
    }

    /// <summary>
    /// Steps run in a fixed order and stop at the first exception: principal, database validity,
    /// license, product line, password, role. CheckLicense reads Principal.Value, so the principal
    /// has to be initialised before it.
    /// </summary>
    private void InitializeContext() {
      if (!IsConnected)
        return;

      IRegTpClientSettings regTpClientSettings = ClientFactory.
          TpClientGuiProvider.LoadRegTpClientSettings();

      ApplicationHelper.InitTellaLinPrincipal(Connection,
      ClientFactory.TpClientGuiProvider.GetLogonName(),
      regTpClientSettings.ProductLine);

      // Any problem has to surface as an exception, because the result is not used.
      Factory.DatabaseProvider.IsDatabaseValid(Connection);

      LicensingState state = TellaLinHelper.CheckLicense(this,
      Connection, ApplicationHelper.Principal.Value,
      Factory.GetTpClientLicensingService(Factory.ClientApplicationKeys));

      // A test license or no license opens the license dialog right away, the same one as Extras >
      // Enter License Information.
      if (state == LicensingState.TestLicenseFound || state == LicensingState.NoLicense)
        OnExtrasLicenses(this, EventArgs.Empty);

      // The settings are read again here, after the license check and possible dialog, instead of
      // reusing the copy loaded above.
      IRegTpClientSettings tpClientSettings = ClientFactory.
          TpClientGuiProvider.LoadRegTpClientSettings();

      if (tpClientSettings.ProductLine != ProductLine.TellaLinPro) {
        throw new NeedTellaLinProToExecuteException();
      }

      // The dialog is shown only if the principal has a password assigned. Any result other than
      // OK downgrades the principal, passing UserRights with every bit set, through the unchecked
      // cast of -1.
      using (var dialog = new QueryPasswordDialog(Connection,
        ApplicationHelper.Principal.Value)) {
        if (dialog.IsPasswordAssigned) {
          ApplicationHelper.BringFormToFront(dialog);
          if (dialog.ShowDialog(this) != DialogResult.OK) {
            ApplicationHelper.
                  DowngradePrincipal(unchecked((UserRights)(-1)));
          }
        }
      }

      // The Admin role check runs after any downgrade, so it sees the final principal. Otherwise
      // NoSufficientRightsException is thrown, naming database access and Admin rights.
      if (Thread.CurrentPrincipal.IsInRole("Admin")) {
        SetProfilesContent();
      }
      else
        throw new NoSufficientRightsException
          (NoSufficientRightsException.WhatDoDo.AccessDatabase, UserRights.Admin);
    }

    #endregion App Initialisation

    #region Menu Handler

    /// <summary>
    /// Exceptions raised while closing are shown instead of propagating out of the click handler.
    /// </summary>
    private void OnFileExit(object sender, EventArgs e) {
      try {
        Close();
      }
      catch(Exception exp) {
        ApplicationHelper.ShowException(this, null, exp);
      }
    }

    /// <summary>
    /// The current connection string is saved first so that a failed open can restore it.
    /// </summary>
    private void OnFileOpen(object sender, EventArgs e) {
      if (Connection == null)
        Connection = Factory.DatabaseProvider.CreateConnection();
      string connectionString = Connection.ConnectionString;
      try {
        // The returned connection replaces Connection before InitializeContext runs, so the whole
        // startup check sequence is repeated against it.
        Connection = TellaLinHelper.EstablishNewConnection(this, Connection);
        InitializeContext();
        RefreshContent();
      }
      catch (Exception exp) {
        var settings = ClientFactory.
            TpClientGuiProvider.LoadRegTpClientSettings();
        // The saved string is written into whichever object Connection refers to at this point,
        // which may already be the one returned by EstablishNewConnection.
        Connection.ConnectionString = connectionString;
        ApplicationHelper.InitTellaLinPrincipal(Connection,
            ClientFactory.TpClientGuiProvider.GetLogonName(),
            settings.ProductLine);
        ApplicationHelper.ShowException(this, null, exp);
      }
      finally {
        SetApplicationLabel();
        RefreshControlState();
      }
    }

    private void OnHelpAbout(object sender, EventArgs e) {
      try {
        using (var dialog = new InfoDialog()) {
          dialog.ShowDialog(this);
        }
      }
      catch(Exception exp) {
        ApplicationHelper.ShowException(this, null, exp);
      }
    }

    // Needs to be called on any User / App action
    // to update the global control state (manuitems / buttons etc.)
    private void RefreshControlState() {
      // Only re-evaluates state. The controls were registered with controlState in
      // InitializeComponent and the content setters.
      controlState.Refresh();
    }

    /// <summary>
    /// callingCtrl is ignored; the result depends only on the inherited IsConnected.
    /// </summary>
    public bool GetConnectionState(object callingCtrl) {
      return IsConnected;
    }

    /// <summary>
    /// True only while the license panel is the displayed content.
    /// </summary>
    public bool IsLicenseContent(object callingCtrl) {
      return (content is LicenseContent);
    }

    /// <summary>
    /// Sets the label and control state once the form loads, covering paths where Initialize did
    /// not reach its finally block.
    /// </summary>
    private void OnLoad(object sender, EventArgs e) {
      SetApplicationLabel();
      RefreshControlState();
    }

    /// <summary>
    /// Does nothing until the active panel has a window handle. The current Connection is pushed
    /// into the panel before its refresh, because each panel keeps its own connection.
    /// </summary>
    private void RefreshContent() {
      if (!content.IsHandleCreated)
        return;

      if (content == profilesContent) {
        ProfilesContent.Connection = Connection;
        ProfilesContent.RefreshContent();
      }

      if(content == licenseContent){
        LicenseContent.Connection = Connection;
        LicenseContent.RefreshContent();
      }
    }

    /// <summary>
    /// Creates the license panel lazily and registers it with controlState under "LicenseContent".
    /// The swap and refresh only happen when it is not already shown, while the profiles toolbar is
    /// hidden every time.
    /// </summary>
    private void SetLicenseContent() {
      if (LicenseContent == null) {
        LicenseContent = new LicenseContent(Connection);
        LicenseContent.Dock = DockStyle.Fill;
        controlState.SetControlKey(LicenseContent, "LicenseContent");
      }

      try {
        // Layout is suspended around the control swap, and the finally block resumes it even if a
        // refresh throws.
        SuspendLayout();

        if (content != LicenseContent) {
          if (content != null)
            toolStripContainer.ContentPanel.Controls.Remove(content);
          content = LicenseContent;
          toolStripContainer.ContentPanel.Controls.Add(content);
          RefreshControlState();
          RefreshContent();
        }

        toolStripProfiles.Visible = false;
      } finally {
        ResumeLayout();
      }
    }

    /// <summary>
    /// Mirror of SetLicenseContent for the profiles panel. The profiles toolbar is made visible
    /// every time, so repeated calls are harmless.
    /// </summary>
    private void SetProfilesContent() {
      if (ProfilesContent == null) {
        ProfilesContent = new ProfilesContent(Connection);
        ProfilesContent.Dock = DockStyle.Fill;
        controlState.SetControlKey(ProfilesContent, "ProfilesContent");
      }

      try {
        SuspendLayout();

        if (content != ProfilesContent) {
          if (content != null)
            toolStripContainer.ContentPanel.Controls.Remove(content);
          content = ProfilesContent;
          toolStripContainer.ContentPanel.Controls.Add(content);
          RefreshControlState();
          RefreshContent();
        }

        toolStripProfiles.Visible = true;
      } finally {
        ResumeLayout();
      }
    }

    /// <summary>
    /// Like the handlers below, this ignores the click when there is no connection or the panel
    /// does not exist yet, and otherwise forwards it unchanged.
    /// </summary>
    private void OnAddUserProfile(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnAddUserProfile(sender, e);
    }

    private void OnEditUserProfile(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnEditUserProfile(sender, e);
    }

    private void OnEditWatcherSettings(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnEditWatcherSettings(sender, e);
    }

    private void OnEditResetPassword(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnEditResetPassword(sender, e);
    }

    private void OnDeleteUserProfile(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnDeleteUserProfiles(sender, e);
    }

    private void OnPasteUserProfiles(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnPasteUserProfiles(sender, e);
    }

    private void OnCopyUserProfiles(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnCopyUserProfiles(sender, e);
    }

    private void OnCutUserProfiles(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnCutUserProfiles(sender, e);
    }

    private void OnStartTellaLin(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnStartTellaLin(sender, e);
    }

    private void OnLockMonths(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnLockMonths(sender, e);
    }

    /// <summary>
    /// Content is refreshed only when the options dialog closes with OK.
    /// </summary>
    private void OnExtrasOptions(object sender, EventArgs e) {
      try {
        using (var dialog = new TpProfilesOptionsDialog(Connection)) {
          if (dialog.ShowDialog(this) == DialogResult.OK)
            RefreshContent();
        }
      }
      catch (Exception exp) {
        ApplicationHelper.ShowException(this, null, exp);
      }
    }

    /// <summary>
    /// Content is refreshed after the license dialog whatever its result, since licenses may have
    /// changed.
    /// </summary>
    private void OnExtrasLicenses(object sender, EventArgs e) {
      try {
        using (ApplicationLicenseDialog licDlg = new ApplicationLicenseDialog
            (Connection, ApplicationHelper.Principal.Value)) {
          licDlg.ShowDialog(this);

          RefreshContent();
        }
      }
      catch (Exception exp) {
        ApplicationHelper.ShowException(this, null, exp);
      }
    }

    /// <summary>
    /// Public so it can be called from outside the form; it forwards to the license panel with the
    /// same connection and null guard.
    /// </summary>
    public void OnEditAddLicense(object sender, EventArgs e) {
      if (!IsConnected || licenseContent == null)
        return;
      licenseContent.OnAddLicense(sender, e);
    }

    public void OnEditRemoveLicense(object sender, EventArgs e) {
      if (!IsConnected || licenseContent == null)
        return;
      licenseContent.OnRemoveLicense(sender, e);
    }

    private void OnEditRename(object sender, EventArgs e) {
      if (!IsConnected || profilesContent == null)
        return;
      profilesContent.OnRenameUserProfile(sender, e);
    }

    /// <summary>
    /// Toolbar button that switches the content panel to licenses.
    /// </summary>
    private void OnShowLicenseContent(object sender, EventArgs e) {
      SetLicenseContent();
    }

    private void OnShowProfilesContent(object sender, EventArgs e) {
      SetProfilesContent();
    }

    #endregion Menu Handler

    #region Designer Code

    /// <summary>
    /// Lazily created panels. content holds whichever of them is currently in the content panel, or
    /// null before the first switch.
    /// </summary>
    private ProfilesContent profilesContent;
    private LicenseContent licenseContent;
    private UserControl content;
    // Internal list of all controls
    private IContainer components;
    private StatusStrip statusStrip;
    /// <summary>
    /// Holds a key and a section for each registered control and drives enabled or visible state on
    /// Refresh.
    /// </summary>
    private ControlStateExtender controlState;
    private MenuStrip menuStrip;
    private ToolStripMenuItem menuFile;
    private ToolStripMenuItem fileOpen;
    private ToolStripSeparator toolStripMenuItem2;
    private ToolStripMenuItem fileExit;
    private ToolStripMenuItem menuHelp;
    private ToolStripMenuItem helpAbout;
    private System.Windows.Forms.ToolStripContainer toolStripContainer;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton fileOpenToolStrip;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem menuEdit;
    private System.Windows.Forms.ToolStripMenuItem menuEditAdd;
    private System.Windows.Forms.ToolStripMenuItem menuEditEdit;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem menuEditDelete;
    private System.Windows.Forms.ToolStripButton editDeleteToolStrip;
    private System.Windows.Forms.ToolStripMenuItem menuEditCut;
    private System.Windows.Forms.ToolStripMenuItem menuEditCopy;
    private System.Windows.Forms.ToolStripMenuItem menuEditPaste;
    private System.Windows.Forms.ToolStripButton editCutToolStrip;
    private System.Windows.Forms.ToolStripButton editCopyToolStrip;
    private System.Windows.Forms.ToolStripButton editPasteToolStrip;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem menuEditWatcherSettings;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem menuEditStartTellaLin;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripButton editStartTellaLinToolStrip;
    private System.Windows.Forms.ToolStripMenuItem menuEditLockMonths;
    private System.Windows.Forms.ToolStripMenuItem menuExtras;
    private System.Windows.Forms.ToolStripMenuItem menuExtrasOptions;
    private System.Windows.Forms.ToolStripMenuItem menuEditResetPassword;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripMenuItem menuExtrasLicenses;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripMenuItem menuEditAddLicense;
    private System.Windows.Forms.ToolStripMenuItem menuEditRemoveLicense;
    private System.Windows.Forms.ToolStripMenuItem menuEditRename;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripButton contentProfiles;
    private System.Windows.Forms.ToolStripButton contentLicenses;
    private System.Windows.Forms.ToolStrip toolStripProfiles;
    private System.Windows.Forms.ToolStripButton editCreateNewToolStrip;
    private System.Windows.Forms.ToolStripButton editWatcherSettingsToolStrip;
    private System.Windows.Forms.ToolStripButton editEditEntryToolStrip;

    //
    // Since the ControlKeys are saved in conjunction
    // with the controls name please keep the controls name
    // constant in order not to brake the backward compability
    //
    protected override void Dispose(bool disposing) {
      // Disposes the designer container's components, then the form through the base class.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Designer Code

    /// <summary>
    /// Designer layout. Each item is registered with controlState under its own name in section
    /// "MainForm". Menu items and toolbar buttons that do the same thing share one handler, such as
    /// OnFileOpen or OnCutUserProfiles.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.menuStrip = new System.Windows.Forms.MenuStrip();
      this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
      this.fileOpen = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.fileExit = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEditAdd = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEditRename = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.menuEditResetPassword = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.menuEditEdit = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEditWatcherSettings = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEditLockMonths = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.menuEditAddLicense = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEditRemoveLicense = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.menuEditCut = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEditCopy = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEditPaste = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEditDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.menuEditStartTellaLin = new System.Windows.Forms.ToolStripMenuItem();
      this.menuExtras = new System.Windows.Forms.ToolStripMenuItem();
      this.menuExtrasOptions = new System.Windows.Forms.ToolStripMenuItem();
      this.menuExtrasLicenses = new System.Windows.Forms.ToolStripMenuItem();
      this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
      this.helpAbout = new System.Windows.Forms.ToolStripMenuItem();
      this.controlState = new CtrlState.ControlStateExtender();
      this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.fileOpenToolStrip = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.editCutToolStrip = new System.Windows.Forms.ToolStripButton();
      this.editCopyToolStrip = new System.Windows.Forms.ToolStripButton();
      this.editPasteToolStrip = new System.Windows.Forms.ToolStripButton();
      this.editDeleteToolStrip = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.editStartTellaLinToolStrip = new System.Windows.Forms.ToolStripButton();
      this.toolStrip2 = new System.Windows.Forms.ToolStrip();
      this.contentProfiles = new System.Windows.Forms.ToolStripButton();
      this.contentLicenses = new System.Windows.Forms.ToolStripButton();
      this.toolStripProfiles = new System.Windows.Forms.ToolStrip();
      this.editCreateNewToolStrip = new System.Windows.Forms.ToolStripButton();
      this.editWatcherSettingsToolStrip = new System.Windows.Forms.ToolStripButton();
      this.editEditEntryToolStrip = new System.Windows.Forms.ToolStripButton();
      this.menuStrip.SuspendLayout();
      this.toolStripContainer.TopToolStripPanel.SuspendLayout();
      this.toolStripContainer.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.toolStrip2.SuspendLayout();
      this.toolStripProfiles.SuspendLayout();
      this.SuspendLayout();
      // 
      // statusStrip
      // 
      this.controlState.SetControlKey(this.statusStrip, "statusStrip");
      this.statusStrip.Location = new System.Drawing.Point(0, 314);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.Size = new System.Drawing.Size(611, 22);
      this.statusStrip.TabIndex = 4;
      // 
      // menuStrip
      // 
      this.controlState.SetControlKey(this.menuStrip, "menuStrip");
      this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuExtras,
            this.menuHelp});
      this.menuStrip.Location = new System.Drawing.Point(0, 0);
      this.menuStrip.Name = "menuStrip";
      this.menuStrip.Size = new System.Drawing.Size(611, 24);
      this.menuStrip.TabIndex = 3;
      // 
      // menuFile
      // 
      this.controlState.SetControlKey(this.menuFile, "menuFile");
      this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileOpen,
            this.toolStripMenuItem2,
            this.fileExit});
      this.menuFile.Name = "menuFile";
      this.menuFile.Size = new System.Drawing.Size(37, 20);
      this.menuFile.Text = "&File";
      // 
      // fileOpen
      // 
      this.controlState.SetControlKey(this.fileOpen, "fileOpen");
      this.fileOpen.Image = global::TellaLin.Profiles.Properties.Resources.openHS;
      this.fileOpen.Name = "fileOpen";
      this.fileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
      this.fileOpen.Size = new System.Drawing.Size(161, 22);
      this.fileOpen.Text = "Open  ...";
      this.fileOpen.Click += new System.EventHandler(this.OnFileOpen);
      // 
      // toolStripMenuItem2
      // 
      this.controlState.SetControlKey(this.toolStripMenuItem2, "toolStripMenuItem2");
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(158, 6);
      // 
      // fileExit
      // 
      this.controlState.SetControlKey(this.fileExit, "fileExit");
      this.fileExit.Name = "fileExit";
      this.fileExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
      this.fileExit.Size = new System.Drawing.Size(161, 22);
      this.fileExit.Text = "&Exit";
      this.fileExit.Click += new System.EventHandler(this.OnFileExit);
      // 
      // menuEdit
      // 
      this.controlState.SetControlKey(this.menuEdit, "menuEdit");
      this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEditAdd,
            this.menuEditRename,
            this.toolStripSeparator3,
            this.menuEditResetPassword,
            this.toolStripSeparator7,
            this.menuEditEdit,
            this.menuEditWatcherSettings,
            this.menuEditLockMonths,
            this.toolStripSeparator8,
            this.menuEditAddLicense,
            this.menuEditRemoveLicense,
            this.toolStripMenuItem1,
            this.menuEditCut,
            this.menuEditCopy,
            this.menuEditPaste,
            this.menuEditDelete,
            this.toolStripSeparator5,
            this.menuEditStartTellaLin});
      this.menuEdit.Name = "menuEdit";
      this.menuEdit.Size = new System.Drawing.Size(39, 20);
      this.menuEdit.Text = "&Edit";
      // 
      // menuEditAdd
      // 
      this.controlState.SetControlKey(this.menuEditAdd, "menuEditAdd");
      this.menuEditAdd.Image = global::TellaLin.Profiles.Properties.Resources.NewCardHS;
      this.menuEditAdd.Name = "menuEditAdd";
      this.menuEditAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
      this.menuEditAdd.Size = new System.Drawing.Size(262, 22);
      this.menuEditAdd.Text = "&Add ...";
      this.menuEditAdd.Click += new System.EventHandler(this.OnAddUserProfile);
      // 
      // menuEditRename
      // 
      this.controlState.SetControlKey(this.menuEditRename, "menuEditRename");
      this.menuEditRename.Name = "menuEditRename";
      this.menuEditRename.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
      this.menuEditRename.Size = new System.Drawing.Size(262, 22);
      this.menuEditRename.Text = "Rename ...";
      this.menuEditRename.Click += new System.EventHandler(this.OnEditRename);
      // 
      // toolStripSeparator3
      // 
      this.controlState.SetControlKey(this.toolStripSeparator3, "toolStripSeparator3");
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(259, 6);
      // 
      // menuEditResetPassword
      // 
      this.controlState.SetControlKey(this.menuEditResetPassword, "menuEditResetPassword");
      this.menuEditResetPassword.Image = global::TellaLin.Profiles.Properties.Resources.keys;
      this.menuEditResetPassword.Name = "menuEditResetPassword";
      this.menuEditResetPassword.Size = new System.Drawing.Size(262, 22);
      this.menuEditResetPassword.Text = "Reset Password ...";
      this.menuEditResetPassword.Click += new System.EventHandler(this.OnEditResetPassword);
      // 
      // toolStripSeparator7
      // 
      this.controlState.SetControlKey(this.toolStripSeparator7, "toolStripSeparator7");
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(259, 6);
      // 
      // menuEditEdit
      // 
      this.controlState.SetControlKey(this.menuEditEdit, "menuEditEdit");
      this.menuEditEdit.Image = global::TellaLin.Profiles.Properties.Resources.User;
      this.menuEditEdit.Name = "menuEditEdit";
      this.menuEditEdit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
      this.menuEditEdit.Size = new System.Drawing.Size(262, 22);
      this.menuEditEdit.Text = "&Edit ...";
      this.menuEditEdit.Click += new System.EventHandler(this.OnEditUserProfile);
      // 
      // menuEditWatcherSettings
      // 
      this.controlState.SetControlKey(this.menuEditWatcherSettings, "menuEditWatcherSettings");
      this.menuEditWatcherSettings.Image = global::TellaLin.Profiles.Properties.Resources.TellaLinWatcher;
      this.menuEditWatcherSettings.Name = "menuEditWatcherSettings";
      this.menuEditWatcherSettings.Size = new System.Drawing.Size(262, 22);
      this.menuEditWatcherSettings.Text = "Edit TellaLin Watcher Settings ...";
      this.menuEditWatcherSettings.Click += new System.EventHandler(this.OnEditWatcherSettings);
      // 
      // menuEditLockMonths
      // 
      this.controlState.SetControlKey(this.menuEditLockMonths, "menuEditLockMonths");
      this.menuEditLockMonths.Name = "menuEditLockMonths";
      this.menuEditLockMonths.Size = new System.Drawing.Size(262, 22);
      this.menuEditLockMonths.Text = "Lock Months ...";
      this.menuEditLockMonths.Click += new System.EventHandler(this.OnLockMonths);
      // 
      // toolStripSeparator8
      // 
      this.controlState.SetControlKey(this.toolStripSeparator8, "toolStripSeparator8");
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(259, 6);
      // 
      // menuEditAddLicense
      // 
      this.controlState.SetControlKey(this.menuEditAddLicense, "menuEditAddLicense");
      this.menuEditAddLicense.Name = "menuEditAddLicense";
      this.menuEditAddLicense.Size = new System.Drawing.Size(262, 22);
      this.menuEditAddLicense.Text = "Add &License for User";
      this.menuEditAddLicense.Click += new System.EventHandler(this.OnEditAddLicense);
      // 
      // menuEditRemoveLicense
      // 
      this.controlState.SetControlKey(this.menuEditRemoveLicense, "menuEditRemoveLicense");
      this.menuEditRemoveLicense.Name = "menuEditRemoveLicense";
      this.menuEditRemoveLicense.Size = new System.Drawing.Size(262, 22);
      this.menuEditRemoveLicense.Text = "&Remove License for User";
      this.menuEditRemoveLicense.Click += new System.EventHandler(this.OnEditRemoveLicense);
      // 
      // toolStripMenuItem1
      // 
      this.controlState.SetControlKey(this.toolStripMenuItem1, "toolStripMenuItem1");
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(259, 6);
      // 
      // menuEditCut
      // 
      this.controlState.SetControlKey(this.menuEditCut, "menuEditCut");
      this.menuEditCut.Image = global::TellaLin.Profiles.Properties.Resources.CutHS;
      this.menuEditCut.Name = "menuEditCut";
      this.menuEditCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
      this.menuEditCut.Size = new System.Drawing.Size(262, 22);
      this.menuEditCut.Text = "Cu&t";
      this.menuEditCut.Click += new System.EventHandler(this.OnCutUserProfiles);
      // 
      // menuEditCopy
      // 
      this.controlState.SetControlKey(this.menuEditCopy, "menuEditCopy");
      this.menuEditCopy.Image = global::TellaLin.Profiles.Properties.Resources.CopyHS;
      this.menuEditCopy.Name = "menuEditCopy";
      this.menuEditCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
      this.menuEditCopy.Size = new System.Drawing.Size(262, 22);
      this.menuEditCopy.Text = "&Copy";
      this.menuEditCopy.Click += new System.EventHandler(this.OnCopyUserProfiles);
      // 
      // menuEditPaste
      // 
      this.controlState.SetControlKey(this.menuEditPaste, "menuEditPaste");
      this.menuEditPaste.Image = global::TellaLin.Profiles.Properties.Resources.PasteHS;
      this.menuEditPaste.Name = "menuEditPaste";
      this.menuEditPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
      this.menuEditPaste.Size = new System.Drawing.Size(262, 22);
      this.menuEditPaste.Text = "&Paste";
      this.menuEditPaste.Click += new System.EventHandler(this.OnPasteUserProfiles);
      // 
      // menuEditDelete
      // 
      this.controlState.SetControlKey(this.menuEditDelete, "menuEditDelete");
      this.menuEditDelete.Image = global::TellaLin.Profiles.Properties.Resources.DeleteHS;
      this.menuEditDelete.Name = "menuEditDelete";
      this.menuEditDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
      this.menuEditDelete.Size = new System.Drawing.Size(262, 22);
      this.menuEditDelete.Text = "&Delete";
      this.menuEditDelete.Click += new System.EventHandler(this.OnDeleteUserProfile);
      // 
      // toolStripSeparator5
      // 
      this.controlState.SetControlKey(this.toolStripSeparator5, "toolStripSeparator5");
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(259, 6);
      // 
      // menuEditStartTellaLin
      // 
      this.controlState.SetControlKey(this.menuEditStartTellaLin, "menuEditStartTellaLin");
      this.menuEditStartTellaLin.Image = global::TellaLin.Profiles.Properties.Resources.TellaLin;
      this.menuEditStartTellaLin.Name = "menuEditStartTellaLin";
      this.menuEditStartTellaLin.Size = new System.Drawing.Size(262, 22);
      this.menuEditStartTellaLin.Text = "Start &TellaLin";
      this.menuEditStartTellaLin.Click += new System.EventHandler(this.OnStartTellaLin);
      // 
      // menuExtras
      // 
      this.controlState.SetControlKey(this.menuExtras, "menuExtras");
      this.menuExtras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExtrasOptions,
            this.menuExtrasLicenses});
      this.menuExtras.Name = "menuExtras";
      this.menuExtras.Size = new System.Drawing.Size(49, 20);
      this.menuExtras.Text = "E&xtras";
      // 
      // menuExtrasOptions
      // 
      this.controlState.SetControlKey(this.menuExtrasOptions, "menuExtrasOptions");
      this.menuExtrasOptions.Name = "menuExtrasOptions";
      this.menuExtrasOptions.Size = new System.Drawing.Size(221, 22);
      this.menuExtrasOptions.Text = "&Options ...";
      this.menuExtrasOptions.Click += new System.EventHandler(this.OnExtrasOptions);
      // 
      // menuExtrasLicenses
      // 
      this.controlState.SetControlKey(this.menuExtrasLicenses, "menuExtrasLicenses");
      this.menuExtrasLicenses.Name = "menuExtrasLicenses";
      this.menuExtrasLicenses.Size = new System.Drawing.Size(221, 22);
      this.menuExtrasLicenses.Text = "&Enter License Information ...";
      this.menuExtrasLicenses.Click += new System.EventHandler(this.OnExtrasLicenses);
      // 
      // menuHelp
      // 
      this.controlState.SetControlKey(this.menuHelp, "menuHelp");
      this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpAbout});
      this.menuHelp.Name = "menuHelp";
      this.menuHelp.Size = new System.Drawing.Size(44, 20);
      this.menuHelp.Text = "Help";
      // 
      // helpAbout
      // 
      this.controlState.SetControlKey(this.helpAbout, "helpAbout");
      this.helpAbout.Name = "helpAbout";
      this.helpAbout.Size = new System.Drawing.Size(119, 22);
      this.helpAbout.Text = "&About ...";
      this.helpAbout.Click += new System.EventHandler(this.OnHelpAbout);
      // 
      // controlState
      // 
      this.controlState.Section = "MainForm";
      this.controlState.SetControlKey(this.toolStripContainer.BottomToolStripPanel, "BottomToolStripPanel");
      this.controlState.SetControlKey(this.toolStripContainer.ContentPanel, "ContentPanel");
      this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(611, 265);
      this.controlState.SetControlKey(this.toolStripContainer, "toolStripContainer");
      this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.controlState.SetControlKey(this.toolStripContainer.LeftToolStripPanel, "LeftToolStripPanel");
      this.toolStripContainer.Location = new System.Drawing.Point(0, 24);
      this.toolStripContainer.Name = "toolStripContainer";
      this.controlState.SetControlKey(this.toolStripContainer.RightToolStripPanel, "RightToolStripPanel");
      this.toolStripContainer.Size = new System.Drawing.Size(611, 290);
      this.toolStripContainer.TabIndex = 5;
      this.controlState.SetControlKey(this.toolStripContainer.TopToolStripPanel, "TopToolStripPanel");
      // 
      // toolStripContainer.TopToolStripPanel
      // 
      this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip1);
      this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStripProfiles);
      this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip2);
      // 
      // toolStrip1
      // 
      this.controlState.SetControlKey(this.toolStrip1, "toolStrip1");
      this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileOpenToolStrip,
            this.toolStripSeparator1,
            this.editCutToolStrip,
            this.editCopyToolStrip,
            this.editPasteToolStrip,
            this.editDeleteToolStrip,
            this.toolStripSeparator6,
            this.editStartTellaLinToolStrip});
      this.toolStrip1.Location = new System.Drawing.Point(62, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(162, 25);
      this.toolStrip1.TabIndex = 0;
      // 
      // fileOpenToolStrip
      // 
      this.controlState.SetControlKey(this.fileOpenToolStrip, "fileOpenToolStrip");
      this.fileOpenToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.fileOpenToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.openHS;
      this.fileOpenToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.fileOpenToolStrip.Name = "fileOpenToolStrip";
      this.fileOpenToolStrip.Size = new System.Drawing.Size(23, 22);
      this.fileOpenToolStrip.Text = "toolStripButton1";
      this.fileOpenToolStrip.Click += new System.EventHandler(this.OnFileOpen);
      // 
      // toolStripSeparator1
      // 
      this.controlState.SetControlKey(this.toolStripSeparator1, "toolStripSeparator1");
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // editCutToolStrip
      // 
      this.controlState.SetControlKey(this.editCutToolStrip, "editCutToolStrip");
      this.editCutToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editCutToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.CutHS;
      this.editCutToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editCutToolStrip.Name = "editCutToolStrip";
      this.editCutToolStrip.Size = new System.Drawing.Size(23, 22);
      this.editCutToolStrip.Text = "Cut";
      this.editCutToolStrip.Click += new System.EventHandler(this.OnCutUserProfiles);
      // 
      // editCopyToolStrip
      // 
      this.controlState.SetControlKey(this.editCopyToolStrip, "editCopyToolStrip");
      this.editCopyToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editCopyToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.CopyHS;
      this.editCopyToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editCopyToolStrip.Name = "editCopyToolStrip";
      this.editCopyToolStrip.Size = new System.Drawing.Size(23, 22);
      this.editCopyToolStrip.Text = "Copy";
      this.editCopyToolStrip.Click += new System.EventHandler(this.OnCopyUserProfiles);
      // 
      // editPasteToolStrip
      // 
      this.controlState.SetControlKey(this.editPasteToolStrip, "editPasteToolStrip");
      this.editPasteToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editPasteToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.PasteHS;
      this.editPasteToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editPasteToolStrip.Name = "editPasteToolStrip";
      this.editPasteToolStrip.Size = new System.Drawing.Size(23, 22);
      this.editPasteToolStrip.Text = "Paste";
      this.editPasteToolStrip.Click += new System.EventHandler(this.OnPasteUserProfiles);
      // 
      // editDeleteToolStrip
      // 
      this.controlState.SetControlKey(this.editDeleteToolStrip, "editDeleteToolStrip");
      this.editDeleteToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editDeleteToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.DeleteHS;
      this.editDeleteToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editDeleteToolStrip.Name = "editDeleteToolStrip";
      this.editDeleteToolStrip.Size = new System.Drawing.Size(23, 22);
      this.editDeleteToolStrip.Text = "Delete";
      this.editDeleteToolStrip.Click += new System.EventHandler(this.OnDeleteUserProfile);
      // 
      // toolStripSeparator6
      // 
      this.controlState.SetControlKey(this.toolStripSeparator6, "toolStripSeparator6");
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
      // 
      // editStartTellaLinToolStrip
      // 
      this.controlState.SetControlKey(this.editStartTellaLinToolStrip, "editStartTellaLinToolStrip");
      this.editStartTellaLinToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editStartTellaLinToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.TellaLin;
      this.editStartTellaLinToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editStartTellaLinToolStrip.Name = "editStartTellaLinToolStrip";
      this.editStartTellaLinToolStrip.Size = new System.Drawing.Size(23, 22);
      this.editStartTellaLinToolStrip.Text = "toolStripButton1";
      this.editStartTellaLinToolStrip.Click += new System.EventHandler(this.OnStartTellaLin);
      // 
      // toolStrip2
      // 
      this.controlState.SetControlKey(this.toolStrip2, "toolStrip2");
      this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentProfiles,
            this.contentLicenses});
      this.toolStrip2.Location = new System.Drawing.Point(3, 0);
      this.toolStrip2.Name = "toolStrip2";
      this.toolStrip2.Size = new System.Drawing.Size(58, 25);
      this.toolStrip2.TabIndex = 1;
      // 
      // contentProfiles
      // 
      this.controlState.SetControlKey(this.contentProfiles, "contentProfiles");
      this.contentProfiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.contentProfiles.Image = global::TellaLin.Profiles.Properties.Resources.User;
      this.contentProfiles.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.contentProfiles.Name = "contentProfiles";
      this.contentProfiles.Size = new System.Drawing.Size(23, 22);
      this.contentProfiles.Text = "toolStripButton2";
      this.contentProfiles.Click += new System.EventHandler(this.OnShowProfilesContent);
      // 
      // contentLicenses
      // 
      this.controlState.SetControlKey(this.contentLicenses, "contentLicenses");
      this.contentLicenses.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.contentLicenses.Image = ((System.Drawing.Image)(resources.GetObject("contentLicenses.Image")));
      this.contentLicenses.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.contentLicenses.Name = "contentLicenses";
      this.contentLicenses.Size = new System.Drawing.Size(23, 22);
      this.contentLicenses.Text = "toolStripButton1";
      this.contentLicenses.Click += new System.EventHandler(this.OnShowLicenseContent);
      // 
      // toolStripProfiles
      // 
      this.controlState.SetControlKey(this.toolStripProfiles, "toolStripProfiles");
      this.toolStripProfiles.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStripProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editCreateNewToolStrip,
            this.editWatcherSettingsToolStrip,
            this.editEditEntryToolStrip});
      this.toolStripProfiles.Location = new System.Drawing.Point(224, 0);
      this.toolStripProfiles.Name = "toolStripProfiles";
      this.toolStripProfiles.Size = new System.Drawing.Size(81, 25);
      this.toolStripProfiles.TabIndex = 2;
      // 
      // editCreateNewToolStrip
      // 
      this.controlState.SetControlKey(this.editCreateNewToolStrip, "editCreateNewToolStrip");
      this.editCreateNewToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editCreateNewToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.NewCardHS;
      this.editCreateNewToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editCreateNewToolStrip.Name = "editCreateNewToolStrip";
      this.editCreateNewToolStrip.Size = new System.Drawing.Size(23, 22);
      this.editCreateNewToolStrip.Text = "Create new Entry";
      this.editCreateNewToolStrip.Click += new System.EventHandler(this.OnAddUserProfile);
      // 
      // editWatcherSettingsToolStrip
      // 
      this.controlState.SetControlKey(this.editWatcherSettingsToolStrip, "editWatcherSettingsToolStrip");
      this.editWatcherSettingsToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editWatcherSettingsToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.TellaLinWatcher;
      this.editWatcherSettingsToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editWatcherSettingsToolStrip.Name = "editWatcherSettingsToolStrip";
      this.editWatcherSettingsToolStrip.Size = new System.Drawing.Size(23, 22);
      this.editWatcherSettingsToolStrip.Text = "toolStripButton1";
      this.editWatcherSettingsToolStrip.Click += new System.EventHandler(this.OnEditWatcherSettings);
      // 
      // editEditEntryToolStrip
      // 
      this.controlState.SetControlKey(this.editEditEntryToolStrip, "editEditEntryToolStrip");
      this.editEditEntryToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editEditEntryToolStrip.Image = global::TellaLin.Profiles.Properties.Resources.User;
      this.editEditEntryToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editEditEntryToolStrip.Name = "editEditEntryToolStrip";
      this.editEditEntryToolStrip.Size = new System.Drawing.Size(23, 22);
      this.editEditEntryToolStrip.Text = "Edit Entry";
      this.editEditEntryToolStrip.Click += new System.EventHandler(this.OnEditUserProfile);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(611, 336);
      this.controlState.SetControlKey(this, "TellaLinForm");
      this.Controls.Add(this.toolStripContainer);
      this.Controls.Add(this.statusStrip);
      this.Controls.Add(this.menuStrip);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "MainForm";
      this.Text = "MainForm";
      this.Load += new System.EventHandler(this.OnLoad);
      this.menuStrip.ResumeLayout(false);
      this.menuStrip.PerformLayout();
      this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
      this.toolStripContainer.TopToolStripPanel.PerformLayout();
      this.toolStripContainer.ResumeLayout(false);
      this.toolStripContainer.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.toolStrip2.ResumeLayout(false);
      this.toolStrip2.PerformLayout();
      this.toolStripProfiles.ResumeLayout(false);
      this.toolStripProfiles.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
