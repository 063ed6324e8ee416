/*
 * Keeps a store of device records through a device manager, and reads an IP device's hardware
 * identity through a device communicator before storing it. Each public method logs its call
 * through the tech log service and then hands the caller's connection to the device manager for
 * loading, searching, saving or deleting. Both ways of adding a device follow the same steps:
 * reserve a new channel id, open an IP connection on that channel, read the serial number and
 * device type, close the channel, delete stored devices that the search returns for the same IP
 * address, then save the new record. Adding automatically first picks candidate addresses by
 * replacing the last dotted part of the host's IPv4 address.
 */
namespace TellaLin.Datafox.BusinessLayer.ServiceImplementation
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;

    using PrilaVia.Utils;
    using PrilaVia.Utils.Logging;

    using TellaLin.Dao;
    using TellaLin.Datafox.BusinessLayer.Interfaces;
    using TellaLin.Datafox.DataAccessLayer.Database;
    using TellaLin.Datafox.DataAccessLayer.Device;
    using TellaLin.Datafox.Enums;

    public class DeviceManagementService : IDeviceManagementService
    {
        /// <summary>
        /// Only stores the three dependencies and does not check them for null, so a null
        /// dependency shows up only when a method uses it.
        /// </summary>
        public DeviceManagementService(ITechLogService techLogService, IDeviceManager deviceManager, IDeviceCommunicator deviceCommunicator)
        {
            this.TechLogService = techLogService;
            this.DeviceManager = deviceManager;
            this.DeviceCommunicator = deviceCommunicator;
        }

        #region Properties

        protected IDeviceManager DeviceManager { get; private set; }
        protected ITechLogService TechLogService { get; private set; }
        protected IDeviceCommunicator DeviceCommunicator { get; private set; }

        #endregion
        #region Service Methods

        public IEnumerable<IDevice> LoadAllDevices(ITellaLinConnection connection)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "LoadAllDevices");

            return this.DeviceManager.LoadAllDevices(connection);
        }

        public IEnumerable<IDevice> SearchDevices(ITellaLinConnection connection, IDeviceSearch deviceSearch)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "LoadAllDevices");

            return this.DeviceManager.SearchDevices(connection, deviceSearch);
        }

        public void DeleteDevices(ITellaLinConnection connection, IEnumerable<Guid> deviceIds)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "DeleteDevice", deviceIds);

            this.DeviceManager.DeleteDevices(connection, deviceIds);
        }

        public IDevice SaveDevice(ITellaLinConnection connection, IDevice data)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "SaveDevice", data);

            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // Looks up an existing record by data.Id and falls back to CreateDevice. Only the
            // fields listed below are copied, so on an existing record DeviceType, ServiceRequest
            // and LastAlivePing keep their stored values. Id is not copied, so a new record keeps
            // whatever id CreateDevice gave it.
            IDevice device = this.DeviceManager.LoadDevice(connection, data.Id) ?? this.DeviceManager.CreateDevice();

            device.BaudRate = data.BaudRate;
            device.ChannelId = data.ChannelId;
            device.ComPort = data.ComPort;
            device.Connection = data.Connection;
            device.Description = data.Description;
            device.IpAddress = data.IpAddress;
            device.IpConnectionType = data.IpConnectionType;
            device.Port = data.Port;
            device.SerialNr = data.SerialNr;

            // The return value of SaveDevice is ignored here; the caller gets back the instance
            // that was just filled in.
            this.DeviceManager.SaveDevice(connection, device);

            return device;
        }

        /// <summary>
        /// Loads and saves the devices one at a time and returns them as SaveDevice hands them
        /// back, in the order of deviceIds. A repeated id is loaded and saved again and appears
        /// twice in the result.
        /// </summary>
        public IEnumerable<IDevice> SetServiceRequest(ITellaLinConnection connection, IEnumerable<Guid> deviceIds, ServiceRequest request)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "SetServiceRequest", deviceIds, request);

            List<IDevice> result = new List<IDevice>();

            foreach (Guid deviceId in deviceIds)
            {
                IDevice device = this.DeviceManager.LoadDevice(connection, deviceId);
                device.ServiceRequest = request;
                device = this.DeviceManager.SaveDevice(connection, device);
                result.Add(device);
            }

            return result;
        }

        /// <summary>
        /// Puts the request on every device the search returns for each listed IpConnectionType. An
        /// empty array changes nothing, and the method returns nothing.
        /// </summary>
        public void SetServiceRequest(ITellaLinConnection connection, ServiceRequest request, IpConnectionType[] connectionTypes)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "SetServiceRequest", request);
            foreach (IpConnectionType ipConnectionType in connectionTypes)
            {
                DeviceSearchStub search = new DeviceSearchStub
                {
                    IpConnectionType = ipConnectionType
                };

                foreach (IDevice device in this.DeviceManager.SearchDevices(connection, search))
                {
                    device.ServiceRequest = request;
                    this.DeviceManager.SaveDevice(connection, device);
                }
            }
        }

        public void UpdateAlivePing(ITellaLinConnection connection, string serialNr)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "UpdateAlivePing");

            DeviceSearchStub search = new DeviceSearchStub
            {
                SerialNr = serialNr
            };

            // Only the first device matching the serial number is stamped. An unknown serial
            // number is ignored without an error.
            IDevice dbDevice = this.DeviceManager.SearchDevices(connection, search).FirstOrDefault();

            if (dbDevice != null)
            {
                dbDevice.LastAlivePing = TimeHelper.Now();
                this.DeviceManager.SaveDevice(connection, dbDevice);
            }
        }

        public IDevice LoadDeviceBySerialNr(ITellaLinConnection connection, string serialNr)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "LoadDeviceBySerialNr", serialNr);

            DeviceSearchStub search = new DeviceSearchStub
            {
                SerialNr = serialNr
            };

            // Returns null when no stored device matches the serial number.
            return this.DeviceManager.SearchDevices(connection, search).FirstOrDefault();
        }

        public IDevice AddDeviceManually(ITellaLinConnection connection, string description, string deviceIpAddress, int port)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "AddDeviceManually", description, deviceIpAddress);

            int channelid = this.DeviceManager.GetNewChannelId(connection);
            // A generous timeout for a single address the user has typed in; the automatic scan
            // passes 1000 per candidate.
            int timeout = 20000;
            // If opening the connection or reading fails, the exception reaches the caller before
            // anything is deleted, so the store is unchanged.
            IDevice device = this.ReadDeviceInfo(channelid, deviceIpAddress, port, timeout);
            device.Description = description;

            DeviceSearchStub search = new DeviceSearchStub
            {
                IpAddress = deviceIpAddress
            };

            // Deletes the records found for this address before saving, so re-adding a device at
            // the same IP replaces the old entry instead of adding a second one.
            IEnumerable<IDevice> dbdevices = this.DeviceManager.SearchDevices(connection, search);
            this.DeviceManager.DeleteDevices(connection, dbdevices.Select(dbDevice => dbDevice.Id));

            device = this.DeviceManager.SaveDevice(connection, device);

            return device;
        }

        /// <summary>
        /// Builds a new DeviceStub that is not stored here, marked as an IP device using
        /// LegacyPolling. The finally block closes the channel even when opening or reading throws,
        /// so the next probe can reuse the same channel id. Exceptions still reach the caller.
        /// </summary>
        private IDevice ReadDeviceInfo(int channelid, string deviceIpAddress, int port, int timeout)
        {
            IDevice device = new DeviceStub();

            try
            {
                this.DeviceCommunicator.OpenIpConnection(channelid, deviceIpAddress, port, timeout);
                DeviceType deviceType;
                string serialnr;
                this.DeviceCommunicator.GetHardwareInfo(channelid, out serialnr, out deviceType);

                device.SerialNr = serialnr;
                device.DeviceType = deviceType;

                device.ChannelId = channelid;
                device.Port = port;
                device.IpAddress = deviceIpAddress;
                device.IpConnectionType = IpConnectionType.LegacyPolling;
                device.Connection = ConnectionType.IP;
            }
            finally
            {
                this.DeviceCommunicator.CloseConnection(channelid);
            }

            return device;
        }


        public IDevice AddDeviceAutomatically(ITellaLinConnection connection, int port)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "AddDeviceAutomatically", port);

            List<int> usedIpPostfixes = this.DeviceManager.LoadAllDevices(connection)
                .Where(d => d.Connection == ConnectionType.IP)
                .Select(d => int.Parse(d.IpAddress.Substring(d.IpAddress.LastIndexOf('.') + 1))).ToList();

            // Takes the host's first IPv4 address. First throws InvalidOperationException if the
            // host has none.
            string computerIp = Dns.GetHostAddresses(Dns.GetHostName()).First(ip => ip.AddressFamily == AddressFamily.InterNetwork).ToString();

            usedIpPostfixes.Add(int.Parse(computerIp.Substring(computerIp.LastIndexOf('.') + 1)));
            string deviceIpBase = computerIp.Substring(0, computerIp.LastIndexOf('.') + 1);

            // One channel id is reserved for the whole scan and reused for each probe, since
            // ReadDeviceInfo always closes it afterwards.
            int channelid = this.DeviceManager.GetNewChannelId(connection);

            // Two passes, with ping timeouts of 100 and then 200. The second pass probes again
            // every address that gave no device in the first pass.
            for (int pingTime = 100; pingTime <= 200; pingTime += 100)
            {
                this.TechLogService.LogFieldContent(this.GetType(), "PingTime", pingTime);
                Ping pinger = new Ping();
                for (int subnet = 0; subnet < 64; subnet++)
                {
                    for (int ippart = 0; ippart < 4; ippart++)
                    {
                        try
                        {
                            // Covers postfixes 0 to 255, spread across the range: 0, 64, 128, 192,
                            // then 1, 65, 129, 193, and so on. For example, subnet 1 and ippart 2
                            // give 129.
                            int postfix = ippart * 64 + subnet;
                            string deviceIp = deviceIpBase + postfix.ToString();

                            // Skips addresses already used by stored devices or by the host.
                            if (usedIpPostfixes.Contains(postfix))
                            {
                                continue;
                            }

                            this.TechLogService.LogFieldContent(this.GetType(), "Ping Ip", deviceIp);

                            PingReply reply = pinger.Send(deviceIp, pingTime);

                            if (reply == null || reply.Status != IPStatus.Success)
                            {
                                continue;
                            }

                            this.TechLogService.LogFieldContent(this.GetType(), "Check Port", port);
                            // Only hosts that answer the ping and accept a TCP connection on the
                            // device port within 500 are queried for hardware info.
                            if (!IsServerUp(deviceIp, port, 500))
                            {
                                continue;
                            }

                            int timeout = 1000;
                            IDevice device = this.ReadDeviceInfo(channelid, deviceIp, port, timeout);

                            // GetDeviceName throws for device types it does not list. The catch
                            // below swallows that error along with any read failure, so the
                            // address is skipped and the scan goes on.
                            device.Description = this.GetDeviceName(device.DeviceType);
                            DeviceSearchStub search = new DeviceSearchStub
                            {
                                IpAddress = device.IpAddress
                            };
                            IEnumerable<IDevice> dbdevices = this.DeviceManager.SearchDevices(connection, search);
                            // As in manual adding, stored records for this address are deleted
                            // before the found device is saved.
                            this.DeviceManager.DeleteDevices(connection, dbdevices.Select(dbDevice => dbDevice.Id));

                            device = this.DeviceManager.SaveDevice(connection, device);

                            // The first device found ends the scan; later addresses are not
                            // probed.
                            return device;
                        }
                        catch (Exception)
                        {
                            // überspringe sämtliche Fehler
                        }
                    }
                }
            }

            // Reached only when no address in either pass gave a device that could be saved.
            return null;
        }

        /// <summary>
        /// Starts an asynchronous connect and waits up to timeout milliseconds. A timeout closes
        /// the client and throws a SocketException. That exception, and one from EndConnect on a
        /// refused connection, is caught below and turns into false. Exceptions of other types are
        /// not caught here.
        /// </summary>
        public static bool IsServerUp(string server, int port, int timeout)
        {
            try
            {
                using (TcpClient tcpClient = new TcpClient())
                {
                    IAsyncResult result = tcpClient.BeginConnect(server, port, null, null);
                    System.Threading.WaitHandle wait = result.AsyncWaitHandle;
                    try
                    {
                        if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(timeout), false))
                        {
                            tcpClient.Close();
                            throw new SocketException();
                        }

                        tcpClient.EndConnect(result);
                    }
                    finally
                    {
                        // Closes the wait handle both after a successful connect and after a
                        // timeout.
                        wait.Close();
                    }
                    return true;
                }
            }
            catch (SocketException)
            {
                // server not up
                return false;
            }
        }

        /// <summary>
        /// Turns a device type into the display text used as the default description for
        /// automatically added devices. Undefined gives "---", and any value not in the switch
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetDeviceName(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.Undefined:
                    return "---";

                case DeviceType.PZEMasterIV:
                    return "PZE Master IV";

                case DeviceType.ZKMasterIV:
                    return "ZK Master IV";

                case DeviceType.BDEMasterIV:
                    return "BDE Master IV";

                case DeviceType.MobilMasterIV:
                    return "Mobil Master IV";

                case DeviceType.MDEBoxIV:
                    return "MDE Box IV";

                case DeviceType.AEMasterIV:
                    return "AE Master IV";

                case DeviceType.TimeboyIV:
                    return "Timeboy IV";

                case DeviceType.ExklusivLineIV:
                    return "Exklusiv Line IV";

                case DeviceType.FlexMasterIV:
                    return "Flex Master IV";

                case DeviceType.TimeboyMobilPZE:
                    return "Timeboy Mobil PZE";

                case DeviceType.EVOLine28:
                    return "EVO Line 2.8";

                case DeviceType.EVOLine43:
                    return "EVO Line 4.3";

                case DeviceType.IPCExtensionA:
                    return "IPC Extension A";

                case DeviceType.IPCExtensionB:
                    return "IPC Extension B";

                case DeviceType.IPCExtensionC:
                    return "IPC Extension C";

                case DeviceType.IOBox:
                    return "IO Box";

                case DeviceType.ZKBox:
                    return "ZK Box";

                case DeviceType.MobilBox:
                    return "Mobil Box";

                case DeviceType.PZEMasterBasic:
                    return "PZE Master Basic";
            }

            throw new ArgumentOutOfRangeException("deviceType");
        }
        #endregion
    }
}
