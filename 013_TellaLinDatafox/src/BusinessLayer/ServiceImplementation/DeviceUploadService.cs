/*
 * Pushes personnel, info text, balance and short business trip data from TellaLin to
 * time-recording devices, reads time records back from them, and writes communication settings
 * onto them. Each upload path first calls EvaluateUploadData, which blocks on two remote loads and
 * then reads transponders and info texts. It then runs the Upload* methods over a single open
 * device connection and closes that connection in a finally block. All upload methods share the
 * static lock object, so the locked operations of every instance in the process run one at a time.
 * The Upload* methods record each outcome through the device log service and rethrow failures. The
 * Update* callers catch those failures, log them and move on.
 */
namespace TellaLin.Datafox.BusinessLayer.ServiceImplementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using PrilaVia.Utils.IoC;
    using PrilaVia.Utils.Logging;
    using Ninject;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Core.Services.SummaryService.Dto;
    using TellaLin.Core.Services.Core.Dto;
    using TellaLin.Core.Wcf.Client;
    using TellaLin.Core.Wcf.Client.AuthenticationService;
    using TellaLin.Core.Wcf.Client.ProjectService;
    using TellaLin.Core.Wcf.Client.SummaryService;
    using TellaLin.Datafox.BusinessLayer.Exceptions;
    using TellaLin.Datafox.BusinessLayer.Interfaces;
    using TellaLin.Datafox.DataAccessLayer;
    using TellaLin.Datafox.DataAccessLayer.Database;
    using TellaLin.Datafox.DataAccessLayer.Device;
    using TellaLin.Dao;
    using TellaLin.Module.Infrastructure.Core;
    using TellaLin.Module.Infrastructure.DatabaseProvider;
    using PrilaVia.Utils;

    /// <summary>
    /// This Service ensures an access to the logic of TellaLin.Datafox application
    /// </summary>
    public class DeviceUploadService : IDeviceUploadService
    {
        /// <summary>
        /// The device lock object
        /// </summary>
        private static readonly object lockDevice = new object();

        /// <summary>
        /// The application keys
        /// </summary>
        public static readonly string[] DatafoxApplicationKeys = { "Tp", "PZE" };

        /// <summary>
        /// The WCF authentication service
        /// </summary>
        protected Func<AuthenticationServiceDelegate> authenticationService;

        /// <summary>
        /// Gets the device communicator.
        /// </summary>
        /// <value>The device communicator.</value>
        protected IDeviceCommunicator DeviceCommunicator { get; private set; }

        /// <summary>
        /// Gets the text storage.
        /// </summary>
        /// <value>The text storage.</value>
        protected IInfotextStorage TextStorage { get; private set; }

        /// <summary>
        /// Gets the transponder storage.
        /// </summary>
        /// <value>The transponder storage.</value>
        protected ITransponderStorage TransponderStorage { get; private set; }

        /// <summary>
        /// Gets the device manager.
        /// </summary>
        /// <value>The device manager.</value>
        protected IDeviceManager DeviceManager { get; private set; }

        /// <summary>
        /// Gets the log service.
        /// </summary>
        /// <value>The log service.</value>
        protected ITechLogService LogService { get; private set; }

        /// <summary>
        /// Gets the device log service.
        /// </summary>
        /// <value>The device log service.</value>
        protected IDeviceLogService DeviceLogService { get; private set; }

        /// <summary>
        /// Gets the configuration service.
        /// </summary>
        /// <value>The configuration service.</value>
        protected IDatafoxConfigurationService ConfigurationService { get; private set; }

        /// <summary>
        /// Gets the application settings.
        /// </summary>
        /// <value>The application settings.</value>
        protected AppSettings AppSettings { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceUploadService"/> class.
        /// </summary>
        /// <param name="transponderStorage">The transponder storage.</param>
        /// <param name="textStorage">The text storage.</param>
        /// <param name="deviceManager">The device manager.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="logService">The log service.</param>
        /// <param name="deviceLogService">The device log service.</param>
        /// <param name="authenticationServiceFunc">The authentication service function.</param>
        /// <param name="appSettings">The application settings.</param>
        /// <param name="configurationService">The configuration service.</param>
        public DeviceUploadService(ITransponderStorage transponderStorage, IInfotextStorage textStorage, IDeviceManager deviceManager, IDeviceCommunicator deviceCommunicator, ITechLogService logService, IDeviceLogService deviceLogService, Func<AuthenticationServiceDelegate> authenticationServiceFunc, AppSettings appSettings, IDatafoxConfigurationService configurationService)
        {
            this.TransponderStorage = transponderStorage;
            this.TextStorage = textStorage;
            this.DeviceManager = deviceManager;
            this.DeviceCommunicator = deviceCommunicator;
            this.LogService = logService;
            this.DeviceLogService = deviceLogService;
            // A null factory falls back to resolving AuthenticationServiceDelegate from the IoC
            // kernel. The factory itself is stored rather than its result, so resolution happens
            // again on every use of AuthenticationService.
            this.authenticationService = authenticationServiceFunc ?? (() => IoC.Kernel.Get<AuthenticationServiceDelegate>());
            this.ConfigurationService = configurationService;
            this.AppSettings = appSettings;
        }

        /// <summary>
        /// Gets the authentication service.
        /// </summary>
        /// <value>The authentication service.</value>
        protected AuthenticationServiceDelegate AuthenticationService
        {
            // Every read calls the stored factory again, so no delegate instance is kept between
            // calls.
            get { return this.authenticationService.Invoke(); }
        }

        /// <summary>
        /// Starts the active mode listener.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="timeOut">The time out.</param>
        /// <param name="alivePing">The alive ping.</param>
        /// <param name="maxConnections">The maximum connections.</param>
        public void StartActiveModeListener(int port, int timeOut, int alivePing, int maxConnections)
        {
            // Logs the call with its arguments, then hands all four values unchanged to the device
            // communicator.
            this.LogService.LogMethodInvocation(GetType(), "StartActiveModeListener", port, timeOut, alivePing, maxConnections);
            this.DeviceCommunicator.StartActiveModeListener(port, timeOut, alivePing, maxConnections);
        }

        /// <summary>
        /// Stops the active mode listener.
        /// </summary>
        public void StopActiveModeListener()
        {
            // Logs the call, then asks the device communicator to stop listening; this method
            // holds no state of its own.
            this.LogService.LogMethodInvocation(GetType(), "StopActiveModeListener");
            this.DeviceCommunicator.StopActiveModeListener();
        }

        /// <summary>
        /// Updates the devices which are configured to operate in Legacy Polling Mode
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>A list of all successfully updated devices</returns>
        /// <exception cref="System.ArgumentNullException">null</exception>
        public IEnumerable<IDevice> UpdateAllPassiveDevices(ITellaLinConnection connection)
        {
            // The null check must come before the logging call below, because that call uses
            // connection.ToString().
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            // Collects only the devices whose full upload sequence finished without an exception;
            // this list is the return value.
            List<IDevice> devices = new List<IDevice>();
            this.LogService.LogMethodInvocation(GetType(), "UpdateAllPassiveDevices", connection.ToString());
            // The static lock is held across the search and every device's open, upload and close.
            // No other locked operation of this class, on any instance, can interleave with it.
            lock (lockDevice)
            {
                // Only devices configured for LegacyPolling are selected; active-mode devices are
                // handled by UpdateAllActiveDevices.
                DeviceSearchStub searchstub = new DeviceSearchStub
                                              {
                                                  IpConnectionType = IpConnectionType.LegacyPolling
                                              };
                foreach (var device in this.DeviceManager.SearchDevices(connection, searchstub))
                {
                    List<TimeAccountDto> balances;
                    List<ITransponder> transponders;
                    List<IInfotext> infoTexts;
                    ProjectDto projectDto;
                    // Loading runs before the connection is opened and outside the try below. An
                    // exception here leaves the loop, releases the lock and propagates out of the
                    // method, so the remaining devices are not processed.
                    this.EvaluateUploadData(connection, device, out balances, out transponders, out infoTexts, out projectDto);

                    Exception exception;
                    // If the connection cannot be opened, the device is skipped and not added to
                    // the result. OpenConnection has already logged the error.
                    if (this.OpenConnection(device, out exception))
                    {
                        try
                        {
                            // handleConnection is false because all four uploads share the
                            // connection opened above. They run in a fixed order, and the first
                            // one that throws stops the rest for this device and skips the time
                            // update.
                            this.UploadPersonnelDataToDevice(connection, transponders, device, false);
                            this.UploadInfoTextsToDevice(connection, transponders, infoTexts, device, false);
                            this.UploadBalanceDataToDevice(connection, transponders, balances, device, false);
                            this.UploadShortBusinessTripDataToDevice(connection, projectDto, device, false);

                            // Update device time
                            if (this.AppSettings.AutomaticDevicetimeUpdate)
                            {
                                // The device clock is set only when the setting is enabled, and
                                // only after all four uploads have returned.
                                this.DeviceCommunicator.SetSystemTime(device.ChannelId);
                            }

                            // A device is added only when every step above returned without an
                            // exception.
                            devices.Add(device);
                        }
                        catch (Exception e)
                        {
                            // The exception is logged and swallowed, so the loop continues with
                            // the next device.
                            this.LogService.LogException(GetType(), e);
                        }
                        finally
                        {
                            // The channel is closed whether the uploads succeeded or failed.
                            this.DeviceCommunicator.CloseConnection(device.ChannelId);
                        }
                    }
                }
            }

            // An empty list means no LegacyPolling device was found or none was updated
            // successfully.
            return devices;
        }

        /// <summary>
        /// Opens the connection.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="exception">The exception.</param>
        /// <returns><b>true</b> if the connection could be established, otherwise <b>false</b></returns>
        private bool OpenConnection(IDevice device, out Exception exception)
        {
            // Any ConnectionType other than IP is treated as serial. Both paths take their timeout
            // from AppSettings.
            try
            {
                // Connect
                if (device.Connection == ConnectionType.IP)
                {
                    this.DeviceCommunicator.OpenIpConnection(device.ChannelId, device.IpAddress, device.Port, this.AppSettings.IpConnectionTimeout);
                }
                else
                {
                    this.DeviceCommunicator.OpenSerialConnection(device.ChannelId, device.ComPort, device.BaudRate, this.AppSettings.ComConnectionTimeout);
                }
            }
            catch (Exception e)
            {
                // Failures are logged here and reported through the out parameter. Callers that
                // need to fail rethrow it; UpdateAllPassiveDevices and UpdateDevice only check the
                // return value.
                this.LogService.LogException(GetType(), e);
                exception = e;
                return false;
            }

            // On success the out parameter is always null.
            exception = null;
            return true;
        }

        /// <summary>
        /// Updates all devices which are in the active mode
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>A list of all successfully updated devices</returns>
        /// <exception cref="System.ArgumentNullException">null</exception>
        public IEnumerable<IDevice> UpdateAllActiveDevices(ITellaLinConnection connection)
        {
            // As in the passive variant, the null check precedes connection.ToString() in the log
            // call.
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            // Holds the devices whose requested upload completed.
            List<IDevice> devices = new List<IDevice>();
            this.LogService.LogMethodInvocation(GetType(), "UpdateAllActiveDevices", connection.ToString());
            // Iterates the devices currently connected to the active-mode listener. Item2 of each
            // entry is the serial number used for lookup, and Item1 is the channel used for
            // communication. No OpenConnection call and no lock are used in this method.
            foreach (var d in this.DeviceCommunicator.ConnectedDeviceIterator)
            {
                // The outer try keeps a failure in search, loading or saving for one device from
                // stopping the loop.
                try
                {
                    this.LogService.LogInformation(GetType(), "Active Device " + d.ToString());
                    DeviceSearchStub searchstub = new DeviceSearchStub
                                                  {
                                                      SerialNr = d.Item2
                                                  };
                    // When several devices share a serial number, only the first match is used.
                    var device = this.DeviceManager.SearchDevices(connection, searchstub).FirstOrDefault();
                    if (device != null)
                    {
                        // The stored ChannelId is kept aside and replaced by the listener's
                        // channel for the duration of the upload. It is restored in the finally
                        // block before saving.
                        var channelId = device.ChannelId;
                        device.ChannelId = d.Item1;
                        // Devices with no pending request are neither uploaded to, closed nor
                        // saved.
                        if (device.ServiceRequest != ServiceRequest.None)
                        {
                            List<TimeAccountDto> balances;
                            List<ITransponder> transponders;
                            List<IInfotext> infoTexts;
                            ProjectDto projectDto;
                            // If loading throws, the outer catch logs it. The finally block below
                            // is not reached, so the request stays pending and nothing is saved.
                            this.EvaluateUploadData(connection, device, out balances, out transponders, out infoTexts, out projectDto);

                            try
                            {
                                // UploadAll runs the same four uploads as the passive path but
                                // without setting the device time. Each other value runs a single
                                // upload.
                                switch (device.ServiceRequest)
                                {
                                    case ServiceRequest.UploadAll:
                                        this.UploadPersonnelDataToDevice(connection, transponders, device, false);
                                        this.UploadInfoTextsToDevice(connection, transponders, infoTexts, device, false);
                                        this.UploadBalanceDataToDevice(connection, transponders, balances, device, false);
                                        this.UploadShortBusinessTripDataToDevice(connection, projectDto, device, false);
                                        break;
                                    case ServiceRequest.UploadTransponder:
                                        this.UploadPersonnelDataToDevice(connection, transponders, device, false);
                                        break;
                                    case ServiceRequest.UploadInfotexts:
                                        this.UploadInfoTextsToDevice(connection, transponders, infoTexts, device, false);
                                        break;
                                    case ServiceRequest.UploadBalances:
                                        this.UploadBalanceDataToDevice(connection, transponders, balances, device, false);
                                        break;
                                    case ServiceRequest.UploadShortBusinessTrip:
                                        this.UploadShortBusinessTripDataToDevice(connection, projectDto, device, false);
                                        break;
                                    default:
                                        // An unknown request value is caught below, logged and
                                        // cleared like any other failure.
                                        throw new ArgumentOutOfRangeException();
                                }

                                // Reached only when the selected upload returned without an
                                // exception.
                                devices.Add(device);
                            }
                            catch (Exception e)
                            {
                                this.LogService.LogException(GetType(), e);
                            }
                            finally
                            {
                                // Runs for success and failure alike. The channel is closed and
                                // the request is cleared, so a failed request is not kept pending.
                                // The original ChannelId is restored before SaveDevice, so the
                                // listener's temporary channel is not stored.
                                this.DeviceCommunicator.CloseConnection(device.ChannelId);
                                device.ServiceRequest = ServiceRequest.None;
                                device.ChannelId = channelId;
                                this.DeviceManager.SaveDevice(connection, device);
                            }
                        }
                    }
                    else
                    {
                        // string.Format renders the whole tuple, so the message holds both the
                        // channel and the serial number rather than the serial alone.
                        this.LogService.LogError(GetType(), string.Format("Device with serial {0} could not be found", d));
                    }
                }
                catch (Exception e)
                {
                    // Logs and swallows the failure so the next connected device is still
                    // processed.
                    this.LogService.LogException(GetType(), e);
                }
            }

            return devices;
        }

        /// <summary>
        /// Updates the device.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>The updated device</returns>
        /// <exception cref="System.ArgumentException"></exception>
        public IDevice UpdateDevice(ITellaLinConnection connection, Guid deviceId)
        {
            // No null check is made on connection. An unknown id raises ArgumentException before
            // anything is loaded or opened.
            var device = this.DeviceManager.LoadDevice(connection, deviceId);
            if (device == null)
            {
                throw new ArgumentException("DeviceId not found", "deviceId");
            }

            List<TimeAccountDto> balances;
            List<ITransponder> transponders;
            List<IInfotext> infoTexts;
            ProjectDto projectDto;
            // Loading happens before the lock is taken, and its exceptions propagate to the
            // caller.
            this.EvaluateUploadData(connection, device, out balances, out transponders, out infoTexts, out projectDto);

            lock (lockDevice)
            {
                Exception exception;
                // When the connection cannot be opened, the device is returned unchanged and
                // nothing is saved; the caller cannot tell this from a successful update by the
                // return value.
                if (!this.OpenConnection(device, out exception))
                {
                    return device;
                }

                try
                {
                    // Only personnel data and short business trip data are uploaded here; info
                    // texts and balances are not.
                    this.UploadPersonnelDataToDevice(connection, transponders, device, false);
                    this.UploadShortBusinessTripDataToDevice(connection, projectDto, device, false);

                    if (this.AppSettings.AutomaticDevicetimeUpdate)
                    {
                        this.DeviceCommunicator.SetSystemTime(device.ChannelId);
                    }

                    // LastAlivePing is refreshed and the request cleared only after the uploads,
                    // plus the optional time update, have succeeded. The save follows immediately.
                    device.LastAlivePing = TimeHelper.Now();
                    device.ServiceRequest = ServiceRequest.None;
                    this.DeviceManager.SaveDevice(connection, device);
                }
                catch (Exception e)
                {
                    // Any failure is logged and swallowed. The returned device then keeps its
                    // previous LastAlivePing and ServiceRequest in storage.
                    this.LogService.LogException(GetType(), e);
                }
                finally
                {
                    // The channel is closed on both the success and the failure path.
                    this.DeviceCommunicator.CloseConnection(device.ChannelId);
                }
            }

            // Returns the same instance that was loaded, possibly modified by the steps above.
            return device;
        }

        /// <summary>
        /// Evaluate upload data
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="device">The device.</param>
        /// <param name="balances">The balances.</param>
        /// <param name="transponders">The transponders.</param>
        /// <param name="infoTexts">The information texts.</param>
        /// <param name="shortBusinessTripProject">The short business trip project.</param>
        /// <exception cref="Exception"></exception>
        protected internal virtual void EvaluateUploadData(ITellaLinConnection connection, IDevice device, out List<TimeAccountDto> balances, out List<ITransponder> transponders, out List<IInfotext> infoTexts, out ProjectDto shortBusinessTripProject)
        {
            // A single authentication is shared by both remote loads below. GetTransponder creates
            // its own.
            var authentication = AuthentificationHelper.CreateAuthentication();
            // The AllUser filter requests time accounts for all users, not only those linked to
            // this device.
            UserSearchDto userFilter = new UserSearchDto
                                       {
                                           UserFiltering = TellaLin.Enums.Users.UserFiltering.AllUser
                                       };

            // One AutoResetEvent serves both loads. Each WaitOne consumes the signal and resets
            // the event, so the second load starts from an unsignalled state.
            AutoResetEvent autoReset = new AutoResetEvent(false);
            Exception returnedError = null;

            // The loaded settings provide the project id used for the short business trip load.
            var datafoxSettings = this.ConfigurationService.LoadDatafoxSettings(connection);

            // load asynchronous
            List<TimeAccountDto> balancesAsync = null;
            // The callbacks run on another thread, and the locals they set are read only after
            // WaitOne returns. An error message is wrapped in a plain Exception and thrown, so
            // when the balances fail the project load below never starts. Time accounts are loaded
            // for every user matching the AllUser filter; GetDeviceBalances later
            // narrows them by joining on the transponders.
            LoadBalancesAsync(
                authentication,
                userFilter,
                b =>
                {
                    balancesAsync = b;
                    autoReset.Set();
                },
                error =>
                {
                    returnedError = new Exception(error);
                    autoReset.Set();
                });
            // The wait has no timeout; the method continues only after one of the two callbacks
            // above has called Set.
            autoReset.WaitOne();

            if (returnedError != null)
            {
                throw returnedError;
            }

            // Assigned only after the error check, so the out value is the list delivered by the
            // onOk callback.
            balances = balancesAsync;

            // load asynchroneous
            ProjectDto shortBusinessTripProjectAsync = null;
            // returnedError is still null at this point, because a non-null value would have been
            // thrown above. It can therefore signal this second load alone.
            LoadShortBusinessTripTasks(
                authentication,
                datafoxSettings.ShortBusinessTripProjectId,
                project =>
                {
                    shortBusinessTripProjectAsync = project;
                    autoReset.Set();
                },
                error =>
                {
                    returnedError = new Exception(error);
                    autoReset.Set();
                });

            // As above, the thread blocks until the project load reports success or error.
            autoReset.WaitOne();

            if (returnedError != null)
            {
                throw returnedError;
            }

            // The value is whatever the project service returned.
            // UploadShortBusinessTripDataToDevice throws ArgumentNullException if it is null.
            shortBusinessTripProject = shortBusinessTripProjectAsync;

            // GetTransponder narrows the device's transponders to users with entitled profiles.
            // The result is materialised because it is used several times: for the info text
            // search here and for every upload.
            transponders = this.GetTransponder(connection, this.TransponderStorage, device).ToList();
            // Info texts are searched for the transponders' users, valid today only. One user stub
            // is made per transponder, so a user holding two transponders appears twice in Users.
            InfotextStub search = new InfotextStub
                                     {
                                         Context = ValidFor.Undefined,
                                         Users = transponders.Select(tr => new CoreUserStub { UserId = tr.UserId }).Cast<ICoreUser>().ToList(),
                                         ValidSince = TimeHelper.Today,
                                         ValidUntil = TimeHelper.Today
                                     };
            // The result is materialised so each upload gets the same fixed list.
            infoTexts = this.TextStorage.SearchInfotexts(connection, search).ToList();
        }

        /// <summary>
        /// Uploads the personnel data to device.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="transponders">The transponders.</param>
        /// <param name="device">The device.</param>
        /// <param name="handleConnection">if set to <c>true</c> [handle connection].</param>
        /// <exception cref="ArgumentNullException">
        /// transponders
        /// or
        /// device
        /// </exception>
        protected internal virtual void UploadPersonnelDataToDevice(ITellaLinConnection connection, List<ITransponder> transponders, IDevice device, bool handleConnection = true)
        {
            // Argument checks run before logging and before any device access, so invalid
            // arguments leave no archive entry.
            if (transponders == null)
            {
                throw new ArgumentNullException("transponders");
            }

            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            this.LogService.LogInformation(GetType(), $"UploadPersonnelDataToDevice with Id: {device.Id}");
            try
            {
                // With handleConnection true (the default), the method opens and closes its own
                // connection under the static lock. With false, the caller must already have
                // opened device.ChannelId, as the Update* methods do.
                if (handleConnection)
                {
                    lock (lockDevice)
                    {
                        Exception exception;
                        if (!this.OpenConnection(device, out exception))
                        {
                            // An open failure is rethrown into the outer catch, so it is archived
                            // as a transponder upload error as well as logged by OpenConnection.
                            throw exception;
                        }

                        try
                        {
                            // Each transponder becomes one PersonnelData entry; see
                            // GetPersonalDataList.
                            this.DeviceCommunicator.UploadPersonnelData(device.ChannelId, GetPersonalDataList(transponders));
                        }
                        finally
                        {
                            this.DeviceCommunicator.CloseConnection(device.ChannelId);
                        }
                    }
                }
                else
                {
                    this.DeviceCommunicator.UploadPersonnelData(device.ChannelId, GetPersonalDataList(transponders));
                }

                // Success is archived only after the communicator call returned without throwing.
                this.DeviceLogService.ArchiveDeviceUploadSuccess(connection, device, UploadType.Transponder);
            }
            catch (Exception e)
            {
                // Every failure is archived with its exception and then rethrown with "throw;",
                // which keeps the original stack trace for the caller.
                this.DeviceLogService.ArchiveDeviceUploadError(connection, device, UploadType.Transponder, e);
                throw;
            }
        }

        /// <summary>
        /// Uploads the short business trip data to device.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="project">The project.</param>
        /// <param name="device">The device.</param>
        /// <param name="handleConnection">if set to <c>true</c> [handle connection].</param>
        /// <exception cref="ArgumentNullException">
        /// project
        /// or
        /// device
        /// </exception>
        protected internal virtual void UploadShortBusinessTripDataToDevice(ITellaLinConnection connection, ProjectDto project, IDevice device, bool handleConnection = true)
        {
            // project is checked first, so a null project throws ArgumentNullException even when
            // device is also null.
            if (project == null)
            {
                throw new ArgumentNullException("project");
            }

            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            this.LogService.LogInformation(GetType(), $"UploadShortBusinessTripDataToDevice with Id: {device.Id}");
            try
            {
                // Deleted tasks are dropped and the rest are sorted by description. For example,
                // tasks "B", "A" (deleted) and "A" become "A", "B".
                var shortBusinessTripData = project.TaskList
                                                   .Where(t => !t.IsDeleted)
                                                   .Select(t => new ShortBusinessTripData(t.Id, t.TaskDescription))
                                                   .OrderBy(t => t.Description)
                                                   .ToList();

                // Receives the device's answer in both branches. false means the device did not
                // accept the short business trip data.
                bool showTaskDescription;
                if (handleConnection)
                {
                    lock (lockDevice)
                    {
                        Exception exception;
                        if (!this.OpenConnection(device, out exception))
                        {
                            throw exception;
                        }

                        try
                        {
                            // The project id and name are sent together with the task list in one
                            // call.
                            showTaskDescription = this.DeviceCommunicator.UploadShortBusinessTripData(device.ChannelId, project.Id, project.ProjectName, shortBusinessTripData);
                        }
                        finally
                        {
                            this.DeviceCommunicator.CloseConnection(device.ChannelId);
                        }
                    }
                }
                else
                {
                    showTaskDescription = this.DeviceCommunicator.UploadShortBusinessTripData(device.ChannelId, project.Id, project.ProjectName, shortBusinessTripData);
                }

                // A false answer is archived as an error with a fixed message but throws nothing.
                // Callers therefore continue and count the device as updated.
                if (showTaskDescription)
                {
                    this.DeviceLogService.ArchiveDeviceUploadSuccess(connection, device, UploadType.ShortBusinessTrip);
                }
                else
                {
                    this.DeviceLogService.ArchiveDeviceUploadError(connection, device, UploadType.ShortBusinessTrip, new Exception("Geräteupdate erforderlich: Dienstgang wird nicht unterstützt."));
                }
            }
            catch (Exception e)
            {
                // Exceptions, including an open failure from the branch above, are archived as
                // short business trip errors and rethrown.
                this.DeviceLogService.ArchiveDeviceUploadError(connection, device, UploadType.ShortBusinessTrip, e);
                throw;
            }
        }

        /// <summary>
        /// Uploads the information texts to device.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="transponders">The transponders.</param>
        /// <param name="infoTexts">The information texts.</param>
        /// <param name="device">The device.</param>
        /// <param name="handleConnection">if set to <c>true</c> [handle connection].</param>
        /// <exception cref="ArgumentNullException">
        /// infoTexts
        /// or
        /// transponders
        /// or
        /// device
        /// </exception>
        protected internal virtual void UploadInfoTextsToDevice(ITellaLinConnection connection, List<ITransponder> transponders, List<IInfotext> infoTexts, IDevice device, bool handleConnection = true)
        {
            // The three null checks run in the order infoTexts, transponders, device, so with
            // several nulls the first in that order is reported.
            if (infoTexts == null)
            {
                throw new ArgumentNullException("infoTexts");
            }

            if (transponders == null)
            {
                throw new ArgumentNullException("transponders");
            }

            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            this.LogService.LogInformation(GetType(), $"UploadInfoTextsToDevice with Id: {device.Id}");
            try
            {
                if (handleConnection)
                {
                    lock (lockDevice)
                    {
                        Exception exception;
                        if (!this.OpenConnection(device, out exception))
                        {
                            throw exception;
                        }

                        try
                        {
                            // ToDeviceInfoText receives the info texts together with a copy of the
                            // transponder list; the device gets the converted result, not the raw
                            // info texts.
                            this.DeviceCommunicator.UploadInfoTexts(
                                device.ChannelId,
                                InfoTextTransformExtensionMethod.ToDeviceInfoText(infoTexts, transponders.ToList()));
                        }
                        finally
                        {
                            this.DeviceCommunicator.CloseConnection(device.ChannelId);
                        }
                    }
                }
                else
                {
                    this.DeviceCommunicator.UploadInfoTexts(
                        device.ChannelId,
                        InfoTextTransformExtensionMethod.ToDeviceInfoText(infoTexts, transponders.ToList()));
                }

                // Success is archived only after the communicator call returned.
                this.DeviceLogService.ArchiveDeviceUploadSuccess(connection, device, UploadType.Infotext);
            }
            catch (Exception e)
            {
                // Archived as an info text error and rethrown unchanged.
                this.DeviceLogService.ArchiveDeviceUploadError(connection, device, UploadType.Infotext, e);
                throw;
            }
        }

        /// <summary>
        /// Initializes the device.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="serialNr">The serial nr.</param>
        /// <param name="hostAddress">The host address.</param>
        /// <param name="activeListenerPort">The active listener port.</param>
        /// <param name="httpSendUrl">The HTTP send URL.</param>
        /// <exception cref="DeviceNotFoundException"></exception>
        public void InitializeDevice(ITellaLinConnection connection, string serialNr, string hostAddress, int activeListenerPort, string httpSendUrl)
        {
            // The device is located by serial number only. When several devices match, the first
            // one is used.
            DeviceSearchStub search = new DeviceSearchStub
                                      {
                                          SerialNr = serialNr
                                      };
            var device = this.DeviceManager.SearchDevices(connection, search).FirstOrDefault();
            if (device == null)
            {
                // An unknown serial raises DeviceNotFoundException before any connection is
                // attempted.
                throw new DeviceNotFoundException(serialNr);
            }

            lock (lockDevice)
            {
                try
                {
                    // The connection is always opened over IP, whatever device.Connection says,
                    // unlike OpenConnection which also supports serial links. If the open throws,
                    // the finally still closes the channel and the exception propagates.
                    this.DeviceCommunicator.OpenIpConnection(device.ChannelId, device.IpAddress, device.Port, this.AppSettings.IpConnectionTimeout);

                    // Set modem system variables
                    if (device.IpConnectionType == IpConnectionType.Active || device.IpConnectionType == IpConnectionType.SemiAutomatic)
                    {
                        // Modem variables are written only for Active and SemiAutomatic devices.
                        // These calls are not wrapped in SecureCall, so the first failure skips
                        // all remaining variables and propagates after the channel is closed. The
                        // port is fixed at "80", and HTTPSEND is "GET " + httpSendUrl + "?".
                        this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "MODEM_MC35i.HOST", hostAddress);
                        this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "MODEM_MC35i.PORT", "80");
                        this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "MODEM_MC35i.HTTPSEND", "GET " + httpSendUrl + "?");
                        this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "MODEM_MC35i.ALIVE", "60");
                        this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "MODEM_MC35i.HTTPTIMEOUT", "20000");
                        this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "MODEM_MC35i.HTTPTYPE", "1.1");
                    }

                    // Set device system variables
                    this.SecureCall(() => this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "COM.NOTIFY", device.IpConnectionType == IpConnectionType.LegacyPolling ? "0" : "1"));
                    // Like the COM.NOTIFY call above, this and each following COM variable goes
                    // through SecureCall. A failing write is logged and the remaining variables
                    // are still attempted.
                    this.SecureCall(() => this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "COM.HOST", hostAddress));
                    // The invariant culture keeps the port number free of culture-specific
                    // formatting; 8080 is always sent as "8080".
                    this.SecureCall(() => this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "COM.PORT", activeListenerPort.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                    this.SecureCall(() => this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "COM.RETRY", "3"));
                    this.SecureCall(() => this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "COM.TIMEOUT", "60"));
                    this.SecureCall(() => this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "COM.REPEAT", "60"));
                    this.SecureCall(() => this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "COM.ACTIVE", "0"));
                    // COM.HTTP follows the same rule as COM.NOTIFY: "0" for LegacyPolling devices
                    // and "1" for every other connection type.
                    this.SecureCall(() => this.DeviceCommunicator.SetSystemVariable(device.ChannelId, "COM.HTTP", device.IpConnectionType == IpConnectionType.LegacyPolling ? "0" : "1"));
                }
                finally
                {
                    // Closes the channel after both complete and aborted initialisation.
                    this.DeviceCommunicator.CloseConnection(device.ChannelId);
                }
            }
        }

        /// <summary>
        /// Securely calls the specified action and ignores any exceptions
        /// </summary>
        /// <param name="action">The action.</param>
        private void SecureCall(Action action)
        {
            // Any exception from the action is logged and then swallowed. The caller cannot tell
            // whether the action succeeded.
            try
            {
                action();
            }
            catch (Exception e)
            {
                this.LogService.LogException(GetType(), e);
            }
        }

        /// <summary>
        /// Polls the records.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>The records <b>not null</b></returns>
        /// <exception cref="ArgumentException">deviceId should not be empty</exception>
        public List<System.Collections.Specialized.NameValueCollection> PollTimeRecordingRecords(ITellaLinConnection connection, Guid deviceId)
        {
            // Only an empty Guid is rejected here; connection is not checked.
            if (deviceId == Guid.Empty)
            {
                throw new ArgumentException("deviceId should not be empty", "deviceId");
            }

            // The device load happens inside the lock, together with open, read and close.
            lock (lockDevice)
            {
                var device = this.DeviceManager.LoadDevice(connection, deviceId);
                Exception exception;
                if (!this.OpenConnection(device, out exception))
                {
                    // An open failure is rethrown to the caller after OpenConnection has logged
                    // it.
                    throw exception;
                }

                List<System.Collections.Specialized.NameValueCollection> records;
                try
                {
                    // Only records whose "table" field equals "PZE" or "Zutrittsmeldung" are kept;
                    // NameValueCollection.Get returns null for a missing key, so such records are
                    // dropped. For example, records with table PZE, with table X and with no table
                    // yield one record.
                    records = this.DeviceCommunicator.ReadRecords(device.ChannelId)
                                  .Where(r => r.Get("table") == "PZE" || r.Get("table") == "Zutrittsmeldung")
                                  .ToList();
                }
                catch (CommonDeviceException e)
                {
                    // Only a CommonDeviceException triggers a device restart, which runs before
                    // the finally closes the channel. Other exceptions propagate without a
                    // restart.
                    this.LogService.LogException(GetType(), e);
                    this.DeviceCommunicator.RestartDevice(device.ChannelId, device.Connection);
                    throw;
                }
                finally
                {
                    this.DeviceCommunicator.CloseConnection(device.ChannelId);
                }

                // The list is returned inside the lock; an empty list means the device had no
                // matching records.
                return records;
            }
        }

        /// <summary>
        /// Uploads the balance data to device.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="transponders">The transponders.</param>
        /// <param name="balances">The balances.</param>
        /// <param name="device">The device.</param>
        /// <param name="handleConnection">if set to <c>true</c> [handle connection].</param>
        /// <exception cref="System.ArgumentNullException">
        /// transponders
        /// or
        /// balances
        /// or
        /// device
        /// </exception>
        protected internal virtual void UploadBalanceDataToDevice(ITellaLinConnection connection, List<ITransponder> transponders, List<TimeAccountDto> balances, IDevice device, bool handleConnection = true)
        {
            // The null checks run before logging, so invalid arguments leave no archive entry.
            if (transponders == null)
            {
                throw new ArgumentNullException("transponders");
            }

            if (balances == null)
            {
                throw new ArgumentNullException("balances");
            }

            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            this.LogService.LogInformation(GetType(), $"UploadBalanceDataToDevice with Id: {device.Id}");
            try
            {
                if (handleConnection)
                {
                    lock (lockDevice)
                    {
                        Exception exception;
                        if (!this.OpenConnection(device, out exception))
                        {
                            throw exception;
                        }

                        try
                        {
                            // GetDeviceBalances converts the time accounts into per-transponder
                            // entries; only accounts whose user holds a transponder produce any.
                            this.DeviceCommunicator.UploadBalances(device.ChannelId, GetDeviceBalances(balances, transponders));
                        }
                        finally
                        {
                            this.DeviceCommunicator.CloseConnection(device.ChannelId);
                        }
                    }
                }
                else
                {
                    this.DeviceCommunicator.UploadBalances(device.ChannelId, GetDeviceBalances(balances, transponders));
                }

                // Success is archived only after the communicator call returned.
                this.DeviceLogService.ArchiveDeviceUploadSuccess(connection, device, UploadType.Balances);
            }
            catch (Exception e)
            {
                // Archived as a balance upload error and rethrown unchanged.
                this.DeviceLogService.ArchiveDeviceUploadError(connection, device, UploadType.Balances, e);
                throw;
            }
        }

        /// <summary>
        /// Gets the transponder.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="transponderStorage">The transponder storage.</param>
        /// <param name="device">The device.</param>
        /// <returns>The list of <see cref="ITransponder" />s <b>not null</b></returns>
        private IEnumerable<ITransponder> GetTransponder(ITellaLinConnection connection, ITransponderStorage transponderStorage, IDevice device)
        {
            // Selects transponders valid for this device, given as its PZE master.
            var search = new TransponderSearchStub
                         {
                             Context = ValidFor.Undefined,
                             ValidPzeMasters = new List<IDevice>
                                               {
                                                   device
                                               }
                         };
            var authentication = AuthentificationHelper.CreateAuthentication();

            // The result is joined below with the user profiles returned by the authentication
            // service.
            IEnumerable<ITransponder> transponders = transponderStorage.SearchForTransponder(connection, search);

            TpFault fault = null;
            List<UserProfileDto> userProfiles = null;

            // The callback stores both the fault and the profiles, and a null profile list is
            // replaced by an empty list. The AuthenticationService property calls the factory
            // again here.
            this.AuthenticationService.Invoke(
                s =>
                {
                    userProfiles = s.GetEntitledUserProfiles(out fault, authentication) ?? new List<UserProfileDto>();
                },
                ClientSetting.Default);

            // A fault is logged and yields an empty list, so the uploads then send no personnel,
            // info text or balance data for any user.
            if (fault != null)
            {
                this.LogService.LogError(GetType(), fault.Message);
                return new List<ITransponder>();
            }

            // userProfiles is null only if the callback did not run, since the callback never
            // leaves it null.
            if (userProfiles == null)
            {
                return new List<ITransponder>();
            }

            // Keeps transponders whose UserId matches an entitled profile Id; a transponder
            // appears once per matching profile. For example, transponders T1 (user A), T2 (user
            // B) and T3 (user A) with profiles for A only yield T1 and T3. The join is evaluated
            // when the caller enumerates it.
            return
                transponders.Join(
                    userProfiles,
                    t => t.UserId,
                    up => up.Id,
                    (t, up) => t);
        }

        /// <summary>
        /// Retrieves the personnel data from a list of transponders
        /// </summary>
        /// <param name="transponders">The transponders.</param>
        /// <returns>A converted PersonnelData list <b>not null</b></returns>
        internal static List<PersonnelData> GetPersonalDataList(IEnumerable<ITransponder> transponders)
        {
            // One entry per transponder in input order, using the transponder id and its user's
            // name and id; an empty input gives an empty list.
            var liste = new List<PersonnelData>();
            foreach (var transponder in transponders)
            {
                liste.Add(new PersonnelData(transponder.TransponderId, transponder.User.UserName, transponder.User.UserId));
            }

            return liste;
        }

        /// <summary>
        /// Loads a balances from Tellalin in a asynchronous way.
        /// </summary>
        /// <param name="authentication">The authentication.</param>
        /// <param name="userFilter">The user filter.</param>
        /// <param name="onOk">The callback for a successful WebMethod call.</param>
        /// <param name="onError">The callback for a not successful WebMethod call.</param>
        internal static void LoadBalancesAsync(TpAuthentication authentication, UserSearchDto userFilter, Action<List<TimeAccountDto>> onOk, Action<string> onError)
        {
            // The summary service delegate is resolved from the container on every call.
            IoC.Kernel.Get<SummaryServiceDelegate>()
               .Invoke(
                   service =>
                   {
                       // Time accounts are requested as of yesterday (today minus one day). The
                       // completion callback runs when the service call completes.
                       service.BeginLoadTimeAccounts(authentication, userFilter, TimeHelper.Today.AddDays(-1), async =>
                       {
                           TpFault fault = null;
                           List<TimeAccountDto> timeAccounts = null;
                           string errorMessage;
                           // SecuredWebCall runs EndLoadTimeAccounts and reports problems through
                           // errorMessage and its result; fault is filled by the End call.
                           var staticResult = StaticServiceCallHelper.SecuredWebCall(
                               service as System.ServiceModel.ICommunicationObject,
                               out errorMessage,
                               () =>
                               {
                                   timeAccounts = service.EndLoadTimeAccounts(out fault, async).ToList();
                               });

                           // EvaluateFault combines the fault and the call result. On false, only
                           // onError is called, with the resulting message.
                           if (!StaticServiceCallHelper.EvaluateFault(fault, staticResult, ref errorMessage))
                           {
                               onError(errorMessage);
                               return;
                           }

                           // Reached only when EvaluateFault accepted the call, so exactly one of
                           // the two callbacks runs per completion.
                           onOk(timeAccounts);
                       }, null);
                   },
                   ClientSetting.Default);
        }

        /// <summary>
        /// Loads the short business trip tasks from Tellalin in a asynchronous way.
        /// </summary>
        /// <param name="authentication">The authentication.</param>
        /// <param name="shortBusinessTripProject">The short business trip project.</param>
        /// <param name="onOk">The on ok.</param>
        /// <param name="onError">The on error.</param>
        internal static void LoadShortBusinessTripTasks(TpAuthentication authentication, Guid shortBusinessTripProject, Action<ProjectDto> onOk, Action<string> onError)
        {
            // The project service delegate is resolved from the container on every call.
            IoC.Kernel.Get<ProjectServiceDelegate>()
               .Invoke(
                   service =>
                   {
                       // Requests the single project with the given id; the result arrives in the
                       // completion callback.
                       service.BeginLoadProject(authentication, shortBusinessTripProject, async =>
                       {
                           TpFault fault = null;
                           ProjectDto project = null;
                           string errorMessage;
                           var staticResult = StaticServiceCallHelper.SecuredWebCall(
                               service as System.ServiceModel.ICommunicationObject,
                               out errorMessage,
                               () =>
                               {
                                   // EndLoadProject fills fault; the project itself may be null if
                                   // the service returned none.
                                   project = service.EndLoadProject(out fault, async);
                               });

                           // As with balances, a rejected call reports only through onError with
                           // the composed message.
                           if (!StaticServiceCallHelper.EvaluateFault(fault, staticResult, ref errorMessage))
                           {
                               onError(errorMessage);
                               return;
                           }

                           // Passes the project on unchanged, including a null value.
                           onOk(project);
                       }, null);
                   },
                   ClientSetting.Default);
        }

        /// <summary>
        /// Gets the balance data.
        /// </summary>
        /// <param name="timeAccountDtos">The time account dtos.</param>
        /// <param name="transponders">The transponders.</param>
        /// <returns><b>not null</b> The converted list of deviceBalances</returns>
        /// <exception cref="ArgumentNullException">
        /// timeAccountDtos;The parameter should not be null
        /// or
        /// transponders;The parameter should not be null
        /// </exception>
        internal static List<Balance> GetDeviceBalances(IEnumerable<TimeAccountDto> timeAccountDtos, IEnumerable<ITransponder> transponders)
        {
            // Both arguments must be non-null; empty sequences are accepted and produce an empty
            // list.
            if (timeAccountDtos == null)
            {
                throw new ArgumentNullException("timeAccountDtos", "The parameter should not be null");
            }

            if (transponders == null)
            {
                throw new ArgumentNullException("transponders", "The parameter should not be null");
            }

            // The entries built below are collected here and returned in the order of the sorted
            // join results.
            var deviceBalances = new List<Balance>();
            // Joins time accounts to transponders by user id and sorts by TransponderId. A user
            // with two transponders yields one row per transponder, and a user without a
            // transponder yields none. OrderBy is stable, so rows with equal TransponderId keep
            // their join order.
            var accountDtos = timeAccountDtos.Join(
                transponders,
                tiA => tiA.User.Id,
                tra => tra.UserId,
                (tiA, tra) => new
                              {
                                  TransponderId = tra.TransponderId,
                                  AnnualLeave = tiA.AnnualLeave,
                                  PlannedLeaveDaysInYear = tiA.PlannedLeaveDaysInYear,
                                  SickDaysInYear = tiA.SickDaysInYear,
                                  TotalOvertimeUntilToday = tiA.TotalOvertimeUntilToday,
                                  UnplannedLeaveDaysInYear = tiA.UnplannedLeaveDaysInYear,
                                  WorktimeInMonth = tiA.WorktimeInMonth
                              })
                                 .OrderBy(account => account.TransponderId)
                                 .ToList();

            // Each joined row yields between two and four entries. For example, WorktimeInMonth
            // 12.5, overtime null and unplanned leave 3 give a month balance, a leave-days entry
            // and a sick-days entry.
            foreach (var account in accountDtos)
            {
                // The month balance is always added. The "{0:0.##}" pattern, when applied by
                // string.Format, shows at most two decimals, so 3.456 becomes 3.46 and 7.0 becomes
                // 7.
                deviceBalances.Add(new Balance(account.TransponderId, "Monatssaldo: {0:0.##}", account.WorktimeInMonth));

                // Overtime is added only when the account holds a value.
                if (account.TotalOvertimeUntilToday.HasValue)
                {
                    deviceBalances.Add(new Balance(account.TransponderId, "Überstunden: {0:0.##}", account.TotalOvertimeUntilToday.Value));
                }

                // Leave days are added only when UnplannedLeaveDaysInYear holds a value.
                if (account.UnplannedLeaveDaysInYear.HasValue)
                {
                    deviceBalances.Add(new Balance(account.TransponderId, "Urlaubstage: {0:0.##}", account.UnplannedLeaveDaysInYear.Value));
                }

                // Sick days are always added as the last entry for the row.
                deviceBalances.Add(new Balance(account.TransponderId, "Krankheitstage: {0:0.##}", account.SickDaysInYear));
            }

            // An empty list results when no time account matches any transponder.
            return deviceBalances;
        }
    }
}
